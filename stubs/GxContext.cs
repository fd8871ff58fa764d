// Stand-in for the missing runtime: the context of one request: the ASP.NET
// request and session, the page's output, its messages, the message texts and the request's
// PostgreSQL connection and transaction (connection strings in web.config, by data store name).
using System.Collections.Generic;
using System.Configuration;
using System.Text;
using System.Web;
using System.Web.SessionState;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Npgsql;

namespace GeneXus.Application
{
   public class GxContext
   {
      static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
      {
         { "GXM_badnum", "Número no válido" },
         { "GXM_faildate", "Fecha no válida en {0}" },
         { "GXM_baddatetime", "Fecha u hora no válida en {0}" },
         { "GXM_noinsert", "No existe un registro con esa clave" },
         { "GXM_noupdate", "Ya existe un registro con esa clave" },
         { "GXM_getbeforeupd", "La clave cambió: se debe obtener el registro antes de modificarlo" },
         { "GXM_getbeforedlt", "La clave cambió: se debe obtener el registro antes de eliminarlo" },
         { "GXM_recdeleted", "El registro fue eliminado por otro usuario" },
         { "GXM_lock", "El registro de {0} está bloqueado por otra transacción" },
         { "GXM_waschg", "El registro de {0} fue modificado por otro usuario" },
         { "GXM_del", "No se puede eliminar: hay registros de {0} que lo referencian" },
         { "GXM_sucadded", "Los datos se agregaron correctamente" },
         { "GXM_sucupdated", "Los datos se modificaron correctamente" },
         { "GXM_sucdeleted", "Los datos se eliminaron correctamente" },
      };

      public readonly HttpContext HttpContext;
      public readonly LocalUtil localUtil = new LocalUtil( );
      public msglist GX_msglist = new msglist( );
      public short wbGlbDoneStart;
      /* 1 sends the browser back to the page that opened the form, where there is one. */
      public short nUserReturn;
      public string Theme = "";
      internal readonly StringBuilder Output = new StringBuilder( );
      NpgsqlConnection connection;
      NpgsqlTransaction transaction;

      public GxContext( HttpContext httpContext )
      {
         HttpContext = httpContext;
      }

      public string GetRequestMethod( ) => HttpContext.Request.HttpMethod;

      public string GetCookie( string name ) => HttpContext.Request.Cookies[name]?.Value ?? "";

      public HttpSessionState GetSession( ) => HttpContext.Session;

      public void WriteHtmlText( string text ) => Output.Append( text );

      public void SetDefaultTheme( string theme ) => Theme = theme;

      /* This stand-in serves whole pages only. */
      public bool isSpaRequest( ) => false;

      /// <summary>
      /// Unlike the GeneXus runtime, which looks up the text for the given language, this stub
      /// ignores language: every text comes from the one table above, or is the id itself where the
      /// table has none.
      /// </summary>
      public string GetMessage( string id, string language ) => GetMessage( id, new object[0] );

      public string GetMessage( string id, object[] args )
      {
         string text;
         return string.Format( Messages.TryGetValue( id, out text ) ? text : id, args );
      }

      /* A command in the request's transaction, begun with its first statement. */
      internal NpgsqlCommand CreateCommand( string dataStoreName, string sql )
      {
         if ( connection == null )
         {
            connection = new NpgsqlConnection( ConfigurationManager.ConnectionStrings[dataStoreName].ConnectionString );
            connection.Open( );
         }
         if ( transaction == null )
         {
            transaction = connection.BeginTransaction( );
         }
         return new NpgsqlCommand( sql, connection, transaction );
      }

      void EndTransaction( bool commit )
      {
         if ( transaction != null )
         {
            if ( commit )
            {
               transaction.Commit( );
            }
            else
            {
               transaction.Rollback( );
            }
            transaction = null;
         }
      }

      public void CommitDataStores( string callerName, DataStoreProvider provider ) => EndTransaction( true );

      public void RollbackDataStores( string callerName, DataStoreProvider provider ) => EndTransaction( false );

      /* What was not committed is rolled back. */
      public void CloseConnections( )
      {
         EndTransaction( false );
         connection?.Close( );
         connection = null;
      }
   }
}
