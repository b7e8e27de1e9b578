using System;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// The code represents the User defined exception code that can be overridden to any text which can be used
	/// for any user defined reason. For example: Confirm overridable for Statutory fee during plan examination review
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class UserExceptionCodeBase
		: Component, IUserExceptionCodeBase
	{
		#region Private Properties

		protected static SchemaTable m_SchemaTable;

		private UserExceptionCodeBaseData _userExceptionCodeBaseData = new UserExceptionCodeBaseData();

		#endregion

		#region Construction

		/// <summary>
		/// Default Constructor
		/// </summary>
		public UserExceptionCodeBase()
		{
			m_sTableName = "USEREXCEPTIONCODE";
			KeyColumns.Add(new DBRef(m_sTableName, "USEREXCEPTIONCODEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODE"));
			// Property default values
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization Constructor
		/// </summary>
		public UserExceptionCodeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "USEREXCEPTIONCODE";
			KeyColumns.Add(new DBRef(m_sTableName, "USEREXCEPTIONCODEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		/// <gentype>Property</gentype>
		/// <summary>
		///An unique alternate key for this entity
		/// </summary>
		/// <remarks>
		///Max length is 25
		/// </remarks>
		public virtual String Code
		{
			get
			{
				// Ensure data is loaded
				if (CanAutoLoad("CODE"))
				{
					LoadByKey();
				}
				return (_userExceptionCodeBaseData.CODE);
			}
			set
			{
				// Ensure data is loaded
				if (CanAutoLoad("CODE"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_userExceptionCodeBaseData.CODE != value)
				{
					_userExceptionCodeBaseData.SetDirty("CODE");
					bChanged = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						UserExceptionCodeKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_userExceptionCodeBaseData.SetNull("CODE");
					_userExceptionCodeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_userExceptionCodeBaseData.SetNotNull("CODE");
					_userExceptionCodeBaseData.CODE = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("CODE", _userExceptionCodeBaseData.CODE);
				}
			}
		}

		/// <gentype>Property</gentype>
		/// <summary>
		///Description of this batch user exception code.
		/// </summary>
		/// <remarks>
		///Max length is 300
		/// </remarks>
		public virtual String Description
		{
			get
			{
				// Ensure data is loaded
				if (CanAutoLoad("DESCRIPTION"))
				{
					LoadByKey();
				}
				return (_userExceptionCodeBaseData.DESCRIPTION);
			}
			set
			{
				// Ensure data is loaded
				if (CanAutoLoad("DESCRIPTION"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_userExceptionCodeBaseData.DESCRIPTION != value)
				{
					_userExceptionCodeBaseData.SetDirty("DESCRIPTION");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_userExceptionCodeBaseData.SetNull("DESCRIPTION");
					_userExceptionCodeBaseData.DESCRIPTION = NullDefault.StringDefault;
				}
				else
				{
					_userExceptionCodeBaseData.SetNotNull("DESCRIPTION");
					_userExceptionCodeBaseData.DESCRIPTION = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("DESCRIPTION", _userExceptionCodeBaseData.DESCRIPTION);
				}
			}
		}

		/// <gentype>Property</gentype>
		/// <summary>
		///Effective date of this entity
		/// </summary>
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				// Ensure data is loaded
				if (CanAutoLoad("EFFECTIVEDATE"))
				{
					LoadByKey();
				}
				return (_userExceptionCodeBaseData.EFFECTIVEDATE);
			}
			set
			{
				// Ensure data is loaded
				if (CanAutoLoad("EFFECTIVEDATE"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_userExceptionCodeBaseData.EFFECTIVEDATE != value)
				{
					_userExceptionCodeBaseData.SetDirty("EFFECTIVEDATE");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_userExceptionCodeBaseData.SetNull("EFFECTIVEDATE");
					_userExceptionCodeBaseData.EFFECTIVEDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_userExceptionCodeBaseData.SetNotNull("EFFECTIVEDATE");
					_userExceptionCodeBaseData.EFFECTIVEDATE = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("EFFECTIVEDATE", _userExceptionCodeBaseData.EFFECTIVEDATE);
				}
			}
		}

		/// <gentype>Property</gentype>
		/// <summary>
		///Expiration date of this entity
		/// </summary>
		public virtual System.DateTime ExpireDate
		{
			get
			{
				// Ensure data is loaded
				if (CanAutoLoad("EXPIREDATE"))
				{
					LoadByKey();
				}
				return (_userExceptionCodeBaseData.EXPIREDATE);
			}
			set
			{
				// Ensure data is loaded
				if (CanAutoLoad("EXPIREDATE"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_userExceptionCodeBaseData.EXPIREDATE != value)
				{
					_userExceptionCodeBaseData.SetDirty("EXPIREDATE");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_userExceptionCodeBaseData.SetNull("EXPIREDATE");
					_userExceptionCodeBaseData.EXPIREDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_userExceptionCodeBaseData.SetNotNull("EXPIREDATE");
					_userExceptionCodeBaseData.EXPIREDATE = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("EXPIREDATE", _userExceptionCodeBaseData.EXPIREDATE);
				}
			}
		}

		/// <gentype>Property</gentype>
		/// <summary>
		///The name of the calculator
		/// </summary>
		public virtual IEventHandler Formula
		{
			get
			{
				// Ensure data is loaded
				if (CanAutoLoad("HANDLERKEY"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oTempComp = null;
				// set default value if NULL
				if (_userExceptionCodeBaseData.HANDLERKEY == NullDefault.IntDefault)
				{
					_userExceptionCodeBaseData.HANDLERKEY = 1;
					_userExceptionCodeBaseData.SetNotNull("HANDLERKEY");
				}
				oResult = GetChild("Welririx.Core.EventHandler", "Formula", ref oTempComp, true);
				if (oResult[0].Code == 30L)
				{
					((IEventHandler)oTempComp).HandlerKey = _userExceptionCodeBaseData.HANDLERKEY;
				}
				else if (oTempComp != null)
				{
					_userExceptionCodeBaseData.HANDLERKEY = ((IEventHandler)oTempComp).HandlerKey;
					InternalOnPropertyChanged("HANDLERKEY", _userExceptionCodeBaseData.HANDLERKEY);
				}
				return ((IEventHandler)oTempComp);
			}
			set
			{
				// Ensure data is loaded
				if (CanAutoLoad("HANDLERKEY"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if ((value == null && _userExceptionCodeBaseData.HANDLERKEY != NullDefault.IntDefault)
					|| (value != null && _userExceptionCodeBaseData.HANDLERKEY != value.HandlerKey))
				{
					_userExceptionCodeBaseData.SetDirty("HANDLERKEY");
					bChanged = true;
				}
				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "Formula");
					_userExceptionCodeBaseData.HANDLERKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "Formula", value);
					_userExceptionCodeBaseData.HANDLERKEY = value.HandlerKey;
				}
				_userExceptionCodeBaseData.SetNotNull("HANDLERKEY");
				if (bChanged)
				{
					InternalOnPropertyChanged("HANDLERKEY", _userExceptionCodeBaseData.HANDLERKEY);
				}
			}
		}

		/// <gentype>Property</gentype>
		/// <remarks>
		///Default value is "{1}".
		/// </remarks>
		public virtual UserExceptionProcessType ProcessType
		{
			get
			{
				// Ensure data is loaded
				if (CanAutoLoad("PROCESSTYPE"))
				{
					LoadByKey();
				}
				return ((UserExceptionProcessType) _userExceptionCodeBaseData.PROCESSTYPE);
			}
			set
			{
				bool bChanged = false;
				// Ensure data is loaded
				if (CanAutoLoad("PROCESSTYPE"))
				{
					LoadByKey();
				}
				if (_userExceptionCodeBaseData.PROCESSTYPE != (int) value)
				{
					_userExceptionCodeBaseData.SetDirty("PROCESSTYPE");
					bChanged = true;
				}
				if (value == UserExceptionProcessType.NULL)
				{
					_userExceptionCodeBaseData.SetNull("PROCESSTYPE");
					_userExceptionCodeBaseData.PROCESSTYPE = NullDefault.IntDefault;
				}
				else
				{
					_userExceptionCodeBaseData.SetNotNull("PROCESSTYPE");
					_userExceptionCodeBaseData.PROCESSTYPE = (int) value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("PROCESSTYPE", _userExceptionCodeBaseData.PROCESSTYPE);
				}
			}
		}

		/// <gentype>Property</gentype>
		/// <remarks>
		///Default value is "{1}".
		/// </remarks>
		public virtual UserExceptionType TypeIndicator
		{
			get
			{
				// Ensure data is loaded
				if (CanAutoLoad("TYPEINDICATOR"))
				{
					LoadByKey();
				}
				return ((UserExceptionType) _userExceptionCodeBaseData.TYPEINDICATOR);
			}
			set
			{
				bool bChanged = false;
				// Ensure data is loaded
				if (CanAutoLoad("TYPEINDICATOR"))
				{
					LoadByKey();
				}
				if (_userExceptionCodeBaseData.TYPEINDICATOR != (int) value)
				{
					_userExceptionCodeBaseData.SetDirty("TYPEINDICATOR");
					bChanged = true;
				}
				if (value == UserExceptionType.NULL)
				{
					_userExceptionCodeBaseData.SetNull("TYPEINDICATOR");
					_userExceptionCodeBaseData.TYPEINDICATOR = NullDefault.IntDefault;
				}
				else
				{
					_userExceptionCodeBaseData.SetNotNull("TYPEINDICATOR");
					_userExceptionCodeBaseData.TYPEINDICATOR = (int) value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("TYPEINDICATOR", _userExceptionCodeBaseData.TYPEINDICATOR);
				}
			}
		}

		/// <gentype>Property</gentype>
		/// <summary>
		///The primary key value for this table
		/// </summary>
		public virtual int UserExceptionCodeKey
		{
			get
			{
				return (_userExceptionCodeBaseData.USEREXCEPTIONCODEKEY);
			}
			set
			{
				bool bPar = false;
				bool bChanged = false;
				if (_userExceptionCodeBaseData.USEREXCEPTIONCODEKEY != value)
				{
					_userExceptionCodeBaseData.SetDirty("USEREXCEPTIONCODEKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bPar = true;
				}
				if (IsEmptyValue(value))
				{
					_userExceptionCodeBaseData.SetNull("USEREXCEPTIONCODEKEY");
					_userExceptionCodeBaseData.USEREXCEPTIONCODEKEY = NullDefault.IntDefault;
				}
				else
				{
					_userExceptionCodeBaseData.SetNotNull("USEREXCEPTIONCODEKEY");
					_userExceptionCodeBaseData.USEREXCEPTIONCODEKEY = value;
				}
				if (bPar)
				{
					NotifyParent();
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("USEREXCEPTIONCODEKEY", _userExceptionCodeBaseData.USEREXCEPTIONCODEKEY);
				}
			}
		}

		/// <gentype>Collection</gentype>
		public virtual IBatchProcessExceptionCollection UserExceptionCodes
		{
			get
			{
				IComponent oTemp;
				Result oResult = GetChild("Welririx.Core.BatchProcessing.BatchProcessExceptionCollection", "UserExceptionCodes", out oTemp);
				if (oResult[0].Code == 30L)
				{
					((IBatchProcessExceptionCollection)oTemp).UserExceptionCode = _userExceptionCodeBaseData.USEREXCEPTIONCODEKEY;
				}
				return ((IBatchProcessExceptionCollection) oTemp);
			}
		}

		/// <summary>
		/// Indicates whether or not this component is within the effective date range
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				return (ExpireDate != NullDefault.DateTimeDefault ? ExpireDate.Date >= DateTime.Now.Date : true)
					&& (EffectiveDate != NullDefault.DateTimeDefault ? EffectiveDate.Date <= DateTime.Now.Date : true);
			}
		}

		/// <summary>
		/// Returns System license module to which this component belongs to.
		/// Examples: RegulatoryLicense, ConstituentLicese.
		/// If this is empty then it is a core component and available all the time.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return ("");
			}
		}

		/// <summary>
		/// Readonly interface to the underlying data store (used for advanced querying)
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _userExceptionCodeBaseData;
			}
		}

		#endregion

		#region Public Base Overridden Methods

		/// <summary>
		/// Base implmentation of check required data fields are entered. They are not checked that
		/// they are valid any further than just NULL. Empty strings are considered valid. Must be
		/// code invariant
		/// </summary>
		/// <returns>Success or Failure result</returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			oResult = base.CheckAllRequired();
			if (IsNull("CODE"))
			{
				oResult = oResult.Add(new Result(4122000L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorRequired", new String[] {"Code", "UserExceptionCode"})));
			}
			if (IsNull("PROCESSTYPE"))
			{
				oResult = oResult.Add(new Result(4122002L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorRequired", new String[] {"ProcessType", "UserExceptionCode"})));
			}
			return (oResult);			
		}

		/// <summary>
		/// Base implmentation of check that child components are valid and ready to be added to
		/// the database. Checks are also made to ensure that child components are not circularly
		/// referenced by the parent. Must be codeable
		/// </summary>
		/// <returns>Success or Failure result</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oResultChild = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if (Formula != null)
			{
				oResultChild = Formula.CheckInDatabase();
				if (!oResultChild.IsSuccess)
				{
					// Add failure for self because child has failure
					oResult = oResult.Add(new Result(4122001L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidRecord", new String[] {"Formula"})));
					// Add failure for child
					oResult = oResult.Add(oResultChild);
				}
				else if (IsDirty("HANDLERKEY") && Formula.IsEffective == false && Formula.IsLoaded)
				{
					// Handle prompt for non effective record
					oResult = oResult.Add(new Result(2029L, ResultSeverity.ERROR, LoadLocalString("Component_ErrorNotEffective", new String[] {"Formula"})));
				}
				else
				{
					// Force evaluate of childs keys
					Formula = Formula;
				}
			}
			return (oResult);
		}
		#endregion

		/// <summary>
		/// Returns the unserialized value for a specific columnname
		/// </summary>
		public override Object GetDataValue(String name)
		{
			Object oReturn = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _userExceptionCodeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _userExceptionCodeBaseData.ADDDTTM;
					break;
				case "CODE":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _userExceptionCodeBaseData.CODE;
					break;
				case "DESCRIPTION":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _userExceptionCodeBaseData.DESCRIPTION;
					break;
				case "EFFECTIVEDATE":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _userExceptionCodeBaseData.EFFECTIVEDATE;
					break;
				case "EXPIREDATE":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _userExceptionCodeBaseData.EXPIREDATE;
					break;
				case "HANDLERKEY":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _userExceptionCodeBaseData.HANDLERKEY;
					break;
				case "MODBY":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _userExceptionCodeBaseData.MODBY;
					break;
				case "MODDTTM":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _userExceptionCodeBaseData.MODDTTM;
					break;
				case "PROCESSTYPE":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _userExceptionCodeBaseData.PROCESSTYPE;
					break;
				case "TYPEINDICATOR":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _userExceptionCodeBaseData.TYPEINDICATOR;
					break;
				case "USEREXCEPTIONCODEKEY":
					oReturn = _userExceptionCodeBaseData.USEREXCEPTIONCODEKEY;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return (oReturn);
		}

		public static new Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			// Create relationship between table "USEREXCEPTIONCODE" and table "EVENTHANDLER"
			if (oFKRelationships.ContainsKey("FK_USEREXCEPTIONCODE_FORMULA1") != true)
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_USEREXCEPTIONCODE_FORMULA";
				oRelation.FromProdFamAndTable = "Core.BatchProcessing.USEREXCEPTIONCODE";
				oRelation.FromKey = "HANDLERKEY";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "UserExceptionFormula";
				oFKRelationships.Add("FK_USEREXCEPTIONCODE_FORMULA1", oRelation);
			}
			return (oResult);
		}

		#region Schema

		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Builds and returns the schema
		/// </summary>
		/// <returns>The schema</returns>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// Create the table entity
						oTable = new SchemaTable();
						oTable.Name = "USEREXCEPTIONCODE";
						oTable.Owner = "Core_BatchProcessing";
						oTable.CommonID = "UserExceptionCode";
						oTable.ProductFamily = "Core.BatchProcessing";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Core.BatchProcessing.UserExceptionCode";
						oTable.TableType = (TableType) 84;
						// Create the column entity
						SchemaColumn oColumn_ADDBY = new SchemaColumn();
						oColumn_ADDBY.Name = "ADDBY";
						oColumn_ADDBY.CommonID = "AddedBy";
						oColumn_ADDBY.DataType = "V";
						oColumn_ADDBY.ParentObject = oTable;
						oColumn_ADDBY.Length = (short) 30;
						oColumn_ADDBY.UseSearchOrder = (short) 0;
						oColumn_ADDBY.ShowSearchOrder = (short) 0;
						oColumn_ADDBY.DefaultValue = "";
						oColumn_ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn_ADDBY);
						// Create the column entity
						SchemaColumn oColumn_ADDDTTM = new SchemaColumn();
						oColumn_ADDDTTM.Name = "ADDDTTM";
						oColumn_ADDDTTM.CommonID = "AddedDateTime";
						oColumn_ADDDTTM.DataType = "T";
						oColumn_ADDDTTM.ParentObject = oTable;
						oColumn_ADDDTTM.Length = (short) 0;
						oColumn_ADDDTTM.UseSearchOrder = (short) 0;
						oColumn_ADDDTTM.ShowSearchOrder = (short) 0;
						oColumn_ADDDTTM.DefaultValue = "GETDATE()";
						oColumn_ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn_ADDDTTM);
						// Create the column entity
						SchemaColumn oColumn_CODE = new SchemaColumn();
						oColumn_CODE.Name = "CODE";
						oColumn_CODE.CommonID = "Code";
						oColumn_CODE.DataType = "V";
						oColumn_CODE.ParentObject = oTable;
						oColumn_CODE.Length = (short) 25;
						oColumn_CODE.UseSearchOrder = (short) 0;
						oColumn_CODE.ShowSearchOrder = (short) 0;
						oColumn_CODE.DefaultValue = "";
						oColumn_CODE.HasCheckConstraint = false;
						oColumn_CODE.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Code");
						oTable.Columns.Add("CODE", oColumn_CODE);
						// Create the column entity
						SchemaColumn oColumn_DESCRIPTION = new SchemaColumn();
						oColumn_DESCRIPTION.Name = "DESCRIPTION";
						oColumn_DESCRIPTION.CommonID = "Description";
						oColumn_DESCRIPTION.DataType = "V";
						oColumn_DESCRIPTION.ParentObject = oTable;
						oColumn_DESCRIPTION.Length = (short) 300;
						oColumn_DESCRIPTION.UseSearchOrder = (short) 0;
						oColumn_DESCRIPTION.ShowSearchOrder = (short) 0;
						oColumn_DESCRIPTION.DefaultValue = "";
						oColumn_DESCRIPTION.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPTION", oColumn_DESCRIPTION);
						// Create the column entity
						SchemaColumn oColumn_EFFECTIVEDATE = new SchemaColumn();
						oColumn_EFFECTIVEDATE.Name = "EFFECTIVEDATE";
						oColumn_EFFECTIVEDATE.CommonID = "EffectiveDate";
						oColumn_EFFECTIVEDATE.DataType = "T";
						oColumn_EFFECTIVEDATE.ParentObject = oTable;
						oColumn_EFFECTIVEDATE.Length = (short) 0;
						oColumn_EFFECTIVEDATE.UseSearchOrder = (short) 0;
						oColumn_EFFECTIVEDATE.ShowSearchOrder = (short) 0;
						oColumn_EFFECTIVEDATE.DefaultValue = "";
						oColumn_EFFECTIVEDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFECTIVEDATE", oColumn_EFFECTIVEDATE);
						// Create the column entity
						SchemaColumn oColumn_EXPIREDATE = new SchemaColumn();
						oColumn_EXPIREDATE.Name = "EXPIREDATE";
						oColumn_EXPIREDATE.CommonID = "ExpireDate";
						oColumn_EXPIREDATE.DataType = "T";
						oColumn_EXPIREDATE.ParentObject = oTable;
						oColumn_EXPIREDATE.Length = (short) 0;
						oColumn_EXPIREDATE.UseSearchOrder = (short) 0;
						oColumn_EXPIREDATE.ShowSearchOrder = (short) 0;
						oColumn_EXPIREDATE.DefaultValue = "";
						oColumn_EXPIREDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPIREDATE", oColumn_EXPIREDATE);
						// Create the column entity
						SchemaColumn oColumn_HANDLERKEY = new SchemaColumn();
						oColumn_HANDLERKEY.Name = "HANDLERKEY";
						oColumn_HANDLERKEY.CommonID = "Formula";
						oColumn_HANDLERKEY.DataType = "I";
						oColumn_HANDLERKEY.ParentObject = oTable;
						oColumn_HANDLERKEY.Length = (short) 0;
						oColumn_HANDLERKEY.UseSearchOrder = (short) 0;
						oColumn_HANDLERKEY.ShowSearchOrder = (short) 0;
						oColumn_HANDLERKEY.DefaultValue = "1";
						oColumn_HANDLERKEY.HasCheckConstraint = false;
						oColumn_HANDLERKEY.FKey = "Core.EVENTHANDLER";
						oColumn_HANDLERKEY.FKeyAsCommonID = "Core.EventHandler";
						oColumn_HANDLERKEY.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("HANDLERKEY", oColumn_HANDLERKEY);
						// Create the column entity
						SchemaColumn oColumn_MODBY = new SchemaColumn();
						oColumn_MODBY.Name = "MODBY";
						oColumn_MODBY.CommonID = "LastModifiedBy";
						oColumn_MODBY.DataType = "V";
						oColumn_MODBY.ParentObject = oTable;
						oColumn_MODBY.Length = (short) 30;
						oColumn_MODBY.UseSearchOrder = (short) 0;
						oColumn_MODBY.ShowSearchOrder = (short) 0;
						oColumn_MODBY.DefaultValue = "";
						oColumn_MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn_MODBY);
						// Create the column entity
						SchemaColumn oColumn_MODDTTM = new SchemaColumn();
						oColumn_MODDTTM.Name = "MODDTTM";
						oColumn_MODDTTM.CommonID = "LastModifiedDateTime";
						oColumn_MODDTTM.DataType = "T";
						oColumn_MODDTTM.ParentObject = oTable;
						oColumn_MODDTTM.Length = (short) 0;
						oColumn_MODDTTM.UseSearchOrder = (short) 0;
						oColumn_MODDTTM.ShowSearchOrder = (short) 0;
						oColumn_MODDTTM.DefaultValue = "";
						oColumn_MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn_MODDTTM);
						// Create the column entity
						SchemaColumn oColumn_PROCESSTYPE = new SchemaColumn();
						oColumn_PROCESSTYPE.Name = "PROCESSTYPE";
						oColumn_PROCESSTYPE.CommonID = "ProcessType";
						oColumn_PROCESSTYPE.DataType = "I";
						oColumn_PROCESSTYPE.ParentObject = oTable;
						oColumn_PROCESSTYPE.Length = (short) 0;
						oColumn_PROCESSTYPE.UseSearchOrder = (short) 0;
						oColumn_PROCESSTYPE.ShowSearchOrder = (short) 0;
						oColumn_PROCESSTYPE.DefaultValue = "1";
						oColumn_PROCESSTYPE.HasCheckConstraint = true;
						oTable.Columns.Add("PROCESSTYPE", oColumn_PROCESSTYPE);
						// Create the column entity
						SchemaColumn oColumn_TYPEINDICATOR = new SchemaColumn();
						oColumn_TYPEINDICATOR.Name = "TYPEINDICATOR";
						oColumn_TYPEINDICATOR.CommonID = "TypeIndicator";
						oColumn_TYPEINDICATOR.DataType = "I";
						oColumn_TYPEINDICATOR.ParentObject = oTable;
						oColumn_TYPEINDICATOR.Length = (short) 0;
						oColumn_TYPEINDICATOR.UseSearchOrder = (short) 0;
						oColumn_TYPEINDICATOR.ShowSearchOrder = (short) 0;
						oColumn_TYPEINDICATOR.DefaultValue = "1";
						oColumn_TYPEINDICATOR.HasCheckConstraint = true;
						oTable.Columns.Add("TYPEINDICATOR", oColumn_TYPEINDICATOR);
						// Create the column entity
						SchemaColumn oColumn_USEREXCEPTIONCODEKEY = new SchemaColumn();
						oColumn_USEREXCEPTIONCODEKEY.Name = "USEREXCEPTIONCODEKEY";
						oColumn_USEREXCEPTIONCODEKEY.CommonID = "UserExceptionCodeKey";
						oColumn_USEREXCEPTIONCODEKEY.DataType = "I";
						oColumn_USEREXCEPTIONCODEKEY.ParentObject = oTable;
						oColumn_USEREXCEPTIONCODEKEY.Length = (short) 0;
						oColumn_USEREXCEPTIONCODEKEY.UseSearchOrder = (short) 0;
						oColumn_USEREXCEPTIONCODEKEY.ShowSearchOrder = (short) 0;
						oColumn_USEREXCEPTIONCODEKEY.DefaultValue = "";
						oColumn_USEREXCEPTIONCODEKEY.HasCheckConstraint = false;
						oColumn_USEREXCEPTIONCODEKEY.Key = "PRIMARY";
						oColumn_USEREXCEPTIONCODEKEY.RefTable = "ZEQ_USEREXCEPTIONCODE";
						oTable.PrimaryKeyColl.Add("USEREXCEPTIONCODEKEY");
						oTable.Columns.Add("USEREXCEPTIONCODEKEY", oColumn_USEREXCEPTIONCODEKEY);
						// Create the table
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return (oResult);
		}

		public static String GetTableNameOfChildCollection(String sFKCommonID)
		{
			if (sFKCommonID.CompareTo("UserExceptionCodes") == 0)
			{
				return ("Core.BatchProcessing.BatchProcessException");
			}
			return (null);
		}

		/// <summary>
		/// Builds and returns the schema for this component based on the underlying data store schema and the underlying data store schemas of all the base classes of this component.
		///  This schema is used to initialize the data store of this component so it can be returned to the client to
		///  share knowledge about the structure of this component.
		/// </summary>
		/// <param name="oTable">Returns the Schema table</param>
		/// <returns>Success or Failed result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return (oResult);
		}
		#endregion

		#region Setting Values

		/// <summary>
		/// Sets an unserialized value on this component for the specific column intelligently
		/// </summary>
		/// <returns>Success or Failure result</returns>
		public override Result SetDataValue(String name, Object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _userExceptionCodeBaseData.ADDBY)
						{
							_userExceptionCodeBaseData.SetDirty("ADDBY");
							_userExceptionCodeBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _userExceptionCodeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_userExceptionCodeBaseData.SetNull("ADDBY");
						}
						else
						{
							_userExceptionCodeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _userExceptionCodeBaseData.ADDDTTM)
						{
							_userExceptionCodeBaseData.SetDirty("ADDDTTM");
							_userExceptionCodeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _userExceptionCodeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_userExceptionCodeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_userExceptionCodeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "CODE":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _userExceptionCodeBaseData.CODE)
						{
							_userExceptionCodeBaseData.SetDirty("CODE");
							IsValid = false;
							_userExceptionCodeBaseData.CODE = (System.String)value;
							InternalOnPropertyChanged("CODE", _userExceptionCodeBaseData.CODE);
							// Cascade set operation to key columns. This will trigger a notify parent method in the appropriate key. If we are not in a transaction then
							//  the notify parent will try to do a join back to the db to see if there are any child rows. If there are child rows then
							//  sql changes the action from an insert to an update, there are no child rows normally in this case.
							if (IsEmptyValue(value))
							{
								SetDataValue("USEREXCEPTIONCODEKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_userExceptionCodeBaseData.SetNull("CODE");
						}
						else
						{
							_userExceptionCodeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "DESCRIPTION":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _userExceptionCodeBaseData.DESCRIPTION)
						{
							_userExceptionCodeBaseData.SetDirty("DESCRIPTION");
							_userExceptionCodeBaseData.DESCRIPTION = (System.String)value;
							InternalOnPropertyChanged("DESCRIPTION", _userExceptionCodeBaseData.DESCRIPTION);
						}
						if (IsEmptyValue(value))
						{
							_userExceptionCodeBaseData.SetNull("DESCRIPTION");
						}
						else
						{
							_userExceptionCodeBaseData.SetNotNull("DESCRIPTION");
						}
					}
					else
					{
						oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "EFFECTIVEDATE":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _userExceptionCodeBaseData.EFFECTIVEDATE)
						{
							_userExceptionCodeBaseData.SetDirty("EFFECTIVEDATE");
							_userExceptionCodeBaseData.EFFECTIVEDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFECTIVEDATE", _userExceptionCodeBaseData.EFFECTIVEDATE);
						}
						if (IsEmptyValue(value))
						{
							_userExceptionCodeBaseData.SetNull("EFFECTIVEDATE");
						}
						else
						{
							_userExceptionCodeBaseData.SetNotNull("EFFECTIVEDATE");
						}
					}
					else
					{
						oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "EXPIREDATE":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _userExceptionCodeBaseData.EXPIREDATE)
						{
							_userExceptionCodeBaseData.SetDirty("EXPIREDATE");
							_userExceptionCodeBaseData.EXPIREDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPIREDATE", _userExceptionCodeBaseData.EXPIREDATE);
						}
						if (IsEmptyValue(value))
						{
							_userExceptionCodeBaseData.SetNull("EXPIREDATE");
						}
						else
						{
							_userExceptionCodeBaseData.SetNotNull("EXPIREDATE");
						}
					}
					else
					{
						oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "HANDLERKEY":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _userExceptionCodeBaseData.HANDLERKEY)
						{
							_userExceptionCodeBaseData.SetDirty("HANDLERKEY");
							_userExceptionCodeBaseData.HANDLERKEY = (System.Int32)value;
							InternalOnPropertyChanged("HANDLERKEY", _userExceptionCodeBaseData.HANDLERKEY);
						}
						if (IsEmptyValue(value))
						{
							_userExceptionCodeBaseData.SetNull("HANDLERKEY");
						}
						else
						{
							_userExceptionCodeBaseData.SetNotNull("HANDLERKEY");
						}
					}
					else
					{
						oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _userExceptionCodeBaseData.MODBY)
						{
							_userExceptionCodeBaseData.SetDirty("MODBY");
							_userExceptionCodeBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _userExceptionCodeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_userExceptionCodeBaseData.SetNull("MODBY");
						}
						else
						{
							_userExceptionCodeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _userExceptionCodeBaseData.MODDTTM)
						{
							_userExceptionCodeBaseData.SetDirty("MODDTTM");
							_userExceptionCodeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _userExceptionCodeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_userExceptionCodeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_userExceptionCodeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "PROCESSTYPE":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is UserExceptionProcessType)
					{
						SetProperty("ProcessType", value);  // Use the typed property instead!
					}
					else if (value is System.Int32)
					{
						if ((System.Int32)value != _userExceptionCodeBaseData.PROCESSTYPE)
						{
							_userExceptionCodeBaseData.SetDirty("PROCESSTYPE");
							_userExceptionCodeBaseData.PROCESSTYPE = (System.Int32)value;
							InternalOnPropertyChanged("PROCESSTYPE", _userExceptionCodeBaseData.PROCESSTYPE);
						}
						if (IsEmptyValue(value))
						{
							_userExceptionCodeBaseData.SetNull("PROCESSTYPE");
						}
						else
						{
							_userExceptionCodeBaseData.SetNotNull("PROCESSTYPE");
						}
					}
					else
					{
						oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "TYPEINDICATOR":
					// Ensure data is loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is UserExceptionType)
					{
						SetProperty("TypeIndicator", value);  // Use the typed property instead!
					}
					else if (value is System.Int32)
					{
						if ((System.Int32)value != _userExceptionCodeBaseData.TYPEINDICATOR)
						{
							_userExceptionCodeBaseData.SetDirty("TYPEINDICATOR");
							_userExceptionCodeBaseData.TYPEINDICATOR = (System.Int32)value;
							InternalOnPropertyChanged("TYPEINDICATOR", _userExceptionCodeBaseData.TYPEINDICATOR);
						}
						if (IsEmptyValue(value))
						{
							_userExceptionCodeBaseData.SetNull("TYPEINDICATOR");
						}
						else
						{
							_userExceptionCodeBaseData.SetNotNull("TYPEINDICATOR");
						}
					}
					else
					{
						oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "USEREXCEPTIONCODEKEY":
					if (value is System.Int32)
					{
						if ((System.Int32)value != _userExceptionCodeBaseData.USEREXCEPTIONCODEKEY)
						{
							_userExceptionCodeBaseData.SetDirty("USEREXCEPTIONCODEKEY");
							IsValid = false;
							IsLoaded = false;
							_userExceptionCodeBaseData.USEREXCEPTIONCODEKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("USEREXCEPTIONCODEKEY", _userExceptionCodeBaseData.USEREXCEPTIONCODEKEY);
						}
						if (IsEmptyValue(value))
						{
							_userExceptionCodeBaseData.SetNull("USEREXCEPTIONCODEKEY");
						}
						else
						{
							_userExceptionCodeBaseData.SetNotNull("USEREXCEPTIONCODEKEY");
						}
					}
					else
					{
						oResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return (oResult);
		}
		#endregion

		#region Defaulting Code

		/// <summary>
		/// Sets the properties to their assigned default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_userExceptionCodeBaseData.ADDBY = NullDefault.StringDefault;
			_userExceptionCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_userExceptionCodeBaseData.CODE = NullDefault.StringDefault;
			_userExceptionCodeBaseData.DESCRIPTION = NullDefault.StringDefault;
			_userExceptionCodeBaseData.EFFECTIVEDATE = NullDefault.DateTimeDefault;
			_userExceptionCodeBaseData.EXPIREDATE = NullDefault.DateTimeDefault;
			_userExceptionCodeBaseData.HANDLERKEY = NullDefault.IntDefault;
			_userExceptionCodeBaseData.MODBY = NullDefault.StringDefault;
			_userExceptionCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_userExceptionCodeBaseData.PROCESSTYPE = 1;
			_userExceptionCodeBaseData.TYPEINDICATOR = 1;
			_userExceptionCodeBaseData.USEREXCEPTIONCODEKEY = NullDefault.IntDefault;
			// Set default values of the base class properties 
			base.SetDefaultValues();
		}
		#endregion

		#region UserExceptionCodeBaseData
		[System.Serializable]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class UserExceptionCodeBaseData : ComponentData<UserExceptionCodeBaseData>
		{
			public String ADDBY;
			public DateTime ADDDTTM;
			public String CODE;
			public String DESCRIPTION;
			public DateTime EFFECTIVEDATE;
			public DateTime EXPIREDATE;
			public Int32 HANDLERKEY;
			public String MODBY;
			public DateTime MODDTTM;
			public Int32 PROCESSTYPE;
			public Int32 TYPEINDICATOR;
			public Int32 USEREXCEPTIONCODEKEY;

			public UserExceptionCodeBaseData()
				: base(12)
			{
			}

			public override int GetColumnIndex(String name)
			{
				int iReturn = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iReturn = 0;
						break;
					case "ADDDTTM":
						iReturn = 1;
						break;
					case "CODE":
						iReturn = 2;
						break;
					case "DESCRIPTION":
						iReturn = 3;
						break;
					case "EFFECTIVEDATE":
						iReturn = 4;
						break;
					case "EXPIREDATE":
						iReturn = 5;
						break;
					case "HANDLERKEY":
						iReturn = 6;
						break;
					case "MODBY":
						iReturn = 7;
						break;
					case "MODDTTM":
						iReturn = 8;
						break;
					case "PROCESSTYPE":
						iReturn = 9;
						break;
					case "TYPEINDICATOR":
						iReturn = 10;
						break;
					case "USEREXCEPTIONCODEKEY":
						iReturn = 11;
						break;
				}
				return (iReturn);
			}

			protected override void Copy(UserExceptionCodeBaseData from, UserExceptionCodeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPTION = from.DESCRIPTION;
				to.EFFECTIVEDATE = from.EFFECTIVEDATE;
				to.EXPIREDATE = from.EXPIREDATE;
				to.HANDLERKEY = from.HANDLERKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROCESSTYPE = from.PROCESSTYPE;
				to.TYPEINDICATOR = from.TYPEINDICATOR;
				to.USEREXCEPTIONCODEKEY = from.USEREXCEPTIONCODEKEY;
			}
		}
		#endregion UserExceptionCodeBaseData		
	}
}
