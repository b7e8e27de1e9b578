using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The column values of a component, one public field per column, with a null flag, a dirty
	/// flag and an assigned flag per column, indexed by GetColumnIndex.
	/// </summary>
	[Serializable]
	public abstract class UnderlyingData : IComponentData
	{
		private bool[] _null;
		private bool[] _dirty;
		private bool[] _assigned;

		protected UnderlyingData(int columnCount)
		{
			_null = new bool[columnCount];
			_dirty = new bool[columnCount];
			_assigned = new bool[columnCount];
		}

		/// <summary>The index of the column; -1 for an unknown name.</summary>
		public abstract int GetColumnIndex(string name);

		public void SetNull(string name)
		{
			int index = GetColumnIndex(name);
			_null[index] = true;
			_assigned[index] = true;
		}

		public void SetNotNull(string name)
		{
			int index = GetColumnIndex(name);
			_null[index] = false;
			_assigned[index] = true;
		}

		public void SetDirty(string name)
		{
			int index = GetColumnIndex(name);
			_dirty[index] = true;
			_assigned[index] = true;
		}

		public bool IsNull(string name)
		{
			return _null[GetColumnIndex(name)];
		}

		public bool IsDirty(string name)
		{
			return _dirty[GetColumnIndex(name)];
		}

		/// <summary>True when the column was set since the defaults were applied.</summary>
		public bool IsAssigned(string name)
		{
			return _assigned[GetColumnIndex(name)];
		}

		public bool IsAnyDirty
		{
			get { return _dirty.Any(d => d); }
		}

		/// <summary>Flags each column null when it holds its null default and clears the other flags.</summary>
		public void ResetFlags()
		{
			foreach (FieldInfo field in Fields)
				_null[GetColumnIndex(field.Name)] = Component.IsEmptyValue(field.GetValue(this));
			ClearDirty();
			Array.Clear(_assigned, 0, _assigned.Length);
		}

		public void ClearDirty()
		{
			Array.Clear(_dirty, 0, _dirty.Length);
		}

		/// <summary>Stores a value read from the database; DBNull stores the null default and flags the column null.</summary>
		public void Fill(string name, object value)
		{
			FieldInfo field = Field(name);
			bool isNull = value == null || value == DBNull.Value;
			field.SetValue(this, isNull ? NullValue(field.FieldType) : Convert.ChangeType(value, field.FieldType));
			_null[GetColumnIndex(field.Name)] = isNull;
		}

		public object GetValue(string name)
		{
			return Field(name).GetValue(this);
		}

		public void SetValue(string name, object value)
		{
			Field(name).SetValue(this, value);
		}

		/// <summary>The column fields of the store.</summary>
		public IEnumerable<FieldInfo> Fields
		{
			get { return GetType().GetFields(BindingFlags.Public | BindingFlags.Instance); }
		}

		public FieldInfo Field(string name)
		{
			return GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
		}

		public static object NullValue(Type type)
		{
			if (type == typeof(string))
				return NullDefault.StringDefault;
			if (type == typeof(DateTime))
				return NullDefault.DateTimeDefault;
			return Activator.CreateInstance(type);
		}

		/// <summary>Copies the values and flags of another store of the same kind into this one.</summary>
		public virtual void CopyFrom(UnderlyingData other)
		{
			_null = (bool[])other._null.Clone();
			_dirty = (bool[])other._dirty.Clone();
			_assigned = (bool[])other._assigned.Clone();
		}
	}

	/// <summary>
	/// The data store of a component class T.
	/// </summary>
	[Serializable]
	public abstract class ComponentData<T> : UnderlyingData where T : ComponentData<T>
	{
		protected ComponentData(int columnCount) : base(columnCount)
		{
		}

		/// <summary>Copies every data field.</summary>
		protected abstract void Copy(T from, T to);

		public override void CopyFrom(UnderlyingData other)
		{
			base.CopyFrom(other);
			Copy((T)other, (T)this);
		}
	}
}
