using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// Writes a number as the 12 digits of a RUT, with leading zeros.
	/// </summary>
	public class numerica12string : GXProcedure
	{
		public numerica12string( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		public numerica12string( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_Numero ,
		                     out string aP1_Texto )
		{
			this.AV8Numero = aP0_Numero;
			this.AV9Texto = "" ;
			initialize();
			executePrivate();
			aP1_Texto=this.AV9Texto;
		}

		void executePrivate( )
		{
			// Str right-aligns the number to 12 places, and its leading blanks become zeros.
			AV9Texto = StringUtil.StringReplace( StringUtil.Str( (decimal)(AV8Numero), 12, 0), " ", "0");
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

		private long AV8Numero ;
		private string AV9Texto ;
	}

}
