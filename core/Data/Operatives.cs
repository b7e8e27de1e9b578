using System;
using System.Collections.Generic;
using System.Data;

namespace Welririx.Core.Data
{
	/// <summary>
	/// How a criterion compares a column with its value.
	/// </summary>
	public enum ComparisonOperator
	{
		Equal,
		EqualTo = Equal,
		Equals = Equal,
		NotEqual,
		Less,
		LessThan = Less,
		LessThanEqual,
		LessThanOrEqual = LessThanEqual,
		LessThanOrEqualTo = LessThanEqual,
		GreaterThan,
		GreaterThanOrEqual,
		GreaterThanOrEqualTo = GreaterThanOrEqual,
		GreaterEqualThan = GreaterThanOrEqual,
		Like,
		In,
		NotInCollection,
		IsNull,
		Is,
		EqualsOrNull
	}

	public enum OrderByDirection
	{
		Ascending,
		Descending
	}

	/// <summary>
	/// How a criterion or a nested group is joined to the others.
	/// </summary>
	public enum Concatinator
	{
		And,
		Or
	}

	/// <summary>
	/// An element of a select, where or order list.
	/// </summary>
	[Serializable]
	public abstract class DBOperative
	{
	}

	/// <summary>
	/// A list of operatives; the terms of a where list are joined with AND.
	/// </summary>
	[Serializable]
	public class DBOperativeCollection : List<DBOperative>
	{
	}

	/// <summary>
	/// A table or column named by its CommonID path ("Schedule.Task.TaskName") inside a product
	/// family; with an operator it is a where term, with a direction an order term.
	/// </summary>
	[Serializable]
	public class IDOperativeByCommonID : DBOperative
	{
		public IDOperativeByCommonID(string productFamily, string commonIdPath)
		{
			ProductFamily = productFamily;
			Path = commonIdPath;
		}

		public IDOperativeByCommonID(string productFamily, string commonIdPath, ComparisonOperator comparison, object value)
			: this(productFamily, commonIdPath)
		{
			Operator = comparison;
			Value = value;
		}

		public IDOperativeByCommonID(string productFamily, string commonIdPath, OrderByDirection direction)
			: this(productFamily, commonIdPath)
		{
			Direction = direction;
		}

		public string ProductFamily { get; private set; }
		public string Path { get; private set; }
		public ComparisonOperator Operator { get; private set; }
		public object Value { get; private set; }
		public OrderByDirection Direction { get; private set; }
	}

	/// <summary>
	/// A table named by its name inside a product family.
	/// </summary>
	[Serializable]
	public class IDOperative : DBOperative
	{
		public IDOperative(string productFamily, string tableName)
		{
			ProductFamily = productFamily;
			TableName = tableName;
		}

		public string ProductFamily { get; private set; }
		public string TableName { get; private set; }
	}

	/// <summary>
	/// A parenthesised group of terms joined by JoinInside, joined to the terms before it by JoinToRest.
	/// </summary>
	[Serializable]
	public class IDOpNestCollection : DBOperative
	{
		public IDOpNestCollection(DBOperativeCollection inner, Concatinator joinToRest, Concatinator joinInside)
		{
			Inner = inner;
			JoinToRest = joinToRest;
			JoinInside = joinInside;
		}

		public DBOperativeCollection Inner { get; private set; }
		public Concatinator JoinToRest { get; private set; }
		public Concatinator JoinInside { get; private set; }
	}

	/// <summary>
	/// A named parameter of a SQL statement.
	/// </summary>
	public class DBParameter
	{
		public DBParameter(string name, object value, DbType type)
		{
			Name = name;
			Value = value;
			Type = type;
		}

		public string Name { get; private set; }
		public object Value { get; private set; }
		public DbType Type { get; private set; }
	}

	public class DBParameterCollection : List<DBParameter>
	{
	}
}
