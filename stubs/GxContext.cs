// Stand-in for the framework runtime: the execution context that a procedure runs in, with
// its data stores and its local formatting. Written from the project's callers only.
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Collections.Generic;
namespace GeneXus.Application
{
	public interface IGxContext
	{
		LocalUtil localUtil { get; }
		short Gx_err { get; set; }
		IGxDataStore GetDataStore( string name ) ;
		void AddDataStore( string name ,
		                   IGxDataStore dataStore ) ;
		void SetDefaultTheme( string theme ) ;
		void SetSubmitInitialConfig( IGxContext callerContext ) ;
		void CloseConnections( ) ;
	}

	public class GxContext : IGxContext
	{
		private readonly Dictionary<string, IGxDataStore> dataStores = new Dictionary<string, IGxDataStore>() ;
		private string theme ;

		public LocalUtil localUtil { get; } = new LocalUtil() ;

		public short Gx_err { get; set; }

		public IGxDataStore GetDataStore( string name )
		{
			return dataStores.GetValueOrDefault(name) ;
		}

		public void AddDataStore( string name ,
		                          IGxDataStore dataStore )
		{
			dataStores[name] = dataStore;
		}

		public void SetDefaultTheme( string theme )
		{
			this.theme = theme;
		}

		/// <summary>
		/// A submitted procedure runs on another thread, so it takes the caller's data-store
		/// settings but opens connections of its own.
		/// </summary>
		public void SetSubmitInitialConfig( IGxContext callerContext )
		{
			foreach ( KeyValuePair<string, IGxDataStore> entry in ((GxContext)callerContext).dataStores )
			{
				AddDataStore(entry.Key, new GxDataStore(entry.Value.ConnectionString));
			}
		}

		public void CloseConnections( )
		{
			foreach ( IGxDataStore dataStore in dataStores.Values )
			{
				dataStore.Close();
			}
		}
	}
}
