using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.Core.BatchProcessing;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// <para>The JobConditionCollection class has the general behaviour specific to
	/// a collection of <see cref="JobConditionCollection"/>s.  It implements a number
	/// of interfaces:</para>
	/// <para><see cref="IJobConditionCollection"/> specifies public properties and methods which are
	/// unique to the JobConditionCollection class.  Both client and server assemblies are
	/// aware of this interface.</para>
	/// <para><see cref="IJobConditionCollectionBase"/> specifies public properties and methods which are
	/// unique to the JobConditionCollectionBase class.  Both client and server assemblies are
	/// aware of this interface.</para>
	/// <para><see cref="JobConditionCollectionBase"/> implements JobConditionCollection business rules and functionality
	/// which is common between the JobConditionCollection and JobCondition classes.
	/// Only the server assembly is aware of this class.</para>
	/// </summary>
	/// <remarks>
	/// <para>For most component collections, the JobConditionCollection serves as a universally
	/// accessible loader class for the child components in the collection.  In this object,
	/// all children are of the type <see cref="JobCondition"/>.</para>
	/// <para>Use the <see cref="Add()"/> method and an <see cref="Enumerator"/> of this class to create and use
	/// collections of <see cref="JobCondition"/> objects.</para>
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0","8.4.0.0")]
	public class JobConditionCollectionBase : ComponentCollection, IJobConditionCollectionBase, IComponent, IComponentCollection
	{
		private JobConditionBase.JobConditionBaseData _jobConditionBaseData = new JobConditionBase.JobConditionBaseData();
		// Constructor
		public JobConditionCollectionBase () : base()
		{
			m_sTableName = "JobCondition";
			KeyColumns.Add (new DBRef(m_sTableName, "JOBCONDITIONKEY"));
			ParentLinkages.Add (new DBParentLinkage("JOB", "JOBKEY", "Job"));
			SetDefaultValues();
		}

		public JobConditionCollectionBase (SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "JobCondition";
			KeyColumns.Add (new DBRef(m_sTableName, "JOBCONDITIONKEY"));
			ParentLinkages.Add (new DBParentLinkage("JOB", "JOBKEY", "Job"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Core.BatchProcessing.JobCondition";
			}
		}
		public virtual int Job
		{
			get
			{
				if (CanAutoLoad ("JOB"))
				{
					LoadByKey();
				}
				return _jobConditionBaseData.JOB;
			}
			set
			{
				if (CanAutoLoad ("JOB"))
				{
					LoadByKey();
				}
				bool propertyChanged=false;
				if 	(_jobConditionBaseData.JOB != value)
				{
					_jobConditionBaseData.SetDirty("JOB");
					propertyChanged=true;
				}
				if (IsEmptyValue(value))
				{
					_jobConditionBaseData.SetNull("JOB");
					_jobConditionBaseData.JOB	= NullDefault.IntDefault;
				}
				else
				{
					_jobConditionBaseData.SetNotNull("JOB");
					_jobConditionBaseData.JOB	= value;
				}
				if (propertyChanged) 
				{
				InternalOnPropertyChanged("JOB", _jobConditionBaseData.JOB);
				}
			}
		}

		public virtual int JobConditionKey
		{
			get
			{
				return _jobConditionBaseData.JOBCONDITIONKEY;
			}
			set
			{
				bool propertyChanged=false;
				bool isKeyColumnChanged = false;
				if 	(_jobConditionBaseData.JOBCONDITIONKEY != value)
				{
					_jobConditionBaseData.SetDirty("JOBCONDITIONKEY");
					isKeyColumnChanged = true;

					IsValid=false;
					IsLoaded=false;
					
					propertyChanged=true;
				}
				if (IsEmptyValue(value))
				{
					_jobConditionBaseData.SetNull("JOBCONDITIONKEY");
					_jobConditionBaseData.JOBCONDITIONKEY	= NullDefault.IntDefault;
				}
				else
				{
					_jobConditionBaseData.SetNotNull("JOBCONDITIONKEY");
					_jobConditionBaseData.JOBCONDITIONKEY	= value;
				}
				if (isKeyColumnChanged)
				{
					NotifyParent();
				}
				if (propertyChanged) 
				{
					InternalOnPropertyChanged("JOBCONDITIONKEY", _jobConditionBaseData.JOBCONDITIONKEY);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _jobConditionBaseData;
			}
		}

		public override object GetDataValue (string name)
		{
			object returnObject = null;
			switch (name.ToUpper())
			{
				case "JOB":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObject = _jobConditionBaseData.JOB;
					break;
				case "JOBCONDITIONKEY":
					returnObject = _jobConditionBaseData.JOBCONDITIONKEY;
					break;
				default:
					returnObject = base.GetDataValue(name);
					break;
			}
			return returnObject;
		}

		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return JobConditionBase.GetSchemaTable(out oTable);
		}
	
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return JobConditionBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue (string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "JOB":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if (((int)value)!= _jobConditionBaseData.JOB)
						{
							_jobConditionBaseData.SetDirty("JOB");
							_jobConditionBaseData.JOB	= (int)value;
							InternalOnPropertyChanged("JOB", _jobConditionBaseData.JOB);
						}
						if (IsEmptyValue(value))
						{
							_jobConditionBaseData.SetNull("JOB");
					
						}
						else
						{
							_jobConditionBaseData.SetNotNull("JOB");
					
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "JOBCONDITIONKEY":
					if (value is System.Int32)
					{
						if (((int)value)!= _jobConditionBaseData.JOBCONDITIONKEY)
						{
							_jobConditionBaseData.SetDirty("JOBCONDITIONKEY");
							IsValid=false;
							IsLoaded=false;
							_jobConditionBaseData.JOBCONDITIONKEY	= (int)value;
							NotifyParent();
							InternalOnPropertyChanged("JOBCONDITIONKEY", _jobConditionBaseData.JOBCONDITIONKEY);
						}
						if (IsEmptyValue(value))
						{
							_jobConditionBaseData.SetNull("JOBCONDITIONKEY");
					
						}
						else
						{
							_jobConditionBaseData.SetNotNull("JOBCONDITIONKEY");
					
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		public override void SetDefaultValues ()
		{
			_jobConditionBaseData.ADDBY = NullDefault.StringDefault;
			_jobConditionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_jobConditionBaseData.JOB = NullDefault.IntDefault;
			_jobConditionBaseData.JOBCONDITIONKEY = NullDefault.IntDefault;
			_jobConditionBaseData.MODBY = NullDefault.StringDefault;
			_jobConditionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_jobConditionBaseData.PROPERTYNAME = " ";
			_jobConditionBaseData.READABLEVALUE = " ";
			_jobConditionBaseData.VALUE = "''";
			_jobConditionBaseData.VALUEMONIKER = " ";
			base.SetDefaultValues ();
		}
	}
}
