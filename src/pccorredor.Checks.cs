/*
 * Validates, reads, steps through and saves rows of the PCCorredor table for a GeneXus web
 * component. CheckExtendedTable035 runs field checks that add messages to GX_msglist and set
 * AnyError, which later steps read to decide whether to go on. Keyed reads (GetKey035,
 * getByPrimaryKey) and stepping (move_next, move_previous) all work on A31PCCorredorId and report
 * through RcdFound5, which btn_enter reads to choose between insert, update and delete.
 * Z31PCCorredorId holds the key last loaded, so a key edited on the page is caught before an
 * update or delete. CheckOptimisticConcurrency035 compares the other Z fields with the stored row
 * to reject changes made since the load.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class pccorredor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the field checks for the current row in a fixed order. The validators do not stop at
      /// the first failure: each one that fails adds its own message and sets AnyError to 1. Each
      /// also overwrites GX_FocusControl, so focus lands on the last failing field. For example, a
      /// VigenciaDesde in 1700 together with a malformed CorredorCorreoContacto gives two messages,
      /// with focus on the e-mail field.
      /// </summary>
      protected void CheckExtendedTable035( )
      {
         nIsDirty_5 = 0;
         // Gx_BScreen is set to 1 and sent to the page as the one-character text "1" by Str with
         // length 1 and no decimals.
         Gx_BScreen = 1;
         AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // The program name is assigned and sent to the page on every check run, after
         // standaloneModal has run.
         AV15Pgmname = "PCCorredor";
         AssignAttri(sPrefix, false, "AV15Pgmname", AV15Pgmname);
         Valid_Corredorvigenciadesde( ) ;
         Valid_Corredorvigenciahasta( ) ;
         Valid_Corredorfechahoraregistro( ) ;
         Valid_Corredorultimoacceso( ) ;
         Valid_Corredorfechaaceptacionconvenio( ) ;
         Valid_Corredorfechaenviobienvenida( ) ;
         Valid_Corredorcorreocontacto( ) ;
      }

      /// <summary>
      /// Rejects a non-empty VigenciaDesde earlier than 1 January 1753, while DateTime.MinValue
      /// counts as empty and is accepted. For example, 1700-03-15 adds an OutOfRange message tied
      /// to CORREDORVIGENCIADESDE, sets AnyError and moves focus to the field. 1753-01-01 itself
      /// passes, because the test is strictly less than.
      /// </summary>
      protected void Valid_Corredorvigenciadesde( )
      {
         if ( ! (DateTime.MinValue==A27CorredorVigenciaDesde) && ( A27CorredorVigenciaDesde < context.localUtil.YMDToD( 1753, 1, 1) ) )
         {
            GX_msglist.addItem("Campo Corredor Vigencia Desde fuera de rango", "OutOfRange", 1, "CORREDORVIGENCIADESDE");
            AnyError = 1;
            GX_FocusControl = edtCorredorVigenciaDesde_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Same rule as the Desde check, applied to VigenciaHasta. The two dates are not compared
      /// with each other here.
      /// </summary>
      protected void Valid_Corredorvigenciahasta( )
      {
         if ( ! (DateTime.MinValue==A28CorredorVigenciaHasta) && ( A28CorredorVigenciaHasta < context.localUtil.YMDToD( 1753, 1, 1) ) )
         {
            GX_msglist.addItem("Campo Corredor Vigencia Hasta fuera de rango", "OutOfRange", 1, "CORREDORVIGENCIAHASTA");
            AnyError = 1;
            GX_FocusControl = edtCorredorVigenciaHasta_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Date-time form of the range check. The lower bound is midnight at the start of 1 January
      /// 1753, built with YMDHMSToT, so any time on that day passes and an empty (MinValue) value
      /// is skipped.
      /// </summary>
      protected void Valid_Corredorfechahoraregistro( )
      {
         if ( ! (DateTime.MinValue==A30CorredorFechaHoraRegistro) && ( A30CorredorFechaHoraRegistro < context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) )
         {
            GX_msglist.addItem("Campo Corredor Fecha Hora Registro fuera de rango", "OutOfRange", 1, "CORREDORFECHAHORAREGISTRO");
            AnyError = 1;
            GX_FocusControl = edtCorredorFechaHoraRegistro_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Same date-time lower bound as the registration check, applied to CorredorUltimoAcceso.
      /// </summary>
      protected void Valid_Corredorultimoacceso( )
      {
         if ( ! (DateTime.MinValue==A165CorredorUltimoAcceso) && ( A165CorredorUltimoAcceso < context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) )
         {
            GX_msglist.addItem("Campo Corredor Ultimo Acceso fuera de rango", "OutOfRange", 1, "CORREDORULTIMOACCESO");
            AnyError = 1;
            GX_FocusControl = edtCorredorUltimoAcceso_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Same date-time lower bound, applied to CorredorFechaAceptacionConvenio.
      /// </summary>
      protected void Valid_Corredorfechaaceptacionconvenio( )
      {
         if ( ! (DateTime.MinValue==A204CorredorFechaAceptacionConvenio) && ( A204CorredorFechaAceptacionConvenio < context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) )
         {
            GX_msglist.addItem("Campo Corredor Fecha Aceptacion Convenio fuera de rango", "OutOfRange", 1, "CORREDORFECHAACEPTACIONCONVENIO");
            AnyError = 1;
            GX_FocusControl = edtCorredorFechaAceptacionConvenio_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Same date-time lower bound, applied to CorredorFechaEnvioBienvenida.
      /// </summary>
      protected void Valid_Corredorfechaenviobienvenida( )
      {
         if ( ! (DateTime.MinValue==A222CorredorFechaEnvioBienvenida) && ( A222CorredorFechaEnvioBienvenida < context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) )
         {
            GX_msglist.addItem("Campo Corredor Fecha Envio Bienvenida fuera de rango", "OutOfRange", 1, "CORREDORFECHAENVIOBIENVENIDA");
            AnyError = 1;
            GX_FocusControl = edtCorredorFechaEnvioBienvenida_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void Valid_Corredorcorreocontacto( )
      {
         if ( ! ( ( GxRegex.IsMatch(A224CorredorCorreoContacto,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") ) || String.IsNullOrEmpty(StringUtil.RTrim( A224CorredorCorreoContacto)) ) )
         {
            GX_msglist.addItem("El valor de Corredor Correo Contacto no coincide con el patrón especificado", "OutOfRange", 1, "CORREDORCORREOCONTACTO");
            AnyError = 1;
            GX_FocusControl = edtCorredorCorreoContacto_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors035( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether a row with A31PCCorredorId exists and sets RcdFound5 to 1 or 0,
      /// without loading any columns. A cursor status of 101 is read as no row. Cursor 3 is closed
      /// before returning so it can run again.
      /// </summary>
      protected void GetKey035( )
      {
         /* Using cursor T00035 */
         pr_default.execute(3, new Object[] {A31PCCorredorId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound5 = 1;
         }
         else
         {
            RcdFound5 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Loads the row for A31PCCorredorId into the A fields together with their null flags (the n
      /// fields). It sends each value to the page formatted by type: integers left-trimmed, dates
      /// with the 99/99/99 picture, and date-times through TToC with slash and colon separators.
      /// CorredorTipo is copied but not sent. RcdFound5 reports whether the row was found.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00033 */
         pr_default.execute(1, new Object[] {A31PCCorredorId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM035( 12) ;
            RcdFound5 = 1;
            A31PCCorredorId = T00033_A31PCCorredorId[0];
            AssignAttri(sPrefix, false, "A31PCCorredorId", StringUtil.LTrimStr( (decimal)(A31PCCorredorId), 10, 0));
            A24CorredorCodIdentificador = T00033_A24CorredorCodIdentificador[0];
            n24CorredorCodIdentificador = T00033_n24CorredorCodIdentificador[0];
            AssignAttri(sPrefix, false, "A24CorredorCodIdentificador", A24CorredorCodIdentificador);
            A25CorredorCodigo = T00033_A25CorredorCodigo[0];
            n25CorredorCodigo = T00033_n25CorredorCodigo[0];
            AssignAttri(sPrefix, false, "A25CorredorCodigo", A25CorredorCodigo);
            A26CorredorNombreCompleto = T00033_A26CorredorNombreCompleto[0];
            n26CorredorNombreCompleto = T00033_n26CorredorNombreCompleto[0];
            AssignAttri(sPrefix, false, "A26CorredorNombreCompleto", A26CorredorNombreCompleto);
            A27CorredorVigenciaDesde = T00033_A27CorredorVigenciaDesde[0];
            n27CorredorVigenciaDesde = T00033_n27CorredorVigenciaDesde[0];
            AssignAttri(sPrefix, false, "A27CorredorVigenciaDesde", context.localUtil.Format(A27CorredorVigenciaDesde, "99/99/99"));
            A28CorredorVigenciaHasta = T00033_A28CorredorVigenciaHasta[0];
            n28CorredorVigenciaHasta = T00033_n28CorredorVigenciaHasta[0];
            AssignAttri(sPrefix, false, "A28CorredorVigenciaHasta", context.localUtil.Format(A28CorredorVigenciaHasta, "99/99/99"));
            A29CorredorActivo = T00033_A29CorredorActivo[0];
            n29CorredorActivo = T00033_n29CorredorActivo[0];
            AssignAttri(sPrefix, false, "A29CorredorActivo", A29CorredorActivo);
            A30CorredorFechaHoraRegistro = T00033_A30CorredorFechaHoraRegistro[0];
            n30CorredorFechaHoraRegistro = T00033_n30CorredorFechaHoraRegistro[0];
            AssignAttri(sPrefix, false, "A30CorredorFechaHoraRegistro", context.localUtil.TToC( A30CorredorFechaHoraRegistro, 10, 12, 0, 3, "/", ":", " "));
            A164CorredorCantidadAcceso = T00033_A164CorredorCantidadAcceso[0];
            n164CorredorCantidadAcceso = T00033_n164CorredorCantidadAcceso[0];
            AssignAttri(sPrefix, false, "A164CorredorCantidadAcceso", StringUtil.LTrimStr( (decimal)(A164CorredorCantidadAcceso), 8, 0));
            A165CorredorUltimoAcceso = T00033_A165CorredorUltimoAcceso[0];
            n165CorredorUltimoAcceso = T00033_n165CorredorUltimoAcceso[0];
            AssignAttri(sPrefix, false, "A165CorredorUltimoAcceso", context.localUtil.TToC( A165CorredorUltimoAcceso, 10, 12, 0, 3, "/", ":", " "));
            A203CorredorAceptacionConvenio = T00033_A203CorredorAceptacionConvenio[0];
            n203CorredorAceptacionConvenio = T00033_n203CorredorAceptacionConvenio[0];
            AssignAttri(sPrefix, false, "A203CorredorAceptacionConvenio", A203CorredorAceptacionConvenio);
            A204CorredorFechaAceptacionConvenio = T00033_A204CorredorFechaAceptacionConvenio[0];
            n204CorredorFechaAceptacionConvenio = T00033_n204CorredorFechaAceptacionConvenio[0];
            AssignAttri(sPrefix, false, "A204CorredorFechaAceptacionConvenio", context.localUtil.TToC( A204CorredorFechaAceptacionConvenio, 10, 12, 0, 3, "/", ":", " "));
            A220CorredorOtrosSistemas = T00033_A220CorredorOtrosSistemas[0];
            n220CorredorOtrosSistemas = T00033_n220CorredorOtrosSistemas[0];
            AssignAttri(sPrefix, false, "A220CorredorOtrosSistemas", A220CorredorOtrosSistemas);
            A221CorredorToken = T00033_A221CorredorToken[0];
            n221CorredorToken = T00033_n221CorredorToken[0];
            AssignAttri(sPrefix, false, "A221CorredorToken", A221CorredorToken);
            A222CorredorFechaEnvioBienvenida = T00033_A222CorredorFechaEnvioBienvenida[0];
            n222CorredorFechaEnvioBienvenida = T00033_n222CorredorFechaEnvioBienvenida[0];
            AssignAttri(sPrefix, false, "A222CorredorFechaEnvioBienvenida", context.localUtil.TToC( A222CorredorFechaEnvioBienvenida, 10, 12, 0, 3, "/", ":", " "));
            A223CorredorEnvioBienvenida = T00033_A223CorredorEnvioBienvenida[0];
            n223CorredorEnvioBienvenida = T00033_n223CorredorEnvioBienvenida[0];
            AssignAttri(sPrefix, false, "A223CorredorEnvioBienvenida", A223CorredorEnvioBienvenida);
            A224CorredorCorreoContacto = T00033_A224CorredorCorreoContacto[0];
            n224CorredorCorreoContacto = T00033_n224CorredorCorreoContacto[0];
            AssignAttri(sPrefix, false, "A224CorredorCorreoContacto", A224CorredorCorreoContacto);
            A325CorredorTipo = T00033_A325CorredorTipo[0];
            n325CorredorTipo = T00033_n325CorredorTipo[0];
            // Remembers the loaded key. btn_enter and btn_delete compare A31PCCorredorId against
            // it to spot a key changed on the page after loading.
            Z31PCCorredorId = A31PCCorredorId;
            // Load035 runs in display mode. The caller's mode is kept in sMode5 and put back
            // afterwards, whatever the outcome.
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            Load035( ) ;
            // If loading raised an error, the row is treated as not found and the non-key fields
            // are cleared, so the page shows no half-loaded values.
            if ( AnyError == 1 )
            {
               RcdFound5 = 0;
               InitializeNonKey035( ) ;
            }
            Gx_mode = sMode5;
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No row exists: the non-key fields are reset and standaloneModal runs under display
            // mode, again restoring the previous mode afterwards.
            RcdFound5 = 0;
            InitializeNonKey035( ) ;
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode5;
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Checks that the key exists and then loads the row. getByPrimaryKey sets RcdFound5 again,
      /// so its result is the one that holds after this call.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey035( ) ;
         if ( RcdFound5 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next key above the current A31PCCorredorId. Rows below the current key are
      /// skipped, and the first row greater than it becomes the new key. For example, with current
      /// key 10 and cursor rows 7 then 12, row 7 is skipped, A31PCCorredorId becomes 12 and
      /// RcdFound5 becomes 1. Without such a row, the key is left unchanged and RcdFound5 stays 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound5 = 0;
         /* Using cursor T00036 */
         pr_default.execute(4, new Object[] {A31PCCorredorId});
         if ( (pr_default.getStatus(4) != 101) )
         {
            while ( (pr_default.getStatus(4) != 101) && ( ( T00036_A31PCCorredorId[0] < A31PCCorredorId ) ) )
            {
               pr_default.readNext(4);
            }
            if ( (pr_default.getStatus(4) != 101) && ( ( T00036_A31PCCorredorId[0] > A31PCCorredorId ) ) )
            {
               A31PCCorredorId = T00036_A31PCCorredorId[0];
               AssignAttri(sPrefix, false, "A31PCCorredorId", StringUtil.LTrimStr( (decimal)(A31PCCorredorId), 10, 0));
               RcdFound5 = 1;
            }
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Mirror of move_next. Rows above the current key are skipped, and the first row below it
      /// becomes the new key. For example, with current key 10 and rows 15 then 8, the key becomes
      /// 8.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound5 = 0;
         /* Using cursor T00037 */
         pr_default.execute(5, new Object[] {A31PCCorredorId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            while ( (pr_default.getStatus(5) != 101) && ( ( T00037_A31PCCorredorId[0] > A31PCCorredorId ) ) )
            {
               pr_default.readNext(5);
            }
            if ( (pr_default.getStatus(5) != 101) && ( ( T00037_A31PCCorredorId[0] < A31PCCorredorId ) ) )
            {
               A31PCCorredorId = T00037_A31PCCorredorId[0];
               AssignAttri(sPrefix, false, "A31PCCorredorId", StringUtil.LTrimStr( (decimal)(A31PCCorredorId), 10, 0));
               RcdFound5 = 1;
            }
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Handles Enter using the mode (IsIns, IsUpd, IsDlt), whether GetKey035 found the key, and
      /// whether the key differs from Z31PCCorredorId. Insert mode always inserts. With a row
      /// found, a changed key is put back with an error, delete mode deletes, and other modes
      /// update. With no row found, a changed key inserts, an unchanged key in update or delete
      /// mode is reported as deleted, and any other mode inserts.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey035( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edtPCCorredorId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            Insert035( ) ;
            // After a failed insert, GX_FocusControl is emptied so that no field receives focus.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound5 == 1 )
            {
               // The key was edited after the load. A31PCCorredorId is restored from
               // Z31PCCorredorId so the page shows the loaded key again, the GXM_getbeforeupd
               // message is added, and nothing is written.
               if ( A31PCCorredorId != Z31PCCorredorId )
               {
                  A31PCCorredorId = Z31PCCorredorId;
                  AssignAttri(sPrefix, false, "A31PCCorredorId", StringUtil.LTrimStr( (decimal)(A31PCCorredorId), 10, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "PCCORREDORID");
                  AnyError = 1;
                  GX_FocusControl = edtPCCorredorId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtPCCorredorId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update035( ) ;
                  GX_FocusControl = edtPCCorredorId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // Neither the edited key nor the loaded one matched a row, so the changed key is
               // treated as a new record.
               if ( A31PCCorredorId != Z31PCCorredorId )
               {
                  GX_FocusControl = edtPCCorredorId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  /* Insert record */
                  Insert035( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // In update or delete mode with an unchanged key and no row present, the row was
                  // removed since it was loaded, so this is reported rather than inserted again.
                  if ( IsUpd( ) || IsDlt( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "PCCORREDORID");
                     AnyError = 1;
                     GX_FocusControl = edtPCCorredorId_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Record not exists. Insert record */
                     GX_FocusControl = edtPCCorredorId_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     Insert035( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs here on every path, including the delete path, which has already called
         // it once.
         AfterTrn( ) ;
         // After a successful update or delete, nUserReturn is set to 1 only when sPrefix is
         // empty. Inserts never set it.
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes the loaded row unless the key was edited since the load. In that case, the key is
      /// restored from Z31PCCorredorId and a GXM_getbeforedlt message is added instead. Unlike
      /// btn_enter, it does not call GetKey035 first.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A31PCCorredorId != Z31PCCorredorId )
         {
            A31PCCorredorId = Z31PCCorredorId;
            AssignAttri(sPrefix, false, "A31PCCorredorId", StringUtil.LTrimStr( (decimal)(A31PCCorredorId), 10, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "PCCORREDORID");
            AnyError = 1;
            GX_FocusControl = edtPCCorredorId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtPCCorredorId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// In any mode other than insert, rereads the row through cursor 0 and compares it with the Z
      /// values kept from the load. Status 103 is reported as RecordIsLocked. Status 101, meaning
      /// no row, or any differing column is reported as RecordWasChanged. In both cases AnyError is
      /// set to 1.
      /// </summary>
      protected void CheckOptimisticConcurrency035( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00032 */
            pr_default.execute(0, new Object[] {A31PCCorredorId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PCCorredor"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc gathers the result of the comparison across four chained conditions.
               // Once one group sets it to true, the later groups carry it forward, so a single
               // differing column is enough to reach the logging and error block.
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z24CorredorCodIdentificador, T00032_A24CorredorCodIdentificador[0]) != 0 ) || ( StringUtil.StrCmp(Z25CorredorCodigo, T00032_A25CorredorCodigo[0]) != 0 ) || ( StringUtil.StrCmp(Z26CorredorNombreCompleto, T00032_A26CorredorNombreCompleto[0]) != 0 ) || ( Z27CorredorVigenciaDesde != T00032_A27CorredorVigenciaDesde[0] ) || ( Z28CorredorVigenciaHasta != T00032_A28CorredorVigenciaHasta[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z29CorredorActivo != T00032_A29CorredorActivo[0] ) || ( Z30CorredorFechaHoraRegistro != T00032_A30CorredorFechaHoraRegistro[0] ) || ( Z164CorredorCantidadAcceso != T00032_A164CorredorCantidadAcceso[0] ) || ( Z165CorredorUltimoAcceso != T00032_A165CorredorUltimoAcceso[0] ) || ( Z203CorredorAceptacionConvenio != T00032_A203CorredorAceptacionConvenio[0] ) )
               {
                  Gx_longc = true;
               }
               // CorredorOtrosSistemas is not among the compared columns, so a change made only
               // there is not reported as a conflict.
               if ( Gx_longc || ( Z204CorredorFechaAceptacionConvenio != T00032_A204CorredorFechaAceptacionConvenio[0] ) || ( StringUtil.StrCmp(Z221CorredorToken, T00032_A221CorredorToken[0]) != 0 ) || ( Z222CorredorFechaEnvioBienvenida != T00032_A222CorredorFechaEnvioBienvenida[0] ) || ( Z223CorredorEnvioBienvenida != T00032_A223CorredorEnvioBienvenida[0] ) || ( StringUtil.StrCmp(Z224CorredorCorreoContacto, T00032_A224CorredorCorreoContacto[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z325CorredorTipo, T00032_A325CorredorTipo[0]) != 0 ) )
               {
                  // Each differing column is logged with its old (Z) value and its current stored
                  // value. This runs only once a conflict is already settled, so it adds log lines
                  // and does not change the outcome.
                  if ( StringUtil.StrCmp(Z24CorredorCodIdentificador, T00032_A24CorredorCodIdentificador[0]) != 0 )
                  {
                     GXUtil.WriteLog("pccorredor:[seudo value changed for attri]"+"CorredorCodIdentificador");
                     GXUtil.WriteLogRaw("Old: ",Z24CorredorCodIdentificador);
                     GXUtil.WriteLogRaw("Current: ",T00032_A24CorredorCodIdentificador[0]);
                  }
                  if ( StringUtil.StrCmp(Z25CorredorCodigo, T00032_A25CorredorCodigo[0]) != 0 )
                  {
                     GXUtil.WriteLog("pccorredor:[seudo value changed for attri]"+"CorredorCodigo");
                     GXUtil.WriteLogRaw("Old: ",Z25CorredorCodigo);
                     GXUtil.WriteLogRaw("Current: ",T00032_A25CorredorCodigo[0]);
                  }
                  if ( StringUtil.StrCmp(Z26CorredorNombreCompleto, T00032_A26CorredorNombreCompleto[0]) != 0 )
                  {
                     GXUtil.WriteLog("pccorredor:[seudo value changed for attri]"+"CorredorNombreCompleto");
                     GXUtil.WriteLogRaw("Old: ",Z26CorredorNombreCompleto);
                     GXUtil.WriteLogRaw("Current: ",T00032_A26CorredorNombreCompleto[0]);
                  }
                  if ( Z27CorredorVigenciaDesde != T00032_A27CorredorVigenciaDesde[0] )
                  {
                     GXUtil.WriteLog("pccorredor:[seudo value changed for attri]"+"CorredorVigenciaDesde");
                     GXUtil.WriteLogRaw("Old: ",Z27CorredorVigenciaDesde);
                     GXUtil.WriteLogRaw("Current: ",T00032_A27CorredorVigenciaDesde[0]);
                  }
                  if ( Z28CorredorVigenciaHasta != T00032_A28CorredorVigenciaHasta[0] )
                  {
                     GXUtil.WriteLog("pccorredor:[seudo value changed for attri]"+"CorredorVigenciaHasta");
                     GXUtil.WriteLogRaw("Old: ",Z28CorredorVigenciaHasta);
                     GXUtil.WriteLogRaw("Current: ",T00032_A28CorredorVigenciaHasta[0]);
                  }
                  if ( Z29CorredorActivo != T00032_A29CorredorActivo[0] )
                  {
                     GXUtil.WriteLog("pccorredor:[seudo value changed for attri]"+"CorredorActivo");
                     GXUtil.WriteLogRaw("Old: ",Z29CorredorActivo);
                     GXUtil.WriteLogRaw("Current: ",T00032_A29CorredorActivo[0]);
                  }
                  if ( Z30CorredorFechaHoraRegistro != T00032_A30CorredorFechaHoraRegistro[0] )
                  {
                     GXUtil.WriteLog("pccorredor:[seudo value changed for attri]"+"CorredorFechaHoraRegistro");
                     GXUtil.WriteLogRaw("Old: ",Z30CorredorFechaHoraRegistro);
                     GXUtil.WriteLogRaw("Current: ",T00032_A30CorredorFechaHoraRegistro[0]);
                  }
                  if ( Z164CorredorCantidadAcceso != T00032_A164CorredorCantidadAcceso[0] )
                  {
                     GXUtil.WriteLog("pccorredor:[seudo value changed for attri]"+"CorredorCantidadAcceso");
                     GXUtil.WriteLogRaw("Old: ",Z164CorredorCantidadAcceso);
                     GXUtil.WriteLogRaw("Current: ",T00032_A164CorredorCantidadAcceso[0]);
                  }
                  if ( Z165CorredorUltimoAcceso != T00032_A165CorredorUltimoAcceso[0] )
                  {
                     GXUtil.WriteLog("pccorredor:[seudo value changed for attri]"+"CorredorUltimoAcceso");
                     GXUtil.WriteLogRaw("Old: ",Z165CorredorUltimoAcceso);
                     GXUtil.WriteLogRaw("Current: ",T00032_A165CorredorUltimoAcceso[0]);
                  }
                  if ( Z203CorredorAceptacionConvenio != T00032_A203CorredorAceptacionConvenio[0] )
                  {
                     GXUtil.WriteLog("pccorredor:[seudo value changed for attri]"+"CorredorAceptacionConvenio");
                     GXUtil.WriteLogRaw("Old: ",Z203CorredorAceptacionConvenio);
                     GXUtil.WriteLogRaw("Current: ",T00032_A203CorredorAceptacionConvenio[0]);
                  }
                  if ( Z204CorredorFechaAceptacionConvenio != T00032_A204CorredorFechaAceptacionConvenio[0] )
                  {
                     GXUtil.WriteLog("pccorredor:[seudo value changed for attri]"+"CorredorFechaAceptacionConvenio");
                     GXUtil.WriteLogRaw("Old: ",Z204CorredorFechaAceptacionConvenio);
                     GXUtil.WriteLogRaw("Current: ",T00032_A204CorredorFechaAceptacionConvenio[0]);
                  }
                  if ( StringUtil.StrCmp(Z221CorredorToken, T00032_A221CorredorToken[0]) != 0 )
                  {
                     // For CorredorToken only the column name is written. Its old and current
                     // values are not logged.
                     GXUtil.WriteLog("pccorredor:[seudo value changed for attri]"+"CorredorToken");
                  }
                  if ( Z222CorredorFechaEnvioBienvenida != T00032_A222CorredorFechaEnvioBienvenida[0] )
                  {
                     GXUtil.WriteLog("pccorredor:[seudo value changed for attri]"+"CorredorFechaEnvioBienvenida");
                     GXUtil.WriteLogRaw("Old: ",Z222CorredorFechaEnvioBienvenida);
                     GXUtil.WriteLogRaw("Current: ",T00032_A222CorredorFechaEnvioBienvenida[0]);
                  }
                  if ( Z223CorredorEnvioBienvenida != T00032_A223CorredorEnvioBienvenida[0] )
                  {
                     GXUtil.WriteLog("pccorredor:[seudo value changed for attri]"+"CorredorEnvioBienvenida");
                     GXUtil.WriteLogRaw("Old: ",Z223CorredorEnvioBienvenida);
                     GXUtil.WriteLogRaw("Current: ",T00032_A223CorredorEnvioBienvenida[0]);
                  }
                  if ( StringUtil.StrCmp(Z224CorredorCorreoContacto, T00032_A224CorredorCorreoContacto[0]) != 0 )
                  {
                     GXUtil.WriteLog("pccorredor:[seudo value changed for attri]"+"CorredorCorreoContacto");
                     GXUtil.WriteLogRaw("Old: ",Z224CorredorCorreoContacto);
                     GXUtil.WriteLogRaw("Current: ",T00032_A224CorredorCorreoContacto[0]);
                  }
                  if ( StringUtil.StrCmp(Z325CorredorTipo, T00032_A325CorredorTipo[0]) != 0 )
                  {
                     GXUtil.WriteLog("pccorredor:[seudo value changed for attri]"+"CorredorTipo");
                     GXUtil.WriteLogRaw("Old: ",Z325CorredorTipo);
                     GXUtil.WriteLogRaw("Current: ",T00032_A325CorredorTipo[0]);
                  }
                  // The message names the PCCorredor entity. The method returns at once with
                  // AnyError set, so the caller sees the conflict before writing anything.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"PCCorredor"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
            }
         }
      }
   }
}
