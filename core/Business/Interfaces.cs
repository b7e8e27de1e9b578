using System;
using System.Collections;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The data store of a component; one field per column.
	/// </summary>
	public interface IComponentData
	{
	}

	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; }
	}

	public interface IStateManager
	{
		/// <summary>True when a value changed since the component was loaded or saved.</summary>
		bool IsDirty();
	}

	/// <summary>
	/// Named transactions that nest.
	/// </summary>
	public interface ITransactable
	{
		Result BeginTransaction(string name);
		Result CommitTransaction(string name);
		Result RollBackTransaction(string name);
	}

	/// <summary>
	/// Marks a component whose class does its own validation.
	/// </summary>
	public interface INonValidateComponent
	{
	}

	/// <summary>
	/// A business component: one row of its table.
	/// </summary>
	public interface IComponent : IReadOnlyComponent, IStateManager, ITransactable, IDisposable
	{
		Result Add();
		Result Update();
		Result Delete();
		Result Load(DBOperativeCollection where);
		Result LoadByKey();
		Result CheckInDatabase();
		Result CheckRequiredIDs();
		bool IsEffective { get; }
		bool IsNullRec { get; }
		object PrimaryKey { get; set; }
		object GetProperty(string propertyName);
		string AddedBy { get; }
		DateTime AddedDateTime { get; }
	}

	/// <summary>
	/// A collection of business components of one table.
	/// </summary>
	public interface IComponentCollection : IComponent, ICollection
	{
		int MaxRecords { get; set; }
		void SetOrderBy(string commonId, OrderByDirection direction);
		Result Load();
		object this[int index] { get; }
	}

	/// <summary>
	/// The state of a component in its life: new (Added), being loaded (Load), or holding a stored row (None).
	/// </summary>
	public enum ComponentProcessStatus
	{
		None,
		Added,
		Load
	}

	public class PropertyValueChangedEventArgs : EventArgs
	{
		public string FieldName { get; set; }
		public object ChangedValue { get; set; }
	}
}
