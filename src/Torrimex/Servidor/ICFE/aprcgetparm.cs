/*
 * Reads the value stored for a parameter code in the Parametros table and returns it, or an empty
 * string when no row has that code. executePrivate opens cursor P000G2 through pr_default, takes
 * only the first row and closes the cursor. The SQL text, parameter binding and column reading
 * come from the helper class prcgetparm__default. initialize must run before executePrivate,
 * because it builds pr_default and the one-element arrays that receive each fetched column.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;

namespace GeneXus.Programs
{
	public class prcgetparm : GXProcedure
	{
		public prcgetparm( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default") ;

			IsMain = true ;
			context.SetDefaultTheme("Classic") ;
		}

		public prcgetparm( IGxContext context )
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

		/// <summary>
		/// The output starts empty; executePrivate replaces it with the stored value when a row is
		/// found.
		/// </summary>
		public void execute( string aP0_parametroCode ,
                          out string aP1_ParametroValor )

		{
         this.AV8parametroCode = aP0_parametroCode;
         this.AV9ParametroValor = "" ;
			initialize();
         executePrivate();
         aP1_ParametroValor=this.AV9ParametroValor;
		}

      public string executeUdp( string aP0_parametroCode )
      {
         execute(aP0_parametroCode, out aP1_ParametroValor);
         return AV9ParametroValor ;
      }

		/// <summary>
		/// Runs the lookup on a thread-pool worker with a fresh instance; the out value is read
		/// from this instance's field, not from the queued instance.
		/// </summary>
		public void executeSubmit( string aP0_parametroCode ,
                                 out string aP1_ParametroValor )
		{
			prcgetparm objprcgetparm;
			objprcgetparm = new prcgetparm();
         objprcgetparm.AV8parametroCode = aP0_parametroCode;
         objprcgetparm.AV9ParametroValor = "" ;
			objprcgetparm.context.SetSubmitInitialConfig(context);
			objprcgetparm.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objprcgetparm);
         aP1_ParametroValor=this.AV9ParametroValor;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcgetparm)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
         AV12GXLvl1 = 0;
         /* Using cursor P000G2 */
         pr_default.execute(0, new Object[] {AV8parametroCode});
         // Status 101 marks the end of the rows; because of the break the body runs at most once,
         // so with duplicate codes the value comes from the first row returned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A162ParametroCode = P000G2_A162ParametroCode[0];
            A163ParametroValor = P000G2_A163ParametroValor[0];
            AV12GXLvl1 = 1;
            AV9ParametroValor = A163ParametroValor;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // A flag still at 0 means no matching row was read, so the result is set to empty.
         if ( AV12GXLvl1 == 0 )
         {
            AV9ParametroValor = "";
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
         // Single-slot buffers that getResults fills for the fetched row; they are handed to
         // DataStoreProvider in the same order as the cursor's columns.
         P000G2_A162ParametroCode = new string[] {""} ;
         P000G2_A163ParametroValor = new string[] {""} ;
         A162ParametroCode = "";
         A163ParametroValor = "";
         pr_default = new DataStoreProvider(context, new prcgetparm__default(),
            new Object[][] {
                new Object[] {
               P000G2_A162ParametroCode, P000G2_A163ParametroValor
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV12GXLvl1 ;
      private string AV8parametroCode ;
      private string AV9ParametroValor ;
      private string A162ParametroCode ;
      private string A163ParametroValor ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P000G2_A162ParametroCode ;
      private string[] P000G2_A163ParametroValor ;
      private string aP1_ParametroValor ;
   }

   /// <summary>
   /// Describes the data access for prcgetparm: one cursor, whose SQL, parameters and result
   /// mapping are all indexed by cursor number 0.
   /// </summary>
   public class prcgetparm__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built on first use, so all helper instances share one set of definitions.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000G2;
            // The code is bound as a VarChar of length 40.
            prmP000G2 = new Object[] {
            new Object[] {"@AV8parametroCode",SqlDbType.VarChar,40,0}
            };
            // Matches the code exactly and reads with NOLOCK, so no shared locks are taken on
            // Parametros.
            def= new CursorDef[] {
                new CursorDef("P000G2", "SELECT [ParametroCode], [ParametroValor] FROM [Parametros] WITH (NOLOCK) WHERE [ParametroCode] = @AV8parametroCode ORDER BY [ParametroCode] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000G2,1, 0,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies columns 1 and 2 (code and value) into the buffers registered in
               // initialize.
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                     // Parameter positions start at 1; the code is the first element of the array
                     // passed to pr_default.execute.
                     stmt.SetParameter(1, (string)parms[0]);
                     break;
         }
      }

   }

}
