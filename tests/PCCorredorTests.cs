/*
 * Drives the broker form over HTTP through Browser and checks the stored rows through Db. A test
 * opens the form with a query of a mode and a key (such as "INS,0" or "UPD,1204"), sometimes with
 * a caller as the Referer. It then posts events with edited fields and asserts on the status, the
 * redirect, the messages as "FIELD: text", the redrawn fields and the database row. A 302 to the
 * caller marks a finished action, while a 200 page with a message marks a refusal or a stay on the
 * form. Each test first clears or recreates its own keys, so rows left by an earlier run do not
 * change the outcome, and the tests run one at a time because the assembly disables parallel runs.
 */
using Xunit;

/// <summary>The form opened in each mode.</summary>
public class OpenTests
{
   [Fact]
   public void NewBrokerFormHasEveryAttributeEditableAndNoDelete()
   {
      var b = new Browser().Open("INS,0");
      Assert.Contains(">Información General<", b.Html);
      // The sixteen attributes of AllAttributes plus the key PCCORREDORID make the 17 text and
      // check-box inputs that Browser.Inputs counts; hidden fields are not counted.
      Assert.Equal(17, b.Inputs.Count);
      Assert.All(b.Inputs, input => Assert.DoesNotContain("Readonly", input));
      Assert.DoesNotContain("disabled", b.Tag("BTNTRN_ENTER"));
      Assert.DoesNotContain("disabled", b.Tag("BTNTRN_CANCEL"));
      // In insert mode there is no row to delete yet, so only the delete button is expected
      // disabled.
      Assert.Contains("disabled", b.Tag("BTNTRN_DELETE"));
   }

   [Fact]
   public void EditLoadsTheStoredRowAndAnUnknownKeyIsReported()
   {
      Db.Broker(1101, "C1101");
      // The values are stored through SQL, so this test checks how the form prints them, not how
      // it reads them.
      Db.Scalar("UPDATE PCCorredor SET CorredorVigenciaDesde = '2025-03-15', CorredorActivo = true, CorredorFechaHoraRegistro = '2024-02-01 10:20:30' WHERE PCCorredorId = 1101");
      var b = new Browser().Open("UPD,1101");
      Assert.Equal("C1101", b.Fields["CORREDORCODIGO"]);
      // The two-digit year matches the dd/MM/yy form that LocalUtil.TToC gives for a date shorter
      // than 10 characters; the date-time below has the 10-character date and the 12-character
      // time with milliseconds.
      Assert.Equal("15/03/25", b.Fields["CORREDORVIGENCIADESDE"]);
      // A checked box posts its value "true"; Browser leaves an unchecked box out of Fields
      // altogether.
      Assert.Equal("true", b.Fields["CORREDORACTIVO"]);
      Assert.Equal("01/02/2024 10:20:30.000", b.Fields["CORREDORFECHAHORAREGISTRO"]);
      // Gone makes sure key 1102 has no row, so the message can only come from the missing row,
      // and it sits on the key field.
      Db.Gone(1102);
      Assert.Equal(new[] { "PCCORREDORID: No existe un registro con esa clave" }, new Browser().Open("UPD,1102").Messages);
   }

   [Theory]
   [InlineData("DSP,1103")]
   [InlineData("viewer,1103")]
   public void DisplayShowsTheRowWithEveryFieldDisabled(string query)
   {
      Db.Broker(1103, "C1103");
      // The DSP mode and the viewer mode must give the same read-only form.
      var b = new Browser().Open(query);
      Assert.Equal("C1103", b.Fields["CORREDORCODIGO"]);
      Assert.Equal(17, b.Inputs.Count);
      Assert.All(b.Inputs, input => Assert.Contains("Readonly", input));
      // gx_button_ctrl draws nothing for an invisible button, and Tag then gives an empty match,
      // so either a hidden or a disabled Enter button passes.
      Assert.True(b.Tag("BTNTRN_ENTER") == "" || b.Tag("BTNTRN_ENTER").Contains("disabled"));
   }
}

/// <summary>Create, update and delete, with their rules.</summary>
public class SaveTests
{
   /// <summary>
   /// One value for each attribute but the key, in the text the form reads: "15/03/25" goes through
   /// the two-digit-year window to 2025, and "SAP &lt;ERP&gt;" checks that markup survives the
   /// page's HTML escaping and the decoding in Browser.
   /// </summary>
   static readonly (string, string)[] AllAttributes =
   {
      ("CORREDORCODIDENTIFICADOR", "ID-1"), ("CORREDORCODIGO", "C1"), ("CORREDORNOMBRECOMPLETO", "Ana Núñez"),
      ("CORREDORVIGENCIADESDE", "15/03/25"), ("CORREDORVIGENCIAHASTA", "31/12/2026"), ("CORREDORACTIVO", "true"),
      ("CORREDORFECHAHORAREGISTRO", "01/02/2024 10:20:30"), ("CORREDORCANTIDADACCESO", "7"),
      ("CORREDORULTIMOACCESO", "02/02/2024 08:00"), ("CORREDORACEPTACIONCONVENIO", "true"),
      ("CORREDORFECHAACEPTACIONCONVENIO", "03/02/2024 09:15:00"), ("CORREDOROTROSSISTEMAS", "SAP <ERP>"),
      ("CORREDORTOKEN", "tok"), ("CORREDORFECHAENVIOBIENVENIDA", "04/02/2024 11:00"),
      ("CORREDORENVIOBIENVENIDA", "true"), ("CORREDORCORREOCONTACTO", "ana@example.com"),
   };

   /// <summary>
   /// concat_ws skips NULL columns but keeps empty texts, so the expected string shows both the
   /// values and which columns are NULL; booleans print as t or f.
   /// </summary>
   const string Row = "SELECT concat_ws('|', CorredorCodIdentificador, CorredorCodigo, CorredorNombreCompleto, CorredorVigenciaDesde, CorredorVigenciaHasta, CorredorActivo, CorredorFechaHoraRegistro, CorredorCantidadAcceso, CorredorUltimoAcceso, CorredorAceptacionConvenio, CorredorFechaAceptacionConvenio, CorredorOtrosSistemas, CorredorToken, CorredorFechaEnvioBienvenida, CorredorEnvioBienvenida, CorredorCorreoContacto) FROM PCCorredor WHERE PCCorredorId = $1";

   [Fact]
   public void CreateInsertsEveryAttributeAndRefusesADuplicateKey()
   {
      Db.Gone(1201);
      // This browser is opened with a Referer so that the save ends in a redirect; the second
      // browser below has no caller and gets the page with its message.
      var b = new Browser().Open("INS,0", Browser.Caller);
      b.Post("ENTER", AllAttributes.Append(("PCCORREDORID", "1201")).ToArray());
      Assert.Equal(302, b.Status);
      // Times posted with minutes only, as "02/02/2024 08:00", are expected stored with zero
      // seconds.
      Assert.Equal("ID-1|C1|Ana Núñez|2025-03-15|2026-12-31|t|2024-02-01 10:20:30|7|2024-02-02 08:00:00|t|2024-02-03 09:15:00|SAP <ERP>|tok|2024-02-04 11:00:00|t|ana@example.com", Db.Scalar(Row, 1201L));
      b = new Browser().Open("INS,0").Post("ENTER", ("PCCORREDORID", "1201"), ("CORREDORCODIGO", "other"));
      // The duplicate-key message sits on no field, hence the empty name before the colon, and the
      // stored code stays C1.
      Assert.Equal(new[] { ": Ya existe un registro con esa clave" }, b.Messages);
      Assert.Equal("C1", Db.Codigo(1201));
   }

   [Fact]
   public void EmptyEmailAndDatesAreAccepted()
   {
      Db.Gone(1202);
      new Browser().Open("INS,0").Post("ENTER", ("PCCORREDORID", "1202"));
      // Only a row whose sixteen columns are all NULL gives "": an empty text would still leave
      // the separators, and false would print f.
      Assert.Equal("", Db.Scalar(Row, 1202L));
   }

   /// <summary>
   /// Each case posts one bad value under a fresh key: "abc" is no number, "32/01/2024" and hour 25
   /// do not parse, and four fractional digits exceed the three that FFF in LocalUtil allows. The
   /// 1752 and 1700-style dates parse but are refused as out of range.
   /// </summary>
   [Theory]
   [InlineData("PCCORREDORID", "abc", "Número no válido")]
   [InlineData("CORREDORCANTIDADACCESO", "100000000", "Número no válido")]
   [InlineData("CORREDORVIGENCIADESDE", "32/01/2024", "Fecha no válida en Corredor Vigencia Desde")]
   [InlineData("CORREDORFECHAHORAREGISTRO", "01/02/2024 25:00", "Fecha u hora no válida en Corredor Fecha Hora Registro")]
   [InlineData("CORREDORULTIMOACCESO", "01/02/2024 10:00:00.1234", "Fecha u hora no válida en Corredor Ultimo Acceso")]
   [InlineData("CORREDORVIGENCIAHASTA", "31/12/1752", "Campo Corredor Vigencia Hasta fuera de rango")]
   [InlineData("CORREDORFECHAENVIOBIENVENIDA", "31/12/1752 23:59", "Campo Corredor Fecha Envio Bienvenida fuera de rango")]
   [InlineData("CORREDORCORREOCONTACTO", "ana@", "El valor de Corredor Correo Contacto no coincide con el patrón especificado")]
   public void ABadValueIsReportedOnItsFieldAndNothingIsSaved(string field, string value, string message)
   {
      Db.Gone(1203);
      var b = new Browser().Open("INS,0").Post("ENTER", ("PCCORREDORID", "1203"), (field, value));
      Assert.Equal(new[] { field + ": " + message }, b.Messages);
      // The row must not exist, because a value refused in validation writes nothing.
      Assert.False(Db.Exists(1203));
   }

   [Fact]
   public void UpdateSavesTheEditedRowAndReturnsToTheCaller()
   {
      Db.Broker(1204, "before");
      var b = new Browser().Open("UPD,1204", Browser.Caller).Post("ENTER", ("CORREDORCODIGO", "after"));
      // The tuple compares status and Location in one assertion, so a failure shows both.
      Assert.Equal((302, Browser.Caller), (b.Status, b.Location));
      Assert.Equal("after", Db.Codigo(1204));
   }

   [Fact]
   public void AnUpdatedFormWithNoCallerSavesAgain()
   {
      Db.Broker(1215, "before");
      // With no caller the form stays after saving; the same browser then posts the redrawn form,
      // which must still be in update mode and save a second time.
      var b = new Browser().Open("UPD,1215").Post("ENTER", ("CORREDORCODIGO", "first"));
      Assert.Equal(new[] { ": Los datos se modificaron correctamente" }, b.Messages);
      b.Post("ENTER", ("CORREDORCODIGO", "second"));
      Assert.Equal(new[] { ": Los datos se modificaron correctamente" }, b.Messages);
      Assert.Equal("second", Db.Codigo(1215));
   }

   [Fact]
   public void ADatePast2029KeepsItsCenturyWhenSavedUnchanged()
   {
      Db.Broker(1216, "dates");
      Db.Scalar("UPDATE PCCorredor SET CorredorVigenciaDesde = '2024-01-01', CorredorVigenciaHasta = '2040-06-30' WHERE PCCorredorId = 1216");
      // A post with no field edited writes both dates back as the form drew them; the assertion
      // proves that neither year, 2040 included, changed on the way.
      new Browser().Open("UPD,1216").Post("ENTER");
      Assert.Equal("2024-01-01|2040-06-30", Db.Scalar("SELECT concat_ws('|', CorredorVigenciaDesde, CorredorVigenciaHasta) FROM PCCorredor WHERE PCCorredorId = 1216"));
   }

   [Fact]
   public void ARowWhoseDateTimeHasMicrosecondsIsUpdated()
   {
      Db.Broker(1217, "before");
      // The form prints times to milliseconds at most, so the value it posts back lacks the last
      // three digits. The save must still go through instead of being taken for a row changed by
      // another user.
      Db.Scalar("UPDATE PCCorredor SET CorredorUltimoAcceso = '2024-02-01 10:00:00.123456' WHERE PCCorredorId = 1217");
      new Browser().Open("UPD,1217").Post("ENTER", ("CORREDORCODIGO", "after"));
      Assert.Equal("after", Db.Codigo(1217));
   }

   [Fact]
   public void UpdateOfARowChangedSinceTheFormWasDrawnIsRefused()
   {
      Db.Broker(1205, "before");
      var b = new Browser().Open("UPD,1205");
      // The change lands after the form is drawn and before the post, so the row no longer matches
      // the values the form holds.
      Db.Scalar("UPDATE PCCorredor SET CorredorToken = 'other' WHERE PCCorredorId = 1205");
      b.Post("ENTER", ("CORREDORCODIGO", "after"));
      Assert.Equal(new[] { ": El registro de PCCorredor fue modificado por otro usuario" }, b.Messages);
      Assert.Equal("before", Db.Codigo(1205));
   }

   [Fact]
   public void UpdateOfARowLockedByAnotherTransactionIsRefusedWithoutWaiting()
   {
      Db.Broker(1206, "before");
      var b = new Browser().Open("UPD,1206");
      using (var connection = Db.Open())
      using (var transaction = connection.BeginTransaction())
      {
         // FOR UPDATE keeps the row locked in this open transaction during the post. The lock is
         // released only when the using block ends, after Post returns, so a form that waited for
         // the lock would hang the test.
         Db.Scalar(connection, "SELECT 1 FROM PCCorredor WHERE PCCorredorId = 1206 FOR UPDATE");
         b.Post("ENTER", ("CORREDORCODIGO", "after"));
      }
      Assert.Equal(new[] { ": El registro de PCCorredor está bloqueado por otra transacción" }, b.Messages);
      Assert.Equal("before", Db.Codigo(1206));
   }

   [Theory]
   [InlineData("UPD")]
   [InlineData("DLT")]
   public void UpdateOrDeleteOfARowDeletedSinceTheFormWasDrawnIsRefused(string mode)
   {
      Db.Broker(1207, "before");
      var b = new Browser().Open(mode + ",1207");
      Db.Gone(1207);
      // In delete mode, ENTER confirms the deletion, so both modes reach the missing row.
      b.Post("ENTER", ("CORREDORCODIGO", "after"));
      Assert.Equal(new[] { "PCCORREDORID: El registro fue eliminado por otro usuario" }, b.Messages);
      Assert.False(Db.Exists(1207));
   }

   [Fact]
   public void UpdateWithAnEditedKeyIsRefusedAndTheKeyRestored()
   {
      Db.Broker(1208, "before");
      Db.Broker(1209, "other");
      // Editing the key in update mode must be refused, the field redrawn with the key the form
      // was opened with, and neither row touched.
      var b = new Browser().Open("UPD,1208").Post("ENTER", ("PCCORREDORID", "1209"), ("CORREDORCODIGO", "after"));
      Assert.Equal(new[] { "PCCORREDORID: La clave cambió: se debe obtener el registro antes de modificarlo" }, b.Messages);
      Assert.Equal("1208", b.Fields["PCCORREDORID"]);
      Assert.Equal(("before", "other"), (Db.Codigo(1208), Db.Codigo(1209)));
   }

   [Fact]
   public void DeleteModeConfirmAndTheDeleteButtonDeleteAndReturnToTheCaller()
   {
      Db.Broker(1210);
      Db.Broker(1211);
      // In delete mode every input is read-only and ENTER confirms; from update mode the DELETE
      // event deletes as well, and each returns to the caller.
      var b = new Browser().Open("DLT,1210", Browser.Caller);
      Assert.All(b.Inputs, input => Assert.Contains("Readonly", input));
      b.Post("ENTER");
      Assert.Equal((302, Browser.Caller), (b.Status, b.Location));
      b = new Browser().Open("UPD,1211", Browser.Caller).Post("DELETE");
      Assert.Equal((302, Browser.Caller), (b.Status, b.Location));
      Assert.False(Db.Exists(1210) || Db.Exists(1211));
   }

   [Theory]
   [InlineData("INSERT INTO CrearCorredor VALUES (1212, 1212)", "Crear Corredor")]
   [InlineData("INSERT INTO ContratanteCorredor VALUES (5, 1212)", "Contratante Corredor")]
   [InlineData("INSERT INTO PCCorredorSecUser VALUES (1212, 3)", "PCCorredor Sec User")]
   public void ABrokerThatAnotherRowPointsAtIsNotDeleted(string reference, string table)
   {
      // Each case points one row of another table at the new broker. The refusal is expected as
      // soon as the delete form opens, again on confirming, and on the delete button of the update
      // form, and the row is kept.
      Db.Broker(1212);
      Db.Scalar(reference);
      var message = ": No se puede eliminar: hay registros de " + table + " que lo referencian";
      var b = new Browser().Open("DLT,1212", Browser.Caller);
      Assert.Equal(new[] { message }, b.Messages);
      Assert.Equal(new[] { message }, b.Post("ENTER").Messages);
      Assert.Equal(new[] { message }, new Browser().Open("UPD,1212").Post("DELETE").Messages);
      Assert.True(Db.Exists(1212));
   }

   [Fact]
   public void AfterASaveWithNoCallerTheSuccessMessageShowsOnANewForm()
   {
      Db.Gone(1213);
      var b = new Browser().Open("INS,0").Post("ENTER", ("PCCORREDORID", "1213"), ("CORREDORCODIGO", "C1213"));
      // The status is 200 and not 302, because without a caller the form is drawn again, as an
      // empty insert form with key 0.
      Assert.Equal(200, b.Status);
      Assert.Equal(new[] { ": Los datos se agregaron correctamente" }, b.Messages);
      Assert.Equal(("0", "", "INS"), (b.Fields["PCCORREDORID"], b.Fields["CORREDORCODIGO"], b.Fields["Mode"]));
      Assert.Equal("C1213", Db.Codigo(1213));
   }

   /// <summary>
   /// Mode and CORREDORTIPO are posted back under the hsh signature. Changing either one, or
   /// posting a hash taken from another session's form of the same row, must get 403 and save
   /// nothing, so the signature depends on the session as well as on the values.
   /// </summary>
   [Theory]
   [InlineData("Mode", "DLT")]
   [InlineData("CORREDORTIPO", "X")]
   [InlineData("hsh", "another session")]
   public void APostWithTamperedSignedValuesIsForbidden(string field, string value)
   {
      Db.Broker(1214, "before");
      var b = new Browser().Open("UPD,1214");
      // The marker value selects copying the other browser's hash instead of overwriting a field.
      if (value == "another session")
      {
         var other = new Browser().Open("UPD,1214");
         b.Fields["hsh"] = other.Fields["hsh"];
      }
      else
         b.Fields[field] = value;
      b.Post("ENTER", ("CORREDORCODIGO", "after"));
      Assert.Equal(403, b.Status);
      Assert.Equal("before", Db.Codigo(1214));
   }
}

/// <summary>Cancel, refresh, the field checks and the moves by key.</summary>
public class EventTests
{
   [Fact]
   public void CancelReturnsToTheCallerWithoutSaving()
   {
      Db.Broker(1301, "before");
      // The event name keeps its quotes as the form posts it, and the edited code must be dropped.
      var b = new Browser().Open("UPD,1301", Browser.Caller).Post("'CANCEL'", ("CORREDORCODIGO", "after"));
      Assert.Equal((302, Browser.Caller), (b.Status, b.Location));
      Assert.Equal("before", Db.Codigo(1301));
   }

   [Fact]
   public void RefreshDrawsTheFormWithItsCurrentValues()
   {
      Db.Broker(1302, "before");
      // REFRESH redraws the form with the typed value and the same mode, with no message and
      // nothing written.
      var b = new Browser().Open("UPD,1302").Post("REFRESH", ("CORREDORCODIGO", "typed"));
      Assert.Equal(("typed", "UPD"), (b.Fields["CORREDORCODIGO"], b.Fields["Mode"]));
      Assert.Empty(b.Messages);
      Assert.Equal("before", Db.Codigo(1302));
   }

   /// <summary>
   /// A VALID_ event runs the check of one field only: its message shows on that field, and no row
   /// is created even though a key is given.
   /// </summary>
   [Theory]
   [InlineData("VALID_CORREDORCORREOCONTACTO", "CORREDORCORREOCONTACTO", "ana@", "El valor de Corredor Correo Contacto no coincide con el patrón especificado")]
   [InlineData("VALID_CORREDORVIGENCIADESDE", "CORREDORVIGENCIADESDE", "01/01/1700", "Campo Corredor Vigencia Desde fuera de rango")]
   [InlineData("VALID_CORREDORULTIMOACCESO", "CORREDORULTIMOACCESO", "01/01/1700 10:00", "Campo Corredor Ultimo Acceso fuera de rango")]
   public void AFieldCheckShowsItsMessageWithoutSaving(string eventName, string field, string value, string message)
   {
      Db.Gone(1303);
      var b = new Browser().Open("INS,0").Post(eventName, ("PCCORREDORID", "1303"), (field, value));
      Assert.Equal(new[] { field + ": " + message }, b.Messages);
      Assert.False(Db.Exists(1303));
   }

   [Fact]
   public void TheKeyCheckLoadsTheRowOfTheTypedKey()
   {
      Db.Broker(1304, "C1304");
      // The key check in insert mode finds the row of the typed key and fills the form with it.
      var b = new Browser().Open("INS,0").Post("VALID_PCCORREDORID", ("PCCORREDORID", "1304"));
      Assert.Equal("C1304", b.Fields["CORREDORCODIGO"]);
   }

   [Fact]
   public void NextAndPreviousMoveByKeyAndStayAtEitherEnd()
   {
      // Removes key 0 and every key from 9999999990 up, so the four brokers below are the only
      // rows in that range and 9999999999 is the highest key.
      Db.Scalar("DELETE FROM PCCorredor WHERE PCCorredorId = 0 OR PCCorredorId >= 9999999990");
      Db.Broker(0, "first");
      Db.Broker(9999999990, "a");
      Db.Broker(9999999995, "b");
      Db.Broker(9999999999, "last");
      var b = new Browser().Open("DSP,9999999995");
      // NEXT from 9999999995 lands on 9999999999 and stays there at the end; each post starts from
      // the fields of the page drawn last.
      Assert.Equal("last", b.Post("NEXT").Fields["CORREDORCODIGO"]);
      Assert.Equal("last", b.Post("NEXT").Fields["CORREDORCODIGO"]);
      Assert.Equal("b", b.Post("PREVIOUS").Fields["CORREDORCODIGO"]);
      Assert.Equal("a", b.Post("PREVIOUS").Fields["CORREDORCODIGO"]);
      // PREVIOUS on key 0 is expected to stay on that row.
      b = new Browser().Open("DSP,0").Post("PREVIOUS");
      Assert.Equal(("0", "first"), (b.Fields["PCCORREDORID"], b.Fields["CORREDORCODIGO"]));
   }
}
