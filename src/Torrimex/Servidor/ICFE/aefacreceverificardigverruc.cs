/*
 * Checks the check digit of a RUC. numerica12string writes the number as twelve digits, so 1234
 * becomes 000000001234. The first eleven digits are weighted 4,3,2,9,8,7,6,5,4,3,2 and summed, and
 * the twelfth digit must equal 11 minus the sum's remainder mod 11. A result of 11 counts as 0,
 * and a result of 10 is never valid. execute stores the input, runs initialize and then
 * executePrivate, and copies the result out; executeUdp returns the same boolean.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class efacreceverificardigverruc : GXProcedure
	{
		public efacreceverificardigverruc( Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_Ruc ,
                          out bool aP1_Resultado )

		{
         this.AV8Ruc = aP0_Ruc;
         this.AV17Resultado = false ;
			initialize();
         executePrivate();
         aP1_Resultado=this.AV17Resultado;
		}

      public bool executeUdp( long aP0_Ruc )
      {
         execute(aP0_Ruc, out aP1_Resultado);
         return AV17Resultado ;
      }

		void executePrivate( )
		{
         AV17Resultado = false ;
         // A RUC of 0 is rejected before any digit is read.
         if ( AV8Ruc == 0 )
         {
            cleanup();
            return;
         }
         AV14StrRuc = new numerica12string(context ).executeUdp( AV8Ruc) ;
         // Each digit weighs at most 9, so the sum stays under 9*53 = 477 and fits in a short. For
         // 211003420018 the sum is 8+3+2+0+0+21+24+10+0+0+2 = 70.
         AV15Suma = (short)(NumberUtil.Val( StringUtil.Substring( AV14StrRuc, 1, 1), ".")*4);
         AV15Suma = (short)(AV15Suma+NumberUtil.Val( StringUtil.Substring( AV14StrRuc, 2, 1), ".")*3);
         AV15Suma = (short)(AV15Suma+NumberUtil.Val( StringUtil.Substring( AV14StrRuc, 3, 1), ".")*2);
         AV15Suma = (short)(AV15Suma+NumberUtil.Val( StringUtil.Substring( AV14StrRuc, 4, 1), ".")*9);
         AV15Suma = (short)(AV15Suma+NumberUtil.Val( StringUtil.Substring( AV14StrRuc, 5, 1), ".")*8);
         AV15Suma = (short)(AV15Suma+NumberUtil.Val( StringUtil.Substring( AV14StrRuc, 6, 1), ".")*7);
         AV15Suma = (short)(AV15Suma+NumberUtil.Val( StringUtil.Substring( AV14StrRuc, 7, 1), ".")*6);
         AV15Suma = (short)(AV15Suma+NumberUtil.Val( StringUtil.Substring( AV14StrRuc, 8, 1), ".")*5);
         AV15Suma = (short)(AV15Suma+NumberUtil.Val( StringUtil.Substring( AV14StrRuc, 9, 1), ".")*4);
         AV15Suma = (short)(AV15Suma+NumberUtil.Val( StringUtil.Substring( AV14StrRuc, 10, 1), ".")*3);
         AV15Suma = (short)(AV15Suma+NumberUtil.Val( StringUtil.Substring( AV14StrRuc, 11, 1), ".")*2);
         // This is the quotient and remainder by 11. For 70, cociente is 6 and Resto is 4, so Xdig
         // is 7; the twelfth digit is 8, so that RUC fails.
         AV9cociente = (short)(NumberUtil.Int( AV15Suma/ (decimal)(11)));
         AV13Resto = (short)(AV15Suma-AV9cociente*11);
         AV16Xdig = (short)(11-AV13Resto);
         // A remainder of 0 gives 11, which is taken as digit 0.
         if ( AV16Xdig == 11 )
         {
            AV16Xdig = 0;
         }
         // A remainder of 1 gives 10, which no single digit can match, so such numbers are always
         // rejected.
         if ( ( AV16Xdig != 10 ) && ( AV16Xdig == NumberUtil.Val( StringUtil.Substring( AV14StrRuc, 12, 1), ".") ) )
         {
            AV17Resultado = true;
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
         AV14StrRuc = "";
         context.Gx_err = 0;
      }

      private short AV15Suma ;
      private short AV9cociente ;
      private short AV13Resto ;
      private short AV16Xdig ;
      private long AV8Ruc ;
      private string AV14StrRuc ;
      private bool AV17Resultado ;
      private bool aP1_Resultado ;
   }

}
