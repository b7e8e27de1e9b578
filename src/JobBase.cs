namespace Welririx.Core.BatchProcessing
{
  using System;
  using System.Runtime.Serialization;
  using System.Xml.Serialization;
  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Business;
  using Welririx.Core.Attributes;
  
  [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class JobBase : Component, IJobBase, INonValidateComponent
  {
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
    private JobBase.JobBaseData _jobBaseData = new JobBase.JobBaseData();
    private static object m_SchemaTableSync = new object();
	  #region Constructors
    /// <summary>
    /// Initializes a new instance of JobBase.
    /// </summary>
    public JobBase() : base()
    {
      m_sTableName = "Job";
      KeyColumns.Add(new DBRef(m_sTableName, "JOBKEY"));
      ParentLinkages.Add(new DBParentLinkage("PARENTJOBKEY", "JOBKEY", "Job"));
      SetDefaultValues();
    }
    /// <summary>
    /// Initializes a new instance of the JobBase class from serialized data.
    /// </summary>
    public JobBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      m_sTableName = "Job";
      KeyColumns.Add(new DBRef(m_sTableName, "JOBKEY"));
      ParentLinkages.Add(new DBParentLinkage("PARENTJOBKEY", "JOBKEY", "Job"));
      SetDefaultValues();
    }    
    #endregion
	
	  #region Properties
    /// <summary>
    /// Gets or sets the value of the CanReinvoke property.
    /// </summary>
    public virtual bool CanReinvoke
    {
      get
      {
        if (CanAutoLoad("CANREINVOKE"))
        {
          LoadByKey();
        }
        return _jobBaseData.CANREINVOKE == "Y";
	    }
      set
      {
        if (CanAutoLoad("CANREINVOKE"))
        {
          LoadByKey();
        }
        bool isChanging = false;
        if (_jobBaseData.CANREINVOKE != (value ? "Y" : "N")) 
        { 
          _jobBaseData.SetDirty("CANREINVOKE");
          isChanging = true;
        }
        if (Component.IsEmptyValue(value)) 
        {
          _jobBaseData.SetNull("CANREINVOKE");
          _jobBaseData.CANREINVOKE = "N";
        }
        else 
        { 
          _jobBaseData.SetNotNull("CANREINVOKE");
          _jobBaseData.CANREINVOKE = value ? "Y" : "N";
        }
        if (isChanging) InternalOnPropertyChanged("CANREINVOKE", _jobBaseData.CANREINVOKE);
      }
    }
    /// <summary>
    /// Gets the collection of child components stored in the JobConditionCollection which represent the Conditions collection.
    /// </summary>
    public virtual IJobConditionCollection Conditions
    {
      get
      {
        IComponent component;
        Result dom_result = GetChild("Welririx.Core.BatchProcessing.JobConditionCollection", "Conditions", out component);
        if (dom_result[0].Code == 30L)
        {
          ((IJobConditionCollection) component).Job = _jobBaseData.JOBKEY;
        }
        return (IJobConditionCollection) component;
	    }
    }
    /// <summary>
    /// Gets or sets the value of the Description property.
    /// </summary>
    public virtual string Description
    {
      get
      {
        if (CanAutoLoad("DESCRIPTION"))
        {
          LoadByKey();
        }
        return _jobBaseData.DESCRIPTION;
	    }
      set
      {
        if (CanAutoLoad("DESCRIPTION"))
        {
          LoadByKey();
        }
        bool isChanging = false;
        if (_jobBaseData.DESCRIPTION != value) 
        { 
          _jobBaseData.SetDirty("DESCRIPTION");
          isChanging = true;
        }
        if (Component.IsEmptyValue(value)) 
        {
          _jobBaseData.SetNull("DESCRIPTION");
          _jobBaseData.DESCRIPTION = NullDefault.StringDefault;
        }
        else 
        { 
          _jobBaseData.SetNotNull("DESCRIPTION");
          _jobBaseData.DESCRIPTION = value;
        }
        if (isChanging) InternalOnPropertyChanged("DESCRIPTION", _jobBaseData.DESCRIPTION);
      }
    }
    /// <summary>
    /// Gets or sets the value of the InvocationDate property.
    /// </summary>
    public virtual DateTime InvocationDate
    {
      get
      {
        if (CanAutoLoad("INVOCATIONDATE"))
        {
          LoadByKey();
        }
        return _jobBaseData.INVOCATIONDATE;
	    }
      set
      {
        if (CanAutoLoad("INVOCATIONDATE"))
        {
          LoadByKey();
        }
        bool isChanging = false;
        if (_jobBaseData.INVOCATIONDATE != value) 
        { 
          _jobBaseData.SetDirty("INVOCATIONDATE");
          isChanging = true;
        }
        if (Component.IsEmptyValue(value)) 
        {
          _jobBaseData.SetNull("INVOCATIONDATE");
          _jobBaseData.INVOCATIONDATE = NullDefault.DateTimeDefault;
        }
        else 
        { 
          _jobBaseData.SetNotNull("INVOCATIONDATE");
          _jobBaseData.INVOCATIONDATE = value;
        }
        if (isChanging) InternalOnPropertyChanged("INVOCATIONDATE", _jobBaseData.INVOCATIONDATE);
      }
    }
    /// <summary>
    /// Gets or sets the value of the IsExpired property.
    /// </summary>
    public virtual bool IsExpired
    {
      get
      {
        if (CanAutoLoad("ISEXPIRED"))
        {
          LoadByKey();
        }
        return _jobBaseData.ISEXPIRED == "Y";
	    }
      set
      {
        if (CanAutoLoad("ISEXPIRED"))
        {
          LoadByKey();
        }
        bool isChanging = false;
        if (_jobBaseData.ISEXPIRED != (value ? "Y" : "N")) 
        { 
          _jobBaseData.SetDirty("ISEXPIRED");
          isChanging = true;
        }
        if (Component.IsEmptyValue(value)) 
        {
          _jobBaseData.SetNull("ISEXPIRED");
          _jobBaseData.ISEXPIRED = "N";
        }
        else 
        { 
          _jobBaseData.SetNotNull("ISEXPIRED");
          _jobBaseData.ISEXPIRED = value ? "Y" : "N";
        }
        if (isChanging) InternalOnPropertyChanged("ISEXPIRED", _jobBaseData.ISEXPIRED);
      }
    }
    /// <summary>
    /// Gets or sets the value of the JobKey property.
    /// </summary>
    public virtual int JobKey
    {
      get
      {
        return _jobBaseData.JOBKEY;
	    }
      set
      {
        bool isChanging = false;
        bool changedValue = false;
        if (_jobBaseData.JOBKEY != value) 
        { 
          _jobBaseData.SetDirty("JOBKEY");
          changedValue = true;
          this.IsValid = false;
          this.IsLoaded = false;
          isChanging = true;
        }
        if (Component.IsEmptyValue(value)) 
        {
          _jobBaseData.SetNull("JOBKEY");
          _jobBaseData.JOBKEY = NullDefault.IntDefault;
        }
        else 
        { 
          _jobBaseData.SetNotNull("JOBKEY");
          _jobBaseData.JOBKEY = value;
        }
        if (isChanging) NotifyParent();
        if (changedValue) InternalOnPropertyChanged("JOBKEY", _jobBaseData.JOBKEY);
      }
    }
    /// <summary>
    /// Gets or sets the value of the JobName property.
    /// </summary>
    public virtual string JobName
    {
      get
      {
        if (CanAutoLoad("JOBNAME"))
        {
          LoadByKey();
        }
        return _jobBaseData.JOBNAME;
	    }
      set
      {
        if (CanAutoLoad("JOBNAME"))
        {
          LoadByKey();
        }
        bool isChanging = false;
        if (_jobBaseData.JOBNAME != value) 
        { 
          _jobBaseData.SetDirty("JOBNAME");
          isChanging = true;
        }
        if (Component.IsEmptyValue(value)) 
        {
          _jobBaseData.SetNull("JOBNAME");
          _jobBaseData.JOBNAME = NullDefault.StringDefault;
        }
        else 
        { 
          _jobBaseData.SetNotNull("JOBNAME");
          _jobBaseData.JOBNAME = value;
        }
        if (isChanging) InternalOnPropertyChanged("JOBNAME", _jobBaseData.JOBNAME);
      }
    }
    /// <summary>
    /// Gets or sets the value of the Moniker property.
    /// </summary>
    public virtual string Moniker
    {
      get
      {
        if (CanAutoLoad("MONIKER"))
        {
          LoadByKey();
        }
        return _jobBaseData.MONIKER;
	    }
      set
      {
        if (CanAutoLoad("MONIKER"))
        {
          LoadByKey();
        }
        bool isChanging = false;
        if (_jobBaseData.MONIKER != value) 
        { 
          _jobBaseData.SetDirty("MONIKER");
          isChanging = true;
        }
        if (Component.IsEmptyValue(value)) 
        {
          _jobBaseData.SetNull("MONIKER");
          _jobBaseData.MONIKER = NullDefault.StringDefault;
        }
        else 
        { 
          _jobBaseData.SetNotNull("MONIKER");
          _jobBaseData.MONIKER = value;
        }
        if (isChanging) InternalOnPropertyChanged("MONIKER", _jobBaseData.MONIKER);
      }
    }
    /// <summary>
    /// Gets or sets the component stored in the Job referenced by the ParentJob property.
    /// </summary>
    public virtual IJob ParentJob
    {
      get
      {
        if (CanAutoLoad("PARENTJOBKEY"))
        {
          LoadByKey();
        }
        Result dom_result = null;
        IComponent component = null;
        if (_jobBaseData.PARENTJOBKEY == NullDefault.IntDefault)
        {
          _jobBaseData.PARENTJOBKEY = ( 1 );
          _jobBaseData.SetNotNull("PARENTJOBKEY");
        }
        dom_result = GetChild("Welririx.Core.BatchProcessing.Job", "ParentJob", ref component);
        if (dom_result[0].Code == 30L)
        {
          ((IJobBase) component).JobKey = ( _jobBaseData.PARENTJOBKEY );
        }
        else if (component != null)
        {
          _jobBaseData.PARENTJOBKEY = ( component as IJobBase).JobKey;
          InternalOnPropertyChanged("PARENTJOBKEY", _jobBaseData.PARENTJOBKEY);
        }
        return (IJob) component;
	    }
      set
      {
        if (CanAutoLoad("PARENTJOBKEY"))
        {
          LoadByKey();
        }
        bool isChanging = false;
        if ((value == null && _jobBaseData.PARENTJOBKEY != NullDefault.IntDefault) || (value != null && _jobBaseData.PARENTJOBKEY != value.JobKey))
        {
          _jobBaseData.SetDirty("PARENTJOBKEY");
          isChanging = true;
        }
        if (value == null || value.JobKey == 0)
        {
          RemoveChild("Welririx.Core.BatchProcessing.Job", "ParentJob");
          _jobBaseData.PARENTJOBKEY = (1);
        }
        else
        {
          SetChild("Welririx.Core.BatchProcessing.Job", "ParentJob", value);
          _jobBaseData.PARENTJOBKEY = ( value.JobKey );
        }
        _jobBaseData.SetNotNull("PARENTJOBKEY");
        if (isChanging) 
        {
          InternalOnPropertyChanged("PARENTJOBKEY", _jobBaseData.PARENTJOBKEY);
        }
      }
    }
    /// <summary>
    /// Gets or sets the value of the Queued property.
    /// </summary>
    public virtual bool Queued
    {
      get
      {
        if (CanAutoLoad("QUEUED"))
        {
          LoadByKey();
        }
        return _jobBaseData.QUEUED == "Y";
	    }
      set
      {
        if (CanAutoLoad("QUEUED"))
        {
          LoadByKey();
        }
        bool isChanging = false;
        if (_jobBaseData.QUEUED != (value ? "Y" : "N")) 
        { 
          _jobBaseData.SetDirty("QUEUED");
          isChanging = true;
        }
        if (Component.IsEmptyValue(value)) 
        {
          _jobBaseData.SetNull("QUEUED");
          _jobBaseData.QUEUED = "N";
        }
        else 
        { 
          _jobBaseData.SetNotNull("QUEUED");
          _jobBaseData.QUEUED = value ? "Y" : "N";
        }
        if (isChanging) InternalOnPropertyChanged("QUEUED", _jobBaseData.QUEUED);
      }
    }
    /// <summary>
    /// Gets or sets the value of the RunNumber property.
    /// </summary>
    public virtual string RunNumber
    {
      get
      {
        if (CanAutoLoad("RUNNUMBER"))
        {
          LoadByKey();
        }
        return _jobBaseData.RUNNUMBER;
	    }
      set
      {
        if (CanAutoLoad("RUNNUMBER"))
        {
          LoadByKey();
        }
        bool isChanging = false;
        if (_jobBaseData.RUNNUMBER != value) 
        { 
          _jobBaseData.SetDirty("RUNNUMBER");
          isChanging = true;
        }
        if (Component.IsEmptyValue(value)) 
        {
          _jobBaseData.SetNull("RUNNUMBER");
          _jobBaseData.RUNNUMBER = NullDefault.StringDefault;
        }
        else 
        { 
          _jobBaseData.SetNotNull("RUNNUMBER");
          _jobBaseData.RUNNUMBER = value;
        }
        if (isChanging) InternalOnPropertyChanged("RUNNUMBER", _jobBaseData.RUNNUMBER);
      }
    }
    /// <summary>
    /// Gets or sets the value of the RunOrder property.
    /// </summary>
    public virtual int RunOrder
    {
      get
      {
        if (CanAutoLoad("RUNORDER"))
        {
          LoadByKey();
        }
        return _jobBaseData.RUNORDER;
	    }
      set
      {
        if (CanAutoLoad("RUNORDER"))
        {
          LoadByKey();
        }
        bool isChanging = false;
        if (_jobBaseData.RUNORDER != value) 
        { 
          _jobBaseData.SetDirty("RUNORDER");
          isChanging = true;
        }
        if (Component.IsEmptyValue(value)) 
        {
          _jobBaseData.SetNull("RUNORDER");
          _jobBaseData.RUNORDER = NullDefault.IntDefault;
        }
        else 
        { 
          _jobBaseData.SetNotNull("RUNORDER");
          _jobBaseData.RUNORDER = value;
        }
        if (isChanging) InternalOnPropertyChanged("RUNORDER", _jobBaseData.RUNORDER);
      }
    }
    /// <summary>
    /// Gets or sets the value of the ScheduledDate property.
    /// </summary>
    public virtual DateTime ScheduledDate
    {
      get
      {
        if (CanAutoLoad("SCHEDULEDDATE"))
        {
          LoadByKey();
        }
        return _jobBaseData.SCHEDULEDDATE;
	    }
      set
      {
        if (CanAutoLoad("SCHEDULEDDATE"))
        {
          LoadByKey();
        }
        bool isChanging = false;
        if (_jobBaseData.SCHEDULEDDATE != value) 
        { 
          _jobBaseData.SetDirty("SCHEDULEDDATE");
          isChanging = true;
        }
        if (Component.IsEmptyValue(value)) 
        {
          _jobBaseData.SetNull("SCHEDULEDDATE");
          _jobBaseData.SCHEDULEDDATE = NullDefault.DateTimeDefault;
        }
        else 
        { 
          _jobBaseData.SetNotNull("SCHEDULEDDATE");
          _jobBaseData.SCHEDULEDDATE = value;
        }
        if (isChanging) InternalOnPropertyChanged("SCHEDULEDDATE", _jobBaseData.SCHEDULEDDATE);
      }
    }
    /// <summary>
    /// Gets or sets the value of the Status property.
    /// </summary>
    public virtual BatchTaskLastInvocationStatus Status
    {
      get
      {
        if (CanAutoLoad("STATUS"))
        {
          LoadByKey();
        }
        return (BatchTaskLastInvocationStatus) (_jobBaseData.STATUS);
	    }
      set
      {
        bool isChanging = false;
        if (CanAutoLoad("STATUS"))
        {
          LoadByKey();
        }
        if (_jobBaseData.STATUS != (int) value) 
        {  
          _jobBaseData.SetDirty("STATUS");
          isChanging = true;
        }
        if (value == BatchTaskLastInvocationStatus.None)
        {
          _jobBaseData.SetNull("STATUS");
          _jobBaseData.STATUS = NullDefault.IntDefault;
        }
        else 
        { 
          _jobBaseData.SetNotNull("STATUS");
          _jobBaseData.STATUS = (int) value;
        }
        if (isChanging) InternalOnPropertyChanged("STATUS", _jobBaseData.STATUS);
      }
    }
    /// <summary>
    /// Gets or sets the value of the WasInvoked property.
    /// </summary>
    public virtual bool WasInvoked
    {
      get
      {
        if (CanAutoLoad("WASINVOKED"))
        {
          LoadByKey();
        }
        return _jobBaseData.WASINVOKED == "Y";
	    }
      set
      {
        if (CanAutoLoad("WASINVOKED"))
        {
          LoadByKey();
        }
        bool isChanging = false;
        if (_jobBaseData.WASINVOKED != (value ? "Y" : "N")) 
        { 
          _jobBaseData.SetDirty("WASINVOKED");
          isChanging = true;
        }
        if (Component.IsEmptyValue(value)) 
        {
          _jobBaseData.SetNull("WASINVOKED");
          _jobBaseData.WASINVOKED = "N";
        }
        else 
        { 
          _jobBaseData.SetNotNull("WASINVOKED");
          _jobBaseData.WASINVOKED = value ? "Y" : "N";
        }
        if (isChanging) InternalOnPropertyChanged("WASINVOKED", _jobBaseData.WASINVOKED);
      }
    }
    /// <summary>
    /// Gets the name of the primary product for the component.
    /// </summary>
    public override string SystemLicense
    {
      get
      {
        return "";
      }
    }  //get SystemLicense
    [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
    public override IComponentData UnderlyingDataStore
	  {
      get 
      { 
        return _jobBaseData;
      } 
    }
    #endregion
  	
	  #region Methods

    /// <summary>
    /// Checks all required values for consistency, depending on what is required by this data component.
    /// </summary>
    protected override Result CheckAllRequired()
    {
      Result dom_result = Result.Success;
      dom_result = base.CheckAllRequired();
      if (IsNull("JOBKEY") && (ComponentStatus != ComponentProcessStatus.Load))
        dom_result = dom_result.Add(new Result(3244000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "JobKey", "Job" })));
      if (IsNull("MONIKER"))
        dom_result = dom_result.Add(new Result(3244001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "Moniker", "Job" })));
      WasInvoked = ( WasInvoked );
      return dom_result;
    }
  	
    /// <summary>
    /// Checks the consistency of any component children stored in the database using CheckInDatabase.
    /// </summary>
    protected override Result CheckChildrenInDatabase()
    {
      Result dom_result = Result.Success;
      Result dom_Rslt = Result.Success;
      
      dom_result = base.CheckChildrenInDatabase();
      if (ParentJob != null) 
      {
        dom_Rslt = ParentJob.CheckInDatabase();
        if (!dom_Rslt.IsSuccess)
        {
        dom_result = dom_result.Add(new Result(3244002L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ParentJob"})));
          dom_result = dom_result.Add(dom_Rslt);
        }
        else
        {
          if (IsDirty("PARENTJOBKEY") && !ParentJob.IsEffective && ParentJob.IsLoaded)
            dom_result = dom_result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"ParentJob"})));
          ParentJob = ( ParentJob );
        }
      }
      return dom_result;
    }
  
    public override object GetDataValue(string name)
    {
      object dom_obj = null;
       switch (name.ToUpper())
      { 
        case "ADDBY" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          dom_obj = _jobBaseData.ADDBY;
          break;
        }
        case "ADDDTTM" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          dom_obj = _jobBaseData.ADDDTTM;
          break;
        }
        case "CANREINVOKE" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          dom_obj = _jobBaseData.CANREINVOKE;
          break;
        }
        case "DESCRIPTION" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          dom_obj = _jobBaseData.DESCRIPTION;
          break;
        }
        case "DESCRIPTION_SEARCH" :
        {
          dom_obj = _jobBaseData.DESCRIPTION_SEARCH;
          break;
        }
        case "INVOCATIONDATE" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          dom_obj = _jobBaseData.INVOCATIONDATE;
          break;
        }
        case "ISEXPIRED" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          dom_obj = _jobBaseData.ISEXPIRED;
          break;
        }
        case "JOBKEY" :
        {
          dom_obj = _jobBaseData.JOBKEY;
          break;
        }
        case "JOBNAME" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          dom_obj = _jobBaseData.JOBNAME;
          break;
        }
        case "MODBY" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          dom_obj = _jobBaseData.MODBY;
          break;
        }
        case "MODDTTM" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          dom_obj = _jobBaseData.MODDTTM;
          break;
        }
        case "MONIKER" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          dom_obj = _jobBaseData.MONIKER;
          break;
        }
        case "PARENTJOBKEY" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          dom_obj = _jobBaseData.PARENTJOBKEY;
          break;
        }
        case "QUEUED" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          dom_obj = _jobBaseData.QUEUED;
          break;
        }
        case "RUNNUMBER" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          dom_obj = _jobBaseData.RUNNUMBER;
          break;
        }
        case "RUNORDER" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          dom_obj = _jobBaseData.RUNORDER;
          break;
        }
        case "SCHEDULEDDATE" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          dom_obj = _jobBaseData.SCHEDULEDDATE;
          break;
        }
        case "STATUS" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          dom_obj = _jobBaseData.STATUS;
          break;
        }
        case "WASINVOKED" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          dom_obj = _jobBaseData.WASINVOKED;
          break;
        }
        default:
        {
          dom_obj = base.GetDataValue(name);
          break;
        }
      }
      return dom_obj;
    }
    public static new Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result dom_result = Result.Success;
      if (!oFKRelationships.ContainsKey("PARENTJOBFK1"))
      {
        CRelation dom_relation;
        dom_relation = new CRelation();
        dom_relation.Name = "PARENTJOBFK";
        dom_relation.FromProdFamAndTable = "Core.BatchProcessing.Job";
        dom_relation.FromKey = "PARENTJOBKEY";
        dom_relation.ToProdFamAndTable = "Core.BatchProcessing.Job";
        dom_relation.ToKey = "JOBKEY";
        dom_relation.CommonID = "ParentJobFK";
  
        oFKRelationships.Add("PARENTJOBFK1", dom_relation);
      }
      return dom_result;
    }
    public static new Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      Result dom_result = Welririx.Core.Result.Success;
      if (m_SchemaTable == null)
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "Job";
            oTable.Owner = "Core_BatchProcessing";
            oTable.CommonID = "Job";
            oTable.ProductFamily = "Core.BatchProcessing";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.Core.BatchProcessing.Job";
            oTable.TableType = TableType.Table;
  
            SchemaColumn dom_ADDBY = new SchemaColumn();
            dom_ADDBY.Name = "ADDBY";            dom_ADDBY.CommonID = "AddedBy";            dom_ADDBY.DataType = "V";
            dom_ADDBY.ParentObject = oTable;
            dom_ADDBY.Length = 30;
            dom_ADDBY.UseSearchOrder = 0;
            dom_ADDBY.ShowSearchOrder = 0;
            dom_ADDBY.DefaultValue = @"";
            dom_ADDBY.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", dom_ADDBY);
            SchemaColumn dom_ADDDTTM = new SchemaColumn();
            dom_ADDDTTM.Name = "ADDDTTM";            dom_ADDDTTM.CommonID = "AddedDateTime";            dom_ADDDTTM.DataType = "T";
            dom_ADDDTTM.ParentObject = oTable;
            dom_ADDDTTM.Length = 0;
            dom_ADDDTTM.UseSearchOrder = 0;
            dom_ADDDTTM.ShowSearchOrder = 0;
            dom_ADDDTTM.DefaultValue = @"GETDATE()";
            dom_ADDDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", dom_ADDDTTM);
            SchemaColumn dom_CANREINVOKE = new SchemaColumn();
            dom_CANREINVOKE.Name = "CANREINVOKE";            dom_CANREINVOKE.CommonID = "CanReinvoke";            dom_CANREINVOKE.DataType = "V";
            dom_CANREINVOKE.ParentObject = oTable;
            dom_CANREINVOKE.Length = 1;
            dom_CANREINVOKE.UseSearchOrder = 0;
            dom_CANREINVOKE.ShowSearchOrder = 0;
            dom_CANREINVOKE.DefaultValue = @"N";
            dom_CANREINVOKE.HasCheckConstraint = true;
            oTable.Columns.Add("CANREINVOKE", dom_CANREINVOKE);
            SchemaColumn dom_DESCRIPTION = new SchemaColumn();
            dom_DESCRIPTION.Name = "DESCRIPTION";            dom_DESCRIPTION.CommonID = "Description";            dom_DESCRIPTION.DataType = "L";
            dom_DESCRIPTION.ParentObject = oTable;
            dom_DESCRIPTION.Length = 0;
            dom_DESCRIPTION.UseSearchOrder = 0;
            dom_DESCRIPTION.ShowSearchOrder = 0;
            dom_DESCRIPTION.DefaultValue = @"";
            dom_DESCRIPTION.HasCheckConstraint = false;
            oTable.Columns.Add("DESCRIPTION", dom_DESCRIPTION);
            SchemaColumn dom_DESCRIPTION_SEARCH = new SchemaColumn();
            dom_DESCRIPTION_SEARCH.Name = "DESCRIPTION_SEARCH";            dom_DESCRIPTION_SEARCH.CommonID = "";            dom_DESCRIPTION_SEARCH.DataType = "V";
            dom_DESCRIPTION_SEARCH.ParentObject = oTable;
            dom_DESCRIPTION_SEARCH.Length = 2000;
            dom_DESCRIPTION_SEARCH.UseSearchOrder = 0;
            dom_DESCRIPTION_SEARCH.ShowSearchOrder = 0;
            dom_DESCRIPTION_SEARCH.DefaultValue = @"";
            dom_DESCRIPTION_SEARCH.HasCheckConstraint = false;
            oTable.Columns.Add("DESCRIPTION_SEARCH", dom_DESCRIPTION_SEARCH);
            SchemaColumn dom_INVOCATIONDATE = new SchemaColumn();
            dom_INVOCATIONDATE.Name = "INVOCATIONDATE";            dom_INVOCATIONDATE.CommonID = "InvocationDate";            dom_INVOCATIONDATE.DataType = "T";
            dom_INVOCATIONDATE.ParentObject = oTable;
            dom_INVOCATIONDATE.Length = 0;
            dom_INVOCATIONDATE.UseSearchOrder = 0;
            dom_INVOCATIONDATE.ShowSearchOrder = 0;
            dom_INVOCATIONDATE.DefaultValue = @"";
            dom_INVOCATIONDATE.HasCheckConstraint = false;
            oTable.Columns.Add("INVOCATIONDATE", dom_INVOCATIONDATE);
            SchemaColumn dom_ISEXPIRED = new SchemaColumn();
            dom_ISEXPIRED.Name = "ISEXPIRED";            dom_ISEXPIRED.CommonID = "IsExpired";            dom_ISEXPIRED.DataType = "V";
            dom_ISEXPIRED.ParentObject = oTable;
            dom_ISEXPIRED.Length = 1;
            dom_ISEXPIRED.UseSearchOrder = 0;
            dom_ISEXPIRED.ShowSearchOrder = 0;
            dom_ISEXPIRED.DefaultValue = @"N";
            dom_ISEXPIRED.HasCheckConstraint = true;
            oTable.Columns.Add("ISEXPIRED", dom_ISEXPIRED);
            SchemaColumn dom_JOBKEY = new SchemaColumn();
            dom_JOBKEY.Name = "JOBKEY";            dom_JOBKEY.CommonID = "JobKey";            dom_JOBKEY.DataType = "I";
            dom_JOBKEY.ParentObject = oTable;
            dom_JOBKEY.Length = 0;
            dom_JOBKEY.UseSearchOrder = 0;
            dom_JOBKEY.ShowSearchOrder = 0;
            dom_JOBKEY.DefaultValue = @"1";
            dom_JOBKEY.HasCheckConstraint = false;
            dom_JOBKEY.Key = "PRIMARY";
            
      dom_JOBKEY.RefTable = "ZEQ_Job";
            oTable.PrimaryKeyColl.Add("JOBKEY");
            oTable.Columns.Add("JOBKEY", dom_JOBKEY);
            SchemaColumn dom_JOBNAME = new SchemaColumn();
            dom_JOBNAME.Name = "JOBNAME";            dom_JOBNAME.CommonID = "JobName";            dom_JOBNAME.DataType = "V";
            dom_JOBNAME.ParentObject = oTable;
            dom_JOBNAME.Length = 30;
            dom_JOBNAME.UseSearchOrder = 0;
            dom_JOBNAME.ShowSearchOrder = 0;
            dom_JOBNAME.DefaultValue = @"";
            dom_JOBNAME.HasCheckConstraint = false;
            oTable.Columns.Add("JOBNAME", dom_JOBNAME);
            SchemaColumn dom_MODBY = new SchemaColumn();
            dom_MODBY.Name = "MODBY";            dom_MODBY.CommonID = "LastModifiedBy";            dom_MODBY.DataType = "V";
            dom_MODBY.ParentObject = oTable;
            dom_MODBY.Length = 30;
            dom_MODBY.UseSearchOrder = 0;
            dom_MODBY.ShowSearchOrder = 0;
            dom_MODBY.DefaultValue = @"";
            dom_MODBY.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", dom_MODBY);
            SchemaColumn dom_MODDTTM = new SchemaColumn();
            dom_MODDTTM.Name = "MODDTTM";            dom_MODDTTM.CommonID = "LastModifiedDateTime";            dom_MODDTTM.DataType = "T";
            dom_MODDTTM.ParentObject = oTable;
            dom_MODDTTM.Length = 0;
            dom_MODDTTM.UseSearchOrder = 0;
            dom_MODDTTM.ShowSearchOrder = 0;
            dom_MODDTTM.DefaultValue = @"";
            dom_MODDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", dom_MODDTTM);
            SchemaColumn dom_MONIKER = new SchemaColumn();
            dom_MONIKER.Name = "MONIKER";            dom_MONIKER.CommonID = "Moniker";            dom_MONIKER.DataType = "V";
            dom_MONIKER.ParentObject = oTable;
            dom_MONIKER.Length = 180;
            dom_MONIKER.UseSearchOrder = 0;
            dom_MONIKER.ShowSearchOrder = 0;
            dom_MONIKER.DefaultValue = @" ";
            dom_MONIKER.HasCheckConstraint = false;
            oTable.Columns.Add("MONIKER", dom_MONIKER);
            SchemaColumn dom_PARENTJOBKEY = new SchemaColumn();
            dom_PARENTJOBKEY.Name = "PARENTJOBKEY";            dom_PARENTJOBKEY.CommonID = "ParentJob";            dom_PARENTJOBKEY.DataType = "I";
            dom_PARENTJOBKEY.ParentObject = oTable;
            dom_PARENTJOBKEY.Length = 0;
            dom_PARENTJOBKEY.UseSearchOrder = 0;
            dom_PARENTJOBKEY.ShowSearchOrder = 0;
            dom_PARENTJOBKEY.DefaultValue = @"1";
            dom_PARENTJOBKEY.HasCheckConstraint = false;
            dom_PARENTJOBKEY.FKey = "Core.BatchProcessing.Job";   
            dom_PARENTJOBKEY.FKeyAsCommonID = "Core.BatchProcessing.Job";   
            dom_PARENTJOBKEY.FKeyColName = "JOBKEY";
            oTable.Columns.Add("PARENTJOBKEY", dom_PARENTJOBKEY);
            SchemaColumn dom_QUEUED = new SchemaColumn();
            dom_QUEUED.Name = "QUEUED";            dom_QUEUED.CommonID = "Queued";            dom_QUEUED.DataType = "V";
            dom_QUEUED.ParentObject = oTable;
            dom_QUEUED.Length = 1;
            dom_QUEUED.UseSearchOrder = 0;
            dom_QUEUED.ShowSearchOrder = 0;
            dom_QUEUED.DefaultValue = @"N";
            dom_QUEUED.HasCheckConstraint = true;
            oTable.Columns.Add("QUEUED", dom_QUEUED);
            SchemaColumn dom_RUNNUMBER = new SchemaColumn();
            dom_RUNNUMBER.Name = "RUNNUMBER";            dom_RUNNUMBER.CommonID = "RunNumber";            dom_RUNNUMBER.DataType = "V";
            dom_RUNNUMBER.ParentObject = oTable;
            dom_RUNNUMBER.Length = 30;
            dom_RUNNUMBER.UseSearchOrder = 0;
            dom_RUNNUMBER.ShowSearchOrder = 0;
            dom_RUNNUMBER.DefaultValue = @"";
            dom_RUNNUMBER.HasCheckConstraint = false;
            oTable.Columns.Add("RUNNUMBER", dom_RUNNUMBER);
            SchemaColumn dom_RUNORDER = new SchemaColumn();
            dom_RUNORDER.Name = "RUNORDER";            dom_RUNORDER.CommonID = "RunOrder";            dom_RUNORDER.DataType = "I";
            dom_RUNORDER.ParentObject = oTable;
            dom_RUNORDER.Length = 0;
            dom_RUNORDER.UseSearchOrder = 0;
            dom_RUNORDER.ShowSearchOrder = 0;
            dom_RUNORDER.DefaultValue = @"0";
            dom_RUNORDER.HasCheckConstraint = false;
            oTable.Columns.Add("RUNORDER", dom_RUNORDER);
            SchemaColumn dom_SCHEDULEDDATE = new SchemaColumn();
            dom_SCHEDULEDDATE.Name = "SCHEDULEDDATE";            dom_SCHEDULEDDATE.CommonID = "ScheduledDate";            dom_SCHEDULEDDATE.DataType = "T";
            dom_SCHEDULEDDATE.ParentObject = oTable;
            dom_SCHEDULEDDATE.Length = 0;
            dom_SCHEDULEDDATE.UseSearchOrder = 0;
            dom_SCHEDULEDDATE.ShowSearchOrder = 0;
            dom_SCHEDULEDDATE.DefaultValue = @"GETDATE()";
            dom_SCHEDULEDDATE.HasCheckConstraint = false;
            oTable.Columns.Add("SCHEDULEDDATE", dom_SCHEDULEDDATE);
            SchemaColumn dom_STATUS = new SchemaColumn();
            dom_STATUS.Name = "STATUS";            dom_STATUS.CommonID = "Status";            dom_STATUS.DataType = "I";
            dom_STATUS.ParentObject = oTable;
            dom_STATUS.Length = 0;
            dom_STATUS.UseSearchOrder = 0;
            dom_STATUS.ShowSearchOrder = 0;
            dom_STATUS.DefaultValue = @"1";
            dom_STATUS.HasCheckConstraint = true;
            oTable.Columns.Add("STATUS", dom_STATUS);
            SchemaColumn dom_WASINVOKED = new SchemaColumn();
            dom_WASINVOKED.Name = "WASINVOKED";            dom_WASINVOKED.CommonID = "WasInvoked";            dom_WASINVOKED.DataType = "V";
            dom_WASINVOKED.ParentObject = oTable;
            dom_WASINVOKED.Length = 1;
            dom_WASINVOKED.UseSearchOrder = 0;
            dom_WASINVOKED.ShowSearchOrder = 0;
            dom_WASINVOKED.DefaultValue = @"N";
            dom_WASINVOKED.HasCheckConstraint = true;
            oTable.Columns.Add("WASINVOKED", dom_WASINVOKED);
            m_SchemaTable = oTable;
          }
        }
      oTable = m_SchemaTable;
      return dom_result;
    }
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      if(sFKCommonID.CompareTo("Conditions") == 0)
      {
         return "Core.BatchProcessing.JobCondition";
      }
      return null;
    }
  
    protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      Result dom_result = Result.Success;
      oTable = null;
      dom_result = GetSchemaTable(out oTable);
      if ( dom_result.IsSuccess )
      {
        dom_result = AppendParentClassColumnsToSchema(ref oTable);
      }
      return dom_result;
    }
    public override Result SetDataValue(string name, object value)
    {
      Result dom_result = Result.Success;
      switch (name.ToUpper())
      { 
        case "ADDBY" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((System.String)value != _jobBaseData.ADDBY)
            {
              _jobBaseData.SetDirty("ADDBY");
              _jobBaseData.ADDBY = (System.String)value;
              InternalOnPropertyChanged("ADDBY", _jobBaseData.ADDBY);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("ADDBY");
            }
            else
            {
              _jobBaseData.SetNotNull("ADDBY");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",Convert.ToString(value)}));
          break;
        }
        case "ADDDTTM" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _jobBaseData.ADDDTTM)
            {
              _jobBaseData.SetDirty("ADDDTTM");
              _jobBaseData.ADDDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _jobBaseData.ADDDTTM);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _jobBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime",Convert.ToString(value)}));
          break;
        }
        case "CANREINVOKE" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((System.String)value != _jobBaseData.CANREINVOKE)
            {
              _jobBaseData.SetDirty("CANREINVOKE");
              _jobBaseData.CANREINVOKE = (System.String)value;
              InternalOnPropertyChanged("CANREINVOKE", _jobBaseData.CANREINVOKE);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("CANREINVOKE");
            }
            else
            {
              _jobBaseData.SetNotNull("CANREINVOKE");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",Convert.ToString(value)}));
          break;
        }
        case "DESCRIPTION" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((System.String)value != _jobBaseData.DESCRIPTION)
            {
              _jobBaseData.SetDirty("DESCRIPTION");
              _jobBaseData.DESCRIPTION = (System.String)value;
              InternalOnPropertyChanged("DESCRIPTION", _jobBaseData.DESCRIPTION);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("DESCRIPTION");
            }
            else
            {
              _jobBaseData.SetNotNull("DESCRIPTION");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",Convert.ToString(value)}));
          break;
        }
        case "DESCRIPTION_SEARCH" :
        {
          if (value is System.String)
          {
            if ((System.String)value != _jobBaseData.DESCRIPTION_SEARCH)
            {
              _jobBaseData.SetDirty("DESCRIPTION_SEARCH");
              _jobBaseData.DESCRIPTION_SEARCH = (System.String)value;
              InternalOnPropertyChanged("DESCRIPTION", _jobBaseData.DESCRIPTION);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("DESCRIPTION_SEARCH");
            }
            else
            {
              _jobBaseData.SetNotNull("DESCRIPTION_SEARCH");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",Convert.ToString(value)}));
          break;
        }
        case "INVOCATIONDATE" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _jobBaseData.INVOCATIONDATE)
            {
              _jobBaseData.SetDirty("INVOCATIONDATE");
              _jobBaseData.INVOCATIONDATE = (System.DateTime)value;
              InternalOnPropertyChanged("INVOCATIONDATE", _jobBaseData.INVOCATIONDATE);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("INVOCATIONDATE");
            }
            else
            {
              _jobBaseData.SetNotNull("INVOCATIONDATE");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime",Convert.ToString(value)}));
          break;
        }
        case "ISEXPIRED" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((System.String)value != _jobBaseData.ISEXPIRED)
            {
              _jobBaseData.SetDirty("ISEXPIRED");
              _jobBaseData.ISEXPIRED = (System.String)value;
              InternalOnPropertyChanged("ISEXPIRED", _jobBaseData.ISEXPIRED);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("ISEXPIRED");
            }
            else
            {
              _jobBaseData.SetNotNull("ISEXPIRED");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",Convert.ToString(value)}));
          break;
        }
        case "JOBKEY" :
        {
          if (value is System.Int32)
          {
            if ((int)value != _jobBaseData.JOBKEY)
            {
              _jobBaseData.SetDirty("JOBKEY");
              this.IsValid = false;
              this.IsLoaded = false;
              _jobBaseData.JOBKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("JOBKEY", _jobBaseData.JOBKEY);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("JOBKEY");
            }
            else
            {
              _jobBaseData.SetNotNull("JOBKEY");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32",Convert.ToString(value)}));
          break;
        }
        case "JOBNAME" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((System.String)value != _jobBaseData.JOBNAME)
            {
              _jobBaseData.SetDirty("JOBNAME");
              _jobBaseData.JOBNAME = (System.String)value;
              InternalOnPropertyChanged("JOBNAME", _jobBaseData.JOBNAME);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("JOBNAME");
            }
            else
            {
              _jobBaseData.SetNotNull("JOBNAME");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",Convert.ToString(value)}));
          break;
        }
        case "MODBY" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((System.String)value != _jobBaseData.MODBY)
            {
              _jobBaseData.SetDirty("MODBY");
              _jobBaseData.MODBY = (System.String)value;
              InternalOnPropertyChanged("MODBY", _jobBaseData.MODBY);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("MODBY");
            }
            else
            {
              _jobBaseData.SetNotNull("MODBY");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",Convert.ToString(value)}));
          break;
        }
        case "MODDTTM" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _jobBaseData.MODDTTM)
            {
              _jobBaseData.SetDirty("MODDTTM");
              _jobBaseData.MODDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _jobBaseData.MODDTTM);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("MODDTTM");
            }
            else
            {
              _jobBaseData.SetNotNull("MODDTTM");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime",Convert.ToString(value)}));
          break;
        }
        case "MONIKER" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((System.String)value != _jobBaseData.MONIKER)
            {
              _jobBaseData.SetDirty("MONIKER");
              _jobBaseData.MONIKER = (System.String)value;
              InternalOnPropertyChanged("MONIKER", _jobBaseData.MONIKER);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("MONIKER");
            }
            else
            {
              _jobBaseData.SetNotNull("MONIKER");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",Convert.ToString(value)}));
          break;
        }
        case "PARENTJOBKEY" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.Int32)
          {
            if ((int)value != _jobBaseData.PARENTJOBKEY)
            {
              _jobBaseData.SetDirty("PARENTJOBKEY");
              _jobBaseData.PARENTJOBKEY = (int)value;
              InternalOnPropertyChanged("PARENTJOBKEY", _jobBaseData.PARENTJOBKEY);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("PARENTJOBKEY");
            }
            else
            {
              _jobBaseData.SetNotNull("PARENTJOBKEY");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32",Convert.ToString(value)}));
          break;
        }
        case "QUEUED" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((System.String)value != _jobBaseData.QUEUED)
            {
              _jobBaseData.SetDirty("QUEUED");
              _jobBaseData.QUEUED = (System.String)value;
              InternalOnPropertyChanged("QUEUED", _jobBaseData.QUEUED);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("QUEUED");
            }
            else
            {
              _jobBaseData.SetNotNull("QUEUED");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",Convert.ToString(value)}));
          break;
        }
        case "RUNNUMBER" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((System.String)value != _jobBaseData.RUNNUMBER)
            {
              _jobBaseData.SetDirty("RUNNUMBER");
              _jobBaseData.RUNNUMBER = (System.String)value;
              InternalOnPropertyChanged("RUNNUMBER", _jobBaseData.RUNNUMBER);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("RUNNUMBER");
            }
            else
            {
              _jobBaseData.SetNotNull("RUNNUMBER");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",Convert.ToString(value)}));
          break;
        }
        case "RUNORDER" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.Int32)
          {
            if ((int)value != _jobBaseData.RUNORDER)
            {
              _jobBaseData.SetDirty("RUNORDER");
              _jobBaseData.RUNORDER = (int)value;
              InternalOnPropertyChanged("RUNORDER", _jobBaseData.RUNORDER);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("RUNORDER");
            }
            else
            {
              _jobBaseData.SetNotNull("RUNORDER");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32",Convert.ToString(value)}));
          break;
        }
        case "SCHEDULEDDATE" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _jobBaseData.SCHEDULEDDATE)
            {
              _jobBaseData.SetDirty("SCHEDULEDDATE");
              _jobBaseData.SCHEDULEDDATE = (System.DateTime)value;
              InternalOnPropertyChanged("SCHEDULEDDATE", _jobBaseData.SCHEDULEDDATE);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("SCHEDULEDDATE");
            }
            else
            {
              _jobBaseData.SetNotNull("SCHEDULEDDATE");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime",Convert.ToString(value)}));
          break;
        }
        case "STATUS" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is Welririx.Core.BatchProcessing.BatchTaskLastInvocationStatus)
          {
            SetProperty("Status", value);
          }
          else if (value is System.Int32)
          {
            if ((int)value != _jobBaseData.STATUS)
            {
              _jobBaseData.SetDirty("STATUS");
              _jobBaseData.STATUS = (int)value;
              InternalOnPropertyChanged("STATUS", _jobBaseData.STATUS);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("STATUS");
            }
            else
            {
              _jobBaseData.SetNotNull("STATUS");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32",Convert.ToString(value)}));
          break;
        }
        case "WASINVOKED" :
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((System.String)value != _jobBaseData.WASINVOKED)
            {
              _jobBaseData.SetDirty("WASINVOKED");
              _jobBaseData.WASINVOKED = (System.String)value;
              InternalOnPropertyChanged("WASINVOKED", _jobBaseData.WASINVOKED);
            }
            if(IsEmptyValue(value))
            {
              _jobBaseData.SetNull("WASINVOKED");
            }
            else
            {
              _jobBaseData.SetNotNull("WASINVOKED");
            }
          }
          else
            dom_result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",Convert.ToString(value)}));
          break;
        }
        default:
        {
          dom_result = base.SetDataValue(name, value);
          break;
        }
      }
      return dom_result;
    }
	
    /// <summary>
    /// Sets all non-null default values for the data included directly in this component.
    /// </summary>
    public override void SetDefaultValues()
    {
      _jobBaseData.ADDBY = NullDefault.StringDefault;
      _jobBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _jobBaseData.CANREINVOKE = "N";
      _jobBaseData.DESCRIPTION = NullDefault.StringDefault;
      _jobBaseData.INVOCATIONDATE = NullDefault.DateTimeDefault;
      _jobBaseData.ISEXPIRED = "N";
      _jobBaseData.JOBKEY = 1;
      _jobBaseData.JOBNAME = NullDefault.StringDefault;
      _jobBaseData.MODBY = NullDefault.StringDefault;
      _jobBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _jobBaseData.MONIKER = " ";
      _jobBaseData.PARENTJOBKEY = NullDefault.IntDefault;
      _jobBaseData.QUEUED = "N";
      _jobBaseData.RUNNUMBER = NullDefault.StringDefault;
      _jobBaseData.RUNORDER = 0;
      _jobBaseData.SCHEDULEDDATE = NullDefault.DateTimeDefault;
      _jobBaseData.STATUS = 1;
      _jobBaseData.WASINVOKED = "N";
      base.SetDefaultValues();
    } 
    #endregion
  
	  #region Data Structures
    /// <summary>
    /// Stores all the actual data values for the component.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    [Serializable]
    public class JobBaseData : ComponentData < JobBase.JobBaseData > 
    {
      public string ADDBY;
      public DateTime ADDDTTM;
      public string CANREINVOKE;
      public string DESCRIPTION;
      public string DESCRIPTION_SEARCH;
      public DateTime INVOCATIONDATE;
      public string ISEXPIRED;
      public int JOBKEY;
      public string JOBNAME;
      public string MODBY;
      public DateTime MODDTTM;
      public string MONIKER;
      public int PARENTJOBKEY;
      public string QUEUED;
      public string RUNNUMBER;
      public int RUNORDER;
      public DateTime SCHEDULEDDATE;
      public int STATUS;
      public string WASINVOKED;
      public JobBaseData() : base(19) { }




      public override int GetColumnIndex(string name)
      {
        int result = -1;
        switch (name.ToUpper())
        { 
          case "ADDBY" :
          {
            result = 0;
            break;
          }
          case "ADDDTTM" :
          {
            result = 1;
            break;
          }
          case "CANREINVOKE" :
          {
            result = 2;
            break;
          }
          case "DESCRIPTION" :
          {
            result = 3;
            break;
          }
          case "DESCRIPTION_SEARCH" :
          {
            result = 4;
            break;
          }
          case "INVOCATIONDATE" :
          {
            result = 5;
            break;
          }
          case "ISEXPIRED" :
          {
            result = 6;
            break;
          }
          case "JOBKEY" :
          {
            result = 7;
            break;
          }
          case "JOBNAME" :
          {
            result = 8;
            break;
          }
          case "MODBY" :
          {
            result = 9;
            break;
          }
          case "MODDTTM" :
          {
            result = 10;
            break;
          }
          case "MONIKER" :
          {
            result = 11;
            break;
          }
          case "PARENTJOBKEY" :
          {
            result = 12;
            break;
          }
          case "QUEUED" :
          {
            result = 13;
            break;
          }
          case "RUNNUMBER" :
          {
            result = 14;
            break;
          }
          case "RUNORDER" :
          {
            result = 15;
            break;
          }
          case "SCHEDULEDDATE" :
          {
            result = 16;
            break;
          }
          case "STATUS" :
          {
            result = 17;
            break;
          }
          case "WASINVOKED" :
          {
            result = 18;
            break;
          }
        }
        return result;
      }
      
      protected override void Copy(JobBase.JobBaseData from, JobBase.JobBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.CANREINVOKE = from.CANREINVOKE;
        to.DESCRIPTION = from.DESCRIPTION;
        to.DESCRIPTION_SEARCH = from.DESCRIPTION_SEARCH;
        to.INVOCATIONDATE = from.INVOCATIONDATE;
        to.ISEXPIRED = from.ISEXPIRED;
        to.JOBKEY = from.JOBKEY;
        to.JOBNAME = from.JOBNAME;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.MONIKER = from.MONIKER;
        to.PARENTJOBKEY = from.PARENTJOBKEY;
        to.QUEUED = from.QUEUED;
        to.RUNNUMBER = from.RUNNUMBER;
        to.RUNORDER = from.RUNORDER;
        to.SCHEDULEDDATE = from.SCHEDULEDDATE;
        to.STATUS = from.STATUS;
        to.WASINVOKED = from.WASINVOKED;
      }
    }
    #endregion
  }
}
