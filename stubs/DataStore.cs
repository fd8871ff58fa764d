// Stand-in for the missing runtime: the data store provider runs the SQL of a
// data store helper's cursors on PostgreSQL through Npgsql, in the request's transaction, and fills
// the program's buffers. Status 0 is a row, 101 the end of the rows, 103 a row locked by another
// transaction, 1 a duplicate key.
using System;
using System.Collections.Generic;
using System.Data;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using Npgsql;

namespace GeneXus.Data.NTier
{
   /// <summary>
   /// This stub lists only the seven types these cursors use; the GXType enum of the GeneXus
   /// runtime has more, such as Char.
   /// </summary>
   public enum GXType { Int16, Int32, Int64, VarChar, Date, DateTime, Boolean }

   public class ParDef
   {
      public string Name;
      public DbType Type;
      /* A nullable parameter takes two values: its null flag, then its value. */
      public bool Nullable;

      public ParDef( string name, GXType type )
      {
         Name = name;
         Type = (DbType)Enum.Parse( typeof( DbType ), type == GXType.VarChar ? "String" : type.ToString( ) );
      }
   }

   public class CursorDef
   {
      public string Name, Stmt;
      public Object[] Parms;

      public CursorDef( string name, string stmt, Object[] parms )
      {
         Name = name;
         Stmt = stmt;
         Parms = parms;
      }
   }

   public interface ICursor
   {
   }

   public class Cursor : ICursor
   {
      public CursorDef Def;
   }

   /* A cursor that reads rows. */
   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def )
      {
         Def = def;
      }
   }

   /* A cursor that inserts, updates or deletes. */
   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def )
      {
         Def = def;
      }
   }

   public interface IFieldGetter
   {
      long getLong( int id );
      int getInt( int id );
      short getShort( int id );
      string getVarchar( int id );
      DateTime getGXDate( int id );
      DateTime getGXDateTime( int id );
      bool getBool( int id );
      bool wasNull( int id );
   }

   public interface IFieldSetter
   {
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
      string getDataStoreName( );
   }

   public abstract class DataStoreHelperBase
   {
      public abstract string getDataStoreName( );
   }

   public class DataStoreProvider
   {
      readonly GxContext context;
      readonly IDataStoreHelper helper;
      readonly ICursor[] cursors;
      readonly Object[][] buffers;
      readonly List<object[]>[] rows;
      readonly int[] position;
      readonly short[] status;

      public DataStoreProvider( GxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors( );
         rows = new List<object[]>[cursors.Length];
         position = new int[cursors.Length];
         status = new short[cursors.Length];
      }

      public void execute( int cursor, Object[] parms )
      {
         Cursor c = (Cursor)cursors[cursor];
         using ( NpgsqlCommand cmd = context.CreateCommand( helper.getDataStoreName( ), c.Def.Stmt ) )
         {
            int v = 0;
            foreach ( ParDef p in c.Def.Parms )
            {
               bool isNull = p.Nullable && (bool)parms[v++];
               NpgsqlParameter par = cmd.Parameters.Add( new NpgsqlParameter( p.Name, p.Type ) );
               par.Value = isNull ? DBNull.Value : parms[v];
               v++;
            }
            try
            {
               status[cursor] = 0;
               if ( c is UpdateCursor )
               {
                  cmd.ExecuteNonQuery( );
                  return;
               }
               rows[cursor] = new List<object[]>( );
               using ( NpgsqlDataReader reader = cmd.ExecuteReader( ) )
               {
                  while ( reader.Read( ) )
                  {
                     object[] row = new object[reader.FieldCount];
                     reader.GetValues( row );
                     rows[cursor].Add( row );
                  }
               }
               position[cursor] = 0;
               Fetch( cursor );
            }
            catch ( PostgresException e ) when ( e.SqlState == "23505" || e.SqlState == "55P03" )
            {
               status[cursor] = (short)( e.SqlState == "23505" ? 1 : 103 );
            }
         }
      }

      void Fetch( int cursor )
      {
         if ( position[cursor] < rows[cursor].Count )
         {
            helper.getResults( cursor, new GxDataRow( rows[cursor][position[cursor]] ), buffers[cursor] );
         }
         else
         {
            status[cursor] = 101;
         }
      }

      public void readNext( int cursor )
      {
         position[cursor]++;
         Fetch( cursor );
      }

      public short getStatus( int cursor ) => status[cursor];

      public void close( int cursor ) => rows[cursor] = null;
   }
}

namespace GeneXus.Data.NTier.ADO
{
   /* One fetched row; columns count from 1 and a null column reads as the type's empty value. */
   public class GxDataRow : IFieldGetter
   {
      readonly object[] row;

      public GxDataRow( object[] row )
      {
         this.row = row;
      }

      object Value( int id ) => row[id - 1] is DBNull ? null : row[id - 1];

      public bool wasNull( int id ) => row[id - 1] is DBNull;
      public long getLong( int id ) => Convert.ToInt64( Value( id ) );
      public int getInt( int id ) => Convert.ToInt32( Value( id ) );
      public short getShort( int id ) => Convert.ToInt16( Value( id ) );
      public string getVarchar( int id ) => Convert.ToString( Value( id ) );
      public DateTime getGXDate( int id ) => wasNull( id ) ? DateTime.MinValue : Convert.ToDateTime( Value( id ) ).Date;
      public DateTime getGXDateTime( int id ) => wasNull( id ) ? DateTime.MinValue : Convert.ToDateTime( Value( id ) );
      public bool getBool( int id ) => Convert.ToBoolean( Value( id ) );
   }
}
