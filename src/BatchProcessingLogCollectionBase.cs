using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Xml.Serialization;
using Welririx.Core.Data.Paging;
using System.Runtime.Serialization;
using System.ServiceModel;
using Welririx.Core.Attributes;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Inherits from Welririx.Core.Business.ComponentCollection
	/// Implements Welririx.Core.BatchProcessing.IBatchProcessingLogCollectionBase
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class BatchProcessingLogCollectionBase : ComponentCollection, IBatchProcessingLogCollectionBase
	{

		#region Instance Data Storage Variables

		private BatchProcessingLogBase.BatchProcessingLogBaseData _batchProcessingLogBaseData = new BatchProcessingLogBase.BatchProcessingLogBaseData();

		#endregion

		#region Constructors
		/// <summary>
		/// Default Constructor for the Welririx.Core.BatchProcessing.BatchProcessingLogCollectionBase class.
		/// Initializes the underlying table name,field names and default/not null values.
		/// </summary>
		public BatchProcessingLogCollectionBase()
		{

			m_sTableName = "BatchProcessingLog";

			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "BATCHPROCESSINGLOGKEY"));


			SetDefaultValues();
		}
		
		/// <summary>
		/// This constructor supports .NET Serialization
		/// </summary>
		public BatchProcessingLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			m_sTableName = "BatchProcessingLog";

			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "BATCHPROCESSINGLOGKEY"));

			SetDefaultValues();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Overrides ChildMoniker property. Returns the ChildMoniker of the primary underlying type.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Core.BatchProcessing.BatchProcessingLog";
			}
		}

		/// <summary>
		/// Gets or sets a value for the BATCHPROCESSINGLOGKEY field.
		/// </summary>
		public virtual int BatchProcessingLogKey
		{
			get
			{
				return _batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY;
			}

			set
			{
				bool parentNotify = false;
				bool onPropertyChanged = false;

				if (_batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY != value)
				{
					_batchProcessingLogBaseData.SetDirty("BATCHPROCESSINGLOGKEY");
					onPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					parentNotify = true;
				}

				// Set IsNull based on value
				if (Component.IsEmptyValue(value))
				{
					_batchProcessingLogBaseData.SetNull("BATCHPROCESSINGLOGKEY");
					_batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY =  NullDefault.IntDefault;}
				else
				{
					_batchProcessingLogBaseData.SetNotNull("BATCHPROCESSINGLOGKEY");
					_batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY = value;
				}

				if (parentNotify)
				{
					NotifyParent();
				}

				if(onPropertyChanged)
				{
					InternalOnPropertyChanged("BATCHPROCESSINGLOGKEY", _batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY);
				}
			
			}
		}

		/// <summary>
		/// This method properly functions only in the derived
		/// producers.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Overrides UnderlyingDataStore property.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _batchProcessingLogBaseData;
			}
		}
		
		
		/// <summary>
		/// Gets the value in the data instance using the property name.
		/// </summary>
		/// <param name="name">Property Name</param>
		/// <returns>The corrisponding data value</returns>
		/// <remarks>The method is checking upper case property name, that the property names in the generated code are upper and throws an exception (intentionally) if the name is invalid.</remarks>
		public override object GetDataValue(string name)
		{
			object returnValue = null;

			// Enumerate the data bundles to get the value
			// checking the UPPER CASE value of the property
			// this call will throw an exception intentionally if the name of the property is invalid
			switch (name.ToUpper())
			{
			case "BATCHPROCESSINGLOGKEY":
				returnValue = _batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY;
				break;
			default:
				returnValue = base.GetDataValue(name); //this forces an exception to be thrown because the name is not valid
				break;
			}

			return returnValue;
		}
		
		/// <summary>
		/// Gets the SchemaTable for this component without instantiating it
		/// </summary>
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			return BatchProcessingLogBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Returns the schema table for this component object.
		/// Since schema tables are static, it will return the cached one if the
		/// schema already exists. It will build the schema table for the first
		/// time. If the Construct parameter is false and the schema does not
		/// exist it will return an error.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
		
			//Call non-instance version of GetSchameTable method
			return BatchProcessingLogBase.GetSchemaTable(out oTable);
			
		}

		
		/// <summary>
		/// Sets the value in the data instance using the property name.
		/// </summary>
		/// <param name="name">Property Name.</param>
		/// <param name="value">Value being code generated.</param>
		/// <remarks>The method is checking upper case property name, that the property names in the generated code are upper and throws an exception (intentionally) if the name is invalid.</remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;


			// Enumerate the data bundles to set the value
			// checking the UPPER CASE value of the property
			// this call will throw an exception intentionally if the name of the property is invalid
			switch (name.ToUpper())
			{
			case "BATCHPROCESSINGLOGKEY":
				if (value is int)
				{
					//No use setting the data value if it has not changed
					if ((int) value != _batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY)
					{

						_batchProcessingLogBaseData.SetDirty("BATCHPROCESSINGLOGKEY");
						
						IsValid = false;
						IsLoaded = false;
						_batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY = (int) value;

						NotifyParent();
						
						InternalOnPropertyChanged("BATCHPROCESSINGLOGKEY", _batchProcessingLogBaseData.BATCHPROCESSINGLOGKEY);
					}

					// Set IsNull based on value
					if (Component.IsEmptyValue(value))
						_batchProcessingLogBaseData.SetNull("BATCHPROCESSINGLOGKEY");
					else
						_batchProcessingLogBaseData.SetNotNull("BATCHPROCESSINGLOGKEY");
				}
				else
				{
					// I am intentionally not checking for DBNull here.
					// If they submit a DBNull value for the type, it will
					// throw an invalid conversion error here which is correct
					result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			default:
				result = base.SetDataValue(name,value); //this forces an exception to be thrown because the name is not valid
				break;
			}

			return result;
		}
		


		

		#endregion

		#region Default and Common Functions

		/// <summary>
		/// Set the default values of the data variables.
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

		#endregion
    }
}
