/*
 * Wraps one SUBBATCHTASK row as a component whose properties read and write a private data record,
 * loading the row on demand through CanAutoLoad and LoadByKey before most reads and writes. Each
 * setter and the name-based SetDataValue follow the same steps: compare, mark the column dirty,
 * store the value, set its null flag, then raise a property-change event only if something
 * changed. The TASKKEY column doubles as a link to a Task child object, which ChildKey and
 * CheckChildrenInDatabase keep in step with the stored key. A static schema description is built
 * once under a lock and shared by every instance. Validation hooks add numbered critical results
 * when required keys are null or the linked Task is invalid.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business; 
using Welririx.Core.Data;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Abstract base for the sub-batch task component. Both constructors register SUBBATCHTASKKEY
	/// as the only key column and TASKKEY as the link to the TASK parent before calling
	/// SetDefaultValues. The private data field is created by its initializer, which runs before
	/// any constructor body, so it already exists when SetDefaultValues runs.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class SubBatchTaskBase : Component , ISubBatchTaskBase, INonValidateComponent
	{
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public SubBatchTaskBase()
		{
			// Set the base information.
			this.m_sTableName = "SUBBATCHTASK";
			
			// Add the primary key columns to the KeyColumns collection
			KeyColumns.Add(new DBRef(this.m_sTableName, "SUBBATCHTASKKEY"));

			// Parent Linkages
			ParentLinkages.Add(new DBParentLinkage("TASKKEY", "TASKKEY", "TASK"));

			// Set the default values.
			SetDefaultValues();
		}
		
		/// <summary>
		/// Serialization constructor.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public SubBatchTaskBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Set the base information.
			this.m_sTableName = "SUBBATCHTASK";
			
			// Add the primary key columns to the KeyColumns collection
			KeyColumns.Add(new DBRef(this.m_sTableName, "SUBBATCHTASKKEY"));

			// Parent Linkages
			ParentLinkages.Add(new DBParentLinkage("TASKKEY", "TASKKEY", "TASK"));
			
			// Set the default values.
			SetDefaultValues();
		}
		#endregion
		#region Public Functions

		/// <summary>
		/// Exposes the Task linked through TASKKEY. The getter can change TASKKEY and raise a
		/// change event, so reading it is not free of side effects.
		/// </summary>
		public virtual ITask ChildKey
		{
			get 
			{
				// Autoload for column TASKKEY
				if (CanAutoLoad("TASKKEY"))
				{
					LoadByKey();
				}
				Result oResult = null; 
				IComponent obOther = null; 
				
				// A TASKKEY that still holds the int null default is replaced with 1 and flagged
				// not null before the child is looked up. For example, a fresh component with
				// TASKKEY at the default ends up with TASKKEY 1.
				if (_subBatchTaskBaseData.TASKKEY == NullDefault.IntDefault) 
				{
				// The Not Null Attribute is not set in the XML so we set it to the default 1 NULL record value.
				_subBatchTaskBaseData.TASKKEY = 1;
				_subBatchTaskBaseData.SetNotNull("TASKKEY");
				} 
				
				// GetChild fills obOther by reference, and its Result tells which of the branches
				// below applies.
				oResult = GetChild("Welririx.Core.BatchProcessing.Task", "ChildKey", ref obOther, true);
				// Result code 30 makes the returned child take this record's key rather than the
				// other way round. Any other code with a non-null child copies the child's key
				// back into TASKKEY.
				if (oResult[0].Code == 30L) //Unsuccessful instance of null
				{
					((ITask)obOther).TaskKey = _subBatchTaskBaseData.TASKKEY;
				}
				else if (obOther != null)
				{
					// The property-change event below is raised on every read that reaches this
					// branch, even when the key value did not change.
					_subBatchTaskBaseData.TASKKEY = ((ITask)obOther).TaskKey;
					InternalOnPropertyChanged("TASKKEY", _subBatchTaskBaseData.TASKKEY);
				}
				
				return (ITask) obOther;
			}
			set 
			{
				// Autoload for column TASKKEY
				if (CanAutoLoad("TASKKEY"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				// A change is detected in two cases: a null value while a key is still stored, or
				// a child whose TaskKey differs from the stored key. For example, assigning null
				// while TASKKEY is 5 marks the column dirty, and the event later reports the new
				// value 1.
				if ((value == null && _subBatchTaskBaseData.TASKKEY != NullDefault.IntDefault) ||
					(value != null && _subBatchTaskBaseData.TASKKEY != value.TaskKey))
				{
					_subBatchTaskBaseData.SetDirty("TASKKEY");
					bChanged = true;
				}
				
				// Set the local copy of the member variable.
				if (value == null || value.TaskKey == 0)
				{
					// If the object came back NULL, then remove it from the Collection and zero out 
					// the value in the key.
					RemoveChild("Welririx.Core.BatchProcessing.Task", "ChildKey");
					// A null child or one whose TaskKey is 0 is dropped from the child list, and
					// the key falls back to 1, the same value the getter and the schema default
					// use.
					_subBatchTaskBaseData.TASKKEY = 1;
				}
				else
				{
					// otherwise, set the new value back in the component.
					SetChild("Welririx.Core.BatchProcessing.Task", "ChildKey", value);
					// Otherwise the child is registered under ChildKey and its TaskKey becomes the
					// stored key.
					_subBatchTaskBaseData.TASKKEY = value.TaskKey;
				}
				// The key is flagged not null in both branches, because it always ends up holding
				// either 1 or a real key.
				_subBatchTaskBaseData.SetNotNull("TASKKEY");
				if (bChanged) {
					InternalOnPropertyChanged("TASKKEY", _subBatchTaskBaseData.TASKKEY); 
				}
				
			}
		} // End of property ChildKey


		/// <summary>
		/// Stored as a one-character string. The getter returns true only for "Y", so any other
		/// stored text reads as false.
		/// </summary>
		public virtual bool ContinueOnError
		{
			get 
			{
				// Autoload for column CONTINUEONERROR
				if (CanAutoLoad("CONTINUEONERROR"))
				{
					LoadByKey();
				}
/* Start SETS: Get */ 
 								return _subBatchTaskBaseData.CONTINUEONERROR == "Y"; 
/* End SETS: Get */ 
			}
			set 
			{
				// Autoload for column CONTINUEONERROR
				if (CanAutoLoad("CONTINUEONERROR"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				// Compares the stored text with the "Y" or "N" that this value maps to. A stored
				// value of "y" would therefore count as a change even for true.
				if ( _subBatchTaskBaseData.CONTINUEONERROR != (value ? "Y" : "N")) 
				{
					_subBatchTaskBaseData.SetDirty("CONTINUEONERROR");
					bChanged = true;
				}
				// Set the local copy of the member variable.
				if (Component.IsEmptyValue(value))
				{
					// When Component.IsEmptyValue reports the bool as empty, the column is flagged
					// null but still holds "N", so the getter returns false.
					_subBatchTaskBaseData.SetNull("CONTINUEONERROR");
					_subBatchTaskBaseData.CONTINUEONERROR = "N";
				}
				else
				{
					_subBatchTaskBaseData.SetNotNull("CONTINUEONERROR");
					_subBatchTaskBaseData.CONTINUEONERROR = (value ? "Y" : "N");
				}
				if (bChanged) {
					InternalOnPropertyChanged("CONTINUEONERROR", _subBatchTaskBaseData.CONTINUEONERROR); 
				}
				
			}
		} // End of property ContinueOnError


		/// <summary>
		/// The plain integer parent key. CheckAllRequired rejects the record while this column's
		/// null flag is set.
		/// </summary>
		public virtual int ParentKey
		{
			get 
			{
				// Autoload for column PARENTKEY
				if (CanAutoLoad("PARENTKEY"))
				{
					LoadByKey();
				}
				return _subBatchTaskBaseData.PARENTKEY;
			}
			set 
			{
				// Autoload for column PARENTKEY
				if (CanAutoLoad("PARENTKEY"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				
				if ( _subBatchTaskBaseData.PARENTKEY != value) 
				{
					_subBatchTaskBaseData.SetDirty("PARENTKEY");
					bChanged = true;
				}
				// Set the local copy of the member variable.
				if (Component.IsEmptyValue(value))
				{
					// An empty value sets the null flag and stores NullDefault.IntDefault rather
					// than the value passed in.
					_subBatchTaskBaseData.SetNull("PARENTKEY");
					_subBatchTaskBaseData.PARENTKEY = NullDefault.IntDefault;
				}
				else
				{
					_subBatchTaskBaseData.SetNotNull("PARENTKEY");
					_subBatchTaskBaseData.PARENTKEY = value;
				}
				if (bChanged) {
					InternalOnPropertyChanged("PARENTKEY", _subBatchTaskBaseData.PARENTKEY); 
				}
				
			}
		} // End of property ParentKey


		/// <summary>
		/// The primary key. Neither accessor calls CanAutoLoad or LoadByKey, since loading itself
		/// depends on this key.
		/// </summary>
		public virtual int SubBatchTaskKey
		{
			get 
			{
				return _subBatchTaskBaseData.SUBBATCHTASKKEY;
			}
			set 
			{
				bool bParentChanged = false;
				bool bChanged = false;
				// A new key means the loaded data no longer matches the record, so IsValid and
				// IsLoaded are both cleared to force a later reload.
				if ( _subBatchTaskBaseData.SUBBATCHTASKKEY != value) 
				{
					_subBatchTaskBaseData.SetDirty("SUBBATCHTASKKEY");
					bChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					bParentChanged = true;
				}
				// Set the local copy of the member variable.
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
				// The parent is told about the change only after the new key, or the null default,
				// has been stored.
				if (bParentChanged)
				{
					NotifyParent();
				}
				if (bChanged) { 
					InternalOnPropertyChanged("SUBBATCHTASKKEY", _subBatchTaskBaseData.SUBBATCHTASKKEY);
				}
			}
		} // End of property SubBatchTaskKey

		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.NotForClient)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				// Hands out the live data record itself, so changes made through it skip the dirty
				// flags and events raised by the setters.
				return this._subBatchTaskBaseData;
			}
		}
		#endregion
		#region Protected Functions
		/// <summary>
		/// Adds to the base class's required-field results rather than replacing them. A null
		/// PARENTKEY always adds result 4578000.
		/// </summary>
		protected override Result CheckAllRequired() {
			Result result = base.CheckAllRequired();
			if (this.IsNull("PARENTKEY"))
			{
				result = result.Add(new Result(4578000L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorRequired", new string[] { "ParentKey", "SubBatchTask" })));
			}
			// A null SUBBATCHTASKKEY is allowed while the component's status is Added. In any
			// other status it adds result 4578001.
			if ((this.IsNull("SUBBATCHTASKKEY")) && (ComponentStatus != ComponentProcessStatus.Added))
			{
				result = result.Add(new Result(4578001L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorRequired", new string[] { "SubBatchTaskKey", "SubBatchTask" })));
			}
			return result; 
		}

		/// <summary>
		/// Checks the linked Task after the base checks, appending failures to the base result.
		/// Each access to ChildKey below runs the full getter again, including autoload and
		/// GetChild.
		/// </summary>
		protected override Result CheckChildrenInDatabase() 
		{
			Result result = Result.Success;
			Result result2 = Result.Success;
			
			result = base.CheckChildrenInDatabase();
			
			if (ChildKey != null)
			{
				result2 = ChildKey.CheckInDatabase();
				// When the child fails its own database check, both result 4578002 and the child's
				// own result are appended.
				if(! result2.IsSuccess)
				{
					result = result.Add(new Result(4578002L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ChildKey" })));
					result = result.Add(result2);
				}
				else if (IsDirty("TASKKEY") && !ChildKey.IsEffective && ChildKey.IsLoaded)
				{
					// The not-effective error 2029 is raised only when TASKKEY was changed in this
					// instance and the child is both loaded and not effective. An unchanged link
					// to a non-effective task passes.
					result = result.Add(new Result(2029L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "ChildKey" })));
				}
				else
				{
					// Assigning the child to itself runs the setter, which registers it with
					// SetChild and copies its TaskKey into TASKKEY.
					ChildKey = ChildKey;
				}
			}
			
			return result;
		}
		/// <summary>
		/// This method gets a object property value given an input string.
		/// It is used be Collections of SubBatchTaskBC.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object objReturn = null;
			
			// Column names are matched without regard to case. A null name throws before any case
			// is tried.
			switch (name.ToUpper())
			{
				#region ADDBY / GET
				case "ADDBY":
					// Autoload for column ADDBY
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
/* Start GETVALUE: Get Value */ 
					 objReturn = _subBatchTaskBaseData.ADDBY; 
/* End GETVALUE: Get Value */ 
					break;
				#endregion
				#region ADDDTTM / GET
				case "ADDDTTM":
					// Autoload for column ADDDTTM
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
/* Start GETVALUE: Get Value */ 
					 objReturn = _subBatchTaskBaseData.ADDDTTM; 
/* End GETVALUE: Get Value */ 
					break;
				#endregion
				#region CONTINUEONERROR / GET
				// Returns the raw stored "Y" or "N" string, not the bool that the ContinueOnError
				// property returns.
				case "CONTINUEONERROR":
					// Autoload for column CONTINUEONERROR
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
/* Start GETVALUE: Get Value */ 
					 objReturn = _subBatchTaskBaseData.CONTINUEONERROR; 
/* End GETVALUE: Get Value */ 
					break;
				#endregion
				#region MODBY / GET
				case "MODBY":
					// Autoload for column MODBY
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
/* Start GETVALUE: Get Value */ 
					 objReturn = _subBatchTaskBaseData.MODBY; 
/* End GETVALUE: Get Value */ 
					break;
				#endregion
				#region MODDTTM / GET
				case "MODDTTM":
					// Autoload for column MODDTTM
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
/* Start GETVALUE: Get Value */ 
					 objReturn = _subBatchTaskBaseData.MODDTTM; 
/* End GETVALUE: Get Value */ 
					break;
				#endregion
				#region PARENTKEY / GET
				case "PARENTKEY":
					// Autoload for column PARENTKEY
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
/* Start GETVALUE: Get Value */ 
					 objReturn = _subBatchTaskBaseData.PARENTKEY; 
/* End GETVALUE: Get Value */ 
					break;
				#endregion
				#region SUBBATCHTASKKEY / GET
				// The key is read without autoload, matching the SubBatchTaskKey property.
				case "SUBBATCHTASKKEY":
/* Start GETVALUE: Get Value */ 
					 objReturn = _subBatchTaskBaseData.SUBBATCHTASKKEY; 
/* End GETVALUE: Get Value */ 
					break;
				#endregion
				#region TASKKEY / GET
				case "TASKKEY":
					// Autoload for column TASKKEY
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
/* Start GETVALUE: Get Value */ 
					 objReturn = _subBatchTaskBaseData.TASKKEY; 
/* End GETVALUE: Get Value */ 
					break;
				#endregion
				default:
					 // Names that are not columns of this table are passed on to the base class.
					 objReturn = base.GetDataValue(name);
					break;
			} // End of switch
			return objReturn;
		}

		#region Methods  Specific to This Class 

		/// <summary>
        /// Get FK Relationship for SubBatchTask.
        /// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
			// Adds the TASKKEY-to-TASK foreign key to the shared pool. The result is always
			// Success.
			Result result = Result.Success;
			CRelation FKRel;

			// The pool entry is keyed "FK_SUBBATCHTASK_TASKKEY1", while the relation's Name lacks
			// the trailing 1. Later calls find the key and add nothing.
			if (!oFKRelationships.ContainsKey("FK_SUBBATCHTASK_TASKKEY1"))
			{
				FKRel = new CRelation();
				FKRel.Name = "FK_SUBBATCHTASK_TASKKEY";
				FKRel.FromProdFamAndTable = "Core.BatchProcessing.SUBBATCHTASK";
				FKRel.FromKey = "TASKKEY";
				FKRel.ToProdFamAndTable = "Core.BatchProcessing.TASK";
				FKRel.ToKey = "TASKKEY";
				FKRel.CommonID = "SubBatchTasks";
				oFKRelationships.Add("FK_SUBBATCHTASK_TASKKEY1", FKRel);
			}

			return result;
		}
		#endregion

		#region Schema

		/// <summary>
		/// Shared by all instances. It stays null until the first call to GetSchemaTable finishes
		/// building it.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object(); //Sync lock object to SchemaTable for updates

		/// <summary>
		/// Builds the schema description of SUBBATCHTASK on first use and returns the same shared
		/// object on every call. The result is always Success.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			
			// The unlocked null test skips the lock once the table exists. The second test inside
			// the lock stops two threads that both saw null from building it twice.
			if (m_SchemaTable == null)  
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// Now let's build the schema for this table.
						oTable = new SchemaTable();
						oTable.Name = "SUBBATCHTASK";
						oTable.Owner = "Core_BatchProcessing";
						oTable.CommonID = "SubBatchTask";
						oTable.ProductFamily = "Core.BatchProcessing";
						// HasNullRec is false, so this table declares no reserved null record.
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.Core.BatchProcessing.SubBatchTask";
						oTable.TableType = TableType.DATA_TABLE;
						
						SchemaColumn oADDBY = new SchemaColumn();
						oADDBY.Name = "ADDBY";
						oADDBY.CommonID = "AddedBy";
						oADDBY.DataType = "V";
						oADDBY.ParentObject = oTable;
	     				oADDBY.Length = 30;
	     				oADDBY.UseSearchOrder = 0;
	     				oADDBY.ShowSearchOrder = 0;
	     				oADDBY.DefaultValue = "";
	     				oADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oADDBY);

						SchemaColumn oADDDTTM = new SchemaColumn();
						oADDDTTM.Name = "ADDDTTM";
						oADDDTTM.CommonID = "AddedDateTime";
						oADDDTTM.DataType = "T";
						oADDDTTM.ParentObject = oTable;
						oADDDTTM.Length = 0;
	     				oADDDTTM.UseSearchOrder = 0;
	     				oADDDTTM.ShowSearchOrder = 0;
	     				oADDDTTM.DefaultValue = "GETDATE()";
	     				oADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oADDDTTM);

						SchemaColumn oTASKKEY = new SchemaColumn();
						oTASKKEY.Name = "TASKKEY";
						oTASKKEY.CommonID = "ChildKey";
						oTASKKEY.DataType = "I";
						oTASKKEY.ParentObject = oTable;
						oTASKKEY.Length = 0;
	     				oTASKKEY.UseSearchOrder = 0;
	     				oTASKKEY.ShowSearchOrder = 0;
	     				// The default of "1" matches the fallback key that ChildKey uses when no
	     				// Task is linked.
	     				oTASKKEY.DefaultValue = "1";
	     				oTASKKEY.HasCheckConstraint = false;
	     				oTASKKEY.FKey = "Core.BatchProcessing.TASK";
						oTASKKEY.FKeyAsCommonID = "Core.BatchProcessing.Task";
						oTASKKEY.FKeyColName = "TASKKEY";
						oTable.Columns.Add("TASKKEY", oTASKKEY);

						SchemaColumn oCONTINUEONERROR = new SchemaColumn();
						oCONTINUEONERROR.Name = "CONTINUEONERROR";
						oCONTINUEONERROR.CommonID = "ContinueOnError";
						oCONTINUEONERROR.DataType = "V";
						oCONTINUEONERROR.ParentObject = oTable;
	     				oCONTINUEONERROR.Length = 1;
	     				oCONTINUEONERROR.UseSearchOrder = 0;
	     				oCONTINUEONERROR.ShowSearchOrder = 0;
	     				oCONTINUEONERROR.DefaultValue = "N";
	     				// CONTINUEONERROR is the only column here marked as having a check
	     				// constraint.
	     				oCONTINUEONERROR.HasCheckConstraint = true;
						oTable.Columns.Add("CONTINUEONERROR", oCONTINUEONERROR);

						SchemaColumn oMODBY = new SchemaColumn();
						oMODBY.Name = "MODBY";
						oMODBY.CommonID = "LastModifiedBy";
						oMODBY.DataType = "V";
						oMODBY.ParentObject = oTable;
	     				oMODBY.Length = 30;
	     				oMODBY.UseSearchOrder = 0;
	     				oMODBY.ShowSearchOrder = 0;
	     				oMODBY.DefaultValue = "";
	     				oMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oMODBY);

						SchemaColumn oMODDTTM = new SchemaColumn();
						oMODDTTM.Name = "MODDTTM";
						oMODDTTM.CommonID = "LastModifiedDateTime";
						oMODDTTM.DataType = "T";
						oMODDTTM.ParentObject = oTable;
						oMODDTTM.Length = 0;
	     				oMODDTTM.UseSearchOrder = 0;
	     				oMODDTTM.ShowSearchOrder = 0;
	     				oMODDTTM.DefaultValue = "";
	     				oMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oMODDTTM);

						SchemaColumn oPARENTKEY = new SchemaColumn();
						oPARENTKEY.Name = "PARENTKEY";
						oPARENTKEY.CommonID = "ParentKey";
						oPARENTKEY.DataType = "I";
						oPARENTKEY.ParentObject = oTable;
						oPARENTKEY.Length = 0;
	     				oPARENTKEY.UseSearchOrder = 0;
	     				oPARENTKEY.ShowSearchOrder = 0;
	     				oPARENTKEY.DefaultValue = "";
	     				oPARENTKEY.HasCheckConstraint = false;
						oTable.Columns.Add("PARENTKEY", oPARENTKEY);

						SchemaColumn oSUBBATCHTASKKEY = new SchemaColumn();
						oSUBBATCHTASKKEY.Name = "SUBBATCHTASKKEY";
						oSUBBATCHTASKKEY.CommonID = "SubBatchTaskKey";
						oSUBBATCHTASKKEY.DataType = "I";
						oSUBBATCHTASKKEY.ParentObject = oTable;
						oSUBBATCHTASKKEY.Length = 0;
	     				oSUBBATCHTASKKEY.UseSearchOrder = 0;
	     				oSUBBATCHTASKKEY.ShowSearchOrder = 0;
	     				oSUBBATCHTASKKEY.DefaultValue = "";
	     				oSUBBATCHTASKKEY.HasCheckConstraint = false;
	     				// SUBBATCHTASKKEY is marked PRIMARY and is also listed in PrimaryKeyColl,
	     				// the table's only key column.
	     				oSUBBATCHTASKKEY.Key = "PRIMARY";
	     				oSUBBATCHTASKKEY.RefTable = "ZEQ_SUBBATCHTASK";
						oTable.PrimaryKeyColl.Add("SUBBATCHTASKKEY");
						oTable.Columns.Add("SUBBATCHTASKKEY", oSUBBATCHTASKKEY);

						// The shared field is set only after every column has been added, so other
						// threads never see a partly built table.
						m_SchemaTable = oTable;
					}
				}
			}
			// return the table.
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// Has no cases besides the default, so it returns null for every common ID.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID)
			{
			default:
				return null;
			}
		}

		/// <summary>
		/// Get the Schema...
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;
			// Parent-class columns are appended only if the shared table was obtained
			// successfully. Otherwise the failed result is returned as is.
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}
		#endregion
 
		/// <summary>
		/// This method sets an object property given its string value.
		/// It is used be Collections of SubBatchTaskBC.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			// Counterpart of GetDataValue, matching names without regard to case. Unlike the typed
			// properties, each case stores the value passed in, even when it is empty.
			switch (name.ToUpper())
			{
				#region ADDBY / SET
				case "ADDBY":
					// Autoload for column ADDBY
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					// The value must already have the column's exact runtime type. No conversion
					// is tried, and a mismatch leaves the data unchanged and returns an error
					// result.
					if (value is string) 
					{
						if ( (string)value != _subBatchTaskBaseData.ADDBY ) 
						{
							_subBatchTaskBaseData.SetDirty("ADDBY");
							_subBatchTaskBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _subBatchTaskBaseData.ADDBY); 
						}
						// Set the local copy of the member variable.
						if (Component.IsEmptyValue(value))
						{
							// An empty value only sets the null flag here. The value passed in
							// stays stored, unlike the property setters, which substitute a
							// default.
							_subBatchTaskBaseData.SetNull("ADDBY");
						}
						else
						{
							_subBatchTaskBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						// The error text is given the column name, the expected type name and the
						// value converted to a string.
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				#endregion
				#region ADDDTTM / SET
				case "ADDDTTM":
					// Autoload for column ADDDTTM
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.DateTime) 
					{
						if ( (System.DateTime)value != _subBatchTaskBaseData.ADDDTTM ) 
						{
							_subBatchTaskBaseData.SetDirty("ADDDTTM");
							_subBatchTaskBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _subBatchTaskBaseData.ADDDTTM); 
						}
						// Set the local copy of the member variable.
						if (Component.IsEmptyValue(value))
						{
							_subBatchTaskBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_subBatchTaskBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				#endregion
				#region CONTINUEONERROR / SET
				case "CONTINUEONERROR":
					// Autoload for column CONTINUEONERROR
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is string) 
					{
						// Any string is accepted, not just "Y" or "N". The ContinueOnError getter
						// treats every value other than "Y" as false.
						if ( (string)value != _subBatchTaskBaseData.CONTINUEONERROR ) 
						{
							_subBatchTaskBaseData.SetDirty("CONTINUEONERROR");
							_subBatchTaskBaseData.CONTINUEONERROR = (string)value;
							InternalOnPropertyChanged("CONTINUEONERROR", _subBatchTaskBaseData.CONTINUEONERROR); 
						}
						// Set the local copy of the member variable.
						if (Component.IsEmptyValue(value))
						{
							_subBatchTaskBaseData.SetNull("CONTINUEONERROR");
						}
						else
						{
							_subBatchTaskBaseData.SetNotNull("CONTINUEONERROR");
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				#endregion
				#region MODBY / SET
				case "MODBY":
					// Autoload for column MODBY
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is string) 
					{
						if ( (string)value != _subBatchTaskBaseData.MODBY ) 
						{
							_subBatchTaskBaseData.SetDirty("MODBY");
							_subBatchTaskBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _subBatchTaskBaseData.MODBY); 
						}
						// Set the local copy of the member variable.
						if (Component.IsEmptyValue(value))
						{
							_subBatchTaskBaseData.SetNull("MODBY");
						}
						else
						{
							_subBatchTaskBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				#endregion
				#region MODDTTM / SET
				case "MODDTTM":
					// Autoload for column MODDTTM
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.DateTime) 
					{
						if ( (System.DateTime)value != _subBatchTaskBaseData.MODDTTM ) 
						{
							_subBatchTaskBaseData.SetDirty("MODDTTM");
							_subBatchTaskBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _subBatchTaskBaseData.MODDTTM); 
						}
						// Set the local copy of the member variable.
						if (Component.IsEmptyValue(value))
						{
							_subBatchTaskBaseData.SetNull("MODDTTM");
						}
						else
						{
							_subBatchTaskBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				#endregion
				#region PARENTKEY / SET
				case "PARENTKEY":
					// Autoload for column PARENTKEY
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					// Only a boxed int passes. A boxed long or a numeric string is rejected with
					// SET_CMPCOL_VALUE_INVALID.
					if (value is int) 
					{
						if ( (int)value != _subBatchTaskBaseData.PARENTKEY ) 
						{
							_subBatchTaskBaseData.SetDirty("PARENTKEY");
							_subBatchTaskBaseData.PARENTKEY = (int)value;
							InternalOnPropertyChanged("PARENTKEY", _subBatchTaskBaseData.PARENTKEY); 
						}
						// Set the local copy of the member variable.
						if (Component.IsEmptyValue(value))
						{
							_subBatchTaskBaseData.SetNull("PARENTKEY");
						}
						else
						{
							_subBatchTaskBaseData.SetNotNull("PARENTKEY");
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				#endregion
				#region SUBBATCHTASKKEY / SET
				case "SUBBATCHTASKKEY":
					
					if (value is int) 
					{
						// Like the SubBatchTaskKey setter, a changed key clears IsValid and
						// IsLoaded and notifies the parent. Here the parent is notified before the
						// null flag is updated.
						if ( (int)value != _subBatchTaskBaseData.SUBBATCHTASKKEY ) 
						{
							_subBatchTaskBaseData.SetDirty("SUBBATCHTASKKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							_subBatchTaskBaseData.SUBBATCHTASKKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("SUBBATCHTASKKEY", _subBatchTaskBaseData.SUBBATCHTASKKEY); 
						}
						// Set the local copy of the member variable.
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
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				#endregion
				#region TASKKEY / SET
				case "TASKKEY":
					// Autoload for column TASKKEY
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is int) 
					{
						// Setting TASKKEY by name updates only the stored key. It does not call
						// SetChild or RemoveChild the way the ChildKey setter does.
						if ( (int)value != _subBatchTaskBaseData.TASKKEY ) 
						{
							_subBatchTaskBaseData.SetDirty("TASKKEY");
							_subBatchTaskBaseData.TASKKEY = (int)value;
							InternalOnPropertyChanged("TASKKEY", _subBatchTaskBaseData.TASKKEY); 
						}
						// Set the local copy of the member variable.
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
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				#endregion
				default:
					// If we get here then we do not have a match.
					result = base.SetDataValue(name, value);
					break;
			} // End of switch
			return result;
		}

		/// <summary>
		/// Initializes the default value for the properties of this instance.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Called from both constructors. Every column returns to its null default except
			// CONTINUEONERROR, which starts as "N" to match the schema default.
			_subBatchTaskBaseData.ADDBY = NullDefault.StringDefault;
			_subBatchTaskBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_subBatchTaskBaseData.CONTINUEONERROR = "N";
			_subBatchTaskBaseData.MODBY = NullDefault.StringDefault;
			_subBatchTaskBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_subBatchTaskBaseData.PARENTKEY = NullDefault.IntDefault;
			_subBatchTaskBaseData.SUBBATCHTASKKEY = NullDefault.IntDefault;
			_subBatchTaskBaseData.TASKKEY = NullDefault.IntDefault;
			// The base class's defaults are applied after this class's columns.
			base.SetDefaultValues();
		}
		#endregion
		#region private/protected members
		/// <summary>
        /// This class contains the data of this subclass.
        /// </summary>
        [Serializable]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class SubBatchTaskBaseData : ComponentData<SubBatchTaskBaseData>
		{
			/// <summary>
			/// The count of 8 passed to the base class matches the eight column fields and the
			/// indexes 0 to 7 returned by GetColumnIndex.
			/// </summary>
			public SubBatchTaskBaseData() : base(8) {}

			public string ADDBY;

			public System.DateTime ADDDTTM;

			public string CONTINUEONERROR;

			public string MODBY;

			public System.DateTime MODDTTM;

			public int PARENTKEY;

			public int SUBBATCHTASKKEY;

			public int TASKKEY;
			/// <summary>
			/// Maps a column name, in any case, to its position in the record. Any name that is not
			/// one of the eight columns gives -1.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						nIndex = 0;
						break;
					case "ADDDTTM":
						nIndex = 1;
						break;
					case "CONTINUEONERROR":
						nIndex = 2;
						break;
					case "MODBY":
						nIndex = 3;
						break;
					case "MODDTTM":
						nIndex = 4;
						break;
					case "PARENTKEY":
						nIndex = 5;
						break;
					case "SUBBATCHTASKKEY":
						nIndex = 6;
						break;
					case "TASKKEY":
						nIndex = 7;
						break;
				}
				return nIndex;
			}
 
			/// <summary>
			/// Copies all eight column fields one by one. A column added to this record must also
			/// be added here, or copies will silently drop it.
			/// </summary>
			protected override void Copy(SubBatchTaskBaseData from, SubBatchTaskBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CONTINUEONERROR = from.CONTINUEONERROR;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PARENTKEY = from.PARENTKEY;
				to.SUBBATCHTASKKEY = from.SUBBATCHTASKKEY;
				to.TASKKEY = from.TASKKEY;
			}
		}
		/// <summary>
		/// The single data record behind every property, GetDataValue and SetDataValue, and
		/// UnderlyingDataStore.
		/// </summary>
		private SubBatchTaskBaseData _subBatchTaskBaseData = new SubBatchTaskBaseData();
		#endregion

	} // End of class SubBatchTaskBase
} // End of namespace Welririx.Core.BatchProcessing
