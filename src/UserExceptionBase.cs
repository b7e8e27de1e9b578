namespace Welririx.Core.BatchProcessing
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    
    
    [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class UserExceptionBase : Welririx.Core.Business.Component, Welririx.Core.BatchProcessing.IUserExceptionBase {
        [NonSerialized()]
        protected static SchemaTable m_SchemaTable;


        private UserExceptionBaseData _userExceptionBaseData = new UserExceptionBaseData();
        public UserExceptionBase() : 
                base() {
            m_sTableName = "USEREXCEPTION";
            KeyColumns.Add(new DBRef(m_sTableName, "USEREXCEPTIONKEY"));
            ParentLinkages.Add(new DBParentLinkage("BATCHPROCESSEXCEPTIONKEY", "BATCHPROCESSEXCEPTIONKEY", "BATCHPROCESSEXCEPTION"));
            ParentLinkages.Add(new DBParentLinkage("LINEITEMSETUPKEY", "LINEITEMSETUPKEY", "LINEITEMSETUP"));
            SetDefaultValues();
        }
        public UserExceptionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            m_sTableName = "USEREXCEPTION";
            KeyColumns.Add(new DBRef(m_sTableName, "USEREXCEPTIONKEY"));
            ParentLinkages.Add(new DBParentLinkage("BATCHPROCESSEXCEPTIONKEY", "BATCHPROCESSEXCEPTIONKEY", "BATCHPROCESSEXCEPTION"));
            ParentLinkages.Add(new DBParentLinkage("LINEITEMSETUPKEY", "LINEITEMSETUPKEY", "LINEITEMSETUP"));
            SetDefaultValues();
        }
        
        public virtual System.Int32 Account {
            get {
                if (CanAutoLoad("ACCOUNTKEY")) {
                    LoadByKey();
                }
                return _userExceptionBaseData.ACCOUNTKEY;
            }
            set {
                if (CanAutoLoad("ACCOUNTKEY")) {
                    LoadByKey();
                }
                bool internalDidChange = false;
                if ((_userExceptionBaseData.ACCOUNTKEY != value)) {
                    _userExceptionBaseData.SetDirty("ACCOUNTKEY");
                    internalDidChange = true;
                }
                if (IsEmptyValue(value)) {
                    _userExceptionBaseData.SetNull("ACCOUNTKEY");
                    _userExceptionBaseData.ACCOUNTKEY = NullDefault.IntDefault;
                }
                else {
                    _userExceptionBaseData.SetNotNull("ACCOUNTKEY");
                    _userExceptionBaseData.ACCOUNTKEY = value;
                }
                if (internalDidChange) {
                    InternalOnPropertyChanged("ACCOUNTKEY", _userExceptionBaseData.ACCOUNTKEY);
                }
            }
        }
        
        public virtual Welririx.Core.BatchProcessing.IBatchProcessException BatchProcessException {
            get {
                if (CanAutoLoad("BATCHPROCESSEXCEPTIONKEY")) {
                    LoadByKey();
                }
                Result resRet = null;
                Welririx.Core.Business.IComponent cRet = null;
                // Create a child if, it's not already, or we haven't specified a FK on the Parent.
                if (_userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY == NullDefault.IntDefault) {
                    _userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY = 1;
                    _userExceptionBaseData.SetNotNull("BATCHPROCESSEXCEPTIONKEY");
                }
                resRet = GetChild("Welririx.Core.BatchProcessing.BatchProcessException", "BatchProcessException", ref cRet, true);
                if ((resRet[0].Code == 30)) {
                    // Reset the recref in case we've have to use the reset backup.
                    ((Welririx.Core.BatchProcessing.IBatchProcessException)(cRet)).BatchProcessExceptionKey = _userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY;
                }
                else {
                    // Copy any new foriegn key values over to parent.
                    if ((cRet != null)) {
                        _userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY = ((Welririx.Core.BatchProcessing.IBatchProcessException)(cRet)).BatchProcessExceptionKey;
                        InternalOnPropertyChanged("BATCHPROCESSEXCEPTIONKEY", _userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY);
                    }
                }
                return (Welririx.Core.BatchProcessing.IBatchProcessException)(cRet);
            }
            set {
                if (CanAutoLoad("BATCHPROCESSEXCEPTIONKEY")) {
                    LoadByKey();
                }
                bool internalDidChange = false;
                if (((value == null) 
                            && (_userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY != NullDefault.IntDefault)) 
                            || (value != null) 
                            && (_userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY != value.BatchProcessExceptionKey)) {
                    _userExceptionBaseData.SetDirty("BATCHPROCESSEXCEPTIONKEY");
                    internalDidChange = true;
                }
                if ((value == null) 
                            || (value.BatchProcessExceptionKey == 0)) {
                    RemoveChild("Welririx.Core.BatchProcessing.BatchProcessException", "BatchProcessException");
                    _userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY = 1;
                }
                else {
                    SetChild("Welririx.Core.BatchProcessing.BatchProcessException", "BatchProcessException", value);
                    _userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY = value.BatchProcessExceptionKey;
                }
                _userExceptionBaseData.SetNotNull("BATCHPROCESSEXCEPTIONKEY");
                if (internalDidChange) {
                    InternalOnPropertyChanged("BATCHPROCESSEXCEPTIONKEY", _userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY);
                }
            }
        }
        
        public virtual Welririx.Billing.ILineItemSetup LineItemSetup {
            get {
                if (CanAutoLoad("LINEITEMSETUPKEY")) {
                    LoadByKey();
                }
                Result resRet = null;
                Welririx.Core.Business.IComponent cRet = null;
                // Create a child if, it's not already, or we haven't specified a FK on the Parent.
                if (_userExceptionBaseData.LINEITEMSETUPKEY == NullDefault.IntDefault) {
                    _userExceptionBaseData.LINEITEMSETUPKEY = 1;
                    _userExceptionBaseData.SetNotNull("LINEITEMSETUPKEY");
                }
                resRet = GetChild("Welririx.Billing.LineItemSetup", "LineItemSetup", ref cRet, true);
                if ((resRet[0].Code == 30)) {
                    // Reset the recref in case we've have to use the reset backup.
                    ((Welririx.Billing.ILineItemSetup)(cRet)).LineItemSetupKey = _userExceptionBaseData.LINEITEMSETUPKEY;
                }
                else {
                    // Copy any new foriegn key values over to parent.
                    if ((cRet != null)) {
                        _userExceptionBaseData.LINEITEMSETUPKEY = ((Welririx.Billing.ILineItemSetup)(cRet)).LineItemSetupKey;
                        InternalOnPropertyChanged("LINEITEMSETUPKEY", _userExceptionBaseData.LINEITEMSETUPKEY);
                    }
                }
                return (Welririx.Billing.ILineItemSetup)(cRet);
            }
            set {
                if (CanAutoLoad("LINEITEMSETUPKEY")) {
                    LoadByKey();
                }
                bool internalDidChange = false;
                if (((value == null) 
                            && (_userExceptionBaseData.LINEITEMSETUPKEY != NullDefault.IntDefault)) 
                            || (value != null) 
                            && (_userExceptionBaseData.LINEITEMSETUPKEY != value.LineItemSetupKey)) {
                    _userExceptionBaseData.SetDirty("LINEITEMSETUPKEY");
                    internalDidChange = true;
                }
                if ((value == null) 
                            || (value.LineItemSetupKey == 0)) {
                    RemoveChild("Welririx.Billing.LineItemSetup", "LineItemSetup");
                    _userExceptionBaseData.LINEITEMSETUPKEY = 1;
                }
                else {
                    SetChild("Welririx.Billing.LineItemSetup", "LineItemSetup", value);
                    _userExceptionBaseData.LINEITEMSETUPKEY = value.LineItemSetupKey;
                }
                _userExceptionBaseData.SetNotNull("LINEITEMSETUPKEY");
                if (internalDidChange) {
                    InternalOnPropertyChanged("LINEITEMSETUPKEY", _userExceptionBaseData.LINEITEMSETUPKEY);
                }
            }
        }
        
        public virtual System.Int32 Run {
            get {
                if (CanAutoLoad("RUNKEY")) {
                    LoadByKey();
                }
                return _userExceptionBaseData.RUNKEY;
            }
            set {
                if (CanAutoLoad("RUNKEY")) {
                    LoadByKey();
                }
                bool internalDidChange = false;
                if ((_userExceptionBaseData.RUNKEY != value)) {
                    _userExceptionBaseData.SetDirty("RUNKEY");
                    internalDidChange = true;
                }
                if (IsEmptyValue(value)) {
                    _userExceptionBaseData.SetNull("RUNKEY");
                    _userExceptionBaseData.RUNKEY = NullDefault.IntDefault;
                }
                else {
                    _userExceptionBaseData.SetNotNull("RUNKEY");
                    _userExceptionBaseData.RUNKEY = value;
                }
                if (internalDidChange) {
                    InternalOnPropertyChanged("RUNKEY", _userExceptionBaseData.RUNKEY);
                }
            }
        }
        
        public virtual System.Int32 UserExceptionKey {
            get {
                return _userExceptionBaseData.USEREXCEPTIONKEY;
            }
            set {
                bool internalDidChange = false;
                bool keyDidChange = false;
                if ((_userExceptionBaseData.USEREXCEPTIONKEY != value)) {
                    _userExceptionBaseData.SetDirty("USEREXCEPTIONKEY");
                    keyDidChange = true;
                    IsValid = false;
                    IsLoaded = false;
                    internalDidChange = true;
                }
                if (IsEmptyValue(value)) {
                    _userExceptionBaseData.SetNull("USEREXCEPTIONKEY");
                    _userExceptionBaseData.USEREXCEPTIONKEY = NullDefault.IntDefault;
                }
                else {
                    _userExceptionBaseData.SetNotNull("USEREXCEPTIONKEY");
                    _userExceptionBaseData.USEREXCEPTIONKEY = value;
                }
                if (internalDidChange) {
                    NotifyParent();
                }
                if (keyDidChange) {
                    InternalOnPropertyChanged("USEREXCEPTIONKEY", _userExceptionBaseData.USEREXCEPTIONKEY);
                }
            }
        }
        
        public override string SystemLicense {
            get {
                return "";
            }
        }
        
        /// <value>
        /// The object used to access the data stored in the object.
        /// </value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return _userExceptionBaseData;
            }
        }
        
        /// <summary>
        /// Check for null values in Required fields.
        /// </summary>
        protected override Result CheckAllRequired() {
            // Always start off with success...
            Result sOut = Welririx.Core.Result.Success;
            
            // Get base class' result
            sOut = base.CheckAllRequired();
            if (IsNull("ACCOUNTKEY")) {
                sOut = sOut.Add(new Result(7056000L, ((ResultSeverity)(ResultSeverity.Error + 0x40)), LoadLocalString("Component_ErrorRequired", new string[] {
                                    "Account",
                                    "UserException"})));
            }
            Result nestedCheckBatchProcessException = Result.Success;
            if ((this.BatchProcessException != null)) {
                nestedCheckBatchProcessException = this.BatchProcessException.CheckRequiredIDs();
            }
            if ((this.BatchProcessException == null) || this.BatchProcessException.IsNullRec 
                        || IsNull("BATCHPROCESSEXCEPTIONKEY") 
                        || !nestedCheckBatchProcessException.IsSuccess) {
                sOut = sOut.Add(nestedCheckBatchProcessException);
                sOut = sOut.Add(new Result(7056001L, ((ResultSeverity)(ResultSeverity.Error + 0x40)), LoadLocalString("Component_ErrorRequired", new string[] {
                                    "BatchProcessException",
                                    "UserException"})));
            }

            if (IsNull("RUNKEY")) {
                sOut = sOut.Add(new Result(7056003L, ((ResultSeverity)(ResultSeverity.Error + 0x40)), LoadLocalString("Component_ErrorRequired", new string[] {
                                    "Run",
                                    "UserException"})));
            }

            return sOut;
        }
        
        /// <summary>
        /// Check children records to make sure they are valid in the
        /// Database.
        /// </summary>
        protected override Result CheckChildrenInDatabase() {
            Result sOut = Welririx.Core.Result.Success;
            Result res = Welririx.Core.Result.Success;
            // Get result from Parent
            sOut = base.CheckChildrenInDatabase();
            if ((this.BatchProcessException != null)) {
                /* Check "thisable" in database to ensure it is not null. */
                res = this.BatchProcessException.CheckInDatabase();
                if (!res.IsSuccess) {
                    sOut = sOut.Add(new Result(7056002L, ((ResultSeverity)(ResultSeverity.Error + 0x40)), LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "BatchProcessException"})));
                    sOut = sOut.Add(res);
                }
                else {
                    if ((IsDirty("BATCHPROCESSEXCEPTIONKEY") 
                                && (!this.BatchProcessException.IsEffective 
                                && this.BatchProcessException.IsLoaded))) {
                        sOut = sOut.Add(new Result(2029L, ((ResultSeverity)(ResultSeverity.Error + 0x40)), LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "BatchProcessException"})));
                    }
                    else {
                        /* The child was created by auto create, so make it actually exist in the database. */
                        this.BatchProcessException = this.BatchProcessException;
                    }
                }
            }
            if ((LineItemSetup != null)) {
                /* Check "thisable" in database to ensure it is not null. */
                res = LineItemSetup.CheckInDatabase();
                if (!res.IsSuccess) {
                    sOut = sOut.Add(new Result(7056997L, ((ResultSeverity)(ResultSeverity.Error + 0x40)), LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "LineItemSetup"})));
                    sOut = sOut.Add(res);
                }
                else {
                    if ((IsDirty("LINEITEMSETUPKEY") 
                                && (!LineItemSetup.IsEffective 
                                && LineItemSetup.IsLoaded))) {
                        sOut = sOut.Add(new Result(2029L, ((ResultSeverity)(ResultSeverity.Error + 0x40)), LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "LineItemSetup"})));
                    }
                    else {
                        /* The child was created by auto create, so make it actually exist in the database. */
                        LineItemSetup = LineItemSetup;
                    }
                }
            }
            return sOut;
        }
        
        public override object GetDataValue(string name) {
            object value = null;
            switch (name.ToUpper()) {
                case "ACCOUNTKEY":
                    // Load by KEY on entry automatically.
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _userExceptionBaseData.ACCOUNTKEY;
                    break;
                case "ADDBY":
                    // Load by KEY on entry automatically.
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _userExceptionBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    // Load by KEY on entry automatically.
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _userExceptionBaseData.ADDDTTM;
                    break;
                case "BATCHPROCESSEXCEPTIONKEY":
                    // Load by KEY on entry automatically.
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY;
                    break;
                case "LINEITEMSETUPKEY":
                    // Load by KEY on entry automatically.
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _userExceptionBaseData.LINEITEMSETUPKEY;
                    break;
                case "MODBY":
                    // Load by KEY on entry automatically.
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _userExceptionBaseData.MODBY;
                    break;
                case "MODDTTM":
                    // Load by KEY on entry automatically.
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _userExceptionBaseData.MODDTTM;
                    break;
                case "RUNKEY":
                    // Load by KEY on entry automatically.
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _userExceptionBaseData.RUNKEY;
                    break;
                case "USEREXCEPTIONKEY":
                    value = _userExceptionBaseData.USEREXCEPTIONKEY;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result sOut = Welririx.Core.Result.Success;
            if (!oFKRelationships.ContainsKey("FK_BATCHPROCESSES1")) {
                Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_BATCHPROCESSES";
                rel.FromProdFamAndTable = "Core.BatchProcessing.USEREXCEPTION";
                rel.FromKey = "BATCHPROCESSEXCEPTIONKEY";
                rel.ToProdFamAndTable = "Core.BatchProcessing.BATCHPROCESSEXCEPTION";
                rel.ToKey = "BATCHPROCESSEXCEPTIONKEY";
                rel.CommonID = "BatchProcesses";
                oFKRelationships.Add("FK_BATCHPROCESSES1", rel);
            }
            if (!oFKRelationships.ContainsKey("FK_LISETUPKEY1")) {
                Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_LISETUPKEY";
                rel.FromProdFamAndTable = "Core.BatchProcessing.USEREXCEPTION";
                rel.FromKey = "LINEITEMSETUPKEY";
                rel.ToProdFamAndTable = "Billing.LINEITEMSETUP";
                rel.ToKey = "LINEITEMSETUPKEY";
                rel.CommonID = "FK_LISETUPKEY";
                oFKRelationships.Add("FK_LISETUPKEY1", rel);
            }
            return sOut;
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result sOut = Welririx.Core.Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        // Create a new table schema
                        oTable = new SchemaTable();
                        oTable.Name = "USEREXCEPTION";
                        oTable.Owner = "Core_BatchProcessing";
                        oTable.CommonID = "UserException";
                        oTable.ProductFamily = "Core.BatchProcessing";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Core.BatchProcessing.UserException";
                        oTable.TableType = ((TableType)(TableTypeConstants.MacroTable + TableTypeConstants.UserTable));
                        SchemaColumn columnACCOUNTKEY = new SchemaColumn();
                        columnACCOUNTKEY.Name = "ACCOUNTKEY";
                        columnACCOUNTKEY.CommonID = "Account";
                        columnACCOUNTKEY.DataType = "I";
                        columnACCOUNTKEY.ParentObject = oTable;
                        columnACCOUNTKEY.Length = ((short)(0));
                        columnACCOUNTKEY.UseSearchOrder = ((short)(0));
                        columnACCOUNTKEY.ShowSearchOrder = ((short)(0));
                        columnACCOUNTKEY.DefaultValue = "1";
                        columnACCOUNTKEY.HasCheckConstraint = false;
                        oTable.Columns.Add("ACCOUNTKEY", columnACCOUNTKEY);
                        SchemaColumn columnADDBY = new SchemaColumn();
                        columnADDBY.Name = "ADDBY";
                        columnADDBY.CommonID = "AddedBy";
                        columnADDBY.DataType = "V";
                        columnADDBY.ParentObject = oTable;
                        columnADDBY.Length = ((short)(30));
                        columnADDBY.UseSearchOrder = ((short)(0));
                        columnADDBY.ShowSearchOrder = ((short)(0));
                        columnADDBY.DefaultValue = "";
                        columnADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", columnADDBY);
                        SchemaColumn columnADDDTTM = new SchemaColumn();
                        columnADDDTTM.Name = "ADDDTTM";
                        columnADDDTTM.CommonID = "AddedDateTime";
                        columnADDDTTM.DataType = "T";
                        columnADDDTTM.ParentObject = oTable;
                        columnADDDTTM.Length = ((short)(0));
                        columnADDDTTM.UseSearchOrder = ((short)(0));
                        columnADDDTTM.ShowSearchOrder = ((short)(0));
                        columnADDDTTM.DefaultValue = "GETDATE()";
                        columnADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", columnADDDTTM);
                        SchemaColumn columnBATCHPROCESSEXCEPTIONKEY = new SchemaColumn();
                        columnBATCHPROCESSEXCEPTIONKEY.Name = "BATCHPROCESSEXCEPTIONKEY";
                        columnBATCHPROCESSEXCEPTIONKEY.CommonID = "BatchProcessException";
                        columnBATCHPROCESSEXCEPTIONKEY.DataType = "I";
                        columnBATCHPROCESSEXCEPTIONKEY.ParentObject = oTable;
                        columnBATCHPROCESSEXCEPTIONKEY.Length = ((short)(0));
                        columnBATCHPROCESSEXCEPTIONKEY.UseSearchOrder = ((short)(0));
                        columnBATCHPROCESSEXCEPTIONKEY.ShowSearchOrder = ((short)(0));
                        columnBATCHPROCESSEXCEPTIONKEY.DefaultValue = "1";
                        columnBATCHPROCESSEXCEPTIONKEY.HasCheckConstraint = false;
                        columnBATCHPROCESSEXCEPTIONKEY.FKey = "Core.BatchProcessing.BATCHPROCESSEXCEPTION";
                        columnBATCHPROCESSEXCEPTIONKEY.FKeyAsCommonID = "Core.BatchProcessing.BatchProcessException";
                        columnBATCHPROCESSEXCEPTIONKEY.FKeyColName = "BATCHPROCESSEXCEPTIONKEY";
                        oTable.Columns.Add("BATCHPROCESSEXCEPTIONKEY", columnBATCHPROCESSEXCEPTIONKEY);
                        SchemaColumn columnMODBY = new SchemaColumn();
                        columnMODBY.Name = "MODBY";
                        columnMODBY.CommonID = "LastModifiedBy";
                        columnMODBY.DataType = "V";
                        columnMODBY.ParentObject = oTable;
                        columnMODBY.Length = ((short)(30));
                        columnMODBY.UseSearchOrder = ((short)(0));
                        columnMODBY.ShowSearchOrder = ((short)(0));
                        columnMODBY.DefaultValue = "";
                        columnMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", columnMODBY);
                        SchemaColumn columnMODDTTM = new SchemaColumn();
                        columnMODDTTM.Name = "MODDTTM";
                        columnMODDTTM.CommonID = "LastModifiedDateTime";
                        columnMODDTTM.DataType = "T";
                        columnMODDTTM.ParentObject = oTable;
                        columnMODDTTM.Length = ((short)(0));
                        columnMODDTTM.UseSearchOrder = ((short)(0));
                        columnMODDTTM.ShowSearchOrder = ((short)(0));
                        columnMODDTTM.DefaultValue = "";
                        columnMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", columnMODDTTM);
                        SchemaColumn columnLINEITEMSETUPKEY = new SchemaColumn();
                        columnLINEITEMSETUPKEY.Name = "LINEITEMSETUPKEY";
                        columnLINEITEMSETUPKEY.CommonID = "LineItemSetup";
                        columnLINEITEMSETUPKEY.DataType = "I";
                        columnLINEITEMSETUPKEY.ParentObject = oTable;
                        columnLINEITEMSETUPKEY.Length = ((short)(0));
                        columnLINEITEMSETUPKEY.UseSearchOrder = ((short)(0));
                        columnLINEITEMSETUPKEY.ShowSearchOrder = ((short)(0));
                        columnLINEITEMSETUPKEY.DefaultValue = "1";
                        columnLINEITEMSETUPKEY.HasCheckConstraint = false;
                        columnLINEITEMSETUPKEY.FKey = "Billing.LINEITEMSETUP";
                        columnLINEITEMSETUPKEY.FKeyAsCommonID = "Billing.LineItemSetup";
                        columnLINEITEMSETUPKEY.FKeyColName = "LINEITEMSETUPKEY";
                        oTable.Columns.Add("LINEITEMSETUPKEY", columnLINEITEMSETUPKEY);
                        SchemaColumn columnRUNKEY = new SchemaColumn();
                        columnRUNKEY.Name = "RUNKEY";
                        columnRUNKEY.CommonID = "Run";
                        columnRUNKEY.DataType = "I";
                        columnRUNKEY.ParentObject = oTable;
                        columnRUNKEY.Length = ((short)(0));
                        columnRUNKEY.UseSearchOrder = ((short)(0));
                        columnRUNKEY.ShowSearchOrder = ((short)(0));
                        columnRUNKEY.DefaultValue = "1";
                        columnRUNKEY.HasCheckConstraint = false;
                        oTable.Columns.Add("RUNKEY", columnRUNKEY);
                        SchemaColumn columnUSEREXCEPTIONKEY = new SchemaColumn();
                        columnUSEREXCEPTIONKEY.Name = "USEREXCEPTIONKEY";
                        columnUSEREXCEPTIONKEY.CommonID = "UserExceptionKey";
                        columnUSEREXCEPTIONKEY.DataType = "I";
                        columnUSEREXCEPTIONKEY.ParentObject = oTable;
                        columnUSEREXCEPTIONKEY.Length = ((short)(0));
                        columnUSEREXCEPTIONKEY.UseSearchOrder = ((short)(0));
                        columnUSEREXCEPTIONKEY.ShowSearchOrder = ((short)(0));
                        columnUSEREXCEPTIONKEY.DefaultValue = "";
                        columnUSEREXCEPTIONKEY.HasCheckConstraint = false;
                        columnUSEREXCEPTIONKEY.Key = "PRIMARY";
                        columnUSEREXCEPTIONKEY.RefTable = "ZEQ_USEREXCEPTION";
                        oTable.PrimaryKeyColl.Add("USEREXCEPTIONKEY");
                        oTable.Columns.Add("USEREXCEPTIONKEY", columnUSEREXCEPTIONKEY);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return sOut;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result sOut = Welririx.Core.Result.Success;

            oTable = null;
            sOut = GetSchemaTable(out oTable);
            if (sOut.IsSuccess) {
                // Append Super class' columns to ours. This presumes that m_SchemaTable is this
                // class' static SchemaTable, and oTable is the base class' static schema table.
                sOut = AppendParentClassColumnsToSchema(ref oTable);
            }
            return sOut;
        }
        
        public override Result SetDataValue(string name, object value) {
            Result sOut = Result.Success;
            switch (name.ToUpper()) {
                case "ACCOUNTKEY":
                    // Load by KEY on entry automatically.
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is System.Int32)) {
                        if (((System.Int32)(value) != _userExceptionBaseData.ACCOUNTKEY)) {
                            _userExceptionBaseData.SetDirty("ACCOUNTKEY");
                            _userExceptionBaseData.ACCOUNTKEY = ((System.Int32)(value));
                            InternalOnPropertyChanged("ACCOUNTKEY", _userExceptionBaseData.ACCOUNTKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _userExceptionBaseData.SetNull("ACCOUNTKEY");
                        }
                        else {
                            _userExceptionBaseData.SetNotNull("ACCOUNTKEY");
                        }
                    }
                    else {
                        sOut = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ((ResultSeverity)(ResultSeverity.Error + 0x10)), LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "ADDBY":
                    // Load by KEY on entry automatically.
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is System.String)) {
                        if (((System.String)(value) != _userExceptionBaseData.ADDBY)) {
                            _userExceptionBaseData.SetDirty("ADDBY");
                            _userExceptionBaseData.ADDBY = ((System.String)(value));
                            InternalOnPropertyChanged("ADDBY", _userExceptionBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value)) {
                            _userExceptionBaseData.SetNull("ADDBY");
                        }
                        else {
                            _userExceptionBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        sOut = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ((ResultSeverity)(ResultSeverity.Error + 0x10)), LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    // Load by KEY on entry automatically.
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != _userExceptionBaseData.ADDDTTM)) {
                            _userExceptionBaseData.SetDirty("ADDDTTM");
                            _userExceptionBaseData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _userExceptionBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _userExceptionBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            _userExceptionBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        sOut = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ((ResultSeverity)(ResultSeverity.Error + 0x10)), LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "BATCHPROCESSEXCEPTIONKEY":
                    // Load by KEY on entry automatically.
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is System.Int32)) {
                        if (((System.Int32)(value) != _userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY)) {
                            _userExceptionBaseData.SetDirty("BATCHPROCESSEXCEPTIONKEY");
                            _userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY = ((System.Int32)(value));
                            InternalOnPropertyChanged("BATCHPROCESSEXCEPTIONKEY", _userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _userExceptionBaseData.SetNull("BATCHPROCESSEXCEPTIONKEY");
                        }
                        else {
                            _userExceptionBaseData.SetNotNull("BATCHPROCESSEXCEPTIONKEY");
                        }
                    }
                    else {
                        sOut = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ((ResultSeverity)(ResultSeverity.Error + 0x10)), LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "LINEITEMSETUPKEY":
                    // Load by KEY on entry automatically.
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is System.Int32)) {
                        if (((System.Int32)(value) != _userExceptionBaseData.LINEITEMSETUPKEY)) {
                            _userExceptionBaseData.SetDirty("LINEITEMSETUPKEY");
                            _userExceptionBaseData.LINEITEMSETUPKEY = ((System.Int32)(value));
                            InternalOnPropertyChanged("LINEITEMSETUPKEY", _userExceptionBaseData.LINEITEMSETUPKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _userExceptionBaseData.SetNull("LINEITEMSETUPKEY");
                        }
                        else {
                            _userExceptionBaseData.SetNotNull("LINEITEMSETUPKEY");
                        }
                    }
                    else {
                        sOut = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ((ResultSeverity)(ResultSeverity.Error + 0x10)), LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    // Load by KEY on entry automatically.
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is System.String)) {
                        if (((System.String)(value) != _userExceptionBaseData.MODBY)) {
                            _userExceptionBaseData.SetDirty("MODBY");
                            _userExceptionBaseData.MODBY = ((System.String)(value));
                            InternalOnPropertyChanged("MODBY", _userExceptionBaseData.MODBY);
                        }
                        if (IsEmptyValue(value)) {
                            _userExceptionBaseData.SetNull("MODBY");
                        }
                        else {
                            _userExceptionBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        sOut = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ((ResultSeverity)(ResultSeverity.Error + 0x10)), LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    // Load by KEY on entry automatically.
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != _userExceptionBaseData.MODDTTM)) {
                            _userExceptionBaseData.SetDirty("MODDTTM");
                            _userExceptionBaseData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _userExceptionBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _userExceptionBaseData.SetNull("MODDTTM");
                        }
                        else {
                            _userExceptionBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        sOut = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ((ResultSeverity)(ResultSeverity.Error + 0x10)), LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "RUNKEY":
                    // Load by KEY on entry automatically.
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is System.Int32)) {
                        if (((System.Int32)(value) != _userExceptionBaseData.RUNKEY)) {
                            _userExceptionBaseData.SetDirty("RUNKEY");
                            _userExceptionBaseData.RUNKEY = ((System.Int32)(value));
                            InternalOnPropertyChanged("RUNKEY", _userExceptionBaseData.RUNKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _userExceptionBaseData.SetNull("RUNKEY");
                        }
                        else {
                            _userExceptionBaseData.SetNotNull("RUNKEY");
                        }
                    }
                    else {
                        sOut = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ((ResultSeverity)(ResultSeverity.Error + 0x10)), LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "USEREXCEPTIONKEY":
                    if ((value is System.Int32)) {
                        if (((System.Int32)(value) != _userExceptionBaseData.USEREXCEPTIONKEY)) {
                            _userExceptionBaseData.SetDirty("USEREXCEPTIONKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _userExceptionBaseData.USEREXCEPTIONKEY = ((System.Int32)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("USEREXCEPTIONKEY", _userExceptionBaseData.USEREXCEPTIONKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _userExceptionBaseData.SetNull("USEREXCEPTIONKEY");
                        }
                        else {
                            _userExceptionBaseData.SetNotNull("USEREXCEPTIONKEY");
                        }
                    }
                    else {
                        sOut = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ((ResultSeverity)(ResultSeverity.Error + 0x10)), LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                default:
                    sOut = base.SetDataValue(name, value);
                    break;
            }
            return sOut;
        }
        
        public override void SetDefaultValues() {
            this._userExceptionBaseData.ACCOUNTKEY = 1;
            this._userExceptionBaseData.ADDBY = NullDefault.StringDefault;
            this._userExceptionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY = NullDefault.IntDefault;
            this._userExceptionBaseData.LINEITEMSETUPKEY = NullDefault.IntDefault;
            this._userExceptionBaseData.MODBY = NullDefault.StringDefault;
            this._userExceptionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._userExceptionBaseData.RUNKEY = 1;
            this._userExceptionBaseData.USEREXCEPTIONKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        
        private static object m_SchemaTableSync = new object();
        
        [Serializable()]
        [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class UserExceptionBaseData : Welririx.Core.Business.ComponentData<UserExceptionBase.UserExceptionBaseData> {
            public System.Int32 ACCOUNTKEY;
            
            public System.String ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public System.Int32 BATCHPROCESSEXCEPTIONKEY;
            
            public System.Int32 LINEITEMSETUPKEY;
            
            public System.String MODBY;
            
            public System.DateTime MODDTTM;
            
            public System.Int32 RUNKEY;
            
            public System.Int32 USEREXCEPTIONKEY;
            
            public UserExceptionBaseData() : 
                    base(9) {
            }
            
            public override int GetColumnIndex(string name) {
                int iRet = -1;
                switch (name.ToUpper()) {
                    case "ACCOUNTKEY":
                        iRet = 0;
                        break;
                    case "ADDBY":
                        iRet = 1;
                        break;
                    case "ADDDTTM":
                        iRet = 2;
                        break;
                    case "BATCHPROCESSEXCEPTIONKEY":
                        iRet = 3;
                        break;
                    case "LINEITEMSETUPKEY":
                        iRet = 4;
                        break;
                    case "MODBY":
                        iRet = 5;
                        break;
                    case "MODDTTM":
                        iRet = 6;
                        break;
                    case "RUNKEY":
                        iRet = 7;
                        break;
                    case "USEREXCEPTIONKEY":
                        iRet = 8;
                        break;
                }
                return iRet;
            }
            
            protected override void Copy(UserExceptionBase.UserExceptionBaseData from, UserExceptionBase.UserExceptionBaseData to) {
                to.ACCOUNTKEY = from.ACCOUNTKEY;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.BATCHPROCESSEXCEPTIONKEY = from.BATCHPROCESSEXCEPTIONKEY;
                to.LINEITEMSETUPKEY = from.LINEITEMSETUPKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.RUNKEY = from.RUNKEY;
                to.USEREXCEPTIONKEY = from.USEREXCEPTIONKEY;
            }
        }
    }
}
