/*
 * Stand-in for the runtime's text, number and date helpers (StringUtil, NumberUtil, LocalUtil), its
 * message list (msglist) and GxContentInfo, written for this project from the page's calls only.
 * Dates are typed in the order that the setting DateFormat of web.config gives (DMY here).
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Text.RegularExpressions;

namespace GeneXus.Utils {
   public static class StringUtil
   {
      public static int StrCmp( string a, string b )
      {
         return String.CompareOrdinal( RTrim( a ), RTrim( b ) ) ;
      }

      public static string RTrim( string s )
      {
         return ( s ?? "" ).TrimEnd( ' ' ) ;
      }

      public static string LTrim( string s )
      {
         return ( s ?? "" ).TrimStart( ' ' ) ;
      }

      public static string LTrimStr( decimal value, int length, int decimals )
      {
         return LTrim( NToC( value, length, decimals, ".", "" ) ) ;
      }

      /// <summary>The number with the given decimals, rounded half away from zero as the database
      /// rounds, right-aligned in length characters.</summary>
      public static string NToC( decimal value, int length, int decimals, string decimalPoint, string thousandSeparator )
      {
         NumberFormatInfo format = new NumberFormatInfo { NumberDecimalSeparator = decimalPoint, NumberGroupSeparator = thousandSeparator } ;
         string text = Math.Round( value, decimals, MidpointRounding.AwayFromZero ).ToString( ( thousandSeparator.Length > 0 ? "N" : "F" ) + decimals, format ) ;
         return text.PadLeft( length ) ;
      }

      public static bool StrToBool( string s )
      {
         string value = RTrim( s ).Trim( ).ToLowerInvariant( ) ;
         return value == "true" || value == "1" || value == "on" ;
      }

      public static string BoolToStr( bool value )
      {
         return value ? "true" : "false" ;
      }

      public static int Len( string s )
      {
         return ( s ?? "" ).Length ;
      }

      public static string Left( string s, int count )
      {
         s = s ?? "" ;
         return s.Substring( 0, Math.Max( 0, Math.Min( count, s.Length ) ) ) ;
      }

      public static string Right( string s, int count )
      {
         s = s ?? "" ;
         return s.Substring( s.Length - Math.Max( 0, Math.Min( count, s.Length ) ) ) ;
      }
   }

   public static class NumberUtil
   {
      /// <summary>The leading number of the text, or 0 where it holds none.</summary>
      public static decimal Val( string s, string decimalPoint )
      {
         Match m = Regex.Match( ( s ?? "" ).Trim( ), @"^[-+]?\d*(" + Regex.Escape( decimalPoint ) + @"\d*)?" ) ;
         decimal value ;
         return decimal.TryParse( m.Value.Replace( decimalPoint, "." ), NumberStyles.Number, CultureInfo.InvariantCulture, out value ) ? value : 0 ;
      }
   }

   public class LocalUtil
   {
      static readonly string[] Orders = { null, "MDY", "DMY", "YMD" } ;
      static readonly Regex DateTimeText = new Regex( @"^(\d{1,4})[/.-](\d{1,2})[/.-](\d{1,4})(?:\s+(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:\.(\d{1,3}))?)?)?$" ) ;
      readonly string dateOrder = ConfigurationManager.AppSettings["DateFormat"] ?? "DMY" ;

      /// <summary>The text as a number; an empty text is 0 and one that is not a number is -1,
      /// which the page's range checks refuse.</summary>
      public decimal CToN( string s, string thousandSeparator, string decimalPoint )
      {
         string text = ( s ?? "" ).Trim( ).Replace( thousandSeparator, "" ).Replace( decimalPoint, "." ) ;
         decimal value ;
         if ( text.Length == 0 )
         {
            return 0 ;
         }
         return decimal.TryParse( text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value ) ? value : -1 ;
      }

      public DateTime CToD( string s, int dateFormat )
      {
         return CToT( s, dateFormat ).Date ;
      }

      public DateTime CToT( string s )
      {
         return CToT( s, 0 ) ;
      }

      /// <summary>A date, or a date and time, typed in the date order; an empty or wrong text
      /// gives DateTime.MinValue.</summary>
      public DateTime CToT( string s, int dateFormat )
      {
         DateTime value ;
         return Parse( s, dateFormat, out value ) ? value : DateTime.MinValue ;
      }

      public short VCDate( string s, int dateFormat )
      {
         DateTime value ;
         return (short)( Parse( s, dateFormat, out value ) && value.TimeOfDay == TimeSpan.Zero ? 1 : 0 ) ;
      }

      public short VCDateTime( string s, int dateFormat, int timeFormat )
      {
         DateTime value ;
         return (short)( Parse( s, dateFormat, out value ) ? 1 : 0 ) ;
      }

      /// <summary>True for an empty text (value MinValue) and for a real date; a year of two digits
      /// means 1950 to 2049.</summary>
      bool Parse( string s, int dateFormat, out DateTime value )
      {
         value = DateTime.MinValue ;
         string text = ( s ?? "" ).Trim( ) ;
         if ( text.Length == 0 || text.Trim( '/', ' ', ':', '.' ).Length == 0 )
         {
            return true ;
         }
         Match m = DateTimeText.Match( text ) ;
         if ( ! m.Success )
         {
            return false ;
         }
         string order = Orders[dateFormat] ?? dateOrder ;
         int year = int.Parse( m.Groups[order.IndexOf( 'Y' ) + 1].Value ) ;
         year += ( year < 100 ) ? ( year < 50 ? 2000 : 1900 ) : 0 ;
         try
         {
            value = new DateTime( year, Group( m, order.IndexOf( 'M' ) + 1 ), Group( m, order.IndexOf( 'D' ) + 1 ), Group( m, 4 ), Group( m, 5 ), Group( m, 6 ), Group( m, 7 ) ) ;
            return true ;
         }
         catch ( ArgumentOutOfRangeException )
         {
            return false ;
         }
      }

      static int Group( Match m, int index )
      {
         return m.Groups[index].Success ? int.Parse( m.Groups[index].Value.PadRight( index == 7 ? 3 : 1, '0' ) ) : 0 ;
      }

      /// <summary>A date in the date order, after a picture such as 99/99/9999 or 99/99/99; an
      /// empty date gives an empty text.</summary>
      public string Format( DateTime value, string picture )
      {
         return value == DateTime.MinValue ? "" : DateText( value, picture.Length == 10, "/" ) ;
      }

      /// <summary>A date and time; dateLength 10 writes the year with four digits, timeLength 12
      /// writes the milliseconds.</summary>
      public string TToC( DateTime value, int dateLength, int timeLength, int timeFormat, int dateFormat, string dateSeparator, string timeSeparator, string separator )
      {
         if ( value == DateTime.MinValue )
         {
            return "" ;
         }
         string time = value.ToString( timeLength >= 12 ? "HH:mm:ss.fff" : "HH:mm:ss", CultureInfo.InvariantCulture ).Replace( ":", timeSeparator ) ;
         return DateText( value, dateLength == 10, dateSeparator ) + separator + time ;
      }

      string DateText( DateTime value, bool fourDigitYear, string separator )
      {
         string[] part = new string[3] ;
         part[dateOrder.IndexOf( 'D' )] = value.Day.ToString( "00" ) ;
         part[dateOrder.IndexOf( 'M' )] = value.Month.ToString( "00" ) ;
         part[dateOrder.IndexOf( 'Y' )] = fourDigitYear ? value.Year.ToString( "0000" ) : ( value.Year % 100 ).ToString( "00" ) ;
         return String.Join( separator, part ) ;
      }

      public DateTime YMDToD( int year, int month, int day )
      {
         return new DateTime( year, month, day ) ;
      }

      public DateTime YMDHMSToT( int year, int month, int day, int hour, int minute, int second )
      {
         return new DateTime( year, month, day, hour, minute, second ) ;
      }
   }

   /// <summary>The messages of one request: text, message id, type (1 error, 0 information) and
   /// the attribute that it is about.</summary>
   public class msglist
   {
      public int DisplayMode ;
      public readonly List<string[]> Items = new List<string[]>( ) ;

      public void addItem( string text, int type, string attribute )
      {
         addItem( text, "", type, attribute ) ;
      }

      public void addItem( string text, int type, string attribute, bool flag )
      {
         addItem( text, "", type, attribute ) ;
      }

      public void addItem( string text, string id, int type, string attribute )
      {
         Items.Add( new string[] { text, id, type.ToString( ), attribute } ) ;
      }
   }

   public class GxContentInfo
   {
   }
}
