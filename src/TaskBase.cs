using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
namespace Welririx.Core.BatchProcessing {
    /// <summary>
    /// Base class to be inherited by Task.
    /// DO NOT EDIT THIS CLASS IF YOU WANT TO REGENERATE.
    /// DO MODIFICATIONS TO Task INSTEAD.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class TaskBase : Welririx.Core.Business.Component, ITaskBase {
      /* Simple attributes */
      /// <summary>
      /// A data structure to hold all the columns that make up the data for the Task
      /// </summary>
      [Serializable]
      [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
      public class TaskBaseData : ComponentData<TaskBase.TaskBaseData> {
        public TaskBaseData() : base(13) { }
        /// <summary>
        /// The user who added the row. REFERENCES: ZSSM_USER_ID@USER_ID@True@None
        /// </summary>
        public string ADDBY;
        /// <summary>
        /// Date/Time when the row is added.
        /// </summary>
        public DateTime ADDDTTM;
        /// <summary>
        /// The condition that must be satisfied prior to running the task.
        /// </summary>
        public string CONDITION;
        /// <summary>
        /// The indexing search column for Condition
        /// </summary>
        public string CONDITION_SEARCH;
        /// <summary>
        /// Flag indicating whether to continue processing subsequent tasks if an error is encountered during processing of the current task. The value of Y indicates that processing should continue. The value of N indicates that processing will cease at the current task.
        /// </summary>
        public string CONTINUEONERROR;
        /// <summary>
        /// The user who modified the row. REFERENCES: ZSSM_USER_ID@USER_ID@True@None
        /// </summary>
        public string MODBY;
        /// <summary>
        /// Date/Time when the row is modified
        /// </summary>
        public DateTime MODDTTM;
        /// <summary>
        /// Uniquely identifies this record - same as WEBAPPLETNAME
        /// </summary>
        public string MONIKER;
        /// <summary>
        /// The unique identifier for this Task.
        /// </summary>
        public int TASKKEY;
        /// <summary>
        /// The free form name of this Task.
        /// </summary>
        public string TASKNAME;
        /// <summary>
        /// The language, ACE or System task type that will determine how this task is executed. Possible values are ACE, COBOL or .NET
        /// </summary>
        public string TASKTYPE;
        /// <summary>
        /// Applet name that is opened in a System task type.
        /// </summary>
        public string UCCAPPLETNAME;
        /// <summary>
        /// Indicates whether to use the calendar schedule to enable/disable its associated schedules. The value Y indicates the schedules will be restricted by the current calendar; N, that the schedules will run unrestricted.
        /// </summary>
        public string USECALENDAR;
        public override int GetColumnIndex(string name)
        {
          int retVal = -1;
          switch (name.ToUpper()) {
            case "ADDBY":
            {
              retVal = 0; break;
            }
            case "ADDDTTM":
            {
              retVal = 1; break;
            }
            case "CONDITION":
            {
              retVal = 2; break;
            }
            case "CONDITION_SEARCH":
            {
              retVal = 3; break;
            }
            case "CONTINUEONERROR":
            {
              retVal = 4; break;
            }
            case "MODBY":
            {
              retVal = 5; break;
            }
            case "MODDTTM":
            {
              retVal = 6; break;
            }
            case "MONIKER":
            {
              retVal = 7; break;
            }
            case "TASKKEY":
            {
              retVal = 8; break;
            }
            case "TASKNAME":
            {
              retVal = 9; break;
            }
            case "TASKTYPE":
            {
              retVal = 10; break;
            }
            case "UCCAPPLETNAME":
            {
              retVal = 11; break;
            }
            case "USECALENDAR":
            {
              retVal = 12; break;
            }
          }
          return retVal;
        }

            protected override void Copy(TaskBase.TaskBaseData from, TaskBase.TaskBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CONDITION = from.CONDITION;
                to.CONDITION_SEARCH = from.CONDITION_SEARCH;
                to.CONTINUEONERROR = from.CONTINUEONERROR;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.MONIKER = from.MONIKER;
                to.TASKKEY = from.TASKKEY;
                to.TASKNAME = from.TASKNAME;
                to.TASKTYPE = from.TASKTYPE;
                to.UCCAPPLETNAME = from.UCCAPPLETNAME;
                to.USECALENDAR = from.USECALENDAR;
            }
        }

            private static object m_SchemaTableSync = new object();

        /* Data members */
        private TaskBaseData _taskBaseData = new TaskBaseData();
        protected static SchemaTable m_SchemaTable = null;
        /// <summary>
        /// The default constructor
        /// </summary>
        public TaskBase() : base()
        {
          this.m_sTableName = "TASK";
          this.KeyColumns.Add(new DBRef(m_sTableName, "TASKKEY"));
          this.SetDefaultValues();
        }

        /// <summary>
        /// Constructor to fullfil interface contract
        /// </summary>
        /// <param name="info">The serialization info</param>
        /// <param name="context">The streaming context</param>
        public  TaskBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
          this.m_sTableName = "TASK";
          this.KeyColumns.Add(new DBRef(m_sTableName, "TASKKEY"));
          this.SetDefaultValues();
        }

            public virtual string Condition
            {
                get
                {
                    if (CanAutoLoad("CONDITION"))
                        LoadByKey();
                    return this._taskBaseData.CONDITION;
                }
                set
                {
                    /* If we are not dirty already, and the existing value does not match, set dirty*/
                    if (CanAutoLoad("CONDITION"))
                        LoadByKey();
                    bool sendChangedNotification = false;
                    if (((this._taskBaseData.CONDITION != value)))
                    {
                        this._taskBaseData.SetDirty("CONDITION");
                        sendChangedNotification = true;
                    }

                    // Check to see if the incoming value is db empty - that will tell us how we treat the property set
                    if (((Component.IsEmptyValue(value))))
                    {
                        this._taskBaseData.SetNull("CONDITION");
                        this._taskBaseData.CONDITION = NullDefault.StringDefault;
                    }
                    else
                    {
                        this._taskBaseData.SetNotNull("CONDITION");
                        this._taskBaseData.CONDITION = value;
                    }

                    if ( sendChangedNotification ) InternalOnPropertyChanged("CONDITION", this._taskBaseData.CONDITION);
                }
            }

            /// <summary>
            /// Flag indicating whether to continue processing subsequent tasks if an error is encountered during processing of the current task. The value of Y indicates that processing should continue. The value of N indicates that processing will cease at the current task.
            /// </summary>
            public virtual bool ContinueOnError
            {
                get
                {
                    if (CanAutoLoad("CONTINUEONERROR"))
                        LoadByKey();
                    return this._taskBaseData.CONTINUEONERROR == "Y";
                }
                set
                {
                    /* If we are not dirty already, and the existing value does not match, set dirty*/
                    if (CanAutoLoad("CONTINUEONERROR"))
                        LoadByKey();
                    bool sendChangedNotification = false;
                    if (((this._taskBaseData.CONTINUEONERROR != (value ? "Y" : "N"))))
                    {
                        this._taskBaseData.SetDirty("CONTINUEONERROR");
                        sendChangedNotification = true;
                    }

                    // Check to see if the incoming value is db empty - that will tell us how we treat the property set
                    if (((Component.IsEmptyValue(value))))
                    {
                        this._taskBaseData.SetNull("CONTINUEONERROR");
                        this._taskBaseData.CONTINUEONERROR = "N";
                    }
                    else
                    {
                        this._taskBaseData.SetNotNull("CONTINUEONERROR");
                        this._taskBaseData.CONTINUEONERROR = value ? "Y" : "N";
                    }

                    if ( sendChangedNotification ) InternalOnPropertyChanged("CONTINUEONERROR", this._taskBaseData.CONTINUEONERROR);
                }
            }

            public virtual string Moniker
            {
                get
                {
                    if (CanAutoLoad("MONIKER"))
                        LoadByKey();
                    return this._taskBaseData.MONIKER;
                }
                set
                {
                    /* If we are not dirty already, and the existing value does not match, set dirty*/
                    if (CanAutoLoad("MONIKER"))
                        LoadByKey();
                    bool sendChangedNotification = false;
                    if (((this._taskBaseData.MONIKER != value)))
                    {
                        this._taskBaseData.SetDirty("MONIKER");
                        sendChangedNotification = true;
                    }

                    // Check to see if the incoming value is db empty - that will tell us how we treat the property set
                    if (((Component.IsEmptyValue(value))))
                    {
                        this._taskBaseData.SetNull("MONIKER");
                        this._taskBaseData.MONIKER = NullDefault.StringDefault;
                    }
                    else
                    {
                        this._taskBaseData.SetNotNull("MONIKER");
                        this._taskBaseData.MONIKER = value;
                    }

                    if ( sendChangedNotification ) InternalOnPropertyChanged("MONIKER", this._taskBaseData.MONIKER);
                }
            }

        public virtual IScheduleCollection Schedule {
            get {
                IComponent componentValue;

                // If the sub collection is uninitialized, set the reference
                Result theResult = GetChild("Welririx.Core.BatchProcessing.ScheduleCollection", "Schedule", out componentValue);
                if (theResult[0].Code == 30) {
                    ((IScheduleCollectionBase)componentValue).Task = _taskBaseData.TASKKEY;
                }

                return (IScheduleCollection)componentValue;
            }
        }

        public virtual ISubBatchTaskCollection SubBatchTasks {
            get {
                IComponent componentValue;

                // If the sub collection is uninitialized, set the reference
                Result theResult = GetChild("Welririx.Core.BatchProcessing.SubBatchTaskCollection", "SubBatchTasks", out componentValue);
                if (theResult[0].Code == 30) {
                    ((ISubBatchTaskCollectionBase)componentValue).ChildKey = _taskBaseData.TASKKEY;
                }

                return (ISubBatchTaskCollection)componentValue;
            }
        }

            public virtual int TaskKey
            {
                get
                {
                    return this._taskBaseData.TASKKEY;
                }
                set
                {
                    /* If we are not dirty already, and the existing value does not match, set dirty*/
                    bool sendChangedNotification = false;
                    bool sendPrimaryKeyChangeNotification = false;
                    if (((this._taskBaseData.TASKKEY != value)))
                    {
                        this._taskBaseData.SetDirty("TASKKEY");
                        sendPrimaryKeyChangeNotification = true;
                        this.IsValid = false;
                        this.IsLoaded = false;
                        sendChangedNotification = true;
                    }

                    // Check to see if the incoming value is db empty - that will tell us how we treat the property set
                    if (((Component.IsEmptyValue(value))))
                    {
                        this._taskBaseData.SetNull("TASKKEY");
                        this._taskBaseData.TASKKEY = NullDefault.IntDefault;
                    }
                    else
                    {
                        this._taskBaseData.SetNotNull("TASKKEY");
                        this._taskBaseData.TASKKEY = value;
                    }

                    if ( sendChangedNotification )
                    {
                        NotifyParent();
                    }
                    if ( sendPrimaryKeyChangeNotification ) InternalOnPropertyChanged("TASKKEY", this._taskBaseData.TASKKEY);
                }
            }

            public virtual string TaskName
            {
                get
                {
                    if (CanAutoLoad("TASKNAME"))
                        LoadByKey();
                    return this._taskBaseData.TASKNAME;
                }
                set
                {
                    /* If we are not dirty already, and the existing value does not match, set dirty*/
                    if (CanAutoLoad("TASKNAME"))
                        LoadByKey();
                    bool sendChangedNotification = false;
                    if (((this._taskBaseData.TASKNAME != value)))
                    {
                        this._taskBaseData.SetDirty("TASKNAME");
                        sendChangedNotification = true;
                    }

                    // Check to see if the incoming value is db empty - that will tell us how we treat the property set
                    if (((Component.IsEmptyValue(value))))
                    {
                        this._taskBaseData.SetNull("TASKNAME");
                        this._taskBaseData.TASKNAME = NullDefault.StringDefault;
                    }
                    else
                    {
                        this._taskBaseData.SetNotNull("TASKNAME");
                        this._taskBaseData.TASKNAME = value;
                    }

                    if ( sendChangedNotification ) InternalOnPropertyChanged("TASKNAME", this._taskBaseData.TASKNAME);
                }
            }

            public virtual string TaskType
            {
                get
                {
                    if (CanAutoLoad("TASKTYPE"))
                        LoadByKey();
                    return this._taskBaseData.TASKTYPE;
                }
                set
                {
                    /* If we are not dirty already, and the existing value does not match, set dirty*/
                    if (CanAutoLoad("TASKTYPE"))
                        LoadByKey();
                    bool sendChangedNotification = false;
                    if (((this._taskBaseData.TASKTYPE != value)))
                    {
                        this._taskBaseData.SetDirty("TASKTYPE");
                        sendChangedNotification = true;
                    }

                    // Check to see if the incoming value is db empty - that will tell us how we treat the property set
                    if (((Component.IsEmptyValue(value))))
                    {
                        this._taskBaseData.SetNull("TASKTYPE");
                        this._taskBaseData.TASKTYPE = NullDefault.StringDefault;
                    }
                    else
                    {
                        this._taskBaseData.SetNotNull("TASKTYPE");
                        this._taskBaseData.TASKTYPE = value;
                    }

                    if ( sendChangedNotification ) InternalOnPropertyChanged("TASKTYPE", this._taskBaseData.TASKTYPE);
                }
            }

            public virtual string UccappletName
            {
                get
                {
                    if (CanAutoLoad("UCCAPPLETNAME"))
                        LoadByKey();
                    return this._taskBaseData.UCCAPPLETNAME;
                }
                set
                {
                    /* If we are not dirty already, and the existing value does not match, set dirty*/
                    if (CanAutoLoad("UCCAPPLETNAME"))
                        LoadByKey();
                    bool sendChangedNotification = false;
                    if (((this._taskBaseData.UCCAPPLETNAME != value)))
                    {
                        this._taskBaseData.SetDirty("UCCAPPLETNAME");
                        sendChangedNotification = true;
                    }

                    // Check to see if the incoming value is db empty - that will tell us how we treat the property set
                    if (((Component.IsEmptyValue(value))))
                    {
                        this._taskBaseData.SetNull("UCCAPPLETNAME");
                        this._taskBaseData.UCCAPPLETNAME = NullDefault.StringDefault;
                    }
                    else
                    {
                        this._taskBaseData.SetNotNull("UCCAPPLETNAME");
                        this._taskBaseData.UCCAPPLETNAME = value;
                    }

                    if ( sendChangedNotification ) InternalOnPropertyChanged("UCCAPPLETNAME", this._taskBaseData.UCCAPPLETNAME);
                }
            }

            /// <summary>
            /// Indicates whether to use the calendar schedule to enable/disable its associated schedules. The value Y indicates the schedules will be restricted by the current calendar; N, that the schedules will run unrestricted.
            /// </summary>
            public virtual bool UseCalendar
            {
                get
                {
                    if (CanAutoLoad("USECALENDAR"))
                        LoadByKey();
                    return this._taskBaseData.USECALENDAR == "Y";
                }
                set
                {
                    /* If we are not dirty already, and the existing value does not match, set dirty*/
                    if (CanAutoLoad("USECALENDAR"))
                        LoadByKey();
                    bool sendChangedNotification = false;
                    if (((this._taskBaseData.USECALENDAR != (value ? "Y" : "N"))))
                    {
                        this._taskBaseData.SetDirty("USECALENDAR");
                        sendChangedNotification = true;
                    }

                    // Check to see if the incoming value is db empty - that will tell us how we treat the property set
                    if (((Component.IsEmptyValue(value))))
                    {
                        this._taskBaseData.SetNull("USECALENDAR");
                        this._taskBaseData.USECALENDAR = "N";
                    }
                    else
                    {
                        this._taskBaseData.SetNotNull("USECALENDAR");
                        this._taskBaseData.USECALENDAR = value ? "Y" : "N";
                    }

                    if ( sendChangedNotification ) InternalOnPropertyChanged("USECALENDAR", this._taskBaseData.USECALENDAR);
                }
            }

            public override string SystemLicense
            {
            get
            {
                return "";            }
    }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore {
            get { return this._taskBaseData; }
        }

        protected override Result CheckAllRequired()
        {
          return base.CheckAllRequired();
        }

        protected override Result CheckChildrenInDatabase()
        {
          return base.CheckChildrenInDatabase();
        }

            public override object GetDataValue(string name)
            {
                switch(name.ToUpper())
                {
                    case "ADDBY":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        return this._taskBaseData.ADDBY;
                    case "ADDDTTM":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        return this._taskBaseData.ADDDTTM;
                    case "CONDITION":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        return this._taskBaseData.CONDITION;
                    case "CONDITION_SEARCH":
                        return this._taskBaseData.CONDITION_SEARCH;
                    case "CONTINUEONERROR":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        return this._taskBaseData.CONTINUEONERROR;
                    case "MODBY":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        return this._taskBaseData.MODBY;
                    case "MODDTTM":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        return this._taskBaseData.MODDTTM;
                    case "MONIKER":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        return this._taskBaseData.MONIKER;
                    case "TASKKEY":
                        return this._taskBaseData.TASKKEY;
                    case "TASKNAME":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        return this._taskBaseData.TASKNAME;
                    case "TASKTYPE":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        return this._taskBaseData.TASKTYPE;
                    case "UCCAPPLETNAME":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        return this._taskBaseData.UCCAPPLETNAME;
                    case "USECALENDAR":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        return this._taskBaseData.USECALENDAR;
                    default:
                        return base.GetDataValue(name);
                };
            }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
          return Result.Success;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result functionReturnValue = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (TaskBase.m_SchemaTableSync)
                {

                   if (m_SchemaTable == null)
                  { 
                     oTable = new SchemaTable();
                     oTable.Name = "TASK";
                     oTable.Owner = "Core_BatchProcessing";
                     oTable.CommonID = "Task";
                     oTable.ProductFamily = "Core.BatchProcessing";
                     oTable.HasNullRec = true;
                     oTable.Moniker = "Welririx.Core.BatchProcessing.Task";
                     oTable.TableType = TableType.SYSTEM|TableType.CONFIGFILE;
                     SchemaColumn oColumn;

                     oColumn = new  SchemaColumn();
                     oColumn.Name = "ADDBY";
                     oColumn.CommonID = "AddedBy";
                     oColumn.DataType = "V";
                     oColumn.ParentObject = oTable;
                     oColumn.Length = 30;
                     oColumn.UseSearchOrder = 0;
                     oColumn.ShowSearchOrder = 0;
                     oColumn.DefaultValue = "";
                     oColumn.HasCheckConstraint = false;
                     oTable.Columns.Add("ADDBY", oColumn);

                     oColumn = new  SchemaColumn();
                     oColumn.Name = "ADDDTTM";
                     oColumn.CommonID = "AddedDateTime";
                     oColumn.DataType = "T";
                     oColumn.ParentObject = oTable;
                     oColumn.Length = 0;
                     oColumn.UseSearchOrder = 0;
                     oColumn.ShowSearchOrder = 0;
                     oColumn.DefaultValue = "GETDATE()";
                     oColumn.HasCheckConstraint = false;
                     oTable.Columns.Add("ADDDTTM", oColumn);

                     oColumn = new  SchemaColumn();
                     oColumn.Name = "CONDITION";
                     oColumn.CommonID = "Condition";
                     oColumn.DataType = "L";
                     oColumn.ParentObject = oTable;
                     oColumn.Length = 0;
                     oColumn.UseSearchOrder = 0;
                     oColumn.ShowSearchOrder = 0;
                     oColumn.DefaultValue = "";
                     oColumn.HasCheckConstraint = false;
                     oTable.Columns.Add("CONDITION", oColumn);

                     oColumn = new  SchemaColumn();
                     oColumn.Name = "CONDITION_SEARCH";
                     oColumn.CommonID = "";
                     oColumn.DataType = "V";
                     oColumn.ParentObject = oTable;
                     oColumn.Length = 2000;
                     oColumn.UseSearchOrder = 0;
                     oColumn.ShowSearchOrder = 0;
                     oColumn.DefaultValue = "";
                     oColumn.HasCheckConstraint = false;
                     oTable.Columns.Add("CONDITION_SEARCH", oColumn);

                     oColumn = new  SchemaColumn();
                     oColumn.Name = "CONTINUEONERROR";
                     oColumn.CommonID = "ContinueOnError";
                     oColumn.DataType = "V";
                     oColumn.ParentObject = oTable;
                     oColumn.Length = 1;
                     oColumn.UseSearchOrder = 0;
                     oColumn.ShowSearchOrder = 0;
                     oColumn.DefaultValue = "N";
                     oColumn.HasCheckConstraint = true;
                     oTable.Columns.Add("CONTINUEONERROR", oColumn);

                     oColumn = new  SchemaColumn();
                     oColumn.Name = "MODBY";
                     oColumn.CommonID = "LastModifiedBy";
                     oColumn.DataType = "V";
                     oColumn.ParentObject = oTable;
                     oColumn.Length = 30;
                     oColumn.UseSearchOrder = 0;
                     oColumn.ShowSearchOrder = 0;
                     oColumn.DefaultValue = "";
                     oColumn.HasCheckConstraint = false;
                     oTable.Columns.Add("MODBY", oColumn);

                     oColumn = new  SchemaColumn();
                     oColumn.Name = "MODDTTM";
                     oColumn.CommonID = "LastModifiedDateTime";
                     oColumn.DataType = "T";
                     oColumn.ParentObject = oTable;
                     oColumn.Length = 0;
                     oColumn.UseSearchOrder = 0;
                     oColumn.ShowSearchOrder = 0;
                     oColumn.DefaultValue = "";
                     oColumn.HasCheckConstraint = false;
                     oTable.Columns.Add("MODDTTM", oColumn);

                     oColumn = new  SchemaColumn();
                     oColumn.Name = "MONIKER";
                     oColumn.CommonID = "Moniker";
                     oColumn.DataType = "V";
                     oColumn.ParentObject = oTable;
                     oColumn.Length = 200;
                     oColumn.UseSearchOrder = 0;
                     oColumn.ShowSearchOrder = 0;
                     oColumn.DefaultValue = "Not Set";
                     oColumn.HasCheckConstraint = false;
                     oTable.Columns.Add("MONIKER", oColumn);

                     oColumn = new  SchemaColumn();
                     oColumn.Name = "TASKKEY";
                     oColumn.CommonID = "TaskKey";
                     oColumn.DataType = "I";
                     oColumn.ParentObject = oTable;
                     oColumn.Length = 0;
                     oColumn.UseSearchOrder = 0;
                     oColumn.ShowSearchOrder = 0;
                     oColumn.DefaultValue = "";
                     oColumn.HasCheckConstraint = false;
                     oColumn.Key = "PRIMARY";
                     oColumn.RefTable = "ZEQ_TASK";
                     oTable.PrimaryKeyColl.Add("TASKKEY");
                     oTable.Columns.Add("TASKKEY", oColumn);

                     oColumn = new  SchemaColumn();
                     oColumn.Name = "TASKNAME";
                     oColumn.CommonID = "TaskName";
                     oColumn.DataType = "V";
                     oColumn.ParentObject = oTable;
                     oColumn.Length = 50;
                     oColumn.UseSearchOrder = 0;
                     oColumn.ShowSearchOrder = 0;
                     oColumn.DefaultValue = "Not Set";
                     oColumn.HasCheckConstraint = false;
                     oTable.Columns.Add("TASKNAME", oColumn);

                     oColumn = new  SchemaColumn();
                     oColumn.Name = "TASKTYPE";
                     oColumn.CommonID = "TaskType";
                     oColumn.DataType = "V";
                     oColumn.ParentObject = oTable;
                     oColumn.Length = 10;
                     oColumn.UseSearchOrder = 0;
                     oColumn.ShowSearchOrder = 0;
                     oColumn.DefaultValue = "";
                     oColumn.HasCheckConstraint = false;
                     oTable.Columns.Add("TASKTYPE", oColumn);

                     oColumn = new  SchemaColumn();
                     oColumn.Name = "UCCAPPLETNAME";
                     oColumn.CommonID = "UccappletName";
                     oColumn.DataType = "V";
                     oColumn.ParentObject = oTable;
                     oColumn.Length = 50;
                     oColumn.UseSearchOrder = 0;
                     oColumn.ShowSearchOrder = 0;
                     oColumn.DefaultValue = "";
                     oColumn.HasCheckConstraint = false;
                     oTable.Columns.Add("UCCAPPLETNAME", oColumn);

                     oColumn = new  SchemaColumn();
                     oColumn.Name = "USECALENDAR";
                     oColumn.CommonID = "UseCalendar";
                     oColumn.DataType = "V";
                     oColumn.ParentObject = oTable;
                     oColumn.Length = 1;
                     oColumn.UseSearchOrder = 0;
                     oColumn.ShowSearchOrder = 0;
                     oColumn.DefaultValue = "N";
                     oColumn.HasCheckConstraint = true;
                     oTable.Columns.Add("USECALENDAR", oColumn);

                     m_SchemaTable = oTable;
                  }

                }
            }

            oTable = m_SchemaTable;
            return functionReturnValue;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
          if ((sFKCommonID.CompareTo("Schedule")==0))
          {
          return "Core.BatchProcessing.Schedule";
          }

          if ((sFKCommonID.CompareTo("SubBatchTasks")==0))
          {
          return "Core.BatchProcessing.SubBatchTask";
          }

        return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result retVal = Result.Success;
            oTable = null;
            retVal = GetSchemaTable(out oTable);
            if ( retVal.IsSuccess )
            {
                retVal = AppendParentClassColumnsToSchema(ref oTable);
            }
             
            return retVal;
        }

            public override Result SetDataValue(string name, object value)
            {
                Result functionReturnValue = Result.Success;
                switch(name.ToUpper())
                {
                    case "ADDBY":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is string) {

                            if (((string)(value) != this._taskBaseData.ADDBY))
                            {
                                this._taskBaseData.SetDirty("ADDBY");
                                this._taskBaseData.ADDBY = ((string)(value));
                                InternalOnPropertyChanged("ADDBY", this._taskBaseData.ADDBY);
                            }

                            if (((Component.IsEmptyValue(value))))
                            {
                                this._taskBaseData.SetNull("ADDBY");
                            }
                            else
                            {
                                this._taskBaseData.SetNotNull("ADDBY");
                            }
                            break;
                        }
                        else
                        {
                            functionReturnValue = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                            break;
                        }
                    case "ADDDTTM":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is DateTime) {

                            if (((DateTime)(value) != this._taskBaseData.ADDDTTM))
                            {
                                this._taskBaseData.SetDirty("ADDDTTM");
                                this._taskBaseData.ADDDTTM = ((DateTime)(value));
                                InternalOnPropertyChanged("ADDDTTM", this._taskBaseData.ADDDTTM);
                            }

                            if (((Component.IsEmptyValue(value))))
                            {
                                this._taskBaseData.SetNull("ADDDTTM");
                            }
                            else
                            {
                                this._taskBaseData.SetNotNull("ADDDTTM");
                            }
                            break;
                        }
                        else
                        {
                            functionReturnValue = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                            break;
                        }
                    case "CONDITION":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is string) {

                            if (((string)(value) != this._taskBaseData.CONDITION))
                            {
                                this._taskBaseData.SetDirty("CONDITION");
                                this._taskBaseData.CONDITION = ((string)(value));
                                InternalOnPropertyChanged("CONDITION", this._taskBaseData.CONDITION);
                            }

                            if (((Component.IsEmptyValue(value))))
                            {
                                this._taskBaseData.SetNull("CONDITION");
                            }
                            else
                            {
                                this._taskBaseData.SetNotNull("CONDITION");
                            }
                            break;
                        }
                        else
                        {
                            functionReturnValue = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                            break;
                        }
                    case "CONDITION_SEARCH":
                        if (value is string) {

                            if (((string)(value) != this._taskBaseData.CONDITION_SEARCH))
                            {
                                this._taskBaseData.SetDirty("CONDITION_SEARCH");
                                this._taskBaseData.CONDITION_SEARCH = ((string)(value));
                                InternalOnPropertyChanged("CONDITION",  this._taskBaseData.CONDITION);
                            }

                            if (((Component.IsEmptyValue(value))))
                            {
                                this._taskBaseData.SetNull("CONDITION_SEARCH");
                            }
                            else
                            {
                                this._taskBaseData.SetNotNull("CONDITION_SEARCH");
                            }
                            break;
                        }
                        else
                        {
                            functionReturnValue = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                            break;
                        }
                    case "CONTINUEONERROR":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is string) {

                            if (((string)(value) != this._taskBaseData.CONTINUEONERROR))
                            {
                                this._taskBaseData.SetDirty("CONTINUEONERROR");
                                this._taskBaseData.CONTINUEONERROR = ((string)(value));
                                InternalOnPropertyChanged("CONTINUEONERROR", this._taskBaseData.CONTINUEONERROR);
                            }

                            if (((Component.IsEmptyValue(value))))
                            {
                                this._taskBaseData.SetNull("CONTINUEONERROR");
                            }
                            else
                            {
                                this._taskBaseData.SetNotNull("CONTINUEONERROR");
                            }
                            break;
                        }
                        else
                        {
                            functionReturnValue = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                            break;
                        }
                    case "MODBY":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is string) {

                            if (((string)(value) != this._taskBaseData.MODBY))
                            {
                                this._taskBaseData.SetDirty("MODBY");
                                this._taskBaseData.MODBY = ((string)(value));
                                InternalOnPropertyChanged("MODBY", this._taskBaseData.MODBY);
                            }

                            if (((Component.IsEmptyValue(value))))
                            {
                                this._taskBaseData.SetNull("MODBY");
                            }
                            else
                            {
                                this._taskBaseData.SetNotNull("MODBY");
                            }
                            break;
                        }
                        else
                        {
                            functionReturnValue = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                            break;
                        }
                    case "MODDTTM":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is DateTime) {

                            if (((DateTime)(value) != this._taskBaseData.MODDTTM))
                            {
                                this._taskBaseData.SetDirty("MODDTTM");
                                this._taskBaseData.MODDTTM = ((DateTime)(value));
                                InternalOnPropertyChanged("MODDTTM", this._taskBaseData.MODDTTM);
                            }

                            if (((Component.IsEmptyValue(value))))
                            {
                                this._taskBaseData.SetNull("MODDTTM");
                            }
                            else
                            {
                                this._taskBaseData.SetNotNull("MODDTTM");
                            }
                            break;
                        }
                        else
                        {
                            functionReturnValue = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                            break;
                        }
                    case "MONIKER":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is string) {

                            if (((string)(value) != this._taskBaseData.MONIKER))
                            {
                                this._taskBaseData.SetDirty("MONIKER");
                                this._taskBaseData.MONIKER = ((string)(value));
                                InternalOnPropertyChanged("MONIKER", this._taskBaseData.MONIKER);
                            }

                            if (((Component.IsEmptyValue(value))))
                            {
                                this._taskBaseData.SetNull("MONIKER");
                            }
                            else
                            {
                                this._taskBaseData.SetNotNull("MONIKER");
                            }
                            break;
                        }
                        else
                        {
                            functionReturnValue = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                            break;
                        }
                    case "TASKKEY":
                        if (value is int) {

                            if (((int)(value) != this._taskBaseData.TASKKEY))
                            {
                                this._taskBaseData.SetDirty("TASKKEY");
                                this.IsValid = false;
                                this.IsLoaded = false;
                                this._taskBaseData.TASKKEY = ((int)(value));
                                NotifyParent();
                                InternalOnPropertyChanged("TASKKEY", this._taskBaseData.TASKKEY);
                            }

                            if (((Component.IsEmptyValue(value))))
                            {
                                this._taskBaseData.SetNull("TASKKEY");
                            }
                            else
                            {
                                this._taskBaseData.SetNotNull("TASKKEY");
                            }
                            break;
                        }
                        else
                        {
                            functionReturnValue = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                            break;
                        }
                    case "TASKNAME":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is string) {

                            if (((string)(value) != this._taskBaseData.TASKNAME))
                            {
                                this._taskBaseData.SetDirty("TASKNAME");
                                this._taskBaseData.TASKNAME = ((string)(value));
                                InternalOnPropertyChanged("TASKNAME", this._taskBaseData.TASKNAME);
                            }

                            if (((Component.IsEmptyValue(value))))
                            {
                                this._taskBaseData.SetNull("TASKNAME");
                            }
                            else
                            {
                                this._taskBaseData.SetNotNull("TASKNAME");
                            }
                            break;
                        }
                        else
                        {
                            functionReturnValue = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                            break;
                        }
                    case "TASKTYPE":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is string) {

                            if (((string)(value) != this._taskBaseData.TASKTYPE))
                            {
                                this._taskBaseData.SetDirty("TASKTYPE");
                                this._taskBaseData.TASKTYPE = ((string)(value));
                                InternalOnPropertyChanged("TASKTYPE", this._taskBaseData.TASKTYPE);
                            }

                            if (((Component.IsEmptyValue(value))))
                            {
                                this._taskBaseData.SetNull("TASKTYPE");
                            }
                            else
                            {
                                this._taskBaseData.SetNotNull("TASKTYPE");
                            }
                            break;
                        }
                        else
                        {
                            functionReturnValue = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                            break;
                        }
                    case "UCCAPPLETNAME":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is string) {

                            if (((string)(value) != this._taskBaseData.UCCAPPLETNAME))
                            {
                                this._taskBaseData.SetDirty("UCCAPPLETNAME");
                                this._taskBaseData.UCCAPPLETNAME = ((string)(value));
                                InternalOnPropertyChanged("UCCAPPLETNAME", this._taskBaseData.UCCAPPLETNAME);
                            }

                            if (((Component.IsEmptyValue(value))))
                            {
                                this._taskBaseData.SetNull("UCCAPPLETNAME");
                            }
                            else
                            {
                                this._taskBaseData.SetNotNull("UCCAPPLETNAME");
                            }
                            break;
                        }
                        else
                        {
                            functionReturnValue = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                            break;
                        }
                    case "USECALENDAR":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is string) {

                            if (((string)(value) != this._taskBaseData.USECALENDAR))
                            {
                                this._taskBaseData.SetDirty("USECALENDAR");
                                this._taskBaseData.USECALENDAR = ((string)(value));
                                InternalOnPropertyChanged("USECALENDAR", this._taskBaseData.USECALENDAR);
                            }

                            if (((Component.IsEmptyValue(value))))
                            {
                                this._taskBaseData.SetNull("USECALENDAR");
                            }
                            else
                            {
                                this._taskBaseData.SetNotNull("USECALENDAR");
                            }
                            break;
                        }
                        else
                        {
                            functionReturnValue = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                            break;
                        }
                    default:
                        functionReturnValue = base.SetDataValue(name, value);
                        break;
                };
                return functionReturnValue;
            }

            public override void SetDefaultValues()
            {
                this._taskBaseData.ADDBY = NullDefault.StringDefault;
                this._taskBaseData.ADDDTTM = NullDefault.DateTimeDefault;
                this._taskBaseData.CONDITION = NullDefault.StringDefault;
                this._taskBaseData.CONTINUEONERROR = "N";
                this._taskBaseData.MODBY = NullDefault.StringDefault;
                this._taskBaseData.MODDTTM = NullDefault.DateTimeDefault;
                this._taskBaseData.MONIKER = "Not Set";
                this._taskBaseData.TASKKEY = NullDefault.IntDefault;
                this._taskBaseData.TASKNAME = "Not Set";
                this._taskBaseData.TASKTYPE = NullDefault.StringDefault;
                this._taskBaseData.UCCAPPLETNAME = NullDefault.StringDefault;
                this._taskBaseData.USECALENDAR = "N";
                base.SetDefaultValues();
            }
        }
    }
