/*
 * Returns the current working directory, ending in exactly one directory separator, through the
 * ref path argument; the program-name argument goes back unchanged.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using System;
using System.IO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Gives the program's working folder, ending with the path separator.
	/// </summary>
	public class getserverpath : GXProcedure
	{
		public getserverpath( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		public getserverpath( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Both arguments are ref, and only the path is changed.
		/// </summary>
		public void execute( ref string aP0_Pgmname ,
		                     ref string aP1_Path )
		{
			this.AV8Pgmname = aP0_Pgmname;
			this.AV9Path = aP1_Path;
			initialize();
			executePrivate();
			aP0_Pgmname=this.AV8Pgmname;
			aP1_Path=this.AV9Path;
		}

		void executePrivate( )
		{
			// Trimming first keeps the separator from being doubled: "/app/" and "/app" both give
			// "/app/".
			AV9Path = Path.TrimEndingDirectorySeparator( Directory.GetCurrentDirectory()) + Path.DirectorySeparatorChar;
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
			context.Gx_err = 0;
		}

		private string AV8Pgmname ;
		private string AV9Path ;
	}

}
