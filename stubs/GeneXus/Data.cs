// Stand-in for the GeneXus runtime's data layer (GeneXus.Data, GeneXus.Data.NTier, GeneXus.Data.NTier.ADO),
// which no registry serves here. It hands the cursors' SQL, written for SQL Server, to SQLite through
// Microsoft.Data.Sqlite, which stands in for SQL Server. Only the members that ICFE's procedures call.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using Microsoft.Data.Sqlite;

namespace GeneXus.Data
{
   public interface IGxDataStore
   {
   }
}

namespace GeneXus.Data.NTier
{
   public static class DataStoreUtil
   {
      /* The database file is the one setting: GX_CONNECTION_DEFAULT_DATASOURCE, else icfe.db in the working folder. */
      public static void LoadDataStores( IGxContext context )
      {
         ((GxContext)context).dataStores["Default"] = new GxDataStore("Default", Environment.GetEnvironmentVariable("GX_CONNECTION_DEFAULT_DATASOURCE") ?? "icfe.db");
      }
   }

   public static class GxErrorMask
   {
      public const int GX_NOMASK = 0;
      public const int GX_MASKLOOPLOCK = 1;
   }

   public class CursorDef
   {
      internal readonly string Stmt;
      internal readonly Object[] ParmBinds;

      /* parmBinds: one {"@name", SqlDbType, size, scale} a parameter; the other arguments tune SQL Server's locking and caching. */
      public CursorDef( string name, string stmt, bool current, int errMask, bool hold, IDataStoreHelper parent, Object[] parmBinds, int blockSize, int cachingCategory, bool hasNested, bool isForFirst )
      {
         Stmt = stmt;
         ParmBinds = parmBinds;
      }
   }

   public interface ICursor
   {
   }

   public abstract class Cursor : ICursor
   {
      internal readonly CursorDef Def;

      protected Cursor( CursorDef def )
      {
         Def = def;
      }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base(def)
      {
      }
   }

   public interface IFieldGetter
   {
      bool wasNull( int id );
      short getShort( int id );
      int getInt( int id );
      long getLong( int id );
      decimal getDecimal( int id );
      DateTime getGXDateTime( int id );
      string getVarchar( int id );
   }

   public interface IFieldSetter
   {
      void SetParameter( int id, Object value );
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
      void setParameters( int cursor, IFieldSetter stmt, Object[] parms );
   }

   public abstract class DataStoreHelperBase
   {
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor, Object[] parms );
      short getStatus( int cursor );
      void readNext( int cursor );
      void close( int cursor );
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      private readonly IGxContext context;
      private readonly IDataStoreHelper helper;
      private readonly Object[][] buffers;
      private readonly ICursor[] cursors;
      private readonly SqliteCommand[] commands;
      private readonly SqliteDataReader[] readers;
      private readonly short[] status;

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         commands = new SqliteCommand[cursors.Length];
         readers = new SqliteDataReader[cursors.Length];
         status = new short[cursors.Length];
      }

      /* Runs the cursor's SQL with the parameters that the helper binds, and fetches its first row. */
      public void execute( int cursor, Object[] parms )
      {
         close(cursor);
         CursorDef def = ((Cursor)cursors[cursor]).Def;
         SqliteCommand cmd = ((GxDataStore)context.GetDataStore("Default")).Connection.CreateCommand();
         // The stub strips the SQL Server hint " WITH (NOLOCK)" from the statement before handing
         // it to SQLite, whose grammar has no table hints.
         cmd.CommandText = def.Stmt.Replace(" WITH (NOLOCK)", "");
         helper.setParameters(cursor, new FieldSetter(cmd, def.ParmBinds), parms);
         commands[cursor] = cmd;
         readers[cursor] = cmd.ExecuteReader();
         readNext(cursor);
      }

      /* 101 once no row is left. */
      public short getStatus( int cursor )
      {
         return status[cursor];
      }

      public void readNext( int cursor )
      {
         status[cursor] = (short)(readers[cursor].Read() ? 0 : 101);
         if ( status[cursor] == 0 )
            helper.getResults(cursor, new FieldGetter(readers[cursor]), buffers[cursor]);
      }

      public void close( int cursor )
      {
         readers[cursor]?.Dispose();
         commands[cursor]?.Dispose();
         readers[cursor] = null;
         commands[cursor] = null;
      }
   }
}

namespace GeneXus.Data.NTier.ADO
{
   /* One connection a context, opened on first use. */
   public class GxDataStore : IGxDataStore
   {
      internal readonly string Id;
      internal string DataSource;
      private SqliteConnection connection;

      internal GxDataStore( string id, string dataSource )
      {
         Id = id;
         DataSource = dataSource;
      }

      internal SqliteConnection Connection
      {
         get
         {
            if ( connection == null )
            {
               // Pooling is off, so when Close disposes the connection, the SQLite file is closed
               // rather than kept open in a pool.
               connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = DataSource, Pooling = false }.ToString());
               connection.Open();
            }
            return connection;
         }
      }

      internal void Close( )
      {
         connection?.Dispose();
         connection = null;
      }
   }

   /* Columns are numbered from 1; a null reads as the type's empty value. */
   public class FieldGetter : IFieldGetter
   {
      private readonly SqliteDataReader reader;

      internal FieldGetter( SqliteDataReader reader )
      {
         this.reader = reader;
      }

      public bool wasNull( int id ) => reader.IsDBNull(id - 1);
      public short getShort( int id ) => wasNull(id) ? (short)0 : reader.GetInt16(id - 1);
      public int getInt( int id ) => wasNull(id) ? 0 : reader.GetInt32(id - 1);
      public long getLong( int id ) => wasNull(id) ? 0 : reader.GetInt64(id - 1);
      public decimal getDecimal( int id ) => wasNull(id) ? 0 : reader.GetDecimal(id - 1);
      public DateTime getGXDateTime( int id ) => wasNull(id) ? DateTime.MinValue : reader.GetDateTime(id - 1);
      public string getVarchar( int id ) => wasNull(id) ? "" : reader.GetString(id - 1);
   }

   /* Binds the id-th parameter definition of the cursor (from 1). */
   public class FieldSetter : IFieldSetter
   {
      private readonly SqliteCommand cmd;
      private readonly Object[] parmBinds;

      internal FieldSetter( SqliteCommand cmd, Object[] parmBinds )
      {
         this.cmd = cmd;
         this.parmBinds = parmBinds;
      }

      public void SetParameter( int id, Object value )
      {
         cmd.Parameters.AddWithValue((string)((Object[])parmBinds[id - 1])[0], value);
      }
   }
}
