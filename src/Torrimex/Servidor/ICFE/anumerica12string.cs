/*
 * Turns a long into a twelve-character string, padding on the left with zeros. It formats the
 * number with StringUtil.Str at width 12, trims it, and prefixes as many zeros as the trimmed text
 * is short of twelve characters; execute and executeUdp return the result.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class numerica12string : GXProcedure
	{
		public numerica12string( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Classic") ;
		}

		public numerica12string( Application.IGxContext context )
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
		/// The output starts empty and is filled by executePrivate before being copied to the out
		/// parameter.
		/// </summary>
		public void execute( long aP0_numeric12 ,
                          out string aP1_Varchar12 )

		{
         this.AV8numeric12 = aP0_numeric12;
         this.AV9Varchar12 = "" ;
			initialize();
         executePrivate();
         aP1_Varchar12=this.AV9Varchar12;
		}

      public string executeUdp( long aP0_numeric12 )
      {
         execute(aP0_numeric12, out aP1_Varchar12);
         return AV9Varchar12 ;
      }

		/// <summary>
		/// Queues the conversion on a thread-pool worker with a fresh instance; the out value is
		/// read from this instance's field, not from the queued instance.
		/// </summary>
		public void executeSubmit( long aP0_numeric12 ,
                                 out string aP1_Varchar12 )
		{
			numerica12string objnumerica12string;
			objnumerica12string = new numerica12string();
         objnumerica12string.AV8numeric12 = aP0_numeric12;
         objnumerica12string.AV9Varchar12 = "" ;
			objnumerica12string.context.SetSubmitInitialConfig(context);
			objnumerica12string.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objnumerica12string);
         aP1_Varchar12=this.AV9Varchar12;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((numerica12string)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
         AV9Varchar12 = StringUtil.Str( AV8numeric12, 12, 0);
         // The zero count is 12 minus the trimmed length: 345 trims to "345", which gives 9 zeros
         // and "000000000345".
         AV10cantCeros = (short)(12-StringUtil.Len( StringUtil.Trim( AV9Varchar12)));
         if ( AV10cantCeros > 0 )
         {
            AV9Varchar12 = StringUtil.Substring( "000000000000", 1, AV10cantCeros) + StringUtil.Substring( StringUtil.Trim( AV9Varchar12), 1, StringUtil.Len( StringUtil.Trim( AV9Varchar12)));
         }
         else
         {
            // When the trimmed text already has twelve or more characters, no zeros are added and
            // only the first twelve characters are kept.
            AV9Varchar12 = StringUtil.Substring( AV9Varchar12, 1, 12);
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

      private short AV10cantCeros ;
      private long AV8numeric12 ;
      private string AV9Varchar12 ;
      private string aP1_Varchar12 ;
   }

}
