// Stand-in for the framework runtime: a data store is one PostgreSQL database reached through
// Npgsql; the "Default" store's connection string is read from GX_CONNECTION_DEFAULT.
using GeneXus.Application;
using Npgsql;
using System;
using System.Data.Common;
namespace GeneXus.Data
{
	public interface IGxDataStore
	{
		string ConnectionString { get; }
		DbConnection Connection { get; }
		void Close( ) ;
	}
}

namespace GeneXus.Data.NTier.ADO
{
	public class GxDataStore : IGxDataStore
	{
		private NpgsqlConnection connection ;

		public GxDataStore( string connectionString )
		{
			ConnectionString = connectionString;
		}

		public string ConnectionString { get; }

		/// <summary>
		/// The connection is opened on first use and stays open until Close.
		/// </summary>
		public DbConnection Connection
		{
			get {
				if ( connection == null )
				{
					connection = new NpgsqlConnection(ConnectionString);
					connection.Open();
				}
				return connection ;
			}
		}

		public void Close( )
		{
			connection?.Dispose();
			connection = null;
		}
	}

	public static class DataStoreUtil
	{
		public static void LoadDataStores( IGxContext context )
		{
			context.AddDataStore("Default", new GxDataStore(Environment.GetEnvironmentVariable("GX_CONNECTION_DEFAULT")));
		}
	}
}
