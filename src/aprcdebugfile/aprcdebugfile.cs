/*
 * Appends one debug line to debug.log: the local time as yyyy-MM-dd HH:mm:ss, then the program
 * name and the text. execute stores both arguments, resets the context's error code and writes the
 * line.
 */
using System;
using System.IO;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	public class aprcdebugfile : GXProcedure
	{
		public aprcdebugfile( Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_progName ,
                           string aP1_Text )

		{
         this.AV2progName = aP0_progName;
         this.AV3Text = aP1_Text;
			initialize();
         executePrivate();
		}

		/// <summary>
		/// AppendAllText creates debug.log when it is missing. If the write throws, the exception
		/// leaves execute before cleanup runs.
		/// </summary>
		void executePrivate( )
		{
         /* One line a call, appended to debug.log in the working folder. */
         File.AppendAllText("debug.log", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + AV2progName + " " + AV3Text + Environment.NewLine);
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

      private string AV3Text ;
      private string AV2progName ;
   }

}
