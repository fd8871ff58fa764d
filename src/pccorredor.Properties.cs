/*
 * Prepares the initial client-side state of a record-editing web component, declares which values
 * travel with each of its ajax events, and releases its resources when it finishes.
 * initialize_properties and init_web_controls set default enabled and visible flags, click
 * handlers, panel appearance and checkbox settings. These all share the prefix in sPrefix and the
 * current mode in Gx_mode. The mode helpers test Gx_mode against four fixed codes.
 * InitializeDynEvents names the handler for each event and the fields sent in and returned.
 * cleanup flushes output before closing the cursor and, for the main object only, the connections.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web;
using System.Web.Services;
namespace GeneXus.Programs
{
   public partial class pccorredor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the theme only when sPrefix is empty. For SPA requests with an empty prefix it turns
      /// script output off before the assignments and back on at the end, so that the bulk of
      /// default values set here is not written out as script during that request.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("WorkWithPlusTheme");
         }
         if ( StringUtil.Len( sPrefix) == 0 && context.isSpaRequest() )
         {
            disableJsOutput();
         }
         // Runs first, so the values assigned after it override anything it sets for the same
         // members.
         init_default_properties( ) ;
         // Each field editor starts enabled with an empty click script. A few editors, such as the
         // full name, other systems and token fields, only get Enabled set and have no Jsonclick
         // assignment here.
         edtPCCorredorId_Jsonclick = "";
         edtPCCorredorId_Enabled = 1;
         edtCorredorCodIdentificador_Jsonclick = "";
         edtCorredorCodIdentificador_Enabled = 1;
         edtCorredorCodigo_Jsonclick = "";
         edtCorredorCodigo_Enabled = 1;
         edtCorredorNombreCompleto_Enabled = 1;
         edtCorredorVigenciaDesde_Jsonclick = "";
         edtCorredorVigenciaDesde_Enabled = 1;
         edtCorredorVigenciaHasta_Jsonclick = "";
         edtCorredorVigenciaHasta_Enabled = 1;
         chkCorredorActivo.Enabled = 1;
         edtCorredorFechaHoraRegistro_Jsonclick = "";
         edtCorredorFechaHoraRegistro_Enabled = 1;
         edtCorredorCantidadAcceso_Jsonclick = "";
         edtCorredorCantidadAcceso_Enabled = 1;
         edtCorredorUltimoAcceso_Jsonclick = "";
         edtCorredorUltimoAcceso_Enabled = 1;
         chkCorredorAceptacionConvenio.Enabled = 1;
         edtCorredorFechaAceptacionConvenio_Jsonclick = "";
         edtCorredorFechaAceptacionConvenio_Enabled = 1;
         edtCorredorOtrosSistemas_Enabled = 1;
         edtCorredorToken_Enabled = 1;
         edtCorredorFechaEnvioBienvenida_Jsonclick = "";
         edtCorredorFechaEnvioBienvenida_Enabled = 1;
         chkCorredorEnvioBienvenida.Enabled = 1;
         edtCorredorCorreoContacto_Jsonclick = "";
         edtCorredorCorreoContacto_Enabled = 1;
         // Enter and cancel start visible, and enter also starts enabled. Delete starts visible
         // but disabled (Enabled 0), so it is off by default until other code turns it on.
         bttBtntrn_enter_Visible = 1;
         bttBtntrn_enter_Enabled = 1;
         bttBtntrn_cancel_Visible = 1;
         bttBtntrn_delete_Visible = 1;
         bttBtntrn_delete_Enabled = 0;
         // Card panel defaults: full width with automatic height, no collapse icon, and it cannot
         // be collapsed, so the attribute table always stays open.
         Dvpanel_tableattributes_Width = "100%";
         Dvpanel_tableattributes_Cls = "PanelCard_GrayTitle";
         Dvpanel_tableattributes_Title = "Información General";
         Dvpanel_tableattributes_Iconposition = "Right";
         Dvpanel_tableattributes_Showcollapseicon = false;
         Dvpanel_tableattributes_Collapsed = false;
         Dvpanel_tableattributes_Collapsible = false;
         Dvpanel_tableattributes_Autoscroll = false;
         Dvpanel_tableattributes_Autoheight = true;
         Dvpanel_tableattributes_Autowidth = false;
         context.GX_msglist.DisplayMode = 1;
         // This condition must stay identical to the one that disabled script output above. If the
         // two differed, output could be left switched off for the rest of an SPA request.
         if ( StringUtil.Len( sPrefix) == 0 && context.isSpaRequest() )
         {
            enableJsOutput();
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Sets up the three checkboxes the same way: a form field name, empty web tags and caption,
      /// and a CheckedValue of the string "false". The empty caption is also sent to the client
      /// through AssignProp under the TitleCaption property.
      /// </summary>
      protected void init_web_controls( )
      {
         chkCorredorActivo.Name = "CORREDORACTIVO";
         chkCorredorActivo.WebTags = "";
         chkCorredorActivo.Caption = "";
         AssignProp(sPrefix, false, chkCorredorActivo_Internalname, "TitleCaption", chkCorredorActivo.Caption, true);
         chkCorredorActivo.CheckedValue = "false";
         chkCorredorAceptacionConvenio.Name = "CORREDORACEPTACIONCONVENIO";
         chkCorredorAceptacionConvenio.WebTags = "";
         chkCorredorAceptacionConvenio.Caption = "";
         AssignProp(sPrefix, false, chkCorredorAceptacionConvenio_Internalname, "TitleCaption", chkCorredorAceptacionConvenio.Caption, true);
         chkCorredorAceptacionConvenio.CheckedValue = "false";
         chkCorredorEnvioBienvenida.Name = "CORREDORENVIOBIENVENIDA";
         chkCorredorEnvioBienvenida.WebTags = "";
         chkCorredorEnvioBienvenida.Caption = "";
         AssignProp(sPrefix, false, chkCorredorEnvioBienvenida_Internalname, "TitleCaption", chkCorredorEnvioBienvenida.Caption, true);
         chkCorredorEnvioBienvenida.CheckedValue = "false";
         // When the welcome-sent flag is false, it is set to false again and its null indicator
         // n223 is cleared, so the attribute counts as holding a value rather than null.
         // AssignAttri then pushes it to the client. A true value is left as it is.
         if ( ! A223CorredorEnvioBienvenida )
         {
            A223CorredorEnvioBienvenida = false;
            n223CorredorEnvioBienvenida = false;
            AssignAttri(sPrefix, false, "A223CorredorEnvioBienvenida", A223CorredorEnvioBienvenida);
         }
      }

      /// <summary>
      /// Each helper returns true only when Gx_mode equals its code. Gx_mode is the same value that
      /// event metadata sends as vMODE, so the mode chosen on the client drives these checks.
      /// </summary>
      protected bool IsIns( )
      {
         return ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? true : false ) ;
      }

      protected bool IsDlt( )
      {
         return ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ? true : false ) ;
      }

      protected bool IsUpd( )
      {
         return ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ? true : false ) ;
      }

      protected bool IsDsp( )
      {
         return ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ? true : false ) ;
      }

      /// <summary>
      /// Returning true lets the events declared below be handled through ajax calls.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override void InitializeDynEvents( )
      {
         // Each event is registered by two calls. The first string opens the object with the
         // handler and its input parameters. The second begins with a comma and adds the output
         // parameters before closing the brace. The pair must stay together and in this order to
         // form one definition. ENTER posts the whole form and sends the mode and vPCCORREDORID,
         // with picture ZZZZZZZZZ9 for the numeric id.
         setEventMetadata("ENTER","{handler:'componentprocess',iparms:[{postForm:true},{sPrefix:true},{sSFPrefix:true},{sCompEvt:true},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'AV7PCCorredorId',fld:'vPCCORREDORID',pic:'ZZZZZZZZZ9'},{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]");
         setEventMetadata("ENTER",",oparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]}");
         // REFRESH sends vDETAILWCINFO marked hsh:true, along with the mode and the type
         // attribute. Like every event here, it sends and returns the three checkbox values, so
         // their state survives each round trip.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV13DetailWCInfo',fld:'vDETAILWCINFO',pic:'',hsh:true},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A325CorredorTipo',fld:'CORREDORTIPO',pic:''},{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]}");
         // After a transaction, handler E13032 receives the mode, the record id and the detail
         // info, and returns the detail info again as an output.
         setEventMetadata("AFTER TRN","{handler:'E13032',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A31PCCorredorId',fld:'PCCORREDORID',pic:'ZZZZZZZZZ9'},{av:'AV13DetailWCInfo',fld:'vDETAILWCINFO',pic:'',hsh:true},{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'AV13DetailWCInfo',fld:'vDETAILWCINFO',pic:'',hsh:true},{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]}");
         // The cancel action sends and gets back the detail info and the three checkbox values,
         // but not the mode or the id.
         setEventMetadata("'CANCEL'","{handler:'E11035',iparms:[{av:'AV13DetailWCInfo',fld:'vDETAILWCINFO',pic:'',hsh:true},{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]");
         setEventMetadata("'CANCEL'",",oparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]}");
         // Field-level validation events, one for the id, each date and the contact email. Their
         // inputs and outputs are only the three checkbox values; the field being validated is not
         // listed here.
         setEventMetadata("VALID_PCCORREDORID","{handler:'Valid_Pccorredorid',iparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]");
         setEventMetadata("VALID_PCCORREDORID",",oparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]}");
         setEventMetadata("VALID_CORREDORVIGENCIADESDE","{handler:'Valid_Corredorvigenciadesde',iparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]");
         setEventMetadata("VALID_CORREDORVIGENCIADESDE",",oparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]}");
         setEventMetadata("VALID_CORREDORVIGENCIAHASTA","{handler:'Valid_Corredorvigenciahasta',iparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]");
         setEventMetadata("VALID_CORREDORVIGENCIAHASTA",",oparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]}");
         setEventMetadata("VALID_CORREDORFECHAHORAREGISTRO","{handler:'Valid_Corredorfechahoraregistro',iparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]");
         setEventMetadata("VALID_CORREDORFECHAHORAREGISTRO",",oparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]}");
         setEventMetadata("VALID_CORREDORULTIMOACCESO","{handler:'Valid_Corredorultimoacceso',iparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]");
         setEventMetadata("VALID_CORREDORULTIMOACCESO",",oparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]}");
         setEventMetadata("VALID_CORREDORFECHAACEPTACIONCONVENIO","{handler:'Valid_Corredorfechaaceptacionconvenio',iparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]");
         setEventMetadata("VALID_CORREDORFECHAACEPTACIONCONVENIO",",oparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]}");
         setEventMetadata("VALID_CORREDORFECHAENVIOBIENVENIDA","{handler:'Valid_Corredorfechaenviobienvenida',iparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]");
         setEventMetadata("VALID_CORREDORFECHAENVIOBIENVENIDA",",oparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]}");
         setEventMetadata("VALID_CORREDORCORREOCONTACTO","{handler:'Valid_Corredorcorreocontacto',iparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]");
         setEventMetadata("VALID_CORREDORCORREOCONTACTO",",oparms:[{av:'A29CorredorActivo',fld:'CORREDORACTIVO',pic:''},{av:'A203CorredorAceptacionConvenio',fld:'CORREDORACEPTACIONCONVENIO',pic:''},{av:'A223CorredorEnvioBienvenida',fld:'CORREDORENVIOBIENVENIDA',pic:''}]}");
      }

      /// <summary>
      /// Buffered output is flushed before any data resources are closed. Open cursors are closed
      /// every time, but connections are closed only when IsMain is true. When this runs as a
      /// nested component, the connections stay open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes only cursor 1 of pr_default. Any other cursor opened on pr_default is not closed
      /// here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }

   } ;
}
