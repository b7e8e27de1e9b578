using System.Xml.Serialization;
using System.Runtime.Serialization;
using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.BatchManager;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.CodeDom.Compiler;

namespace Welririx.Core.BatchProcessing {
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class JobConditionBase : Welririx.Core.Business.Component, IJobConditionBase {
        public JobConditionBase(): base() {
            m_sTableName = "JobCondition";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "JOBCONDITIONKEY"));

            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("JOB", "JOBKEY", "Job"));
        
            SetDefaultValues();
        }

        public JobConditionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
            m_sTableName = "JobCondition";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "JOBCONDITIONKEY"));

            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("JOB", "JOBKEY", "Job"));
        
            SetDefaultValues();
        }

        // Child fields
        public virtual IJob Job {
            get {
                if (this.CanAutoLoad("JOB")) { this.LoadByKey(); }
                Result oResult = null;
                IComponent oComp = null;
                if (m_JobConditionBaseData.JOB == Welririx.Core.Business.NullDefault.IntDefault) {
                    m_JobConditionBaseData.JOB = 1;
                    m_JobConditionBaseData.SetNotNull("JOB");
                }
                oResult = GetChild("Welririx.Core.BatchProcessing.Job", "Job", ref oComp, true);
                if (oResult[0].Code == 30) {
                    ((IJobBase) oComp).JobKey = m_JobConditionBaseData.JOB;
                } else { 
                    if (oComp != null) {
                        m_JobConditionBaseData.JOB = ((IJobBase) oComp).JobKey;
                        InternalOnPropertyChanged("JOB", m_JobConditionBaseData.JOB);
                    }
                }
                return (IJob) oComp;
            } set {
                if (this.CanAutoLoad("JOB")) { this.LoadByKey(); }
                bool bSet = false;
                if ((value == null && m_JobConditionBaseData.JOB != Welririx.Core.Business.NullDefault.IntDefault) ||
                    (value != null && m_JobConditionBaseData.JOB != value.JobKey)) {
                    m_JobConditionBaseData.SetDirty("JOB");
                    bSet = true;
                }

                if (value == null || value.JobKey == 0) {
                    RemoveChild("Welririx.Core.BatchProcessing.Job", "Job");
                    m_JobConditionBaseData.JOB = 1;
                } else {
                    SetChild("Welririx.Core.BatchProcessing.Job", "Job", value);
                    m_JobConditionBaseData.JOB = value.JobKey;
                }
                m_JobConditionBaseData.SetNotNull("JOB");
                if (bSet) {
                    InternalOnPropertyChanged("JOB", m_JobConditionBaseData.JOB);
                }
            }
        }

        #region Properties
        public virtual int JobConditionKey {
            get {return m_JobConditionBaseData.JOBCONDITIONKEY;}
            set {
                bool bFireNotify = false;
                bool bFireEvent = false;

                if (m_JobConditionBaseData.JOBCONDITIONKEY != value) {
                    m_JobConditionBaseData.SetDirty("JOBCONDITIONKEY");
                    bFireEvent = true;
                    IsValid = false;
                    IsLoaded = false;
                    bFireNotify = true;
                }

                if (Component.IsEmptyValue(value)) {
                    m_JobConditionBaseData.SetNull("JOBCONDITIONKEY");
                    m_JobConditionBaseData.JOBCONDITIONKEY = Welririx.Core.Business.NullDefault.IntDefault;
                } else {
                    m_JobConditionBaseData.SetNotNull("JOBCONDITIONKEY");
                    m_JobConditionBaseData.JOBCONDITIONKEY = value;
                }

                if (bFireNotify) { NotifyParent(); }
                if (bFireEvent) {
                    InternalOnPropertyChanged("JOBCONDITIONKEY", m_JobConditionBaseData.JOBCONDITIONKEY);
                }

            }
        }
        public virtual string PropertyName {
            get {if (this.CanAutoLoad("PROPERTYNAME")) { this.LoadByKey(); } return m_JobConditionBaseData.PROPERTYNAME;}
            set {
                if (this.CanAutoLoad("PROPERTYNAME")) { this.LoadByKey(); }
                bool bSetEvent = false;
                
                if (m_JobConditionBaseData.PROPERTYNAME != value) {
                    m_JobConditionBaseData.SetDirty("PROPERTYNAME");
                    bSetEvent = true;
                }

                if (Component.IsEmptyValue(value)) {
                    m_JobConditionBaseData.SetNull("PROPERTYNAME");
                    m_JobConditionBaseData.PROPERTYNAME = Welririx.Core.Business.NullDefault.StringDefault;
                } else {
                    m_JobConditionBaseData.SetNotNull("PROPERTYNAME");
                    m_JobConditionBaseData.PROPERTYNAME = value;
                }

                if (bSetEvent) {
                    InternalOnPropertyChanged("PROPERTYNAME", m_JobConditionBaseData.PROPERTYNAME);
                }

            }
        }
        public virtual string ReadableValue {
            get {if (this.CanAutoLoad("READABLEVALUE")) { this.LoadByKey(); } return m_JobConditionBaseData.READABLEVALUE;}
            set {
                if (this.CanAutoLoad("READABLEVALUE")) { this.LoadByKey(); }
                bool bSetEvent = false;
                
                if (m_JobConditionBaseData.READABLEVALUE != value) {
                    m_JobConditionBaseData.SetDirty("READABLEVALUE");
                    bSetEvent = true;
                }

                if (Component.IsEmptyValue(value)) {
                    m_JobConditionBaseData.SetNull("READABLEVALUE");
                    m_JobConditionBaseData.READABLEVALUE = Welririx.Core.Business.NullDefault.StringDefault;
                } else {
                    m_JobConditionBaseData.SetNotNull("READABLEVALUE");
                    m_JobConditionBaseData.READABLEVALUE = value;
                }

                if (bSetEvent) {
                    InternalOnPropertyChanged("READABLEVALUE", m_JobConditionBaseData.READABLEVALUE);
                }

            }
        }
        public virtual string Value {
            get {if (this.CanAutoLoad("VALUE")) { this.LoadByKey(); } return m_JobConditionBaseData.VALUE;}
            set {
                if (this.CanAutoLoad("VALUE")) { this.LoadByKey(); }
                bool bSetEvent = false;
                
                if (m_JobConditionBaseData.VALUE != value) {
                    m_JobConditionBaseData.SetDirty("VALUE");
                    bSetEvent = true;
                }

                if (Component.IsEmptyValue(value)) {
                    m_JobConditionBaseData.SetNull("VALUE");
                    m_JobConditionBaseData.VALUE = Welririx.Core.Business.NullDefault.StringDefault;
                } else {
                    m_JobConditionBaseData.SetNotNull("VALUE");
                    m_JobConditionBaseData.VALUE = value;
                }

                if (bSetEvent) {
                    InternalOnPropertyChanged("VALUE", m_JobConditionBaseData.VALUE);
                }

            }
        }
        public virtual string ValueMoniker {
            get {if (this.CanAutoLoad("VALUEMONIKER")) { this.LoadByKey(); } return m_JobConditionBaseData.VALUEMONIKER;}
            set {
                if (this.CanAutoLoad("VALUEMONIKER")) { this.LoadByKey(); }
                bool bSetEvent = false;
                
                if (m_JobConditionBaseData.VALUEMONIKER != value) {
                    m_JobConditionBaseData.SetDirty("VALUEMONIKER");
                    bSetEvent = true;
                }

                if (Component.IsEmptyValue(value)) {
                    m_JobConditionBaseData.SetNull("VALUEMONIKER");
                    m_JobConditionBaseData.VALUEMONIKER = Welririx.Core.Business.NullDefault.StringDefault;
                } else {
                    m_JobConditionBaseData.SetNotNull("VALUEMONIKER");
                    m_JobConditionBaseData.VALUEMONIKER = value;
                }

                if (bSetEvent) {
                    InternalOnPropertyChanged("VALUEMONIKER", m_JobConditionBaseData.VALUEMONIKER);
                }

            }
        }
        public override string SystemLicense { get {return "";}}
        [ClientVisibility(ClientVisibility.VisibilityLevel.AllClients)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore { get { return m_JobConditionBaseData; } }
        #endregion
        #region Business logic
        protected override Result CheckAllRequired() {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;
            oResult = base.CheckAllRequired();
            if (Job != null) {
                oChildResult = Job.CheckRequiredIDs();
            }
            if ((Job != null) && Job.IsNullRec || IsNull("JOB") || !oChildResult.IsSuccess) {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add(new Result(9766000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Job", "JobCondition")));
            }

            if (IsNull("PROPERTYNAME")) {
                oResult = oResult.Add(new Result(9766002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "PropertyName", "JobCondition")));
            }
        
            return oResult;
        }

        protected override Result CheckChildrenInDatabase() {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();
            if (Job != null) {
                oChildResult = Job.CheckInDatabase();
                if (!oChildResult.IsSuccess) {
                    oResult = oResult.Add(new Result(9766001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Job")));
                    oResult = oResult.Add(oChildResult);
                } else if (IsDirty("JOB") 
                        && !Job.IsEffective
                        && Job.IsLoaded) {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Job")));
                } else {
                    Job = Job;
                }
            }
            
            return oResult;
        }
        #endregion

        public override object GetDataValue(string name) {
            object oValue = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    oValue = m_JobConditionBaseData.ADDBY;
                    break;
            
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    oValue = m_JobConditionBaseData.ADDDTTM;
                    break;
            
                case "JOB":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    oValue = m_JobConditionBaseData.JOB;
                    break;
            
                case "JOBCONDITIONKEY":
                    oValue = m_JobConditionBaseData.JOBCONDITIONKEY;
                    break;
            
                case "MODBY":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    oValue = m_JobConditionBaseData.MODBY;
                    break;
            
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    oValue = m_JobConditionBaseData.MODDTTM;
                    break;
            
                case "PROPERTYNAME":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    oValue = m_JobConditionBaseData.PROPERTYNAME;
                    break;
            
                case "READABLEVALUE":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    oValue = m_JobConditionBaseData.READABLEVALUE;
                    break;
            
                case "VALUE":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    oValue = m_JobConditionBaseData.VALUE;
                    break;
            
                case "VALUEMONIKER":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    oValue = m_JobConditionBaseData.VALUEMONIKER;
                    break;
            
                default:
                    oValue = base.GetDataValue(name);
                    break;

            }
            return oValue;
        }

        #region Foreign Key Relationships
            public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
                Result oResult = Result.Success;
                if (!oFKRelationships.ContainsKey("CONDITIONS1")) {
                    Welririx.Core.Data.CRelation oRelationItem1 = new Welririx.Core.Data.CRelation();
                    oRelationItem1.Name = "CONDITIONS";
                    oRelationItem1.FromProdFamAndTable = "Core.BatchProcessing.JobCondition";
                    oRelationItem1.FromKey = "JOB";
                    oRelationItem1.ToProdFamAndTable = "Core.BatchProcessing.Job";
                    oRelationItem1.ToKey = "JOBKEY";
                    oRelationItem1.CommonID = "Conditions";
                    oFKRelationships.Add("CONDITIONS1", oRelationItem1);
                }
                return oResult;
            }
        #endregion

        #region Schema Handling
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess) {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }

        // Schema table is retrieved from here, if available, or built first, if not
        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Result oResult = Result.Success;
            if (m_SchemaTable == null) { 
                lock (m_SchemaTableSync) { 
                    if (m_SchemaTable == null) {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "JobCondition";
                        oTable.Owner = "Core_BatchProcessing";
                        oTable.CommonID = "JobCondition";
                        oTable.ProductFamily = "Core.BatchProcessing";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Core.BatchProcessing.JobCondition";
                        oTable.TableType = Welririx.Core.Data.TableType.StandardTable;
                        Welririx.Core.Data.SchemaColumn oColADDBY = new Welririx.Core.Data.SchemaColumn();
                        oColADDBY.Name = "ADDBY";
                        oColADDBY.CommonID = "AddedBy";
                        oColADDBY.DataType = "V";
                        oColADDBY.ParentObject = oTable;
                        oColADDBY.Length = 30;
                        oColADDBY.UseSearchOrder = 0;
                        oColADDBY.ShowSearchOrder = 0;
                        oColADDBY.DefaultValue = string.Empty;
                        oColADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColADDBY);
                        Welririx.Core.Data.SchemaColumn oColADDDTTM = new Welririx.Core.Data.SchemaColumn();
                        oColADDDTTM.Name = "ADDDTTM";
                        oColADDDTTM.CommonID = "AddedDateTime";
                        oColADDDTTM.DataType = "T";
                        oColADDDTTM.ParentObject = oTable;
                        oColADDDTTM.Length = 0;
                        oColADDDTTM.UseSearchOrder = 0;
                        oColADDDTTM.ShowSearchOrder = 0;
                        oColADDDTTM.DefaultValue = "GETDATE()";
                        oColADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColADDDTTM);
                        Welririx.Core.Data.SchemaColumn oColJOB = new Welririx.Core.Data.SchemaColumn();
                        oColJOB.Name = "JOB";
                        oColJOB.CommonID = "Job";
                        oColJOB.DataType = "I";
                        oColJOB.ParentObject = oTable;
                        oColJOB.Length = 0;
                        oColJOB.UseSearchOrder = 0;
                        oColJOB.ShowSearchOrder = 0;
                        oColJOB.DefaultValue = "1";
                        oColJOB.HasCheckConstraint = false;
                        oColJOB.FKey = "Core.BatchProcessing.Job";
                        oColJOB.FKeyAsCommonID = "Core.BatchProcessing.Job";
                        oColJOB.FKeyColName = "JOBKEY";
                        oTable.Columns.Add("JOB", oColJOB);
                        Welririx.Core.Data.SchemaColumn oColJOBCONDITIONKEY = new Welririx.Core.Data.SchemaColumn();
                        oColJOBCONDITIONKEY.Name = "JOBCONDITIONKEY";
                        oColJOBCONDITIONKEY.CommonID = "JobConditionKey";
                        oColJOBCONDITIONKEY.DataType = "I";
                        oColJOBCONDITIONKEY.ParentObject = oTable;
                        oColJOBCONDITIONKEY.Length = 0;
                        oColJOBCONDITIONKEY.UseSearchOrder = 0;
                        oColJOBCONDITIONKEY.ShowSearchOrder = 0;
                        oColJOBCONDITIONKEY.DefaultValue = string.Empty;
                        oColJOBCONDITIONKEY.HasCheckConstraint = false;
                        oColJOBCONDITIONKEY.Key = "PRIMARY";
                        oColJOBCONDITIONKEY.RefTable = "ZEQ_JobCondition";
                        oTable.PrimaryKeyColl.Add("JOBCONDITIONKEY");
                        oTable.Columns.Add("JOBCONDITIONKEY", oColJOBCONDITIONKEY);
                        Welririx.Core.Data.SchemaColumn oColMODBY = new Welririx.Core.Data.SchemaColumn();
                        oColMODBY.Name = "MODBY";
                        oColMODBY.CommonID = "LastModifiedBy";
                        oColMODBY.DataType = "V";
                        oColMODBY.ParentObject = oTable;
                        oColMODBY.Length = 30;
                        oColMODBY.UseSearchOrder = 0;
                        oColMODBY.ShowSearchOrder = 0;
                        oColMODBY.DefaultValue = string.Empty;
                        oColMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColMODBY);
                        Welririx.Core.Data.SchemaColumn oColMODDTTM = new Welririx.Core.Data.SchemaColumn();
                        oColMODDTTM.Name = "MODDTTM";
                        oColMODDTTM.CommonID = "LastModifiedDateTime";
                        oColMODDTTM.DataType = "T";
                        oColMODDTTM.ParentObject = oTable;
                        oColMODDTTM.Length = 0;
                        oColMODDTTM.UseSearchOrder = 0;
                        oColMODDTTM.ShowSearchOrder = 0;
                        oColMODDTTM.DefaultValue = string.Empty;
                        oColMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColMODDTTM);
                        Welririx.Core.Data.SchemaColumn oColPROPERTYNAME = new Welririx.Core.Data.SchemaColumn();
                        oColPROPERTYNAME.Name = "PROPERTYNAME";
                        oColPROPERTYNAME.CommonID = "PropertyName";
                        oColPROPERTYNAME.DataType = "V";
                        oColPROPERTYNAME.ParentObject = oTable;
                        oColPROPERTYNAME.Length = 150;
                        oColPROPERTYNAME.UseSearchOrder = 0;
                        oColPROPERTYNAME.ShowSearchOrder = 0;
                        oColPROPERTYNAME.DefaultValue = " ";
                        oColPROPERTYNAME.HasCheckConstraint = false;
                        oTable.Columns.Add("PROPERTYNAME", oColPROPERTYNAME);
                        Welririx.Core.Data.SchemaColumn oColREADABLEVALUE = new Welririx.Core.Data.SchemaColumn();
                        oColREADABLEVALUE.Name = "READABLEVALUE";
                        oColREADABLEVALUE.CommonID = "ReadableValue";
                        oColREADABLEVALUE.DataType = "V";
                        oColREADABLEVALUE.ParentObject = oTable;
                        oColREADABLEVALUE.Length = 180;
                        oColREADABLEVALUE.UseSearchOrder = 0;
                        oColREADABLEVALUE.ShowSearchOrder = 0;
                        oColREADABLEVALUE.DefaultValue = " ";
                        oColREADABLEVALUE.HasCheckConstraint = false;
                        oTable.Columns.Add("READABLEVALUE", oColREADABLEVALUE);
                        Welririx.Core.Data.SchemaColumn oColVALUE = new Welririx.Core.Data.SchemaColumn();
                        oColVALUE.Name = "VALUE";
                        oColVALUE.CommonID = "Value";
                        oColVALUE.DataType = "V";
                        oColVALUE.ParentObject = oTable;
                        oColVALUE.Length = 2000;
                        oColVALUE.UseSearchOrder = 0;
                        oColVALUE.ShowSearchOrder = 0;
                        oColVALUE.DefaultValue = string.Empty;
                        oColVALUE.HasCheckConstraint = false;
                        oTable.Columns.Add("VALUE", oColVALUE);
                        Welririx.Core.Data.SchemaColumn oColVALUEMONIKER = new Welririx.Core.Data.SchemaColumn();
                        oColVALUEMONIKER.Name = "VALUEMONIKER";
                        oColVALUEMONIKER.CommonID = "ValueMoniker";
                        oColVALUEMONIKER.DataType = "V";
                        oColVALUEMONIKER.ParentObject = oTable;
                        oColVALUEMONIKER.Length = 180;
                        oColVALUEMONIKER.UseSearchOrder = 0;
                        oColVALUEMONIKER.ShowSearchOrder = 0;
                        oColVALUEMONIKER.DefaultValue = " ";
                        oColVALUEMONIKER.HasCheckConstraint = false;
                        oTable.Columns.Add("VALUEMONIKER", oColVALUEMONIKER);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }

        public override Result SetDataValue(string name, object value) {
            Result oResult = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string) {
                        if ((string) value != m_JobConditionBaseData.ADDBY) {
                            m_JobConditionBaseData.SetDirty("ADDBY");
                            m_JobConditionBaseData.ADDBY = (string) value;
                            InternalOnPropertyChanged("ADDBY", m_JobConditionBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            m_JobConditionBaseData.SetNull("ADDBY");
                        } else {
                            m_JobConditionBaseData.SetNotNull("ADDBY");
                        }
                    } else {
                        oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
            
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.DateTime) {
                        if ((DateTime) value != m_JobConditionBaseData.ADDDTTM) {
                            m_JobConditionBaseData.SetDirty("ADDDTTM");
                            m_JobConditionBaseData.ADDDTTM = (DateTime) value;
                            InternalOnPropertyChanged("ADDDTTM", m_JobConditionBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            m_JobConditionBaseData.SetNull("ADDDTTM");
                        } else {
                            m_JobConditionBaseData.SetNotNull("ADDDTTM");
                        }
                    } else {
                        oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
            
                case "JOB":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.Int32) {
                        if ((Int32) value != m_JobConditionBaseData.JOB) {
                            m_JobConditionBaseData.SetDirty("JOB");
                            m_JobConditionBaseData.JOB = (Int32) value;
                            InternalOnPropertyChanged("JOB", m_JobConditionBaseData.JOB);
                        }
                        if (Component.IsEmptyValue(value)) {
                            m_JobConditionBaseData.SetNull("JOB");
                        } else {
                            m_JobConditionBaseData.SetNotNull("JOB");
                        }
                    } else {
                        oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
            
                case "JOBCONDITIONKEY":
                    if (value is System.Int32) {
                        if ((Int32) value != m_JobConditionBaseData.JOBCONDITIONKEY) {
                            m_JobConditionBaseData.SetDirty("JOBCONDITIONKEY");
                            IsValid = false; 
                            IsLoaded = false;
                            m_JobConditionBaseData.JOBCONDITIONKEY = (Int32) value;
                            NotifyParent();
                            InternalOnPropertyChanged("JOBCONDITIONKEY", m_JobConditionBaseData.JOBCONDITIONKEY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            m_JobConditionBaseData.SetNull("JOBCONDITIONKEY");
                        } else {
                            m_JobConditionBaseData.SetNotNull("JOBCONDITIONKEY");
                        }
                    } else {
                        oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
            
                case "MODBY":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string) {
                        if ((string) value != m_JobConditionBaseData.MODBY) {
                            m_JobConditionBaseData.SetDirty("MODBY");
                            m_JobConditionBaseData.MODBY = (string) value;
                            InternalOnPropertyChanged("MODBY", m_JobConditionBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            m_JobConditionBaseData.SetNull("MODBY");
                        } else {
                            m_JobConditionBaseData.SetNotNull("MODBY");
                        }
                    } else {
                        oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
            
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.DateTime) {
                        if ((DateTime) value != m_JobConditionBaseData.MODDTTM) {
                            m_JobConditionBaseData.SetDirty("MODDTTM");
                            m_JobConditionBaseData.MODDTTM = (DateTime) value;
                            InternalOnPropertyChanged("MODDTTM", m_JobConditionBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            m_JobConditionBaseData.SetNull("MODDTTM");
                        } else {
                            m_JobConditionBaseData.SetNotNull("MODDTTM");
                        }
                    } else {
                        oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
            
                case "PROPERTYNAME":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string) {
                        if ((string) value != m_JobConditionBaseData.PROPERTYNAME) {
                            m_JobConditionBaseData.SetDirty("PROPERTYNAME");
                            m_JobConditionBaseData.PROPERTYNAME = (string) value;
                            InternalOnPropertyChanged("PROPERTYNAME", m_JobConditionBaseData.PROPERTYNAME);
                        }
                        if (Component.IsEmptyValue(value)) {
                            m_JobConditionBaseData.SetNull("PROPERTYNAME");
                        } else {
                            m_JobConditionBaseData.SetNotNull("PROPERTYNAME");
                        }
                    } else {
                        oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
            
                case "READABLEVALUE":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string) {
                        if ((string) value != m_JobConditionBaseData.READABLEVALUE) {
                            m_JobConditionBaseData.SetDirty("READABLEVALUE");
                            m_JobConditionBaseData.READABLEVALUE = (string) value;
                            InternalOnPropertyChanged("READABLEVALUE", m_JobConditionBaseData.READABLEVALUE);
                        }
                        if (Component.IsEmptyValue(value)) {
                            m_JobConditionBaseData.SetNull("READABLEVALUE");
                        } else {
                            m_JobConditionBaseData.SetNotNull("READABLEVALUE");
                        }
                    } else {
                        oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
            
                case "VALUE":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string) {
                        if ((string) value != m_JobConditionBaseData.VALUE) {
                            m_JobConditionBaseData.SetDirty("VALUE");
                            m_JobConditionBaseData.VALUE = (string) value;
                            InternalOnPropertyChanged("VALUE", m_JobConditionBaseData.VALUE);
                        }
                        if (Component.IsEmptyValue(value)) {
                            m_JobConditionBaseData.SetNull("VALUE");
                        } else {
                            m_JobConditionBaseData.SetNotNull("VALUE");
                        }
                    } else {
                        oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
            
                case "VALUEMONIKER":
                    if (this.CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string) {
                        if ((string) value != m_JobConditionBaseData.VALUEMONIKER) {
                            m_JobConditionBaseData.SetDirty("VALUEMONIKER");
                            m_JobConditionBaseData.VALUEMONIKER = (string) value;
                            InternalOnPropertyChanged("VALUEMONIKER", m_JobConditionBaseData.VALUEMONIKER);
                        }
                        if (Component.IsEmptyValue(value)) {
                            m_JobConditionBaseData.SetNull("VALUEMONIKER");
                        } else {
                            m_JobConditionBaseData.SetNotNull("VALUEMONIKER");
                        }
                    } else {
                        oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
            
                default:
                    oResult = base.SetDataValue(name, value);
                    break;

            }
            return oResult;
        }
        #endregion
        #region Serialization
        [Serializable]
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class JobConditionBaseData : Welririx.Core.Business.ComponentData<JobConditionBaseData> {
            public JobConditionBaseData() : base(10) {}

            public override int GetColumnIndex(string name) {
                int index = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        index = 0;
                        break;

                    case "ADDDTTM":
                        index = 1;
                        break;

                    case "JOB":
                        index = 2;
                        break;

                    case "JOBCONDITIONKEY":
                        index = 3;
                        break;

                    case "MODBY":
                        index = 4;
                        break;

                    case "MODDTTM":
                        index = 5;
                        break;

                    case "PROPERTYNAME":
                        index = 6;
                        break;

                    case "READABLEVALUE":
                        index = 7;
                        break;

                    case "VALUE":
                        index = 8;
                        break;

                    case "VALUEMONIKER":
                        index = 9;
                        break;

                    }
                return index;
            }

            protected override void Copy(JobConditionBaseData from, JobConditionBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.JOB = from.JOB;
                to.JOBCONDITIONKEY = from.JOBCONDITIONKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PROPERTYNAME = from.PROPERTYNAME;
                to.READABLEVALUE = from.READABLEVALUE;
                to.VALUE = from.VALUE;
                to.VALUEMONIKER = from.VALUEMONIKER;
            }
            public string ADDBY;
            public DateTime ADDDTTM;
            public int JOB;
            public int JOBCONDITIONKEY;
            public string MODBY;
            public DateTime MODDTTM;
            public string PROPERTYNAME;
            public string READABLEVALUE;
            public string VALUE;
            public string VALUEMONIKER;
        }

        private JobConditionBaseData m_JobConditionBaseData = new JobConditionBaseData();
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public override void SetDefaultValues() {
            m_JobConditionBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            m_JobConditionBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            m_JobConditionBaseData.JOB = Welririx.Core.Business.NullDefault.IntDefault;
            m_JobConditionBaseData.JOBCONDITIONKEY = Welririx.Core.Business.NullDefault.IntDefault;
            m_JobConditionBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            m_JobConditionBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            m_JobConditionBaseData.PROPERTYNAME = " ";
            m_JobConditionBaseData.READABLEVALUE = " ";
            m_JobConditionBaseData.VALUE = string.Empty;
            m_JobConditionBaseData.VALUEMONIKER = " ";
            base.SetDefaultValues();
        }

        #endregion
    }
}
