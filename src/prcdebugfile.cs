/*
 * Appends one timestamped line to debug.log in the working folder. It finds the folder by running
 * getserverpath on its own context, so no new context is made for that call.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.IO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Appends one line with the date and time, the program name and the message to debug.log
	/// in the working folder.
	/// </summary>
	public class prcdebugfile : GXProcedure
	{
		public prcdebugfile( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		public prcdebugfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Nothing is returned; the only effect is the line added to the file.
		/// </summary>
		public void execute( string aP0_Pgmname ,
		                     string aP1_Mensaje )
		{
			this.AV8Pgmname = aP0_Pgmname;
			this.AV9Mensaje = aP1_Mensaje;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// Because it is given this context, getserverpath is not main, so its cleanup leaves
			// this context's connections open.
			new getserverpath(context ).execute( ref  AV8Pgmname, ref  AV10Path) ;
			// AppendAllText creates debug.log when it does not exist. HH gives 24-hour time, and
			// the line is program name, message and a platform newline, each separated by one
			// space.
			File.AppendAllText( AV10Path + "debug.log", DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss") + " " + AV8Pgmname + " " + AV9Mensaje + StringUtil.NewLine());
			cleanup();
		}

		public void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			AV10Path = "";
			context.Gx_err = 0;
		}

		private string AV8Pgmname ;
		private string AV9Mensaje ;
		private string AV10Path ;
	}

}
