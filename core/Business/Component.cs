using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// A business component: one row of its table. It loads itself on first use, tracks null and
	/// dirty columns, creates its related components and child collections on demand, and writes
	/// itself through named transactions on the connection its thread shares.
	/// </summary>
	[Serializable]
	public abstract class Component : IComponent, INonValidateComponent, IXmlSerializable, ISerializable, IDeserializationCallback
	{
		protected string m_sTableName;
		private readonly List<DBRef> _keyColumns = new List<DBRef>();
		private readonly List<DBRef> _idColumns = new List<DBRef>();
		private readonly List<DBParentLinkage> _parentLinkages = new List<DBParentLinkage>();
		private readonly Dictionary<string, IComponent> _children = new Dictionary<string, IComponent>();
		private SerializationInfo _serializationInfo;
		private SchemaTable _schema;

		protected Component()
		{
			ComponentStatus = ComponentProcessStatus.Added;
			UserInfo = ServerApplication.User;
		}

		protected Component(SerializationInfo info, StreamingContext context) : this()
		{
			_serializationInfo = info;
		}

		public event EventHandler<PropertyValueChangedEventArgs> PropertyValueChanged;

		#region State

		protected List<DBRef> KeyColumns
		{
			get { return _keyColumns; }
		}

		protected List<DBRef> IDColumns
		{
			get { return _idColumns; }
		}

		protected List<DBParentLinkage> ParentLinkages
		{
			get { return _parentLinkages; }
		}

		/// <summary>The user the component acts for.</summary>
		public IAccessUser UserInfo { get; set; }

		public bool IsLoaded { get; protected set; }

		public bool IsValid { get; protected set; }

		public ComponentProcessStatus ComponentStatus { get; protected set; }

		/// <summary>When set, Add, Update and Delete also write the child collections.</summary>
		public bool ProcessCollectionsRecursively { get; set; }

		public abstract IComponentData UnderlyingDataStore { get; }

		/// <summary>The product licence that covers the component; empty for a core component.</summary>
		public abstract string SystemLicense { get; }

		protected abstract Result GetTheSchemaTable(out SchemaTable table);

		/// <summary>Lets a derived class add columns to the schema; these classes add none.</summary>
		protected Result AppendParentClassColumnsToSchema(ref SchemaTable table)
		{
			return Result.Success;
		}

		internal SchemaTable Schema
		{
			get
			{
				if (_schema == null)
					GetTheSchemaTable(out _schema).Assert();
				return _schema;
			}
		}

		internal UnderlyingData Data
		{
			get { return (UnderlyingData)UnderlyingDataStore; }
		}

		private string KeyColumn
		{
			get { return _keyColumns[0].Column; }
		}

		/// <summary>The value of the single key column.</summary>
		public object PrimaryKey
		{
			get { return Data.GetValue(KeyColumn); }
			set { SetDataValue(KeyColumn, Convert.ChangeType(value, Data.Field(KeyColumn).FieldType)).Assert(); }
		}

		/// <summary>True for the null record: key 1 of a table that has one.</summary>
		public bool IsNullRec
		{
			get { return Schema.HasNullRec && Equals(PrimaryKey, 1); }
		}

		public virtual bool IsEffective
		{
			get { return true; }
		}

		public string AddedBy
		{
			get { return (string)GetDataValue("ADDBY"); }
		}

		public DateTime AddedDateTime
		{
			get { return (DateTime)GetDataValue("ADDDTTM"); }
		}

		/// <summary>Empty values stand for null: null, DBNull, "", 0, DateTime.MinValue, 0m and 0.0. A bool is never empty.</summary>
		public static bool IsEmptyValue(object value)
		{
			if (value == null || value == DBNull.Value)
				return true;
			if (value is string)
				return (string)value == NullDefault.StringDefault;
			if (value is int)
				return (int)value == NullDefault.IntDefault;
			if (value is DateTime)
				return (DateTime)value == NullDefault.DateTimeDefault;
			if (value is decimal)
				return (decimal)value == NullDefault.DecimalDefault;
			if (value is double)
				return (double)value == NullDefault.DoubleDefault;
			return false;
		}

		/// <summary>Flags every column null that holds its null default; derived classes set their defaults first.</summary>
		public virtual void SetDefaultValues()
		{
			Data.ResetFlags();
		}

		protected bool IsNull(string column)
		{
			return Data.IsNull(column);
		}

		protected bool IsDirty(string column)
		{
			return Data.IsDirty(column);
		}

		public virtual bool IsDirty()
		{
			return Data.IsAnyDirty;
		}

		/// <summary>A column value by name; null when the name is no column.</summary>
		public virtual object GetDataValue(string name)
		{
			if (Data.Field(name) == null)
				return null;
			if (CanAutoLoad(name))
				LoadByKey();
			return Data.GetValue(name);
		}

		/// <summary>Sets a column by name; the value must have the column's type.</summary>
		public virtual Result SetDataValue(string name, object value)
		{
			FieldInfo field = Data.Field(name);
			if (field == null || (value != null && !field.FieldType.IsInstanceOfType(value)))
				return new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, field == null ? "" : field.FieldType.FullName, Convert.ToString(value)));
			if (CanAutoLoad(name))
				LoadByKey();
			if (!Equals(field.GetValue(Data), value))
			{
				Data.SetDirty(name);
				field.SetValue(Data, value);
				InternalOnPropertyChanged(name, value);
			}
			if (IsEmptyValue(value))
				Data.SetNull(name);
			else
				Data.SetNotNull(name);
			return Result.Success;
		}

		public object GetProperty(string propertyName)
		{
			return GetType().GetProperty(propertyName).GetValue(this, null);
		}

		public Result SetProperty(string propertyName, object value)
		{
			GetType().GetProperty(propertyName).SetValue(this, value, null);
			return Result.Success;
		}

		protected void InternalOnPropertyChanged(string column, object value)
		{
			InternalOnPropertyChanged(new PropertyValueChangedEventArgs { FieldName = column, ChangedValue = value });
		}

		protected void InternalOnPropertyChanged(PropertyValueChangedEventArgs args)
		{
			if (PropertyValueChanged != null)
				PropertyValueChanged(this, args);
		}

		/// <summary>
		/// Called when the key changed: the component now names a stored row, so it is no longer new,
		/// and the children cached for the former key are dropped.
		/// </summary>
		protected void NotifyParent()
		{
			_children.Clear();
			if (ComponentStatus == ComponentProcessStatus.Added)
				ComponentStatus = ComponentProcessStatus.None;
		}

		protected string LoadLocalString(string key, params string[] args)
		{
			string text = null;
			ServerApplication.Strings.LoadLocalString(ref text, this, key);
			return string.Format(text, args);
		}

		public DBProvider GetProvider()
		{
			return DBProvider.Current;
		}

		#endregion

		#region Loading

		/// <summary>
		/// True when reading the column should load the row first: the key is set, the row is not
		/// loaded, the component is neither new nor loading, and the column holds no pending change.
		/// </summary>
		protected bool CanAutoLoad(string column)
		{
			return !(this is ComponentCollection) && !IsLoaded && ComponentStatus == ComponentProcessStatus.None
				&& _keyColumns.All(k => !Data.IsNull(k.Column)) && Data.Field(column) != null && !Data.IsDirty(column);
		}

		/// <summary>Loads the row of the key; NoDataFound when there is none.</summary>
		public Result LoadByKey()
		{
			SqlBuilder sql = new SqlBuilder(Schema);
			string where = string.Join(" AND ", _keyColumns.Select(k => SqlBuilder.Alias + "." + k.Column + " = " + sql.Parameter(Schema.Columns[k.Column], Data.GetValue(k.Column))));
			return LoadFrom(sql.Select(where, null, 1, true), sql.Parameters);
		}

		/// <summary>Loads the first row that meets the criteria.</summary>
		public virtual Result Load(DBOperativeCollection where)
		{
			SqlBuilder sql = new SqlBuilder(Schema);
			return LoadFrom(sql.Select(sql.Where(where), null, 1, false), sql.Parameters);
		}

		private Result LoadFrom(string sql, DBParameterCollection parameters)
		{
			ComponentProcessStatus status = ComponentStatus;
			ComponentStatus = ComponentProcessStatus.Load;
			try
			{
				DataTable table = GetProvider().ExecuteQuery(sql, parameters);
				if (table.Rows.Count == 0)
				{
					ComponentStatus = status;
					return Result.NoDataFound;
				}
				Fill(table.Rows[0]);
				return Result.Success;
			}
			catch (Exception e)
			{
				ComponentStatus = status;
				return new Result(this, -1, ResultSeverity.Error, e);
			}
		}

		/// <summary>Takes the values of a row; the component then holds a stored row.</summary>
		internal void Fill(DataRow row)
		{
			foreach (SchemaColumn column in Schema.Columns)
				Data.Fill(column.Name, row[column.Name]);
			Data.ClearDirty();
			IsLoaded = true;
			ComponentStatus = ComponentProcessStatus.None;
		}

		/// <summary>Success when the row of the key exists, seen from the thread's open transaction.</summary>
		public Result CheckInDatabase()
		{
			SqlBuilder sql = new SqlBuilder(Schema);
			string where = string.Join(" AND ", _keyColumns.Select(k => k.Column + " = " + sql.Parameter(Schema.Columns[k.Column], Data.GetValue(k.Column))));
			int count = Convert.ToInt32(GetProvider().ExecuteScalar("SELECT COUNT(*) FROM " + Schema.QualifiedName + " WHERE " + where, sql.Parameters));
			return count > 0 ? Result.Success : new Result(this, -1, ResultSeverity.Error, string.Format("{0} {1} does not exist", Schema.CommonID, PrimaryKey));
		}

		/// <summary>Success when every key column is set.</summary>
		public Result CheckRequiredIDs()
		{
			return _keyColumns.All(k => !Data.IsNull(k.Column)) ? Result.Success
				: new Result(this, -1, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", KeyColumn, Schema.CommonID));
		}

		#endregion

		#region Children

		/// <summary>The cached child collection; code 30 when it has just been created.</summary>
		protected Result GetChild(string moniker, string name, out IComponent child)
		{
			child = null;
			return GetChild(moniker, name, ref child, true);
		}

		/// <summary>The cached related component; code 30 when it has just been created with default values.</summary>
		protected Result GetChild(string moniker, string name, ref IComponent child, bool create = true)
		{
			if (_children.TryGetValue(moniker + "|" + name, out child))
				return Result.Success;
			if (!create)
				return Result.NoDataFound;
			child = ServerApplication.NewComponent(moniker, UserInfo);
			if (child == null)
				return new Result(this, -1, ResultSeverity.Error, "No component can be created for " + moniker);
			_children[moniker + "|" + name] = child;
			return new Result(30, ResultSeverity.Success, "Created " + name);
		}

		protected void SetChild(string moniker, string name, IComponent child)
		{
			_children[moniker + "|" + name] = child;
		}

		protected void RemoveChild(string moniker, string name)
		{
			_children.Remove(moniker + "|" + name);
		}

		/// <summary>Sets the linkage column of each child collection's items to this key and writes them.</summary>
		private Result SaveChildCollections()
		{
			Result result = Result.Success;
			foreach (ComponentCollection collection in _children.Values.OfType<ComponentCollection>().ToList())
			{
				foreach (DBParentLinkage linkage in collection.ParentLinkages.Where(l => string.Equals(l.ParentTable, m_sTableName, StringComparison.OrdinalIgnoreCase)))
					collection.Link(linkage.Column, Data.GetValue(linkage.ParentKeyColumn));
				result += collection.Update();
				if (result.HasFailed)
					break;
			}
			return result;
		}

		/// <summary>Deletes the rows of every child collection of this component.</summary>
		private Result DeleteChildCollections()
		{
			Result result = Result.Success;
			foreach (PropertyInfo property in GetType().GetProperties().Where(p => typeof(IComponentCollection).IsAssignableFrom(p.PropertyType) && p.GetIndexParameters().Length == 0))
			{
				result += ((IComponent)property.GetValue(this, null)).Delete();
				if (result.HasFailed)
					break;
			}
			return result;
		}

		#endregion

		#region Saving

		public virtual Result Add()
		{
			return AddInternal();
		}

		public virtual Result Update()
		{
			return UpdateInternal();
		}

		public virtual Result Delete()
		{
			return DeleteInternal();
		}

		protected virtual Result CheckAllRequired()
		{
			return Result.Success;
		}

		protected virtual Result CheckChildrenInDatabase()
		{
			return Result.Success;
		}

		protected virtual Result CheckBeforeAdd()
		{
			return CheckAllRequired() + CheckChildrenInDatabase();
		}

		protected virtual Result CheckBeforeUpdate()
		{
			return CheckAllRequired() + CheckChildrenInDatabase();
		}

		/// <summary>
		/// Inserts the row: the set columns are written, the database fills the defaults and the key,
		/// and the key is written back into the component.
		/// </summary>
		protected Result AddInternal()
		{
			ComponentStatus = ComponentProcessStatus.Added;
			Result result = CheckBeforeAdd();
			if (result.HasFailed)
				return result;
			SetAudit("ADDBY", "ADDDTTM");
			SqlBuilder sql = new SqlBuilder(Schema);
			List<SchemaColumn> columns = Schema.Columns.Where(c => c.Name != KeyColumn && !Data.IsNull(c.Name)).ToList();
			string values = string.Join(", ", columns.Select(c => sql.Parameter(c, Data.GetValue(c.Name))));
			object key = GetProvider().ExecuteScalar(string.Format("INSERT INTO {0} ({1}) OUTPUT INSERTED.{2} VALUES ({3})", Schema.QualifiedName,
				string.Join(", ", columns.Select(c => c.Name)), KeyColumn, values), sql.Parameters);
			Data.SetValue(KeyColumn, Convert.ChangeType(key, Data.Field(KeyColumn).FieldType));
			Data.SetNotNull(KeyColumn);
			Data.ClearDirty();
			IsLoaded = true;
			ComponentStatus = ComponentProcessStatus.None;
			if (ProcessCollectionsRecursively)
				result += SaveChildCollections();
			return result;
		}

		/// <summary>Writes the changed columns of the row.</summary>
		protected Result UpdateInternal()
		{
			Result result = CheckBeforeUpdate();
			if (result.HasFailed)
				return result;
			SetAudit("MODBY", "MODDTTM");
			SqlBuilder sql = new SqlBuilder(Schema);
			string set = string.Join(", ", Schema.Columns.Where(c => c.Name != KeyColumn && Data.IsDirty(c.Name))
				.Select(c => c.Name + " = " + sql.Parameter(c, Data.IsNull(c.Name) ? null : Data.GetValue(c.Name))));
			GetProvider().ExecuteNonQuery(string.Format("UPDATE {0} SET {1} WHERE {2} = {3}", Schema.QualifiedName, set, KeyColumn,
				sql.Parameter(Schema.Columns[KeyColumn], PrimaryKey)), sql.Parameters);
			Data.ClearDirty();
			if (ProcessCollectionsRecursively)
				result += SaveChildCollections();
			return result;
		}

		/// <summary>Deletes the row, after the rows of its child collections when that is asked for.</summary>
		protected Result DeleteInternal()
		{
			Result result = Result.Success;
			if (ProcessCollectionsRecursively)
			{
				result = DeleteChildCollections();
				if (result.HasFailed)
					return result;
			}
			SqlBuilder sql = new SqlBuilder(Schema);
			GetProvider().ExecuteNonQuery(string.Format("DELETE FROM {0} WHERE {1} = {2}", Schema.QualifiedName, KeyColumn,
				sql.Parameter(Schema.Columns[KeyColumn], PrimaryKey)), sql.Parameters);
			IsLoaded = false;
			return result;
		}

		/// <summary>Stamps the user name (at most 30 characters) and the time into the audit columns.</summary>
		private void SetAudit(string userColumn, string timeColumn)
		{
			string user = UserInfo == null ? null : UserInfo.UserName;
			Data.SetValue(userColumn, user != null && user.Length > 30 ? user.Substring(0, 30) : user ?? NullDefault.StringDefault);
			Data.SetValue(timeColumn, DateTime.Now);
			foreach (string column in new[] { userColumn, timeColumn })
			{
				Data.SetDirty(column);
				if (IsEmptyValue(Data.GetValue(column)))
					Data.SetNull(column);
				else
					Data.SetNotNull(column);
			}
		}

		#endregion

		#region Transactions

		public Result BeginTransaction(string name)
		{
			return GetProvider().BeginTransaction(name);
		}

		public Result CommitTransaction(string name)
		{
			return GetProvider().CommitTransaction(name);
		}

		public Result RollBackTransaction(string name)
		{
			return GetProvider().RollBackTransaction(name);
		}

		#endregion

		#region Serialization

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Data", UnderlyingDataStore);
			info.AddValue("IsLoaded", IsLoaded);
			info.AddValue("ComponentStatus", ComponentStatus);
		}

		/// <summary>Restores the values after the constructor has set the defaults.</summary>
		void IDeserializationCallback.OnDeserialization(object sender)
		{
			if (_serializationInfo == null)
				return;
			Data.CopyFrom((UnderlyingData)_serializationInfo.GetValue("Data", UnderlyingDataStore.GetType()));
			IsLoaded = _serializationInfo.GetBoolean("IsLoaded");
			ComponentStatus = (ComponentProcessStatus)_serializationInfo.GetValue("ComponentStatus", typeof(ComponentProcessStatus));
			_serializationInfo = null;
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>Reads the column elements written by WriteXml.</summary>
		public void ReadXml(XmlReader reader)
		{
			XmlDocument document = new XmlDocument();
			document.Load(reader.ReadSubtree());
			reader.Read();
			foreach (XmlElement element in document.DocumentElement.ChildNodes.OfType<XmlElement>())
			{
				FieldInfo field = Data.Field(element.Name);
				SetDataValue(element.Name, field.FieldType == typeof(DateTime) ? XmlConvert.ToDateTime(element.InnerText, XmlDateTimeSerializationMode.RoundtripKind)
					: Convert.ChangeType(element.InnerText, field.FieldType));
			}
		}

		/// <summary>Writes each column that is not null as an element.</summary>
		public void WriteXml(XmlWriter writer)
		{
			foreach (FieldInfo field in Data.Fields.Where(f => !Data.IsNull(f.Name)))
			{
				object value = field.GetValue(Data);
				writer.WriteElementString(field.Name, value is DateTime ? XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind) : Convert.ToString(value));
			}
		}

		public virtual void Dispose()
		{
		}

		#endregion
	}
}
