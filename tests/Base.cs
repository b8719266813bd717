using System;
using System.IO;
using Microsoft.Data.Sqlite;
using Xunit;

namespace Torrimex.ICFE.Tests
{
   /* The datasource setting is one for the process: the tests that use it run one at a time. */
   [CollectionDefinition("icfe.db")]
   public class BaseCollection
   {
   }

   /* The tests' database, made anew: sql/icfe.sql, the example's e-Factura, and what a test changes of it. */
   static class Base
   {
      static readonly string datos = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "icfe.sql"))
         + File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "ejemplo.sql"));

      public static void Crear( string cambio = "" )
      {
         string path = Path.Combine(AppContext.BaseDirectory, "tests.db");
         // Deleting a missing file does not throw, so the first run needs no check.
         File.Delete(path);
         Environment.SetEnvironmentVariable("GX_CONNECTION_DEFAULT_DATASOURCE", path);
         using SqliteConnection cn = new SqliteConnection("Data Source=" + path + ";Pooling=False");
         cn.Open();
         using SqliteCommand cmd = cn.CreateCommand();
         // The change runs after the example's rows, so it can update or delete them. All
         // statements go in one command.
         cmd.CommandText = datos + cambio;
         cmd.ExecuteNonQuery();
      }
   }
}
