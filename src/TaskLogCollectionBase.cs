using System;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.BatchProcessing
{
    /// <summary>
    /// This represents the GenericCollection object for the TaskLog object.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This object represents a generic collection defined as a design
    /// entity class that is based on the TaskLog table that
    /// contains log entries for data exchange and other tasks instances. This object
    /// implements a typical collection structure that can be accessed like an array
    /// by using the object reference and appending the array index in parenthesis.  Or,
    /// you can use iterators to traverse the collection using the 'Item' property
    /// to obtain the respective TaskLog object.  Depending on the usage, this object
    /// can fit into a larger collection object using nested hierarchy.
    /// </para>
    /// <para>
    /// 	<para>
    /// 	Note. TaskLog collection object can be instantiate directly
    /// from this object.  The 'Item' property would return a TaskLog
    /// object that is the subject of this operation.
    /// 	</para></para>
    /// </remarks>
    [GeneratedCode("Example Tools - Example Generator Rev 8.4.0.0", "8.4.0.0")]
    public class TaskLogCollectionBase : ComponentCollection, ITaskLogCollectionBase
    {
        // member variable for properties
        private TaskLogBase.TaskLogBaseData _taskLogBaseData = new TaskLogBase.TaskLogBaseData();

        #region Constructors
        /// <summary>
        /// Constructor for TaskLogCollectionBase().
        /// </summary>
        public TaskLogCollectionBase() : base()
        {
            this.m_sTableName = "TASKLOG";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "TASKLOGKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SCHEDULEKEY", "SCHEDULEKEY", "SCHEDULE"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// Constructor for the collection that accepts serialization information.
        /// </summary>
        public TaskLogCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "TASKLOG";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "TASKLOGKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SCHEDULEKEY", "SCHEDULEKEY", "SCHEDULE"));
            this.SetDefaultValues();
        }
        #endregion

        /// <summary>
        /// Gets or sets the moniker bound to the child type of this collection.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.Core.BatchProcessing.TaskLog";
            }
        }

        /// <summary>
        /// Gets or sets the key of the schedule the task logs belong to.
        /// </summary>
        public virtual Int32 Schedule
        {
            get
            {
                if (this.CanAutoLoad("SCHEDULEKEY")) this.LoadByKey();
                return _taskLogBaseData.SCHEDULEKEY;
            }
            set
            {

                if (this.CanAutoLoad("SCHEDULEKEY")) this.LoadByKey();
                bool bIsSet = false;
                if (this._taskLogBaseData.SCHEDULEKEY != value)
                {
                    this._taskLogBaseData.SetDirty("SCHEDULEKEY");
                    bIsSet = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _taskLogBaseData.SetNull("SCHEDULEKEY");
                    this._taskLogBaseData.SCHEDULEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _taskLogBaseData.SetNotNull("SCHEDULEKEY");
                    this._taskLogBaseData.SCHEDULEKEY = value;
                }
                if (bIsSet)
                {
                    this.InternalOnPropertyChanged("SCHEDULEKEY", this._taskLogBaseData.SCHEDULEKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the task log key.
        /// </summary>
        public virtual Int32 TaskLogKey
        {
            get
            {
                return _taskLogBaseData.TASKLOGKEY;
            }
            set
            {

                bool bIsSet = false;
                bool bIsChanged = false;
                if (this._taskLogBaseData.TASKLOGKEY != value)
                {
                    this._taskLogBaseData.SetDirty("TASKLOGKEY");
                    bIsChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bIsSet = true;

                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _taskLogBaseData.SetNull("TASKLOGKEY");
                    this._taskLogBaseData.TASKLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _taskLogBaseData.SetNotNull("TASKLOGKEY");
                    this._taskLogBaseData.TASKLOGKEY = value;
                }
                if (bIsSet)
                {
                    this.NotifyParent();
                }
                if (bIsChanged)
                {
                    this.InternalOnPropertyChanged("TASKLOGKEY", this._taskLogBaseData.TASKLOGKEY);
                }

            }
        }

        /// <summary>
        /// This property returns a representation of SystemLicense.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the data store associated with this component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.UIComponent)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._taskLogBaseData;
            }
        }

        /// <summary>
        /// This method will traverse through internal property collections to get the value of a particular property.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object returnValue = null;
            switch (name.ToUpper())
            {
                case "SCHEDULEKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    returnValue = this._taskLogBaseData.SCHEDULEKEY;
                    break;
                case "TASKLOGKEY":
                    returnValue = this._taskLogBaseData.TASKLOGKEY;
                    break;
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// This method returns a schema table that describes the nature of this collection.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return TaskLogBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This method returns a schema table that describes the nature of this collection.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return TaskLogBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This method will traverse through internal property collections to set the value of a particular property.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "SCHEDULEKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is int)
                    {
                        {
                            if ((int)value != this._taskLogBaseData.SCHEDULEKEY)
                            {
                                this._taskLogBaseData.SetDirty("SCHEDULEKEY");
                                this._taskLogBaseData.SCHEDULEKEY = (int)value;
                                this.InternalOnPropertyChanged("SCHEDULEKEY", this._taskLogBaseData.SCHEDULEKEY);
                            }
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                this._taskLogBaseData.SetNull("SCHEDULEKEY");
                            }
                            else
                            {
                                this._taskLogBaseData.SetNotNull("SCHEDULEKEY");
                            }

                        }
                    }
                    else
                    {
                        result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new System.String[] {name, "System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                case "TASKLOGKEY":
                    if (value is int)
                    {
                        {
                            if ((int)value != this._taskLogBaseData.TASKLOGKEY)
                            {
                                this._taskLogBaseData.SetDirty("TASKLOGKEY");
                                this.IsValid = false;
                                this.IsLoaded = false;
                                this._taskLogBaseData.TASKLOGKEY = (int)value;
                                this.NotifyParent();
                                this.InternalOnPropertyChanged("TASKLOGKEY", this._taskLogBaseData.TASKLOGKEY);
                            }
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                this._taskLogBaseData.SetNull("TASKLOGKEY");
                            }
                            else
                            {
                                this._taskLogBaseData.SetNotNull("TASKLOGKEY");
                            }

                        }
                    }
                    else
                    {
                        result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new System.String[] {name, "System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>
        /// This function will take all the mutable properties of this component and set
        /// the properties to their default value if the default value was specified in the extended
        /// properties of the database.
        /// </summary>
        public override void SetDefaultValues()
        {
            this._taskLogBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._taskLogBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._taskLogBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._taskLogBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._taskLogBaseData.NOTE = Welririx.Core.Business.NullDefault.StringDefault;
            this._taskLogBaseData.SCHEDULEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._taskLogBaseData.STATUS = Welririx.Core.Business.NullDefault.StringDefault;
            this._taskLogBaseData.TASKLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
}
