/*
 * Puts every field of the pccorredor web component into a known starting state before it handles a
 * request. Strings start empty, dates start at DateTime.MinValue and flags start false. Forms,
 * user controls, SDT context objects and message lists get fresh instances. One-element arrays are
 * allocated as row buffers for the pr_default cursors and handed to that provider in cursor order.
 * Two more providers are built on helpers that define no cursors. The last steps set
 * CorredorEnvioBienvenida and its flag to false and give AV15Pgmname its fixed value.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class pccorredor : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// The reference fields below, such as Form, AV13DetailWCInfo, the message lists and every
		/// cursor buffer, stay null until this method assigns them. It has to run before anything
		/// reads them.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			wcpOGx_mode = "";
			Z24CorredorCodIdentificador = "";
			Z25CorredorCodigo = "";
			Z26CorredorNombreCompleto = "";
			// DateTime.MinValue is the empty value for every Z and A date field here, in the same
			// way "" is the empty value for the string fields.
			Z27CorredorVigenciaDesde = DateTime.MinValue;
			Z28CorredorVigenciaHasta = DateTime.MinValue;
			Z30CorredorFechaHoraRegistro = DateTime.MinValue;
			Z165CorredorUltimoAcceso = DateTime.MinValue;
			Z204CorredorFechaAceptacionConvenio = DateTime.MinValue;
			Z221CorredorToken = "";
			Z222CorredorFechaEnvioBienvenida = DateTime.MinValue;
			Z224CorredorCorreoContacto = "";
			Z325CorredorTipo = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm is created on each call, so nothing set on a previous form carries
			// over.
			Form = new GXWebForm();
			sXEvt = "";
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			// The panel user control is created here, while its Dvpanel_tableattributes_ string
			// settings are only cleared further down.
			ucDvpanel_tableattributes = new GXUserControl();
			TempTags = "";
			A24CorredorCodIdentificador = "";
			A25CorredorCodigo = "";
			A26CorredorNombreCompleto = "";
			A27CorredorVigenciaDesde = DateTime.MinValue;
			A28CorredorVigenciaHasta = DateTime.MinValue;
			A30CorredorFechaHoraRegistro = DateTime.MinValue;
			A165CorredorUltimoAcceso = DateTime.MinValue;
			A204CorredorFechaAceptacionConvenio = DateTime.MinValue;
			A220CorredorOtrosSistemas = "";
			A221CorredorToken = "";
			A222CorredorFechaEnvioBienvenida = DateTime.MinValue;
			A224CorredorCorreoContacto = "";
			bttBtntrn_enter_Jsonclick = "";
			bttBtntrn_cancel_Jsonclick = "";
			bttBtntrn_delete_Jsonclick = "";
			// The SDT is built with the current context, as are AV8WWPContext and AV11TrnContext
			// below.
			AV13DetailWCInfo = new SdtSplitScreenDetailInfo(context);
			A325CorredorTipo = "";
			// The empty value set here is temporary: the final line of this method overwrites it
			// with the program name.
			AV15Pgmname = "";
			Dvpanel_tableattributes_Objectcall = "";
			Dvpanel_tableattributes_Class = "";
			Dvpanel_tableattributes_Height = "";
			// This starts as an empty GXProperties collection, while hsh starts as an empty
			// string.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sMode5 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV8WWPContext = new SdtWWPContext(context);
			AV11TrnContext = new SdtWWPTransactionContext(context);
			// The session object comes from the same context that the SDTs and data store
			// providers are built with.
			AV12WebSession = context.GetSession();
			Z220CorredorOtrosSistemas = "";
			// Each T0003n field is a one-element array that receives one column of one pr_default
			// cursor. Numeric arrays start at 0 by default. String and DateTime arrays get an
			// explicit element so that no slot starts null or unset.
			T00034_A31PCCorredorId = new long[1] ;
			T00034_A24CorredorCodIdentificador = new string[] {""} ;
			// Each bool array follows the value array for the same column and is registered right
			// after it in that cursor's buffer list.
			T00034_n24CorredorCodIdentificador = new bool[] {false} ;
			T00034_A25CorredorCodigo = new string[] {""} ;
			T00034_n25CorredorCodigo = new bool[] {false} ;
			T00034_A26CorredorNombreCompleto = new string[] {""} ;
			T00034_n26CorredorNombreCompleto = new bool[] {false} ;
			T00034_A27CorredorVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
			T00034_n27CorredorVigenciaDesde = new bool[] {false} ;
			T00034_A28CorredorVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
			T00034_n28CorredorVigenciaHasta = new bool[] {false} ;
			T00034_A29CorredorActivo = new bool[] {false} ;
			T00034_n29CorredorActivo = new bool[] {false} ;
			T00034_A30CorredorFechaHoraRegistro = new DateTime[] {DateTime.MinValue} ;
			T00034_n30CorredorFechaHoraRegistro = new bool[] {false} ;
			T00034_A164CorredorCantidadAcceso = new int[1] ;
			T00034_n164CorredorCantidadAcceso = new bool[] {false} ;
			T00034_A165CorredorUltimoAcceso = new DateTime[] {DateTime.MinValue} ;
			T00034_n165CorredorUltimoAcceso = new bool[] {false} ;
			T00034_A203CorredorAceptacionConvenio = new bool[] {false} ;
			T00034_n203CorredorAceptacionConvenio = new bool[] {false} ;
			T00034_A204CorredorFechaAceptacionConvenio = new DateTime[] {DateTime.MinValue} ;
			T00034_n204CorredorFechaAceptacionConvenio = new bool[] {false} ;
			T00034_A220CorredorOtrosSistemas = new string[] {""} ;
			T00034_n220CorredorOtrosSistemas = new bool[] {false} ;
			T00034_A221CorredorToken = new string[] {""} ;
			T00034_n221CorredorToken = new bool[] {false} ;
			T00034_A222CorredorFechaEnvioBienvenida = new DateTime[] {DateTime.MinValue} ;
			T00034_n222CorredorFechaEnvioBienvenida = new bool[] {false} ;
			T00034_A223CorredorEnvioBienvenida = new bool[] {false} ;
			T00034_n223CorredorEnvioBienvenida = new bool[] {false} ;
			T00034_A224CorredorCorreoContacto = new string[] {""} ;
			T00034_n224CorredorCorreoContacto = new bool[] {false} ;
			T00034_A325CorredorTipo = new string[] {""} ;
			T00034_n325CorredorTipo = new bool[] {false} ;
			// T00035 returns only the id column, so it needs a single buffer; T00036, T00037 and
			// T000314 have the same one-column shape.
			T00035_A31PCCorredorId = new long[1] ;
			// T00033 takes the same full set of columns as T00034, with the same initial values,
			// because both are registered with that complete column list.
			T00033_A31PCCorredorId = new long[1] ;
			T00033_A24CorredorCodIdentificador = new string[] {""} ;
			T00033_n24CorredorCodIdentificador = new bool[] {false} ;
			T00033_A25CorredorCodigo = new string[] {""} ;
			T00033_n25CorredorCodigo = new bool[] {false} ;
			T00033_A26CorredorNombreCompleto = new string[] {""} ;
			T00033_n26CorredorNombreCompleto = new bool[] {false} ;
			T00033_A27CorredorVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
			T00033_n27CorredorVigenciaDesde = new bool[] {false} ;
			T00033_A28CorredorVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
			T00033_n28CorredorVigenciaHasta = new bool[] {false} ;
			T00033_A29CorredorActivo = new bool[] {false} ;
			T00033_n29CorredorActivo = new bool[] {false} ;
			T00033_A30CorredorFechaHoraRegistro = new DateTime[] {DateTime.MinValue} ;
			T00033_n30CorredorFechaHoraRegistro = new bool[] {false} ;
			T00033_A164CorredorCantidadAcceso = new int[1] ;
			T00033_n164CorredorCantidadAcceso = new bool[] {false} ;
			T00033_A165CorredorUltimoAcceso = new DateTime[] {DateTime.MinValue} ;
			T00033_n165CorredorUltimoAcceso = new bool[] {false} ;
			T00033_A203CorredorAceptacionConvenio = new bool[] {false} ;
			T00033_n203CorredorAceptacionConvenio = new bool[] {false} ;
			T00033_A204CorredorFechaAceptacionConvenio = new DateTime[] {DateTime.MinValue} ;
			T00033_n204CorredorFechaAceptacionConvenio = new bool[] {false} ;
			T00033_A220CorredorOtrosSistemas = new string[] {""} ;
			T00033_n220CorredorOtrosSistemas = new bool[] {false} ;
			T00033_A221CorredorToken = new string[] {""} ;
			T00033_n221CorredorToken = new bool[] {false} ;
			T00033_A222CorredorFechaEnvioBienvenida = new DateTime[] {DateTime.MinValue} ;
			T00033_n222CorredorFechaEnvioBienvenida = new bool[] {false} ;
			T00033_A223CorredorEnvioBienvenida = new bool[] {false} ;
			T00033_n223CorredorEnvioBienvenida = new bool[] {false} ;
			T00033_A224CorredorCorreoContacto = new string[] {""} ;
			T00033_n224CorredorCorreoContacto = new bool[] {false} ;
			T00033_A325CorredorTipo = new string[] {""} ;
			T00033_n325CorredorTipo = new bool[] {false} ;
			T00036_A31PCCorredorId = new long[1] ;
			T00037_A31PCCorredorId = new long[1] ;
			// T00032 gets the full column set too and becomes entry 0 of the pr_default list.
			T00032_A31PCCorredorId = new long[1] ;
			T00032_A24CorredorCodIdentificador = new string[] {""} ;
			T00032_n24CorredorCodIdentificador = new bool[] {false} ;
			T00032_A25CorredorCodigo = new string[] {""} ;
			T00032_n25CorredorCodigo = new bool[] {false} ;
			T00032_A26CorredorNombreCompleto = new string[] {""} ;
			T00032_n26CorredorNombreCompleto = new bool[] {false} ;
			T00032_A27CorredorVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
			T00032_n27CorredorVigenciaDesde = new bool[] {false} ;
			T00032_A28CorredorVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
			T00032_n28CorredorVigenciaHasta = new bool[] {false} ;
			T00032_A29CorredorActivo = new bool[] {false} ;
			T00032_n29CorredorActivo = new bool[] {false} ;
			T00032_A30CorredorFechaHoraRegistro = new DateTime[] {DateTime.MinValue} ;
			T00032_n30CorredorFechaHoraRegistro = new bool[] {false} ;
			T00032_A164CorredorCantidadAcceso = new int[1] ;
			T00032_n164CorredorCantidadAcceso = new bool[] {false} ;
			T00032_A165CorredorUltimoAcceso = new DateTime[] {DateTime.MinValue} ;
			T00032_n165CorredorUltimoAcceso = new bool[] {false} ;
			T00032_A203CorredorAceptacionConvenio = new bool[] {false} ;
			T00032_n203CorredorAceptacionConvenio = new bool[] {false} ;
			T00032_A204CorredorFechaAceptacionConvenio = new DateTime[] {DateTime.MinValue} ;
			T00032_n204CorredorFechaAceptacionConvenio = new bool[] {false} ;
			T00032_A220CorredorOtrosSistemas = new string[] {""} ;
			T00032_n220CorredorOtrosSistemas = new bool[] {false} ;
			T00032_A221CorredorToken = new string[] {""} ;
			T00032_n221CorredorToken = new bool[] {false} ;
			T00032_A222CorredorFechaEnvioBienvenida = new DateTime[] {DateTime.MinValue} ;
			T00032_n222CorredorFechaEnvioBienvenida = new bool[] {false} ;
			T00032_A223CorredorEnvioBienvenida = new bool[] {false} ;
			T00032_n223CorredorEnvioBienvenida = new bool[] {false} ;
			T00032_A224CorredorCorreoContacto = new string[] {""} ;
			T00032_n224CorredorCorreoContacto = new bool[] {false} ;
			T00032_A325CorredorTipo = new string[] {""} ;
			T00032_n325CorredorTipo = new bool[] {false} ;
			// These buffers hold ids from cursors that return other columns. T000312 and T000313
			// each pair a PCCorredorId buffer with a second column.
			T000311_A310CrearCorredorId = new long[1] ;
			T000312_A292ContratanteId = new long[1] ;
			T000312_A31PCCorredorId = new long[1] ;
			T000313_A31PCCorredorId = new long[1] ;
			T000313_A141SecUserId = new short[1] ;
			T000314_A31PCCorredorId = new long[1] ;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			sCtrlGx_mode = "";
			sCtrlAV7PCCorredorId = "";
			// Two separate message lists are created, so messages added to one are not seen
			// through the other.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// pr_sc3 and pr_sof get empty buffer lists because their helpers define no cursors.
			pr_sc3 = new DataStoreProvider(context, new pccorredor__sc3(), new Object[][]{
			});
			pr_sof = new DataStoreProvider(context, new pccorredor__sof(), new Object[][]{
			});
			// The outer array is positional. Entry 0 holds the T00032 buffers, 1 holds T00033 and
			// 2 holds T00034. Entries 3 to 5 hold the single-id buffers of T00035 to T00037,
			// entries 6 to 8 are empty, and entries 9 to 12 hold T000311 to T000314. Inside each
			// entry, value and flag arrays alternate in column order. Inserting or reordering an
			// entry would pair every later cursor with different buffers.
			pr_default = new DataStoreProvider(context, new pccorredor__default(),
				new Object[][] {
					new Object[] {
					T00032_A31PCCorredorId, T00032_A24CorredorCodIdentificador, T00032_n24CorredorCodIdentificador, T00032_A25CorredorCodigo, T00032_n25CorredorCodigo, T00032_A26CorredorNombreCompleto, T00032_n26CorredorNombreCompleto, T00032_A27CorredorVigenciaDesde, T00032_n27CorredorVigenciaDesde, T00032_A28CorredorVigenciaHasta, 
					T00032_n28CorredorVigenciaHasta, T00032_A29CorredorActivo, T00032_n29CorredorActivo, T00032_A30CorredorFechaHoraRegistro, T00032_n30CorredorFechaHoraRegistro, T00032_A164CorredorCantidadAcceso, T00032_n164CorredorCantidadAcceso, T00032_A165CorredorUltimoAcceso, T00032_n165CorredorUltimoAcceso, T00032_A203CorredorAceptacionConvenio, 
					T00032_n203CorredorAceptacionConvenio, T00032_A204CorredorFechaAceptacionConvenio, T00032_n204CorredorFechaAceptacionConvenio, T00032_A220CorredorOtrosSistemas, T00032_n220CorredorOtrosSistemas, T00032_A221CorredorToken, T00032_n221CorredorToken, T00032_A222CorredorFechaEnvioBienvenida, T00032_n222CorredorFechaEnvioBienvenida, T00032_A223CorredorEnvioBienvenida, 
					T00032_n223CorredorEnvioBienvenida, T00032_A224CorredorCorreoContacto, T00032_n224CorredorCorreoContacto, T00032_A325CorredorTipo, T00032_n325CorredorTipo
					}
					, new Object[] {
					T00033_A31PCCorredorId, T00033_A24CorredorCodIdentificador, T00033_n24CorredorCodIdentificador, T00033_A25CorredorCodigo, T00033_n25CorredorCodigo, T00033_A26CorredorNombreCompleto, T00033_n26CorredorNombreCompleto, T00033_A27CorredorVigenciaDesde, T00033_n27CorredorVigenciaDesde, T00033_A28CorredorVigenciaHasta, 
					T00033_n28CorredorVigenciaHasta, T00033_A29CorredorActivo, T00033_n29CorredorActivo, T00033_A30CorredorFechaHoraRegistro, T00033_n30CorredorFechaHoraRegistro, T00033_A164CorredorCantidadAcceso, T00033_n164CorredorCantidadAcceso, T00033_A165CorredorUltimoAcceso, T00033_n165CorredorUltimoAcceso, T00033_A203CorredorAceptacionConvenio, 
					T00033_n203CorredorAceptacionConvenio, T00033_A204CorredorFechaAceptacionConvenio, T00033_n204CorredorFechaAceptacionConvenio, T00033_A220CorredorOtrosSistemas, T00033_n220CorredorOtrosSistemas, T00033_A221CorredorToken, T00033_n221CorredorToken, T00033_A222CorredorFechaEnvioBienvenida, T00033_n222CorredorFechaEnvioBienvenida, T00033_A223CorredorEnvioBienvenida, 
					T00033_n223CorredorEnvioBienvenida, T00033_A224CorredorCorreoContacto, T00033_n224CorredorCorreoContacto, T00033_A325CorredorTipo, T00033_n325CorredorTipo
					}
					, new Object[] {
					T00034_A31PCCorredorId, T00034_A24CorredorCodIdentificador, T00034_n24CorredorCodIdentificador, T00034_A25CorredorCodigo, T00034_n25CorredorCodigo, T00034_A26CorredorNombreCompleto, T00034_n26CorredorNombreCompleto, T00034_A27CorredorVigenciaDesde, T00034_n27CorredorVigenciaDesde, T00034_A28CorredorVigenciaHasta, 
					T00034_n28CorredorVigenciaHasta, T00034_A29CorredorActivo, T00034_n29CorredorActivo, T00034_A30CorredorFechaHoraRegistro, T00034_n30CorredorFechaHoraRegistro, T00034_A164CorredorCantidadAcceso, T00034_n164CorredorCantidadAcceso, T00034_A165CorredorUltimoAcceso, T00034_n165CorredorUltimoAcceso, T00034_A203CorredorAceptacionConvenio, 
					T00034_n203CorredorAceptacionConvenio, T00034_A204CorredorFechaAceptacionConvenio, T00034_n204CorredorFechaAceptacionConvenio, T00034_A220CorredorOtrosSistemas, T00034_n220CorredorOtrosSistemas, T00034_A221CorredorToken, T00034_n221CorredorToken, T00034_A222CorredorFechaEnvioBienvenida, T00034_n222CorredorFechaEnvioBienvenida, T00034_A223CorredorEnvioBienvenida, 
					T00034_n223CorredorEnvioBienvenida, T00034_A224CorredorCorreoContacto, T00034_n224CorredorCorreoContacto, T00034_A325CorredorTipo, T00034_n325CorredorTipo
					}
					, new Object[] {
					T00035_A31PCCorredorId
					}
					, new Object[] {
					T00036_A31PCCorredorId
					}
					, new Object[] {
					T00037_A31PCCorredorId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000311_A310CrearCorredorId
					}
					, new Object[] {
					T000312_A292ContratanteId, T000312_A31PCCorredorId
					}
					, new Object[] {
					T000313_A31PCCorredorId, T000313_A141SecUserId
					}
					, new Object[] {
					T000314_A31PCCorredorId
					}
				}
			);
			// The Z, A and i fields of CorredorEnvioBienvenida all end false, and
			// n223CorredorEnvioBienvenida ends false after its three assignments.
			Z223CorredorEnvioBienvenida = false;
			n223CorredorEnvioBienvenida = false;
			A223CorredorEnvioBienvenida = false;
			n223CorredorEnvioBienvenida = false;
			i223CorredorEnvioBienvenida = false;
			n223CorredorEnvioBienvenida = false;
			// This is assigned last, so "PCCorredor" replaces the empty string set earlier in the
			// method.
			AV15Pgmname = "PCCorredor";
		}

	}
}
