using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The kind of a table.
	/// </summary>
	[Flags]
	public enum TableType
	{
		Table = 1,
		Data = 2,
		DATA_TABLE = Data,
		Standard = 4,
		StandardTable = Standard,
		EntityTable = 8,
		System = 16,
		SYSTEM = System,
		CONFIGFILE = 32,
		Root = 64
	}

	/// <summary>
	/// Table kinds that are added together into a TableType.
	/// </summary>
	public static class TableTypeConstants
	{
		public const int MacroTable = 128;
		public const int UserTable = 256;
	}

	/// <summary>
	/// A table of the database as a component sees it.
	/// </summary>
	public class SchemaTable
	{
		public string Name;
		public string Owner;
		public string CommonID;
		public string ProductFamily;
		public string Moniker;
		public bool HasNullRec;
		public TableType TableType;
		public SchemaColumnCollection Columns = new SchemaColumnCollection();
		public List<string> PrimaryKeyColl = new List<string>();
		public List<string> UniqueConstraintColl = new List<string>();

		/// <summary>The table's name as the database knows it, qualified by its owner.</summary>
		public string QualifiedName
		{
			get { return Owner + "." + Name; }
		}

		public SchemaColumn FindByCommonID(string commonId)
		{
			return Columns.FirstOrDefault(c => string.Equals(c.CommonID, commonId, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>Adds a column of the data type (V, T, I or L) and returns the table, so that calls chain.</summary>
		public SchemaTable AddColumn(string name, string commonId, string dataType)
		{
			Columns.Add(name, new SchemaColumn { Name = name, CommonID = commonId, DataType = dataType, ParentObject = this });
			return this;
		}
	}

	/// <summary>
	/// The columns of a table, by name, in the order they were added.
	/// </summary>
	public class SchemaColumnCollection : IEnumerable<SchemaColumn>
	{
		private readonly List<SchemaColumn> _columns = new List<SchemaColumn>();
		private readonly Dictionary<string, SchemaColumn> _byName = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);

		public void Add(string name, SchemaColumn column)
		{
			_columns.Add(column);
			_byName[name] = column;
		}

		public SchemaColumn this[string name]
		{
			get
			{
				SchemaColumn column;
				return _byName.TryGetValue(name, out column) ? column : null;
			}
		}

		public int Count
		{
			get { return _columns.Count; }
		}

		public IEnumerator<SchemaColumn> GetEnumerator()
		{
			return _columns.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// A column of a schema table. DataType is V (varchar), T (date-time), I (integer) or L (long text).
	/// </summary>
	public class SchemaColumn
	{
		public string Name;
		public string CommonID;
		public string DataType;
		public string DefaultValue;
		public string Key;
		public string RefTable;
		public string FKey;
		public string FKeyAsCommonID;
		public string FKeyColName;
		public SchemaTable ParentObject;
		public bool HasCheckConstraint;
		public short Length;
		public short UseSearchOrder;
		public short ShowSearchOrder;
	}

	/// <summary>
	/// A column of a table, used for key and alternate key columns.
	/// </summary>
	[Serializable]
	public class DBRef
	{
		public DBRef(string table, string column)
		{
			Table = table;
			Column = column;
		}

		public string Table { get; private set; }
		public string Column { get; private set; }
	}

	/// <summary>
	/// Ties a column of a child table to the key column of its parent table.
	/// </summary>
	[Serializable]
	public class DBParentLinkage
	{
		public DBParentLinkage(string column, string parentKeyColumn, string parentTable)
		{
			Column = column;
			ParentKeyColumn = parentKeyColumn;
			ParentTable = parentTable;
		}

		public string Column { get; private set; }
		public string ParentKeyColumn { get; private set; }
		public string ParentTable { get; private set; }
	}

	/// <summary>
	/// A foreign key relation, declared on the child (from) side. CommonID names the child
	/// collection as the parent sees it.
	/// </summary>
	public class CRelation
	{
		public string Name;
		public string FromProdFamAndTable;
		public string FromKey;
		public string ToProdFamAndTable;
		public string ToKey;
		public string CommonID;
	}

	/// <summary>
	/// Relations by pool key.
	/// </summary>
	public class RelationPool : Dictionary<string, CRelation>
	{
	}
}
