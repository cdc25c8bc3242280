/*
 * Stand-in for the runtime's .aspx handler factory, written for this project: web.config maps
 * *.aspx to it, and for <name>.aspx it makes the page class <name> of the program.
 */
using System;
using System.IO;
using System.Web;
using GeneXus.Http;

namespace GeneXus.HttpHandlerFactory {
   public class HandlerFactory : IHttpHandlerFactory
   {
      public IHttpHandler GetHandler( HttpContext context, string requestType, string url, string pathTranslated )
      {
         Type type = typeof( HandlerFactory ).Assembly.GetType( "GeneXus.Programs." + Path.GetFileNameWithoutExtension( url ).ToLowerInvariant( ) ) ;
         if ( type == null || ! typeof( GXDataArea ).IsAssignableFrom( type ) )
         {
            throw new HttpException( 404, "No existe la página " + url ) ;
         }
         return (IHttpHandler)Activator.CreateInstance( type ) ;
      }

      public void ReleaseHandler( IHttpHandler handler )
      {
      }
   }
}
