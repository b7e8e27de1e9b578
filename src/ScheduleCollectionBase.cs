#region Using Directives

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System;
using System.Data;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion Using Directives

namespace Welririx.Core.BatchProcessing
{
    #region ScheduleCollectionBase Class
    /// <summary>
    /// Contains an implementation in C# that can be used in a rich-client environment as an intermediate-class 
    /// (which can be customized by inheritance in your code). 
    /// This class encapsulates some of the abstract and virtual methods that are available only in a rich-client environment.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Sample Product Rev 8.4.0.0", "8.4.0.0")]
    public class ScheduleCollectionBase : ComponentCollection, IScheduleCollectionBase
    {
#region Protected Data members

        ScheduleBase.ScheduleBaseData _scheduleBaseData = new ScheduleBase.ScheduleBaseData();
#endregion Protected Data members

#region Constructors

        public ScheduleCollectionBase()
        {
            m_sTableName = "SCHEDULE"; // Must be set to the name of the underlying Data Table
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "SCHEDULEKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SERVERKEY", "SERVERKEY", "SERVER"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("TASKKEY", "TASKKEY", "TASK"));
            SetDefaultValues(); // Initialize all values with defaults.
        }

        public ScheduleCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "SCHEDULE"; // Must be set to the name of the underlying Data Table
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "SCHEDULEKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SERVERKEY", "SERVERKEY", "SERVER"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("TASKKEY", "TASKKEY", "TASK"));
            SetDefaultValues(); // Initialize all values with defaults.
        }

#endregion Constructors

#region Public Properties

        /// <summary>
        /// The Child Class Moniker
        /// </summary>
        /// <returns></returns>
        protected override string ChildMoniker
        {
            get { return "Welririx.Core.BatchProcessing.Schedule"; }
        }

        /// <summary>
        /// Use this functional identifier to reference the Schedule. Most users can use the common identifier instead, which is SCHEDULE.
        /// </summary>
        /// <returns></returns>
        public virtual int ScheduleKey
        {
            get
            {
                return _scheduleBaseData.SCHEDULEKEY;
            }
            set
            {
                bool bParentChanged = false;
                bool bChanged = false;

                if (_scheduleBaseData.SCHEDULEKEY != value)
                {

                    _scheduleBaseData.SetDirty("SCHEDULEKEY");
                    bChanged = true;

                    // The local PK data is changing, so the component becomes invalid
                    IsValid = false;
                    IsLoaded = false;

                    bParentChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _scheduleBaseData.SetNull("SCHEDULEKEY");
                    _scheduleBaseData.SCHEDULEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _scheduleBaseData.SetNotNull("SCHEDULEKEY");
                    _scheduleBaseData.SCHEDULEKEY = value;
                }

                if (bParentChanged == true)
                {
                    NotifyParent();
                }

                if (bChanged == true)
                {
                    InternalOnPropertyChanged("SCHEDULEKEY", _scheduleBaseData.SCHEDULEKEY);
                }
            }
        }

        /// <summary>
        /// The operative server for this schedule.
        /// </summary>
        /// <returns></returns>
        public virtual int Server
        {
            get
            {
                if (CanAutoLoad("SERVERKEY")) { LoadByKey(); }
                return _scheduleBaseData.SERVERKEY;
            }
            set
            {
                if (CanAutoLoad("SERVERKEY")) { LoadByKey(); }
                bool bChanged = false;
    
                if (_scheduleBaseData.SERVERKEY != value)
                {
                    _scheduleBaseData.SetDirty("SERVERKEY");
                    bChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _scheduleBaseData.SetNull("SERVERKEY");
                    _scheduleBaseData.SERVERKEY = NullDefault.IntDefault;
                }
                else
                {
                    _scheduleBaseData.SetNotNull("SERVERKEY");
                    _scheduleBaseData.SERVERKEY = value;
                }
                if(bChanged == true)
                {
    
                    InternalOnPropertyChanged("SERVERKEY", _scheduleBaseData.SERVERKEY);
                }
    
            }
        }
        /// <summary>
        /// The operative task for this schedule.
        /// </summary>
        /// <returns></returns>
        public virtual int Task
        {
            get
            {
                if (CanAutoLoad("TASKKEY")) { LoadByKey(); }
                return _scheduleBaseData.TASKKEY;
            }
            set
            {
                if (CanAutoLoad("TASKKEY")) { LoadByKey(); }
                bool bChanged = false;
    
                if (_scheduleBaseData.TASKKEY != value)
                {
                    _scheduleBaseData.SetDirty("TASKKEY");
                    bChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _scheduleBaseData.SetNull("TASKKEY");
                    _scheduleBaseData.TASKKEY = NullDefault.IntDefault;
                }
                else
                {
                    _scheduleBaseData.SetNotNull("TASKKEY");
                    _scheduleBaseData.TASKKEY = value;
                }
                if(bChanged == true)
                {
    
                    InternalOnPropertyChanged("TASKKEY", _scheduleBaseData.TASKKEY);
                }
    
            }
        }
        public override string SystemLicense
        {
            get
            {
                return @"";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _scheduleBaseData; }
        }

#endregion Public Properties

#region Methods

        /// <summary>
        /// This method allows you to retrieve the value of a data member of the ScheduleCollectionBase.
        /// The expected input is a string whose value is the name of the data member 
        /// you want to get, the return value is data associated with that data member.
        /// </summary>
        /// <param name="name">The name of the Object Property associated with the object being accessed.</param>
        /// <returns>The data value associated with the object Property.</returns>
        public override object GetDataValue(string name)
        {
            object oRetVal = null;
            switch (name.ToUpper())
            {

                case "SCHEDULEKEY":
                    oRetVal = _scheduleBaseData.SCHEDULEKEY;
                    break;
                case "SERVERKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oRetVal = _scheduleBaseData.SERVERKEY;
                    break;
                case "TASKKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oRetVal = _scheduleBaseData.TASKKEY;
                    break;
                default:
                    oRetVal = base.GetDataValue(name);
                    break;
            }
            return oRetVal;
        }

        /// <summary>
        /// Retrieves the IPager schema table defining the structure for this component class.
        /// </summary>
        /// <returns>Result containing execution status information</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ScheduleBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Retrieves the IPager schema table defining the structure for this component class.
        /// </summary>
        /// <returns>Result containing execution status information</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ScheduleBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This method allows you to set the value of a data member of the ScheduleCollectionBase.
        /// The first input is a string whose value is the name of the data member 
        /// that needs to be accessed.
        /// The second input is an abject whose type should be same as that of data member for 
        /// which the operation is being performed. Usually the for a valid data value  a new value is assigned to 
        /// a particular Data Member and the return value is either true in case of success of false in case of failure.
        /// </summary>
        /// <param name="name">The name of the Object Property associated with the object being accessed.</param>
        /// <param name="value">Object containing the Name and Value to be set</param>
        /// <returns>A Result Object containing execution status information.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result rslt = Result.Success;
            switch (name.ToUpper())
            {
                case "SCHEDULEKEY":

                    if (value is System.Int32)
                    {

                        if( (System.Int32)value != _scheduleBaseData.SCHEDULEKEY )
                        {
                            _scheduleBaseData.SetDirty(name);

                            // The local PK data is changing, so the component becomes invalid
                            IsValid = false;
                            IsLoaded = false;

                            _scheduleBaseData.SCHEDULEKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("SCHEDULEKEY", _scheduleBaseData.SCHEDULEKEY);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _scheduleBaseData.SetNull("SCHEDULEKEY");
                        }
                        else
                        {
                            _scheduleBaseData.SetNotNull("SCHEDULEKEY");
                        }
                    }
                    else
                    {
                        rslt = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;

                case "SERVERKEY":

                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.Int32)
                    {

                        if( (System.Int32)value != _scheduleBaseData.SERVERKEY )
                        {
                            _scheduleBaseData.SetDirty(name);
                            _scheduleBaseData.SERVERKEY = (System.Int32)value;
                            InternalOnPropertyChanged("SERVERKEY", _scheduleBaseData.SERVERKEY);
                        }
    
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _scheduleBaseData.SetNull("SERVERKEY");
                        }
                        else
                        {
                            _scheduleBaseData.SetNotNull("SERVERKEY");
                        }
                    }
                    else
                    {
                        rslt = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "TASKKEY":

                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.Int32)
                    {

                        if( (System.Int32)value != _scheduleBaseData.TASKKEY )
                        {
                            _scheduleBaseData.SetDirty(name);
                            _scheduleBaseData.TASKKEY = (System.Int32)value;
                            InternalOnPropertyChanged("TASKKEY", _scheduleBaseData.TASKKEY);
                        }
    
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _scheduleBaseData.SetNull("TASKKEY");
                        }
                        else
                        {
                            _scheduleBaseData.SetNotNull("TASKKEY");
                        }
                    }
                    else
                    {
                        rslt = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                default:
                    rslt = base.SetDataValue(name, value);
                    break;
            }
            return rslt;
        }

        /// <summary>
        /// This method is used to set the default values of the Schedule data members.
        /// </summary>
        /// <returns>none.</returns>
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
            // Must call this last, because it will check to see if each individual property is null.
            base.SetDefaultValues();
        }

#endregion Methods
    }
#endregion ScheduleCollectionBase Class

#region ScheduleCollection Class
    /// <summary>
    /// Contains the ScheduleCollection class definition that can be used in all development environments. This class inherits from 
    /// ScheduleCollectionBase and is the class that should be used for all regular development.
    /// The schedule collection.
    /// 
    /// </summary>
    [Serializable]
    public class ScheduleCollection : ScheduleCollectionBase, IScheduleCollection
    {

#region Constructor Methods
        // Constructors

        public ScheduleCollection() : base()
        {
        }

        public ScheduleCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

#endregion Constructor Methods

#region IScheduleCollection Members

        /// <summary>
        /// Load all the tasks due to run after startTime and before endTime in batch managers running on the specified servers
        /// </summary>
        /// <param name="servers">The servers in which to lookup the batch managers</param>
        /// <param name="startTime">The starting point in which to find tasks that could run</param>
        /// <param name="endTime">The ending point </param>
        /// <param name="filterMissedSchedules">Filter out missed schedules if true </param>
        /// <returns></returns>
        public Result LoadScheduledTasks(string[] servers, DateTime startTime, DateTime endTime, bool? filterMissedSchedules = false)
        {
            Result rslt = Result.Success;

            if (servers == null || servers.Length == 0)
            {
                throw new ArgumentNullException("servers");
            }

            DBParameterCollection oQueryParams = new DBParameterCollection();
            oQueryParams.Add(new DBParameter("@p1", (int)TaskStatus.Active, DbType.Int32));
            oQueryParams.Add(new DBParameter("@p2", (int)ScheduleStatus.Active, DbType.Int32));
            oQueryParams.Add(new DBParameter("@p3", endTime, DbType.DateTime));
            oQueryParams.Add(new DBParameter("@p4", startTime, DbType.DateTime));
            oQueryParams.Add(new DBParameter("@p5", servers[0].ToUpper(), DbType.String));

            StringBuilder sQuery = new StringBuilder();
            sQuery.Append("SELECT SCHEDULE.SCHEDULEKEY, SCHEDULE.TASKKEY, SCHEDULE.TIMEOUT, SCHEDULE.TIMESCHEDKEY, SCHEDULE.SERVERKEY, SCHEDULE.ADDDTTM, SCHEDULE.ADDBY, SCHEDULE.MODDTTM, SCHEDULE.MODBY, SCHEDULE.DISABLEAFTERERROR, SCHEDULE.LASTINVOCATIONSTATUS, SCHEDULE.SCHEDULESTATUS, SCHEDULE.TASKSTATUS, SCHEDULE.LASTINVOCATIONDATE ");
            sQuery.Append("FROM Core_BatchProcessing.SCHEDULE SCHEDULE ");
            sQuery.Append("INNER JOIN Resources.TIMESCHEDULE TIMESCHEDULE ");
            sQuery.Append(" ON SCHEDULE.TIMESCHEDKEY = TIMESCHEDULE.TIMESCHEDKEY ");
            sQuery.Append("INNER JOIN Core_BatchProcessing.SERVER SERVER ");
            sQuery.Append(" ON SCHEDULE.SERVERKEY = SERVER.SERVERKEY ");
            sQuery.Append("WHERE SCHEDULE.TASKSTATUS = @p1 ");
            sQuery.Append("AND (SCHEDULE.SCHEDULESTATUS = @p2 OR SCHEDULE.SCHEDULESTATUS IS NULL) ");
            sQuery.Append("AND ( UPPER(SERVER.PATH) = @p5 ");
            if (servers.Length > 1)
            {
                for (int i = 1; i < servers.Length; i++)
                {
                    var paramName = "@p" + (i + 5);
                    sQuery.Append(" OR UPPER(SERVER.PATH) = " + paramName);
                    oQueryParams.Add(new DBParameter(paramName, servers[i].ToUpper(), DbType.String));
                }
            }
            sQuery.Append(" ) AND NOT(SCHEDULE.SCHEDULEKEY = 1) ");
            sQuery.Append("AND ( TIMESCHEDULE.STARTDATE <= @p3 ");
            sQuery.Append("  AND (TIMESCHEDULE.EXPDATE>=@p3 OR TIMESCHEDULE.EXPDATE IS NULL ) ");
            sQuery.Append("  AND TIMESCHEDULE.NEXTSCHEDDATE<=@p3 ");
            sQuery.Append("  AND TIMESCHEDULE.NEXTSCHEDDATE>@p4 ) ");
            if (filterMissedSchedules ?? false)
            {
                sQuery.Append("AND SCHEDULE.LASTINVOCATIONDATE < TIMESCHEDULE.NEXTSCHEDDATE ");
            }
            sQuery.Append("ORDER BY TIMESCHEDULE.NEXTSCHEDDATE ");

            try
            {
                IDataReader oReader = null;
                rslt = DataServices.ExecSQL(GetProvider(), sQuery.ToString(), oQueryParams, out oReader);
                if (rslt.IsSuccess)
                {
                    rslt += Welririx.Core.Data.Mapping.DataReaderMapper.MapToComponentCollection(oReader, this);
                }
            }
            catch (Exception e)
            {
                rslt += new Result(-1, ResultSeverity.Error, e);
            }

            return rslt;
        }

#pragma warning disable 1591, 109, 108
        public Result LoadScheduledTasks(DBOperativeCollection oWhere)
#pragma warning restore 1591, 109, 108
        {
            DBOperativeCollection thisOperatives = new DBOperativeCollection();
            thisOperatives.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Schedule"));
            return this.Load(thisOperatives, oWhere, null, false, true);
        }

#endregion IScheduleCollection Members
    }
#endregion ScheduleCollection Class
}
