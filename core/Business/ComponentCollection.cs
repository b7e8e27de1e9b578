using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The components of one table that meet a filter. Load() filters on the key and linkage columns
	/// set through the collection's filter properties; the first use of the items loads them.
	/// </summary>
	[Serializable]
	public abstract class ComponentCollection : Component, IComponentCollection, IPager, IListSource
	{
		private readonly List<IComponent> _items = new List<IComponent>();
		private readonly List<string> _orderBy = new List<string>();

		protected ComponentCollection()
		{
		}

		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The moniker of the item class.</summary>
		protected abstract string ChildMoniker { get; }

		/// <summary>The product family of the items' table.</summary>
		public string TablesProductFamily
		{
			get { return Schema.ProductFamily; }
		}

		/// <summary>The most rows a load reads; 0 for no limit. It stays set for later loads.</summary>
		public int MaxRecords { get; set; }

		/// <summary>Adds an order term, by a column CommonID of the table, for the loads that follow.</summary>
		public void SetOrderBy(string commonId, OrderByDirection direction)
		{
			_orderBy.Add(new SqlBuilder(Schema).OrderTerm(commonId, direction));
		}

		/// <summary>
		/// Loads the rows whose key and linkage columns equal the values set on the collection; a
		/// filter set to no value (the key of an unsaved parent) matches nothing.
		/// </summary>
		public Result Load()
		{
			SqlBuilder sql = new SqlBuilder(Schema);
			List<string> terms = new List<string>();
			foreach (string column in FilterColumns)
			{
				if (!Data.IsAssigned(column))
					continue;
				if (Data.IsNull(column))
				{
					_items.Clear();
					IsLoaded = true;
					return Result.NoDataFound;
				}
				terms.Add(SqlBuilder.Alias + "." + column + " = " + sql.Parameter(Schema.Columns[column], Data.GetValue(column)));
			}
			return LoadFrom(sql, string.Join(" AND ", terms), _orderBy);
		}

		private IEnumerable<string> FilterColumns
		{
			get { return KeyColumns.Select(k => k.Column).Concat(ParentLinkages.Select(l => l.Column)).Concat(IDColumns.Select(k => k.Column)).Distinct(); }
		}

		public override Result Load(DBOperativeCollection where)
		{
			return Load(null, where, null);
		}

		public Result Load(DBOperativeCollection select, DBOperativeCollection where)
		{
			return Load(select, where, null);
		}

		/// <summary>Loads the rows of the collection's table that meet the criteria, in the given order.</summary>
		public Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy)
		{
			SqlBuilder sql = new SqlBuilder(Schema);
			IEnumerable<string> order = orderBy == null ? _orderBy
				: orderBy.OfType<IDOperativeByCommonID>().Select(o => sql.OrderTerm(o.Path, o.Direction));
			return LoadFrom(sql, sql.Where(where), order.ToList());
		}

		public Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, bool distinct, bool autoLoad)
		{
			return Load(select, where, orderBy);
		}

		private Result LoadFrom(SqlBuilder sql, string where, IEnumerable<string> orderBy)
		{
			try
			{
				return Fill(GetProvider().ExecuteQuery(sql.Select(where, orderBy, MaxRecords, false), sql.Parameters));
			}
			catch (Exception e)
			{
				return new Result(this, -1, ResultSeverity.Error, e);
			}
		}

		/// <summary>Replaces the items with one loaded item per row.</summary>
		internal Result Fill(DataTable table)
		{
			_items.Clear();
			foreach (DataRow row in table.Rows)
			{
				Component item = (Component)NewItem();
				item.Fill(row);
				_items.Add(item);
			}
			IsLoaded = true;
			return table.Rows.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		private IComponent NewItem()
		{
			return ServerApplication.NewComponent(ChildMoniker, UserInfo);
		}

		private void EnsureLoaded()
		{
			if (!IsLoaded)
				Load();
		}

		/// <summary>Sets a linkage column of the filter and of every item to the parent's key.</summary>
		internal void Link(string column, object key)
		{
			EnsureLoaded();
			Data.SetValue(column, key);
			Data.SetNotNull(column);
			foreach (Component item in _items)
				item.SetDataValue(column, key);
		}

		/// <summary>
		/// Creates an item, adds it to the collection and returns it. A collection with no filter set
		/// loads nothing: it holds just the items made here.
		/// </summary>
		public IComponent NewChild()
		{
			if (!FilterColumns.Any(Data.IsAssigned))
				IsLoaded = true;
			EnsureLoaded();
			IComponent item = NewItem();
			_items.Add(item);
			return item;
		}

		public void Clear()
		{
			_items.Clear();
		}

		/// <summary>Adds the new items and updates the changed ones.</summary>
		public override Result Update()
		{
			Result result = Result.Success;
			foreach (Component item in _items.ToList())
			{
				if (item.ComponentStatus == ComponentProcessStatus.Added)
					result += item.Add();
				else if (item.IsDirty())
					result += item.Update();
				if (result.HasFailed)
					break;
			}
			return result;
		}

		public override Result Add()
		{
			return Update();
		}

		/// <summary>Deletes the stored items.</summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			EnsureLoaded();
			foreach (Component item in _items.ToList())
			{
				result += item.Delete();
				if (result.HasFailed)
					break;
				_items.Remove(item);
			}
			return result;
		}

		/// <summary>True when an item changed or is new.</summary>
		public override bool IsDirty()
		{
			return _items.Cast<Component>().Any(i => i.ComponentStatus == ComponentProcessStatus.Added || i.IsDirty());
		}

		public object this[int index]
		{
			get
			{
				EnsureLoaded();
				return _items[index];
			}
		}

		public int Count
		{
			get
			{
				EnsureLoaded();
				return _items.Count;
			}
		}

		public void CopyTo(Array array, int index)
		{
			EnsureLoaded();
			((ICollection)_items).CopyTo(array, index);
		}

		public IEnumerator GetEnumerator()
		{
			EnsureLoaded();
			return _items.ToList().GetEnumerator();
		}

		public bool IsSynchronized
		{
			get { return false; }
		}

		public object SyncRoot
		{
			get { return this; }
		}

		public bool ContainsListCollection
		{
			get { return false; }
		}

		public IList GetList()
		{
			EnsureLoaded();
			return _items;
		}
	}
}
