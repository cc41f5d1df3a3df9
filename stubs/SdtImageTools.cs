// Stand-in for the image tools external object of the framework: SkiaSharp reads an image
// and writes it in another format.
using GeneXus.Application;
using SkiaSharp;
using System;
using System.IO;
namespace GeneXus.Programs
{
	public class SdtImageTools
	{
		public SdtImageTools( IGxContext context )
		{
		}

		/// <summary>
		/// Writes the source image to target in the format of the MIME type ("image/jpeg",
		/// "image/png", "image/webp") at the quality given. Throws when the source cannot be read.
		/// </summary>
		public void changeformat( string source ,
		                          string target ,
		                          int quality ,
		                          string mimeType )
		{
			SKEncodedImageFormat format = Enum.Parse<SKEncodedImageFormat>(mimeType.Substring(mimeType.IndexOf('/') + 1), true);
			using SKBitmap bitmap = SKBitmap.Decode(source) ?? throw new IOException("Cannot read the image " + source);
			using SKData data = bitmap.Encode(format, quality);
			File.WriteAllBytes(target, data.ToArray());
		}
	}
}
