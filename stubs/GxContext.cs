/*
 * Stand-in for the runtime's request context (IGxContext, GxContext), written for this project from
 * the page's calls: the request and its parameters, cookies, the theme, the Spanish message table,
 * the data stores of web.config, and the answer of one request (HTML, or the JSON of an ajax
 * event) over System.Web.
 */
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;

namespace GeneXus.Application {
   public interface IGxContext
   {
      HttpContext HttpContext { get; }
      msglist GX_msglist { get; }
      LocalUtil localUtil { get; }
      Dictionary<string, IGxDataStore> DataStores { get; }
      /// <summary>The answer of an ajax event while one runs, else null.</summary>
      JObject AjaxResponse { get; set; }
      string wjLoc { get; set; }
      short nUserReturn { get; set; }
      short wbHandled { get; set; }
      short wbGlbDoneStart { get; set; }
      bool isSpaRequest( ) ;
      bool isAjaxRequest( ) ;
      bool ExposeMetadata( ) ;
      bool IsLocalStorageSupported( ) ;
      void PushCurrentUrl( ) ;
      string GetNextPar( ) ;
      string GetRequestMethod( ) ;
      string GetCookie( string name ) ;
      short SetCookie( string name, string value, string path, DateTime expires, string domain, short secure ) ;
      void SetDefaultTheme( string theme ) ;
      string GetTheme( ) ;
      IGxDataStore GetDataStore( string name ) ;
      string GetMessage( string id, string argument ) ;
      string GetMessage( string id, object[] arguments ) ;
      void AddJavascriptSource( string file, string query, bool asynchronous, bool defer ) ;
      void WriteHtmlText( string text ) ;
      void CloseConnections( ) ;
   }

   public class GxContext : IGxContext
   {
      static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
      {
         { "GXM_badnum", "Valor numérico no válido" },
         { "GXM_faildate", "Fecha no válida en el campo {0}" },
         { "GXM_baddatetime", "Fecha y hora no válidas en el campo {0}" },
         { "GXM_confdelete", "Confirme la eliminación de los datos" },
         { "GXM_mustconfirm", "Confirme los datos" },
         { "GXM_notfound", "No existe un registro con esa clave" },
         { "GXM_sucadded", "Los datos fueron agregados" },
         { "GXM_sucupdated", "Los datos fueron actualizados" },
         { "GXM_sucdeleted", "Los datos fueron eliminados" },
         { "GXM_changed", "Otro usuario modificó el registro de {0}; vuelva a cargarlo" },
         { "GXM_nomore", "No hay más registros" },
      } ;
      readonly Dictionary<string, string> cookiesSet = new Dictionary<string, string>( ) ;
      readonly string[] parameters ;
      int nextParameter ;
      string theme = "" ;

      public GxContext( )
      {
         HttpContext = HttpContext.Current ;
         GX_msglist = new msglist( ) ;
         localUtil = new LocalUtil( ) ;
         DataStores = new Dictionary<string, IGxDataStore>( ) ;
         parameters = HttpUtility.UrlDecode( HttpContext.Request.Url.Query.TrimStart( '?' ) ).Split( ',' ) ;
      }

      public HttpContext HttpContext { get; private set; }
      public msglist GX_msglist { get; private set; }
      public LocalUtil localUtil { get; private set; }
      public Dictionary<string, IGxDataStore> DataStores { get; private set; }
      public JObject AjaxResponse { get; set; }
      public string wjLoc { get; set; }
      public short nUserReturn { get; set; }
      public short wbHandled { get; set; }
      public short wbGlbDoneStart { get; set; }

      /// <summary>This stand-in serves whole pages only, never a single-page-app request.</summary>
      public bool isSpaRequest( )
      {
         return false ;
      }

      public bool isAjaxRequest( )
      {
         return AjaxResponse != null ;
      }

      /// <summary>The page does not name the program that generated it.</summary>
      public bool ExposeMetadata( )
      {
         return false ;
      }

      /// <summary>A plain HTML page keeps no history in the browser: the server keeps it.</summary>
      public bool IsLocalStorageSupported( )
      {
         return false ;
      }

      public void PushCurrentUrl( )
      {
         List<string> urls = ( HttpContext.Session["GX_URLs"] as List<string> ) ?? new List<string>( ) ;
         urls.Add( HttpContext.Request.RawUrl ) ;
         HttpContext.Session["GX_URLs"] = urls ;
      }

      /// <summary>The next of the comma-separated parameters of the URL, or "" past the last.</summary>
      public string GetNextPar( )
      {
         return nextParameter < parameters.Length ? parameters[nextParameter++] : "" ;
      }

      public string GetRequestMethod( )
      {
         return HttpContext.Request.HttpMethod ;
      }

      public string GetCookie( string name )
      {
         string value ;
         if ( cookiesSet.TryGetValue( name, out value ) )
         {
            return value ;
         }
         HttpCookie cookie = HttpContext.Request.Cookies.Get( name ) ;
         return cookie == null ? "" : cookie.Value ;
      }

      public short SetCookie( string name, string value, string path, DateTime expires, string domain, short secure )
      {
         HttpCookie cookie = new HttpCookie( name, value ) { Path = ( path.Length == 0 ) ? "/" : path, Secure = ( secure == 1 ), HttpOnly = true } ;
         if ( expires != DateTime.MinValue )
         {
            cookie.Expires = expires ;
         }
         if ( domain.Length > 0 )
         {
            cookie.Domain = domain ;
         }
         HttpContext.Response.Cookies.Add( cookie ) ;
         cookiesSet[name] = value ;
         return 0 ;
      }

      public void SetDefaultTheme( string theme )
      {
         this.theme = theme ;
      }

      public string GetTheme( )
      {
         return theme ;
      }

      public IGxDataStore GetDataStore( string name )
      {
         return DataStores[name] ;
      }

      public string GetMessage( string id, string argument )
      {
         return GetMessage( id, new object[] { argument } ) ;
      }

      public string GetMessage( string id, object[] arguments )
      {
         string text ;
         return Messages.TryGetValue( id, out text ) ? String.Format( text, arguments ) : id ;
      }

      public void AddJavascriptSource( string file, string query, bool asynchronous, bool defer )
      {
         WriteHtmlText( "<script src=\"" + HttpUtility.HtmlAttributeEncode( file + query ) + "\"" + ( defer ? " defer" : "" ) + "></script>" ) ;
      }

      /// <summary>Writes to the page; an ajax event answers JSON instead, so it writes nothing.</summary>
      public void WriteHtmlText( string text )
      {
         if ( AjaxResponse == null )
         {
            HttpContext.Response.Write( text ) ;
         }
      }

      public void CloseConnections( )
      {
         foreach ( IGxDataStore dataStore in DataStores.Values )
         {
            dataStore.Close( ) ;
         }
      }
   }
}
