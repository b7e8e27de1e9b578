using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.CodeDom.Compiler;


using Welririx.Core;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing {
	/// <summary>
	/// The base class for all user exception collections.
	/// </summary>
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class UserExceptionCollectionBase : Welririx.Core.Business.ComponentCollection, IUserExceptionCollectionBase {
	
		#region Component properties
		/// <summary>
		/// Required: This is a wrapper class that provides direct access to the underlying data of the component. No new data is stored in this class.
		/// </summary>
		private UserExceptionBase.UserExceptionBaseData _userExceptionBaseData = new UserExceptionBase.UserExceptionBaseData();
		#endregion

		#region Collection Attributes
		protected override string ChildMoniker {
			get { return "Welririx.Core.BatchProcessing.UserException"; }
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Public constructor for the usage as a data store.
		/// Creates a new empty instance to be added to another component's collection.
		/// </summary> 
		/// <see cref="IUserExceptionCollection"/>
		public UserExceptionCollectionBase()
			: base() {			
			m_sTableName = "USEREXCEPTION";			
			
			KeyColumns.Add(new DBRef(m_sTableName, "USEREXCEPTIONKEY"));
			ParentLinkages.Add(new DBParentLinkage("BATCHPROCESSEXCEPTIONKEY", "BATCHPROCESSEXCEPTIONKEY", "BATCHPROCESSEXCEPTION"));
			ParentLinkages.Add(new DBParentLinkage("LINEITEMSETUPKEY", "LINEITEMSETUPKEY", "LINEITEMSETUP"));
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor called during the deserialization/unpackaging progress
		/// </summary>
		public UserExceptionCollectionBase(
			SerializationInfo info, 
			StreamingContext context) 
			: base(info, context) {
			m_sTableName = "USEREXCEPTION";
			
			KeyColumns.Add(new DBRef(m_sTableName, "USEREXCEPTIONKEY"));
			ParentLinkages.Add(new DBParentLinkage("BATCHPROCESSEXCEPTIONKEY", "BATCHPROCESSEXCEPTIONKEY", "BATCHPROCESSEXCEPTION"));
			ParentLinkages.Add(new DBParentLinkage("LINEITEMSETUPKEY", "LINEITEMSETUPKEY", "LINEITEMSETUP"));

			SetDefaultValues();
		}
		#endregion

		#region Properties			
		public virtual int BatchProcessException {
			get {
				if (CanAutoLoad("BATCHPROCESSEXCEPTIONKEY")) { LoadByKey(); }
				return _userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY;
			}
			set {
				if (CanAutoLoad("BATCHPROCESSEXCEPTIONKEY")) { LoadByKey(); }
				bool bChanged = false;
				if (_userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY != value) {
					_userExceptionBaseData.SetDirty("BATCHPROCESSEXCEPTIONKEY");
					bChanged = true;
				}
				if (IsEmptyValue(value)) {
					_userExceptionBaseData.SetNull("BATCHPROCESSEXCEPTIONKEY");
					_userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY = NullDefault.IntDefault;
				}
				else {
					_userExceptionBaseData.SetNotNull("BATCHPROCESSEXCEPTIONKEY");
					_userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY = value;
				}
				if (bChanged) {
					InternalOnPropertyChanged("BATCHPROCESSEXCEPTIONKEY", _userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY);
				}
			}
		}
		
		public virtual int LineItemSetup {
			get {
				if (CanAutoLoad("LINEITEMSETUPKEY")) { LoadByKey(); }
				return _userExceptionBaseData.LINEITEMSETUPKEY;
			}
			set {
				if (CanAutoLoad("LINEITEMSETUPKEY")) { LoadByKey(); }
				bool bChanged = false;
				if (_userExceptionBaseData.LINEITEMSETUPKEY != value) {
					_userExceptionBaseData.SetDirty("LINEITEMSETUPKEY");
					bChanged = true;
				}
				if (IsEmptyValue(value)) {
					_userExceptionBaseData.SetNull("LINEITEMSETUPKEY");
					_userExceptionBaseData.LINEITEMSETUPKEY = NullDefault.IntDefault;
				}
				else {
					_userExceptionBaseData.SetNotNull("LINEITEMSETUPKEY");
					_userExceptionBaseData.LINEITEMSETUPKEY = value;
				}
				if (bChanged) {
					InternalOnPropertyChanged("LINEITEMSETUPKEY", _userExceptionBaseData.LINEITEMSETUPKEY);
				}
			}
		}

		/// <summary>
		/// The unique id for a record in the USEREXCEPTION table.
		/// </summary>
		public virtual int UserExceptionKey {
			get {
				return _userExceptionBaseData.USEREXCEPTIONKEY;
			}
			set {
				bool bChanged = false;
				bool bKeyChg = false;

				if (_userExceptionBaseData.USEREXCEPTIONKEY != value) {
					_userExceptionBaseData.SetDirty("USEREXCEPTIONKEY");
					bKeyChg = true;
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}
				if (IsEmptyValue(value)) {
					_userExceptionBaseData.SetNull("USEREXCEPTIONKEY");
					_userExceptionBaseData.USEREXCEPTIONKEY = NullDefault.IntDefault;
				}
				else {
					_userExceptionBaseData.SetNotNull("USEREXCEPTIONKEY");
					_userExceptionBaseData.USEREXCEPTIONKEY = value;
				}
				if (bChanged) { NotifyParent(); }
				if (bKeyChg) {
					InternalOnPropertyChanged("USEREXCEPTIONKEY", _userExceptionBaseData.USEREXCEPTIONKEY);
				}
			}
		}
		#endregion

		#region SystemLicense
		/// <summary>
		/// Gets and sets the system license for this component
		/// Inherited classes can override this to provide their own
		/// SystemLicenseKey and MinorVersion.
		/// </summary>
		public override string SystemLicense {
			get { return ""; }
		}
		#endregion

		#region Data Access
		/// <summary>
		/// This component is wrapper that deals with the interaction between the 
		/// component and the underlying data store. This method provides public access
		/// to the data store, but is restricted from mobile client code.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore {
			get { return _userExceptionBaseData; }
		}

		/// <summary>
		/// An implementation of the method required by IComponent.
		/// Returns the value of an arbitrary non-static member.  Mainly used during binding.
		/// </summary>
		/// <param name="name"></param>
		/// <returns>object</returns>
		public override object GetDataValue(string name) {
			object match = null;
			switch (name.ToUpper()) {
				case "BATCHPROCESSEXCEPTIONKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					match = _userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY;
					break;
				case "LINEITEMSETUPKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					match = _userExceptionBaseData.LINEITEMSETUPKEY;
					break;
				case "USEREXCEPTIONKEY":
					match = _userExceptionBaseData.USEREXCEPTIONKEY;
					break;
				default:
					match = base.GetDataValue(name);
					break;
			}
			return match;
		}

		/// <summary>
		/// A method to generate the schema table for this component. This method is static in nature.
		/// </summary>
		/// <param name="oTable">An out parameter that returns the DataBinding schema table.</param>
		/// <returns>The result of the operation.</returns>
		public static new Result GetSchemaTable(out SchemaTable oTable) {
			return UserExceptionBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return UserExceptionBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Allows the value of a non-static field on the object to be modified.  An implementation of the 
		/// method required by IComponent.  Mainly used during binding.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>	
		public override Result SetDataValue(string name, object value) {
			Result theResult = Result.Success;
			switch (name.ToUpper()) {
				case "BATCHPROCESSEXCEPTIONKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int) {
						if ((int)value != _userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY) {
							_userExceptionBaseData.SetDirty("BATCHPROCESSEXCEPTIONKEY");
							_userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY = (int)value;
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
						theResult += new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "LINEITEMSETUPKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int) {
						if ((int)value != _userExceptionBaseData.LINEITEMSETUPKEY) {
							_userExceptionBaseData.SetDirty("LINEITEMSETUPKEY");
							_userExceptionBaseData.LINEITEMSETUPKEY = (int)value;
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
						theResult += new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "USEREXCEPTIONKEY":
					if (value is int) {
						if ((int)value != _userExceptionBaseData.USEREXCEPTIONKEY) {
							_userExceptionBaseData.SetDirty("USEREXCEPTIONKEY");
							IsValid = false;
							IsLoaded = false;
							_userExceptionBaseData.USEREXCEPTIONKEY = (int)value;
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
						theResult += new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				default:
					theResult += base.SetDataValue(name,value);
					break;
			}
			return theResult;
		}

		/// <summary>
		/// Sets all default values
		/// </summary>
		public override void SetDefaultValues() {
			_userExceptionBaseData.ACCOUNTKEY = 1;
			_userExceptionBaseData.ADDBY = NullDefault.StringDefault;
			_userExceptionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_userExceptionBaseData.BATCHPROCESSEXCEPTIONKEY = NullDefault.IntDefault;
			_userExceptionBaseData.LINEITEMSETUPKEY = NullDefault.IntDefault;
			_userExceptionBaseData.MODBY = NullDefault.StringDefault;
			_userExceptionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_userExceptionBaseData.RUNKEY = 1;
			_userExceptionBaseData.USEREXCEPTIONKEY = NullDefault.IntDefault;
			
			base.SetDefaultValues();
		}
		#endregion
		}
}
