/*
 * Decides whether an amount exceeds a limit expressed in UI at a given emission date.
 * executePrivate reads the TOPEUI parameter through prcgetparm and takes the UI value of the
 * latest ValorUI row dated on or before the emission date. It sets supero when total is greater
 * than TOPEUI times that value. The helper class supplies the one query and binds the date to it.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;

namespace GeneXus.Programs
{
	public class prcverificaui : GXProcedure
	{
		public prcverificaui( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default") ;
		}

		public void execute( DateTime aP0_FEIDDocFchEmis ,
                          decimal aP1_total ,
                          out bool aP2_supero )

		{
         this.AV8FEIDDocFchEmis = aP0_FEIDDocFchEmis;
         this.AV9total = aP1_total;
         this.AV10supero = false ;
			initialize();
         executePrivate();
         aP2_supero=this.AV10supero;
		}

		void executePrivate( )
		{
         AV10supero = false;
         new prcgetparm(context ).execute( "TOPEUI", out  GXt_char1) ;
         // The parameter is stored as text. Val reads its leading number with '.' as the decimal
         // point, so an absent parameter, which prcgetparm returns as "", yields a limit of 0.
         AV11topeUI = NumberUtil.Val( GXt_char1, ".");
         // This stays 0 when no ValorUI row is dated on or before the emission date. With a limit
         // or a UI value of 0, any positive total counts as over.
         AV12valorUI = 0;
         /* Using cursor P000I2 */
         pr_default.execute(0, new Object[] {AV8FEIDDocFchEmis});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A165ValorUIValor = P000I2_A165ValorUIValor[0];
            AV12valorUI = A165ValorUIValor;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // The comparison is strictly greater, so a total equal to the limit passes. For example,
         // TOPEUI 100 and UI 6 give 600, so 1500 is over; with TOPEUI 1000 the limit is 6000 and
         // 1500 is not.
         if ( AV9total > AV11topeUI*AV12valorUI )
         {
            AV10supero = true;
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
         GXt_char1 = "";
         P000I2_A165ValorUIValor = new decimal[1] ;
         pr_default = new DataStoreProvider(context, new prcverificaui__default(),
            new Object[][] {
                new Object[] {
               P000I2_A165ValorUIValor
               }
            }
         );
         context.Gx_err = 0;
      }

      private decimal AV9total ;
      private decimal AV11topeUI ;
      private decimal AV12valorUI ;
      private decimal A165ValorUIValor ;
      private string GXt_char1 ;
      private DateTime AV8FEIDDocFchEmis ;
      private bool AV10supero ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private decimal[] P000I2_A165ValorUIValor ;
   }

   public class prcverificaui__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000I2;
            prmP000I2 = new Object[] {
            new Object[] {"@AV8FEIDDocFchEmis",SqlDbType.DateTime,8,5}
            };
            // Rows are sorted by date descending, so the first row read is the latest value in
            // force at the emission date. Rows dated after it are never read.
            def= new CursorDef[] {
                new CursorDef("P000I2", "SELECT [ValorUIValor] FROM [ValorUI] WITH (NOLOCK) WHERE [ValorUIFecha] <= @AV8FEIDDocFchEmis ORDER BY [ValorUIFecha] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000I2,1, 0,false,true )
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
                     ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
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
                     stmt.SetParameter(1, (DateTime)parms[0]);
                     break;
         }
      }

   }

}
