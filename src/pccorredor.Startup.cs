/*
 * Runs the start-up phase of the PCCorredor web component on each request. It fires the Start
 * event, then takes one of two paths. If the browser posted this component's own event, it
 * restores the original (Z) values and hidden fields, parses and range-checks each edited field
 * into its A attribute, and sets the matching n null flag. It then checks a hash over protected
 * hidden values before going on to standaloneNotModal. Otherwise it sets up the mode and loads the
 * row by key for display, update or delete. Errors are signalled through AnyError, wbErr and
 * GX_msglist, and AssignAttri echoes each parsed value back to the client under sPrefix.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class pccorredor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fires the Start event, then rebuilds the component's state from the current request. On
		/// a postback it reads from hidden and edit fields; on a first load it reads from the URL
		/// parameters and the database. It leaves AnyError at 1 whenever a value, the key lookup or
		/// the security hash fails.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: e12032 */
			E12032 ();
			// wbGlbDoneStart stays 0 for the whole run of E12032 and becomes 1 only after it
			// returns.
			context.wbGlbDoneStart = 1;
			// Defaults are applied after the Start event has run, and nDoneStart records that
			// start-up has been done for this request.
			assign_properties_default( ) ;
			nDoneStart = 1;
			// If the Start event already raised an error, nothing is read from the request and no
			// record is loaded.
			if ( AnyError == 0 )
			{
				/* Read saved SDTs. */
				/* Read saved values. */
				sXEvt = cgiGet( "_EventName");
				// The postback path is taken only for a POST that is not the component's first
				// creation, and whose event belongs to this component. An event belongs to it when
				// sPrefix is empty or the event name contains the prefix; for example, sPrefix
				// "W0012" matches event "W0012ENTER" because StringSearch returns a position above
				// 0.
				if ( ( StringUtil.Len( sPrefix) == 0 || StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) && ! GetJustCreated( ) && StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0)
				{
					/* Read saved values. */
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDETAILWCINFO"), AV13DetailWCInfo);
					// The Z values are the originals written into the page when it was rendered;
					// Z31PCCorredorId is compared with the posted key before the hash check below.
					Z31PCCorredorId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z31PCCorredorId"), ",", "."));
					Z24CorredorCodIdentificador = cgiGet( sPrefix+"Z24CorredorCodIdentificador");
					// Each n flag marks its A attribute as null. A string counts as null when it
					// is empty after trimming trailing spaces, a date when it equals
					// DateTime.MinValue, a boolean when false, and a number when 0.
					n24CorredorCodIdentificador = (String.IsNullOrEmpty(StringUtil.RTrim( A24CorredorCodIdentificador)) ? true : false);
					Z25CorredorCodigo = cgiGet( sPrefix+"Z25CorredorCodigo");
					n25CorredorCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A25CorredorCodigo)) ? true : false);
					Z26CorredorNombreCompleto = cgiGet( sPrefix+"Z26CorredorNombreCompleto");
					n26CorredorNombreCompleto = (String.IsNullOrEmpty(StringUtil.RTrim( A26CorredorNombreCompleto)) ? true : false);
					Z27CorredorVigenciaDesde = context.localUtil.CToD( cgiGet( sPrefix+"Z27CorredorVigenciaDesde"), 0);
					n27CorredorVigenciaDesde = ((DateTime.MinValue==A27CorredorVigenciaDesde) ? true : false);
					Z28CorredorVigenciaHasta = context.localUtil.CToD( cgiGet( sPrefix+"Z28CorredorVigenciaHasta"), 0);
					n28CorredorVigenciaHasta = ((DateTime.MinValue==A28CorredorVigenciaHasta) ? true : false);
					Z29CorredorActivo = StringUtil.StrToBool( cgiGet( sPrefix+"Z29CorredorActivo"));
					n29CorredorActivo = ((false==A29CorredorActivo) ? true : false);
					Z30CorredorFechaHoraRegistro = context.localUtil.CToT( cgiGet( sPrefix+"Z30CorredorFechaHoraRegistro"), 0);
					n30CorredorFechaHoraRegistro = ((DateTime.MinValue==A30CorredorFechaHoraRegistro) ? true : false);
					Z164CorredorCantidadAcceso = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z164CorredorCantidadAcceso"), ",", "."));
					n164CorredorCantidadAcceso = ((0==A164CorredorCantidadAcceso) ? true : false);
					Z165CorredorUltimoAcceso = context.localUtil.CToT( cgiGet( sPrefix+"Z165CorredorUltimoAcceso"), 0);
					n165CorredorUltimoAcceso = ((DateTime.MinValue==A165CorredorUltimoAcceso) ? true : false);
					Z203CorredorAceptacionConvenio = StringUtil.StrToBool( cgiGet( sPrefix+"Z203CorredorAceptacionConvenio"));
					n203CorredorAceptacionConvenio = ((false==A203CorredorAceptacionConvenio) ? true : false);
					Z204CorredorFechaAceptacionConvenio = context.localUtil.CToT( cgiGet( sPrefix+"Z204CorredorFechaAceptacionConvenio"), 0);
					n204CorredorFechaAceptacionConvenio = ((DateTime.MinValue==A204CorredorFechaAceptacionConvenio) ? true : false);
					Z221CorredorToken = cgiGet( sPrefix+"Z221CorredorToken");
					n221CorredorToken = (String.IsNullOrEmpty(StringUtil.RTrim( A221CorredorToken)) ? true : false);
					Z222CorredorFechaEnvioBienvenida = context.localUtil.CToT( cgiGet( sPrefix+"Z222CorredorFechaEnvioBienvenida"), 0);
					n222CorredorFechaEnvioBienvenida = ((DateTime.MinValue==A222CorredorFechaEnvioBienvenida) ? true : false);
					Z223CorredorEnvioBienvenida = StringUtil.StrToBool( cgiGet( sPrefix+"Z223CorredorEnvioBienvenida"));
					n223CorredorEnvioBienvenida = ((false==A223CorredorEnvioBienvenida) ? true : false);
					Z224CorredorCorreoContacto = cgiGet( sPrefix+"Z224CorredorCorreoContacto");
					n224CorredorCorreoContacto = (String.IsNullOrEmpty(StringUtil.RTrim( A224CorredorCorreoContacto)) ? true : false);
					Z325CorredorTipo = cgiGet( sPrefix+"Z325CorredorTipo");
					n325CorredorTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A325CorredorTipo)) ? true : false);
					wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
					wcpOAV7PCCorredorId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV7PCCorredorId"), ",", "."));
					// A325CorredorTipo is first taken from the Z325CorredorTipo hidden field, then
					// overwritten from the CORREDORTIPO hidden field further down; the later value
					// is the one covered by the hash.
					A325CorredorTipo = cgiGet( sPrefix+"Z325CorredorTipo");
					n325CorredorTipo = false;
					n325CorredorTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A325CorredorTipo)) ? true : false);
					// IsConfirmed, IsModified, the mode, the key parameter and Gx_BScreen come
					// back from prefixed hidden fields as posted.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ",", "."));
					Gx_mode = cgiGet( sPrefix+"Mode");
					AV7PCCorredorId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vPCCORREDORID"), ",", "."));
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vGXBSCREEN"), ",", "."));
					A325CorredorTipo = cgiGet( sPrefix+"CORREDORTIPO");
					n325CorredorTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A325CorredorTipo)) ? true : false);
					AV15Pgmname = cgiGet( sPrefix+"vPGMNAME");
					// The DVPANEL_TABLEATTRIBUTES properties are restored from hidden fields so
					// that the panel control keeps the settings it had on the client.
					Dvpanel_tableattributes_Objectcall = cgiGet( sPrefix+"DVPANEL_TABLEATTRIBUTES_Objectcall");
					Dvpanel_tableattributes_Class = cgiGet( sPrefix+"DVPANEL_TABLEATTRIBUTES_Class");
					Dvpanel_tableattributes_Enabled = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TABLEATTRIBUTES_Enabled"));
					Dvpanel_tableattributes_Width = cgiGet( sPrefix+"DVPANEL_TABLEATTRIBUTES_Width");
					Dvpanel_tableattributes_Height = cgiGet( sPrefix+"DVPANEL_TABLEATTRIBUTES_Height");
					Dvpanel_tableattributes_Autowidth = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TABLEATTRIBUTES_Autowidth"));
					Dvpanel_tableattributes_Autoheight = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TABLEATTRIBUTES_Autoheight"));
					Dvpanel_tableattributes_Cls = cgiGet( sPrefix+"DVPANEL_TABLEATTRIBUTES_Cls");
					Dvpanel_tableattributes_Showheader = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TABLEATTRIBUTES_Showheader"));
					Dvpanel_tableattributes_Title = cgiGet( sPrefix+"DVPANEL_TABLEATTRIBUTES_Title");
					Dvpanel_tableattributes_Collapsible = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TABLEATTRIBUTES_Collapsible"));
					Dvpanel_tableattributes_Collapsed = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TABLEATTRIBUTES_Collapsed"));
					Dvpanel_tableattributes_Showcollapseicon = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TABLEATTRIBUTES_Showcollapseicon"));
					Dvpanel_tableattributes_Iconposition = cgiGet( sPrefix+"DVPANEL_TABLEATTRIBUTES_Iconposition");
					Dvpanel_tableattributes_Autoscroll = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TABLEATTRIBUTES_Autoscroll"));
					Dvpanel_tableattributes_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TABLEATTRIBUTES_Visible"));
					Dvpanel_tableattributes_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( sPrefix+"DVPANEL_TABLEATTRIBUTES_Gxcontroltype"), ",", "."));
					// The key must lie between 0 and 9999999999, the ten digits that the LTrimStr
					// width of 10 can show. For example, "-5" fails the check, so an error is
					// queued and the key is reset to 0.
					if ( ( context.localUtil.CToN( cgiGet( edtPCCorredorId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtPCCorredorId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
					{
						// The message is tied to the PCCORREDORID field. Focus moves to that edit
						// control and wbErr is set, so the field is flagged when the page is shown
						// again.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PCCORREDORID");
						AnyError = 1;
						GX_FocusControl = edtPCCorredorId_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A31PCCorredorId = 0;
						AssignAttri(sPrefix, false, "A31PCCorredorId", StringUtil.LTrimStr( (decimal)(A31PCCorredorId), 10, 0));
					}
					else
					{
						A31PCCorredorId = (long)(context.localUtil.CToN( cgiGet( edtPCCorredorId_Internalname), ",", "."));
						AssignAttri(sPrefix, false, "A31PCCorredorId", StringUtil.LTrimStr( (decimal)(A31PCCorredorId), 10, 0));
					}
					// Text fields are copied as posted with no format check. The n flag is cleared
					// before the echo and then recomputed, so a value of "   " ends with
					// n24CorredorCodIdentificador true.
					A24CorredorCodIdentificador = cgiGet( edtCorredorCodIdentificador_Internalname);
					n24CorredorCodIdentificador = false;
					AssignAttri(sPrefix, false, "A24CorredorCodIdentificador", A24CorredorCodIdentificador);
					n24CorredorCodIdentificador = (String.IsNullOrEmpty(StringUtil.RTrim( A24CorredorCodIdentificador)) ? true : false);
					A25CorredorCodigo = cgiGet( edtCorredorCodigo_Internalname);
					n25CorredorCodigo = false;
					AssignAttri(sPrefix, false, "A25CorredorCodigo", A25CorredorCodigo);
					n25CorredorCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A25CorredorCodigo)) ? true : false);
					A26CorredorNombreCompleto = cgiGet( edtCorredorNombreCompleto_Internalname);
					n26CorredorNombreCompleto = false;
					AssignAttri(sPrefix, false, "A26CorredorNombreCompleto", A26CorredorNombreCompleto);
					n26CorredorNombreCompleto = (String.IsNullOrEmpty(StringUtil.RTrim( A26CorredorNombreCompleto)) ? true : false);
					// VCDate returns 0 when the text is not a valid date in date format 2. In that
					// case the error is queued and MinValue is stored, and the flag step after the
					// if/else then marks the attribute as null.
					if ( context.localUtil.VCDate( cgiGet( edtCorredorVigenciaDesde_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Corredor Vigencia Desde"}), 1, "CORREDORVIGENCIADESDE");
						AnyError = 1;
						GX_FocusControl = edtCorredorVigenciaDesde_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A27CorredorVigenciaDesde = DateTime.MinValue;
						n27CorredorVigenciaDesde = false;
						AssignAttri(sPrefix, false, "A27CorredorVigenciaDesde", context.localUtil.Format(A27CorredorVigenciaDesde, "99/99/99"));
					}
					else
					{
						A27CorredorVigenciaDesde = context.localUtil.CToD( cgiGet( edtCorredorVigenciaDesde_Internalname), 2);
						n27CorredorVigenciaDesde = false;
						AssignAttri(sPrefix, false, "A27CorredorVigenciaDesde", context.localUtil.Format(A27CorredorVigenciaDesde, "99/99/99"));
					}
					// This runs on both branches. An invalid or empty date leaves MinValue, so the
					// flag ends up true; a parsed date leaves it false.
					n27CorredorVigenciaDesde = ((DateTime.MinValue==A27CorredorVigenciaDesde) ? true : false);
					if ( context.localUtil.VCDate( cgiGet( edtCorredorVigenciaHasta_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Corredor Vigencia Hasta"}), 1, "CORREDORVIGENCIAHASTA");
						AnyError = 1;
						GX_FocusControl = edtCorredorVigenciaHasta_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A28CorredorVigenciaHasta = DateTime.MinValue;
						n28CorredorVigenciaHasta = false;
						AssignAttri(sPrefix, false, "A28CorredorVigenciaHasta", context.localUtil.Format(A28CorredorVigenciaHasta, "99/99/99"));
					}
					else
					{
						A28CorredorVigenciaHasta = context.localUtil.CToD( cgiGet( edtCorredorVigenciaHasta_Internalname), 2);
						n28CorredorVigenciaHasta = false;
						AssignAttri(sPrefix, false, "A28CorredorVigenciaHasta", context.localUtil.Format(A28CorredorVigenciaHasta, "99/99/99"));
					}
					n28CorredorVigenciaHasta = ((DateTime.MinValue==A28CorredorVigenciaHasta) ? true : false);
					// Checkbox values go through StrToBool. An unchecked box gives false, which
					// the flag step then treats as null.
					A29CorredorActivo = StringUtil.StrToBool( cgiGet( chkCorredorActivo_Internalname));
					n29CorredorActivo = false;
					AssignAttri(sPrefix, false, "A29CorredorActivo", A29CorredorActivo);
					n29CorredorActivo = ((false==A29CorredorActivo) ? true : false);
					// Date-times are checked with VCDateTime and echoed through TToC with the "/",
					// ":" and " " separators. A failed check stores MinValue in the same way as
					// the dates above.
					if ( context.localUtil.VCDateTime( cgiGet( edtCorredorFechaHoraRegistro_Internalname), 2, 0) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Corredor Fecha Hora Registro"}), 1, "CORREDORFECHAHORAREGISTRO");
						AnyError = 1;
						GX_FocusControl = edtCorredorFechaHoraRegistro_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A30CorredorFechaHoraRegistro = DateTime.MinValue;
						n30CorredorFechaHoraRegistro = false;
						AssignAttri(sPrefix, false, "A30CorredorFechaHoraRegistro", context.localUtil.TToC( A30CorredorFechaHoraRegistro, 10, 12, 0, 3, "/", ":", " "));
					}
					else
					{
						A30CorredorFechaHoraRegistro = context.localUtil.CToT( cgiGet( edtCorredorFechaHoraRegistro_Internalname));
						n30CorredorFechaHoraRegistro = false;
						AssignAttri(sPrefix, false, "A30CorredorFechaHoraRegistro", context.localUtil.TToC( A30CorredorFechaHoraRegistro, 10, 12, 0, 3, "/", ":", " "));
					}
					n30CorredorFechaHoraRegistro = ((DateTime.MinValue==A30CorredorFechaHoraRegistro) ? true : false);
					// The access count must lie between 0 and 99999999, matching the eight-digit
					// LTrimStr width. A count of 0, whether entered or forced by an error, ends
					// with n164CorredorCantidadAcceso true.
					if ( ( context.localUtil.CToN( cgiGet( edtCorredorCantidadAcceso_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCorredorCantidadAcceso_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CORREDORCANTIDADACCESO");
						AnyError = 1;
						GX_FocusControl = edtCorredorCantidadAcceso_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A164CorredorCantidadAcceso = 0;
						n164CorredorCantidadAcceso = false;
						AssignAttri(sPrefix, false, "A164CorredorCantidadAcceso", StringUtil.LTrimStr( (decimal)(A164CorredorCantidadAcceso), 8, 0));
					}
					else
					{
						A164CorredorCantidadAcceso = (int)(context.localUtil.CToN( cgiGet( edtCorredorCantidadAcceso_Internalname), ",", "."));
						n164CorredorCantidadAcceso = false;
						AssignAttri(sPrefix, false, "A164CorredorCantidadAcceso", StringUtil.LTrimStr( (decimal)(A164CorredorCantidadAcceso), 8, 0));
					}
					n164CorredorCantidadAcceso = ((0==A164CorredorCantidadAcceso) ? true : false);
					if ( context.localUtil.VCDateTime( cgiGet( edtCorredorUltimoAcceso_Internalname), 2, 0) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Corredor Ultimo Acceso"}), 1, "CORREDORULTIMOACCESO");
						AnyError = 1;
						GX_FocusControl = edtCorredorUltimoAcceso_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A165CorredorUltimoAcceso = DateTime.MinValue;
						n165CorredorUltimoAcceso = false;
						AssignAttri(sPrefix, false, "A165CorredorUltimoAcceso", context.localUtil.TToC( A165CorredorUltimoAcceso, 10, 12, 0, 3, "/", ":", " "));
					}
					else
					{
						A165CorredorUltimoAcceso = context.localUtil.CToT( cgiGet( edtCorredorUltimoAcceso_Internalname));
						n165CorredorUltimoAcceso = false;
						AssignAttri(sPrefix, false, "A165CorredorUltimoAcceso", context.localUtil.TToC( A165CorredorUltimoAcceso, 10, 12, 0, 3, "/", ":", " "));
					}
					n165CorredorUltimoAcceso = ((DateTime.MinValue==A165CorredorUltimoAcceso) ? true : false);
					// The convention acceptance checkbox follows the same StrToBool and
					// false-as-null rule as CorredorActivo.
					A203CorredorAceptacionConvenio = StringUtil.StrToBool( cgiGet( chkCorredorAceptacionConvenio_Internalname));
					n203CorredorAceptacionConvenio = false;
					AssignAttri(sPrefix, false, "A203CorredorAceptacionConvenio", A203CorredorAceptacionConvenio);
					n203CorredorAceptacionConvenio = ((false==A203CorredorAceptacionConvenio) ? true : false);
					if ( context.localUtil.VCDateTime( cgiGet( edtCorredorFechaAceptacionConvenio_Internalname), 2, 0) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Corredor Fecha Aceptacion Convenio"}), 1, "CORREDORFECHAACEPTACIONCONVENIO");
						AnyError = 1;
						GX_FocusControl = edtCorredorFechaAceptacionConvenio_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A204CorredorFechaAceptacionConvenio = DateTime.MinValue;
						n204CorredorFechaAceptacionConvenio = false;
						AssignAttri(sPrefix, false, "A204CorredorFechaAceptacionConvenio", context.localUtil.TToC( A204CorredorFechaAceptacionConvenio, 10, 12, 0, 3, "/", ":", " "));
					}
					else
					{
						A204CorredorFechaAceptacionConvenio = context.localUtil.CToT( cgiGet( edtCorredorFechaAceptacionConvenio_Internalname));
						n204CorredorFechaAceptacionConvenio = false;
						AssignAttri(sPrefix, false, "A204CorredorFechaAceptacionConvenio", context.localUtil.TToC( A204CorredorFechaAceptacionConvenio, 10, 12, 0, 3, "/", ":", " "));
					}
					n204CorredorFechaAceptacionConvenio = ((DateTime.MinValue==A204CorredorFechaAceptacionConvenio) ? true : false);
					// CorredorOtrosSistemas is read only from its edit control, without a saved Z
					// value, and is trimmed for the null test like the other text fields.
					A220CorredorOtrosSistemas = cgiGet( edtCorredorOtrosSistemas_Internalname);
					n220CorredorOtrosSistemas = false;
					AssignAttri(sPrefix, false, "A220CorredorOtrosSistemas", A220CorredorOtrosSistemas);
					n220CorredorOtrosSistemas = (String.IsNullOrEmpty(StringUtil.RTrim( A220CorredorOtrosSistemas)) ? true : false);
					A221CorredorToken = cgiGet( edtCorredorToken_Internalname);
					n221CorredorToken = false;
					AssignAttri(sPrefix, false, "A221CorredorToken", A221CorredorToken);
					n221CorredorToken = (String.IsNullOrEmpty(StringUtil.RTrim( A221CorredorToken)) ? true : false);
					if ( context.localUtil.VCDateTime( cgiGet( edtCorredorFechaEnvioBienvenida_Internalname), 2, 0) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Corredor Fecha Envio Bienvenida"}), 1, "CORREDORFECHAENVIOBIENVENIDA");
						AnyError = 1;
						GX_FocusControl = edtCorredorFechaEnvioBienvenida_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A222CorredorFechaEnvioBienvenida = DateTime.MinValue;
						n222CorredorFechaEnvioBienvenida = false;
						AssignAttri(sPrefix, false, "A222CorredorFechaEnvioBienvenida", context.localUtil.TToC( A222CorredorFechaEnvioBienvenida, 10, 12, 0, 3, "/", ":", " "));
					}
					else
					{
						A222CorredorFechaEnvioBienvenida = context.localUtil.CToT( cgiGet( edtCorredorFechaEnvioBienvenida_Internalname));
						n222CorredorFechaEnvioBienvenida = false;
						AssignAttri(sPrefix, false, "A222CorredorFechaEnvioBienvenida", context.localUtil.TToC( A222CorredorFechaEnvioBienvenida, 10, 12, 0, 3, "/", ":", " "));
					}
					n222CorredorFechaEnvioBienvenida = ((DateTime.MinValue==A222CorredorFechaEnvioBienvenida) ? true : false);
					A223CorredorEnvioBienvenida = StringUtil.StrToBool( cgiGet( chkCorredorEnvioBienvenida_Internalname));
					n223CorredorEnvioBienvenida = false;
					AssignAttri(sPrefix, false, "A223CorredorEnvioBienvenida", A223CorredorEnvioBienvenida);
					n223CorredorEnvioBienvenida = ((false==A223CorredorEnvioBienvenida) ? true : false);
					A224CorredorCorreoContacto = cgiGet( edtCorredorCorreoContacto_Internalname);
					n224CorredorCorreoContacto = false;
					AssignAttri(sPrefix, false, "A224CorredorCorreoContacto", A224CorredorCorreoContacto);
					n224CorredorCorreoContacto = (String.IsNullOrEmpty(StringUtil.RTrim( A224CorredorCorreoContacto)) ? true : false);
					// The hash key is the GX_SESSION_ID cookie decrypted with the server key, so a
					// posted hash verifies only against the session that produced it.
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					// forbiddenHiddens holds the values the client must not alter: a salt made of
					// the prefix plus "hsh" plus the object name, the upper-cased mode, and
					// CorredorTipo. Its string form is what the posted hsh must match.
					forbiddenHiddens = new GXProperties();
					forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"PCCorredor");
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					forbiddenHiddens.Add("CorredorTipo", StringUtil.RTrim( context.localUtil.Format( A325CorredorTipo, "")));
					hsh = cgiGet( sPrefix+"hsh");
					// The hash is verified only when the posted key equals the saved original key
					// or the mode is INS.
					if ( ( ( A31PCCorredorId == Z31PCCorredorId ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
					{
						// On a mismatch the offending values are logged as JSON and a 403 page is
						// written. The method then returns before standaloneNotModal, so no
						// further form processing happens for this request.
						GXUtil.WriteLogError("pccorredor:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1 ;
						context.HttpContext.Response.StatusDescription = 403.ToString() ;
						context.HttpContext.Response.StatusCode = 403 ;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					// Runs only after every field has been parsed and the hash check has passed.
					standaloneNotModal( ) ;
				}
				else
				{
					// First load or a foreign event: no form values are read, and the record is
					// prepared from the request parameters instead.
					standaloneNotModal( ) ;
					// When the first URL parameter is "viewer", the next parameter is parsed as
					// the key and the row is fetched with getEqualNoModal in display mode.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						/* Display mode */
						Gx_mode = "DSP";
						AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
						A31PCCorredorId = (long)(NumberUtil.Val( GetNextPar( ), "."));
						AssignAttri(sPrefix, false, "A31PCCorredorId", StringUtil.LTrimStr( (decimal)(A31PCCorredorId), 10, 0));
						getEqualNoModal( ) ;
						// DSP is assigned again after the load, so disable_std_buttons and
						// standaloneModal run with display mode whatever the load left in Gx_mode.
						Gx_mode = "DSP";
						AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// In display mode the client briefly receives UPD and then the saved mode
						// from sMode5. Gx_mode ends with the value it had before this block.
						if ( IsDsp( ) )
						{
							sMode5 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
							Gx_mode = sMode5;
							AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
						}
						standaloneModal( ) ;
						// For update, delete and display the row is read by primary key, and
						// RcdFound5 is 1 when it exists. Insert mode skips the read.
						if ( ! IsIns( ) )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound5 == 1 )
							{
								// A found row in delete mode is confirmed straight away. If
								// confirmation raises no error, focus goes to the enter button so
								// the user can complete the delete.
								if ( IsDlt( ) )
								{
									/* Confirm record */
									CONFIRM_030( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttBtntrn_enter_Internalname;
										AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								// A missing row in a non-insert mode queues GXM_noinsert on the
								// key field and sets AnyError.
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "PCCORREDORID");
								AnyError = 1;
								GX_FocusControl = edtPCCorredorId_Internalname;
								AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
		}
    }
}
