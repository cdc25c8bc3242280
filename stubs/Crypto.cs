/*
 * Stand-in for the runtime's key source (Crypto), written for this project from the page's calls:
 * a new random key for each session, and the server's own key from the setting ServerKey of
 * web.config. Encrypt64 and Decrypt64 of GXDataArea use them.
 */
using System;
using System.Configuration;
using System.Security.Cryptography;

namespace GeneXus.Encryption {
   public static class Crypto
   {
      public static string GetEncryptionKey( )
      {
         byte[] key = new byte[16] ;
         using ( RandomNumberGenerator random = RandomNumberGenerator.Create( ) )
         {
            random.GetBytes( key ) ;
         }
         return BitConverter.ToString( key ).Replace( "-", "" ) ;
      }

      public static string GetServerKey( )
      {
         return ConfigurationManager.AppSettings["ServerKey"] ;
      }
   }
}
