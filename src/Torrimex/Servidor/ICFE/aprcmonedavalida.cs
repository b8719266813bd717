/*
 * Checks whether a currency type code is valid and reports the result through a boolean error
 * flag. Callers use execute, executeUdp, which returns the flag, or executeSubmit, which queues
 * the check on the thread pool. Each path sets the input field, resets the flag to false, calls
 * initialize, then runs executePrivate, which ends with cleanup.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class prcmonedavalida : GXProcedure
	{
		public prcmonedavalida( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Classic") ;
		}

		/// <summary>
		/// Uses the caller's context and sets IsMain to false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public prcmonedavalida( Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
			if ( ! IsMain )
			{
			}
		}

		public void execute( string aP0_tpoMoneda ,
                          out bool aP1_error )

		{
         this.AV8tpoMoneda = aP0_tpoMoneda;
         this.AV9error = false ;
			initialize();
         executePrivate();
         aP1_error=this.AV9error;
		}

      public bool executeUdp( string aP0_tpoMoneda )
      {
         execute(aP0_tpoMoneda, out aP1_error);
         return AV9error ;
      }

		public void executeSubmit( string aP0_tpoMoneda ,
                                 out bool aP1_error )
		{
			prcmonedavalida objprcmonedavalida;
			objprcmonedavalida = new prcmonedavalida();
         objprcmonedavalida.AV8tpoMoneda = aP0_tpoMoneda;
         objprcmonedavalida.AV9error = false ;
			objprcmonedavalida.context.SetSubmitInitialConfig(context);
			objprcmonedavalida.initialize();
			// The check runs on a fresh instance on a pool thread; executePrivateCatch logs any
			// exception and then rethrows it.
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objprcmonedavalida);
         aP1_error=this.AV9error;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcmonedavalida)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
         // Trailing spaces are trimmed before the lookup, so "UYU  " is treated as "UYU". The flag
         // is cleared only when the code's index in the domain's value list is above zero.
         if ( gxdomaincfe_dgi_gub_uytipmontype.getValues().IndexOf(StringUtil.RTrim( AV8tpoMoneda))>0 )
         {
            AV9error = false;
         }
         else
         {
            AV9error = true;
         }
         // Runs after either branch, so the connections of a standalone instance are closed after
         // every check.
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

      private bool AV9error ;
      private string AV8tpoMoneda ;
      private bool aP1_error ;
   }

}
