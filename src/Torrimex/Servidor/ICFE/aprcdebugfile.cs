/*
 * Passes a program name and a text on to a procedure that is located by class name at run time,
 * and gives it this procedure's context. The call is either synchronous through execute or queued
 * on the thread pool through executeSubmit; nothing is returned to the caller.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public class prcdebugfile : GXProcedure
	{
		/// <summary>
		/// The standalone constructor also fetches the Default data store; IsMain makes cleanup
		/// close the connections.
		/// </summary>
		public prcdebugfile( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default") ;
			IsMain = true ;
		}

		public prcdebugfile( Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default") ;
		}

		public void release( )
		{
			if ( ! IsMain )
			{
			}
		}

		public void execute( string aP0_progName ,
                           string aP1_Text )

		{
         this.AV2progName = aP0_progName;
         this.AV3Text = aP1_Text;
			initialize();
         executePrivate();
		}

		public void executeSubmit( string aP0_progName ,
                                 string aP1_Text )
		{
			prcdebugfile objprcdebugfile;
			objprcdebugfile = new prcdebugfile();
         objprcdebugfile.AV2progName = aP0_progName;
         objprcdebugfile.AV3Text = aP1_Text;
			objprcdebugfile.context.SetSubmitInitialConfig(context);
			objprcdebugfile.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objprcdebugfile);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcdebugfile)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
         // Looks up the named type at run time, constructs it with this context as the argument,
         // and calls its execute method with progName and Text.
         ClassLoader.Execute("aprcdebugfile", "GeneXus.Programs.aprcdebugfile", new Object[] {context}, "execute", new Object[] {AV2progName, AV3Text});
         cleanup();
      }

      /// <summary>
      /// There is no exitApplication call here; this method only closes connections when the
      /// instance is standalone.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private string AV3Text ;
      private string AV2progName ;
      private IGxDataStore dsDefault ;
   }

}
