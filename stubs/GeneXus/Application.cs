// Stand-in for the GeneXus runtime (GeneXus.Application: the context a procedure runs in),
// which no registry serves here. Only the members that ICFE's procedures call.
using System.Collections.Generic;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      short Gx_err { get; set; }
      IGxDataStore GetDataStore( string id );
      void CloseConnections( );
      void SetDefaultTheme( string theme );
      void SetSubmitInitialConfig( IGxContext context );
   }

   public class GxContext : IGxContext
   {
      internal readonly Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>();

      public short Gx_err { get; set; }

      public IGxDataStore GetDataStore( string id )
      {
         return dataStores[id];
      }

      public void CloseConnections( )
      {
         foreach (GxDataStore ds in dataStores.Values)
            ds.Close();
      }

      /* A theme styles GeneXus's screens; a library that the ICFE server calls shows none. */
      public void SetDefaultTheme( string theme )
      {
      }

      /* The submitted procedure's new context works on the caller's database. */
      public void SetSubmitInitialConfig( IGxContext context )
      {
         foreach (GxDataStore ds in dataStores.Values)
            ds.DataSource = ((GxDataStore)context.GetDataStore(ds.Id)).DataSource;
      }
   }
}
