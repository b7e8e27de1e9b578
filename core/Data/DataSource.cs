using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core.Data
{
	/// <summary>
	/// Tables reached from a first table along foreign keys, each known by the CommonID path that
	/// reaches it ("UserException", "UserException.BatchProcessException", ...).
	/// </summary>
	[Serializable]
	public class CDBSchema
	{
		internal SchemaTable Root;
		internal readonly Dictionary<string, SchemaTable> Tables = new Dictionary<string, SchemaTable>(StringComparer.OrdinalIgnoreCase);
	}

	/// <summary>
	/// Builds a CDBSchema from the schema tables of the components.
	/// </summary>
	public class SchemaLoader
	{
		/// <summary>The tables come from the component classes, so the provider is not read.</summary>
		public SchemaLoader(DBProvider provider)
		{
		}

		/// <summary>Starts a new schema with the table of the CommonID.</summary>
		public Result GenerateSchemaByCommonID(string family, string tableCommonId, ref CDBSchema schema)
		{
			try
			{
				schema = new CDBSchema { Root = SchemaCatalog.GetTable(family, tableCommonId) };
				schema.Tables[tableCommonId] = schema.Root;
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result("SchemaLoader", -1, ResultSeverity.Error, e.Message, e);
			}
		}

		/// <summary>Adds the table that the foreign key column at the end of the path points to; the path before it must name a table of the schema.</summary>
		public Result AddToSchemaByCommonID(string family, string path, ref CDBSchema schema)
		{
			int dot = path.LastIndexOf('.');
			SchemaTable from = null;
			SchemaColumn column = schema != null && dot > 0 && schema.Tables.TryGetValue(path.Substring(0, dot), out from) ? from.FindByCommonID(path.Substring(dot + 1)) : null;
			if (column == null || column.FKeyAsCommonID == null)
				return new Result("SchemaLoader", -1, ResultSeverity.Error, path + " is no foreign key path from a table of the schema");
			try
			{
				schema.Tables[path] = SchemaCatalog.GetTable(column.FKeyAsCommonID);
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result("SchemaLoader", -1, ResultSeverity.Error, e.Message, e);
			}
		}
	}

	/// <summary>
	/// Counts rows of a CDBSchema's first table by criteria on the tables of the schema.
	/// </summary>
	public class DataSource
	{
		private CDBSchema _schema;
		private DBProvider _provider;

		public Result Init(CDBSchema schema, DBProvider provider)
		{
			if (schema == null || provider == null)
				return new Result("DataSource", -1, ResultSeverity.Error, "A data source needs a schema and a provider");
			_schema = schema;
			_provider = provider;
			return Result.Success;
		}

		/// <summary>
		/// The number of rows of the first table (the null record left out) that meet the criteria,
		/// or the number of their groups when groupBy names columns of that table. A criterion may
		/// only reach tables of the schema.
		/// </summary>
		public Result SelectCount(DBOperativeCollection groupBy, DBOperativeCollection where, ref int count)
		{
			string outside = Paths(where).FirstOrDefault(p => p.IndexOf('.') < 0 || !_schema.Tables.ContainsKey(p.Substring(0, p.LastIndexOf('.'))));
			if (outside != null)
				return new Result("DataSource", -1, ResultSeverity.Error, outside + " reaches a table that is not in the schema");
			try
			{
				SqlBuilder sql = new SqlBuilder(_schema.Root);
				List<string> terms = _schema.Root.PrimaryKeyColl.Select(k => "NOT(" + SqlBuilder.Alias + "." + k + " = 1)").ToList();
				string criteria = sql.Where(where);
				if (criteria.Length > 0)
					terms.Add("(" + criteria + ")");
				string groups = string.Join(", ", (groupBy ?? new DBOperativeCollection()).OfType<IDOperativeByCommonID>()
					.Select(o => SqlBuilder.Alias + "." + _schema.Root.FindByCommonID(o.Path.Substring(o.Path.LastIndexOf('.') + 1)).Name));
				string select = "SELECT 1 AS ROWFOUND FROM " + _schema.Root.QualifiedName + " " + SqlBuilder.Alias
					+ (terms.Count > 0 ? " WHERE " + string.Join(" AND ", terms) : "") + (groups.Length > 0 ? " GROUP BY " + groups : "");
				count = Convert.ToInt32(_provider.ExecuteScalar("SELECT COUNT(*) FROM (" + select + ") g", sql.Parameters));
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result("DataSource", -1, ResultSeverity.Error, e.Message, e);
			}
		}

		private static IEnumerable<string> Paths(DBOperativeCollection operatives)
		{
			return (operatives ?? new DBOperativeCollection()).SelectMany(o => o is IDOpNestCollection ? Paths(((IDOpNestCollection)o).Inner) : new[] { ((IDOperativeByCommonID)o).Path });
		}
	}
}
