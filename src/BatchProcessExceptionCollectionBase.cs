using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// This data component is responsible for holding batch process exceptions
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso Software - Municipal Suite Rev 8.4.0.0","8.4.0.0")]
	public class BatchProcessExceptionCollectionBase : ComponentCollection ,IBatchProcessExceptionCollectionBase,IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager, Welririx.Core.Data.Paging.IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource
	{
			private BatchProcessExceptionBase.BatchProcessExceptionBaseData _batchProcessExceptionBaseData = new BatchProcessExceptionBase.BatchProcessExceptionBaseData();


		public BatchProcessExceptionCollectionBase()
		{
			m_sTableName = "BATCHPROCESSEXCEPTION";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "BATCHPROCESSEXCEPTIONKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("USEREXCEPTIONCODEKEY", "USEREXCEPTIONCODEKEY", "USEREXCEPTIONCODE"));
			this.SetDefaultValues();
		}
		
		public BatchProcessExceptionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)                                      
		{
			m_sTableName = "BATCHPROCESSEXCEPTION";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "BATCHPROCESSEXCEPTIONKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("USEREXCEPTIONCODEKEY", "USEREXCEPTIONCODEKEY", "USEREXCEPTIONCODE"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// Return the type name identifier of a <see cref="IBatchProcessException" />.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.Core.BatchProcessing.BatchProcessException"; }
		}

#region batchprocessexception Properties
		
		
		/// <summary>
		/// PK
		/// </summary>
		public virtual int BatchProcessExceptionKey
		{
		    get { return _batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY;  }
			set 
			{ 
				bool hasChanged = false;
				bool fireEvent = false;

                if (_batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY != value)
				{
					_batchProcessExceptionBaseData.SetDirty("BATCHPROCESSEXCEPTIONKEY");
                    fireEvent = true;
                    IsValid = false;
					IsLoaded = false;
					hasChanged = true;
				}

                if (Component.IsEmptyValue(value))
                {
                    _batchProcessExceptionBaseData.SetNull("BATCHPROCESSEXCEPTIONKEY");
                    _batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_batchProcessExceptionBaseData.SetNotNull("BATCHPROCESSEXCEPTIONKEY");
					_batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY = value;
				}

				if (hasChanged)
				{
					NotifyParent();
				}
				
				if (fireEvent)
				{
					this.InternalOnPropertyChanged("BATCHPROCESSEXCEPTIONKEY", _batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY);
				}
			}
		}

		
		
		
		/// <summary>
		/// FK - USEREXCEPTIONCODE 
		/// </summary>
		public virtual int UserExceptionCode
		{
		    get { if (this.CanAutoLoad("USEREXCEPTIONCODEKEY")) { this.LoadByKey(); }
				return _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY;  }
			set 
			{ 
				if (this.CanAutoLoad("USEREXCEPTIONCODEKEY")) {this.LoadByKey();}
				bool fireEvent = false;

			    if (_batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY != value)
				{
				    _batchProcessExceptionBaseData.SetDirty("USEREXCEPTIONCODEKEY");
				    fireEvent = true;
				}

                if (Component.IsEmptyValue(value))
                {
                    _batchProcessExceptionBaseData.SetNull("USEREXCEPTIONCODEKEY");
                    _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _batchProcessExceptionBaseData.SetNotNull("USEREXCEPTIONCODEKEY");
                    _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY = value;
                }

				if (fireEvent)
				{
					this.InternalOnPropertyChanged("USEREXCEPTIONCODEKEY", _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY);
				}
			}
		}
		
		
#endregion

#region batchprocessexception Data Schema

		/// <summary>
		/// return the license assigned to this component.
		/// </summary>
		public override string SystemLicense
		{
			get { return "";}
		}

        /// <summary>
		/// Returns the Data Structure associated with this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ServerSideOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _batchProcessExceptionBaseData; }
		}

		/// <summary>
		/// Access this component's properties without worrying about null value exceptions.
		/// </summary>
		/// <param name="name">The name of the property whose value needs to be returned</param>
        /// <returns>The value associated with the requested property, otherwise will return the NullDefault value. </returns>
		public override object GetDataValue(string name)
		{
            object oValue = null;
            switch (name.ToUpper())
            {
                case "BATCHPROCESSEXCEPTIONKEY":
                    oValue = _batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY;
                    break;

                case "USEREXCEPTIONCODEKEY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oValue = _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY;
                    break;

                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
   
            return oValue;
        }

        
		/// <summary>
		/// retrieve the schema table associated with this component. 
		/// </summary>
		/// <param name="oTable">An output SchemaTable structure containing the defintion of this object's data structure.</param>
        /// <returns>A Result object value. Returns Result.Success if no problems are encountered.<br></br>
        /// Returns a populated result object otherwise</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return BatchProcessExceptionBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// retrieve the schema table associated with this component. 
		/// </summary>
		/// <param name="oTable">An output SchemaTable structure containing the defintion of this object's data structure.</param>
        /// <returns>A Result object value. Returns Result.Success if no problems are encountered.<br></br>
        /// Returns a populated result object otherwise</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return BatchProcessExceptionBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
		/// Use this method to set this component's properties without worrying about exceptions.
		/// </summary>
		/// <param name="name">The name of the property whose value needs to be set</param>
        /// <param name="value">The value of the property that needs to be set</param>
        /// <returns>A Result object value. Returns Result.Success if no problems are encountered.<br></br>
        /// Returns a populated result object containing the information given.</returns>
		public override Result SetDataValue(string name, object value)
		{
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "BATCHPROCESSEXCEPTIONKEY":
					if (value is System.Int32)
					{
						if ((System.Int32)value != _batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY)
						{
							_batchProcessExceptionBaseData.SetDirty("BATCHPROCESSEXCEPTIONKEY");
						    IsValid = false;
						    IsLoaded = false;
							_batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY = (System.Int32)value;
							NotifyParent();
							
							PropertyValueChangedEventArgs args = new PropertyValueChangedEventArgs();
                            args.FieldName = "BATCHPROCESSEXCEPTIONKEY";
                            args.ChangedValue = _batchProcessExceptionBaseData.BATCHPROCESSEXCEPTIONKEY;
							this.InternalOnPropertyChanged(args);
						}
	                    if (Component.IsEmptyValue(value))
	                    {
				            _batchProcessExceptionBaseData.SetNull("BATCHPROCESSEXCEPTIONKEY");
	                    }
	                    else
	                    {
				            _batchProcessExceptionBaseData.SetNotNull("BATCHPROCESSEXCEPTIONKEY");
	                    }
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name , "System.Int32", Convert.ToString(value) }));
					}
					break;

                case "USEREXCEPTIONCODEKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.Int32)
					{
					    if ((System.Int32)value != _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY)
						{
						    _batchProcessExceptionBaseData.SetDirty("USEREXCEPTIONCODEKEY");
							_batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY = (System.Int32)value;
							
							PropertyValueChangedEventArgs args = new PropertyValueChangedEventArgs();
                            args.FieldName = "USEREXCEPTIONCODEKEY";
                            args.ChangedValue = _batchProcessExceptionBaseData.USEREXCEPTIONCODEKEY;
							this.InternalOnPropertyChanged(args);
						}
	                    if (Component.IsEmptyValue(value))
	                    {
				            _batchProcessExceptionBaseData.SetNull("USEREXCEPTIONCODEKEY");
	                    }
	                    else
	                    {
				            _batchProcessExceptionBaseData.SetNotNull("USEREXCEPTIONCODEKEY");
	                    }
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
					
					default:
					result = base.SetDataValue(name, value);
					break;
            }
		    return result;
		}

		
        /// <summary>
        /// Sets all properties to their default values.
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

	}

}
