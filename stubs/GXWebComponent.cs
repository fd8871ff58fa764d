// Stand-in for the missing runtime: the base of a web component served as an ASP.NET
// page. It gives the request its context and its session-key cookie (GX_SESSION_ID), reads the URL
// parameters and the posted fields, keeps the page that opened the form (its Referer on the first
// request) and, at the end, either writes the page or sends the browser back to that caller.
// AssignAttri and AssignProp feed the AJAX responses of the real runtime; this one serves no AJAX
// call, every post draws the whole form from the fields, so there is nothing for them to keep.
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Http
{
   public abstract class GXWebComponent : IHttpHandler
   {
      protected GxContext context;
      readonly Dictionary<string, string> eventMetadata = new Dictionary<string, string>( );
      string[] parms = new string[0];
      int nextPar;

      public bool IsReusable => false;

      protected bool IsMain { get; private set; }

      protected msglist GX_msglist => context.GX_msglist;

      string CallerKey => "GX_CALLER " + context.HttpContext.Request.RawUrl;

      public void ProcessRequest( HttpContext httpContext )
      {
         context = new GxContext( httpContext );
         IsMain = true;
         if ( Decrypt64( context.GetCookie( "GX_SESSION_ID" ), Crypto.GetServerKey( ) ).Length == 0 )
         {
            HttpCookie cookie = new HttpCookie( "GX_SESSION_ID", Crypto.Encrypt64( Guid.NewGuid( ).ToString( "N" ), Crypto.GetServerKey( ) ) ) { HttpOnly = true };
            httpContext.Request.Cookies.Set( cookie );
            httpContext.Response.Cookies.Set( cookie );
         }
         if ( context.GetRequestMethod( ) == "GET" )
         {
            httpContext.Session[CallerKey] = httpContext.Request.UrlReferrer?.ToString( ) ?? "";
         }
         string query = httpContext.Request.Url.Query.TrimStart( '?' );
         parms = query.Length == 0 ? parms : Array.ConvertAll( query.Split( ',' ), HttpUtility.UrlDecode );
         initialize( );
         InitializeDynEvents( );
         webExecute( );
      }

      public abstract void initialize( );

      public abstract void webExecute( );

      public virtual void initialize_properties( )
      {
      }

      public virtual void InitializeDynEvents( )
      {
      }

      public virtual bool SupportAjaxEvent( ) => false;

      public virtual void cleanup( )
      {
      }

      /* The URL parameters: the first, then each following one in turn ("" past the last). */
      protected string GetFirstPar( string name )
      {
         nextPar = 0;
         return GetNextPar( );
      }

      protected string GetNextPar( ) => nextPar < parms.Length ? parms[nextPar++] : "";

      protected string cgiGet( string name ) => context.HttpContext.Request.Form[name] ?? "";

      /* The component is served as a page, never created by another component in the same request. */
      protected bool GetJustCreated( ) => false;

      protected void AssignAttri( string prefix, bool grid, string name, object value )
      {
      }

      protected void AssignProp( string prefix, bool grid, string control, string property, string value, bool send )
      {
      }

      protected void setEventMetadata( string eventName, string metadata )
      {
         string before;
         eventMetadata[eventName] = ( eventMetadata.TryGetValue( eventName, out before ) ? before : "" ) + metadata;
      }

      protected void ajax_req_read_hidden_sdt( string json, GxUserType sdt ) => sdt.FromJSonString( json );

      protected string Decrypt64( string value, string key ) => Crypto.Decrypt64( value, key );

      /* Only single-page-app requests switch the script output; this stand-in serves none. */
      protected void disableJsOutput( )
      {
      }

      protected void enableJsOutput( )
      {
      }

      /* The page, or the return to the caller when the form asked for it and has one. */
      protected void flushBuffer( )
      {
         HttpResponse response = context.HttpContext.Response;
         string caller = context.HttpContext.Session[CallerKey] as string;
         if ( context.nUserReturn == 1 && !string.IsNullOrEmpty( caller ) )
         {
            response.Redirect( caller, false );
         }
         else
         {
            response.ContentType = "text/html; charset=utf-8";
            response.Write( context.Output.ToString( ) );
         }
         context.Output.Clear( );
      }
   }
}
