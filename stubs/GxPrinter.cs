// Stand-in for the printer, a device: it takes every call a report makes and writes what is
// drawn as a plain-text transcript, page by page, into <document name>.txt in the working folder.
using System;
using System.Collections.Generic;
using System.IO;
namespace GeneXus.Printer
{
	public class ProcessInterruptedException : Exception
	{
	}

	public class GxPrinter
	{
		private readonly List<string> transcript = new List<string>() ;
		private string docName = "" ;
		private string output = "" ;
		private int pageWidth ;
		private int pageLength ;
		private int pageLines ;
		private int lineHeight ;
		private int marginTop ;
		private int marginBottom ;
		private int pages ;
		private bool pageOpen ;
		private bool modal ;
		private string font = "" ;

		public void GxOpen( string output ,
		                    int pageWidth ,
		                    int pageLength )
		{
			this.output = output;
			this.pageWidth = pageWidth;
			this.pageLength = pageLength;
		}

		public void GxSetDocName( string name )
		{
			docName = name;
		}

		public void setModal( bool modal )
		{
			this.modal = modal;
		}

		public void setPageLines( int lines )
		{
			pageLines = lines;
		}

		public void setLineHeight( int height )
		{
			lineHeight = height;
		}

		public void setM_top( int margin )
		{
			marginTop = margin;
		}

		public void setM_bot( int margin )
		{
			marginBottom = margin;
		}

		public void setPage( int page )
		{
			pages = page;
		}

		public void GxClearAttris( )
		{
			font = "";
		}

		/// <summary>
		/// This stub keeps only the name, size, bold, italic and underline for the transcript and
		/// ignores strikeout, pen and every colour argument, whereas a real printer applies them to
		/// the text it draws.
		/// </summary>
		public void GxAttris( string fontName ,
		                      int fontSize ,
		                      bool bold ,
		                      bool italic ,
		                      bool underline ,
		                      bool strikeout ,
		                      int pen ,
		                      int foreRed ,
		                      int foreGreen ,
		                      int foreBlue ,
		                      int backMode ,
		                      int backRed ,
		                      int backGreen ,
		                      int backBlue )
		{
			font = fontName + " " + fontSize + (bold ? " bold" : "") + (italic ? " italic" : "") + (underline ? " underline" : "");
		}

		public void GxStartPage( )
		{
			pages++;
			pageOpen = true;
			transcript.Add("page " + pages);
		}

		public void GxEndPage( )
		{
			if ( pageOpen )
			{
				pageOpen = false;
				transcript.Add("end of page " + pages);
			}
		}

		public void GxDrawText( string text ,
		                        int left ,
		                        int top ,
		                        int right ,
		                        int bottom ,
		                        int align ,
		                        int htmlFormat ,
		                        int border )
		{
			transcript.Add($"text {left},{top},{right},{bottom} [{font}]: {text}");
		}

		public void GxDrawRect( int left ,
		                        int top ,
		                        int right ,
		                        int bottom ,
		                        int pen ,
		                        int foreRed ,
		                        int foreGreen ,
		                        int foreBlue ,
		                        int backMode ,
		                        int backRed ,
		                        int backGreen ,
		                        int backBlue ,
		                        int styleTop ,
		                        int styleBottom ,
		                        int styleRight ,
		                        int styleLeft ,
		                        int cornerRadioTL ,
		                        int cornerRadioTR ,
		                        int cornerRadioBL ,
		                        int cornerRadioBR )
		{
			transcript.Add($"rect {left},{top},{right},{bottom}");
		}

		public void GxDrawLine( int left ,
		                        int top ,
		                        int right ,
		                        int bottom ,
		                        int width ,
		                        int foreRed ,
		                        int foreGreen ,
		                        int foreBlue ,
		                        int style )
		{
			transcript.Add($"line {left},{top},{right},{bottom}");
		}

		public void GxDrawBitMap( string path ,
		                          int left ,
		                          int top ,
		                          int right ,
		                          int bottom )
		{
			transcript.Add($"bitmap {left},{top},{right},{bottom}: {path}");
		}

		/// <summary>
		/// Writes the transcript of the pages drawn. A document that never started a page
		/// writes nothing. The file is written whole and then moved into place, so that a
		/// reader never sees half of it.
		/// </summary>
		public void GxEndDocument( )
		{
			if ( pages == 0 )
			{
				return ;
			}
			GxEndPage();
			transcript.Insert(0, $"document {docName}: output {output}, page {pageWidth} x {pageLength}, {pageLines} lines of {lineHeight}, margins {marginTop}/{marginBottom}" + (modal ? ", modal" : ""));
			transcript.Add("end of document");
			string path = Path.Combine(Directory.GetCurrentDirectory(), docName + ".txt");
			File.WriteAllLines(path + ".tmp", transcript);
			File.Move(path + ".tmp", path, true);
		}
	}
}
