// Stand-in for the GeneXus runtime (GeneXus.Procedure: the base class of generated procedures),
// which no registry serves here. Only the members that ICFE's procedures call.
using GeneXus.Application;

namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;

      public virtual void initialize( )
      {
      }

      /* A library that the ICFE server calls has no application of its own to end. */
      public void exitApplication( )
      {
      }
   }
}
