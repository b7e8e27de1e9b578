namespace Welririx.Core.BatchProcessing

{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	using System.Data.SqlClient;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	/// <summary>
	/// This is the base class for the BatchProcessingLog component. It is not recommended to 
	///  modify the code in this class. Handwritten code should be written in the BatchProcessingLog 
	///  component that inherits from this component.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class BatchProcessingLogBase : Component, IBatchProcessingLogBase
    {
        public BatchProcessingLogBase() 
            : base()
        {
            this.m_sTableName = "BatchProcessingLog";
            KeyColumns.Add(new DBRef(m_sTableName, "BATCHPROCESSINGLOGKEY"));

            SetDefaultValues();
        }

        public BatchProcessingLogBase(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        {
            this.m_sTableName = "BatchProcessingLog";
            KeyColumns.Add(new DBRef(m_sTableName, "BATCHPROCESSINGLOGKEY"));

            SetDefaultValues();
        }

        #region BatchProcessingLogKey
        public virtual int BatchProcessingLogKey
        {
            get
            {
                return _batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY;
            }
            set
            {
                bool signalParentChange = false;
                bool signalPropertyChange = false;
                if (_batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY != value)
                {
                    _batchProcessingLogBaseData.SetDirty("BATCHPROCESSINGLOGKEY");
					signalPropertyChange = true;
                    // Value being set includes the primary key of this component so reset load flag
                    IsValid = false;
                    IsLoaded = false;
                    signalParentChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _batchProcessingLogBaseData.SetNull("BATCHPROCESSINGLOGKEY");
                    _batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY = NullDefault.IntDefault;
                }
                else
                {
                    _batchProcessingLogBaseData.SetNotNull("BATCHPROCESSINGLOGKEY");
                    _batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY = value;
                }
                if (signalParentChange) NotifyParent();
				if (signalPropertyChange) InternalOnPropertyChanged("BATCHPROCESSINGLOGKEY", _batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY);
            }
        }
        #endregion
        #region Entity
        public virtual int Entity
        {
            get
            {
				if(CanAutoLoad("ENTITYKEY")) LoadByKey();
                return _batchProcessingLogBaseData.ENTITYKEY;
            }
            set
            {
				if(CanAutoLoad("ENTITYKEY")) LoadByKey();
                bool signalPropertyChange = false;
                if (_batchProcessingLogBaseData.ENTITYKEY != value)
                {
                    _batchProcessingLogBaseData.SetDirty("ENTITYKEY");
					signalPropertyChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _batchProcessingLogBaseData.SetNull("ENTITYKEY");
                    _batchProcessingLogBaseData.ENTITYKEY = NullDefault.IntDefault;
                }
                else
                {
                    _batchProcessingLogBaseData.SetNotNull("ENTITYKEY");
                    _batchProcessingLogBaseData.ENTITYKEY = value;
                }
				if (signalPropertyChange) InternalOnPropertyChanged("ENTITYKEY", _batchProcessingLogBaseData.ENTITYKEY);
            }
        }
        #endregion
        #region ErrorMessage
        public virtual string ErrorMessage
        {
            get
            {
				if(CanAutoLoad("ERRORMESSAGE")) LoadByKey();
                return _batchProcessingLogBaseData.ERRORMESSAGE;
            }
            set
            {
				if(CanAutoLoad("ERRORMESSAGE")) LoadByKey();
                bool signalPropertyChange = false;
                if (_batchProcessingLogBaseData.ERRORMESSAGE != value)
                {
                    _batchProcessingLogBaseData.SetDirty("ERRORMESSAGE");
					signalPropertyChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _batchProcessingLogBaseData.SetNull("ERRORMESSAGE");
                    _batchProcessingLogBaseData.ERRORMESSAGE = NullDefault.StringDefault;
                }
                else
                {
                    _batchProcessingLogBaseData.SetNotNull("ERRORMESSAGE");
                    _batchProcessingLogBaseData.ERRORMESSAGE = value;
                }
				if (signalPropertyChange) InternalOnPropertyChanged("ERRORMESSAGE", _batchProcessingLogBaseData.ERRORMESSAGE);
            }
        }
        #endregion
        #region ObjectName
        public virtual string ObjectName
        {
            get
            {
				if(CanAutoLoad("OBJECTNAME")) LoadByKey();
                return _batchProcessingLogBaseData.OBJECTNAME;
            }
            set
            {
				if(CanAutoLoad("OBJECTNAME")) LoadByKey();
                bool signalPropertyChange = false;
                if (_batchProcessingLogBaseData.OBJECTNAME != value)
                {
                    _batchProcessingLogBaseData.SetDirty("OBJECTNAME");
					signalPropertyChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _batchProcessingLogBaseData.SetNull("OBJECTNAME");
                    _batchProcessingLogBaseData.OBJECTNAME = NullDefault.StringDefault;
                }
                else
                {
                    _batchProcessingLogBaseData.SetNotNull("OBJECTNAME");
                    _batchProcessingLogBaseData.OBJECTNAME = value;
                }
				if (signalPropertyChange) InternalOnPropertyChanged("OBJECTNAME", _batchProcessingLogBaseData.OBJECTNAME);
            }
        }
        #endregion
        #region Process
        public virtual int Process
        {
            get
            {
				if(CanAutoLoad("PROCESSKEY")) LoadByKey();
                return _batchProcessingLogBaseData.PROCESSKEY;
            }
            set
            {
				if(CanAutoLoad("PROCESSKEY")) LoadByKey();
                bool signalPropertyChange = false;
                if (_batchProcessingLogBaseData.PROCESSKEY != value)
                {
                    _batchProcessingLogBaseData.SetDirty("PROCESSKEY");
					signalPropertyChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _batchProcessingLogBaseData.SetNull("PROCESSKEY");
                    _batchProcessingLogBaseData.PROCESSKEY = NullDefault.IntDefault;
                }
                else
                {
                    _batchProcessingLogBaseData.SetNotNull("PROCESSKEY");
                    _batchProcessingLogBaseData.PROCESSKEY = value;
                }
				if (signalPropertyChange) InternalOnPropertyChanged("PROCESSKEY", _batchProcessingLogBaseData.PROCESSKEY);
            }
        }
        #endregion
        #region ProcessType
        public virtual UserExceptionProcessType ProcessType
        {
            get
            {
				if(CanAutoLoad("PROCESSTYPE")) LoadByKey();
                return (UserExceptionProcessType)_batchProcessingLogBaseData.PROCESSTYPE;
            }
            set
            {
                bool signalPropertyChange = false;
				if(CanAutoLoad("PROCESSTYPE")) LoadByKey();
                if (_batchProcessingLogBaseData.PROCESSTYPE != (int)value)
                {
                    _batchProcessingLogBaseData.SetDirty("PROCESSTYPE");
					signalPropertyChange = true;
                }
                if (value == UserExceptionProcessType.Unknown)
                {
                    _batchProcessingLogBaseData.SetNull("PROCESSTYPE");
                    _batchProcessingLogBaseData.PROCESSTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _batchProcessingLogBaseData.SetNotNull("PROCESSTYPE");
                    _batchProcessingLogBaseData.PROCESSTYPE = (int)value;
                }
				if (signalPropertyChange) InternalOnPropertyChanged("PROCESSTYPE", _batchProcessingLogBaseData.PROCESSTYPE);
            }
        }
        #endregion
        #region Schedule
        public virtual int Schedule
        {
            get
            {
				if(CanAutoLoad("SCHEDULEKEY")) LoadByKey();
                return _batchProcessingLogBaseData.SCHEDULEKEY;
            }
            set
            {
				if(CanAutoLoad("SCHEDULEKEY")) LoadByKey();
                bool signalPropertyChange = false;
                if (_batchProcessingLogBaseData.SCHEDULEKEY != value)
                {
                    _batchProcessingLogBaseData.SetDirty("SCHEDULEKEY");
					signalPropertyChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _batchProcessingLogBaseData.SetNull("SCHEDULEKEY");
                    _batchProcessingLogBaseData.SCHEDULEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _batchProcessingLogBaseData.SetNotNull("SCHEDULEKEY");
                    _batchProcessingLogBaseData.SCHEDULEKEY = value;
                }
				if (signalPropertyChange) InternalOnPropertyChanged("SCHEDULEKEY", _batchProcessingLogBaseData.SCHEDULEKEY);
            }
        }
        #endregion
        public override string SystemLicense
        {
            get { return ""; }
        }

        #region Data Store
        /// <summary>
        /// Direct access to the underlying Data Store.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _batchProcessingLogBaseData;
            }
        }

        /// <summary>
        /// All values for this component are stored in a version resilient
        /// container class.
        /// </summary>
		private BatchProcessingLogBaseData _batchProcessingLogBaseData = new BatchProcessingLogBaseData();

		/// <summary>
		/// This version resilient container holds all required information for the properties generated for this component.
		/// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class  BatchProcessingLogBaseData : ComponentData<BatchProcessingLogBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int BATCHPROCESSINGLOGKEY;
            public int ENTITYKEY;
            public string ERRORMESSAGE;
            public string ERRORMESSAGE_SEARCH;
            public string MODBY;
            public System.DateTime MODDTTM;
            public string OBJECTNAME;
            public int PROCESSKEY;
            public int PROCESSTYPE;
            public int SCHEDULEKEY;

            public BatchProcessingLogBaseData()
                : base(12)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;
                switch (name.ToUpper())
                {
				case "ADDBY":			iIndex=0; break;
				case "ADDDTTM":			iIndex=1; break;
				case "BATCHPROCESSINGLOGKEY":			iIndex=2; break;
				case "ENTITYKEY":			iIndex=3; break;
				case "ERRORMESSAGE":			iIndex=4; break;
				case "ERRORMESSAGE_SEARCH":			iIndex=5; break;
				case "MODBY":			iIndex=6; break;
				case "MODDTTM":			iIndex=7; break;
				case "OBJECTNAME":			iIndex=8; break;
				case "PROCESSKEY":			iIndex=9; break;
				case "PROCESSTYPE":			iIndex=10; break;
				case "SCHEDULEKEY":			iIndex=11; break;
                }
                return iIndex;
            }

            protected override void Copy(BatchProcessingLogBaseData from, BatchProcessingLogBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.BATCHPROCESSINGLOGKEY = from.BATCHPROCESSINGLOGKEY;
                to.ENTITYKEY = from.ENTITYKEY;
                to.ERRORMESSAGE = from.ERRORMESSAGE;
                to.ERRORMESSAGE_SEARCH = from.ERRORMESSAGE_SEARCH;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.OBJECTNAME = from.OBJECTNAME;
                to.PROCESSKEY = from.PROCESSKEY;
                to.PROCESSTYPE = from.PROCESSTYPE;
                to.SCHEDULEKEY = from.SCHEDULEKEY;
            }
        }
        #endregion Data Store

        #region Component Info
        /// <summary>
        /// This method retrieve's all properities defined in the schema.
        /// </summary>
        /// <returns></returns>
        public override object GetDataValue(string name)
        {
            object val = null;
            switch (name.ToUpper())
            {
            case "ADDBY":
                if(CanAutoLoad(name)) LoadByKey();
                val =  _batchProcessingLogBaseData.ADDBY;
                break;
            case "ADDDTTM":
                if(CanAutoLoad(name)) LoadByKey();
                val =  _batchProcessingLogBaseData.ADDDTTM;
                break;
            case "BATCHPROCESSINGLOGKEY":
                
                val =  _batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY;
                break;
            case "ENTITYKEY":
                if(CanAutoLoad(name)) LoadByKey();
                val =  _batchProcessingLogBaseData.ENTITYKEY;
                break;
            case "ERRORMESSAGE":
                if(CanAutoLoad(name)) LoadByKey();
                val =  _batchProcessingLogBaseData.ERRORMESSAGE;
                break;
            case "ERRORMESSAGE_SEARCH":
                
                val =  _batchProcessingLogBaseData.ERRORMESSAGE_SEARCH;
                break;
            case "MODBY":
                if(CanAutoLoad(name)) LoadByKey();
                val =  _batchProcessingLogBaseData.MODBY;
                break;
            case "MODDTTM":
                if(CanAutoLoad(name)) LoadByKey();
                val =  _batchProcessingLogBaseData.MODDTTM;
                break;
            case "OBJECTNAME":
                if(CanAutoLoad(name)) LoadByKey();
                val =  _batchProcessingLogBaseData.OBJECTNAME;
                break;
            case "PROCESSKEY":
                if(CanAutoLoad(name)) LoadByKey();
                val =  _batchProcessingLogBaseData.PROCESSKEY;
                break;
            case "PROCESSTYPE":
                if(CanAutoLoad(name)) LoadByKey();
                val =  _batchProcessingLogBaseData.PROCESSTYPE;
                break;
            case "SCHEDULEKEY":
                if(CanAutoLoad(name)) LoadByKey();
                val =  _batchProcessingLogBaseData.SCHEDULEKEY;
                break;
            default:
                val = base.GetDataValue(name);
                break;
            }
            return val;
        }

        /// <summary>
        /// This method will set a property based on its name.
        /// </summary>
        /// <param name="name">This is the name of the property as defined in the schema.</param>
        /// <param name="value">This is the value that the property will be set to.</param>
        /// <returns>Success/failure result of Set operation.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result rslt = Result.Success;
            switch (name.ToUpper())
            {
            case "ADDBY":
                if(CanAutoLoad(name)) LoadByKey();
                if (value is string)
                {
                    if ((string)value != _batchProcessingLogBaseData.ADDBY)
                    {
                        _batchProcessingLogBaseData.SetDirty("ADDBY");
                        _batchProcessingLogBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _batchProcessingLogBaseData.ADDBY);
                    }
                    if (IsEmptyValue(value))
                    {
                        _batchProcessingLogBaseData.SetNull("ADDBY");
                    }
                    else
                    {
                        _batchProcessingLogBaseData.SetNotNull("ADDBY");
                    }
                }
                else
                {
					rslt = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }
                break;
            case "ADDDTTM":
                if(CanAutoLoad(name)) LoadByKey();
                if (value is System.DateTime)
                {
                    if ((System.DateTime)value != _batchProcessingLogBaseData.ADDDTTM)
                    {
                        _batchProcessingLogBaseData.SetDirty("ADDDTTM");
                        _batchProcessingLogBaseData.ADDDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _batchProcessingLogBaseData.ADDDTTM);
                    }
                    if (IsEmptyValue(value))
                    {
                        _batchProcessingLogBaseData.SetNull("ADDDTTM");
                    }
                    else
                    {
                        _batchProcessingLogBaseData.SetNotNull("ADDDTTM");
                    }
                }
                else
                {
					rslt = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                }
                break;
            case "BATCHPROCESSINGLOGKEY":
                
                if (value is int)
                {
                    if ((int)value != _batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY)
                    {
                        _batchProcessingLogBaseData.SetDirty("BATCHPROCESSINGLOGKEY");
                        IsValid = false;
                        IsLoaded = false;
                        _batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY = (int)value;
                        NotifyParent();
						InternalOnPropertyChanged("BATCHPROCESSINGLOGKEY", _batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY);
                    }
                    if (IsEmptyValue(value))
                    {
                        _batchProcessingLogBaseData.SetNull("BATCHPROCESSINGLOGKEY");
                    }
                    else
                    {
                        _batchProcessingLogBaseData.SetNotNull("BATCHPROCESSINGLOGKEY");
                    }
                }
                else
                {
					rslt = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
                break;
            case "ENTITYKEY":
                if(CanAutoLoad(name)) LoadByKey();
                if (value is int)
                {
                    if ((int)value != _batchProcessingLogBaseData.ENTITYKEY)
                    {
                        _batchProcessingLogBaseData.SetDirty("ENTITYKEY");
                        _batchProcessingLogBaseData.ENTITYKEY = (int)value;
						InternalOnPropertyChanged("ENTITYKEY", _batchProcessingLogBaseData.ENTITYKEY);
                    }
                    if (IsEmptyValue(value))
                    {
                        _batchProcessingLogBaseData.SetNull("ENTITYKEY");
                    }
                    else
                    {
                        _batchProcessingLogBaseData.SetNotNull("ENTITYKEY");
                    }
                }
                else
                {
					rslt = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
                break;
            case "ERRORMESSAGE":
                if(CanAutoLoad(name)) LoadByKey();
                if (value is string)
                {
                    if ((string)value != _batchProcessingLogBaseData.ERRORMESSAGE)
                    {
                        _batchProcessingLogBaseData.SetDirty("ERRORMESSAGE");
                        _batchProcessingLogBaseData.ERRORMESSAGE = (string)value;
						InternalOnPropertyChanged("ERRORMESSAGE", _batchProcessingLogBaseData.ERRORMESSAGE);
                    }
                    if (IsEmptyValue(value))
                    {
                        _batchProcessingLogBaseData.SetNull("ERRORMESSAGE");
                    }
                    else
                    {
                        _batchProcessingLogBaseData.SetNotNull("ERRORMESSAGE");
                    }
                }
                else
                {
					rslt = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }
                break;
            case "ERRORMESSAGE_SEARCH":
                
                if (value is string)
                {
                    if ((string)value != _batchProcessingLogBaseData.ERRORMESSAGE_SEARCH)
                    {
                        _batchProcessingLogBaseData.SetDirty("ERRORMESSAGE_SEARCH");
                        _batchProcessingLogBaseData.ERRORMESSAGE_SEARCH = (string)value;
						InternalOnPropertyChanged("ERRORMESSAGE", _batchProcessingLogBaseData.ERRORMESSAGE);
                    }
                    if (IsEmptyValue(value))
                    {
                        _batchProcessingLogBaseData.SetNull("ERRORMESSAGE_SEARCH");
                    }
                    else
                    {
                        _batchProcessingLogBaseData.SetNotNull("ERRORMESSAGE_SEARCH");
                    }
                }
                else
                {
					rslt = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }
                break;
            case "MODBY":
                if(CanAutoLoad(name)) LoadByKey();
                if (value is string)
                {
                    if ((string)value != _batchProcessingLogBaseData.MODBY)
                    {
                        _batchProcessingLogBaseData.SetDirty("MODBY");
                        _batchProcessingLogBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _batchProcessingLogBaseData.MODBY);
                    }
                    if (IsEmptyValue(value))
                    {
                        _batchProcessingLogBaseData.SetNull("MODBY");
                    }
                    else
                    {
                        _batchProcessingLogBaseData.SetNotNull("MODBY");
                    }
                }
                else
                {
					rslt = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }
                break;
            case "MODDTTM":
                if(CanAutoLoad(name)) LoadByKey();
                if (value is System.DateTime)
                {
                    if ((System.DateTime)value != _batchProcessingLogBaseData.MODDTTM)
                    {
                        _batchProcessingLogBaseData.SetDirty("MODDTTM");
                        _batchProcessingLogBaseData.MODDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _batchProcessingLogBaseData.MODDTTM);
                    }
                    if (IsEmptyValue(value))
                    {
                        _batchProcessingLogBaseData.SetNull("MODDTTM");
                    }
                    else
                    {
                        _batchProcessingLogBaseData.SetNotNull("MODDTTM");
                    }
                }
                else
                {
					rslt = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                }
                break;
            case "OBJECTNAME":
                if(CanAutoLoad(name)) LoadByKey();
                if (value is string)
                {
                    if ((string)value != _batchProcessingLogBaseData.OBJECTNAME)
                    {
                        _batchProcessingLogBaseData.SetDirty("OBJECTNAME");
                        _batchProcessingLogBaseData.OBJECTNAME = (string)value;
						InternalOnPropertyChanged("OBJECTNAME", _batchProcessingLogBaseData.OBJECTNAME);
                    }
                    if (IsEmptyValue(value))
                    {
                        _batchProcessingLogBaseData.SetNull("OBJECTNAME");
                    }
                    else
                    {
                        _batchProcessingLogBaseData.SetNotNull("OBJECTNAME");
                    }
                }
                else
                {
					rslt = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }
                break;
            case "PROCESSKEY":
                if(CanAutoLoad(name)) LoadByKey();
                if (value is int)
                {
                    if ((int)value != _batchProcessingLogBaseData.PROCESSKEY)
                    {
                        _batchProcessingLogBaseData.SetDirty("PROCESSKEY");
                        _batchProcessingLogBaseData.PROCESSKEY = (int)value;
						InternalOnPropertyChanged("PROCESSKEY", _batchProcessingLogBaseData.PROCESSKEY);
                    }
                    if (IsEmptyValue(value))
                    {
                        _batchProcessingLogBaseData.SetNull("PROCESSKEY");
                    }
                    else
                    {
                        _batchProcessingLogBaseData.SetNotNull("PROCESSKEY");
                    }
                }
                else
                {
					rslt = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
                break;
            case "PROCESSTYPE":
                if(CanAutoLoad(name)) LoadByKey();
                if (value is UserExceptionProcessType)
                {
                    SetProperty("ProcessType", value);
                }
                else
                {
                    if (value is int)
                    {
                        if ((int)value != _batchProcessingLogBaseData.PROCESSTYPE)
                        {
                            _batchProcessingLogBaseData.SetDirty("PROCESSTYPE");
                            _batchProcessingLogBaseData.PROCESSTYPE = (int)value;
						    InternalOnPropertyChanged("PROCESSTYPE", _batchProcessingLogBaseData.PROCESSTYPE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _batchProcessingLogBaseData.SetNull("PROCESSTYPE");
                        }
                        else
                        {
                            _batchProcessingLogBaseData.SetNotNull("PROCESSTYPE");
                        }
                    }
                    else
                    {
					    rslt = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                }
                break;
            case "SCHEDULEKEY":
                if(CanAutoLoad(name)) LoadByKey();
                if (value is int)
                {
                    if ((int)value != _batchProcessingLogBaseData.SCHEDULEKEY)
                    {
                        _batchProcessingLogBaseData.SetDirty("SCHEDULEKEY");
                        _batchProcessingLogBaseData.SCHEDULEKEY = (int)value;
						InternalOnPropertyChanged("SCHEDULEKEY", _batchProcessingLogBaseData.SCHEDULEKEY);
                    }
                    if (IsEmptyValue(value))
                    {
                        _batchProcessingLogBaseData.SetNull("SCHEDULEKEY");
                    }
                    else
                    {
                        _batchProcessingLogBaseData.SetNotNull("SCHEDULEKEY");
                    }
                }
                else
                {
					rslt = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
                break;
            default:
                rslt = base.SetDataValue(name, value);
                break;
            }
            return rslt;
        }

        /// <summary>
        /// The SchemaTable where this component binds to.
        /// </summary>
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        /// <summary>
        /// This returns the SchemaTable defined as part of the component.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result rslt = Result.Success;
            oTable = null;
            rslt = GetSchemaTable(out oTable);
            if (rslt.IsSuccess)
                rslt = this.AppendParentClassColumnsToSchema(ref oTable);
            return rslt;
        }

        /// <summary>
        /// This returns the SchemaTable defined as part of the component.
        /// </summary>
        /// <remarks>
        /// When this method is called from derived classes, the schema returned from this method does
        /// not include any columns inherited from parent classes.
        /// </remarks>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result rslt = Result.Success;
			// Thread-safe null test followed by lock and another null test (all db requests use same object)
			if (m_SchemaTable == null) {
				lock(m_SchemaTableSync) {
					if (m_SchemaTable == null) {
						oTable = new SchemaTable();
						oTable.Name = "BatchProcessingLog";
						oTable.Owner = "Core_BatchProcessing";
						oTable.CommonID = "BatchProcessingLog";
						oTable.ProductFamily = "Core.BatchProcessing";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Core.BatchProcessing.BatchProcessingLog";
						oTable.TableType = TableType.System | TableType.Root;
						SchemaColumn oColADDBY = new SchemaColumn(); 
						oColADDBY.Name = "ADDBY";
						oColADDBY.CommonID = "AddedBy";
						oColADDBY.DataType = "V";
						oColADDBY.ParentObject = oTable;
						oColADDBY.Length = (short)30;
						oColADDBY.UseSearchOrder = (short)0;
						oColADDBY.ShowSearchOrder = (short)0;
						oColADDBY.DefaultValue = @"";
						oColADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColADDBY);
						SchemaColumn oColADDDTTM = new SchemaColumn(); 
						oColADDDTTM.Name = "ADDDTTM";
						oColADDDTTM.CommonID = "AddedDateTime";
						oColADDDTTM.DataType = "T";
						oColADDDTTM.ParentObject = oTable;
						oColADDDTTM.Length = (short)0;
						oColADDDTTM.UseSearchOrder = (short)0;
						oColADDDTTM.ShowSearchOrder = (short)0;
						oColADDDTTM.DefaultValue = @"GETDATE()";
						oColADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColADDDTTM);
						SchemaColumn oColBATCHPROCESSINGLOGKEY = new SchemaColumn(); 
						oColBATCHPROCESSINGLOGKEY.Name = "BATCHPROCESSINGLOGKEY";
						oColBATCHPROCESSINGLOGKEY.CommonID = "BatchProcessingLogKey";
						oColBATCHPROCESSINGLOGKEY.DataType = "I";
						oColBATCHPROCESSINGLOGKEY.ParentObject = oTable;
						oColBATCHPROCESSINGLOGKEY.Length = (short)0;
						oColBATCHPROCESSINGLOGKEY.UseSearchOrder = (short)0;
						oColBATCHPROCESSINGLOGKEY.ShowSearchOrder = (short)0;
						oColBATCHPROCESSINGLOGKEY.DefaultValue = @"";
						oColBATCHPROCESSINGLOGKEY.HasCheckConstraint = false;
						oColBATCHPROCESSINGLOGKEY.Key = "PRIMARY";
						oColBATCHPROCESSINGLOGKEY.RefTable = "ZEQ_BatchProcessingLog";
						oTable.PrimaryKeyColl.Add("BATCHPROCESSINGLOGKEY");
						oTable.Columns.Add("BATCHPROCESSINGLOGKEY", oColBATCHPROCESSINGLOGKEY);
						SchemaColumn oColENTITYKEY = new SchemaColumn(); 
						oColENTITYKEY.Name = "ENTITYKEY";
						oColENTITYKEY.CommonID = "Entity";
						oColENTITYKEY.DataType = "I";
						oColENTITYKEY.ParentObject = oTable;
						oColENTITYKEY.Length = (short)0;
						oColENTITYKEY.UseSearchOrder = (short)0;
						oColENTITYKEY.ShowSearchOrder = (short)0;
						oColENTITYKEY.DefaultValue = @"1";
						oColENTITYKEY.HasCheckConstraint = false;
						oTable.Columns.Add("ENTITYKEY", oColENTITYKEY);
						SchemaColumn oColERRORMESSAGE = new SchemaColumn(); 
						oColERRORMESSAGE.Name = "ERRORMESSAGE";
						oColERRORMESSAGE.CommonID = "ErrorMessage";
						oColERRORMESSAGE.DataType = "L";
						oColERRORMESSAGE.ParentObject = oTable;
						oColERRORMESSAGE.Length = (short)0;
						oColERRORMESSAGE.UseSearchOrder = (short)0;
						oColERRORMESSAGE.ShowSearchOrder = (short)0;
						oColERRORMESSAGE.DefaultValue = @" ";
						oColERRORMESSAGE.HasCheckConstraint = false;
						oTable.Columns.Add("ERRORMESSAGE", oColERRORMESSAGE);
						SchemaColumn oColERRORMESSAGE_SEARCH = new SchemaColumn(); 
						oColERRORMESSAGE_SEARCH.Name = "ERRORMESSAGE_SEARCH";
						oColERRORMESSAGE_SEARCH.CommonID = "";
						oColERRORMESSAGE_SEARCH.DataType = "V";
						oColERRORMESSAGE_SEARCH.ParentObject = oTable;
						oColERRORMESSAGE_SEARCH.Length = (short)2000;
						oColERRORMESSAGE_SEARCH.UseSearchOrder = (short)0;
						oColERRORMESSAGE_SEARCH.ShowSearchOrder = (short)0;
						oColERRORMESSAGE_SEARCH.DefaultValue = @" ";
						oColERRORMESSAGE_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("ERRORMESSAGE_SEARCH", oColERRORMESSAGE_SEARCH);
						SchemaColumn oColMODBY = new SchemaColumn(); 
						oColMODBY.Name = "MODBY";
						oColMODBY.CommonID = "LastModifiedBy";
						oColMODBY.DataType = "V";
						oColMODBY.ParentObject = oTable;
						oColMODBY.Length = (short)30;
						oColMODBY.UseSearchOrder = (short)0;
						oColMODBY.ShowSearchOrder = (short)0;
						oColMODBY.DefaultValue = @"";
						oColMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColMODBY);
						SchemaColumn oColMODDTTM = new SchemaColumn(); 
						oColMODDTTM.Name = "MODDTTM";
						oColMODDTTM.CommonID = "LastModifiedDateTime";
						oColMODDTTM.DataType = "T";
						oColMODDTTM.ParentObject = oTable;
						oColMODDTTM.Length = (short)0;
						oColMODDTTM.UseSearchOrder = (short)0;
						oColMODDTTM.ShowSearchOrder = (short)0;
						oColMODDTTM.DefaultValue = @"";
						oColMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColMODDTTM);
						SchemaColumn oColOBJECTNAME = new SchemaColumn(); 
						oColOBJECTNAME.Name = "OBJECTNAME";
						oColOBJECTNAME.CommonID = "ObjectName";
						oColOBJECTNAME.DataType = "V";
						oColOBJECTNAME.ParentObject = oTable;
						oColOBJECTNAME.Length = (short)255;
						oColOBJECTNAME.UseSearchOrder = (short)0;
						oColOBJECTNAME.ShowSearchOrder = (short)0;
						oColOBJECTNAME.DefaultValue = @" ";
						oColOBJECTNAME.HasCheckConstraint = false;
						oTable.Columns.Add("OBJECTNAME", oColOBJECTNAME);
						SchemaColumn oColPROCESSKEY = new SchemaColumn(); 
						oColPROCESSKEY.Name = "PROCESSKEY";
						oColPROCESSKEY.CommonID = "Process";
						oColPROCESSKEY.DataType = "I";
						oColPROCESSKEY.ParentObject = oTable;
						oColPROCESSKEY.Length = (short)0;
						oColPROCESSKEY.UseSearchOrder = (short)0;
						oColPROCESSKEY.ShowSearchOrder = (short)0;
						oColPROCESSKEY.DefaultValue = @"1";
						oColPROCESSKEY.HasCheckConstraint = false;
						oTable.Columns.Add("PROCESSKEY", oColPROCESSKEY);
						SchemaColumn oColPROCESSTYPE = new SchemaColumn(); 
						oColPROCESSTYPE.Name = "PROCESSTYPE";
						oColPROCESSTYPE.CommonID = "ProcessType";
						oColPROCESSTYPE.DataType = "I";
						oColPROCESSTYPE.ParentObject = oTable;
						oColPROCESSTYPE.Length = (short)0;
						oColPROCESSTYPE.UseSearchOrder = (short)0;
						oColPROCESSTYPE.ShowSearchOrder = (short)0;
						oColPROCESSTYPE.DefaultValue = @"1";
						oColPROCESSTYPE.HasCheckConstraint = true;
						oTable.Columns.Add("PROCESSTYPE", oColPROCESSTYPE);
						SchemaColumn oColSCHEDULEKEY = new SchemaColumn(); 
						oColSCHEDULEKEY.Name = "SCHEDULEKEY";
						oColSCHEDULEKEY.CommonID = "Schedule";
						oColSCHEDULEKEY.DataType = "I";
						oColSCHEDULEKEY.ParentObject = oTable;
						oColSCHEDULEKEY.Length = (short)0;
						oColSCHEDULEKEY.UseSearchOrder = (short)0;
						oColSCHEDULEKEY.ShowSearchOrder = (short)0;
						oColSCHEDULEKEY.DefaultValue = @"1";
						oColSCHEDULEKEY.HasCheckConstraint = false;
						oTable.Columns.Add("SCHEDULEKEY", oColSCHEDULEKEY);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
            return rslt;
        }
        #endregion Component Info

        /// <summary>
        /// Checks to make sure all required values are set for this entity.
        /// </summary>
        /// <returns>
        /// If a value is missing, a result object describing which value is missing is returned.  
        /// Otherwise, the method will return a successful result.
        /// </returns>    
        protected override Result CheckAllRequired()
        {
            Result loResult = Result.Success;

            loResult = base.CheckAllRequired();
            if (this.IsNull("PROCESSKEY"))
            {
                loResult = loResult.Add(new Result(4754000, ResultSeverity.Verbose, LoadLocalString("Component_ErrorRequired", "Process", "BatchProcessingLog")));
            }
            if (this.IsNull("PROCESSTYPE"))
            {
                loResult = loResult.Add(new Result(4754001, ResultSeverity.Verbose, LoadLocalString("Component_ErrorRequired", "ProcessType", "BatchProcessingLog")));
            }
            if (this.IsNull("SCHEDULEKEY"))
            {
                loResult = loResult.Add(new Result(4754002, ResultSeverity.Verbose, LoadLocalString("Component_ErrorRequired", "Schedule", "BatchProcessingLog")));
            }

            return loResult;
        }

        /// <summary>
        /// Checks to make sure all FK relationships exist in the other tables.
        /// </summary>
        /// <returns>
        /// Returns a successful result if all FK relationships exist in the database, otherwise
        /// it will return info about which relationship does not exist.
        /// </returns>
        protected override Result CheckChildrenInDatabase()
        {
            return base.CheckChildrenInDatabase();
        }

        /// <summary>
        /// This method returns an collection of all foreign key relationship attached to this component.
        /// </summary>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            return Result.Success;
        }

        /// <summary>
        /// Sets all the defaults that are defind in the schema.
        /// </summary>
        public override void SetDefaultValues()
        {
            _batchProcessingLogBaseData.ADDBY = NullDefault.StringDefault;
            _batchProcessingLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY = NullDefault.IntDefault;
            _batchProcessingLogBaseData.ENTITYKEY = 1;
            _batchProcessingLogBaseData.ERRORMESSAGE = " ";
            _batchProcessingLogBaseData.MODBY = NullDefault.StringDefault;
            _batchProcessingLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _batchProcessingLogBaseData.OBJECTNAME = " ";
            _batchProcessingLogBaseData.PROCESSKEY = 1;
            _batchProcessingLogBaseData.PROCESSTYPE = 1;
            _batchProcessingLogBaseData.SCHEDULEKEY = 1;
            base.SetDefaultValues();
        }

        /// <summary>
        /// Gets back the name of table name of a child FK collection based on the FK CommonID.
        /// </summary>
        /// <param name="sFKCommonID">The CommonID of the child collection to find. For example: zglAssessmentPhase</param>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
    }
}
