using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated base class from template.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class BatchProcessExceptionBase : Component , IBatchProcessExceptionBase
	{
		/// <summary>
		/// Column informations
		/// </summary>
    
    protected new static SchemaTable m_SchemaTable;
    BatchProcessExceptionBaseData _batchProcessExceptionBaseData = new BatchProcessExceptionBaseData();

		/// <summary>
		/// Constructors
		/// </summary>
    public BatchProcessExceptionBase()
    {
      m_sTableName = "BATCHPROCESSEXCEPTION";
      KeyColumns.Add(new DBRef(m_sTableName, "BATCHPROCESSEXCEPTIONKEY"));
      ParentLinkages.Add(new DBParentLinkage("USEREXCEPTIONCODEKEY", "USEREXCEPTIONCODEKEY", "USEREXCEPTIONCODE"));
      SetDefaultValues();
    }

    public BatchProcessExceptionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
      m_sTableName = "BATCHPROCESSEXCEPTION";
      KeyColumns.Add(new DBRef(m_sTableName, "BATCHPROCESSEXCEPTIONKEY"));
      ParentLinkages.Add(new DBParentLinkage("USEREXCEPTIONCODEKEY", "USEREXCEPTIONCODEKEY", "USEREXCEPTIONCODE"));
      SetDefaultValues();
    }

    /// <summary>
    /// Property used to retrieve the child collection
    /// </summary>
    public virtual IUserExceptionCollection BatchProcesses
    {
      get
      {
        IComponent item;
        Result res = GetChild("Welririx.Core.BatchProcessing.UserExceptionCollection","BatchProcesses", out item);
        if(res[0].Code == 30)
          ((IUserExceptionCollection)item).BatchProcessException = _batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY;
        return (IUserExceptionCollection)item;
      }
    }

    /// <summary>
    /// Property regarding column BATCHPROCESSEXCEPTIONKEY
    /// </summary>		
    public virtual int BatchProcessExceptionKey
    {
      get{return _batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY;}
      set
      {
        bool notifyParent = false;
        bool isPropertyChanged = false;
        if(_batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY!=value)
        {
          _batchProcessExceptionBaseData.SetDirty("BATCHPROCESSEXCEPTIONKEY");
          isPropertyChanged = true;
          IsValid = false;
          IsLoaded = false;
          notifyParent = true;
        }
        if(IsEmptyValue(value) == true)
        {
          _batchProcessExceptionBaseData.SetNull("BATCHPROCESSEXCEPTIONKEY");
          _batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY = NullDefault.IntDefault;
        }
        else
        {
          _batchProcessExceptionBaseData.SetNotNull("BATCHPROCESSEXCEPTIONKEY");
          _batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY = value;
        }
        if (notifyParent == true)
          NotifyParent();
        if(isPropertyChanged == true)
          InternalOnPropertyChanged("BATCHPROCESSEXCEPTIONKEY", _batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY);
      }
    }

    /// <summary>
    /// Property regarding column PROCESSKEY
    /// </summary>		
    public virtual int Process
    {
      get
      {
        if(CanAutoLoad("PROCESSKEY"))
          LoadByKey();
        return _batchProcessExceptionBaseData.PROCESSKEY;
      }
      set
      {
        if(CanAutoLoad("PROCESSKEY"))
          LoadByKey();
        bool isPropertyChanged = false;
        if(_batchProcessExceptionBaseData.PROCESSKEY!=value)
        {
          _batchProcessExceptionBaseData.SetDirty("PROCESSKEY");
          isPropertyChanged = true;
        }
        if(IsEmptyValue(value) == true)
        {
          _batchProcessExceptionBaseData.SetNull("PROCESSKEY");
          _batchProcessExceptionBaseData.PROCESSKEY = NullDefault.IntDefault;
        }
        else
        {
          _batchProcessExceptionBaseData.SetNotNull("PROCESSKEY");
          _batchProcessExceptionBaseData.PROCESSKEY = value;
        }
        if(isPropertyChanged == true)
          InternalOnPropertyChanged("PROCESSKEY", _batchProcessExceptionBaseData.PROCESSKEY);
      }
    }

    /// <summary>
    /// Property regarding column SEVERITYLEVEL
    /// </summary>
    public virtual UserExceptionSeverityLevel SeverityLevel
    {
      get
      {
        if(CanAutoLoad("SEVERITYLEVEL"))
          LoadByKey();
        return (UserExceptionSeverityLevel)_batchProcessExceptionBaseData.SEVERITYLEVEL;
      }
      set
      {
        bool isPropertyChanged = false;
        if(CanAutoLoad("SEVERITYLEVEL"))
          LoadByKey();
        if(_batchProcessExceptionBaseData.SEVERITYLEVEL != (int)value)
        {
          _batchProcessExceptionBaseData.SetDirty("SEVERITYLEVEL");
          isPropertyChanged = true;
        }
        if(value == UserExceptionSeverityLevel.Undefined)
        {
          _batchProcessExceptionBaseData.SetNull("SEVERITYLEVEL");
          _batchProcessExceptionBaseData.SEVERITYLEVEL = NullDefault.IntDefault;
        }
        else
        {
          _batchProcessExceptionBaseData.SetNotNull("SEVERITYLEVEL");
          _batchProcessExceptionBaseData.SEVERITYLEVEL = (int)value;
        }
        if(isPropertyChanged == true)
          InternalOnPropertyChanged("SEVERITYLEVEL", _batchProcessExceptionBaseData.SEVERITYLEVEL);
      }
    }


    /// <summary>
    /// Property regarding child component 'UserExceptionCode'
    /// </summary>
    public virtual IUserExceptionCode UserExceptionCode
    {
      get
      {
        if(CanAutoLoad("USEREXCEPTIONCODEKEY"))
          LoadByKey();
        Result res = null;
        IComponent item = null;
        if(_batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY == NullDefault.IntDefault)
        {
          _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY = 1;
          _batchProcessExceptionBaseData.SetNotNull("USEREXCEPTIONCODEKEY");
        }
        res = GetChild("Welririx.Core.BatchProcessing.UserExceptionCode", "UserExceptionCode", ref item, true);
        if(res[0].Code == 30)
          ((IUserExceptionCode)item).UserExceptionCodeKey = _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY;
        else if (item != null)
        {
          _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY = ((IUserExceptionCode)item).UserExceptionCodeKey;
          InternalOnPropertyChanged("USEREXCEPTIONCODEKEY", _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY);
        }
        return (IUserExceptionCode)item;
      }
      set
      {
        if(CanAutoLoad("USEREXCEPTIONCODEKEY"))
          LoadByKey();
        bool isPropertyChanged = false;
        if(((value == null && _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY != NullDefault.IntDefault) ||
          (value != null && _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY != value.UserExceptionCodeKey)))
        {
          _batchProcessExceptionBaseData.SetDirty("USEREXCEPTIONCODEKEY");
          isPropertyChanged = true;
        }
        if (value == null || value.UserExceptionCodeKey == 0)
        {
          RemoveChild("Welririx.Core.BatchProcessing.UserExceptionCode", "UserExceptionCode");
          _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY = 1;
        }
        else
        {
          SetChild("Welririx.Core.BatchProcessing.UserExceptionCode", "UserExceptionCode", value);
          _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY = value.UserExceptionCodeKey;
        }
        // Property is forced to not null, so set state appropriately.
        _batchProcessExceptionBaseData.SetNotNull("USEREXCEPTIONCODEKEY");
        if(isPropertyChanged == true)
          InternalOnPropertyChanged("USEREXCEPTIONCODEKEY", _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY);
      }
    }

		/// <summary>
		/// Retrieval of the system license
		/// </summary>
		public override string SystemLicense
		{
			get {return "";}
		}

		/// <summary>
		/// Data store repository
		/// </summary>
        
		[ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore
		{
			get {return _batchProcessExceptionBaseData;}
		}

		#region internal services implementation
      
        /// <summary>
        /// Check for required IDs
        /// </summary>
        protected override Result CheckAllRequired()
        {
          Result res = Result.Success;
          Result resChild = Result.Success;

          // Call base class method
          res = base.CheckAllRequired();

          if(IsNull("PROCESSKEY"))
            res = res.Add( new Result( 7060000, ResultSeverity.Error,LoadLocalString("Component_ErrorRequired",new string[] {"Process","BatchProcessException"}) ) );

          if(IsNull("SEVERITYLEVEL"))
            res = res.Add( new Result( 7060001, ResultSeverity.Error,LoadLocalString("Component_ErrorRequired",new string[] {"SeverityLevel","BatchProcessException"}) ) );

          if (UserExceptionCode != null)
            resChild = UserExceptionCode.CheckRequiredIDs();
          if(UserExceptionCode == null || UserExceptionCode.IsNullRec || IsNull("USEREXCEPTIONCODEKEY") || !resChild.IsSuccess)
          {
            res = res.Add(resChild);  // Check to see if record has any child with ID values set
            res = res.Add( new Result( 7060002, ResultSeverity.Error,LoadLocalString("Component_ErrorRequired",new string[] {"UserExceptionCode","BatchProcessException"}) ) );
          }

          return res;
        }
      
        /// <summary>
        /// Check that all children exists in database
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
          Result res = Result.Success;
          Result resChild = Result.Success;

          res = base.CheckChildrenInDatabase();

          // Check that all children are valid (exist in the database)
          if (UserExceptionCode != null)
          {
            resChild = UserExceptionCode.CheckInDatabase();
            if(resChild.IsSuccess == false)
            {
              res = res.Add(new Result(7060003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] {"UserExceptionCode"}) ) );
              res = res.Add(resChild);
            }
            else if(IsDirty("USEREXCEPTIONCODEKEY") && !UserExceptionCode.IsEffective && UserExceptionCode.IsLoaded)
              res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[] {"UserExceptionCode"})));
            else
              UserExceptionCode = UserExceptionCode;  // To force validation
          }
            return res;
        }


		/// <summary>
		/// Retrieve a column value by name stored in this persistent object
		/// </summary>
		public override object GetDataValue(string name)
		{
			object ret = null;
			switch(name.ToUpper())
			{
			  case "ADDBY":
					if(CanAutoLoad(name))
						LoadByKey();
					ret = _batchProcessExceptionBaseData.ADDBY;
					break;

			  case "ADDDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					ret = _batchProcessExceptionBaseData.ADDDTTM;
					break;

			  case "BATCHPROCESSEXCEPTIONKEY":
					ret = _batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY;
					break;

			  case "MODBY":
					if(CanAutoLoad(name))
						LoadByKey();
					ret = _batchProcessExceptionBaseData.MODBY;
					break;

			  case "MODDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					ret = _batchProcessExceptionBaseData.MODDTTM;
					break;

			  case "PROCESSKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					ret = _batchProcessExceptionBaseData.PROCESSKEY;
					break;

			  case "SEVERITYLEVEL":
					if(CanAutoLoad(name))
						LoadByKey();
					ret = _batchProcessExceptionBaseData.SEVERITYLEVEL;
					break;

			  case "USEREXCEPTIONCODEKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					ret = _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY;
					break;

			  default:
					ret=  base.GetDataValue(name);
					break;
			}
			return ret;
		}

        /// <summary>
        /// Gets the FK Relationship Information.
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            
            if (!oFKRelationships.ContainsKey("FK_USEREXCEPTIONCODE1"))
            {
                CRelation oNewRelation = new CRelation();
                oNewRelation.Name = "FK_USEREXCEPTIONCODE";
                oNewRelation.FromProdFamAndTable = "Core.BatchProcessing.BATCHPROCESSEXCEPTION";
                oNewRelation.FromKey = "USEREXCEPTIONCODEKEY";
                oNewRelation.ToProdFamAndTable = "Core.BatchProcessing.USEREXCEPTIONCODE";
                oNewRelation.ToKey = "USEREXCEPTIONCODEKEY";
                oNewRelation.CommonID = "UserExceptionCodes";
                oFKRelationships.Add("FK_USEREXCEPTIONCODE1", oNewRelation);
            }
            return result;
        }

        /// <summary>
        /// Accessor for static schematable.  For data dictionary usage.
        /// </summary>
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
                oTable.Name = "BATCHPROCESSEXCEPTION";
                oTable.Owner = "Core_BatchProcessing";
                oTable.CommonID = "BatchProcessException";
                oTable.ProductFamily = "Core.BatchProcessing";
                oTable.HasNullRec = true;
                oTable.Moniker = "Welririx.Core.BatchProcessing.BatchProcessException";
                oTable.TableType = TableType.EntityTable;

                SchemaColumn oColumn_ADDBY = new SchemaColumn();
                oColumn_ADDBY.Name = "ADDBY";
                oColumn_ADDBY.CommonID = "AddedBy";
                oColumn_ADDBY.DataType = "V";
                oColumn_ADDBY.ParentObject = oTable;
                oColumn_ADDBY.Length = 30;
                oColumn_ADDBY.UseSearchOrder = 0;
                oColumn_ADDBY.ShowSearchOrder = 0;
                oColumn_ADDBY.DefaultValue = @"";
                oColumn_ADDBY.HasCheckConstraint = false;
                oTable.Columns.Add("ADDBY",oColumn_ADDBY);

                SchemaColumn oColumn_ADDDTTM = new SchemaColumn();
                oColumn_ADDDTTM.Name = "ADDDTTM";
                oColumn_ADDDTTM.CommonID = "AddedDateTime";
                oColumn_ADDDTTM.DataType = "T";
                oColumn_ADDDTTM.ParentObject = oTable;
                oColumn_ADDDTTM.Length = 0;
                oColumn_ADDDTTM.UseSearchOrder = 0;
                oColumn_ADDDTTM.ShowSearchOrder = 0;
                oColumn_ADDDTTM.DefaultValue = "GETDATE()";
                oColumn_ADDDTTM.HasCheckConstraint = false;
                oTable.Columns.Add("ADDDTTM",oColumn_ADDDTTM);

                SchemaColumn oColumn_BATCHPROCESSEXCEPTIONKEY = new SchemaColumn();
                oColumn_BATCHPROCESSEXCEPTIONKEY.Name = "BATCHPROCESSEXCEPTIONKEY";
                oColumn_BATCHPROCESSEXCEPTIONKEY.CommonID = "BatchProcessExceptionKey";
                oColumn_BATCHPROCESSEXCEPTIONKEY.DataType = "I";
                oColumn_BATCHPROCESSEXCEPTIONKEY.ParentObject = oTable;
                oColumn_BATCHPROCESSEXCEPTIONKEY.Length = 0;
                oColumn_BATCHPROCESSEXCEPTIONKEY.UseSearchOrder = 0;
                oColumn_BATCHPROCESSEXCEPTIONKEY.ShowSearchOrder = 0;
                oColumn_BATCHPROCESSEXCEPTIONKEY.DefaultValue = "";
                oColumn_BATCHPROCESSEXCEPTIONKEY.HasCheckConstraint = false;
                oColumn_BATCHPROCESSEXCEPTIONKEY.Key = "PRIMARY";
                oColumn_BATCHPROCESSEXCEPTIONKEY.RefTable = "ZEQ_BATCHPROCESSEXCEPTION";
                oTable.PrimaryKeyColl.Add("BATCHPROCESSEXCEPTIONKEY");
                oTable.Columns.Add("BATCHPROCESSEXCEPTIONKEY",oColumn_BATCHPROCESSEXCEPTIONKEY);

                SchemaColumn oColumn_MODBY = new SchemaColumn();
                oColumn_MODBY.Name = "MODBY";
                oColumn_MODBY.CommonID = "LastModifiedBy";
                oColumn_MODBY.DataType = "V";
                oColumn_MODBY.ParentObject = oTable;
                oColumn_MODBY.Length = 30;
                oColumn_MODBY.UseSearchOrder = 0;
                oColumn_MODBY.ShowSearchOrder = 0;
                oColumn_MODBY.DefaultValue = @"";
                oColumn_MODBY.HasCheckConstraint = false;
                oTable.Columns.Add("MODBY",oColumn_MODBY);

                SchemaColumn oColumn_MODDTTM = new SchemaColumn();
                oColumn_MODDTTM.Name = "MODDTTM";
                oColumn_MODDTTM.CommonID = "LastModifiedDateTime";
                oColumn_MODDTTM.DataType = "T";
                oColumn_MODDTTM.ParentObject = oTable;
                oColumn_MODDTTM.Length = 0;
                oColumn_MODDTTM.UseSearchOrder = 0;
                oColumn_MODDTTM.ShowSearchOrder = 0;
                oColumn_MODDTTM.DefaultValue = @"";
                oColumn_MODDTTM.HasCheckConstraint = false;
                oTable.Columns.Add("MODDTTM",oColumn_MODDTTM);

                SchemaColumn oColumn_PROCESSKEY = new SchemaColumn();
                oColumn_PROCESSKEY.Name = "PROCESSKEY";
                oColumn_PROCESSKEY.CommonID = "Process";
                oColumn_PROCESSKEY.DataType = "I";
                oColumn_PROCESSKEY.ParentObject = oTable;
                oColumn_PROCESSKEY.Length = 0;
                oColumn_PROCESSKEY.UseSearchOrder = 0;
                oColumn_PROCESSKEY.ShowSearchOrder = 0;
                oColumn_PROCESSKEY.DefaultValue = @"1";
                oColumn_PROCESSKEY.HasCheckConstraint = false;
                oTable.Columns.Add("PROCESSKEY",oColumn_PROCESSKEY);

                SchemaColumn oColumn_SEVERITYLEVEL = new SchemaColumn();
                oColumn_SEVERITYLEVEL.Name = "SEVERITYLEVEL";
                oColumn_SEVERITYLEVEL.CommonID = "SeverityLevel";
                oColumn_SEVERITYLEVEL.DataType = "I";
                oColumn_SEVERITYLEVEL.ParentObject = oTable;
                oColumn_SEVERITYLEVEL.Length = 0;
                oColumn_SEVERITYLEVEL.UseSearchOrder = 0;
                oColumn_SEVERITYLEVEL.ShowSearchOrder = 0;
                oColumn_SEVERITYLEVEL.DefaultValue = @"1";
                oColumn_SEVERITYLEVEL.HasCheckConstraint = true;
                oTable.Columns.Add("SEVERITYLEVEL",oColumn_SEVERITYLEVEL);

                SchemaColumn oColumn_USEREXCEPTIONCODEKEY = new SchemaColumn();
                oColumn_USEREXCEPTIONCODEKEY.Name = "USEREXCEPTIONCODEKEY";
                oColumn_USEREXCEPTIONCODEKEY.CommonID = "UserExceptionCode";
                oColumn_USEREXCEPTIONCODEKEY.DataType = "I";
                oColumn_USEREXCEPTIONCODEKEY.ParentObject = oTable;
                oColumn_USEREXCEPTIONCODEKEY.Length = 0;
                oColumn_USEREXCEPTIONCODEKEY.UseSearchOrder = 0;
                oColumn_USEREXCEPTIONCODEKEY.ShowSearchOrder = 0;
                oColumn_USEREXCEPTIONCODEKEY.DefaultValue = "1";
                oColumn_USEREXCEPTIONCODEKEY.HasCheckConstraint = false;
                oColumn_USEREXCEPTIONCODEKEY.FKey = "Core.BatchProcessing.USEREXCEPTIONCODE";
                oColumn_USEREXCEPTIONCODEKEY.FKeyAsCommonID = "Core.BatchProcessing.UserExceptionCode";
                oColumn_USEREXCEPTIONCODEKEY.FKeyColName = "USEREXCEPTIONCODEKEY";

                oTable.Columns.Add("USEREXCEPTIONCODEKEY",oColumn_USEREXCEPTIONCODEKEY);
                m_SchemaTable = oTable;
              }
            }
          }
          oTable = m_SchemaTable;

            return result;
        }
 
        /// <summary>
        /// Accessor for Child collection references schematable names.
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("BatchProcesses")==0)
            {
              return "Core.BatchProcessing.UserException";
            }

            return null;
        }

        /// <summary>
        /// Get the table structure for this persistent object
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result= Result.Success;
            oTable = null; 
            result = BatchProcessExceptionBase.GetSchemaTable(out oTable);
            if (result.IsSuccess )
            {
                result = AppendParentClassColumnsToSchema(ref oTable);

            }
            
            
            return result;
        }

		/// <summary>
		/// Assign a value to a column by name in this persistent object.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result= Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _batchProcessExceptionBaseData.ADDBY)
						{
							_batchProcessExceptionBaseData.SetDirty("ADDBY");
							_batchProcessExceptionBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _batchProcessExceptionBaseData.ADDBY);
						}
						if(IsEmptyValue(value) == true)
							_batchProcessExceptionBaseData.SetNull("ADDBY");
						else
							_batchProcessExceptionBaseData.SetNotNull("ADDBY");
					}
					else
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
					break;

				case "ADDDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _batchProcessExceptionBaseData.ADDDTTM)
						{
							_batchProcessExceptionBaseData.SetDirty("ADDDTTM");
							_batchProcessExceptionBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _batchProcessExceptionBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value) == true)
							_batchProcessExceptionBaseData.SetNull("ADDDTTM");
						else
							_batchProcessExceptionBaseData.SetNotNull("ADDDTTM");
					}
					else
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;

				case "BATCHPROCESSEXCEPTIONKEY":
					if(value is int)
					{
						if((int)value != _batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY)
						{
							_batchProcessExceptionBaseData.SetDirty("BATCHPROCESSEXCEPTIONKEY");
              IsValid = false;
              IsLoaded = false;
							_batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("BATCHPROCESSEXCEPTIONKEY", _batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY);
						}
						if(IsEmptyValue(value) == true)
							_batchProcessExceptionBaseData.SetNull("BATCHPROCESSEXCEPTIONKEY");
						else
							_batchProcessExceptionBaseData.SetNotNull("BATCHPROCESSEXCEPTIONKEY");
					}
					else
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;

				case "MODBY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _batchProcessExceptionBaseData.MODBY)
						{
							_batchProcessExceptionBaseData.SetDirty("MODBY");
							_batchProcessExceptionBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _batchProcessExceptionBaseData.MODBY);
						}
						if(IsEmptyValue(value) == true)
							_batchProcessExceptionBaseData.SetNull("MODBY");
						else
							_batchProcessExceptionBaseData.SetNotNull("MODBY");
					}
					else
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
					break;

				case "MODDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _batchProcessExceptionBaseData.MODDTTM)
						{
							_batchProcessExceptionBaseData.SetDirty("MODDTTM");
							_batchProcessExceptionBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _batchProcessExceptionBaseData.MODDTTM);
						}
						if(IsEmptyValue(value) == true)
							_batchProcessExceptionBaseData.SetNull("MODDTTM");
						else
							_batchProcessExceptionBaseData.SetNotNull("MODDTTM");
					}
					else
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;

				case "PROCESSKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _batchProcessExceptionBaseData.PROCESSKEY)
						{
							_batchProcessExceptionBaseData.SetDirty("PROCESSKEY");
							_batchProcessExceptionBaseData.PROCESSKEY = (int)value;
							InternalOnPropertyChanged("PROCESSKEY", _batchProcessExceptionBaseData.PROCESSKEY);
						}
						if(IsEmptyValue(value) == true)
							_batchProcessExceptionBaseData.SetNull("PROCESSKEY");
						else
							_batchProcessExceptionBaseData.SetNotNull("PROCESSKEY");
					}
					else
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;

				case "SEVERITYLEVEL":
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is UserExceptionSeverityLevel)
						SetProperty("SeverityLevel", value);
					else if(value is int)
					{
						if((int)value != _batchProcessExceptionBaseData.SEVERITYLEVEL)
						{
							_batchProcessExceptionBaseData.SetDirty("SEVERITYLEVEL");
							_batchProcessExceptionBaseData.SEVERITYLEVEL = (int)value;
							InternalOnPropertyChanged("SEVERITYLEVEL", _batchProcessExceptionBaseData.SEVERITYLEVEL);
						}
						if(IsEmptyValue(value) == true)
							_batchProcessExceptionBaseData.SetNull("SEVERITYLEVEL");
						else
							_batchProcessExceptionBaseData.SetNotNull("SEVERITYLEVEL");
					}
					else
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;

				case "USEREXCEPTIONCODEKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY)
						{
							_batchProcessExceptionBaseData.SetDirty("USEREXCEPTIONCODEKEY");
							_batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY = (int)value;
							InternalOnPropertyChanged("USEREXCEPTIONCODEKEY", _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY);
						}
						if(IsEmptyValue(value) == true)
							_batchProcessExceptionBaseData.SetNull("USEREXCEPTIONCODEKEY");
						else
							_batchProcessExceptionBaseData.SetNotNull("USEREXCEPTIONCODEKEY");
					}
					else
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;

				default:
					result=  base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets default initialization values for this persistent object.
		/// </summary>
		public override void SetDefaultValues()
		{
			_batchProcessExceptionBaseData.ADDBY = NullDefault.StringDefault;
			_batchProcessExceptionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY = NullDefault.IntDefault;
			_batchProcessExceptionBaseData.MODBY = NullDefault.StringDefault;
			_batchProcessExceptionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_batchProcessExceptionBaseData.PROCESSKEY = 1;
			_batchProcessExceptionBaseData.SEVERITYLEVEL = 1;
			_batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion

		private static Object m_SchemaTableSync = new Object();

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
    public class BatchProcessExceptionBaseData : ComponentData<BatchProcessExceptionBaseData>
    {
      public string ADDBY;
      public DateTime ADDDTTM;
      public int BATCHPROCESSEXCEPTIONKEY;
      public string MODBY;
      public DateTime MODDTTM;
      public int PROCESSKEY;
      public int SEVERITYLEVEL;
      public int USEREXCEPTIONCODEKEY;

      public BatchProcessExceptionBaseData( ) : base(8)
      {
      }
      
			public override int GetColumnIndex(string name)
			{
				int indx = -1;
				switch(name.ToUpper())
				{
				  	case "ADDBY":
				  		indx = 0;
				  		break;
				  	case "ADDDTTM":
				  		indx = 1;
				  		break;
				  	case "BATCHPROCESSEXCEPTIONKEY":
				  		indx = 2;
				  		break;
				  	case "MODBY":
				  		indx = 3;
				  		break;
				  	case "MODDTTM":
				  		indx = 4;
				  		break;
				  	case "PROCESSKEY":
				  		indx = 5;
				  		break;
				  	case "SEVERITYLEVEL":
				  		indx = 6;
				  		break;
				  	case "USEREXCEPTIONCODEKEY":
				  		indx = 7;
				  		break;
				}
				return indx;
			}
      protected override void Copy(BatchProcessExceptionBaseData from, BatchProcessExceptionBaseData to )
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.BATCHPROCESSEXCEPTIONKEY = from.BATCHPROCESSEXCEPTIONKEY;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.PROCESSKEY = from.PROCESSKEY;
        to.SEVERITYLEVEL = from.SEVERITYLEVEL;
        to.USEREXCEPTIONCODEKEY = from.USEREXCEPTIONCODEKEY;
      }
    }
	}
}
