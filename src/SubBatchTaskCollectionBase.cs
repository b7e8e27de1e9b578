using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// This class represents an ADO collection.  It contains a collection of SubBatchTask data objects.  
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Vendor - Code Generator Rev 8.4.0.0", "8.4.0.0")]	
	public class SubBatchTaskCollectionBase : ComponentCollection, ISubBatchTaskCollectionBase
	{
		private SubBatchTaskBase.SubBatchTaskBaseData _subBatchTaskBaseData = new SubBatchTaskBase.SubBatchTaskBaseData();	

		/// <summary>
		/// Default constructor
		/// </summary>
		public SubBatchTaskCollectionBase()
		{
			m_sTableName = "SUBBATCHTASK";	

			this.KeyColumns.Add(new DBRef(m_sTableName, "SUBBATCHTASKKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("TASKKEY", "TASKKEY", "TASK"));
			SetDefaultValues();
		}
		

		/// <summary>
		/// Serialization constructor
		/// </summary>
		public SubBatchTaskCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "SUBBATCHTASK";	

			this.KeyColumns.Add(new DBRef(m_sTableName, "SUBBATCHTASKKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("TASKKEY", "TASKKEY", "TASK"));
			SetDefaultValues();
		}

		#region Components
		
		/// <summary>
		/// The moniker of the child component.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.Core.BatchProcessing.SubBatchTask"; }
		}
		#endregion //END Components
		#region Common properties
		/// <summary>
		/// Set/Get the TaskKey property 
		/// </summary>
		public virtual int ChildKey
		{
			get
			{
				if (this.CanAutoLoad("TASKKEY"))
				{
					LoadByKey();
				}
				return _subBatchTaskBaseData.TASKKEY;
			}
			set
			{
				if (this.CanAutoLoad("TASKKEY"))
				{
					LoadByKey();
				}
				bool raiseEvent = false;
				if (_subBatchTaskBaseData.TASKKEY != value)
				{
					_subBatchTaskBaseData.SetDirty("TASKKEY");				
					raiseEvent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_subBatchTaskBaseData.SetNull("TASKKEY");
					_subBatchTaskBaseData.TASKKEY = NullDefault.IntDefault;
				}
				else
				{
					_subBatchTaskBaseData.SetNotNull("TASKKEY");
					_subBatchTaskBaseData.TASKKEY = value;
				}

				if (raiseEvent)
				{
					InternalOnPropertyChanged("TASKKEY", _subBatchTaskBaseData.TASKKEY);
				}
			}
		}
		#endregion

		#region Unique properties
		/// <summary>
		/// Set/Get the SubBatchTaskKey property 
		/// </summary>
		public virtual int SubBatchTaskKey
		{
			get
			{
				return _subBatchTaskBaseData.SUBBATCHTASKKEY;
			}
			set
			{
				bool raiseEvent = false;
				bool dirtyEvent = false;
				if (_subBatchTaskBaseData.SUBBATCHTASKKEY != value)
				{
					_subBatchTaskBaseData.SetDirty("SUBBATCHTASKKEY");				
					dirtyEvent = true;
					this.IsValid = false;
					this.IsLoaded = false;
					raiseEvent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_subBatchTaskBaseData.SetNull("SUBBATCHTASKKEY");
					_subBatchTaskBaseData.SUBBATCHTASKKEY = NullDefault.IntDefault;
				}
				else
				{
					_subBatchTaskBaseData.SetNotNull("SUBBATCHTASKKEY");
					_subBatchTaskBaseData.SUBBATCHTASKKEY = value;
				}

				if (raiseEvent)
				{
					NotifyParent();
				}
				if (dirtyEvent)
				{
					InternalOnPropertyChanged("SUBBATCHTASKKEY", _subBatchTaskBaseData.SUBBATCHTASKKEY);
				}
			}
		}
		#endregion
		#region Common Methods
		
		/// <summary>
		/// The license for the system that generated the source.
		/// </summary>
		public override string SystemLicense
		{
			get { return @"
	<OS License xmlns=""x-schema:Welririx.DAC.Code.Generation/CommonData/OSLicense/OSLicense.xsd"" ProductVersion=""8.4.0.0"" ReleaseLevel="""">
		<COMPONENT  MONIKER=""Welririx.Core.BatchProcessing.SubBatchTask"">
			<COLLECTION MONIKER=""Welririx.Core.BatchProcessing.SubBatchTaskCollection"" />			
		</COMPONENT>           
	</OS>	
	";}
		}			

		#endregion

		#region Welririx.Common.ADOBase implementations

		/// <summary>
		/// Returns the supplied component data as default collection data.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Never)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _subBatchTaskBaseData;
			}
		}

		/// <summary>
		/// Returns the object property corresponding to the identifier passed in.
		/// </summary>
		public override object GetDataValue(string name)
		{			
			object oTemp = null;
			
			switch (name.ToUpper())
			{
				case "SUBBATCHTASKKEY":
					oTemp = _subBatchTaskBaseData.SUBBATCHTASKKEY;
					break;
				case "TASKKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oTemp = _subBatchTaskBaseData.TASKKEY;
					break;
				default:
					
					oTemp = base.GetDataValue(name);
					break;				
			}

			return oTemp;
		}
		/// <summary>
		/// Get the schema table.
		/// </summary>
		/// <param name="oTable">The schema table we obtain.</param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return SubBatchTaskBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		///  Get the schema table for the entity.
		/// </summary>
		/// <param name="oTable">The schema table to be passed in.</param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return SubBatchTaskBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Set the value of the data object's property value, corresponding to the name passed in.
		/// </summary>
		public override Result SetDataValue(string name, object value) 
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "SUBBATCHTASKKEY":				
					if (value is int)
					{				    
      					if ((int)value != _subBatchTaskBaseData.SUBBATCHTASKKEY)
      					{
      						_subBatchTaskBaseData.SetDirty("SUBBATCHTASKKEY");
      						this.IsValid = false;
      						this.IsLoaded = false;
      						_subBatchTaskBaseData.SUBBATCHTASKKEY = (int) value;
      						NotifyParent();
      						InternalOnPropertyChanged("SUBBATCHTASKKEY", _subBatchTaskBaseData.SUBBATCHTASKKEY);
      					}
      					if (Component.IsEmptyValue(value))
      					{
      						_subBatchTaskBaseData.SetNull("SUBBATCHTASKKEY");
      					}
      					else
      					{
      						_subBatchTaskBaseData.SetNotNull("SUBBATCHTASKKEY");
      					}
					}
					else
					{
						result = new Result(
							(long)ResultValue.SET_CMPCOL_VALUE_INVALID, 
							ResultSeverity.Error, 
							LoadLocalString(
							"Component_ErrorInvalidValue", 
							name, 
							"System.Int32", 
							System.Convert.ToString(value)));
					}
					break;
				case "TASKKEY":				
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{				    
      					if ((int)value != _subBatchTaskBaseData.TASKKEY)
      					{
      						_subBatchTaskBaseData.SetDirty("TASKKEY");
      						_subBatchTaskBaseData.TASKKEY = (int) value;
      						InternalOnPropertyChanged("TASKKEY", _subBatchTaskBaseData.TASKKEY);
      					}
      					if (Component.IsEmptyValue(value))
      					{
      						_subBatchTaskBaseData.SetNull("TASKKEY");
      					}
      					else
      					{
      						_subBatchTaskBaseData.SetNotNull("TASKKEY");
      					}
					}
					else
					{
						result = new Result(
							(long)ResultValue.SET_CMPCOL_VALUE_INVALID, 
							ResultSeverity.Error, 
							LoadLocalString(
							"Component_ErrorInvalidValue", 
							name, 
							"System.Int32", 
							System.Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;				
			}
			return result;
		}

      /// <summary>
      /// Set the default values of the data store.
      /// </summary>
		public override void SetDefaultValues()
		{		
			_subBatchTaskBaseData.ADDBY = NullDefault.StringDefault;
			_subBatchTaskBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_subBatchTaskBaseData.CONTINUEONERROR = @"N";
			_subBatchTaskBaseData.MODBY = NullDefault.StringDefault;
			_subBatchTaskBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_subBatchTaskBaseData.PARENTKEY = NullDefault.IntDefault;
			_subBatchTaskBaseData.SUBBATCHTASKKEY = NullDefault.IntDefault;
			_subBatchTaskBaseData.TASKKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}		

		#endregion 		
	}
}
