using System;
using System.Data;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>
	/// Runs SQL statements on the thread's connection and reports failures as results.
	/// </summary>
	public static class DataServices
	{
		/// <summary>Runs a query; the reader is disconnected, so the connection stays free for other statements.</summary>
		public static Result ExecSQL(DBProvider provider, string sql, DBParameterCollection parameters, out IDataReader reader)
		{
			reader = null;
			try
			{
				reader = provider.ExecuteQuery(sql, parameters).CreateDataReader();
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result("DataServices", -1, ResultSeverity.Error, e.Message + " in: " + sql, e);
			}
		}

		/// <summary>Runs a query into a fresh DataSet whose Tables[0] holds the rows.</summary>
		public static Result ExecSQL(DBProvider provider, string sql, DBParameterCollection parameters, ref DataSet dataSet)
		{
			try
			{
				dataSet = new DataSet();
				dataSet.Tables.Add(provider.ExecuteQuery(sql, parameters));
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result("DataServices", -1, ResultSeverity.Error, e.Message + " in: " + sql, e);
			}
		}

		public static Result ExecSQLNonSelect(DBProvider provider, string sql, DBParameterCollection parameters)
		{
			try
			{
				provider.ExecuteNonQuery(sql, parameters);
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result("DataServices", -1, ResultSeverity.Error, e.Message + " in: " + sql, e);
			}
		}
	}
}
