/*
 * Decides whether a document number string of five to eight digits carries a valid check digit,
 * and returns the verdict through the out parameter of execute. executePrivate first rejects input
 * that is out of range or the wrong length. S1151 then scans the characters, and only if each one
 * is a digit or space does the code left-pad to eight characters and compare a weighted checksum
 * of the first seven digits with the eighth. State lives in instance fields, so each run goes
 * through execute or executeSubmit, which set the input and call initialize before the work runs.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class efacreceverificardigverci : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and sets IsMain, so cleanup closes the
		/// connections this instance opened.
		/// </summary>
		public efacreceverificardigverci( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Classic") ;
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain stays false so cleanup leaves the shared
		/// connections open.
		/// </summary>
		public efacreceverificardigverci( Application.IGxContext context )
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

		/// <summary>
		/// The result is set to false before executePrivate, so any early return there reports the
		/// number as invalid.
		/// </summary>
		public void execute( string aP0_DocNro ,
                          out bool aP1_Resultado )

		{
         this.AV10DocNro = aP0_DocNro;
         this.AV17Resultado = false ;
			initialize();
         executePrivate();
         aP1_Resultado=this.AV17Resultado;
		}

      public bool executeUdp( string aP0_DocNro )
      {
         execute(aP0_DocNro, out aP1_Resultado);
         return AV17Resultado ;
      }

		/// <summary>
		/// Queues the check on a thread-pool worker using a fresh instance that copies this
		/// context's submit settings; the out value is read from this instance's field, not from
		/// the queued instance.
		/// </summary>
		public void executeSubmit( string aP0_DocNro ,
                                 out bool aP1_Resultado )
		{
			efacreceverificardigverci objefacreceverificardigverci;
			objefacreceverificardigverci = new efacreceverificardigverci();
         objefacreceverificardigverci.AV10DocNro = aP0_DocNro;
         objefacreceverificardigverci.AV17Resultado = false ;
			objefacreceverificardigverci.context.SetSubmitInitialConfig(context);
			objefacreceverificardigverci.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objefacreceverificardigverci);
         aP1_Resultado=this.AV17Resultado;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((efacreceverificardigverci)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
         AV17Resultado = false ;
         // Guard: the numeric value must be nonzero and at most 99999999, and the string length
         // must be between 5 and 8; otherwise the result stays false.
         if ( ! ( ( NumberUtil.Val( AV10DocNro, ".") <= NumberUtil.Val( "99999999", ".")) && ( NumberUtil.Val( AV10DocNro, ".") != 0 ) && ( StringUtil.Len( AV10DocNro) <= 8 ) && ( StringUtil.Len( AV10DocNro) >= 5 ) ) )
         {
            cleanup();
            return;
         }
         AV14StrDocNro = StringUtil.Substring( AV10DocNro, 1, 8);
         // S1151 leaves the result true only when every character is a digit or a space; on any
         // other character it sets returnInSub, and the procedure ends here with false.
         S1151 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         if ( AV17Resultado )
         {
            // Left-pads with zeros to eight characters so the weights always fall on the same
            // positions, e.g. "123456" becomes "00123456".
            if ( StringUtil.Len( StringUtil.RTrim( AV14StrDocNro)) <= 5 )
            {
               AV14StrDocNro = StringUtil.Concat( "000", AV14StrDocNro, "");
            }
            else if ( StringUtil.Len( StringUtil.RTrim( AV14StrDocNro)) <= 6 )
            {
               AV14StrDocNro = StringUtil.Concat( "00", AV14StrDocNro, "");
            }
            else if ( StringUtil.Len( StringUtil.RTrim( AV14StrDocNro)) <= 7 )
            {
               AV14StrDocNro = StringUtil.Concat( "0", AV14StrDocNro, "");
            }
            // Weights 2,9,8,7,6,3,4 apply to digits one to seven; for "12345672" the sum is
            // 2+18+24+28+30+18+28 = 148.
            AV15Suma = (short)(NumberUtil.Val( StringUtil.Substring( AV14StrDocNro, 1, 1), ".")*2);
            AV15Suma = (short)(AV15Suma+NumberUtil.Val( StringUtil.Substring( AV14StrDocNro, 2, 1), ".")*9);
            AV15Suma = (short)(AV15Suma+NumberUtil.Val( StringUtil.Substring( AV14StrDocNro, 3, 1), ".")*8);
            AV15Suma = (short)(AV15Suma+NumberUtil.Val( StringUtil.Substring( AV14StrDocNro, 4, 1), ".")*7);
            AV15Suma = (short)(AV15Suma+NumberUtil.Val( StringUtil.Substring( AV14StrDocNro, 5, 1), ".")*6);
            AV15Suma = (short)(AV15Suma+NumberUtil.Val( StringUtil.Substring( AV14StrDocNro, 6, 1), ".")*3);
            AV15Suma = (short)(AV15Suma+NumberUtil.Val( StringUtil.Substring( AV14StrDocNro, 7, 1), ".")*4);
            // Remainder by 10 through the integer quotient: 148 gives quotient 14 and remainder 8.
            AV9cociente = (short)(NumberUtil.Int( AV15Suma/ (decimal)(10)));
            AV13Resto = (short)(AV15Suma-AV9cociente*10);
            // The check digit is 10 minus the remainder, or 0 when the remainder is 0; remainder 8
            // gives 2, which matches the last digit of "12345672".
            if ( AV13Resto == 0 )
            {
               AV16Xdig = 0;
            }
            else
            {
               AV16Xdig = (short)(10-AV13Resto);
            }
            AV17Resultado = false;
            if ( AV16Xdig == NumberUtil.Val( StringUtil.Substring( AV14StrDocNro, 8, 1), "."))
            {
               // Even with a matching check digit, the first eight characters of the unpadded
               // input must read as a nonzero value below 90000000.
               if ( ( NumberUtil.Val( StringUtil.Substring( AV10DocNro, 1, 8), ".") < 90000000) && ( NumberUtil.Val( StringUtil.Substring( AV10DocNro, 1, 8), ".") != 0 ) )
               {
                  AV17Resultado = true;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Walks the characters from position 1 (Substring is 1-based) one at a time and stops at the
      /// first one that is not 0-9 or a space.
      /// </summary>
      protected void S1151( )
      {
         AV11indice = 1;
         while ( AV11indice <= StringUtil.Len( AV14StrDocNro) )
         {
            AV8caracter = StringUtil.Substring( AV14StrDocNro, AV11indice, 1);
            if ( ( StringUtil.StrCmp(AV8caracter, "0") == 0 ) || ( StringUtil.StrCmp(AV8caracter, "1") == 0 ) || ( StringUtil.StrCmp(AV8caracter, "2") == 0 ) || ( StringUtil.StrCmp(AV8caracter, "3") == 0 ) || ( StringUtil.StrCmp(AV8caracter, "4") == 0 ) || ( StringUtil.StrCmp(AV8caracter, "5") == 0 ) || ( StringUtil.StrCmp(AV8caracter, "6") == 0 ) || ( StringUtil.StrCmp(AV8caracter, "7") == 0 ) || ( StringUtil.StrCmp(AV8caracter, "8") == 0 ) || ( StringUtil.StrCmp(AV8caracter, "9") == 0 ) || ( StringUtil.StrCmp(AV8caracter, " ") == 0 ) )
            {
               AV17Resultado = true;
            }
            else
            {
               AV17Resultado = false;
               returnInSub = true;
               return;
            }
            AV11indice = (short)(AV11indice+1);
         }
      }

      /// <summary>
      /// CloseOpenCursors is empty here; connections close only for a standalone instance, and then
      /// exitApplication ends the run.
      /// </summary>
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

      /// <summary>
      /// Resets the working strings and the context error code; called once per execution, before
      /// executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV14StrDocNro = "";
         AV8caracter = "";
         context.Gx_err = 0;
      }

      private short AV15Suma ;
      private short AV9cociente ;
      private short AV13Resto ;
      private short AV16Xdig ;
      private short AV11indice ;
      private string AV10DocNro ;
      private string AV14StrDocNro ;
      private string AV8caracter ;
      private bool AV17Resultado ;
      private bool returnInSub ;
      private bool aP1_Resultado ;
   }

}
