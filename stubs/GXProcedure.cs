// Stand-in for the framework runtime: the base class of generated procedures and reports,
// with the fields and members that they use. Its printer is the transcript stand-in.
using GeneXus.Application;
using GeneXus.Printer;
namespace GeneXus.Procedure
{
	public abstract class GXProcedure
	{
		/// <summary>
		/// A report unit is fifteen twips.
		/// </summary>
		private const int TwipsPerUnit = 15 ;
		private GxPrinter printer ;
		protected IGxContext context ;
		protected bool IsMain ;
		protected string Gx_out ;
		protected int Gx_line ;
		protected int Gx_page ;
		protected int P_lines ;
		protected int lineHeight ;
		protected int gxXPage ;
		protected int gxYPage ;

		public abstract void initialize( ) ;

		public void release( )
		{
		}

		protected GxPrinter getPrinter( )
		{
			return printer ??= new GxPrinter() ;
		}

		/// <summary>
		/// Opens the printer for the output named and sets the page size from the width and
		/// length given in twips.
		/// </summary>
		protected bool initPrinter( string output ,
		                            int xPage ,
		                            int yPage ,
		                            string iniFile ,
		                            string form ,
		                            string printerName ,
		                            int mode ,
		                            int orientation ,
		                            int pageSize ,
		                            int pageLength ,
		                            int pageWidth ,
		                            int scale ,
		                            int copies ,
		                            int defaultSource ,
		                            int quality ,
		                            int color ,
		                            int duplex )
		{
			gxXPage = pageWidth / TwipsPerUnit;
			gxYPage = pageLength / TwipsPerUnit;
			getPrinter().GxOpen(output, gxXPage, gxYPage);
			return true ;
		}

		protected void endPrinter( )
		{
			printer = null;
		}

		/// <summary>
		/// The transcript is written when the document ends, so there is nothing left to wait for.
		/// </summary>
		protected void waitPrinterEnd( )
		{
		}

		/// <summary>
		/// A procedure holds nothing application-wide beyond its context, which cleanup closes.
		/// </summary>
		protected void exitApplication( )
		{
		}
	}
}
