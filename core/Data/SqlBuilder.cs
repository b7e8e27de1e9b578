using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Welririx.Core.Data
{
	/// <summary>
	/// Finds the schema of a table by its CommonID or name, through the static schema methods of the
	/// component class that stands for the table ("Welririx." + family + "." + CommonID).
	/// </summary>
	public static class SchemaCatalog
	{
		/// <summary>The table "family.CommonID" (or "family.NAME"), e.g. "Core.BatchProcessing.Schedule".</summary>
		public static SchemaTable GetTable(string familyAndTable)
		{
			object[] args = { null };
			CallStatic(familyAndTable, "GetSchemaTable", args);
			return (SchemaTable)args[0];
		}

		public static SchemaTable GetTable(string family, string table)
		{
			return GetTable(family + "." + table);
		}

		public static RelationPool GetRelations(SchemaTable table)
		{
			object[] args = { new RelationPool() };
			CallStatic(table.ProductFamily + "." + table.CommonID, "GetFKRelationships", args);
			return (RelationPool)args[0];
		}

		/// <summary>The table ("family.CommonID") of the child collection the CommonID names, or null.</summary>
		public static string GetTableNameOfChildCollection(SchemaTable table, string commonId)
		{
			return (string)CallStatic(table.ProductFamily + "." + table.CommonID, "GetTableNameOfChildCollection", new object[] { commonId });
		}

		public static bool SameTable(string familyAndTable, SchemaTable table)
		{
			return string.Equals(familyAndTable, table.ProductFamily + "." + table.Name, StringComparison.OrdinalIgnoreCase)
				|| string.Equals(familyAndTable, table.ProductFamily + "." + table.CommonID, StringComparison.OrdinalIgnoreCase);
		}

		private static object CallStatic(string familyAndTable, string method, object[] args)
		{
			Type type = ServerApplication.FindType("Welririx." + familyAndTable);
			MethodInfo info = type == null ? null : type.GetMethod(method, BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
			if (info == null)
				throw new ArgumentException(string.Format("No component stands for the table {0}", familyAndTable));
			return info.Invoke(null, args);
		}
	}

	/// <summary>
	/// Builds the T-SQL of a component or collection load from criteria whose columns are named by
	/// CommonID paths. A path moves to a parent table through a foreign key column and to a child
	/// table through a child collection; each hop becomes an EXISTS test, so rows never multiply.
	/// </summary>
	public class SqlBuilder
	{
		private readonly SchemaTable _table;
		private int _aliasCount;

		public SqlBuilder(SchemaTable table)
		{
			_table = table;
			Parameters = new DBParameterCollection();
		}

		public DBParameterCollection Parameters { get; private set; }

		public const string Alias = "t0";

		/// <summary>SELECT [TOP n] every column FROM the table WHERE ... ORDER BY ...; the null record is left out unless asked for.</summary>
		public string Select(string where, IEnumerable<string> orderBy, int maxRecords, bool withNullRecord)
		{
			StringBuilder sql = new StringBuilder("SELECT ");
			if (maxRecords > 0)
				sql.Append("TOP ").Append(maxRecords).Append(' ');
			sql.Append(string.Join(", ", _table.Columns.Select(c => Alias + "." + c.Name)));
			sql.Append(" FROM ").Append(_table.QualifiedName).Append(' ').Append(Alias);
			List<string> terms = new List<string>();
			if (!string.IsNullOrEmpty(where))
				terms.Add("(" + where + ")");
			if (!withNullRecord)
				terms.AddRange(_table.PrimaryKeyColl.Select(k => "NOT(" + Alias + "." + k + " = 1)"));
			if (terms.Count > 0)
				sql.Append(" WHERE ").Append(string.Join(" AND ", terms));
			List<string> order = (orderBy ?? Enumerable.Empty<string>()).Concat(_table.PrimaryKeyColl.Select(k => Alias + "." + k + " ASC")).ToList();
			sql.Append(" ORDER BY ").Append(string.Join(", ", order));
			return sql.ToString();
		}

		/// <summary>The where terms of the operatives, joined by AND; a nested group brings its own joins.</summary>
		public string Where(DBOperativeCollection operatives)
		{
			return operatives == null ? string.Empty : Join(operatives, Concatinator.And);
		}

		private string Join(DBOperativeCollection operatives, Concatinator join)
		{
			StringBuilder sql = new StringBuilder();
			foreach (DBOperative operative in operatives)
			{
				IDOpNestCollection nest = operative as IDOpNestCollection;
				IDOperativeByCommonID term = operative as IDOperativeByCommonID;
				if (sql.Length > 0)
					sql.Append((nest != null ? nest.JoinToRest : join) == Concatinator.Or ? " OR " : " AND ");
				sql.Append(nest != null ? "(" + Join(nest.Inner, nest.JoinInside) + ")" : Predicate(term.Path, term.Operator, term.Value));
			}
			return sql.ToString();
		}

		/// <summary>An order term on a column of the table, named by its CommonID, with or without the table's CommonID before it.</summary>
		public string OrderTerm(string path, OrderByDirection direction)
		{
			string[] segments = path.Split('.');
			SchemaColumn column = _table.FindByCommonID(segments[segments.Length - 1]) ?? _table.Columns[segments[segments.Length - 1]];
			if (column == null)
				throw new ArgumentException(string.Format("{0} names no column of {1}", path, _table.CommonID));
			return Alias + "." + column.Name + (direction == OrderByDirection.Descending ? " DESC" : " ASC");
		}

		/// <summary>The test for a path that starts at the table's CommonID.</summary>
		public string Predicate(string path, ComparisonOperator comparison, object value)
		{
			string[] segments = path.Split('.');
			return Resolve(_table, Alias, segments, 1, comparison, value, path);
		}

		private string Resolve(SchemaTable table, string alias, string[] segments, int index, ComparisonOperator comparison, object value, string path)
		{
			if (index >= segments.Length)
				throw new ArgumentException(string.Format("The path {0} names no column", path));
			string segment = segments[index];
			SchemaColumn column = table.FindByCommonID(segment);
			string next = "t" + (++_aliasCount);
			if (column != null)
			{
				if (index == segments.Length - 1)
					return Compare(alias + "." + column.Name, column, comparison, value);
				SchemaTable parent = SchemaCatalog.GetTable(column.FKeyAsCommonID);
				return string.Format("EXISTS (SELECT 1 FROM {0} {1} WHERE {1}.{2} = {3}.{4} AND {5})", parent.QualifiedName, next, column.FKeyColName,
					alias, column.Name, Resolve(parent, next, segments, index + 1, comparison, value, path));
			}
			string childName = SchemaCatalog.GetTableNameOfChildCollection(table, segment);
			if (childName == null)
				throw new ArgumentException(string.Format("{0} in the path {1} is no column or child collection of {2}", segment, path, table.CommonID));
			SchemaTable child = SchemaCatalog.GetTable(childName);
			CRelation relation = SchemaCatalog.GetRelations(child).Values.First(r => r.CommonID == segment && SchemaCatalog.SameTable(r.ToProdFamAndTable, table));
			return string.Format("EXISTS (SELECT 1 FROM {0} {1} WHERE {1}.{2} = {3}.{4} AND {5})", child.QualifiedName, next, relation.FromKey,
				alias, relation.ToKey, Resolve(child, next, segments, index + 1, comparison, value, path));
		}

		private string Compare(string column, SchemaColumn columnSchema, ComparisonOperator comparison, object value)
		{
			bool isNullText = value is string && string.Equals((string)value, "null", StringComparison.OrdinalIgnoreCase);
			switch (comparison)
			{
				case ComparisonOperator.IsNull:
					return column + " IS NULL";
				case ComparisonOperator.Is:
					return isNullText ? column + " IS NULL" : column + " = " + Parameter(columnSchema, value);
				case ComparisonOperator.EqualsOrNull:
					return isNullText ? column + " IS NULL" : "(" + column + " = " + Parameter(columnSchema, value) + " OR " + column + " IS NULL)";
				case ComparisonOperator.In:
				case ComparisonOperator.NotInCollection:
					string[] list = ((IEnumerable)value).Cast<object>().Select(v => Parameter(columnSchema, v)).ToArray();
					if (list.Length == 0)
						return comparison == ComparisonOperator.In ? "1 = 0" : "1 = 1";
					return column + (comparison == ComparisonOperator.In ? " IN (" : " NOT IN (") + string.Join(", ", list) + ")";
			}
			return column + " " + Operator(comparison) + " " + Parameter(columnSchema, value);
		}

		private static string Operator(ComparisonOperator comparison)
		{
			switch (comparison)
			{
				case ComparisonOperator.NotEqual: return "<>";
				case ComparisonOperator.Less: return "<";
				case ComparisonOperator.LessThanEqual: return "<=";
				case ComparisonOperator.GreaterThan: return ">";
				case ComparisonOperator.GreaterThanOrEqual: return ">=";
				case ComparisonOperator.Like: return "LIKE";
				default: return "=";
			}
		}

		/// <summary>Adds the value as a parameter, converted to the column's type, and returns its name.</summary>
		public string Parameter(SchemaColumn column, object value)
		{
			string name = "@p" + (Parameters.Count + 1);
			Parameters.Add(ToParameter(name, column, value));
			return name;
		}

		public static DBParameter ToParameter(string name, SchemaColumn column, object value)
		{
			if (value is Enum)
				value = Convert.ToInt32(value);
			else if (value is bool)
				value = (bool)value ? "Y" : "N";
			if (value == null || value == DBNull.Value)
				return new DBParameter(name, DBNull.Value, column.DataType == "I" ? DbType.Int32 : column.DataType == "T" ? DbType.DateTime : DbType.String);
			switch (column.DataType)
			{
				case "I": return new DBParameter(name, Convert.ToInt32(value), DbType.Int32);
				case "T": return new DBParameter(name, Convert.ToDateTime(value), DbType.DateTime);
				default: return new DBParameter(name, Convert.ToString(value), DbType.String);
			}
		}
	}
}
