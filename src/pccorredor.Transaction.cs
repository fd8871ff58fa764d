/*
 * Stores and moves through broker records (PCCorredor rows) for a web form: it confirms, loads,
 * inserts, updates and deletes one row and steps to the next or previous key. Values travel from
 * the cursor buffers (the T0003x arrays) into the A fields and their n null flags, and ZM035 keeps
 * the last loaded or saved values as Z copies. Insert035, Update035 and delete run their checks
 * and then their SQL cursor only while AnyError stays 0, and all three end in EndLevel035, which
 * commits or rolls back and sets trnEnded for AfterTrn. The numbers passed to pr_default are
 * indexes into the cursor list of pccorredor__default, whose names the Using cursor notes repeat.
 */
using GeneXus.Http;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public partial class pccorredor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Confirms the loaded record: a delete is checked against the rows that point at the broker,
      /// any other mode against the field rules.
      /// </summary>
      protected void CONFIRM_030( )
      {
         // Each step runs only while AnyError is still 0, so a failure in an earlier step skips
         // the rest; nothing here resets the flag to 0.
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls035( ) ;
            }
            else
            {
               CheckExtendedTable035( ) ;
               // CloseExtendedTableCursors035 follows every CheckExtendedTable035 call in this
               // file, in CONFIRM_030, Insert035 and Update035 alike.
               CloseExtendedTableCursors035( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // IsConfirmed becomes 1 only if both the earlier state and these checks left no error;
            // AssignAttri sends it to the form as text, and LTrimStr(1, 4, 0) gives "1".
            IsConfirmed = 1;
            AssignAttri(sPrefix, false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      /// <summary>
      /// 12 keeps the values of the row read by T00033 as the Z values; -12 keeps the A values, as
      /// they are once a row is loaded or saved.
      /// </summary>
      protected void ZM035( short GX_JID )
      {
         // This case reads buffer row 0 of cursor T00033, so that cursor must have just fetched a
         // row; the key and CorredorOtrosSistemas are not copied here.
         if ( GX_JID == 12 )
         {
            Z24CorredorCodIdentificador = T00033_A24CorredorCodIdentificador[0];
            Z25CorredorCodigo = T00033_A25CorredorCodigo[0];
            Z26CorredorNombreCompleto = T00033_A26CorredorNombreCompleto[0];
            Z27CorredorVigenciaDesde = T00033_A27CorredorVigenciaDesde[0];
            Z28CorredorVigenciaHasta = T00033_A28CorredorVigenciaHasta[0];
            Z29CorredorActivo = T00033_A29CorredorActivo[0];
            Z30CorredorFechaHoraRegistro = T00033_A30CorredorFechaHoraRegistro[0];
            Z164CorredorCantidadAcceso = T00033_A164CorredorCantidadAcceso[0];
            Z165CorredorUltimoAcceso = T00033_A165CorredorUltimoAcceso[0];
            Z203CorredorAceptacionConvenio = T00033_A203CorredorAceptacionConvenio[0];
            Z204CorredorFechaAceptacionConvenio = T00033_A204CorredorFechaAceptacionConvenio[0];
            Z221CorredorToken = T00033_A221CorredorToken[0];
            Z222CorredorFechaEnvioBienvenida = T00033_A222CorredorFechaEnvioBienvenida[0];
            Z223CorredorEnvioBienvenida = T00033_A223CorredorEnvioBienvenida[0];
            Z224CorredorCorreoContacto = T00033_A224CorredorCorreoContacto[0];
            Z325CorredorTipo = T00033_A325CorredorTipo[0];
         }
         // Unlike case 12 this also copies the key and CorredorOtrosSistemas; it runs after
         // Load035 and after a saved update, so the Z values then match the stored row.
         if ( GX_JID == -12 )
         {
            Z31PCCorredorId = A31PCCorredorId;
            Z24CorredorCodIdentificador = A24CorredorCodIdentificador;
            Z25CorredorCodigo = A25CorredorCodigo;
            Z26CorredorNombreCompleto = A26CorredorNombreCompleto;
            Z27CorredorVigenciaDesde = A27CorredorVigenciaDesde;
            Z28CorredorVigenciaHasta = A28CorredorVigenciaHasta;
            Z29CorredorActivo = A29CorredorActivo;
            Z30CorredorFechaHoraRegistro = A30CorredorFechaHoraRegistro;
            Z164CorredorCantidadAcceso = A164CorredorCantidadAcceso;
            Z165CorredorUltimoAcceso = A165CorredorUltimoAcceso;
            Z203CorredorAceptacionConvenio = A203CorredorAceptacionConvenio;
            Z204CorredorFechaAceptacionConvenio = A204CorredorFechaAceptacionConvenio;
            Z220CorredorOtrosSistemas = A220CorredorOtrosSistemas;
            Z221CorredorToken = A221CorredorToken;
            Z222CorredorFechaEnvioBienvenida = A222CorredorFechaEnvioBienvenida;
            Z223CorredorEnvioBienvenida = A223CorredorEnvioBienvenida;
            Z224CorredorCorreoContacto = A224CorredorCorreoContacto;
            Z325CorredorTipo = A325CorredorTipo;
         }
      }

      /// <summary>
      /// Reads the row of A31PCCorredorId through cursor 2 (T00034) into the A fields and their n
      /// null flags, then copies them to the Z fields with ZM035(-12). RcdFound5 is set to 1 only
      /// on a hit; when the cursor returns status 101 (no row), RcdFound5 and the A fields keep
      /// whatever values they had before.
      /// </summary>
      protected void Load035( )
      {
         /* Using cursor T00034 */
         pr_default.execute(2, new Object[] {A31PCCorredorId});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound5 = 1;
            A24CorredorCodIdentificador = T00034_A24CorredorCodIdentificador[0];
            n24CorredorCodIdentificador = T00034_n24CorredorCodIdentificador[0];
            A25CorredorCodigo = T00034_A25CorredorCodigo[0];
            n25CorredorCodigo = T00034_n25CorredorCodigo[0];
            A26CorredorNombreCompleto = T00034_A26CorredorNombreCompleto[0];
            n26CorredorNombreCompleto = T00034_n26CorredorNombreCompleto[0];
            A27CorredorVigenciaDesde = T00034_A27CorredorVigenciaDesde[0];
            n27CorredorVigenciaDesde = T00034_n27CorredorVigenciaDesde[0];
            A28CorredorVigenciaHasta = T00034_A28CorredorVigenciaHasta[0];
            n28CorredorVigenciaHasta = T00034_n28CorredorVigenciaHasta[0];
            A29CorredorActivo = T00034_A29CorredorActivo[0];
            n29CorredorActivo = T00034_n29CorredorActivo[0];
            A30CorredorFechaHoraRegistro = T00034_A30CorredorFechaHoraRegistro[0];
            n30CorredorFechaHoraRegistro = T00034_n30CorredorFechaHoraRegistro[0];
            A164CorredorCantidadAcceso = T00034_A164CorredorCantidadAcceso[0];
            n164CorredorCantidadAcceso = T00034_n164CorredorCantidadAcceso[0];
            A165CorredorUltimoAcceso = T00034_A165CorredorUltimoAcceso[0];
            n165CorredorUltimoAcceso = T00034_n165CorredorUltimoAcceso[0];
            A203CorredorAceptacionConvenio = T00034_A203CorredorAceptacionConvenio[0];
            n203CorredorAceptacionConvenio = T00034_n203CorredorAceptacionConvenio[0];
            A204CorredorFechaAceptacionConvenio = T00034_A204CorredorFechaAceptacionConvenio[0];
            n204CorredorFechaAceptacionConvenio = T00034_n204CorredorFechaAceptacionConvenio[0];
            A220CorredorOtrosSistemas = T00034_A220CorredorOtrosSistemas[0];
            n220CorredorOtrosSistemas = T00034_n220CorredorOtrosSistemas[0];
            A221CorredorToken = T00034_A221CorredorToken[0];
            n221CorredorToken = T00034_n221CorredorToken[0];
            A222CorredorFechaEnvioBienvenida = T00034_A222CorredorFechaEnvioBienvenida[0];
            n222CorredorFechaEnvioBienvenida = T00034_n222CorredorFechaEnvioBienvenida[0];
            A223CorredorEnvioBienvenida = T00034_A223CorredorEnvioBienvenida[0];
            n223CorredorEnvioBienvenida = T00034_n223CorredorEnvioBienvenida[0];
            A224CorredorCorreoContacto = T00034_A224CorredorCorreoContacto[0];
            n224CorredorCorreoContacto = T00034_n224CorredorCorreoContacto[0];
            A325CorredorTipo = T00034_A325CorredorTipo[0];
            n325CorredorTipo = T00034_n325CorredorTipo[0];
            ZM035( -12) ;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Empties every field but the key: strings to "", dates to DateTime.MinValue, the count to 0
      /// and booleans to false, and sets every n flag to true, so each column counts as null until
      /// a value is set and its flag cleared.
      /// </summary>
      protected void InitializeNonKey035( )
      {
         A24CorredorCodIdentificador = "";
         n24CorredorCodIdentificador = true;
         A25CorredorCodigo = "";
         n25CorredorCodigo = true;
         A26CorredorNombreCompleto = "";
         n26CorredorNombreCompleto = true;
         A27CorredorVigenciaDesde = DateTime.MinValue;
         n27CorredorVigenciaDesde = true;
         A28CorredorVigenciaHasta = DateTime.MinValue;
         n28CorredorVigenciaHasta = true;
         A29CorredorActivo = false;
         n29CorredorActivo = true;
         A30CorredorFechaHoraRegistro = DateTime.MinValue;
         n30CorredorFechaHoraRegistro = true;
         A164CorredorCantidadAcceso = 0;
         n164CorredorCantidadAcceso = true;
         A165CorredorUltimoAcceso = DateTime.MinValue;
         n165CorredorUltimoAcceso = true;
         A203CorredorAceptacionConvenio = false;
         n203CorredorAceptacionConvenio = true;
         A204CorredorFechaAceptacionConvenio = DateTime.MinValue;
         n204CorredorFechaAceptacionConvenio = true;
         A220CorredorOtrosSistemas = "";
         n220CorredorOtrosSistemas = true;
         A221CorredorToken = "";
         n221CorredorToken = true;
         A222CorredorFechaEnvioBienvenida = DateTime.MinValue;
         n222CorredorFechaEnvioBienvenida = true;
         A223CorredorEnvioBienvenida = false;
         n223CorredorEnvioBienvenida = true;
         A224CorredorCorreoContacto = "";
         n224CorredorCorreoContacto = true;
         A325CorredorTipo = "";
         n325CorredorTipo = true;
      }

      /// <summary>
      /// Runs the field rules and then inserts the row under the key already in A31PCCorredorId;
      /// unlike Update035 and delete there is no locking read first.
      /// </summary>
      protected void Insert035( )
      {
         if ( AnyError == 0 )
         {
            CheckExtendedTable035( ) ;
            CloseExtendedTableCursors035( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T00038 */
            pr_default.execute(6, new Object[] {n24CorredorCodIdentificador, A24CorredorCodIdentificador, n25CorredorCodigo, A25CorredorCodigo, n26CorredorNombreCompleto, A26CorredorNombreCompleto, n27CorredorVigenciaDesde, A27CorredorVigenciaDesde, n28CorredorVigenciaHasta, A28CorredorVigenciaHasta, n29CorredorActivo, A29CorredorActivo, n30CorredorFechaHoraRegistro, A30CorredorFechaHoraRegistro, n164CorredorCantidadAcceso, A164CorredorCantidadAcceso, n165CorredorUltimoAcceso, A165CorredorUltimoAcceso, n203CorredorAceptacionConvenio, A203CorredorAceptacionConvenio, n204CorredorFechaAceptacionConvenio, A204CorredorFechaAceptacionConvenio, n220CorredorOtrosSistemas, A220CorredorOtrosSistemas, n221CorredorToken, A221CorredorToken, n222CorredorFechaEnvioBienvenida, A222CorredorFechaEnvioBienvenida, n223CorredorEnvioBienvenida, A223CorredorEnvioBienvenida, n224CorredorCorreoContacto, A224CorredorCorreoContacto, n325CorredorTipo, A325CorredorTipo, A31PCCorredorId});
            pr_default.close(6);
            // Status 1 from the insert cursor means the key already exists; setting AnyError then
            // makes EndLevel035 roll back instead of commit.
            if ( (pr_default.getStatus(6) == 1) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "");
            }
         }
         // Called whether or not an error occurred, so each insert ends in a commit or a rollback.
         EndLevel035( ) ;
      }

      /// <summary>
      /// The row is read with its lock first (CheckOptimisticConcurrency035), so it is updated only as
      /// it was when the form was drawn.
      /// </summary>
      protected void Update035( )
      {
         if ( AnyError == 0 )
         {
            CheckExtendedTable035( ) ;
            CloseExtendedTableCursors035( ) ;
         }
         if ( AnyError == 0 )
         {
            // Skipped when the field rules already failed, so a row with invalid values goes no
            // further than the rule check.
            CheckOptimisticConcurrency035( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T00039 */
            pr_default.execute(7, new Object[] {n24CorredorCodIdentificador, A24CorredorCodIdentificador, n25CorredorCodigo, A25CorredorCodigo, n26CorredorNombreCompleto, A26CorredorNombreCompleto, n27CorredorVigenciaDesde, A27CorredorVigenciaDesde, n28CorredorVigenciaHasta, A28CorredorVigenciaHasta, n29CorredorActivo, A29CorredorActivo, n30CorredorFechaHoraRegistro, A30CorredorFechaHoraRegistro, n164CorredorCantidadAcceso, A164CorredorCantidadAcceso, n165CorredorUltimoAcceso, A165CorredorUltimoAcceso, n203CorredorAceptacionConvenio, A203CorredorAceptacionConvenio, n204CorredorFechaAceptacionConvenio, A204CorredorFechaAceptacionConvenio, n220CorredorOtrosSistemas, A220CorredorOtrosSistemas, n221CorredorToken, A221CorredorToken, n222CorredorFechaEnvioBienvenida, A222CorredorFechaEnvioBienvenida, n223CorredorEnvioBienvenida, A223CorredorEnvioBienvenida, n224CorredorCorreoContacto, A224CorredorCorreoContacto, n325CorredorTipo, A325CorredorTipo, A31PCCorredorId});
            pr_default.close(7);
            // The values just written become the new Z values.
            ZM035( -12) ;
            GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "");
         }
         EndLevel035( ) ;
      }

      protected void delete( )
      {
         // The mode is saved and forced to DLT so IsDlt and EndLevel035 see a delete, then
         // restored at the end so the form returns to the mode it was in.
         sMode5 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         if ( AnyError == 0 )
         {
            // The lock check runs before the reference check, so a locked row fails before any
            // referencing table is queried.
            CheckOptimisticConcurrency035( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls035( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T000310 */
            pr_default.execute(8, new Object[] {A31PCCorredorId});
            pr_default.close(8);
            GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "");
         }
         EndLevel035( ) ;
         Gx_mode = sMode5;
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// A broker that a CrearCorredor row, a contratante link or a user link still names is not
      /// deleted (cursors T000311, T000312 and T000313).
      /// </summary>
      protected void OnDeleteControls035( )
      {
         // Entry i names the table checked by cursor 9 + i: 9 is CrearCorredor, 10
         // ContratanteCorredor and 11 PCCorredorSecUser.
         string[] referencingTables = new string[] {"Crear Corredor", "Contratante Corredor", "PCCorredor Sec User"};
         for ( int cursor = 9 ; cursor <= 11 ; cursor++ )
         {
            pr_default.execute(cursor, new Object[] {A31PCCorredorId});
            // A found row adds its own message and sets AnyError, but the loop still checks the
            // remaining tables, so one delete can report up to three references.
            if ( (pr_default.getStatus(cursor) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {referencingTables[cursor-9]}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(cursor);
         }
      }

      /// <summary>
      /// Commits what the level did, or rolls it back on an error. The After Trn event runs only
      /// after a commit.
      /// </summary>
      protected void EndLevel035( )
      {
         // Cursor 0 is the locking read T00032; every mode but insert closes it here.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores("pccorredor",pr_default);
            // trnEnded marks a committed level for AfterTrn; a rollback leaves trnEnded at its
            // earlier value.
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("pccorredor",pr_default);
         }
         // Cleared after a commit and after a rollback alike.
         IsModified = 0;
      }

      /// <summary>
      /// Runs the After Trn user event once per committed level: trnEnded goes back to 0 right
      /// after, so a second call does nothing until EndLevel035 commits again.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            /* Execute user event: After Trn */
            E13032 ();
            trnEnded = 0;
            // After an insert the key is set to 0 and the other fields are emptied, leaving the
            // form blank for the next new broker; other modes keep the saved row on screen.
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               A31PCCorredorId = 0;
               AssignAttri(sPrefix, false, "A31PCCorredorId", StringUtil.LTrimStr( (decimal)(A31PCCorredorId), 10, 0));
               InitializeNonKey035( ) ;
            }
         }
      }

      /// <summary>
      /// The form moves to the broker with the next higher key, and stays where it is after the last.
      /// </summary>
      protected void btn_next( )
      {
         move_next( ) ;
         if ( RcdFound5 == 1 )
         {
            getByPrimaryKey( ) ;
         }
      }

      /// <summary>
      /// Mirrors btn_next toward lower keys; at the lowest key the form keeps the row it already
      /// shows.
      /// </summary>
      protected void btn_previous( )
      {
         move_previous( ) ;
         if ( RcdFound5 == 1 )
         {
            getByPrimaryKey( ) ;
         }
      }

      /// <summary>
      /// Loads the row of the typed key; a key that no row has leaves the other fields empty.
      /// </summary>
      protected void Valid_Pccorredorid( )
      {
         getByPrimaryKey( ) ;
      }

   }
}
