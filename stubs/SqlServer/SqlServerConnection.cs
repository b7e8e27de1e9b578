// Stand-in for SQL Server, the platform the code is written for (PlatformVendor.Sql): it hands each
// statement to PostgreSQL through Npgsql, rewriting only the T-SQL forms the project sends, and keeps
// SQL Server's statement-level rollback inside a transaction.
using System;
using System.Data;
using System.Text.RegularExpressions;
using Npgsql;

namespace Welririx.Core.Data.SqlServer
{
	/// <summary>
	/// One open connection to the database, with at most one transaction and its savepoints.
	/// </summary>
	public sealed class SqlServerConnection : IDisposable
	{
		private readonly NpgsqlConnection _connection;
		private NpgsqlTransaction _transaction;

		public SqlServerConnection(string connectionString)
		{
			_connection = new NpgsqlConnection(connectionString);
			_connection.Open();
		}

		public void BeginTransaction()
		{
			_transaction = _connection.BeginTransaction();
		}

		public void SaveTransaction(string name)
		{
			_transaction.Save(name);
		}

		/// <summary>Rolls back to the savepoint, or the whole transaction when name is null.</summary>
		public void RollbackTransaction(string name)
		{
			if (name == null)
			{
				_transaction.Rollback();
				_transaction = null;
			}
			else
				_transaction.Rollback(name);
		}

		public void CommitTransaction()
		{
			_transaction.Commit();
			_transaction = null;
		}

		public DataTable ExecuteQuery(string sql, DBParameterCollection parameters)
		{
			return Run(sql, parameters, command =>
			{
				DataTable table = new DataTable();
				using (IDataReader reader = command.ExecuteReader())
					table.Load(reader);
				return table;
			});
		}

		public int ExecuteNonQuery(string sql, DBParameterCollection parameters)
		{
			return Run(sql, parameters, command => command.ExecuteNonQuery());
		}

		public object ExecuteScalar(string sql, DBParameterCollection parameters)
		{
			return Run(sql, parameters, command => command.ExecuteScalar());
		}

		/// <summary>
		/// Runs one statement. Inside a transaction a failed statement is undone alone, as SQL Server
		/// does, instead of aborting the whole transaction as PostgreSQL does.
		/// </summary>
		private T Run<T>(string sql, DBParameterCollection parameters, Func<NpgsqlCommand, T> work)
		{
			using (NpgsqlCommand command = new NpgsqlCommand(ToPostgreSql(sql), _connection, _transaction))
			{
				if (parameters != null)
				{
					foreach (DBParameter parameter in parameters)
						command.Parameters.Add(new NpgsqlParameter(parameter.Name, parameter.Type) { Value = parameter.Value ?? DBNull.Value });
				}
				if (_transaction == null)
					return work(command);
				_transaction.Save("statement");
				try
				{
					T value = work(command);
					_transaction.Release("statement");
					return value;
				}
				catch
				{
					_transaction.Rollback("statement");
					throw;
				}
			}
		}

		/// <summary>
		/// Rewrites the T-SQL forms in use: GETDATE(), [name], a self-referencing WITH, SELECT TOP n,
		/// OUTPUT INSERTED.column, and SQL Server's ordering of NULLs (lowest of all values).
		/// </summary>
		public static string ToPostgreSql(string sql)
		{
			string[] parts = sql.Split('\'');
			for (int i = 0; i < parts.Length; i += 2)
			{
				string part = Regex.Replace(parts[i], @"\bGETDATE\(\)", "now()", RegexOptions.IgnoreCase);
				part = Regex.Replace(part, @"\[(\w+)\]", m => "\"" + m.Groups[1].Value.ToLowerInvariant() + "\"");
				part = Regex.Replace(part, @"\bASC\b", "ASC NULLS FIRST", RegexOptions.IgnoreCase);
				part = Regex.Replace(part, @"\bDESC\b", "DESC NULLS LAST", RegexOptions.IgnoreCase);
				parts[i] = part;
			}
			sql = string.Join("'", parts);

			Match with = Regex.Match(sql, @"^\s*WITH\s+(\w+)\s+AS\b", RegexOptions.IgnoreCase);
			if (with.Success && Regex.IsMatch(sql.Substring(with.Length), @"\b" + with.Groups[1].Value + @"\b", RegexOptions.IgnoreCase))
				sql = sql.Substring(0, with.Groups[1].Index) + "RECURSIVE " + sql.Substring(with.Groups[1].Index);

			Match top = Regex.Match(sql, @"\bSELECT\s+TOP\s+(\d+)\s", RegexOptions.IgnoreCase);
			if (top.Success)
				sql = sql.Substring(0, top.Index) + "SELECT " + sql.Substring(top.Index + top.Length) + " LIMIT " + top.Groups[1].Value;

			Match output = Regex.Match(sql, @"\bOUTPUT\s+INSERTED\.(\w+)\s", RegexOptions.IgnoreCase);
			if (output.Success)
				sql = sql.Substring(0, output.Index) + sql.Substring(output.Index + output.Length) + " RETURNING " + output.Groups[1].Value;
			return sql;
		}

		public void Dispose()
		{
			if (_transaction != null)
				_transaction.Dispose();
			_connection.Dispose();
		}
	}
}
