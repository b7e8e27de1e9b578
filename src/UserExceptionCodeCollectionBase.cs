using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Concats = Welririx.Core.Data.Concatinator;
using ServApp = Welririx.Core.ServerApplication;
namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Summary description for UserExceptionCodeCollectionBase.
	/// A collection of RevenueObjectBase objects generated for working with collections of data from a data store.
	/// </summary>
    [GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public class UserExceptionCodeCollectionBase : ComponentCollection, IUserExceptionCodeCollectionBase 
	{
		#region constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public UserExceptionCodeCollectionBase ()  : base()
		{
			m_sTableName = "USEREXCEPTIONCODE";
			this.KeyColumns.Add(new Core.Data.DBRef(m_sTableName, "USEREXCEPTIONCODEKEY"));
			this.IDColumns.Add(new Core.Data.DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public UserExceptionCodeCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context) 
		{
			m_sTableName = "USEREXCEPTIONCODE";
			this.KeyColumns.Add(new Core.Data.DBRef(m_sTableName, "USEREXCEPTIONCODEKEY"));
			this.IDColumns.Add(new Core.Data.DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
			return;
		}

		#endregion

		#region Not Generated
		/// <summary>
		/// Returns a "Moniker"- this is a two part string representing a 
		/// predefined namespace and the class
		/// </summary>
		protected override string ChildMoniker
		{
			get {return "Welririx.Core.BatchProcessing.UserExceptionCode";}
		}
		#endregion

		#region Properties

		/// <summary> 
		/// Property that represents a single column of data corresponding to HANDLERKEY.
		/// </summary>
		public virtual int Formula
		{ 
			get 
			{
				if (CanAutoLoad("HANDLERKEY"))
				{
					LoadByKey();
				} 
					
				return _userExceptionCodeBaseData.HANDLERKEY;
			}
			set
			{ 
				if (CanAutoLoad("HANDLERKEY"))
				{
					LoadByKey();
				}
					
				bool changed = false;
		
				if (_userExceptionCodeBaseData.HANDLERKEY != value)
				{
					_userExceptionCodeBaseData.SetDirty("HANDLERKEY");
					changed = true;
				}
					
				if (Component.IsEmptyValue(value))
				{
					_userExceptionCodeBaseData.SetNull("HANDLERKEY");
					_userExceptionCodeBaseData.HANDLERKEY = NullDefault.IntDefault;
				}
				else
				{
					_userExceptionCodeBaseData.SetNotNull("HANDLERKEY");
					_userExceptionCodeBaseData.HANDLERKEY = value;
				}
					
				if (changed)
				{
					InternalOnPropertyChanged("HANDLERKEY", _userExceptionCodeBaseData.HANDLERKEY);
				}
			}
		}
	
		/// <summary> 
		/// Property that represents a single column of data corresponding to USEREXCEPTIONCODEKEY.
		/// </summary>
		public virtual int UserExceptionCodeKey
		{ 
			get 
			{ 
				return _userExceptionCodeBaseData.USEREXCEPTIONCODEKEY;
			}
			set
			{ 
				bool changed = false;
				bool isKey = false;

				if (_userExceptionCodeBaseData.USEREXCEPTIONCODEKEY != value)
				{
					_userExceptionCodeBaseData.SetDirty("USEREXCEPTIONCODEKEY");
					isKey = true;
					this.IsValid = false;
					this.IsLoaded = false;
					changed = true;
				}
		
				if (Component.IsEmptyValue(value))
				{
					_userExceptionCodeBaseData.SetNull("USEREXCEPTIONCODEKEY");
					_userExceptionCodeBaseData.USEREXCEPTIONCODEKEY = NullDefault.IntDefault;
				}
				else
				{
					_userExceptionCodeBaseData.SetNotNull("USEREXCEPTIONCODEKEY");
					_userExceptionCodeBaseData.USEREXCEPTIONCODEKEY = value;
				}
					
				if (changed)
				{
					NotifyParent();
				}
					
				if (isKey)
				{
					InternalOnPropertyChanged("USEREXCEPTIONCODEKEY", _userExceptionCodeBaseData.USEREXCEPTIONCODEKEY);
				}
			}
		}
	
		/// <summary>
		/// The underlying data store
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Specified)]
		public override IComponentData UnderlyingDataStore 
		{
			get {return (_userExceptionCodeBaseData);}
		}
	
		/// <summary>
		/// The system license
		/// </summary>
		public override string SystemLicense 
		{
			get {return ("");}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Interface implementation to get an indexed property.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object dataValue = null;
			switch(name.ToUpper())
			{ 
				case "HANDLERKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				} 
					
				dataValue = _userExceptionCodeBaseData.HANDLERKEY;
				break;
				case "USEREXCEPTIONCODEKEY":
				dataValue = _userExceptionCodeBaseData.USEREXCEPTIONCODEKEY;
				break;
				default:
				dataValue = base.GetDataValue(name);
				break;
			}
	
			return (dataValue);
		}
	
		/// <summary>
		/// Get the schema table.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The values of the columns may be slightly different from the database and is controlled by the ULF Checker.  For example:
		/// UserType may be a numeric value of 8 in the database and in the schema table it will be character size  1 and a value of S.
		/// the SchemaTable is a compatibility layer that smoothes out the differences between dbms's and provides a consistent interface
		/// regardless what database is installed.
		/// </para>
		/// </remarks>
		/// <param name="oTable">A reference to a SchemaTable</param>
		/// <returns>A Result Structure</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return (UserExceptionCodeBase.GetSchemaTable(out oTable));
		}

		/// <summary>
		/// Get the schema table.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The values of the columns may be slightly different from the database and is controlled by the ULF Checker.  For example:
		/// UserType may be a numeric value of 8 in the database and in the schema table it will be character size  1 and a value of S.
		/// the SchemaTable is a compatibility layer that smoothes out the differences between dbms's and provides a consistent interface
		/// regardless what database is installed.
		/// </para>
		/// </remarks>
		/// <param name="oTable">A reference to a SchemaTable</param>
		/// <returns>A Result Structure</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return (UserExceptionCodeBase.GetSchemaTable(out oTable));
		}

		/// <summary>
		/// Interface implementation to set a indexed property.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result theErrors = Core.Result.Success;
			switch(name.ToUpper())
			{
				case "HANDLERKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

				if (value is int)
				{
					if ((int)value != _userExceptionCodeBaseData.HANDLERKEY)
					{
						_userExceptionCodeBaseData.SetDirty("HANDLERKEY");
						_userExceptionCodeBaseData.HANDLERKEY = (int)value;
						InternalOnPropertyChanged("HANDLERKEY", _userExceptionCodeBaseData.HANDLERKEY);
					}

					if (Component.IsEmptyValue(value))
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
					theErrors = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;

				case "USEREXCEPTIONCODEKEY":
				if (value is int)
				{
					if ((int)value != _userExceptionCodeBaseData.USEREXCEPTIONCODEKEY)
					{
						_userExceptionCodeBaseData.SetDirty("USEREXCEPTIONCODEKEY");
						this.IsValid = false;
						this.IsLoaded = false;
						_userExceptionCodeBaseData.USEREXCEPTIONCODEKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("USEREXCEPTIONCODEKEY", _userExceptionCodeBaseData.USEREXCEPTIONCODEKEY);
					}

					if (Component.IsEmptyValue(value))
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
					theErrors = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;

				default:
				theErrors = base.SetDataValue(name, value);
				break;
			}

			return (theErrors);
		}

		/// <summary>
		/// Provides default values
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
			base.SetDefaultValues();
		}
		/// <summary>
		/// This will hold columns for USEREXCEPTIONCODE.
		/// </summary>
		private UserExceptionCodeBase.UserExceptionCodeBaseData _userExceptionCodeBaseData = new UserExceptionCodeBase.UserExceptionCodeBaseData();

		#endregion

	}
}
