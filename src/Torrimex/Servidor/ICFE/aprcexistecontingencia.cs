/*
 * Reports whether another FECabezal row of the same company already uses the same CFE type, series
 * and number. The row whose date and id are the ones given is left out. execute stores the six
 * inputs, initialize builds a data-store provider around prcexistecontingencia__default with a
 * one-element result array, and executePrivate opens cursor 0, sets existe on the first row found
 * and closes the cursor. The helper class holds the SQL and binds the parameters in the order the
 * Object array gives them.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using System.Data;

namespace GeneXus.Programs
{
	public class prcexistecontingencia : GXProcedure
	{
		public prcexistecontingencia( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			// The context must already hold a "Default" data store when the procedure is built.
			dsDefault = context.GetDataStore("Default") ;
		}

		public void execute( long aP0_EmpresaId ,
                          DateTime aP1_FEFechaAlta ,
                          long aP2_FECabId ,
                          short aP3_FEIDDocTipoCFE ,
                          string aP4_FEIDDocSerie ,
                          int aP5_FEIDDocNro ,
                          out bool aP6_existe )

		{
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabId = aP2_FECabId;
         this.AV11FEIDDocTipoCFE = aP3_FEIDDocTipoCFE;
         this.AV12FEIDDocSerie = aP4_FEIDDocSerie;
         this.AV13FEIDDocNro = aP5_FEIDDocNro;
         this.AV14existe = false ;
			initialize();
         executePrivate();
         aP6_existe=this.AV14existe;
		}

		void executePrivate( )
		{
         AV14existe = false;
         /* Using cursor P000H2 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV11FEIDDocTipoCFE, AV12FEIDDocSerie, AV13FEIDDocNro, AV9FEFechaAlta, AV10FECabId});
         // Only the first row matters: the loop breaks after it, so one duplicate or several give
         // the same true.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A3FECabId = P000H2_A3FECabId[0];
            AV14existe = true;
            /* Exiting from a For First loop. */
            break;
         }
         // The cursor is closed before cleanup whether or not a row was found.
         pr_default.close(0);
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
         P000H2_A3FECabId = new long[1] ;
         // The array handed over here is where cursor 0's FECabId lands. initialize runs on every
         // execute, so each call starts with a new provider.
         pr_default = new DataStoreProvider(context, new prcexistecontingencia__default(),
            new Object[][] {
                new Object[] {
               P000H2_A3FECabId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV11FEIDDocTipoCFE ;
      private int AV13FEIDDocNro ;
      private long AV8EmpresaId ;
      private long AV10FECabId ;
      private long A3FECabId ;
      private string AV12FEIDDocSerie ;
      private DateTime AV9FEFechaAlta ;
      private bool AV14existe ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P000H2_A3FECabId ;
   }

   public class prcexistecontingencia__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// This is static: the definitions are built on the first getCursors call and then shared by
      /// every instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000H2;
            prmP000H2 = new Object[] {
            new Object[] {"@AV8EmpresaId",SqlDbType.BigInt,12,0} ,
            new Object[] {"@AV11FEIDDocTipoCFE",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@AV12FEIDDocSerie",SqlDbType.Char,2,0} ,
            new Object[] {"@AV13FEIDDocNro",SqlDbType.Int,7,0} ,
            new Object[] {"@AV9FEFechaAlta",SqlDbType.DateTime,8,5} ,
            new Object[] {"@AV10FECabId",SqlDbType.BigInt,12,0}
            };
            // The second condition leaves out only the row whose FEFechaAlta and FECabId both
            // equal the inputs, so the CFE being checked never matches itself. A row with the same
            // id but another date still counts.
            def= new CursorDef[] {
                new CursorDef("P000H2", "SELECT [FECabId] FROM [FECabezal] WITH (NOLOCK) WHERE ([EmpresaId] = @AV8EmpresaId and [FEIDDocTipoCFE] = @AV11FEIDDocTipoCFE and [FEIDDocSerie] = @AV12FEIDDocSerie and [FEIDDocNro] = @AV13FEIDDocNro) AND ([FEFechaAlta] <> @AV9FEFechaAlta or [FECabId] <> @AV10FECabId) ORDER BY [EmpresaId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000H2,1, 0,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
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
                     // Positions and casts follow the Object array built in executePrivate:
                     // company, type, series, number, date, id. Reordering only one side makes a
                     // cast fail or binds the wrong value.
                     stmt.SetParameter(1, (long)parms[0]);
                     stmt.SetParameter(2, (short)parms[1]);
                     stmt.SetParameter(3, (string)parms[2]);
                     stmt.SetParameter(4, (int)parms[3]);
                     stmt.SetParameter(5, (DateTime)parms[4]);
                     stmt.SetParameter(6, (long)parms[5]);
                     break;
         }
      }

   }

}
