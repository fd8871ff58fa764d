/*
 * Shows and edits one record keyed by PCCorredorId in a web component, opened in a mode passed on
 * the URL. webExecute reads the mode and key, derives GXKey from the session cookie, and lets
 * standaloneStartupServer load the request. If no error was raised, it runs the posted event
 * through UserMain and then writes the page with Draw. Draw first calls standaloneModal, so each
 * control's enabled flag follows the mode. It then writes the fields and buttons under the event
 * names UserMain dispatches on. It ends with SendCloseFormHiddens, which writes the saved Z
 * values, the state fields and a hash keyed by GXKey that the next post is checked against.
 */
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class pccorredor : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// The page entry. The first URL parameter is the mode, or "viewer", and the next one the key;
      /// a viewer request reads its key in standaloneStartupServer. The posted event runs after the
      /// startup, and the form is drawn unless the request was refused.
      /// </summary>
      public override void webExecute( )
      {
         // This must come first: standaloneModal sets Enabled on the three checkboxes it creates,
         // and Draw renders them, so both would fail on null objects without it.
         createObjects();
         initialize_properties( ) ;
         // Only the exact string "viewer" skips the branch below; any other first parameter, an
         // empty one included, is taken as the mode.
         gxfirstwebparm = GetFirstPar( "Mode");
         gxfirstwebparm_bkp = gxfirstwebparm;
         if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
         {
            Gx_mode = gxfirstwebparm;
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            // The second URL parameter is parsed as a number, e.g. "42" gives 42 in both
            // AV7PCCorredorId and A31PCCorredorId, and LTrimStr with 10 digits and 0 decimals
            // writes it back as "42".
            AV7PCCorredorId = (long)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri(sPrefix, false, "AV7PCCorredorId", StringUtil.LTrimStr( (decimal)(AV7PCCorredorId), 10, 0));
            // A post reads the key from its field instead.
            A31PCCorredorId = AV7PCCorredorId;
            AssignAttri(sPrefix, false, "A31PCCorredorId", StringUtil.LTrimStr( (decimal)(A31PCCorredorId), 10, 0));
         }
         // These copies keep the mode and key as the request gave them, before any event can
         // change Gx_mode or AV7PCCorredorId; SendCloseFormHiddens writes them into the page as
         // wcpOGx_mode and wcpOAV7PCCorredorId.
         wcpOGx_mode = Gx_mode;
         wcpOAV7PCCorredorId = AV7PCCorredorId;
         // GXKey is the key for the hash that SendCloseFormHiddens writes, so each drawn page's
         // hash is bound to the GX_SESSION_ID cookie of the request that drew it.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         init_web_controls( ) ;
         standaloneStartupServer( ) ;
         // A nonzero GxWebError skips both the event and the drawing, but cleanup below still runs
         // in either case.
         if ( GxWebError == 0 )
         {
            UserMain( ) ;
            Draw( ) ;
         }
         cleanup( ) ;
      }

      protected void createObjects( )
      {
         // There is one checkbox object for each boolean attribute shown on the form:
         // A29CorredorActivo, A203CorredorAceptacionConvenio and A223CorredorEnvioBienvenida.
         chkCorredorActivo = new GXCheckbox();
         chkCorredorAceptacionConvenio = new GXCheckbox();
         chkCorredorEnvioBienvenida = new GXCheckbox();
      }

      protected void init_default_properties( )
      {
         // Each internal name is sPrefix followed by a fixed upper-case id, e.g. with sPrefix "W1"
         // the key field becomes "W1PCCORREDORID"; Draw writes the controls under these names, and
         // UserMain's VALID_ event names repeat the same ids without the prefix.
         edtPCCorredorId_Internalname = sPrefix+"PCCORREDORID";
         edtCorredorCodIdentificador_Internalname = sPrefix+"CORREDORCODIDENTIFICADOR";
         edtCorredorCodigo_Internalname = sPrefix+"CORREDORCODIGO";
         edtCorredorNombreCompleto_Internalname = sPrefix+"CORREDORNOMBRECOMPLETO";
         edtCorredorVigenciaDesde_Internalname = sPrefix+"CORREDORVIGENCIADESDE";
         edtCorredorVigenciaHasta_Internalname = sPrefix+"CORREDORVIGENCIAHASTA";
         chkCorredorActivo_Internalname = sPrefix+"CORREDORACTIVO";
         edtCorredorFechaHoraRegistro_Internalname = sPrefix+"CORREDORFECHAHORAREGISTRO";
         edtCorredorCantidadAcceso_Internalname = sPrefix+"CORREDORCANTIDADACCESO";
         edtCorredorUltimoAcceso_Internalname = sPrefix+"CORREDORULTIMOACCESO";
         chkCorredorAceptacionConvenio_Internalname = sPrefix+"CORREDORACEPTACIONCONVENIO";
         edtCorredorFechaAceptacionConvenio_Internalname = sPrefix+"CORREDORFECHAACEPTACIONCONVENIO";
         edtCorredorOtrosSistemas_Internalname = sPrefix+"CORREDOROTROSSISTEMAS";
         edtCorredorToken_Internalname = sPrefix+"CORREDORTOKEN";
         edtCorredorFechaEnvioBienvenida_Internalname = sPrefix+"CORREDORFECHAENVIOBIENVENIDA";
         chkCorredorEnvioBienvenida_Internalname = sPrefix+"CORREDORENVIOBIENVENIDA";
         edtCorredorCorreoContacto_Internalname = sPrefix+"CORREDORCORREOCONTACTO";
         Dvpanel_tableattributes_Internalname = sPrefix+"DVPANEL_TABLEATTRIBUTES";
         bttBtntrn_enter_Internalname = sPrefix+"BTNTRN_ENTER";
         bttBtntrn_cancel_Internalname = sPrefix+"BTNTRN_CANCEL";
         bttBtntrn_delete_Internalname = sPrefix+"BTNTRN_DELETE";
         // Draw writes this caption as the page title.
         Form.Caption = "PCCorredor";
      }

      protected void assign_properties_default( )
      {
      }

      protected void standaloneNotModal( )
      {
         // Both values reach the page in SendCloseFormHiddens as vGXBSCREEN, written as one digit,
         // and vPGMNAME.
         Gx_BScreen = 0;
         AV15Pgmname = "PCCorredor";
      }

      /// <summary>
      /// Confirm is off in display mode and Delete works only on a stored row; display and delete
      /// modes show every attribute read-only.
      /// </summary>
      protected void standaloneModal( )
      {
         // Traced by mode: in display mode Enter is 0, Delete 0 and the fields 0; in delete mode
         // Enter is 1, Delete 1 and the fields 0; in update mode all three are 1; in a mode that
         // is none of these, Enter and the fields are 1 and Delete is 0.
         bttBtntrn_enter_Enabled = (IsDsp( ) ? 0 : 1);
         bttBtntrn_delete_Enabled = ((IsUpd( ) || IsDlt( )) ? 1 : 0);
         // Every other field copies this one flag, the checkboxes included, so changing it
         // switches the whole form; the key field itself stays editable in update mode.
         edtPCCorredorId_Enabled = ((IsDsp( ) || IsDlt( )) ? 0 : 1);
         edtCorredorCodIdentificador_Enabled = edtPCCorredorId_Enabled;
         edtCorredorCodigo_Enabled = edtPCCorredorId_Enabled;
         edtCorredorNombreCompleto_Enabled = edtPCCorredorId_Enabled;
         edtCorredorVigenciaDesde_Enabled = edtPCCorredorId_Enabled;
         edtCorredorVigenciaHasta_Enabled = edtPCCorredorId_Enabled;
         chkCorredorActivo.Enabled = edtPCCorredorId_Enabled;
         edtCorredorFechaHoraRegistro_Enabled = edtPCCorredorId_Enabled;
         edtCorredorCantidadAcceso_Enabled = edtPCCorredorId_Enabled;
         edtCorredorUltimoAcceso_Enabled = edtPCCorredorId_Enabled;
         chkCorredorAceptacionConvenio.Enabled = edtPCCorredorId_Enabled;
         edtCorredorFechaAceptacionConvenio_Enabled = edtPCCorredorId_Enabled;
         edtCorredorOtrosSistemas_Enabled = edtPCCorredorId_Enabled;
         edtCorredorToken_Enabled = edtPCCorredorId_Enabled;
         edtCorredorFechaEnvioBienvenida_Enabled = edtPCCorredorId_Enabled;
         chkCorredorEnvioBienvenida.Enabled = edtPCCorredorId_Enabled;
         edtCorredorCorreoContacto_Enabled = edtPCCorredorId_Enabled;
      }

      protected void disable_std_buttons( )
      {
         // Only Enter and Delete are hidden here, and Cancel keeps its own visibility flag; Draw
         // passes these flags to gx_button_ctrl, so the buttons are hidden only if this runs
         // before Draw.
         bttBtntrn_enter_Visible = 0;
         bttBtntrn_delete_Visible = 0;
      }

      /// <summary>
      /// Runs the posted event. REFRESH, like no event, only draws the form again.
      /// </summary>
      protected void UserMain( )
      {
         // Matching is by exact string, so case and quotes count: "'CANCEL'", with its single
         // quotes, is the event name Draw gives the Cancel button, while "ENTER" and "DELETE"
         // carry none. An event that matches no branch does nothing.
         sEvt = sXEvt;
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            btn_enter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
         {
            btn_delete( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "'CANCEL'") == 0 )
         {
            /* Execute user event: 'Cancel' */
            E11035 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
         {
            btn_next( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
         {
            btn_previous( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "VALID_PCCORREDORID") == 0 )
         {
            // Each VALID_ name is the event Draw attaches to one edit field; fields drawn with an
            // empty event name, such as CorredorCodigo or CorredorToken, raise no validation event
            // here.
            Valid_Pccorredorid( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "VALID_CORREDORVIGENCIADESDE") == 0 )
         {
            Valid_Corredorvigenciadesde( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "VALID_CORREDORVIGENCIAHASTA") == 0 )
         {
            Valid_Corredorvigenciahasta( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "VALID_CORREDORFECHAHORAREGISTRO") == 0 )
         {
            Valid_Corredorfechahoraregistro( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "VALID_CORREDORULTIMOACCESO") == 0 )
         {
            Valid_Corredorultimoacceso( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "VALID_CORREDORFECHAACEPTACIONCONVENIO") == 0 )
         {
            Valid_Corredorfechaaceptacionconvenio( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "VALID_CORREDORFECHAENVIOBIENVENIDA") == 0 )
         {
            Valid_Corredorfechaenviobienvenida( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "VALID_CORREDORCORREOCONTACTO") == 0 )
         {
            Valid_Corredorcorreocontacto( ) ;
         }
      }

      /// <summary>
      /// The body is empty, so this routine changes no state.
      /// </summary>
      protected void E12032( )
      {
         /* Start Routine */
      }

      /// <summary>
      /// After a save the form returns to its caller; the runtime shows the messages instead when
      /// the form was opened with no caller.
      /// </summary>
      protected void E13032( )
      {
         /* After Trn Routine */
         context.nUserReturn = 1;
      }

      /// <summary>
      /// Cancel sets the same return flag as E13032 and nothing else, so it writes no record; Draw
      /// still runs afterward in webExecute.
      /// </summary>
      protected void E11035( )
      {
         /* 'Cancel' Routine */
         context.nUserReturn = 1;
      }

      protected void Draw( )
      {
         // This runs here and not in UserMain, so the enabled flags follow Gx_mode as it stands
         // after the posted event has run.
         standaloneModal( ) ;
         context.WriteHtmlText( "<!DOCTYPE html><html><head><meta charset=\"utf-8\"/><title>"+Form.Caption+"</title></head>") ;
         context.WriteHtmlText( "<body class=\""+context.Theme+"\"><form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\">") ;
         // Unlike every other hidden field on the page, _EventName is written empty and without
         // sPrefix.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_msg_list( context);
         // Cls and Title are set before Render so the panel is drawn with them;
         // SendCloseFormHiddens also writes both into hidden fields.
         ucDvpanel_tableattributes.SetProperty("Cls", Dvpanel_tableattributes_Cls);
         ucDvpanel_tableattributes.SetProperty("Title", Dvpanel_tableattributes_Title);
         ucDvpanel_tableattributes.Render(context, "DVPanel", Dvpanel_tableattributes_Internalname, sPrefix+"DVPANEL_TABLEATTRIBUTESContainer");
         // The key is shown with up to 10 digits and no decimals. The last argument is the event
         // raised when the field is validated, and it matches VALID_PCCORREDORID in UserMain.
         GxWebStd.gx_single_line_edit( context, edtPCCorredorId_Internalname, "PCCorredor Id", StringUtil.LTrimStr( (decimal)(A31PCCorredorId), 10, 0), edtPCCorredorId_Enabled, "VALID_PCCORREDORID");
         GxWebStd.gx_single_line_edit( context, edtCorredorCodIdentificador_Internalname, "Corredor Cod Identificador", A24CorredorCodIdentificador, edtCorredorCodIdentificador_Enabled, "");
         GxWebStd.gx_single_line_edit( context, edtCorredorCodigo_Internalname, "Corredor Codigo", A25CorredorCodigo, edtCorredorCodigo_Enabled, "");
         GxWebStd.gx_single_line_edit( context, edtCorredorNombreCompleto_Internalname, "Corredor Nombre Completo", A26CorredorNombreCompleto, edtCorredorNombreCompleto_Enabled, "");
         // The visible dates use the picture "99/99/99", while SendCloseFormHiddens writes the
         // saved copies with "99/99/9999".
         GxWebStd.gx_single_line_edit( context, edtCorredorVigenciaDesde_Internalname, "Corredor Vigencia Desde", context.localUtil.Format(A27CorredorVigenciaDesde, "99/99/99"), edtCorredorVigenciaDesde_Enabled, "VALID_CORREDORVIGENCIADESDE");
         GxWebStd.gx_single_line_edit( context, edtCorredorVigenciaHasta_Internalname, "Corredor Vigencia Hasta", context.localUtil.Format(A28CorredorVigenciaHasta, "99/99/99"), edtCorredorVigenciaHasta_Enabled, "VALID_CORREDORVIGENCIAHASTA");
         // The checkbox takes the boolean attribute directly; its enabled state comes from the
         // GXCheckbox object that standaloneModal sets, not from an int flag.
         GxWebStd.gx_checkbox_ctrl( context, chkCorredorActivo, chkCorredorActivo_Internalname, "Corredor Activo", A29CorredorActivo);
         // Date-times are formatted with the same TToC arguments here and in the saved Z copies,
         // so displayed and hidden values use one layout.
         GxWebStd.gx_single_line_edit( context, edtCorredorFechaHoraRegistro_Internalname, "Corredor Fecha Hora Registro", context.localUtil.TToC( A30CorredorFechaHoraRegistro, 10, 12, 0, 3, "/", ":", " "), edtCorredorFechaHoraRegistro_Enabled, "VALID_CORREDORFECHAHORAREGISTRO");
         // The access count is shown with up to 8 digits, the same width used for its saved copy.
         GxWebStd.gx_single_line_edit( context, edtCorredorCantidadAcceso_Internalname, "Corredor Cantidad Acceso", StringUtil.LTrimStr( (decimal)(A164CorredorCantidadAcceso), 8, 0), edtCorredorCantidadAcceso_Enabled, "");
         GxWebStd.gx_single_line_edit( context, edtCorredorUltimoAcceso_Internalname, "Corredor Ultimo Acceso", context.localUtil.TToC( A165CorredorUltimoAcceso, 10, 12, 0, 3, "/", ":", " "), edtCorredorUltimoAcceso_Enabled, "VALID_CORREDORULTIMOACCESO");
         GxWebStd.gx_checkbox_ctrl( context, chkCorredorAceptacionConvenio, chkCorredorAceptacionConvenio_Internalname, "Corredor Aceptacion Convenio", A203CorredorAceptacionConvenio);
         GxWebStd.gx_single_line_edit( context, edtCorredorFechaAceptacionConvenio_Internalname, "Corredor Fecha Aceptacion Convenio", context.localUtil.TToC( A204CorredorFechaAceptacionConvenio, 10, 12, 0, 3, "/", ":", " "), edtCorredorFechaAceptacionConvenio_Enabled, "VALID_CORREDORFECHAACEPTACIONCONVENIO");
         GxWebStd.gx_single_line_edit( context, edtCorredorOtrosSistemas_Internalname, "Corredor Otros Sistemas", A220CorredorOtrosSistemas, edtCorredorOtrosSistemas_Enabled, "");
         GxWebStd.gx_single_line_edit( context, edtCorredorToken_Internalname, "Corredor Token", A221CorredorToken, edtCorredorToken_Enabled, "");
         GxWebStd.gx_single_line_edit( context, edtCorredorFechaEnvioBienvenida_Internalname, "Corredor Fecha Envio Bienvenida", context.localUtil.TToC( A222CorredorFechaEnvioBienvenida, 10, 12, 0, 3, "/", ":", " "), edtCorredorFechaEnvioBienvenida_Enabled, "VALID_CORREDORFECHAENVIOBIENVENIDA");
         GxWebStd.gx_checkbox_ctrl( context, chkCorredorEnvioBienvenida, chkCorredorEnvioBienvenida_Internalname, "Corredor Envio Bienvenida", A223CorredorEnvioBienvenida);
         GxWebStd.gx_single_line_edit( context, edtCorredorCorreoContacto_Internalname, "Corredor Correo Contacto", A224CorredorCorreoContacto, edtCorredorCorreoContacto_Enabled, "VALID_CORREDORCORREOCONTACTO");
         context.WriteHtmlText( "</div>") ;
         // Enter and Delete take both their Visible and Enabled flags; Cancel is always passed
         // enabled as 1, so only its visibility flag can hide it.
         GxWebStd.gx_button_ctrl( context, bttBtntrn_enter_Internalname, "Confirmar", "ENTER", bttBtntrn_enter_Visible, bttBtntrn_enter_Enabled);
         GxWebStd.gx_button_ctrl( context, bttBtntrn_cancel_Internalname, "Cancelar", "'CANCEL'", bttBtntrn_cancel_Visible, 1);
         GxWebStd.gx_button_ctrl( context, bttBtntrn_delete_Internalname, "Eliminar", "DELETE", bttBtntrn_delete_Visible, bttBtntrn_delete_Enabled);
         // The hidden fields must be written before the form is closed, or they would not be
         // posted with it.
         SendCloseFormHiddens( ) ;
         context.WriteHtmlText( "</form></body></html>") ;
      }

      /// <summary>
      /// The values the next post reads back, and the hash of the values the user cannot edit,
      /// built the same way standaloneStartupServer checks it.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, sPrefix+"Z31PCCorredorId", StringUtil.LTrimStr( (decimal)(Z31PCCorredorId), 10, 0));
         // The Z values, like A325CorredorTipo further down, have no visible input, so these
         // hidden fields are the only way they return to the server on the next post.
         GxWebStd.gx_hidden_field( context, sPrefix+"Z24CorredorCodIdentificador", Z24CorredorCodIdentificador);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z25CorredorCodigo", Z25CorredorCodigo);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z26CorredorNombreCompleto", Z26CorredorNombreCompleto);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z27CorredorVigenciaDesde", context.localUtil.Format(Z27CorredorVigenciaDesde, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z28CorredorVigenciaHasta", context.localUtil.Format(Z28CorredorVigenciaHasta, "99/99/9999"));
         // Booleans go out through BoolToStr, and date-times use the same TToC layout that Draw
         // uses.
         GxWebStd.gx_hidden_field( context, sPrefix+"Z29CorredorActivo", StringUtil.BoolToStr( Z29CorredorActivo));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z30CorredorFechaHoraRegistro", context.localUtil.TToC( Z30CorredorFechaHoraRegistro, 10, 12, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z164CorredorCantidadAcceso", StringUtil.LTrimStr( (decimal)(Z164CorredorCantidadAcceso), 8, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z165CorredorUltimoAcceso", context.localUtil.TToC( Z165CorredorUltimoAcceso, 10, 12, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z203CorredorAceptacionConvenio", StringUtil.BoolToStr( Z203CorredorAceptacionConvenio));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z204CorredorFechaAceptacionConvenio", context.localUtil.TToC( Z204CorredorFechaAceptacionConvenio, 10, 12, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z221CorredorToken", Z221CorredorToken);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z222CorredorFechaEnvioBienvenida", context.localUtil.TToC( Z222CorredorFechaEnvioBienvenida, 10, 12, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z223CorredorEnvioBienvenida", StringUtil.BoolToStr( Z223CorredorEnvioBienvenida));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z224CorredorCorreoContacto", Z224CorredorCorreoContacto);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z325CorredorTipo", Z325CorredorTipo);
         // IsConfirmed and IsModified are written with up to 4 digits and no decimals.
         GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrimStr( (decimal)(IsModified), 4, 0));
         // Gx_mode is also hashed below, so a post whose Mode value differs from the drawn one
         // yields a different hash.
         GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
         // These hold the mode and key as webExecute took them from the request, not as they stand
         // after the event.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV7PCCorredorId", StringUtil.LTrimStr( (decimal)(wcpOAV7PCCorredorId), 10, 0));
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, sPrefix+"vPCCORREDORID", StringUtil.LTrimStr( (decimal)(AV7PCCorredorId), 10, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXBSCREEN", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"CORREDORTIPO", A325CorredorTipo);
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV15Pgmname));
         // The detail info object is sent as its JSON string.
         GxWebStd.gx_hidden_field( context, sPrefix+"vDETAILWCINFO", AV13DetailWCInfo.ToJSonString());
         // These fields restate the panel's settings in the page; booleans use BoolToStr, and
         // Gxcontroltype is written with up to 9 digits.
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TABLEATTRIBUTES_Objectcall", Dvpanel_tableattributes_Objectcall);
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TABLEATTRIBUTES_Class", Dvpanel_tableattributes_Class);
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TABLEATTRIBUTES_Enabled", StringUtil.BoolToStr( Dvpanel_tableattributes_Enabled));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TABLEATTRIBUTES_Width", Dvpanel_tableattributes_Width);
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TABLEATTRIBUTES_Height", Dvpanel_tableattributes_Height);
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TABLEATTRIBUTES_Autowidth", StringUtil.BoolToStr( Dvpanel_tableattributes_Autowidth));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TABLEATTRIBUTES_Autoheight", StringUtil.BoolToStr( Dvpanel_tableattributes_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TABLEATTRIBUTES_Cls", Dvpanel_tableattributes_Cls);
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TABLEATTRIBUTES_Showheader", StringUtil.BoolToStr( Dvpanel_tableattributes_Showheader));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TABLEATTRIBUTES_Title", Dvpanel_tableattributes_Title);
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TABLEATTRIBUTES_Collapsible", StringUtil.BoolToStr( Dvpanel_tableattributes_Collapsible));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TABLEATTRIBUTES_Collapsed", StringUtil.BoolToStr( Dvpanel_tableattributes_Collapsed));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TABLEATTRIBUTES_Showcollapseicon", StringUtil.BoolToStr( Dvpanel_tableattributes_Showcollapseicon));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TABLEATTRIBUTES_Iconposition", Dvpanel_tableattributes_Iconposition);
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TABLEATTRIBUTES_Autoscroll", StringUtil.BoolToStr( Dvpanel_tableattributes_Autoscroll));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TABLEATTRIBUTES_Visible", StringUtil.BoolToStr( Dvpanel_tableattributes_Visible));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TABLEATTRIBUTES_Gxcontroltype", StringUtil.LTrimStr( (decimal)(Dvpanel_tableattributes_Gxcontroltype), 9, 0));
         // A new collection is built on each call, so entries from an earlier draw cannot remain
         // in the hash input.
         forbiddenHiddens = new GXProperties();
         // The salt includes sPrefix, so two component instances with different prefixes produce
         // different hashes even for equal values.
         forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"PCCorredor");
         // Gx_mode is formatted with the "@!" picture and RTrim'd, and CorredorTipo with an empty
         // picture; the check on post must build the same string the same way, or a correct post
         // is refused.
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("CorredorTipo", StringUtil.RTrim( context.localUtil.Format( A325CorredorTipo, "")));
         // The hash covers forbiddenHiddens.ToString() and is keyed by GXKey, so changing Mode,
         // CORREDORTIPO or the session cookie gives a different value.
         GxWebStd.gx_hidden_field( context, sPrefix+"hsh", GXUtil.GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      private short nDoneStart ;
      private short AnyError ;
      /// <summary>
      /// Any nonzero value, set during standaloneStartupServer, makes webExecute skip both UserMain
      /// and Draw.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// These two flags travel to the page and back as hidden fields of up to 4 digits.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// This is set to 0 in standaloneNotModal and sent as the single-digit vGXBSCREEN field.
      /// </summary>
      private short Gx_BScreen ;
      private short RcdFound5 ;
      private short nKeyPressed ;
      private short nIsDirty_5 ;
      private short trnEnded ;
      /// <summary>
      /// This holds 1 or 0 as set by standaloneModal; every other field's enabled flag is copied
      /// from it.
      /// </summary>
      private int edtPCCorredorId_Enabled ;
      private int edtCorredorCodIdentificador_Enabled ;
      private int edtCorredorCodigo_Enabled ;
      private int edtCorredorNombreCompleto_Enabled ;
      private int edtCorredorVigenciaDesde_Enabled ;
      private int edtCorredorVigenciaHasta_Enabled ;
      private int edtCorredorFechaHoraRegistro_Enabled ;
      private int edtCorredorCantidadAcceso_Enabled ;
      private int edtCorredorUltimoAcceso_Enabled ;
      private int edtCorredorFechaAceptacionConvenio_Enabled ;
      private int edtCorredorOtrosSistemas_Enabled ;
      private int edtCorredorToken_Enabled ;
      private int edtCorredorFechaEnvioBienvenida_Enabled ;
      private int edtCorredorCorreoContacto_Enabled ;
      /// <summary>
      /// Draw passes these button flags to gx_button_ctrl; standaloneModal sets the Enabled flags
      /// and disable_std_buttons clears the Visible ones of Enter and Delete.
      /// </summary>
      private int bttBtntrn_enter_Visible ;
      private int bttBtntrn_enter_Enabled ;
      private int bttBtntrn_cancel_Visible ;
      private int bttBtntrn_delete_Visible ;
      private int bttBtntrn_delete_Enabled ;
      private int Dvpanel_tableattributes_Gxcontroltype ;
      private int A164CorredorCantidadAcceso ;
      private int Z164CorredorCantidadAcceso ;
      /// <summary>
      /// This is the key from the URL; webExecute copies it into A31PCCorredorId and
      /// wcpOAV7PCCorredorId, and it is written to the page as vPCCORREDORID.
      /// </summary>
      private long AV7PCCorredorId ;
      private long wcpOAV7PCCorredorId ;
      /// <summary>
      /// A31PCCorredorId is the key shown in the PCCORREDORID field; Z31PCCorredorId is its saved
      /// copy sent as a hidden field.
      /// </summary>
      private long A31PCCorredorId ;
      private long Z31PCCorredorId ;
      /// <summary>
      /// It is put in front of every control internal name and every hidden field name except
      /// _EventName.
      /// </summary>
      private string sPrefix ;
      private string wcpOGx_mode ;
      /// <summary>
      /// This is taken from the first URL parameter; standaloneModal derives every enabled flag
      /// from it, and it is included in the hash.
      /// </summary>
      private string Gx_mode ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// This is decrypted from the GX_SESSION_ID cookie with the server key and used only as the
      /// hash key in SendCloseFormHiddens.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// UserMain copies this into sEvt before matching it against the event names.
      /// </summary>
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GX_FocusControl ;
      private string ClassString ;
      private string StyleString ;
      private string TempTags ;
      private string hsh ;
      private string sMode5 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string sCtrlGx_mode ;
      private string sCtrlAV7PCCorredorId ;
      /// <summary>
      /// This is set to "PCCorredor" in standaloneNotModal and sent as vPGMNAME.
      /// </summary>
      private string AV15Pgmname ;
      private string edtPCCorredorId_Internalname ;
      private string edtPCCorredorId_Jsonclick ;
      private string edtCorredorCodIdentificador_Internalname ;
      private string edtCorredorCodIdentificador_Jsonclick ;
      private string edtCorredorCodigo_Internalname ;
      private string edtCorredorCodigo_Jsonclick ;
      private string edtCorredorNombreCompleto_Internalname ;
      private string edtCorredorVigenciaDesde_Internalname ;
      private string edtCorredorVigenciaDesde_Jsonclick ;
      private string edtCorredorVigenciaHasta_Internalname ;
      private string edtCorredorVigenciaHasta_Jsonclick ;
      private string chkCorredorActivo_Internalname ;
      private string edtCorredorFechaHoraRegistro_Internalname ;
      private string edtCorredorFechaHoraRegistro_Jsonclick ;
      private string edtCorredorCantidadAcceso_Internalname ;
      private string edtCorredorCantidadAcceso_Jsonclick ;
      private string edtCorredorUltimoAcceso_Internalname ;
      private string edtCorredorUltimoAcceso_Jsonclick ;
      private string chkCorredorAceptacionConvenio_Internalname ;
      private string edtCorredorFechaAceptacionConvenio_Internalname ;
      private string edtCorredorFechaAceptacionConvenio_Jsonclick ;
      private string edtCorredorOtrosSistemas_Internalname ;
      private string edtCorredorToken_Internalname ;
      private string edtCorredorFechaEnvioBienvenida_Internalname ;
      private string edtCorredorFechaEnvioBienvenida_Jsonclick ;
      private string chkCorredorEnvioBienvenida_Internalname ;
      private string edtCorredorCorreoContacto_Internalname ;
      private string edtCorredorCorreoContacto_Jsonclick ;
      private string bttBtntrn_enter_Internalname ;
      private string bttBtntrn_enter_Jsonclick ;
      private string bttBtntrn_cancel_Internalname ;
      private string bttBtntrn_cancel_Jsonclick ;
      private string bttBtntrn_delete_Internalname ;
      private string bttBtntrn_delete_Jsonclick ;
      private string Dvpanel_tableattributes_Internalname ;
      private string Dvpanel_tableattributes_Objectcall ;
      private string Dvpanel_tableattributes_Class ;
      private string Dvpanel_tableattributes_Width ;
      private string Dvpanel_tableattributes_Height ;
      private string Dvpanel_tableattributes_Cls ;
      private string Dvpanel_tableattributes_Title ;
      private string Dvpanel_tableattributes_Iconposition ;
      /// <summary>
      /// Each A field holds the value drawn in the form, and its Z twin of the same type is the
      /// saved copy posted back in a hidden field.
      /// </summary>
      private string A24CorredorCodIdentificador ;
      private string Z24CorredorCodIdentificador ;
      private string A25CorredorCodigo ;
      private string Z25CorredorCodigo ;
      private string A26CorredorNombreCompleto ;
      private string Z26CorredorNombreCompleto ;
      private string A220CorredorOtrosSistemas ;
      private string Z220CorredorOtrosSistemas ;
      private string A221CorredorToken ;
      private string Z221CorredorToken ;
      private string A224CorredorCorreoContacto ;
      private string Z224CorredorCorreoContacto ;
      /// <summary>
      /// This has no edit control; it reaches the page only as the CORREDORTIPO hidden field and as
      /// an entry in the hash.
      /// </summary>
      private string A325CorredorTipo ;
      private string Z325CorredorTipo ;
      /// <summary>
      /// Dates such as the validity bounds are shown as "99/99/99", and date-time fields use the
      /// TToC layout.
      /// </summary>
      private DateTime A27CorredorVigenciaDesde ;
      private DateTime Z27CorredorVigenciaDesde ;
      private DateTime A28CorredorVigenciaHasta ;
      private DateTime Z28CorredorVigenciaHasta ;
      private DateTime A30CorredorFechaHoraRegistro ;
      private DateTime Z30CorredorFechaHoraRegistro ;
      private DateTime A165CorredorUltimoAcceso ;
      private DateTime Z165CorredorUltimoAcceso ;
      private DateTime A204CorredorFechaAceptacionConvenio ;
      private DateTime Z204CorredorFechaAceptacionConvenio ;
      private DateTime A222CorredorFechaEnvioBienvenida ;
      private DateTime Z222CorredorFechaEnvioBienvenida ;
      private bool wbErr ;
      private bool Gx_longc ;
      private bool A29CorredorActivo ;
      private bool Z29CorredorActivo ;
      private bool A203CorredorAceptacionConvenio ;
      private bool Z203CorredorAceptacionConvenio ;
      private bool A223CorredorEnvioBienvenida ;
      private bool Z223CorredorEnvioBienvenida ;
      private bool i223CorredorEnvioBienvenida ;
      private bool n24CorredorCodIdentificador ;
      private bool n25CorredorCodigo ;
      private bool n26CorredorNombreCompleto ;
      private bool n27CorredorVigenciaDesde ;
      private bool n28CorredorVigenciaHasta ;
      private bool n29CorredorActivo ;
      private bool n30CorredorFechaHoraRegistro ;
      private bool n164CorredorCantidadAcceso ;
      private bool n165CorredorUltimoAcceso ;
      private bool n203CorredorAceptacionConvenio ;
      private bool n204CorredorFechaAceptacionConvenio ;
      private bool n220CorredorOtrosSistemas ;
      private bool n221CorredorToken ;
      private bool n222CorredorFechaEnvioBienvenida ;
      private bool n223CorredorEnvioBienvenida ;
      private bool n224CorredorCorreoContacto ;
      private bool n325CorredorTipo ;
      private bool Dvpanel_tableattributes_Enabled ;
      private bool Dvpanel_tableattributes_Autowidth ;
      private bool Dvpanel_tableattributes_Autoheight ;
      private bool Dvpanel_tableattributes_Showheader ;
      private bool Dvpanel_tableattributes_Collapsible ;
      private bool Dvpanel_tableattributes_Collapsed ;
      private bool Dvpanel_tableattributes_Showcollapseicon ;
      private bool Dvpanel_tableattributes_Autoscroll ;
      private bool Dvpanel_tableattributes_Visible ;
      /// <summary>
      /// This is rebuilt in each SendCloseFormHiddens call and holds only the salt, the mode and
      /// CorredorTipo.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// Draw sets Cls and Title on this control and renders it under
      /// Dvpanel_tableattributes_Internalname.
      /// </summary>
      private GXUserControl ucDvpanel_tableattributes ;
      private GXWebForm Form ;
      /// <summary>
      /// createObjects creates these; standaloneModal sets their Enabled state and Draw renders
      /// them.
      /// </summary>
      private GXCheckbox chkCorredorActivo ;
      private GXCheckbox chkCorredorAceptacionConvenio ;
      private GXCheckbox chkCorredorEnvioBienvenida ;
      /// <summary>
      /// This is sent to the page as JSON in vDETAILWCINFO.
      /// </summary>
      private SdtSplitScreenDetailInfo AV13DetailWCInfo ;
      private SdtWWPContext AV8WWPContext ;
      private SdtWWPTransactionContext AV11TrnContext ;
      private HttpSessionState AV12WebSession ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private DataStoreProvider pr_default ;
      private DataStoreProvider pr_sc3 ;
      private DataStoreProvider pr_sof ;
      /// <summary>
      /// The arrays are grouped by their T0003 prefix. T00032, T00033 and T00034 each carry every
      /// attribute with its n flag, while the other groups carry key columns, with T000312 and
      /// T000313 pairing PCCorredorId with ContratanteId and SecUserId.
      /// </summary>
      private long[] T00034_A31PCCorredorId ;
      private string[] T00034_A24CorredorCodIdentificador ;
      private bool[] T00034_n24CorredorCodIdentificador ;
      private string[] T00034_A25CorredorCodigo ;
      private bool[] T00034_n25CorredorCodigo ;
      private string[] T00034_A26CorredorNombreCompleto ;
      private bool[] T00034_n26CorredorNombreCompleto ;
      private DateTime[] T00034_A27CorredorVigenciaDesde ;
      private bool[] T00034_n27CorredorVigenciaDesde ;
      private DateTime[] T00034_A28CorredorVigenciaHasta ;
      private bool[] T00034_n28CorredorVigenciaHasta ;
      private bool[] T00034_A29CorredorActivo ;
      private bool[] T00034_n29CorredorActivo ;
      private DateTime[] T00034_A30CorredorFechaHoraRegistro ;
      private bool[] T00034_n30CorredorFechaHoraRegistro ;
      private int[] T00034_A164CorredorCantidadAcceso ;
      private bool[] T00034_n164CorredorCantidadAcceso ;
      private DateTime[] T00034_A165CorredorUltimoAcceso ;
      private bool[] T00034_n165CorredorUltimoAcceso ;
      private bool[] T00034_A203CorredorAceptacionConvenio ;
      private bool[] T00034_n203CorredorAceptacionConvenio ;
      private DateTime[] T00034_A204CorredorFechaAceptacionConvenio ;
      private bool[] T00034_n204CorredorFechaAceptacionConvenio ;
      private string[] T00034_A220CorredorOtrosSistemas ;
      private bool[] T00034_n220CorredorOtrosSistemas ;
      private string[] T00034_A221CorredorToken ;
      private bool[] T00034_n221CorredorToken ;
      private DateTime[] T00034_A222CorredorFechaEnvioBienvenida ;
      private bool[] T00034_n222CorredorFechaEnvioBienvenida ;
      private bool[] T00034_A223CorredorEnvioBienvenida ;
      private bool[] T00034_n223CorredorEnvioBienvenida ;
      private string[] T00034_A224CorredorCorreoContacto ;
      private bool[] T00034_n224CorredorCorreoContacto ;
      private string[] T00034_A325CorredorTipo ;
      private bool[] T00034_n325CorredorTipo ;
      private long[] T00035_A31PCCorredorId ;
      private long[] T00033_A31PCCorredorId ;
      private string[] T00033_A24CorredorCodIdentificador ;
      private bool[] T00033_n24CorredorCodIdentificador ;
      private string[] T00033_A25CorredorCodigo ;
      private bool[] T00033_n25CorredorCodigo ;
      private string[] T00033_A26CorredorNombreCompleto ;
      private bool[] T00033_n26CorredorNombreCompleto ;
      private DateTime[] T00033_A27CorredorVigenciaDesde ;
      private bool[] T00033_n27CorredorVigenciaDesde ;
      private DateTime[] T00033_A28CorredorVigenciaHasta ;
      private bool[] T00033_n28CorredorVigenciaHasta ;
      private bool[] T00033_A29CorredorActivo ;
      private bool[] T00033_n29CorredorActivo ;
      private DateTime[] T00033_A30CorredorFechaHoraRegistro ;
      private bool[] T00033_n30CorredorFechaHoraRegistro ;
      private int[] T00033_A164CorredorCantidadAcceso ;
      private bool[] T00033_n164CorredorCantidadAcceso ;
      private DateTime[] T00033_A165CorredorUltimoAcceso ;
      private bool[] T00033_n165CorredorUltimoAcceso ;
      private bool[] T00033_A203CorredorAceptacionConvenio ;
      private bool[] T00033_n203CorredorAceptacionConvenio ;
      private DateTime[] T00033_A204CorredorFechaAceptacionConvenio ;
      private bool[] T00033_n204CorredorFechaAceptacionConvenio ;
      private string[] T00033_A220CorredorOtrosSistemas ;
      private bool[] T00033_n220CorredorOtrosSistemas ;
      private string[] T00033_A221CorredorToken ;
      private bool[] T00033_n221CorredorToken ;
      private DateTime[] T00033_A222CorredorFechaEnvioBienvenida ;
      private bool[] T00033_n222CorredorFechaEnvioBienvenida ;
      private bool[] T00033_A223CorredorEnvioBienvenida ;
      private bool[] T00033_n223CorredorEnvioBienvenida ;
      private string[] T00033_A224CorredorCorreoContacto ;
      private bool[] T00033_n224CorredorCorreoContacto ;
      private string[] T00033_A325CorredorTipo ;
      private bool[] T00033_n325CorredorTipo ;
      private long[] T00036_A31PCCorredorId ;
      private long[] T00037_A31PCCorredorId ;
      private long[] T00032_A31PCCorredorId ;
      private string[] T00032_A24CorredorCodIdentificador ;
      private bool[] T00032_n24CorredorCodIdentificador ;
      private string[] T00032_A25CorredorCodigo ;
      private bool[] T00032_n25CorredorCodigo ;
      private string[] T00032_A26CorredorNombreCompleto ;
      private bool[] T00032_n26CorredorNombreCompleto ;
      private DateTime[] T00032_A27CorredorVigenciaDesde ;
      private bool[] T00032_n27CorredorVigenciaDesde ;
      private DateTime[] T00032_A28CorredorVigenciaHasta ;
      private bool[] T00032_n28CorredorVigenciaHasta ;
      private bool[] T00032_A29CorredorActivo ;
      private bool[] T00032_n29CorredorActivo ;
      private DateTime[] T00032_A30CorredorFechaHoraRegistro ;
      private bool[] T00032_n30CorredorFechaHoraRegistro ;
      private int[] T00032_A164CorredorCantidadAcceso ;
      private bool[] T00032_n164CorredorCantidadAcceso ;
      private DateTime[] T00032_A165CorredorUltimoAcceso ;
      private bool[] T00032_n165CorredorUltimoAcceso ;
      private bool[] T00032_A203CorredorAceptacionConvenio ;
      private bool[] T00032_n203CorredorAceptacionConvenio ;
      private DateTime[] T00032_A204CorredorFechaAceptacionConvenio ;
      private bool[] T00032_n204CorredorFechaAceptacionConvenio ;
      private string[] T00032_A220CorredorOtrosSistemas ;
      private bool[] T00032_n220CorredorOtrosSistemas ;
      private string[] T00032_A221CorredorToken ;
      private bool[] T00032_n221CorredorToken ;
      private DateTime[] T00032_A222CorredorFechaEnvioBienvenida ;
      private bool[] T00032_n222CorredorFechaEnvioBienvenida ;
      private bool[] T00032_A223CorredorEnvioBienvenida ;
      private bool[] T00032_n223CorredorEnvioBienvenida ;
      private string[] T00032_A224CorredorCorreoContacto ;
      private bool[] T00032_n224CorredorCorreoContacto ;
      private string[] T00032_A325CorredorTipo ;
      private bool[] T00032_n325CorredorTipo ;
      private long[] T000311_A310CrearCorredorId ;
      private long[] T000312_A292ContratanteId ;
      private long[] T000312_A31PCCorredorId ;
      private long[] T000313_A31PCCorredorId ;
      private short[] T000313_A141SecUserId ;
      private long[] T000314_A31PCCorredorId ;
   }
}
