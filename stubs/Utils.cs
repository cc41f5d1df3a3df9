// Stand-in for the framework runtime: the string, number, date and file helpers that the
// project's procedures call, with the local formatting of the context.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
namespace GeneXus.Utils
{
	public static class StringUtil
	{
		public static string Trim( string text )
		{
			return text.Trim() ;
		}

		public static string RTrim( string text )
		{
			return text.TrimEnd() ;
		}

		/// <summary>
		/// Up to length characters from the 1-based position start, or fewer at the end of text.
		/// </summary>
		public static string Substring( string text ,
		                                int start ,
		                                int length )
		{
			int from = Math.Min(Math.Max(start-1, 0), text.Length);
			return text.Substring(from, Math.Min(length, text.Length-from)) ;
		}

		/// <summary>
		/// Compares ordinally, ignoring trailing blanks.
		/// </summary>
		public static int StrCmp( string left ,
		                          string right )
		{
			return Math.Sign(String.CompareOrdinal(left.TrimEnd(' '), right.TrimEnd(' '))) ;
		}

		/// <summary>
		/// The number rounded to decimals places, right-aligned to length.
		/// </summary>
		public static string Str( decimal value ,
		                          int length ,
		                          int decimals )
		{
			return Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture).PadLeft(length) ;
		}

		public static string StringReplace( string text ,
		                                    string oldValue ,
		                                    string newValue )
		{
			return text.Replace(oldValue, newValue) ;
		}

		public static string NewLine( )
		{
			return Environment.NewLine ;
		}
	}

	public static class NumberUtil
	{
		/// <summary>
		/// The number in text, or 0 when the text is no number.
		/// </summary>
		public static decimal Val( string text ,
		                           string decimalPoint )
		{
			return decimal.TryParse((text ?? "").Replace(decimalPoint, "."), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal value) ? value : 0 ;
		}
	}

	public static class GxRegex
	{
		public static bool IsMatch( string text ,
		                            string pattern )
		{
			return Regex.IsMatch(text ?? "", pattern) ;
		}
	}

	/// <summary>
	/// Wraps text at word boundaries to a width; a word longer than the width is cut.
	/// </summary>
	public static class LVCharUtil
	{
		public static int LinesWrap( string text ,
		                             int width )
		{
			return Wrap(text, width).Count ;
		}

		public static string GetLineWrap( string text ,
		                                  int line ,
		                                  short width )
		{
			List<string> lines = Wrap(text, width);
			return line >= 1 && line <= lines.Count ? lines[line-1] : "" ;
		}

		private static List<string> Wrap( string text ,
		                                  int width )
		{
			List<string> lines = new List<string>();
			string current = "";
			foreach ( string word in (text ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries) )
			{
				string piece = word;
				if ( current.Length > 0 && current.Length + 1 + piece.Length > width )
				{
					lines.Add(current);
					current = "";
				}
				while ( piece.Length > width )
				{
					lines.Add(piece.Substring(0, width));
					piece = piece.Substring(width);
				}
				current = current.Length > 0 ? current + " " + piece : piece;
			}
			if ( current.Length > 0 )
			{
				lines.Add(current);
			}
			return lines ;
		}
	}

	public static class GXDbFile
	{
		/// <summary>
		/// The file URL of a path; empty for an empty path.
		/// </summary>
		public static string PathToUrl( string path )
		{
			return String.IsNullOrEmpty(path) ? "" : new Uri(Path.GetFullPath(path)).AbsoluteUri ;
		}
	}

	public static class GXUtil
	{
		public static void SaveToEventLog( string source ,
		                                   Exception e )
		{
			Console.Error.WriteLine(source + ": " + e);
		}
	}

	public class LocalUtil
	{
		public string Format( string value ,
		                      string picture )
		{
			return value ;
		}

		/// <summary>
		/// Right-aligned to the picture's width: Z is a blank for a leading zero, 9 a digit and
		/// '.' the decimal point.
		/// </summary>
		public string Format( decimal value ,
		                      string picture )
		{
			int point = picture.IndexOf('.');
			int decimals = point < 0 ? 0 : picture.Length - point - 1;
			string integerPicture = point < 0 ? picture : picture.Substring(0, point);
			string[] parts = Math.Abs(Math.Round(value, decimals, MidpointRounding.AwayFromZero)).ToString("F" + decimals, CultureInfo.InvariantCulture).Split('.');
			char[] digits = parts[0].PadLeft(integerPicture.Length, '0').ToCharArray();
			int offset = digits.Length - integerPicture.Length;
			for ( int i = offset; i < digits.Length && digits[i] == '0' && integerPicture[i-offset] == 'Z'; i++ )
			{
				digits[i] = ' ';
			}
			string text = new string(digits) + (decimals > 0 ? "." + parts[1] : "");
			if ( value < 0 )
			{
				int blank = text.LastIndexOf(' ');
				text = blank < 0 ? "-" + text : text.Remove(blank, 1).Insert(blank, "-");
			}
			return text ;
		}

		/// <summary>
		/// The picture "99/99/99" as dd/mm/yy; an empty date prints as blanks and slashes.
		/// </summary>
		public string Format( DateTime value ,
		                      string picture )
		{
			return value == DateTime.MinValue ? "  /  /  " : value.ToString("dd/MM/yy", CultureInfo.InvariantCulture) ;
		}
	}
}
