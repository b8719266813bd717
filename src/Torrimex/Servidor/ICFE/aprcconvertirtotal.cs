/*
 * Converts a total into pesos. When the currency code, with trailing blanks trimmed, equals "UYU",
 * the total comes back unchanged; otherwise it is multiplied by the given exchange rate. execute
 * copies its inputs into fields, resets the context's error code, computes the result in
 * executePrivate and returns it through the out parameter.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class prcconvertirtotal : GXProcedure
	{
		public prcconvertirtotal( Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( decimal aP0_total ,
                          string aP1_FETOTTpoMoneda ,
                          decimal aP2_FETOTTpoCambio ,
                          out decimal aP3_totalPesos )

		{
         this.AV8total = aP0_total;
         this.AV9FETOTTpoMoneda = aP1_FETOTTpoMoneda;
         this.AV10FETOTTpoCambio = aP2_FETOTTpoCambio;
         this.AV11totalPesos = 0 ;
			initialize();
         executePrivate();
         aP3_totalPesos=this.AV11totalPesos;
		}

		void executePrivate( )
		{
         // Only trailing blanks are trimmed, so "UYU  " counts as pesos while " UYU" takes the
         // exchange-rate branch.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9FETOTTpoMoneda), "UYU") == 0 )
         {
            AV11totalPesos = AV8total;
         }
         else
         {
            // For example, a total of 100 at a rate of 40 gives 4000, and a rate of 0 gives 0.
            AV11totalPesos = AV8total*AV10FETOTTpoCambio;
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private decimal AV8total ;
      private decimal AV10FETOTTpoCambio ;
      private decimal AV11totalPesos ;
      private string AV9FETOTTpoMoneda ;
   }

}
