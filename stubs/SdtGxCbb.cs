// Stand-in for the QR code external object of the framework: QRCoder builds the code and
// writes it as a BMP file.
using GeneXus.Application;
using QRCoder;
using System;
using System.IO;
namespace GeneXus.Programs
{
	public class SdtGxCbb
	{
		private QRCodeData code ;
		private int pixelsPerModule ;

		public SdtGxCbb( IGxContext context )
		{
		}

		/// <summary>
		/// Builds the code of text at the QR version and error-correction level given ("L", "M",
		/// "Q" or "H"); "Byte" mode encodes the text as UTF-8 bytes. Throws when the text does
		/// not fit the version.
		/// </summary>
		public void generateimage( string mode ,
		                           int pixelsPerModule ,
		                           int version ,
		                           string level ,
		                           string text )
		{
			using QRCodeGenerator generator = new QRCodeGenerator();
			code = generator.CreateQrCode(text, Enum.Parse<QRCodeGenerator.ECCLevel>(level), mode == "Byte", false, QRCodeGenerator.EciMode.Default, version);
			this.pixelsPerModule = pixelsPerModule;
		}

		public void save( string path )
		{
			File.WriteAllBytes(path, new BitmapByteQRCode(code).GetGraphic(pixelsPerModule));
		}
	}
}
