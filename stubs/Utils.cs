// Stand-in for the missing runtime: string, number and date helpers, the form hash,
// the log, the message list and the base of the structured data types, with only the members that
// the program calls. Dates on the page read and print day/month/year.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static int Len( string s ) => ( s ?? "" ).Length;

      public static string RTrim( string s ) => ( s ?? "" ).TrimEnd( ' ' );

      public static string LTrim( string s ) => ( s ?? "" ).TrimStart( ' ' );

      /* 1-based position of what in s at or after start, 0 when it is not there. */
      public static int StringSearch( string s, string what, int start ) => ( s ?? "" ).IndexOf( what ?? "", start - 1, StringComparison.Ordinal ) + 1;

      /* Trailing blanks do not count. */
      public static int StrCmp( string a, string b ) => string.CompareOrdinal( RTrim( a ), RTrim( b ) );

      public static bool StrToBool( string s ) => StrCmp( s, "true" ) == 0 || StrCmp( s, "1" ) == 0;

      public static string BoolToStr( bool b ) => b ? "true" : "false";

      /* The number right-aligned in len characters with dec decimals. */
      public static string Str( decimal n, int len, int dec ) => Math.Round( n, dec ).ToString( "F" + dec, CultureInfo.InvariantCulture ).PadLeft( len );

      public static string LTrimStr( decimal n, int len, int dec ) => Str( n, len, dec ).Trim( );
   }

   public static class NumberUtil
   {
      /* The number that s starts with, 0 when it starts with none. */
      public static decimal Val( string s, string decimalPoint )
      {
         Match m = Regex.Match( ( s ?? "" ).Trim( ), @"^[-+]?\d*(" + Regex.Escape( decimalPoint ) + @"\d*)?" );
         decimal n;
         return decimal.TryParse( m.Value.Replace( decimalPoint, "." ), NumberStyles.Number, CultureInfo.InvariantCulture, out n ) ? n : 0;
      }
   }

   public class LocalUtil
   {
      static readonly string[] DateForms = { "d/M/yy", "d/M/yyyy" };
      static readonly string[] DateTimeForms = DateForms.SelectMany( d => new[] { "", " H:m", " H:m:s", " H:m:s.FFF" }.Select( t => d + t ) ).ToArray( );
      /* A two-digit year is read from fifty years back to forty-nine ahead of the current one. */
      static readonly CultureInfo DateCulture = new CultureInfo( "" ) { DateTimeFormat = { Calendar = new GregorianCalendar { TwoDigitYearMax = DateTime.Today.Year + 49 } } };

      /* A blank date (blanks and separators only) is the empty date. */
      static bool Blank( string s ) => ( s ?? "" ).Trim( ' ', '/', ':' ).Length == 0;

      static bool ParseDateTime( string s, bool withTime, out DateTime d )
      {
         d = DateTime.MinValue;
         if ( Blank( s ) )
         {
            return true;
         }
         return DateTime.TryParseExact( s.Trim( ), withTime ? DateTimeForms : DateForms, DateCulture, DateTimeStyles.None, out d );
      }

      /* Number text with thousands and decimal separators; text that is no number reads as -1, below
         every range the program accepts, and blank text as 0. */
      public decimal CToN( string s, string thousandSep, string decimalSep )
      {
         s = ( s ?? "" ).Trim( ).Replace( thousandSep, "" ).Replace( decimalSep, "." );
         decimal n;
         return s.Length == 0 ? 0 : decimal.TryParse( s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out n ) ? n : -1;
      }

      public short VCDate( string s, int dateFormat ) => (short)( ParseDateTime( s, false, out _ ) ? 1 : 0 );

      public short VCDateTime( string s, int dateFormat, int hourFormat ) => (short)( ParseDateTime( s, true, out _ ) ? 1 : 0 );

      public DateTime CToD( string s, int dateFormat )
      {
         DateTime d;
         return ParseDateTime( s, false, out d ) ? d : DateTime.MinValue;
      }

      public DateTime CToT( string s, int dateFormat = 0 )
      {
         DateTime d;
         return ParseDateTime( s, true, out d ) ? d : DateTime.MinValue;
      }

      public DateTime YMDToD( int y, int m, int d ) => new DateTime( y, m, d );

      public DateTime YMDHMSToT( int y, int m, int d, int h, int mi, int s ) => new DateTime( y, m, d, h, mi, s );

      /* "@!" upper-cases; other pictures leave the text as it is. */
      public string Format( string s, string picture ) => picture == "@!" ? ( s ?? "" ).ToUpperInvariant( ) : ( s ?? "" );

      /* A date picture, 99/99/99 or 99/99/9999: a date of its length. */
      public string Format( DateTime d, string picture ) => TToC( d, picture.Length, 0, 0, 0, "/", ":", " " );

      /* Date of dateLen characters (8 or 10), then a time of timeLen (5, 8 or 12, with milliseconds). */
      public string TToC( DateTime d, int dateLen, int timeLen, int hourFormat, int dateFormat, string dateSep, string timeSep, string sep )
      {
         if ( d == DateTime.MinValue )
         {
            return "";
         }
         string time = timeLen >= 12 ? "HH:mm:ss.fff" : ( timeLen >= 8 ? "HH:mm:ss" : "HH:mm" );
         return d.ToString( "dd/MM/" + ( dateLen >= 10 ? "yyyy" : "yy" ) + ( timeLen > 0 ? " " + time : "" ), CultureInfo.InvariantCulture ).Replace( "/", dateSep ).Replace( ":", timeSep ).Replace( " ", sep );
      }
   }

   public static class GxRegex
   {
      public static bool IsMatch( string s, string pattern ) => Regex.IsMatch( s ?? "", pattern );
   }

   /* Ordered name and value pairs; the form hash signs their JSON text. */
   public class GXProperties
   {
      readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>( );

      public void Add( string name, string value ) => items.Add( new KeyValuePair<string, string>( name, value ) );

      public string Get( string name ) => items.FindLast( i => i.Key == name ).Value ?? "";

      public string ToJSonString( )
      {
         List<string> pairs = items.ConvertAll( i => HttpUtility.JavaScriptStringEncode( i.Key, true ) + ":" + HttpUtility.JavaScriptStringEncode( i.Value, true ) );
         return "{" + string.Join( ",", pairs ) + "}";
      }

      public override string ToString( ) => ToJSonString( );
   }

   public static class GXUtil
   {
      public static string GetEncryptedHash( string value, string key )
      {
         using ( HMACSHA256 hmac = new HMACSHA256( Encoding.UTF8.GetBytes( key ?? "" ) ) )
         {
            return Convert.ToBase64String( hmac.ComputeHash( Encoding.UTF8.GetBytes( value ) ) );
         }
      }

      public static bool CheckEncryptedHash( string value, string hash, string key ) => GetEncryptedHash( value, key ) == hash;

      public static void WriteLog( string text ) => Console.Error.WriteLine( DateTime.Now.ToString( "s" ) + " " + text );

      public static void WriteLogError( string text ) => WriteLog( "ERROR " + text );

      public static void WriteLogRaw( string text, object value ) => WriteLog( text + value );
   }

   /* The messages of one request: text, code, type (0 information, 1 error) and the field they are on. */
   public class msglist
   {
      public int DisplayMode;
      internal readonly List<string[]> Items = new List<string[]>( );

      public void addItem( string text, int type, string att ) => addItem( text, "", type, att );

      public void addItem( string text, string id, int type, string att ) => Items.Add( new[] { text, id, type.ToString( ), att } );
   }

   /* Base of the structured data types: it keeps the JSON text that the page posts back. */
   public class GxUserType
   {
      string json = "{}";

      public void FromJSonString( string s ) => json = string.IsNullOrEmpty( s ) ? "{}" : s;

      public string ToJSonString( ) => json;
   }
}
