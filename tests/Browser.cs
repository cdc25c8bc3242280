// Test helpers: a browser of the started page (cookies kept, forms read and posted back as a
// browser posts them) and direct access to table PCPlanPago.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Npgsql;

namespace PCPlanPago.Tests {
   /// <summary>
   /// Keeps its cookies across requests, so the GX_SESSION_ID cookie set by the first Get goes back
   /// with every later Get and Post. Status and Html hold only the last answer; Fields, Value,
   /// Messages and Press all read that answer, so call them after the request whose page they
   /// should see.
   /// </summary>
   public class Browser
   {
      /// <summary>
      /// Queries such as "?viewer,5" are appended to this address as they stand, so it must end
      /// with the page and no query of its own.
      /// </summary>
      public static readonly string Url = Environment.GetEnvironmentVariable( "PCPLANPAGO_URL" ) ?? "http://127.0.0.1:8080/pcplanpago.aspx" ;
      public readonly CookieContainer Cookies = new CookieContainer( ) ;
      readonly HttpClient client ;
      public HttpStatusCode Status ;
      public string Html ;

      public Browser( )
      {
         // The handler shares the public Cookies container, so a test can add a cookie before the
         // first request.
         client = new HttpClient( new HttpClientHandler { CookieContainer = Cookies } ) ;
      }

      public string Get( string query = "" )
      {
         return Send( new HttpRequestMessage( HttpMethod.Get, Url + query ) ) ;
      }

      public string Post( string query, IDictionary<string, string> fields )
      {
         return Send( new HttpRequestMessage( HttpMethod.Post, Url + query ) { Content = new FormUrlEncodedContent( fields ) } ) ;
      }

      /// <summary>Posts the form last shown, with changes, as pressing the event's button does.</summary>
      public string Press( string eventName, params string[] changes )
      {
         Dictionary<string, string> fields = Fields( ) ;
         // The changes are name, value pairs: Press("EENTER.", "A", "1", "B", "2") sets A to 1 and
         // B to 2. An odd count throws IndexOutOfRangeException at changes[i + 1].
         for ( int i = 0 ; i < changes.Length ; i += 2 )
         {
            fields[changes[i]] = changes[i + 1] ;
         }
         // Set after the changes, so it replaces any _EventName that the form or the changes held.
         fields["_EventName"] = eventName ;
         return Post( "", fields ) ;
      }

      string Send( HttpRequestMessage request )
      {
         // Blocks on the async calls, so each request finishes before the test goes on.
         HttpResponseMessage response = client.SendAsync( request ).Result ;
         Status = response.StatusCode ;
         // Html is replaced for every status, error answers included.
         return Html = response.Content.ReadAsStringAsync( ).Result ;
      }

      /// <summary>What the form posts: enabled inputs, checked check boxes, selected options.</summary>
      public Dictionary<string, string> Fields( )
      {
         Dictionary<string, string> fields = new Dictionary<string, string>( ) ;
         // Needs type to be the first attribute of the tag, as GxWebStd writes it. A disabled
         // input is left out, as a browser leaves it out. A check box is posted only when checked,
         // so an unchecked one is absent, not "false". Buttons never appear here, which is why
         // Press adds _EventName itself.
         foreach ( Match m in Regex.Matches( Html, "<input type=\"(text|hidden|checkbox)\"[^>]*>" ) )
         {
            if ( ! m.Value.Contains( " disabled" ) && ( m.Groups[1].Value != "checkbox" || m.Value.Contains( " checked" ) ) )
            {
               fields[Attribute( m.Value, "name" )] = WebUtility.HtmlDecode( Attribute( m.Value, "value" ) ) ;
            }
         }
         // Without RegexOptions.Singleline the dot stops at a line break, so a select must be
         // written on one line. With no selected option the field is "", not the first option a
         // browser would send.
         foreach ( Match m in Regex.Matches( Html, "<select id=\"(\\w+)\"[^>]*>.*?</select>" ) )
         {
            Match selected = Regex.Match( m.Value, "<option value=\"([^\"]*)\" selected" ) ;
            fields[m.Groups[1].Value] = selected.Success ? selected.Groups[1].Value : "" ;
         }
         return fields ;
      }

      public string Value( string id )
      {
         // Takes the first input or select carrying that id. A select goes through Fields to get
         // its selected option. An input returns its value attribute, so a check box gives "true"
         // whether or not it is checked.
         Match m = Regex.Match( Html, "<(input|select)[^>]* id=\"" + id + "\"[^>]*>" ) ;
         // A missing control throws, which fails the calling test.
         Assert( m.Success, "no control " + id ) ;
         return m.Groups[1].Value == "select" ? Fields( )[id] : WebUtility.HtmlDecode( Attribute( m.Value, "value" ) ) ;
      }

      public string[] Messages( )
      {
         // Takes the text of each message up to the first '<'. This holds because GxWebStd encodes
         // message texts.
         return Regex.Matches( Html, "class=\"gx-\\w+-message\"[^>]*>([^<]*)<" ).Cast<Match>( ).Select( m => WebUtility.HtmlDecode( m.Groups[1].Value ) ).ToArray( ) ;
      }

      static string Attribute( string tag, string name )
      {
         // The leading space keeps, for example, name from matching inside data-name.
         Match m = Regex.Match( tag, " " + name + "=\"([^\"]*)\"" ) ;
         return m.Success ? m.Groups[1].Value : "" ;
      }

      static void Assert( bool condition, string message )
      {
         if ( ! condition )
         {
            throw new InvalidOperationException( message ) ;
         }
      }
   }

   public static class Table
   {
      const string ConnectionString = "Host=127.0.0.1;Port=5432;Database=pcplanpago;Username=pcplanpago;Password=pcplanpago" ;

      public static object Scalar( string sql, params object[] values )
      {
         using ( NpgsqlConnection connection = new NpgsqlConnection( ConnectionString ) )
         {
            connection.Open( ) ;
            using ( NpgsqlCommand command = new NpgsqlCommand( sql, connection ) )
            {
               for ( int i = 0 ; i < values.Length ; i++ )
               {
                  // Parameters are named p0, p1, … in argument order, matching @p0 and @p1 in the
                  // SQL.
                  command.Parameters.AddWithValue( "p" + i, values[i] ) ;
               }
               // Gives the first column of the first row. count(*) is bigint in PostgreSQL, which
               // is why Count and Add can cast it to long.
               return command.ExecuteScalar( ) ;
            }
         }
      }

      /// <summary>Adds a record with a contractor name and amount; returns its key.</summary>
      public static long Add( string name, decimal amount )
      {
         // TipoPresentacion and the due date are fixed. The viewer test expects this date back as
         // 05/03/2024.
         return (long)Scalar( "INSERT INTO PCPlanPago(ContratanteNombreCompleto, PlanPagoMonto, TipoPresentacion, PlanPagoDetalleVencimiento) VALUES(@p0, @p1, 'Cuotas', '2024-03-05') RETURNING PCPlanPagoID", name, amount ) ;
      }

      public static long Count( )
      {
         return (long)Scalar( "SELECT count(*) FROM PCPlanPago" ) ;
      }
   }
}
