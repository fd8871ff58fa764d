// Stand-in for the missing runtime: the server key and the AES encryption of
// the session key that the GX_SESSION_ID cookie carries.
using System;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      /* A new key each time the server starts: session keys made before a restart no longer decrypt. */
      static readonly string ServerKey = Guid.NewGuid( ).ToString( "N" );

      public static string GetServerKey( ) => ServerKey;

      static ICryptoTransform Transform( string key, byte[] iv, bool encrypt )
      {
         Aes aes = Aes.Create( );
         aes.Key = SHA256.Create( ).ComputeHash( Encoding.UTF8.GetBytes( key ) );
         aes.IV = iv;
         return encrypt ? aes.CreateEncryptor( ) : aes.CreateDecryptor( );
      }

      /* Base64 of a random IV followed by the encrypted text. */
      public static string Encrypt64( string value, string key )
      {
         byte[] iv = Guid.NewGuid( ).ToByteArray( );
         byte[] plain = Encoding.UTF8.GetBytes( value );
         byte[] cipher = Transform( key, iv, true ).TransformFinalBlock( plain, 0, plain.Length );
         byte[] all = new byte[iv.Length + cipher.Length];
         iv.CopyTo( all, 0 );
         cipher.CopyTo( all, iv.Length );
         return Convert.ToBase64String( all );
      }

      /* "" for text that was not encrypted with this key. */
      public static string Decrypt64( string value, string key )
      {
         try
         {
            byte[] all = Convert.FromBase64String( value ?? "" );
            byte[] iv = new byte[16];
            Array.Copy( all, iv, 16 );
            return Encoding.UTF8.GetString( Transform( key, iv, false ).TransformFinalBlock( all, 16, all.Length - 16 ) );
         }
         catch ( Exception )
         {
            return "";
         }
      }
   }
}
