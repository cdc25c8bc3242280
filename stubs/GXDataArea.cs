/*
 * Stand-in for the runtime's page base class (GXDataArea), written for this project from the page's
 * calls. It is the System.Web handler of a page: it runs the page's execute( ), reads the posted
 * form and the URL, issues and checks the GX_SESSION_ID key, and answers ajax events (input
 * parameters set on the page, the handler called by name, the output parameters, AssignAttri,
 * AssignProp, hidden fields and messages as JSON) and dynamic calls of another page.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;

namespace GeneXus.Http {
   public abstract class GXDataArea : IHttpHandler
   {
      const BindingFlags FieldFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic ;
      readonly Dictionary<string, string> eventMetadata = new Dictionary<string, string>( ) ;
      bool ajaxCallMode ;
      bool outputEnabled = true ;
      bool jsOutputEnabled = true ;
      protected IGxContext context ;
      protected bool IsMain ;
      protected bool isStatic ;

      protected GXDataArea( )
      {
         createObjects( ) ;
      }

      public bool IsReusable
      {
         get { return false ; }
      }

      public void ProcessRequest( HttpContext httpContext )
      {
         Run( this ) ;
      }

      static void Run( GXDataArea page )
      {
         page.initialize( ) ;
         page.GetType( ).GetMethod( "execute", Type.EmptyTypes ).Invoke( page, null ) ;
      }

      protected virtual void createObjects( )
      {
      }

      public virtual void initialize( )
      {
      }

      public virtual void initialize_properties( )
      {
      }

      public virtual void cleanup( )
      {
      }

      public virtual bool SupportAjaxEvent( )
      {
         return false ;
      }

      public virtual void InitializeDynEvents( )
      {
      }

      protected msglist GX_msglist
      {
         get { return context.GX_msglist ; }
      }

      protected string GetNextPar( )
      {
         return context.GetNextPar( ) ;
      }

      protected string cgiGet( string name )
      {
         return context.HttpContext.Request.Form[name] ?? "" ;
      }

      /// <summary>An ajax call's parameter sealed with the session's key (see Encrypt64), opened;
      /// a plain one as it is.</summary>
      protected string DecryptAjaxCall( string parameter )
      {
         string plain = Decrypt64( parameter, Decrypt64( context.GetCookie( "GX_SESSION_ID" ), Crypto.GetServerKey( ) ) ) ;
         return String.IsNullOrEmpty( plain ) ? parameter : plain ;
      }

      protected void setAjaxCallMode( )
      {
         ajaxCallMode = true ;
      }

      protected bool isAjaxCallMode( )
      {
         return ajaxCallMode ;
      }

      protected void setAjaxEventMode( )
      {
         ajaxCallMode = true ;
         context.AjaxResponse = context.AjaxResponse ?? new JObject( new JProperty( "attris", new JObject( ) ), new JProperty( "props", new JObject( ) ), new JProperty( "hiddens", new JObject( ) ) ) ;
      }

      /// <summary>An ajax call is valid only with a GX_SESSION_ID that this server issued; any
      /// other is answered 403.</summary>
      protected bool IsValidAjaxCall( bool insideAjaxCall )
      {
         if ( insideAjaxCall && String.IsNullOrEmpty( Decrypt64( context.GetCookie( "GX_SESSION_ID" ), Crypto.GetServerKey( ) ) ) )
         {
            context.HttpContext.Response.StatusCode = 403 ;
            return false ;
         }
         return true ;
      }

      /// <summary>Makes the page class of that name on this context and runs it; its output is the
      /// answer.</summary>
      protected void dyncall( string name )
      {
         Type type = GetType( ).Assembly.GetType( "GeneXus.Programs." + name ) ;
         if ( type == null || ! typeof( GXDataArea ).IsAssignableFrom( type ) )
         {
            context.HttpContext.Response.StatusCode = 404 ;
            context.HttpContext.Response.Write( new JObject( new JProperty( "error", "Objeto desconocido: " + name ) ).ToString( ) ) ;
            return ;
         }
         Run( (GXDataArea)Activator.CreateInstance( type, new object[] { context } ) ) ;
      }

      protected void setEventMetadata( string eventName, string metadata )
      {
         string text ;
         eventMetadata[eventName] = ( eventMetadata.TryGetValue( eventName, out text ) ? text : "" ) + metadata ;
      }

      /// <summary>Answers an ajax event as JSON: sets its iparms on the page from the posted form,
      /// calls its handler, and sends its oparms with what the handler assigned and the messages.</summary>
      protected void DispatchAjaxEvent( string eventName )
      {
         string text ;
         InitializeDynEvents( ) ;
         HttpResponse response = context.HttpContext.Response ;
         if ( ! SupportAjaxEvent( ) || ! eventMetadata.TryGetValue( eventName, out text ) )
         {
            response.StatusCode = 404 ;
            response.Write( new JObject( new JProperty( "error", "Evento desconocido: " + eventName ) ).ToString( ) ) ;
            return ;
         }
         JObject metadata = JObject.Parse( text ) ;
         foreach ( JObject parameter in metadata["iparms"] )
         {
            FieldInfo field = GetType( ).GetField( (string)parameter["av"] ?? "", FieldFlags ) ;
            if ( field != null && parameter["fld"] != null )
            {
               field.SetValue( this, FromText( cgiGet( (string)parameter["fld"] ), field.FieldType ) ) ;
            }
         }
         GetType( ).GetMethod( (string)metadata["handler"], Type.EmptyTypes ).Invoke( this, null ) ;
         JObject answer = context.AjaxResponse ;
         JObject outputs = new JObject( ) ;
         foreach ( JObject parameter in metadata["oparms"] )
         {
            FieldInfo field = GetType( ).GetField( (string)parameter["av"] ?? "", FieldFlags ) ;
            if ( field != null && field.FieldType.Namespace == "System" )
            {
               outputs[field.Name] = JToken.FromObject( field.GetValue( this ) ?? "" ) ;
            }
         }
         answer["oparms"] = outputs ;
         answer["messages"] = JArray.FromObject( context.GX_msglist.Items ) ;
         response.ContentType = "application/json" ;
         response.Write( answer.ToString( ) ) ;
      }

      object FromText( string text, Type type )
      {
         if ( type == typeof( string ) )
         {
            return text ;
         }
         if ( type == typeof( bool ) )
         {
            return StringUtil.StrToBool( text ) ;
         }
         if ( type == typeof( DateTime ) )
         {
            return context.localUtil.CToT( text ) ;
         }
         return Convert.ChangeType( context.localUtil.CToN( text, ",", "." ), type ) ;
      }

      protected void AssignAttri( string prefix, bool global, string name, string value )
      {
         if ( context.isAjaxRequest( ) )
         {
            context.AjaxResponse["attris"][prefix + name] = value ;
         }
      }

      protected void AssignAttri( string prefix, bool global, string name, bool value )
      {
         AssignAttri( prefix, global, name, StringUtil.BoolToStr( value ) ) ;
      }

      protected void AssignProp( string prefix, bool global, string control, string property, string value, bool sendAjax )
      {
         if ( context.isAjaxRequest( ) )
         {
            JObject props = (JObject)context.AjaxResponse["props"] ;
            if ( props[prefix + control] == null )
            {
               props[prefix + control] = new JObject( ) ;
            }
            props[prefix + control][property] = value ;
         }
      }

      /// <summary>AES encryption of the text with a key made from key, sealed with an HMAC, in
      /// base 64.</summary>
      protected string Encrypt64( string text, string key )
      {
         using ( Aes aes = Aes.Create( ) )
         {
            aes.Key = Hash( "aes", key ) ;
            byte[] plain = Encoding.UTF8.GetBytes( text ) ;
            byte[] sealedText = Concat( aes.IV, aes.CreateEncryptor( ).TransformFinalBlock( plain, 0, plain.Length ) ) ;
            return Convert.ToBase64String( Concat( sealedText, Seal( sealedText, key ) ) ) ;
         }
      }

      /// <summary>The text that Encrypt64 sealed with the same key, or "" where it was not.</summary>
      protected string Decrypt64( string text, string key )
      {
         try
         {
            byte[] data = Convert.FromBase64String( text ?? "" ) ;
            if ( data.Length < 64 )
            {
               return "" ;
            }
            byte[] sealedText = new byte[data.Length - 32] ;
            Array.Copy( data, sealedText, sealedText.Length ) ;
            if ( Convert.ToBase64String( Seal( sealedText, key ) ) != Convert.ToBase64String( data, sealedText.Length, 32 ) )
            {
               return "" ;
            }
            using ( Aes aes = Aes.Create( ) )
            {
               byte[] iv = new byte[16] ;
               Array.Copy( sealedText, iv, 16 ) ;
               aes.Key = Hash( "aes", key ) ;
               aes.IV = iv ;
               return Encoding.UTF8.GetString( aes.CreateDecryptor( ).TransformFinalBlock( sealedText, 16, sealedText.Length - 16 ) ) ;
            }
         }
         catch ( Exception e ) when ( e is FormatException || e is CryptographicException )
         {
            return "" ;
         }
      }

      /// <summary>HMAC of the text with the key, in hexadecimal.</summary>
      protected string GetHash( string text, string key )
      {
         return BitConverter.ToString( Seal( Encoding.UTF8.GetBytes( text ), key ) ).Replace( "-", "" ) ;
      }

      static byte[] Seal( byte[] data, string key )
      {
         using ( HMACSHA256 hmac = new HMACSHA256( Hash( "mac", key ) ) )
         {
            return hmac.ComputeHash( data ) ;
         }
      }

      static byte[] Hash( string use, string key )
      {
         using ( SHA256 sha = SHA256.Create( ) )
         {
            return sha.ComputeHash( Encoding.UTF8.GetBytes( use + ":" + key ) ) ;
         }
      }

      static byte[] Concat( byte[] a, byte[] b )
      {
         byte[] all = new byte[a.Length + b.Length] ;
         a.CopyTo( all, 0 ) ;
         b.CopyTo( all, a.Length ) ;
         return all ;
      }

      protected bool isJsOutputEnabled( )
      {
         return jsOutputEnabled ;
      }

      protected void enableJsOutput( )
      {
         jsOutputEnabled = true ;
      }

      protected void disableJsOutput( )
      {
         jsOutputEnabled = false ;
      }

      protected bool isOutputEnabled( )
      {
         return outputEnabled ;
      }

      protected void enableOutput( )
      {
         outputEnabled = true ;
      }

      protected void disableOutput( )
      {
         outputEnabled = false ;
      }

      protected void AddStyleSheetFile( string file, string query, bool isTheme )
      {
         if ( outputEnabled )
         {
            context.WriteHtmlText( "<link rel=\"stylesheet\" href=\"" + HttpUtility.HtmlAttributeEncode( file + query ) + "\"/>" ) ;
         }
      }

      protected void AddThemeStyleSheetFile( string folder, string file, string query )
      {
         AddStyleSheetFile( folder + file, query, true ) ;
      }

      protected string GetCacheInvalidationToken( )
      {
         return GetType( ).Assembly.GetName( ).Version.ToString( ) ;
      }

      protected void flushBuffer( )
      {
         context.HttpContext.Response.Flush( ) ;
      }
   }
}
