// Stand-in for the framework runtime: runs the cursors that a generated cursor class defines
// on the "Default" data store and hands each row to the class to copy into the buffers.
using GeneXus.Application;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
namespace GeneXus.Data.NTier
{
	public interface IDataStoreProvider
	{
		void execute( int cursor ,
		              Object[] parms ) ;
		short getStatus( int cursor ) ;
		void readNext( int cursor ) ;
		void close( int cursor ) ;
	}

	public class ParDef
	{
		public ParDef( string name ,
		               DbType type ,
		               bool nullable = false )
		{
			Name = name;
			Type = type;
			Nullable = nullable;
		}

		public string Name { get; }
		public DbType Type { get; }
		public bool Nullable { get; }
	}

	public class CursorDef
	{
		public CursorDef( string sql ,
		                  ParDef[] parameters )
		{
			Sql = sql;
			Parameters = parameters;
		}

		public string Sql { get; }
		public ParDef[] Parameters { get; }
	}

	/// <summary>
	/// Typed reads of the current row, by 1-based column number. A null column reads as the
	/// type's empty value; wasNull tells it apart.
	/// </summary>
	public interface IFieldGetter
	{
		short getShort( int col ) ;
		int getInt( int col ) ;
		long getLong( int col ) ;
		decimal getDecimal( int col ) ;
		string getString( int col ) ;
		DateTime getDate( int col ) ;
		string getBLOBFile( int col ) ;
		bool wasNull( int col ) ;
	}

	public abstract class DataStoreHelperBase
	{
		public abstract CursorDef[] getCursors( ) ;

		public abstract void getResults( int cursor ,
		                                 IFieldGetter rslt ,
		                                 Object[] buf ) ;
	}

	public class DataStoreProvider : IDataStoreProvider
	{
		private const short EndOfCursor = 101 ;
		private readonly IGxContext context ;
		private readonly DataStoreHelperBase helper ;
		private readonly Object[][] buffers ;
		private readonly CursorDef[] cursors ;
		private readonly List<Object[]>[] rows ;
		private readonly int[] current ;

		public DataStoreProvider( IGxContext context ,
		                          DataStoreHelperBase helper ,
		                          Object[][] buffers )
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors();
			rows = new List<Object[]>[cursors.Length];
			current = new int[cursors.Length];
		}

		/// <summary>
		/// Runs the cursor's SQL with the parameters bound in order (a nullable parameter takes
		/// its null flag, then its value) and makes the first row current. The rows are read
		/// at once, so that cursors may be nested on one connection.
		/// </summary>
		public void execute( int cursor ,
		                     Object[] parms )
		{
			using DbCommand command = context.GetDataStore("Default").Connection.CreateCommand();
			command.CommandText = cursors[cursor].Sql;
			int i = 0;
			foreach ( ParDef parDef in cursors[cursor].Parameters )
			{
				bool isNull = parDef.Nullable && (bool)parms[i++];
				DbParameter parameter = command.CreateParameter();
				parameter.ParameterName = parDef.Name;
				parameter.DbType = parDef.Type;
				parameter.Value = isNull ? DBNull.Value : parms[i];
				command.Parameters.Add(parameter);
				i++;
			}
			rows[cursor] = new List<Object[]>();
			using ( DbDataReader reader = command.ExecuteReader() )
			{
				while ( reader.Read() )
				{
					Object[] row = new Object[reader.FieldCount];
					reader.GetValues(row);
					rows[cursor].Add(row);
				}
			}
			current[cursor] = -1;
			readNext(cursor);
		}

		public short getStatus( int cursor )
		{
			return (short)(rows[cursor] != null && current[cursor] < rows[cursor].Count ? 0 : EndOfCursor) ;
		}

		public void readNext( int cursor )
		{
			current[cursor]++;
			if ( getStatus(cursor) != EndOfCursor )
			{
				helper.getResults(cursor, new FieldGetter(rows[cursor][current[cursor]]), buffers[cursor]);
			}
		}

		public void close( int cursor )
		{
			rows[cursor] = null;
		}

		private class FieldGetter : IFieldGetter
		{
			private readonly Object[] row ;

			public FieldGetter( Object[] row )
			{
				this.row = row;
			}

			public bool wasNull( int col )
			{
				return row[col-1] is DBNull ;
			}

			public short getShort( int col )
			{
				return wasNull(col) ? (short)0 : Convert.ToInt16(row[col-1]) ;
			}

			public int getInt( int col )
			{
				return wasNull(col) ? 0 : Convert.ToInt32(row[col-1]) ;
			}

			public long getLong( int col )
			{
				return wasNull(col) ? 0 : Convert.ToInt64(row[col-1]) ;
			}

			public decimal getDecimal( int col )
			{
				return wasNull(col) ? 0 : Convert.ToDecimal(row[col-1]) ;
			}

			public string getString( int col )
			{
				return wasNull(col) ? "" : (string)row[col-1] ;
			}

			public DateTime getDate( int col )
			{
				return wasNull(col) ? DateTime.MinValue : ((DateOnly)row[col-1]).ToDateTime(TimeOnly.MinValue) ;
			}

			/// <summary>
			/// An image column is handed on as the path of a file that holds its bytes.
			/// </summary>
			public string getBLOBFile( int col )
			{
				if ( wasNull(col) )
				{
					return "" ;
				}
				string path = Path.GetTempFileName();
				File.WriteAllBytes(path, (byte[])row[col-1]);
				return path ;
			}
		}
	}
}
