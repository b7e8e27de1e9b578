/*
 * Binds a component collection to the "Job" table, with JOBKEY as its key column and a parent
 * linkage from PARENTJOBKEY to JOBKEY. Items are created from the Job moniker. The collection also
 * carries one JobBase.JobBaseData record. The JobKey and ParentJob properties and the
 * GetDataValue/SetDataValue switches read and write its JOBKEY and PARENTJOBKEY columns with dirty
 * and null tracking and change events. Any other column name goes to the base class. Access to
 * PARENTJOBKEY first lets the base auto-load by key. Both constructors register the same key and
 * linkage, then reset the record to defaults.
 */
using System;
using System.Collections;
using System.Runtime;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.BatchProcessing
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fabrikam Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class JobCollectionBase : ComponentCollection, IJobCollectionBase, Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, Welririx.Core.Data.Paging.IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource
    {

        /// <summary>
        /// This single record backs JobKey, ParentJob, GetDataValue, SetDataValue and
        /// UnderlyingDataStore, so a change through any of them is visible through the others.
        /// </summary>
        private JobBase.JobBaseData _jobBaseData = new JobBase.JobBaseData();



        public JobCollectionBase()
            : base()
        {
            m_sTableName = "Job";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "JOBKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PARENTJOBKEY", "JOBKEY", "Job"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// The deserializing constructor repeats the default constructor's setup, because it chains
        /// only to the base constructor.
        /// </summary>
        public JobCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "Job";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "JOBKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PARENTJOBKEY", "JOBKEY", "Job"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// Moniker used to create each item of the collection as a Job component.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.Core.BatchProcessing.Job"; }
        }

        /// <summary>
        ///Gets or sets the value of JobKey.
        /// </summary>
        public virtual int JobKey
        {
            get { return (this._jobBaseData.JOBKEY); }
            // A changed key marks JOBKEY dirty, clears IsValid and IsLoaded, then notifies the
            // parent and raises a property change after the new value is stored. An empty value is
            // stored as IntDefault and flagged null. Setting the same value only refreshes the
            // null flag and raises no events.
            set
            {
                bool fireNotifyParent = false;
                bool fireOnPropertyChanged = false;
                if (this._jobBaseData.JOBKEY != value)
                {
                    this._jobBaseData.SetDirty("JOBKEY");
                    fireOnPropertyChanged = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    fireNotifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._jobBaseData.SetNull("JOBKEY");
                    this._jobBaseData.JOBKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._jobBaseData.SetNotNull("JOBKEY");
                    this._jobBaseData.JOBKEY = value;
                }
                if (fireNotifyParent)
                {
                    base.NotifyParent();
                }
                if (fireOnPropertyChanged)
                {
                    base.InternalOnPropertyChanged("JOBKEY", this._jobBaseData.JOBKEY);
                }
            }
        }

        /// <summary>
        ///Gets or sets the value of ParentJob.
        /// </summary>
        public virtual int ParentJob
        {
            get
            {
                // If the base allows auto-loading for PARENTJOBKEY, the record is loaded by key
                // before the value is read.
                if (base.CanAutoLoad("PARENTJOBKEY"))
                {
                    base.LoadByKey();
                }
                return (this._jobBaseData.PARENTJOBKEY);
            }
            // Unlike the JobKey setter, a change here only marks the column dirty and raises a
            // property change. It leaves IsValid and IsLoaded as they are and does not notify the
            // parent.
            set
            {
                if (base.CanAutoLoad("PARENTJOBKEY"))
                {
                    base.LoadByKey();
                }
                bool fireOnPropertyChanged = false;
                if (this._jobBaseData.PARENTJOBKEY != value)
                {
                    this._jobBaseData.SetDirty("PARENTJOBKEY");
                    fireOnPropertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._jobBaseData.SetNull("PARENTJOBKEY");
                    this._jobBaseData.PARENTJOBKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._jobBaseData.SetNotNull("PARENTJOBKEY");
                    this._jobBaseData.PARENTJOBKEY = value;
                }
                if (fireOnPropertyChanged)
                {
                    base.InternalOnPropertyChanged("PARENTJOBKEY", this._jobBaseData.PARENTJOBKEY);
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

        /// <summary>
        ///Returns the table data instance.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return (this._jobBaseData);
            }
        }


        /// <summary>
        /// Column names match case-insensitively through ToUpper, so "jobKey" reads JOBKEY. Unknown
        /// names are resolved by the base class.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object returnValue = null;
            switch (name.ToUpper())
            {
                case "JOBKEY":
                    returnValue = this._jobBaseData.JOBKEY;
                    break;
                case "PARENTJOBKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    returnValue = this._jobBaseData.PARENTJOBKEY;
                    break;
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }
            return (returnValue);
        }



        /// <summary> 
        ///This method provides access to the custom schema used for the component. It is generally only 
        ///used by advanced developers that work with the Welririx Global Query System. 
        /// </summary> 
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return JobBase.GetSchemaTable(out oTable);
        }

        /// <summary> 
        ///This method provides access to the custom schema used for the component. It is generally only 
        ///used by advanced developers that work with the Welririx Global Query System. 
        /// </summary> 
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return JobBase.GetSchemaTable(out oTable);
        }



        /// <summary>
        /// Only a boxed int is accepted for the two key columns. A long such as 5L, a string or
        /// null returns a SET_CMPCOL_VALUE_INVALID error and changes nothing. For accepted values,
        /// an empty value sets the null flag while the stored number is the one passed in.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result returnResult = Result.Success;
            switch (name.ToUpper())
            {
                case "JOBKEY":
                    if (value is int)
                    {
                        if (((int)value) != this._jobBaseData.JOBKEY)
                        {
                            this._jobBaseData.SetDirty("JOBKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            this._jobBaseData.JOBKEY = (int)value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("JOBKEY", this._jobBaseData.JOBKEY);
                        }
                        // The null flag is updated even when the value is unchanged, matching the
                        // JobKey setter.
                        if (Component.IsEmptyValue(value))
                        {
                            this._jobBaseData.SetNull("JOBKEY");
                        }
                        else
                        {
                            this._jobBaseData.SetNotNull("JOBKEY");
                        }
                    }
                    else
                    {
                        returnResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "PARENTJOBKEY":
                    // Auto-loads before comparing, as the ParentJob property does, so the
                    // comparison uses the loaded value.
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int)value) != this._jobBaseData.PARENTJOBKEY)
                        {
                            this._jobBaseData.SetDirty("PARENTJOBKEY");
                            this._jobBaseData.PARENTJOBKEY = (int)value;
                            base.InternalOnPropertyChanged("PARENTJOBKEY", this._jobBaseData.PARENTJOBKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._jobBaseData.SetNull("PARENTJOBKEY");
                        }
                        else
                        {
                            this._jobBaseData.SetNotNull("PARENTJOBKEY");
                        }
                    }
                    else
                    {
                        returnResult = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    returnResult = base.SetDataValue(name, value);
                    break;
            }
            return (returnResult);
        }

        /// <summary>
        /// Flags default to "N", RUNORDER to 0, STATUS to 1 and MONIKER to a single space; most
        /// other columns get null sentinels. The JOBKEY default of 1 is a value Job.GetParentJob
        /// treats as no usable parent. The base defaults are applied last.
        /// </summary>
        public override void SetDefaultValues()
        {
            this._jobBaseData.ADDBY = NullDefault.StringDefault;
            this._jobBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._jobBaseData.CANREINVOKE = "N";
            this._jobBaseData.DESCRIPTION = NullDefault.StringDefault;
            this._jobBaseData.INVOCATIONDATE = NullDefault.DateTimeDefault;
            this._jobBaseData.ISEXPIRED = "N";
            this._jobBaseData.JOBKEY = 1;
            this._jobBaseData.JOBNAME = NullDefault.StringDefault;
            this._jobBaseData.MODBY = NullDefault.StringDefault;
            this._jobBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._jobBaseData.MONIKER = " ";
            this._jobBaseData.PARENTJOBKEY = NullDefault.IntDefault;
            this._jobBaseData.QUEUED = "N";
            this._jobBaseData.RUNNUMBER = NullDefault.StringDefault;
            this._jobBaseData.RUNORDER = 0;
            this._jobBaseData.SCHEDULEDDATE = NullDefault.DateTimeDefault;
            this._jobBaseData.STATUS = 1;
            this._jobBaseData.WASINVOKED = "N";
            base.SetDefaultValues();
        }

    }

}
