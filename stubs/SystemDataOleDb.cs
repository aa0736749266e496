/*
 * Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono cannot run. It keeps only the
 * members ClassOpenDBF calls and hands the work on to SQLite (Mono.Data.Sqlite): the Jet connection
 * string is mapped to the SQLite file it names (backslashes become slashes, the password is ignored,
 * a missing file is an error as with Jet), and Jet's "SELECT TOP n" becomes "LIMIT n".
 */
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		internal readonly SqliteConnection Connection;

		public OleDbConnection(string connectionString)
		{
			Connection = new SqliteConnection(ToSqlite(connectionString));
		}

		public void Open() { Connection.Open(); }
		public void Close() { Connection.Close(); }

		internal static string ToSqlite(string connectionString)
		{
			foreach (string part in connectionString.Split(';'))
			{
				string[] pair = part.Split(new char[] { '=' }, 2);
				if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
				{
					return "Data Source=" + pair[1].Trim().Replace('\\', '/') + ";FailIfMissing=True";
				}
			}
			throw new ArgumentException("No Data Source in the connection string");
		}

		internal static string ToSqliteDialect(string sql)
		{
			Match top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
			if (!top.Success)
			{
				return sql;
			}
			return "SELECT " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
		}
	}

	public class OleDbCommand
	{
		private readonly SqliteCommand command;

		public OleDbCommand(string sql, OleDbConnection connection)
		{
			command = new SqliteCommand(OleDbConnection.ToSqliteDialect(sql), connection.Connection);
		}

		public int ExecuteNonQuery() { return command.ExecuteNonQuery(); }
	}

	public class OleDbDataAdapter
	{
		internal readonly SqliteDataAdapter Adapter;

		public OleDbDataAdapter(string query, string connectionString)
		{
			Adapter = new SqliteDataAdapter(OleDbConnection.ToSqliteDialect(query), OleDbConnection.ToSqlite(connectionString));
		}

		public int Fill(DataSet dataSet, string srcTable) { return Adapter.Fill(dataSet, srcTable); }
		public int Update(DataSet dataSet, string srcTable) { return Adapter.Update(dataSet, srcTable); }
	}

	public class OleDbCommandBuilder
	{
		private readonly SqliteCommandBuilder builder;

		public OleDbCommandBuilder(OleDbDataAdapter adapter)
		{
			builder = new SqliteCommandBuilder(adapter.Adapter);
		}
	}
}
