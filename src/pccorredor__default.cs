/*
 * Holds the SQL and parameter lists for the broker form and copies fetched columns into the form's
 * buffer arrays. cursorDefinitions fills the static def array once, getCursors wraps each
 * definition as a reading or writing cursor at the same index, and getResults uses that index to
 * know which columns a fetched row carries. Parameters are bound by the :name placeholders in the
 * SQL, in the order of each ParDef list. Moving a definition shifts the number that the form
 * passes to pr_default for it, so the two must change together.
 */
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of the broker form, in the order of the buffer rows that initialize() hands to
   /// pr_default: the row read that takes the row lock without waiting, the reads by key, the moves
   /// to the next and previous key, insert, update and delete, and the rows that point at a broker.
   /// </summary>
   public class pccorredor__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first because def is filled lazily. Index i wraps def[i]; 6, 7 and
      /// 8 (insert, update, delete) are UpdateCursor because they write and return no rows, all
      /// others are ForEachCursor because they read rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new UpdateCursor(def[6])
          ,new UpdateCursor(def[7])
          ,new UpdateCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new ForEachCursor(def[12])
       };
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions, built on the first getCursors
      /// call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Once def is set, later calls build nothing and reuse the same definitions.
         if ( def == null )
         {
            Object[] prmT00032 = new Object[] {new ParDef("PCCorredorId",GXType.Int64)};
            Object[] prmT00033 = new Object[] {new ParDef("PCCorredorId",GXType.Int64)};
            Object[] prmT00034 = new Object[] {new ParDef("PCCorredorId",GXType.Int64)};
            Object[] prmT00035 = new Object[] {new ParDef("PCCorredorId",GXType.Int64)};
            Object[] prmT00036 = new Object[] {new ParDef("PCCorredorId",GXType.Int64)};
            Object[] prmT00037 = new Object[] {new ParDef("PCCorredorId",GXType.Int64)};
            Object[] prmT00039;
            // Seventeen nullable columns followed by the non-nullable key, in the same order as
            // the SET list and WHERE clause of T00039; the form passes the values in exactly this
            // order.
            prmT00039 = new Object[] {
            new ParDef("CorredorCodIdentificador",GXType.VarChar){Nullable=true}
            ,new ParDef("CorredorCodigo",GXType.VarChar){Nullable=true}
            ,new ParDef("CorredorNombreCompleto",GXType.VarChar){Nullable=true}
            ,new ParDef("CorredorVigenciaDesde",GXType.Date){Nullable=true}
            ,new ParDef("CorredorVigenciaHasta",GXType.Date){Nullable=true}
            ,new ParDef("CorredorActivo",GXType.Boolean){Nullable=true}
            ,new ParDef("CorredorFechaHoraRegistro",GXType.DateTime){Nullable=true}
            ,new ParDef("CorredorCantidadAcceso",GXType.Int32){Nullable=true}
            ,new ParDef("CorredorUltimoAcceso",GXType.DateTime){Nullable=true}
            ,new ParDef("CorredorAceptacionConvenio",GXType.Boolean){Nullable=true}
            ,new ParDef("CorredorFechaAceptacionConvenio",GXType.DateTime){Nullable=true}
            ,new ParDef("CorredorOtrosSistemas",GXType.VarChar){Nullable=true}
            ,new ParDef("CorredorToken",GXType.VarChar){Nullable=true}
            ,new ParDef("CorredorFechaEnvioBienvenida",GXType.DateTime){Nullable=true}
            ,new ParDef("CorredorEnvioBienvenida",GXType.Boolean){Nullable=true}
            ,new ParDef("CorredorCorreoContacto",GXType.VarChar){Nullable=true}
            ,new ParDef("CorredorTipo",GXType.VarChar){Nullable=true}
            ,new ParDef("PCCorredorId",GXType.Int64)
            };
            // The insert reuses the update's list because the VALUES list of T00038 names the same
            // columns in the same order, with the key last.
            Object[] prmT00038 = prmT00039;
            Object[] prmT000310 = new Object[] {new ParDef("PCCorredorId",GXType.Int64)};
            Object[] prmT000311 = new Object[] {new ParDef("PCCorredorId",GXType.Int64)};
            Object[] prmT000312 = new Object[] {new ParDef("PCCorredorId",GXType.Int64)};
            Object[] prmT000313 = new Object[] {new ParDef("PCCorredorId",GXType.Int64)};
            // T000314 scans every key, so it takes no parameters.
            Object[] prmT000314 = new Object[] {};
            // T00032 reads with FOR UPDATE NOWAIT, so a row already locked by another transaction
            // fails at once instead of waiting. T00036 and T00037 take the first row above or
            // below a key: with keys 3, 7 and 9, moving from 7 gives 9 going next and 3 going
            // previous. T000311 to T000313 use LIMIT 1 because only the existence of a referencing
            // row matters.
            def= new CursorDef[] {
                new CursorDef("T00032", "SELECT PCCorredorId, CorredorCodIdentificador, CorredorCodigo, CorredorNombreCompleto, CorredorVigenciaDesde, CorredorVigenciaHasta, CorredorActivo, CorredorFechaHoraRegistro, CorredorCantidadAcceso, CorredorUltimoAcceso, CorredorAceptacionConvenio, CorredorFechaAceptacionConvenio, CorredorOtrosSistemas, CorredorToken, CorredorFechaEnvioBienvenida, CorredorEnvioBienvenida, CorredorCorreoContacto, CorredorTipo FROM PCCorredor WHERE PCCorredorId = :PCCorredorId FOR UPDATE NOWAIT", prmT00032)
                ,new CursorDef("T00033", "SELECT PCCorredorId, CorredorCodIdentificador, CorredorCodigo, CorredorNombreCompleto, CorredorVigenciaDesde, CorredorVigenciaHasta, CorredorActivo, CorredorFechaHoraRegistro, CorredorCantidadAcceso, CorredorUltimoAcceso, CorredorAceptacionConvenio, CorredorFechaAceptacionConvenio, CorredorOtrosSistemas, CorredorToken, CorredorFechaEnvioBienvenida, CorredorEnvioBienvenida, CorredorCorreoContacto, CorredorTipo FROM PCCorredor WHERE PCCorredorId = :PCCorredorId", prmT00033)
                ,new CursorDef("T00034", "SELECT TM1.PCCorredorId, TM1.CorredorCodIdentificador, TM1.CorredorCodigo, TM1.CorredorNombreCompleto, TM1.CorredorVigenciaDesde, TM1.CorredorVigenciaHasta, TM1.CorredorActivo, TM1.CorredorFechaHoraRegistro, TM1.CorredorCantidadAcceso, TM1.CorredorUltimoAcceso, TM1.CorredorAceptacionConvenio, TM1.CorredorFechaAceptacionConvenio, TM1.CorredorOtrosSistemas, TM1.CorredorToken, TM1.CorredorFechaEnvioBienvenida, TM1.CorredorEnvioBienvenida, TM1.CorredorCorreoContacto, TM1.CorredorTipo FROM PCCorredor TM1 WHERE TM1.PCCorredorId = :PCCorredorId ORDER BY TM1.PCCorredorId", prmT00034)
                ,new CursorDef("T00035", "SELECT PCCorredorId FROM PCCorredor WHERE PCCorredorId = :PCCorredorId", prmT00035)
                ,new CursorDef("T00036", "SELECT PCCorredorId FROM PCCorredor WHERE ( PCCorredorId > :PCCorredorId) ORDER BY PCCorredorId", prmT00036)
                ,new CursorDef("T00037", "SELECT PCCorredorId FROM PCCorredor WHERE ( PCCorredorId < :PCCorredorId) ORDER BY PCCorredorId DESC", prmT00037)
                ,new CursorDef("T00038", "INSERT INTO PCCorredor(CorredorCodIdentificador, CorredorCodigo, CorredorNombreCompleto, CorredorVigenciaDesde, CorredorVigenciaHasta, CorredorActivo, CorredorFechaHoraRegistro, CorredorCantidadAcceso, CorredorUltimoAcceso, CorredorAceptacionConvenio, CorredorFechaAceptacionConvenio, CorredorOtrosSistemas, CorredorToken, CorredorFechaEnvioBienvenida, CorredorEnvioBienvenida, CorredorCorreoContacto, CorredorTipo, PCCorredorId) VALUES(:CorredorCodIdentificador, :CorredorCodigo, :CorredorNombreCompleto, :CorredorVigenciaDesde, :CorredorVigenciaHasta, :CorredorActivo, :CorredorFechaHoraRegistro, :CorredorCantidadAcceso, :CorredorUltimoAcceso, :CorredorAceptacionConvenio, :CorredorFechaAceptacionConvenio, :CorredorOtrosSistemas, :CorredorToken, :CorredorFechaEnvioBienvenida, :CorredorEnvioBienvenida, :CorredorCorreoContacto, :CorredorTipo, :PCCorredorId)", prmT00038)
                ,new CursorDef("T00039", "UPDATE PCCorredor SET CorredorCodIdentificador=:CorredorCodIdentificador, CorredorCodigo=:CorredorCodigo, CorredorNombreCompleto=:CorredorNombreCompleto, CorredorVigenciaDesde=:CorredorVigenciaDesde, CorredorVigenciaHasta=:CorredorVigenciaHasta, CorredorActivo=:CorredorActivo, CorredorFechaHoraRegistro=:CorredorFechaHoraRegistro, CorredorCantidadAcceso=:CorredorCantidadAcceso, CorredorUltimoAcceso=:CorredorUltimoAcceso, CorredorAceptacionConvenio=:CorredorAceptacionConvenio, CorredorFechaAceptacionConvenio=:CorredorFechaAceptacionConvenio, CorredorOtrosSistemas=:CorredorOtrosSistemas, CorredorToken=:CorredorToken, CorredorFechaEnvioBienvenida=:CorredorFechaEnvioBienvenida, CorredorEnvioBienvenida=:CorredorEnvioBienvenida, CorredorCorreoContacto=:CorredorCorreoContacto, CorredorTipo=:CorredorTipo  WHERE PCCorredorId = :PCCorredorId", prmT00039)
                ,new CursorDef("T000310", "DELETE FROM PCCorredor  WHERE PCCorredorId = :PCCorredorId", prmT000310)
                ,new CursorDef("T000311", "SELECT CrearCorredorId FROM CrearCorredor WHERE PCCorredorId = :PCCorredorId  LIMIT 1", prmT000311)
                ,new CursorDef("T000312", "SELECT ContratanteId, PCCorredorId FROM ContratanteCorredor WHERE PCCorredorId = :PCCorredorId  LIMIT 1", prmT000312)
                ,new CursorDef("T000313", "SELECT PCCorredorId, SecUserId FROM PCCorredorSecUser WHERE PCCorredorId = :PCCorredorId  LIMIT 1", prmT000313)
                ,new CursorDef("T000314", "SELECT PCCorredorId FROM PCCorredor ORDER BY PCCorredorId", prmT000314)
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into element 0 of the buffer arrays for that
      /// cursor; buf must hold arrays of the types cast here, in this order, or the cast throws.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursors 6, 7 and 8 write and return no rows, so they have no case.
         switch ( cursor )
         {
               case 0 :
               case 1 :
               // Cursors 0 to 2 read all 18 columns: column 1, the key, goes to buf[0], and each
               // later column c puts its value in buf[2c-3] and its null flag in buf[2c-2]; column
               // 9, CorredorCantidadAcceso, fills buf[15] and buf[16]. Columns 5 and 6 are read as
               // dates, the other time columns as date-times.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((bool[]) buf[11])[0] = rslt.getBool(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((int[]) buf[15])[0] = rslt.getInt(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((bool[]) buf[19])[0] = rslt.getBool(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((DateTime[]) buf[27])[0] = rslt.getGXDateTime(15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((bool[]) buf[29])[0] = rslt.getBool(16);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((string[]) buf[31])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((string[]) buf[33])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  return;
               case 3 :
               case 4 :
               case 5 :
               case 9 :
               // Cursors that return one key column: the key check, the next and previous moves,
               // the CrearCorredor reference and the scan of all keys.
               case 12 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // ContratanteCorredor returns ContratanteId and PCCorredorId, both read as long.
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // PCCorredorSecUser returns PCCorredorId as long and SecUserId as short.
               case 11 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

      /// <summary>
      /// The data store name that these cursors run under.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "DEFAULT";
      }

   }

}
