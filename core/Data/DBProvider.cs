using System;
using System.Collections.Generic;
using System.Data;
using Welririx.Core.Data.SqlServer;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The database platforms the code knows.
	/// </summary>
	public enum PlatformVendor
	{
		Sql,
		Oracle
	}

	/// <summary>
	/// The application's database. Every component of a thread shares that thread's connection while
	/// a named transaction is open on it; named transactions nest as savepoints, and only the
	/// outermost name commits or rolls back the work.
	/// </summary>
	public class DBProvider
	{
		private static DBProvider s_current;

		[ThreadStatic]
		private static SqlServerConnection t_connection;

		[ThreadStatic]
		private static List<string> t_transactions;

		private readonly string _connectionString;

		public DBProvider(string connectionString, PlatformVendor vendor)
		{
			_connectionString = connectionString;
			PlatformVendor = vendor;
		}

		/// <summary>The provider of the started application.</summary>
		public static DBProvider Current
		{
			get
			{
				if (s_current == null)
					throw new InvalidOperationException("ServerApplication has not been started");
				return s_current;
			}
			internal set { s_current = value; }
		}

		public PlatformVendor PlatformVendor { get; private set; }

		/// <summary>The first column of the first row as an int; 0 when there is no row or it is null.</summary>
		public int ExecuteScalarAsInt(string sql)
		{
			object value = Run(connection => connection.ExecuteScalar(sql, null));
			return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
		}

		public object ExecuteScalar(string sql, DBParameterCollection parameters)
		{
			return Run(connection => connection.ExecuteScalar(sql, parameters));
		}

		public DataTable ExecuteQuery(string sql, DBParameterCollection parameters)
		{
			return Run(connection => connection.ExecuteQuery(sql, parameters));
		}

		public int ExecuteNonQuery(string sql, DBParameterCollection parameters)
		{
			return Run(connection => connection.ExecuteNonQuery(sql, parameters));
		}

		private T Run<T>(Func<SqlServerConnection, T> work)
		{
			if (t_connection != null)
				return work(t_connection);
			using (SqlServerConnection connection = new SqlServerConnection(_connectionString))
				return work(connection);
		}

		/// <summary>Opens the thread's transaction, or a savepoint inside it.</summary>
		public Result BeginTransaction(string name)
		{
			try
			{
				if (t_connection == null)
				{
					t_connection = new SqlServerConnection(_connectionString);
					t_connection.BeginTransaction();
					t_transactions = new List<string>();
				}
				else
					t_connection.SaveTransaction(name);
				t_transactions.Add(name);
				return Result.Success;
			}
			catch (Exception e)
			{
				Close();
				return new Result(-1, ResultSeverity.Error, e);
			}
		}

		/// <summary>Ends the named level; the work becomes durable when the outermost name commits.</summary>
		public Result CommitTransaction(string name)
		{
			return End(name, true);
		}

		/// <summary>Undoes the work done since the named level began.</summary>
		public Result RollBackTransaction(string name)
		{
			return End(name, false);
		}

		private Result End(string name, bool commit)
		{
			int level = t_transactions == null ? -1 : t_transactions.LastIndexOf(name);
			if (level < 0)
				return Result.Success;
			try
			{
				if (level == 0)
				{
					if (commit)
						t_connection.CommitTransaction();
					else
						t_connection.RollbackTransaction(null);
					Close();
				}
				else
				{
					if (!commit)
						t_connection.RollbackTransaction(name);
					t_transactions.RemoveRange(level, t_transactions.Count - level);
				}
				return Result.Success;
			}
			catch (Exception e)
			{
				Close();
				return new Result(-1, ResultSeverity.Error, e);
			}
		}

		/// <summary>Closes the thread's connection, rolling back what it left open; for a thread that ends.</summary>
		public static void EndThread()
		{
			Close();
		}

		private static void Close()
		{
			if (t_connection != null)
				t_connection.Dispose();
			t_connection = null;
			t_transactions = null;
		}
	}
}
