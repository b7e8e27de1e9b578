using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// The abstract base class for TaskLog
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract partial class TaskLogBase : Component , ITaskLogBase 
	{
		#region Constructors

		/// <summary>
		/// This constructor will create an instance of TaskLog
		/// </summary>
		public TaskLogBase() 
		{
			//init	
			m_sTableName = "TASKLOG";
			//key column
			KeyColumns.Add(new DBRef(m_sTableName, "TASKLOGKEY"));
			//parent linkage
			ParentLinkages.Add(new DBParentLinkage("SCHEDULEKEY", "SCHEDULEKEY", "SCHEDULE"));
			//default the data values.
			SetDefaultValues();
		}

		/// <summary>
		/// This constructor used for deserialization.
		/// </summary>
		public TaskLogBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			//init	
			m_sTableName = "TASKLOG";
			//key column
			KeyColumns.Add(new DBRef(m_sTableName, "TASKLOGKEY"));
			//parent linkage
			ParentLinkages.Add(new DBParentLinkage("SCHEDULEKEY", "SCHEDULEKEY", "SCHEDULE"));
			//default the data values.
			SetDefaultValues();
		}

		#endregion
		
		#region Properties
		#region Foreign key wrapper properties
		#endregion
		#region Normal properties
		/// <summary>
		/// Return or assign the Note
		/// </summary>
		public virtual string Note
		{
			get
			{	
				// auto-load if needed.
				if(CanAutoLoad("NOTE")) LoadByKey();
				
				return _taskLogBaseData.NOTE;
			}
			set
			{
				// auto-load if needed.
				if(CanAutoLoad("NOTE")) LoadByKey();
				
				bool bChanged = false;
				if(_taskLogBaseData.NOTE != value)
				{
					_taskLogBaseData.SetDirty("NOTE");
					bChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_taskLogBaseData.SetNull("NOTE");
					this._taskLogBaseData.NOTE = NullDefault.StringDefault;
				}
				else
				{
					_taskLogBaseData.SetNotNull("NOTE");
																_taskLogBaseData.NOTE = value;
				}
				if(bChanged == true)
					InternalOnPropertyChanged( "NOTE", _taskLogBaseData.NOTE );
			}
		}
		
		/// <summary>
		/// Return or assign the Schedule
		/// </summary>
		public virtual ISchedule Schedule
		{
			get
			{
				// auto-load if needed.
				if(CanAutoLoad("SCHEDULEKEY")) LoadByKey();
				
				Result resultSchedule = null;
				IComponent cSchedule = null;
				//This is DBparentLinkage see if the property was empty
				if(_taskLogBaseData.SCHEDULEKEY == NullDefault.IntDefault)
				{
					//Set property to default(or one).
					this._taskLogBaseData.SCHEDULEKEY = 1;
					_taskLogBaseData.SetNotNull("SCHEDULEKEY");
				}
				resultSchedule = base.GetChild("Welririx.Core.BatchProcessing.Schedule", "Schedule", ref cSchedule, true);

				//If child created with default values.
				if(resultSchedule[0].Code == 30)
				{
					((ISchedule)cSchedule).ScheduleKey = this._taskLogBaseData.SCHEDULEKEY;
				}
				//Check to see if the object was created
				else if(cSchedule != null)
				{
					//Make sure the property and child primary value are in sync.
					this._taskLogBaseData.SCHEDULEKEY = ((ISchedule)cSchedule).ScheduleKey;
					InternalOnPropertyChanged( "SCHEDULEKEY", _taskLogBaseData.SCHEDULEKEY );
				}
				return (ISchedule)cSchedule;
			}
			set
			{
				// auto-load if needed.
				if(CanAutoLoad("SCHEDULEKEY")) LoadByKey();
				
				bool bChanged = false;
                if ((value == null && _taskLogBaseData.SCHEDULEKEY != NullDefault.IntDefault) || (value != null && _taskLogBaseData.SCHEDULEKEY != value.ScheduleKey))
				{
					_taskLogBaseData.SetDirty("SCHEDULEKEY");
					bChanged = true;
				}
				//if setting to null
                if (value == null || value.ScheduleKey == 0)
				{
					//Make sure the added IComponent(a instantiated IComponent child class like a CType)
					//will be removed when this class is commited.
					base.RemoveChild("Welririx.Core.BatchProcessing.Schedule", "Schedule");

					//Just make the value the default.
					_taskLogBaseData.SCHEDULEKEY = 1;

                    //It's ok that we set the pk because we will know if its dirty by 
                    //looking at if the child was added to the commit colection.
				}
				else
				{
					//Add the dependent and associated IComponent so it will 
					//be commited when this class is commited.
					base.SetChild("Welririx.Core.BatchProcessing.Schedule", "Schedule", value);
                    //So more checks or other logic will have the primary keys welformed
                    //even before the commit.
					_taskLogBaseData.SCHEDULEKEY = value.ScheduleKey;
				}
				//needed in case the property is being set to the currently set value.
				_taskLogBaseData.SetNotNull("SCHEDULEKEY");

				if(bChanged == true)
					InternalOnPropertyChanged( "SCHEDULEKEY", _taskLogBaseData.SCHEDULEKEY );
			}
		}
		
		/// <summary>
		/// Return or assign the Status
		/// </summary>
		public virtual string Status
		{
			get
			{	
				// auto-load if needed.
				if(CanAutoLoad("STATUS")) LoadByKey();
				
				return _taskLogBaseData.STATUS;
			}
			set
			{
				// auto-load if needed.
				if(CanAutoLoad("STATUS")) LoadByKey();
				
				bool bChanged = false;
				if(_taskLogBaseData.STATUS != value)
				{
					_taskLogBaseData.SetDirty("STATUS");
					bChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_taskLogBaseData.SetNull("STATUS");
					this._taskLogBaseData.STATUS = NullDefault.StringDefault;
				}
				else
				{
					_taskLogBaseData.SetNotNull("STATUS");
																_taskLogBaseData.STATUS = value;
				}
				if(bChanged == true)
					InternalOnPropertyChanged( "STATUS", _taskLogBaseData.STATUS );
			}
		}
		
		/// <summary>
		/// Return or assign the TaskLogKey
		/// </summary>
		public virtual int TaskLogKey
		{
			get
			{	
				return _taskLogBaseData.TASKLOGKEY;
			}
			set
			{
				bool bChanged = false;
				bool bPkChanged = false;
				if(_taskLogBaseData.TASKLOGKEY != value)
				{
					_taskLogBaseData.SetDirty("TASKLOGKEY");
					bPkChanged = true;
					IsValid = false;
                    IsLoaded = false;
											bChanged = true;
					}

				if(IsEmptyValue(value))
				{
					_taskLogBaseData.SetNull("TASKLOGKEY");
					this._taskLogBaseData.TASKLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_taskLogBaseData.SetNotNull("TASKLOGKEY");
												
					_taskLogBaseData.TASKLOGKEY = value;
				}
				if(bChanged)
					NotifyParent();
				if(bPkChanged == true)
					InternalOnPropertyChanged( "TASKLOGKEY", _taskLogBaseData.TASKLOGKEY );
			}
		}

		/// <summary>
		/// Return the system license
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Return the underlying data store
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _taskLogBaseData;
			}
		}
		#endregion

		#endregion
	
		#region public Methods

		#endregion

		#region Protected and Private methods

		/// <summary>
		/// This method checks all the properties of this object to ensure they have valid values.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result required = Result.Success;
			oResult = base.CheckAllRequired();
			if(Schedule != null)
				required = Schedule.CheckRequiredIDs(); 
			if(Schedule == null || Schedule.IsNullRec || IsNull("SCHEDULEKEY") || !required.IsSuccess)
			{
				oResult = oResult.Add(required);
				oResult = oResult.Add(new Result(4437000,ResultSeverity.ValidationError,LoadLocalString("Component_ErrorRequired",new string[]{"Schedule", "TaskLog"})));
			}
			if (IsNull("STATUS")) 
				oResult = oResult.Add(new Result(4437002,ResultSeverity.ValidationError,LoadLocalString("Component_ErrorRequired",new string[]{"Status", "TaskLog"})));
			return oResult;
		}
		
		/// <summary> 
		/// This method checks all the dependent child objects that 
		/// have a foreign key relationship to this object to see if 
		/// the child they are pointing to exists in the database.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if(Schedule != null)
			{
				oChildResult = Schedule.CheckInDatabase();
				if(!oChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(4437001,ResultSeverity.ValidationError,LoadLocalString("Component_ErrorInvalidRecord",new string[] {"Schedule"})));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("SCHEDULEKEY") &&
						!Schedule.IsEffective &&
						Schedule.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029,ResultSeverity.ValidationError,LoadLocalString("Component_ErrorNotEffective",new string[]{"Schedule"}))); 
				}
				else
					this.Schedule = Schedule;
			}
			return oResult;
		}
		
		/// <summary> 
		/// Get object data value by property name
		/// </summary>
		public override Object GetDataValue(string name)
		{
			object retVal = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					// auto-load if needed.
					if(CanAutoLoad(name)) LoadByKey();
					retVal = _taskLogBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					// auto-load if needed.
					if(CanAutoLoad(name)) LoadByKey();
					retVal = _taskLogBaseData.ADDDTTM;
					break;
				}
				case "MODBY":
				{
					// auto-load if needed.
					if(CanAutoLoad(name)) LoadByKey();
					retVal = _taskLogBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					// auto-load if needed.
					if(CanAutoLoad(name)) LoadByKey();
					retVal = _taskLogBaseData.MODDTTM;
					break;
				}
				case "NOTE":
				{
					// auto-load if needed.
					if(CanAutoLoad(name)) LoadByKey();
					retVal = _taskLogBaseData.NOTE;
					break;
				}
				case "SCHEDULEKEY":
				{
					// auto-load if needed.
					if(CanAutoLoad(name)) LoadByKey();
					retVal = _taskLogBaseData.SCHEDULEKEY;
					break;
				}
				case "STATUS":
				{
					// auto-load if needed.
					if(CanAutoLoad(name)) LoadByKey();
					retVal = _taskLogBaseData.STATUS;
					break;
				}
				case "TASKLOGKEY":
				{
					retVal = _taskLogBaseData.TASKLOGKEY;
					break;
				}
				default:
				{
					retVal = base.GetDataValue(name);
					break;
				}
			}
			return retVal;
		}

		/// <summary> 
		/// This method will return the relationships for the database foreign keys for this object.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result retVal = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_TASKLOG_SCHEDULEKEY1"))
			{		
				CRelation oFKRelation = new CRelation();
				oFKRelation.Name = "FK_TASKLOG_SCHEDULEKEY";
				oFKRelation.FromProdFamAndTable = "Core.BatchProcessing.TASKLOG";
				oFKRelation.FromKey = "SCHEDULEKEY";
				oFKRelation.ToProdFamAndTable = "Core.BatchProcessing.SCHEDULE";
				oFKRelation.ToKey = "SCHEDULEKEY";
				oFKRelation.CommonID = "Schedule";
				oFKRelationships.Add("FK_TASKLOG_SCHEDULEKEY1", oFKRelation);
			}
			return retVal;
		}

		/// <summary> 
		/// This method returns the schema table
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result retVal = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						//Load the schema table with the column schemas
						oTable = new SchemaTable();
						oTable.Name = "TASKLOG";
						oTable.Owner = "Core_BatchProcessing";
						oTable.CommonID = "TaskLog";
						oTable.ProductFamily = "Core.BatchProcessing";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.Core.BatchProcessing.TaskLog";
						oTable.TableType = TableType.Standard;

						//Create a SchemaColumn object for the ADDBY column and add it to the SchemaTable
						SchemaColumn ADDBY = new SchemaColumn();
						ADDBY.Name = "ADDBY";
						ADDBY.CommonID = "AddedBy";
						ADDBY.DataType = "V";
						ADDBY.ParentObject = oTable;
						ADDBY.Length = 30;
						ADDBY.UseSearchOrder = 0;
						ADDBY.ShowSearchOrder = 0;
						ADDBY.DefaultValue = "";
						ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", ADDBY);
		
						//Create a SchemaColumn object for the ADDDTTM column and add it to the SchemaTable
						SchemaColumn ADDDTTM = new SchemaColumn();
						ADDDTTM.Name = "ADDDTTM";
						ADDDTTM.CommonID = "AddedDateTime";
						ADDDTTM.DataType = "T";
						ADDDTTM.ParentObject = oTable;
						ADDDTTM.Length = 0;
						ADDDTTM.UseSearchOrder = 0;
						ADDDTTM.ShowSearchOrder = 0;
						ADDDTTM.DefaultValue = "GETDATE()";
						ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", ADDDTTM);
		
						//Create a SchemaColumn object for the MODBY column and add it to the SchemaTable
						SchemaColumn MODBY = new SchemaColumn();
						MODBY.Name = "MODBY";
						MODBY.CommonID = "LastModifiedBy";
						MODBY.DataType = "V";
						MODBY.ParentObject = oTable;
						MODBY.Length = 30;
						MODBY.UseSearchOrder = 0;
						MODBY.ShowSearchOrder = 0;
						MODBY.DefaultValue = "";
						MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", MODBY);
		
						//Create a SchemaColumn object for the MODDTTM column and add it to the SchemaTable
						SchemaColumn MODDTTM = new SchemaColumn();
						MODDTTM.Name = "MODDTTM";
						MODDTTM.CommonID = "LastModifiedDateTime";
						MODDTTM.DataType = "T";
						MODDTTM.ParentObject = oTable;
						MODDTTM.Length = 0;
						MODDTTM.UseSearchOrder = 0;
						MODDTTM.ShowSearchOrder = 0;
						MODDTTM.DefaultValue = "";
						MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", MODDTTM);
		
						//Create a SchemaColumn object for the NOTE column and add it to the SchemaTable
						SchemaColumn NOTE = new SchemaColumn();
						NOTE.Name = "NOTE";
						NOTE.CommonID = "Note";
						NOTE.DataType = "V";
						NOTE.ParentObject = oTable;
						NOTE.Length = 2000;
						NOTE.UseSearchOrder = 0;
						NOTE.ShowSearchOrder = 0;
						NOTE.DefaultValue = "";
						NOTE.HasCheckConstraint = false;
						oTable.Columns.Add("NOTE", NOTE);
		
						//Create a SchemaColumn object for the SCHEDULEKEY column and add it to the SchemaTable
						SchemaColumn SCHEDULEKEY = new SchemaColumn();
						SCHEDULEKEY.Name = "SCHEDULEKEY";
						SCHEDULEKEY.CommonID = "Schedule";
						SCHEDULEKEY.DataType = "I";
						SCHEDULEKEY.ParentObject = oTable;
						SCHEDULEKEY.Length = 0;
						SCHEDULEKEY.UseSearchOrder = 0;
						SCHEDULEKEY.ShowSearchOrder = 0;
						SCHEDULEKEY.DefaultValue = "1";
						SCHEDULEKEY.HasCheckConstraint = false;
						SCHEDULEKEY.FKey = "Core.BatchProcessing.SCHEDULE";
						SCHEDULEKEY.FKeyAsCommonID = "Core.BatchProcessing.Schedule";
						SCHEDULEKEY.FKeyColName = "SCHEDULEKEY";
						oTable.Columns.Add("SCHEDULEKEY", SCHEDULEKEY);
		
						//Create a SchemaColumn object for the STATUS column and add it to the SchemaTable
						SchemaColumn STATUS = new SchemaColumn();
						STATUS.Name = "STATUS";
						STATUS.CommonID = "Status";
						STATUS.DataType = "V";
						STATUS.ParentObject = oTable;
						STATUS.Length = 40;
						STATUS.UseSearchOrder = 0;
						STATUS.ShowSearchOrder = 0;
						STATUS.DefaultValue = "";
						STATUS.HasCheckConstraint = false;
						oTable.Columns.Add("STATUS", STATUS);
		
						//Create a SchemaColumn object for the TASKLOGKEY column and add it to the SchemaTable
						SchemaColumn TASKLOGKEY = new SchemaColumn();
						TASKLOGKEY.Name = "TASKLOGKEY";
						TASKLOGKEY.CommonID = "TaskLogKey";
						TASKLOGKEY.DataType = "I";
						TASKLOGKEY.ParentObject = oTable;
						TASKLOGKEY.Length = 0;
						TASKLOGKEY.UseSearchOrder = 0;
						TASKLOGKEY.ShowSearchOrder = 0;
						TASKLOGKEY.DefaultValue = "";
						TASKLOGKEY.HasCheckConstraint = false;
						TASKLOGKEY.Key = "PRIMARY";
						TASKLOGKEY.RefTable = "ZEQ_TASKLOG";
						oTable.PrimaryKeyColl.Add("TASKLOGKEY");
						oTable.Columns.Add("TASKLOGKEY", TASKLOGKEY);
		
						// set the shared schemaTable pointer to the local instance
						m_SchemaTable = oTable;

					}
				}
			}
			//returns the read only instance of the table schemas
			oTable = m_SchemaTable;
			return retVal;
		}

		/// <summary>
		/// This method returns the table name of the 1-M child collection specified by the FK common id
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary> 
		/// This method returns the instance of the schema table for this object.  
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result retVal = Result.Success;
			oTable = null;
			retVal = GetSchemaTable(out oTable);
			if (retVal.IsSuccess)
			{
				retVal = AppendParentClassColumnsToSchema(ref oTable);
			}
			return retVal;
		}

		/// <summary> 
		/// Set object data value by property name, without type checking
		/// </summary>
		public override Result SetDataValue(string name, Object value)
		{
			Result retVal = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					// auto-load needed?
					if(CanAutoLoad(name)) LoadByKey();
					if (value is String)
					{
						if ((string)value != _taskLogBaseData.ADDBY)
						{
							_taskLogBaseData.SetDirty("ADDBY");
							_taskLogBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY",_taskLogBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
							_taskLogBaseData.SetNull("ADDBY");
						else
							_taskLogBaseData.SetNotNull("ADDBY");
					}
					else
						retVal = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}));
					break;
				}
				case "ADDDTTM":
				{
					// auto-load needed?
					if(CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _taskLogBaseData.ADDDTTM)
						{
							_taskLogBaseData.SetDirty("ADDDTTM");
							_taskLogBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM",_taskLogBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
							_taskLogBaseData.SetNull("ADDDTTM");
						else
							_taskLogBaseData.SetNotNull("ADDDTTM");
					}
					else
						retVal = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.DateTime",Convert.ToString(value)}));
					break;
				}
				case "MODBY":
				{
					// auto-load needed?
					if(CanAutoLoad(name)) LoadByKey();
					if (value is String)
					{
						if ((string)value != _taskLogBaseData.MODBY)
						{
							_taskLogBaseData.SetDirty("MODBY");
							_taskLogBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY",_taskLogBaseData.MODBY);
						}
						if(IsEmptyValue(value))
							_taskLogBaseData.SetNull("MODBY");
						else
							_taskLogBaseData.SetNotNull("MODBY");
					}
					else
						retVal = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}));
					break;
				}
				case "MODDTTM":
				{
					// auto-load needed?
					if(CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _taskLogBaseData.MODDTTM)
						{
							_taskLogBaseData.SetDirty("MODDTTM");
							_taskLogBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM",_taskLogBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
							_taskLogBaseData.SetNull("MODDTTM");
						else
							_taskLogBaseData.SetNotNull("MODDTTM");
					}
					else
						retVal = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.DateTime",Convert.ToString(value)}));
					break;
				}
				case "NOTE":
				{
					// auto-load needed?
					if(CanAutoLoad(name)) LoadByKey();
					if (value is String)
					{
						if ((string)value != _taskLogBaseData.NOTE)
						{
							_taskLogBaseData.SetDirty("NOTE");
							_taskLogBaseData.NOTE = (string)value;
							InternalOnPropertyChanged("NOTE",_taskLogBaseData.NOTE);
						}
						if(IsEmptyValue(value))
							_taskLogBaseData.SetNull("NOTE");
						else
							_taskLogBaseData.SetNotNull("NOTE");
					}
					else
						retVal = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}));
					break;
				}
				case "SCHEDULEKEY":
				{
					// auto-load needed?
					if(CanAutoLoad(name)) LoadByKey();
					if (value is Int32)
					{
						if ((int)value != _taskLogBaseData.SCHEDULEKEY)
						{
							_taskLogBaseData.SetDirty("SCHEDULEKEY");
							_taskLogBaseData.SCHEDULEKEY = (int)value;
							InternalOnPropertyChanged("SCHEDULEKEY",_taskLogBaseData.SCHEDULEKEY);
						}
						if(IsEmptyValue(value))
							_taskLogBaseData.SetNull("SCHEDULEKEY");
						else
							_taskLogBaseData.SetNotNull("SCHEDULEKEY");
					}
					else
						retVal = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}));
					break;
				}
				case "STATUS":
				{
					// auto-load needed?
					if(CanAutoLoad(name)) LoadByKey();
					if (value is String)
					{
						if ((string)value != _taskLogBaseData.STATUS)
						{
							_taskLogBaseData.SetDirty("STATUS");
							_taskLogBaseData.STATUS = (string)value;
							InternalOnPropertyChanged("STATUS",_taskLogBaseData.STATUS);
						}
						if(IsEmptyValue(value))
							_taskLogBaseData.SetNull("STATUS");
						else
							_taskLogBaseData.SetNotNull("STATUS");
					}
					else
						retVal = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}));
					break;
				}
				case "TASKLOGKEY":
				{
					if (value is Int32)
					{
						if ((int)value != _taskLogBaseData.TASKLOGKEY)
						{
							_taskLogBaseData.SetDirty("TASKLOGKEY");
							IsValid = false;
		                    IsLoaded = false;
							_taskLogBaseData.TASKLOGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("TASKLOGKEY",_taskLogBaseData.TASKLOGKEY);
						}
						if(IsEmptyValue(value))
							_taskLogBaseData.SetNull("TASKLOGKEY");
						else
							_taskLogBaseData.SetNotNull("TASKLOGKEY");
					}
					else
						retVal = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}));
					break;
				}
				default:
				{
					retVal = base.SetDataValue(name,value);
					break;
				}
			}
			return retVal;
		}
		/// <summary>
		/// This method sets all the data values to their default values
		/// </summary>
		public override void SetDefaultValues()
		{
			this._taskLogBaseData.ADDBY = NullDefault.StringDefault;
			this._taskLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._taskLogBaseData.MODBY = NullDefault.StringDefault;
			this._taskLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._taskLogBaseData.NOTE = NullDefault.StringDefault;
            this._taskLogBaseData.SCHEDULEKEY = NullDefault.IntDefault;
			this._taskLogBaseData.STATUS = NullDefault.StringDefault;
			this._taskLogBaseData.TASKLOGKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion

		#region Member Variables and Local Classes

		/// <summary>
		/// The schema definition.
		/// </summary>
		protected new static SchemaTable m_SchemaTable;

		private static System.Object m_SchemaTableSync = new object();
		private TaskLogBaseData _taskLogBaseData = new TaskLogBaseData();
		/// <summary>
		/// This is the local data structure that holds table columns values for this object
		/// </summary>		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		[Serializable()]
		public class TaskLogBaseData : ComponentData<TaskLogBaseData>
		{
			/// <summary>
			/// The data for the ADDBY column
			/// </summary>
			public string ADDBY ;
			/// <summary>
			/// The data for the ADDDTTM column
			/// </summary>
			public DateTime ADDDTTM ;
			/// <summary>
			/// The data for the MODBY column
			/// </summary>
			public string MODBY ;
			/// <summary>
			/// The data for the MODDTTM column
			/// </summary>
			public DateTime MODDTTM ;
			/// <summary>
			/// The data for the NOTE column
			/// </summary>
			public string NOTE ;
			/// <summary>
			/// The data for the SCHEDULEKEY column
			/// </summary>
			public int SCHEDULEKEY ;
			/// <summary>
			/// The data for the STATUS column
			/// </summary>
			public string STATUS ;
			/// <summary>
			/// The data for the TASKLOGKEY column
			/// </summary>
			public int TASKLOGKEY ;

			/// <summary>
			/// The constructor for the local data structure that sets up the array of column values
			/// </summary>
			public TaskLogBaseData() : base(8)
			{
			}

			/// <summary>
			/// This method will copy to data from one instance to another
			/// </summary>
			protected override void Copy(TaskLogBaseData from, TaskLogBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NOTE = from.NOTE;
				to.SCHEDULEKEY = from.SCHEDULEKEY;
				to.STATUS = from.STATUS;
				to.TASKLOGKEY = from.TASKLOGKEY;
			}

			/// <summary>
			/// This method returns the column index of the specified column name
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int retValue = -1;
				switch(name.ToUpper())
				{
					case "ADDBY" :
					{
						retValue = 0;
						break;
					}
					case "ADDDTTM" :
					{
						retValue = 1;
						break;
					}
					case "MODBY" :
					{
						retValue = 2;
						break;
					}
					case "MODDTTM" :
					{
						retValue = 3;
						break;
					}
					case "NOTE" :
					{
						retValue = 4;
						break;
					}
					case "SCHEDULEKEY" :
					{
						retValue = 5;
						break;
					}
					case "STATUS" :
					{
						retValue = 6;
						break;
					}
					case "TASKLOGKEY" :
					{
						retValue = 7;
						break;
					}
				}
				return retValue;
			}
		}
		#endregion
	}
}
