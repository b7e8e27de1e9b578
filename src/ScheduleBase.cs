using System;
using System.Runtime.Serialization;
using System.Web;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Core.BatchProcessing {
    /// <summary>
    /// The Schedule table contains the records relating tasks, their schedule, and their server. Each record relates a
    /// task running on a server at the time(s) as set in the time schedule.
    /// </summary>
#pragma warning disable 1591
    [System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ScheduleBase : Welririx.Core.Business.Component,
                                         Welririx.Core.Business.ITransactable, IScheduleBase
    {
        public ScheduleBase()
        {
            // Record Identification
            m_sTableName = "SCHEDULE";
            KeyColumns.Add(new DBRef(m_sTableName, "SCHEDULEKEY"));

            // Record Relationships
            ParentLinkages.Add(new DBParentLinkage("SERVERKEY", "SERVERKEY", "SERVER"));
            ParentLinkages.Add(new DBParentLinkage("TASKKEY", "TASKKEY", "TASK"));

            SetDefaultValues();
        }
        
        public ScheduleBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Record Identification
            m_sTableName = "SCHEDULE";
            KeyColumns.Add(new DBRef(m_sTableName, "SCHEDULEKEY"));

            // Record Relationships
            ParentLinkages.Add(new DBParentLinkage("SERVERKEY", "SERVERKEY", "SERVER"));
            ParentLinkages.Add(new DBParentLinkage("TASKKEY", "TASKKEY", "TASK"));

            SetDefaultValues();
        }

        private static object m_SchemaTableSync = new object();
        protected static SchemaTable m_SchemaTable;
        private ScheduleBaseData _scheduleBaseData = new ScheduleBaseData();

        public virtual bool DisableAfterError
        {
            get
            {
                if (CanAutoLoad("DISABLEAFTERERROR"))
                    LoadByKey();
                return _scheduleBaseData.DISABLEAFTERERROR == "Y";
            }
            set
            {
                if (CanAutoLoad("DISABLEAFTERERROR"))
                    LoadByKey();
                bool bOnPropertyChanged = false;
                if (_scheduleBaseData.DISABLEAFTERERROR != (value ? "Y" : "N"))
                {
                    _scheduleBaseData.SetDirty("DISABLEAFTERERROR");
                    bOnPropertyChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _scheduleBaseData.SetNull("DISABLEAFTERERROR");
                    _scheduleBaseData.DISABLEAFTERERROR = "N";
                }
                else
                {
                    _scheduleBaseData.SetNotNull("DISABLEAFTERERROR");
                    _scheduleBaseData.DISABLEAFTERERROR = value ? "Y" : "N";
                }
                if (bOnPropertyChanged)
                    InternalOnPropertyChanged("DISABLEAFTERERROR", _scheduleBaseData.DISABLEAFTERERROR);
            }
        }

        public virtual DateTime LastInvocationDate
        {
            get
            {
                if (CanAutoLoad("LASTINVOCATIONDATE"))
                    LoadByKey();
                return _scheduleBaseData.LASTINVOCATIONDATE;
            }
            set
            {
                if (CanAutoLoad("LASTINVOCATIONDATE"))
                    LoadByKey();
                bool bOnPropertyChanged = false;
                if (_scheduleBaseData.LASTINVOCATIONDATE != value)
                {
                    _scheduleBaseData.SetDirty("LASTINVOCATIONDATE");
                    bOnPropertyChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _scheduleBaseData.SetNull("LASTINVOCATIONDATE");
                    _scheduleBaseData.LASTINVOCATIONDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _scheduleBaseData.SetNotNull("LASTINVOCATIONDATE");
                    _scheduleBaseData.LASTINVOCATIONDATE = value;
                }
                if (bOnPropertyChanged)
                    InternalOnPropertyChanged("LASTINVOCATIONDATE", _scheduleBaseData.LASTINVOCATIONDATE);
            }
        }

        public virtual Welririx.Core.BatchManager.BatchTaskLastInvocationStatus LastInvocationStatus
        {
            get
            {
                if (CanAutoLoad("LASTINVOCATIONSTATUS"))
                    LoadByKey();
                return (Welririx.Core.BatchManager.BatchTaskLastInvocationStatus)_scheduleBaseData.LASTINVOCATIONSTATUS;
            }
            set
            {
                bool bOnPropertyChanged = false;
                if (CanAutoLoad("LASTINVOCATIONSTATUS"))
                    LoadByKey();
                if (_scheduleBaseData.LASTINVOCATIONSTATUS != (int)value)
                {
                    _scheduleBaseData.SetDirty("LASTINVOCATIONSTATUS");
                    bOnPropertyChanged = true;
                }
                if (value == Welririx.Core.BatchManager.BatchTaskLastInvocationStatus.None)
                {
                    _scheduleBaseData.SetNull("LASTINVOCATIONSTATUS");
                    _scheduleBaseData.LASTINVOCATIONSTATUS = NullDefault.IntDefault;
                }
                else
                {
                    _scheduleBaseData.SetNotNull("LASTINVOCATIONSTATUS");
                    _scheduleBaseData.LASTINVOCATIONSTATUS = (int)value;
                }
                if (bOnPropertyChanged)
                    InternalOnPropertyChanged("LASTINVOCATIONSTATUS", _scheduleBaseData.LASTINVOCATIONSTATUS);
            }
        }

        public virtual ITaskLogCollection Schedule
        {
            get
            {
                IComponent theComponent;
                Result result = GetChild("Welririx.Core.BatchProcessing.TaskLogCollection", "Schedule", out theComponent);
                if (result[0].Code == 30)
                {
                    // This sets the parent of the collection.
                    ITaskLogCollectionBase collection = (ITaskLogCollectionBase)theComponent;
                    collection.Schedule = _scheduleBaseData.SCHEDULEKEY;
                }

                // Return the collection.
                return (ITaskLogCollection)theComponent;
            }
        }

        public virtual int ScheduleKey
        {
            get
            {
                return _scheduleBaseData.SCHEDULEKEY;
            }
            set
            {
                bool bOnPropertyChanged = false;
                bool bNotifyParentPropertyChanged = false;
                if (_scheduleBaseData.SCHEDULEKEY != value)
                {
                    _scheduleBaseData.SetDirty("SCHEDULEKEY");
                    bNotifyParentPropertyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bOnPropertyChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _scheduleBaseData.SetNull("SCHEDULEKEY");
                    _scheduleBaseData.SCHEDULEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _scheduleBaseData.SetNotNull("SCHEDULEKEY");
                    _scheduleBaseData.SCHEDULEKEY = value;
                }
                if (bNotifyParentPropertyChanged)
                    NotifyParent();
                if (bOnPropertyChanged)
                    InternalOnPropertyChanged("SCHEDULEKEY", _scheduleBaseData.SCHEDULEKEY);
            }
        }

        public virtual Welririx.Core.BatchManager.BatchScheduleStatus ScheduleStatus
        {
            get
            {
                if (CanAutoLoad("SCHEDULESTATUS"))
                    LoadByKey();
                return (Welririx.Core.BatchManager.BatchScheduleStatus)_scheduleBaseData.SCHEDULESTATUS;
            }
            set
            {
                bool bOnPropertyChanged = false;
                if (CanAutoLoad("SCHEDULESTATUS"))
                    LoadByKey();
                if (_scheduleBaseData.SCHEDULESTATUS != (int)value)
                {
                    _scheduleBaseData.SetDirty("SCHEDULESTATUS");
                    bOnPropertyChanged = true;
                }
                if (value == Welririx.Core.BatchManager.BatchScheduleStatus.None)
                {
                    _scheduleBaseData.SetNull("SCHEDULESTATUS");
                    _scheduleBaseData.SCHEDULESTATUS = NullDefault.IntDefault;
                }
                else
                {
                    _scheduleBaseData.SetNotNull("SCHEDULESTATUS");
                    _scheduleBaseData.SCHEDULESTATUS = (int)value;
                }
                if (bOnPropertyChanged)
                    InternalOnPropertyChanged("SCHEDULESTATUS", _scheduleBaseData.SCHEDULESTATUS);
            }
        }

        public virtual IServer Server
        {
            get
            {
                if (CanAutoLoad("SERVERKEY"))
                    LoadByKey();
                Result result = null;
                IComponent theComponent = null;
                if (_scheduleBaseData.SERVERKEY == NullDefault.IntDefault)
                {
                    _scheduleBaseData.SERVERKEY = 1;
                    _scheduleBaseData.SetNotNull("SERVERKEY");
                }
                result = GetChild("Welririx.Core.BatchProcessing.Server", "Server", ref theComponent, true);
                if (result[0].Code == 30)
                    ((IServerBase)theComponent).ServerKey = _scheduleBaseData.SERVERKEY;
                else if (theComponent != null)
                {
                    _scheduleBaseData.SERVERKEY = ((IServerBase)theComponent).ServerKey;
                    InternalOnPropertyChanged("SERVERKEY", _scheduleBaseData.SERVERKEY);
                }
                return (IServer)theComponent;
            }
            set
            {
                if (CanAutoLoad("SERVERKEY"))
                    LoadByKey();
                bool bOnPropertyChanged = false;
                if ((value == null && _scheduleBaseData.SERVERKEY != NullDefault.IntDefault) ||
                    (value != null && _scheduleBaseData.SERVERKEY != value.ServerKey))
                {
                    _scheduleBaseData.SetDirty("SERVERKEY");
                    bOnPropertyChanged = true;
                }
                if (value == null || value.ServerKey == 0)
                {
                    this.RemoveChild("Welririx.Core.BatchProcessing.Server", "Server");
                    _scheduleBaseData.SERVERKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.Core.BatchProcessing.Server", "Server", value);
                    _scheduleBaseData.SERVERKEY = value.ServerKey;
                }
                _scheduleBaseData.SetNotNull("SERVERKEY");
                if (bOnPropertyChanged)
                    InternalOnPropertyChanged("SERVERKEY", _scheduleBaseData.SERVERKEY);
            }
        }

        public virtual ITask Task
        {
            get
            {
                if (CanAutoLoad("TASKKEY"))
                    LoadByKey();
                Result result = null;
                IComponent theComponent = null;
                if (_scheduleBaseData.TASKKEY == NullDefault.IntDefault)
                {
                    _scheduleBaseData.TASKKEY = 1;
                    _scheduleBaseData.SetNotNull("TASKKEY");
                }
                result = GetChild("Welririx.Core.BatchProcessing.Task", "Task", ref theComponent, true);
                if (result[0].Code == 30)
                    ((ITaskBase)theComponent).TaskKey = _scheduleBaseData.TASKKEY;
                else if (theComponent != null)
                {
                    _scheduleBaseData.TASKKEY = ((ITaskBase)theComponent).TaskKey;
                    InternalOnPropertyChanged("TASKKEY", _scheduleBaseData.TASKKEY);
                }
                return (ITask)theComponent;
            }
            set
            {
                if (CanAutoLoad("TASKKEY"))
                    LoadByKey();
                bool bOnPropertyChanged = false;
                if ((value == null && _scheduleBaseData.TASKKEY != NullDefault.IntDefault) ||
                    (value != null && _scheduleBaseData.TASKKEY != value.TaskKey))
                {
                    _scheduleBaseData.SetDirty("TASKKEY");
                    bOnPropertyChanged = true;
                }
                if (value == null || value.TaskKey == 0)
                {
                    this.RemoveChild("Welririx.Core.BatchProcessing.Task", "Task");
                    _scheduleBaseData.TASKKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.Core.BatchProcessing.Task", "Task", value);
                    _scheduleBaseData.TASKKEY = value.TaskKey;
                }
                _scheduleBaseData.SetNotNull("TASKKEY");
                if (bOnPropertyChanged)
                    InternalOnPropertyChanged("TASKKEY", _scheduleBaseData.TASKKEY);
            }
        }

        public virtual Welririx.Core.BatchManager.BatchTaskStatus TaskStatus
        {
            get
            {
                if (CanAutoLoad("TASKSTATUS"))
                    LoadByKey();
                return (Welririx.Core.BatchManager.BatchTaskStatus)_scheduleBaseData.TASKSTATUS;
            }
            set
            {
                bool bOnPropertyChanged = false;
                if (CanAutoLoad("TASKSTATUS"))
                    LoadByKey();
                if (_scheduleBaseData.TASKSTATUS != (int)value)
                {
                    _scheduleBaseData.SetDirty("TASKSTATUS");
                    bOnPropertyChanged = true;
                }
                if (value == Welririx.Core.BatchManager.BatchTaskStatus.None)
                {
                    _scheduleBaseData.SetNull("TASKSTATUS");
                    _scheduleBaseData.TASKSTATUS = NullDefault.IntDefault;
                }
                else
                {
                    _scheduleBaseData.SetNotNull("TASKSTATUS");
                    _scheduleBaseData.TASKSTATUS = (int)value;
                }
                if (bOnPropertyChanged)
                    InternalOnPropertyChanged("TASKSTATUS", _scheduleBaseData.TASKSTATUS);
            }
        }

        public virtual int TimeOut
        {
            get
            {
                if (CanAutoLoad("TIMEOUT"))
                    LoadByKey();
                return _scheduleBaseData.TIMEOUT;
            }
            set
            {
                if (CanAutoLoad("TIMEOUT"))
                    LoadByKey();
                bool bOnPropertyChanged = false;
                if (_scheduleBaseData.TIMEOUT != value)
                {
                    _scheduleBaseData.SetDirty("TIMEOUT");
                    bOnPropertyChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _scheduleBaseData.SetNull("TIMEOUT");
                    _scheduleBaseData.TIMEOUT = NullDefault.IntDefault;
                }
                else
                {
                    _scheduleBaseData.SetNotNull("TIMEOUT");
                    _scheduleBaseData.TIMEOUT = value;
                }
                if (bOnPropertyChanged)
                    InternalOnPropertyChanged("TIMEOUT", _scheduleBaseData.TIMEOUT);
            }
        }

        public virtual ITimeSchedule TimeSchedule
        {
            get
            {
                if (CanAutoLoad("TIMESCHEDKEY"))
                    LoadByKey();
                Result result = null;
                IComponent theComponent = null;
                if (_scheduleBaseData.TIMESCHEDKEY == NullDefault.IntDefault)
                {
                    _scheduleBaseData.TIMESCHEDKEY = 1;
                    _scheduleBaseData.SetNotNull("TIMESCHEDKEY");
                }
                result = GetChild("Welririx.Resources.TimeSchedule", "TimeSchedule", ref theComponent, true);
                if (result[0].Code == 30)
                    ((ITimeScheduleBase)theComponent).TimeScheduleKey = _scheduleBaseData.TIMESCHEDKEY;
                else if (theComponent != null)
                {
                    _scheduleBaseData.TIMESCHEDKEY = ((ITimeScheduleBase)theComponent).TimeScheduleKey;
                    InternalOnPropertyChanged("TIMESCHEDKEY", _scheduleBaseData.TIMESCHEDKEY);
                }
                return (ITimeSchedule)theComponent;
            }
            set
            {
                if (CanAutoLoad("TIMESCHEDKEY"))
                    LoadByKey();
                bool bOnPropertyChanged = false;
                if ((value == null && _scheduleBaseData.TIMESCHEDKEY != NullDefault.IntDefault) ||
                    (value != null && _scheduleBaseData.TIMESCHEDKEY != value.TimeScheduleKey))
                {
                    _scheduleBaseData.SetDirty("TIMESCHEDKEY");
                    bOnPropertyChanged = true;
                }
                if (value == null || value.TimeScheduleKey == 0)
                {
                    this.RemoveChild("Welririx.Resources.TimeSchedule", "TimeSchedule");
                    _scheduleBaseData.TIMESCHEDKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.Resources.TimeSchedule", "TimeSchedule", value);
                    _scheduleBaseData.TIMESCHEDKEY = value.TimeScheduleKey;
                }
                _scheduleBaseData.SetNotNull("TIMESCHEDKEY");
                if (bOnPropertyChanged)
                    InternalOnPropertyChanged("TIMESCHEDKEY", _scheduleBaseData.TIMESCHEDKEY);
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Off)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _scheduleBaseData;
            }
        }

        protected override Result CheckAllRequired()
        {
            return base.CheckAllRequired();
        }

        /// <summary>
        /// Calls the base class' CheckChildrenInDatabase method and checks the related Server, Task and TimeSchedule records.
        /// </summary>
        /// <returns>A Result object that could contain an indication of any
        ///  number of invalid related records.
        /// </returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result tempResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            if (this.Server != null)
            {
                tempResult = this.Server.CheckInDatabase();
                if (!tempResult.IsSuccess)
                {
                    result = result.Add(new Result(4539000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "Server" })));
                    result = result.Add(tempResult);
                }
                else if (IsDirty("SERVERKEY") && !this.Server.IsEffective && this.Server.IsLoaded)
                    result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "Server" })));
                else
                    this.Server = this.Server;
            }

            if (this.Task != null)
            {
                tempResult = this.Task.CheckInDatabase();
                if (!tempResult.IsSuccess)
                {
                    result = result.Add(new Result(4539001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "Task" })));
                    result = result.Add(tempResult);
                }
                else if (IsDirty("TASKKEY") && !this.Task.IsEffective && this.Task.IsLoaded)
                    result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "Task" })));
                else
                    this.Task = this.Task;
            }

            if (TimeSchedule != null)
            {
                tempResult = TimeSchedule.CheckInDatabase();
                if (!tempResult.IsSuccess)
                {
                    result = result.Add(new Result(4539003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "TimeSchedule" })));
                    result = result.Add(tempResult);
                }
                else if (IsDirty("TIMESCHEDKEY") && !TimeSchedule.IsEffective && TimeSchedule.IsLoaded)
                    result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new String[] { "TimeSchedule" })));
                else
                    TimeSchedule = TimeSchedule;
            }

            return result;
        }

        public override object GetDataValue(string name)
        {
            object objToReturn = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objToReturn = _scheduleBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objToReturn = _scheduleBaseData.ADDDTTM;
                    break;
                case "DISABLEAFTERERROR":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objToReturn = _scheduleBaseData.DISABLEAFTERERROR;
                    break;
                case "LASTINVOCATIONDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objToReturn = _scheduleBaseData.LASTINVOCATIONDATE;
                    break;
                case "LASTINVOCATIONSTATUS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objToReturn = _scheduleBaseData.LASTINVOCATIONSTATUS;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objToReturn = _scheduleBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objToReturn = _scheduleBaseData.MODDTTM;
                    break;
                case "SCHEDULEKEY":
                    objToReturn = _scheduleBaseData.SCHEDULEKEY;
                    break;
                case "SCHEDULESTATUS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objToReturn = _scheduleBaseData.SCHEDULESTATUS;
                    break;
                case "SERVERKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objToReturn = _scheduleBaseData.SERVERKEY;
                    break;
                case "TASKKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objToReturn = _scheduleBaseData.TASKKEY;
                    break;
                case "TASKSTATUS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objToReturn = _scheduleBaseData.TASKSTATUS;
                    break;
                case "TIMEOUT":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objToReturn = _scheduleBaseData.TIMEOUT;
                    break;
                case "TIMESCHEDKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objToReturn = _scheduleBaseData.TIMESCHEDKEY;
                    break;

                default:
                    objToReturn = base.GetDataValue(name);
                    break;
            }

            return objToReturn;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            #region Constraint {FK_SCHEDULE_SERVERKEY}
            if (!oFKRelationships.ContainsKey("FK_SCHEDULE_SERVERKEY1"))
            {
                CRelation rel1 = new CRelation();
                rel1.Name = "FK_SCHEDULE_SERVERKEY";
                
                rel1.FromProdFamAndTable = "Core.BatchProcessing.SCHEDULE";
                rel1.FromKey = "SERVERKEY";

                rel1.ToProdFamAndTable = "Core.BatchProcessing.SERVER";
                rel1.ToKey = "SERVERKEY";
                rel1.CommonID = "Schedule";
                oFKRelationships.Add("FK_SCHEDULE_SERVERKEY1", rel1);
            }
            #endregion
            #region Constraint {FK_SCHEDULE_TASKKEY}
            if (!oFKRelationships.ContainsKey("FK_SCHEDULE_TASKKEY1"))
            {
                CRelation rel2 = new CRelation();
                rel2.Name = "FK_SCHEDULE_TASKKEY";
                
                rel2.FromProdFamAndTable = "Core.BatchProcessing.SCHEDULE";
                rel2.FromKey = "TASKKEY";

                rel2.ToProdFamAndTable = "Core.BatchProcessing.TASK";
                rel2.ToKey = "TASKKEY";
                rel2.CommonID = "Schedule";
                oFKRelationships.Add("FK_SCHEDULE_TASKKEY1", rel2);
            }
            #endregion
            #region Constraint {FK_SCHEDULE_TIMESCHEDKEY}
            if (!oFKRelationships.ContainsKey("FK_SCHEDULE_TIMESCHEDKEY1"))
            {
                CRelation rel3 = new CRelation();
                rel3.Name = "FK_SCHEDULE_TIMESCHEDKEY";
                
                rel3.FromProdFamAndTable = "Core.BatchProcessing.SCHEDULE";
                rel3.FromKey = "TIMESCHEDKEY";

                rel3.ToProdFamAndTable = "Resources.TIMESCHEDULE";
                rel3.ToKey = "TIMESCHEDKEY";
                rel3.CommonID = "Schedule";
                oFKRelationships.Add("FK_SCHEDULE_TIMESCHEDKEY1", rel3);
            }
            #endregion

            return result;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "SCHEDULE";
                        oTable.Owner = "Core_BatchProcessing";
                        oTable.CommonID = "Schedule";
                        oTable.ProductFamily = "Core.BatchProcessing";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Core.BatchProcessing.Schedule";
                        oTable.TableType = TableType.Data;
                        #region ADDBY Column Schema

                        SchemaColumn ADDBYColSchema = new SchemaColumn();
                        ADDBYColSchema.Name = "ADDBY";
                        ADDBYColSchema.CommonID = "AddedBy";
                        ADDBYColSchema.DataType = "V";
                        ADDBYColSchema.ParentObject = oTable;
                        ADDBYColSchema.Length = (short)30;
                        ADDBYColSchema.UseSearchOrder = 0;
                        ADDBYColSchema.ShowSearchOrder = 0;
                        ADDBYColSchema.DefaultValue = @"";
                        ADDBYColSchema.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", ADDBYColSchema);
                        #endregion // ADDBY Column Schema
                        #region ADDDTTM Column Schema

                        SchemaColumn ADDDTTMColSchema = new SchemaColumn();
                        ADDDTTMColSchema.Name = "ADDDTTM";
                        ADDDTTMColSchema.CommonID = "AddedDateTime";
                        ADDDTTMColSchema.DataType = "T";
                        ADDDTTMColSchema.ParentObject = oTable;
                        ADDDTTMColSchema.Length = (short)0;
                        ADDDTTMColSchema.UseSearchOrder = 0;
                        ADDDTTMColSchema.ShowSearchOrder = 0;
                        ADDDTTMColSchema.DefaultValue = @"GETDATE()";
                        ADDDTTMColSchema.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", ADDDTTMColSchema);
                        #endregion // ADDDTTM Column Schema
                        #region DISABLEAFTERERROR Column Schema

                        SchemaColumn DISABLEAFTERERRORColSchema = new SchemaColumn();
                        DISABLEAFTERERRORColSchema.Name = "DISABLEAFTERERROR";
                        DISABLEAFTERERRORColSchema.CommonID = "DisableAfterError";
                        DISABLEAFTERERRORColSchema.DataType = "V";
                        DISABLEAFTERERRORColSchema.ParentObject = oTable;
                        DISABLEAFTERERRORColSchema.Length = (short)1;
                        DISABLEAFTERERRORColSchema.UseSearchOrder = 0;
                        DISABLEAFTERERRORColSchema.ShowSearchOrder = 0;
                        DISABLEAFTERERRORColSchema.DefaultValue = @"N";
                        DISABLEAFTERERRORColSchema.HasCheckConstraint = true;
                        oTable.Columns.Add("DISABLEAFTERERROR", DISABLEAFTERERRORColSchema);
                        #endregion // DISABLEAFTERERROR Column Schema
                        #region LASTINVOCATIONDATE Column Schema

                        SchemaColumn LASTINVOCATIONDATEColSchema = new SchemaColumn();
                        LASTINVOCATIONDATEColSchema.Name = "LASTINVOCATIONDATE";
                        LASTINVOCATIONDATEColSchema.CommonID = "LastInvocationDate";
                        LASTINVOCATIONDATEColSchema.DataType = "T";
                        LASTINVOCATIONDATEColSchema.ParentObject = oTable;
                        LASTINVOCATIONDATEColSchema.Length = (short)0;
                        LASTINVOCATIONDATEColSchema.UseSearchOrder = 0;
                        LASTINVOCATIONDATEColSchema.ShowSearchOrder = 0;
                        LASTINVOCATIONDATEColSchema.DefaultValue = @"";
                        LASTINVOCATIONDATEColSchema.HasCheckConstraint = false;
                        oTable.Columns.Add("LASTINVOCATIONDATE", LASTINVOCATIONDATEColSchema);
                        #endregion // LASTINVOCATIONDATE Column Schema
                        #region LASTINVOCATIONSTATUS Column Schema

                        SchemaColumn LASTINVOCATIONSTATUSColSchema = new SchemaColumn();
                        LASTINVOCATIONSTATUSColSchema.Name = "LASTINVOCATIONSTATUS";
                        LASTINVOCATIONSTATUSColSchema.CommonID = "LastInvocationStatus";
                        LASTINVOCATIONSTATUSColSchema.DataType = "I";
                        LASTINVOCATIONSTATUSColSchema.ParentObject = oTable;
                        LASTINVOCATIONSTATUSColSchema.Length = (short)0;
                        LASTINVOCATIONSTATUSColSchema.UseSearchOrder = 0;
                        LASTINVOCATIONSTATUSColSchema.ShowSearchOrder = 0;
                        LASTINVOCATIONSTATUSColSchema.DefaultValue = @"1";
                        LASTINVOCATIONSTATUSColSchema.HasCheckConstraint = true;
                        oTable.Columns.Add("LASTINVOCATIONSTATUS", LASTINVOCATIONSTATUSColSchema);
                        #endregion // LASTINVOCATIONSTATUS Column Schema
                        #region MODBY Column Schema

                        SchemaColumn MODBYColSchema = new SchemaColumn();
                        MODBYColSchema.Name = "MODBY";
                        MODBYColSchema.CommonID = "LastModifiedBy";
                        MODBYColSchema.DataType = "V";
                        MODBYColSchema.ParentObject = oTable;
                        MODBYColSchema.Length = (short)30;
                        MODBYColSchema.UseSearchOrder = 0;
                        MODBYColSchema.ShowSearchOrder = 0;
                        MODBYColSchema.DefaultValue = @"";
                        MODBYColSchema.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", MODBYColSchema);
                        #endregion // MODBY Column Schema
                        #region MODDTTM Column Schema

                        SchemaColumn MODDTTMColSchema = new SchemaColumn();
                        MODDTTMColSchema.Name = "MODDTTM";
                        MODDTTMColSchema.CommonID = "LastModifiedDateTime";
                        MODDTTMColSchema.DataType = "T";
                        MODDTTMColSchema.ParentObject = oTable;
                        MODDTTMColSchema.Length = (short)0;
                        MODDTTMColSchema.UseSearchOrder = 0;
                        MODDTTMColSchema.ShowSearchOrder = 0;
                        MODDTTMColSchema.DefaultValue = @"";
                        MODDTTMColSchema.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", MODDTTMColSchema);
                        #endregion // MODDTTM Column Schema
                        #region SCHEDULEKEY Column Schema

                        SchemaColumn SCHEDULEKEYColSchema = new SchemaColumn();
                        SCHEDULEKEYColSchema.Name = "SCHEDULEKEY";
                        SCHEDULEKEYColSchema.CommonID = "ScheduleKey";
                        SCHEDULEKEYColSchema.DataType = "I";
                        SCHEDULEKEYColSchema.ParentObject = oTable;
                        SCHEDULEKEYColSchema.Length = (short)0;
                        SCHEDULEKEYColSchema.UseSearchOrder = 0;
                        SCHEDULEKEYColSchema.ShowSearchOrder = 0;
                        SCHEDULEKEYColSchema.DefaultValue = @"";
                        SCHEDULEKEYColSchema.HasCheckConstraint = false;
                        SCHEDULEKEYColSchema.Key = "PRIMARY";
                        SCHEDULEKEYColSchema.RefTable = "ZEQ_SCHEDULE";
                        oTable.PrimaryKeyColl.Add("SCHEDULEKEY");
                        oTable.Columns.Add("SCHEDULEKEY", SCHEDULEKEYColSchema);
                        #endregion // SCHEDULEKEY Column Schema
                        #region SCHEDULESTATUS Column Schema

                        SchemaColumn SCHEDULESTATUSColSchema = new SchemaColumn();
                        SCHEDULESTATUSColSchema.Name = "SCHEDULESTATUS";
                        SCHEDULESTATUSColSchema.CommonID = "ScheduleStatus";
                        SCHEDULESTATUSColSchema.DataType = "I";
                        SCHEDULESTATUSColSchema.ParentObject = oTable;
                        SCHEDULESTATUSColSchema.Length = (short)0;
                        SCHEDULESTATUSColSchema.UseSearchOrder = 0;
                        SCHEDULESTATUSColSchema.ShowSearchOrder = 0;
                        SCHEDULESTATUSColSchema.DefaultValue = @"1";
                        SCHEDULESTATUSColSchema.HasCheckConstraint = true;
                        oTable.Columns.Add("SCHEDULESTATUS", SCHEDULESTATUSColSchema);
                        #endregion // SCHEDULESTATUS Column Schema
                        #region SERVERKEY Column Schema

                        SchemaColumn SERVERKEYColSchema = new SchemaColumn();
                        SERVERKEYColSchema.Name = "SERVERKEY";
                        SERVERKEYColSchema.CommonID = "Server";
                        SERVERKEYColSchema.DataType = "I";
                        SERVERKEYColSchema.ParentObject = oTable;
                        SERVERKEYColSchema.Length = (short)0;
                        SERVERKEYColSchema.UseSearchOrder = 0;
                        SERVERKEYColSchema.ShowSearchOrder = 0;
                        SERVERKEYColSchema.DefaultValue = @"1";
                        SERVERKEYColSchema.HasCheckConstraint = false;
                        SERVERKEYColSchema.FKey = "Core.BatchProcessing.SERVER";
                        SERVERKEYColSchema.FKeyAsCommonID = "Core.BatchProcessing.Server";
                        SERVERKEYColSchema.FKeyColName = "SERVERKEY";
                        oTable.Columns.Add("SERVERKEY", SERVERKEYColSchema);
                        #endregion // SERVERKEY Column Schema
                        #region TASKKEY Column Schema

                        SchemaColumn TASKKEYColSchema = new SchemaColumn();
                        TASKKEYColSchema.Name = "TASKKEY";
                        TASKKEYColSchema.CommonID = "Task";
                        TASKKEYColSchema.DataType = "I";
                        TASKKEYColSchema.ParentObject = oTable;
                        TASKKEYColSchema.Length = (short)0;
                        TASKKEYColSchema.UseSearchOrder = 0;
                        TASKKEYColSchema.ShowSearchOrder = 0;
                        TASKKEYColSchema.DefaultValue = @"1";
                        TASKKEYColSchema.HasCheckConstraint = false;
                        TASKKEYColSchema.FKey = "Core.BatchProcessing.TASK";
                        TASKKEYColSchema.FKeyAsCommonID = "Core.BatchProcessing.Task";
                        TASKKEYColSchema.FKeyColName = "TASKKEY";
                        oTable.Columns.Add("TASKKEY", TASKKEYColSchema);
                        #endregion // TASKKEY Column Schema
                        #region TASKSTATUS Column Schema

                        SchemaColumn TASKSTATUSColSchema = new SchemaColumn();
                        TASKSTATUSColSchema.Name = "TASKSTATUS";
                        TASKSTATUSColSchema.CommonID = "TaskStatus";
                        TASKSTATUSColSchema.DataType = "I";
                        TASKSTATUSColSchema.ParentObject = oTable;
                        TASKSTATUSColSchema.Length = (short)0;
                        TASKSTATUSColSchema.UseSearchOrder = 0;
                        TASKSTATUSColSchema.ShowSearchOrder = 0;
                        TASKSTATUSColSchema.DefaultValue = @"1";
                        TASKSTATUSColSchema.HasCheckConstraint = true;
                        oTable.Columns.Add("TASKSTATUS", TASKSTATUSColSchema);
                        #endregion // TASKSTATUS Column Schema
                        #region TIMEOUT Column Schema

                        SchemaColumn TIMEOUTColSchema = new SchemaColumn();
                        TIMEOUTColSchema.Name = "TIMEOUT";
                        TIMEOUTColSchema.CommonID = "TimeOut";
                        TIMEOUTColSchema.DataType = "I";
                        TIMEOUTColSchema.ParentObject = oTable;
                        TIMEOUTColSchema.Length = (short)0;
                        TIMEOUTColSchema.UseSearchOrder = 0;
                        TIMEOUTColSchema.ShowSearchOrder = 0;
                        TIMEOUTColSchema.DefaultValue = @"0";
                        TIMEOUTColSchema.HasCheckConstraint = false;
                        oTable.Columns.Add("TIMEOUT", TIMEOUTColSchema);
                        #endregion // TIMEOUT Column Schema
                        #region TIMESCHEDKEY Column Schema

                        SchemaColumn TIMESCHEDKEYColSchema = new SchemaColumn();
                        TIMESCHEDKEYColSchema.Name = "TIMESCHEDKEY";
                        TIMESCHEDKEYColSchema.CommonID = "TimeSchedule";
                        TIMESCHEDKEYColSchema.DataType = "I";
                        TIMESCHEDKEYColSchema.ParentObject = oTable;
                        TIMESCHEDKEYColSchema.Length = (short)0;
                        TIMESCHEDKEYColSchema.UseSearchOrder = 0;
                        TIMESCHEDKEYColSchema.ShowSearchOrder = 0;
                        TIMESCHEDKEYColSchema.DefaultValue = @"1";
                        TIMESCHEDKEYColSchema.HasCheckConstraint = false;
                        TIMESCHEDKEYColSchema.FKey = "Resources.TIMESCHEDULE";
                        TIMESCHEDKEYColSchema.FKeyAsCommonID = "Resources.TimeSchedule";
                        TIMESCHEDKEYColSchema.FKeyColName = "TIMESCHEDKEY";
                        oTable.Columns.Add("TIMESCHEDKEY", TIMESCHEDKEYColSchema);
                        #endregion // TIMESCHEDKEY Column Schema

                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;

            return result;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
			if (sFKCommonID.CompareTo("ScheduleKey") == 0)
				return "AssetManagement.AverageMonthlyUsageRun";
			else if (sFKCommonID.CompareTo("Schedule") == 0)
				return "Core.BatchProcessing.TaskLog";
			return null;

        }


        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
                result = AppendParentClassColumnsToSchema(ref oTable);
            return result;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _scheduleBaseData.ADDBY)
                        {
                            _scheduleBaseData.SetDirty("ADDBY");
                            _scheduleBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _scheduleBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                            _scheduleBaseData.SetNull("ADDBY");
                        else
                            _scheduleBaseData.SetNotNull("ADDBY");
                    }
                    else
                        result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _scheduleBaseData.ADDDTTM)
                        {
                            _scheduleBaseData.SetDirty("ADDDTTM");
                            _scheduleBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _scheduleBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                            _scheduleBaseData.SetNull("ADDDTTM");
                        else
                            _scheduleBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                        result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    break;
                case "DISABLEAFTERERROR":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _scheduleBaseData.DISABLEAFTERERROR)
                        {
                            _scheduleBaseData.SetDirty("DISABLEAFTERERROR");
                            _scheduleBaseData.DISABLEAFTERERROR = (string)value;
                            InternalOnPropertyChanged("DISABLEAFTERERROR", _scheduleBaseData.DISABLEAFTERERROR);
                        }
                        if (IsEmptyValue(value))
                            _scheduleBaseData.SetNull("DISABLEAFTERERROR");
                        else
                            _scheduleBaseData.SetNotNull("DISABLEAFTERERROR");
                    }
                    else
                        result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    break;
                case "LASTINVOCATIONDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _scheduleBaseData.LASTINVOCATIONDATE)
                        {
                            _scheduleBaseData.SetDirty("LASTINVOCATIONDATE");
                            _scheduleBaseData.LASTINVOCATIONDATE = (DateTime)value;
                            InternalOnPropertyChanged("LASTINVOCATIONDATE", _scheduleBaseData.LASTINVOCATIONDATE);
                        }
                        if (IsEmptyValue(value))
                            _scheduleBaseData.SetNull("LASTINVOCATIONDATE");
                        else
                            _scheduleBaseData.SetNotNull("LASTINVOCATIONDATE");
                    }
                    else
                        result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    break;
                case "LASTINVOCATIONSTATUS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is Welririx.Core.BatchManager.BatchTaskLastInvocationStatus)
                        SetProperty("LastInvocationStatus", value);
                    else if (value is int)
                    {
                        if ((int)value != _scheduleBaseData.LASTINVOCATIONSTATUS)
                        {
                            _scheduleBaseData.SetDirty("LASTINVOCATIONSTATUS");
                            _scheduleBaseData.LASTINVOCATIONSTATUS = (int)value;
                            InternalOnPropertyChanged("LASTINVOCATIONSTATUS", _scheduleBaseData.LASTINVOCATIONSTATUS);
                        }
                        if (IsEmptyValue(value))
                            _scheduleBaseData.SetNull("LASTINVOCATIONSTATUS");
                        else
                            _scheduleBaseData.SetNotNull("LASTINVOCATIONSTATUS");
                    }
                    else
                        result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _scheduleBaseData.MODBY)
                        {
                            _scheduleBaseData.SetDirty("MODBY");
                            _scheduleBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _scheduleBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                            _scheduleBaseData.SetNull("MODBY");
                        else
                            _scheduleBaseData.SetNotNull("MODBY");
                    }
                    else
                        result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _scheduleBaseData.MODDTTM)
                        {
                            _scheduleBaseData.SetDirty("MODDTTM");
                            _scheduleBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _scheduleBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                            _scheduleBaseData.SetNull("MODDTTM");
                        else
                            _scheduleBaseData.SetNotNull("MODDTTM");
                    }
                    else
                        result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    break;
                case "SCHEDULEKEY":
                    if (value is int)
                    {
                        if ((int)value != _scheduleBaseData.SCHEDULEKEY)
                        {
                            bool bNotifyParentPropertyChanged = false;
                            _scheduleBaseData.SetDirty("SCHEDULEKEY");
                            bNotifyParentPropertyChanged = true;
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _scheduleBaseData.SCHEDULEKEY = (int)value;
                            NotifyParent();
                            if (bNotifyParentPropertyChanged)
                                InternalOnPropertyChanged("SCHEDULEKEY", _scheduleBaseData.SCHEDULEKEY);
                        }
                        if (IsEmptyValue(value))
                            _scheduleBaseData.SetNull("SCHEDULEKEY");
                        else
                            _scheduleBaseData.SetNotNull("SCHEDULEKEY");
                    }
                    else
                        result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "SCHEDULESTATUS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is Welririx.Core.BatchManager.BatchScheduleStatus)
                        SetProperty("ScheduleStatus", value);
                    else if (value is int)
                    {
                        if ((int)value != _scheduleBaseData.SCHEDULESTATUS)
                        {
                            _scheduleBaseData.SetDirty("SCHEDULESTATUS");
                            _scheduleBaseData.SCHEDULESTATUS = (int)value;
                            InternalOnPropertyChanged("SCHEDULESTATUS", _scheduleBaseData.SCHEDULESTATUS);
                        }
                        if (IsEmptyValue(value))
                            _scheduleBaseData.SetNull("SCHEDULESTATUS");
                        else
                            _scheduleBaseData.SetNotNull("SCHEDULESTATUS");
                    }
                    else
                        result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "SERVERKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _scheduleBaseData.SERVERKEY)
                        {
                            _scheduleBaseData.SetDirty("SERVERKEY");
                            _scheduleBaseData.SERVERKEY = (int)value;
                            InternalOnPropertyChanged("SERVERKEY", _scheduleBaseData.SERVERKEY);
                        }
                        if (IsEmptyValue(value))
                            _scheduleBaseData.SetNull("SERVERKEY");
                        else
                            _scheduleBaseData.SetNotNull("SERVERKEY");
                    }
                    else
                        result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "TASKKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _scheduleBaseData.TASKKEY)
                        {
                            _scheduleBaseData.SetDirty("TASKKEY");
                            _scheduleBaseData.TASKKEY = (int)value;
                            InternalOnPropertyChanged("TASKKEY", _scheduleBaseData.TASKKEY);
                        }
                        if (IsEmptyValue(value))
                            _scheduleBaseData.SetNull("TASKKEY");
                        else
                            _scheduleBaseData.SetNotNull("TASKKEY");
                    }
                    else
                        result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "TASKSTATUS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is Welririx.Core.BatchManager.BatchTaskStatus)
                        SetProperty("TaskStatus", value);
                    else if (value is int)
                    {
                        if ((int)value != _scheduleBaseData.TASKSTATUS)
                        {
                            _scheduleBaseData.SetDirty("TASKSTATUS");
                            _scheduleBaseData.TASKSTATUS = (int)value;
                            InternalOnPropertyChanged("TASKSTATUS", _scheduleBaseData.TASKSTATUS);
                        }
                        if (IsEmptyValue(value))
                            _scheduleBaseData.SetNull("TASKSTATUS");
                        else
                            _scheduleBaseData.SetNotNull("TASKSTATUS");
                    }
                    else
                        result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "TIMEOUT":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _scheduleBaseData.TIMEOUT)
                        {
                            _scheduleBaseData.SetDirty("TIMEOUT");
                            _scheduleBaseData.TIMEOUT = (int)value;
                            InternalOnPropertyChanged("TIMEOUT", _scheduleBaseData.TIMEOUT);
                        }
                        if (IsEmptyValue(value))
                            _scheduleBaseData.SetNull("TIMEOUT");
                        else
                            _scheduleBaseData.SetNotNull("TIMEOUT");
                    }
                    else
                        result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "TIMESCHEDKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _scheduleBaseData.TIMESCHEDKEY)
                        {
                            _scheduleBaseData.SetDirty("TIMESCHEDKEY");
                            _scheduleBaseData.TIMESCHEDKEY = (int)value;
                            InternalOnPropertyChanged("TIMESCHEDKEY", _scheduleBaseData.TIMESCHEDKEY);
                        }
                        if (IsEmptyValue(value))
                            _scheduleBaseData.SetNull("TIMESCHEDKEY");
                        else
                            _scheduleBaseData.SetNotNull("TIMESCHEDKEY");
                    }
                    else
                        result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }

        public override void SetDefaultValues()
        {
            _scheduleBaseData.ADDBY = NullDefault.StringDefault;
            _scheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _scheduleBaseData.DISABLEAFTERERROR = "N";
            _scheduleBaseData.LASTINVOCATIONDATE = NullDefault.DateTimeDefault;
            _scheduleBaseData.LASTINVOCATIONSTATUS = 1;
            _scheduleBaseData.MODBY = NullDefault.StringDefault;
            _scheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _scheduleBaseData.SCHEDULEKEY = NullDefault.IntDefault;
            _scheduleBaseData.SCHEDULESTATUS = 1;
            _scheduleBaseData.SERVERKEY = NullDefault.IntDefault;
            _scheduleBaseData.TASKKEY = NullDefault.IntDefault;
            _scheduleBaseData.TASKSTATUS = 1;
            _scheduleBaseData.TIMEOUT = 0;
            _scheduleBaseData.TIMESCHEDKEY = NullDefault.IntDefault;

            base.SetDefaultValues();
        }


        /// <summary>
        /// Underlying IData component that serves as the data store and means through
        /// which data is saved from and loaded into memory.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ScheduleBaseData : ComponentData<ScheduleBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public string DISABLEAFTERERROR;
            public DateTime LASTINVOCATIONDATE;
            public int LASTINVOCATIONSTATUS;
            public string MODBY;
            public DateTime MODDTTM;
            public int SCHEDULEKEY;
            public int SCHEDULESTATUS;
            public int SERVERKEY;
            public int TASKKEY;
            public int TASKSTATUS;
            public int TIMEOUT;
            public int TIMESCHEDKEY;
            public ScheduleBaseData() : base(14)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int idx = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        idx =  0;
                        break;
                    case "ADDDTTM":
                        idx =  1;
                        break;
                    case "DISABLEAFTERERROR":
                        idx =  2;
                        break;
                    case "LASTINVOCATIONDATE":
                        idx =  3;
                        break;
                    case "LASTINVOCATIONSTATUS":
                        idx =  4;
                        break;
                    case "MODBY":
                        idx =  5;
                        break;
                    case "MODDTTM":
                        idx =  6;
                        break;
                    case "SCHEDULEKEY":
                        idx =  7;
                        break;
                    case "SCHEDULESTATUS":
                        idx =  8;
                        break;
                    case "SERVERKEY":
                        idx =  9;
                        break;
                    case "TASKKEY":
                        idx =  10;
                        break;
                    case "TASKSTATUS":
                        idx =  11;
                        break;
                    case "TIMEOUT":
                        idx =  12;
                        break;
                    case "TIMESCHEDKEY":
                        idx =  13;
                        break;
                    default:
                        break;
                }

                return idx;
            }

            protected override void Copy(ScheduleBaseData from, ScheduleBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.DISABLEAFTERERROR = from.DISABLEAFTERERROR;
                to.LASTINVOCATIONDATE = from.LASTINVOCATIONDATE;
                to.LASTINVOCATIONSTATUS = from.LASTINVOCATIONSTATUS;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.SCHEDULEKEY = from.SCHEDULEKEY;
                to.SCHEDULESTATUS = from.SCHEDULESTATUS;
                to.SERVERKEY = from.SERVERKEY;
                to.TASKKEY = from.TASKKEY;
                to.TASKSTATUS = from.TASKSTATUS;
                to.TIMEOUT = from.TIMEOUT;
                to.TIMESCHEDKEY = from.TIMESCHEDKEY;
            }

        }
    }
#pragma warning restore 1591
}
