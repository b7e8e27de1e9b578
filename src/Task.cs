/*
 * Represents a batch task record and ties it to its calendar job, its configuration, its schedule
 * and its stored condition. Calendar tasks find their current job lazily through
 * LoadEffectiveJobs, for a common date and the shared TaskOptions. Load fills those options,
 * GetCondition and SetCondition write the run number into them, and both IsValid and ScheduleToRun
 * read that job. GetCondition layers TaskOptions parameter overrides over the stored condition and
 * saves the values they replaced. SetCondition puts those saved values back before persisting, so
 * the overrides are never stored. Add, Update, Delete and Reset(IJob) each run inside their own
 * named transaction, which is rolled back on failure or exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Business;
using Welririx.Core.ConfigurationNew.Derived.BatchManager;
using Welririx.Core.ConfigurationNew.Derived.BatchProcessing;
using Welririx.Core.Data;
using Welririx.Core.Expressions;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.BatchProcessing
{
    [Serializable()]
    public class Task : TaskBase, ITask
    {
        private const string m_TASK_XMLNode = "//TASKMANAGER/TASKS/TASK";
        /// <summary>
        /// Both root-task queries climb SUBBATCHTASK from a task to its parent, then to that
        /// parent's parent, and return the parent key found at the deepest level. GetSqlForRootTask
        /// picks one query by vendor and fills in the {0} placeholder.
        /// </summary>
        private const string GetSqlForRootTask_Oracle = @"
select parentkey roottaskkey from (
  select sbt.parentkey
  from core_batchprocessing.SUBBATCHTASK sbt
  start with sbt.taskkey = {0}
  connect by prior sbt.parentkey = sbt.taskkey
  order by level desc
) a
where rownum = 1";
        private const string GetSqlForRootTask_Sql = @"
WITH SubTree AS
(
    SELECT taskkey, parentkey, 0 [level]
    FROM CORE_BATCHPROCESSING.SUBBATCHTASK
    WHERE TASKKEY = {0}
    UNION ALL
    SELECT R.taskkey, R.parentkey, T.[level]+1
    FROM CORE_BATCHPROCESSING.SUBBATCHTASK R 
    INNER JOIN SubTree T ON R.taskkey = T.parentkey
)
SELECT TOP 1 parentkey roottaskkey
FROM SubTree
ORDER BY [level] DESC";

        /// <summary>
        /// Backing field for CurrentJob, guarded by _jobSync and only looked up again while
        /// _checkForJob is true.
        /// </summary>
        private IJob _currentJob;
        public IJob CurrentJob
        {
            get
            {
                // Double-checked lock: the outer test skips locking once a lookup has run, and the
                // inner test stops a second thread from repeating a lookup that has just finished.
                if (this.UseCalendar && _checkForJob)
                {
                    lock (_jobSync)
                    {
                        if (_checkForJob)
                        {
                            IJobCollection jobs = ServerApplication.NewComponent<IJobCollection>();
                            // The lookup depends on CommonDate, Moniker and the shared _options,
                            // so a run number placed in _options before the first read changes
                            // which job is found.
                            Result result = jobs.LoadEffectiveJobs(CommonDate, Moniker, _options);
                            if (result.HasFailed)
                                throw new ResultException(result);
                            if (jobs.Count > 0)
                            {
                                // Only the first effective job is used, and its key is recorded in
                                // _options.JobsInvoked.
                                _currentJob = jobs[0] as IJob;
                                Welririx.Core.BatchManager.Logging.BatchManagerLog.LogSummary("Current Job",
                                    string.Format("{0}: {1}", string.IsNullOrEmpty(_currentJob.JobName) ? _currentJob.Moniker : _currentJob.JobName, _currentJob.ToString()));
                                _options.JobsInvoked.Add(_currentJob.JobKey);
                            }
                            // The flag is cleared even when no job was found, so later reads
                            // return null without querying again until the setter is given null.
                            _checkForJob = false;
                        }
                    }
                }

                return _currentJob;
            }
            // Setting null turns the lazy lookup back on, while a real job ends it; tasks that do
            // not use the calendar throw instead.
            internal set
            {
                if (this.UseCalendar)
                {
                    lock (_jobSync)
                    {
                        _currentJob = value;
                        _checkForJob = value == null;
                    }
                }
                else
                {
                    throw new FieldAccessException("A job is being set on a  task that does not use the calendar");
                }
            }
        }
        /// <summary>
        /// Lazily taken from the associated schedule's server when Load did not seed it from the
        /// options.
        /// </summary>
        public DateTime CommonDate
        {
            get
            {
                if (!_commonDate.HasValue)
                    _commonDate = GetCommonDate();

                return _commonDate.Value;
            }
        }
        /// <summary>
        /// RunNumber, Description and CanReinvoke just pass through to CurrentJob, so reading them
        /// may start the lazy job lookup. Without the calendar or a job, the getters return an
        /// empty or null value and the setters do nothing.
        /// </summary>
        public string RunNumber
        {
            get
            {
                string ret = string.Empty;

                if (this.UseCalendar && this.CurrentJob != null)
                {
                    ret = this.CurrentJob.RunNumber;
                }

                return ret;
            }
            set
            {
                if (this.UseCalendar && this.CurrentJob != null)
                {
                    this.CurrentJob.RunNumber = value;
                }
            }
        }
        public string Description
        {
            get
            {
                string ret = string.Empty;

                if (this.UseCalendar && this.CurrentJob != null)
                {
                    ret = this.CurrentJob.Description;
                }

                return ret;
            }
            set
            {
                if (this.UseCalendar && this.CurrentJob != null)
                {
                    this.CurrentJob.Description = value;
                }
            }
        }
        public bool? CanReinvoke
        {
            get
            {
                bool? ret = null;

                if (this.UseCalendar && this.CurrentJob != null)
                {
                    ret = this.CurrentJob.CanReinvoke;
                }

                return ret;
            }
            set
            {
                // A null value is ignored, so CanReinvoke can never be cleared through this
                // setter.
                if (this.UseCalendar && this.CurrentJob != null && value.HasValue)
                {
                    this.CurrentJob.CanReinvoke = value.Value;
                }
            }
        }


        /// <summary>
        /// Caches for GetThreadCount, GetBatchSize and CommonDate, filled on first use and never
        /// refreshed afterwards.
        /// </summary>
        private short? _threads = null;
        private int? _batchSize = null;
        private DateTime? _commonDate = null;

        private bool _checkForJob = true;
        private object _jobSync = new object();

        //Store these overrides separately from _condition for use in the Task.Reset() functionality
        //This way, we compare vs. the original condition and NOT the modified one that's sent from TaskManager
        private IDictionary<string, string> _originalConditionValues = new Dictionary<string, string>();

        /// <summary>
        /// Shared per-task options, replaced by Load when it is given options. They supply the run
        /// number, the reset flag, the condition override parameters and the list of invoked jobs.
        /// </summary>
        private TaskOptions _options = new TaskOptions();

        public Task()
            : base()
        { }

        public Task(SerializationInfo info, StreamingContext context) : base(info, context) { }


        [Obsolete("This method has been deprecated, use the Add method")]
        public Result CreateTask()
        {
            return Add();
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateTask()
        {
            return Update();
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteTask()
        {
            return Delete();
        }

        /// <summary>
        /// Uses the task's own Threads setting when its configuration entry exists and sets one.
        /// Otherwise it falls back to the BatchManager server setting
        /// WorkersPerProcessorForGeneration. The first answer is cached.
        /// </summary>
        public short GetThreadCount()
        {
            if (!_threads.HasValue)
            {
                // False is passed so that a task with no configuration entry falls back to the
                // server setting instead of throwing.
                TaskConfigElement taskElement = GetConfigElement(false);
                if (taskElement == null || !taskElement.Threads.HasValue)
                {
                    BatchManagerConfig batchManagerConfig = ServerApplication.ConfigContext.GetConfig("BATCHMANAGER") as BatchManagerConfig;
                    _threads = batchManagerConfig.Config.ServerSettings.WorkersPerProcessorForGeneration;
                }
                else
                {
                    _threads = taskElement.Threads;
                }
            }

            return _threads.Value;
        }

        /// <summary>
        /// The TaskType string must match a BatchProcessingConfig.TaskType member name, because
        /// Enum.Parse throws an ArgumentException for any other value. The entry is then matched by
        /// Moniker and that type.
        /// </summary>
        private TaskConfigElement GetConfigElement(bool throwIfNotFound = true)
        {
            BatchProcessingConfig batchProcessingConfig = ServerApplication.ConfigContext.GetConfig("BATCHPROCESSING") as BatchProcessingConfig;
            BatchProcessingConfig.TaskType taskType = (BatchProcessingConfig.TaskType)Enum.Parse(typeof(BatchProcessingConfig.TaskType), this.TaskType);

            var taskElement = batchProcessingConfig.Config.Tasks.GetTasksByMonikerAndType(Moniker, taskType);
            if (taskElement == null && throwIfNotFound)
                throw new ApplicationException(string.Format("No configuration entries were found that match the task with moniker '{0}' and type '{1}'", Moniker, taskType));

            return taskElement;
        }

        /// <summary>
        /// Unlike GetThreadCount, this has no fallback: a missing configuration entry throws an
        /// ApplicationException. The value is cached after the first call.
        /// </summary>
        public int GetBatchSize()
        {
            if (!_batchSize.HasValue)
                _batchSize = this.GetConfigElement(true).BatchSize;

            return _batchSize.Value;
        }

        [Obsolete("Use GetCondition<T>")]
        public Result DeserializeTaskCondition(string p_strTaskCondition, ref object p_objDeserializedObject)
        {
            Result objResult = Result.Success;
            try
            {
                // The target type comes from the runtime type of the object passed in, so the
                // caller must pass an instance of the expected type. On any failure the ref
                // argument keeps its old value and the error is returned in the Result.
                XmlSerializer objConvert = new XmlSerializer(p_objDeserializedObject.GetType());
                StringReader reader = new StringReader(Converter.CastToString(p_strTaskCondition));

                p_objDeserializedObject = objConvert.Deserialize(reader);
            }
            catch (Exception ex)
            {
                objResult += new Result(this, 1234567L, ResultSeverity.Error, "Exception in DeserializeBillRunTaskCondition", ex);
            }
            return objResult;
        }

        [Obsolete("Use GetCondition<T>")]
        public T DeserializeTaskCondition<T>() where T : new()
        {
            // An empty Condition yields a new default T rather than null.
            T condition = new T();
            if (!string.IsNullOrEmpty(this.Condition))
            {
                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(T));
                    using (StringReader reader = new StringReader(this.Condition))
                    {
                        object obj = serializer.Deserialize(reader);
                        // The deserialized object replaces the default only when its runtime type
                        // accepts T; otherwise the new T() is returned.
                        if (obj.GetType().IsAssignableFrom(typeof(T)))
                            condition = (T)obj;
                    }
                }
                catch (Exception ex)
                {
                    throw new ResultException(new Result(this, 1234567L, ResultSeverity.Error, "Unhandled exception in Task.DeserializeTaskCondition", ex));
                }
            }

            return condition;
        }

        [Obsolete("Use SetCondition<T>")]
        public void SerializeTaskCondition<T>(T condition)
        {
            string serialized = null;

            // A null condition clears Condition. Any other value is serialized with its runtime
            // type, so a derived type writes its own members.
            if (condition != null)
            {
                try
                {
                    XmlSerializer serializer = new XmlSerializer(condition.GetType());
                    StringBuilder buffer = new StringBuilder();
                    using (StringWriter writer = new StringWriter(buffer))
                    {
                        serializer.Serialize(writer, condition);
                    }
                    serialized = buffer.ToString();
                }
                catch (Exception ex)
                {
                    throw new ResultException(new Result(this, 1234567L, ResultSeverity.Error, "Unhandled exception in Task.SerializeTaskCondition", ex));
                }
            }

            this.Condition = serialized;
        }

        /// <summary>
        /// The hashtable must already hold a "TaskName" entry. The first configured task whose name
        /// matches it, ignoring case, adds Moniker and TaskType, and the default server's details
        /// are then added in all cases. Hashtable.Add throws on keys that already exist, so reusing
        /// a filled table ends in the catch and returns an error Result.
        /// </summary>
        public Result GetScheduledTaskInfo(ref Hashtable p_htScheduledTaskInfo)
        {
            BatchProcessingConfig oBillRunConfig = ServerApplication.ConfigContext.GetConfig("BATCHPROCESSING") as BatchProcessingConfig;
            Result objResult = Result.Success;
            try
            {
                if (oBillRunConfig != null)
                {
                    TasksConfigElement oScheduledTaskCollection = oBillRunConfig.Tasks;
                    if (oScheduledTaskCollection.Count > 0)
                    {
                        foreach (TaskConfigElement objScheduledTask in oScheduledTaskCollection)
                        {
                            if (string.Compare(objScheduledTask.Name, p_htScheduledTaskInfo["TaskName"].ToString(), true) == 0)
                            {
                                p_htScheduledTaskInfo.Add("Moniker", objScheduledTask.Moniker);
                                p_htScheduledTaskInfo.Add("TaskType", (objScheduledTask.TaskType));
                                break;
                            }
                        }
                    }
                    else
                        objResult += new Result(this, 1234567L, ResultSeverity.Error, "No Task exists in TaskManager.config");
                }
                else
                    objResult += new Result(this, 1234567L, ResultSeverity.Error, "Unable to load the BatchProcessing configuration in GetBillRunScheduledTaskInfo");

                // Server details are added even if the configuration step above recorded an error,
                // and errors from both steps build up in one Result.
                IServer objServer = ConfigurationNew.Derived.BatchManager.BatchManagerConfig.GetDefaultServer(this.UserInfo);
                if (objServer != null)
                {
                    p_htScheduledTaskInfo.Add("ServerName", objServer.Name);
                    p_htScheduledTaskInfo.Add("ServerPath", objServer.Path);
                    p_htScheduledTaskInfo.Add("ServerPort", objServer.Port);
                    p_htScheduledTaskInfo.Add("ServerKey", objServer.ServerKey);
                }
                else
                    objResult += new Result(this, 1234456L, ResultSeverity.Error, "Server component is null in GetServerInfo");
            }
            catch (Exception ex)
            {
                objResult += new Result(this, 1234567L, ResultSeverity.Error, ex);
            }
            return objResult;
        }

        public Result Load(int taskKey)
        {
            return this.Load(taskKey, new TaskOptions());
        }
        /// <summary>
        /// Null options keep the current _options; non-null options replace them and seed
        /// _commonDate. Either a task key or options.TaskName is required, and the key wins when
        /// both are given. Exceptions, including a missing key and name, come back as an error
        /// Result and are not thrown.
        /// </summary>
        public Result Load(int? taskKey, TaskOptions options)
        {
            Result result = Result.Success;

            if (options != null)
            {
                _options = options;
                _commonDate = _options.CommonDate;  // Exposing this value prior to loading avoids a round trip looking for the effective job...    
            }

            try
            {
                if (!taskKey.HasValue && string.IsNullOrEmpty(_options.TaskName))
                {
                    throw new ArgumentException("Either the TaskKey or TaskName is required to load a task");
                }

                if (taskKey.HasValue)
                {
                    this.TaskKey = taskKey.Value;
                }
                else
                {
                    ITaskCollection tasks = ServerApplication.NewComponent<ITaskCollection>(this.UserInfo);
                    // With no key, the task is resolved by name through the active task of that
                    // name.
                    this.TaskKey = tasks.GetActiveTask(_options.TaskName).TaskKey;
                }

                result = this.LoadByKey();
            
            }
            catch (Exception ex)
            {
                result = result + new Result(-1, ResultSeverity.Error, ex);
            }

            return result;
        }

        public Result HasJobsToProcess(TaskOptions options, out bool hasJobs)
        {
            ITask task;
            return this.HasJobsToProcess(options, out hasJobs, out task);
        }

        /// <summary>
        /// Works on the options passed in, not on _options. When Reset is true it returns success
        /// at once with hasJobs false. When effective jobs exist, a separate ITask with the same
        /// key is loaded and returned, and any failure of that load is added to the Result.
        /// </summary>
        public Result HasJobsToProcess(TaskOptions options, out bool hasJobs, out ITask task)
        {
            Result result = Result.Success;
            hasJobs = false;

            task = null;

            if (options == null)
                options = new TaskOptions();

            if (options.Reset.HasValue)
            {
                if (options.Reset.Value)
                    return result;
            }

            IJobCollection jobs = ServerApplication.NewComponent<IJobCollection>();
            result = jobs.LoadEffectiveJobs(this.CommonDate, this.Moniker, options);
            if (result.IsSuccess && jobs.Count > 0)
            {
                hasJobs = true;

                task = ServerApplication.NewComponent<ITask>();
                task.TaskKey = this.TaskKey;
                result += task.LoadByKey();
            }

            return result;
        }

        public Result GetSubTasks(out ISubBatchTaskCollection subTasks)
        {
            Result result = Result.Success;
            // do not call ServerApplication.NewComponent<ISubBatchTaskCollection>() since this will cause a circular Ref between BatchProcessing and BatchManager
            subTasks = (ISubBatchTaskCollection)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.SubBatchTaskCollection", null, this.UserInfo);
            if (subTasks != null)
            {
                DBOperativeCollection operatives = new DBOperativeCollection();
                operatives.Add(new IDOperativeByCommonID("Core.BatchProcessing", "SubBatchTask.ParentKey", ComparisonOperator.Equal, this.TaskKey));
                result += subTasks.LoadSubBatchTasks(operatives);
            }

            return result;
        }
        /// <summary>
        /// Loads the schedules of the child tasks, found through each schedule's task's
        /// SubBatchTask rows whose ParentKey is this task's key.
        /// </summary>
        public Result GetSubTaskSchedules(out IScheduleCollection schedules)
        {
            // do not call ServerApplication.NewComponent<IScheduleCollection>() since this will cause a circular Ref between BatchProcessing and BatchManager
            schedules = (IScheduleCollection)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.ScheduleCollection", null, this.UserInfo);
            DBOperativeCollection operatives = new DBOperativeCollection();
            operatives.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Schedule.Task.SubBatchTasks.ParentKey", ComparisonOperator.Equal, this.TaskKey));
            return schedules.LoadScheduledTasks(operatives);
        }

        [Obsolete("Use SetCondition<T>")]
        public Result SerializeTaskCondition(object p_objSerialize, out string p_strSerializedString)
        {
            Result objResult = Result.Success;
            // On failure the out value stays NullDefault.StringDefault and the error is in the
            // Result.
            p_strSerializedString = NullDefault.StringDefault;
            try
            {
                XmlSerializer objConvert = new XmlSerializer(p_objSerialize.GetType());
                StringBuilder objBuilder = new StringBuilder();
                StringWriter objWriter = new StringWriter(objBuilder);
                objConvert.Serialize(objWriter, p_objSerialize);
                p_strSerializedString = Converter.CastToString(objBuilder);
            }
            catch (Exception ex)
            {
                objResult += new Result(this, 1234567L, ResultSeverity.Error, "Exception in SerializeBillRunTaskCondition", ex);
            }
            return objResult;
        }

        /// <summary>
        /// Needs an associated schedule; without one, logEntry stays null and the Result carries
        /// the error. Logs come newest first and are capped at logSize. An empty array is returned
        /// when none were found or when loading failed.
        /// </summary>
        public Result GetLogs(int logSize, out ITaskLog[] logEntry)
        {
            Result result = Result.Success;
            logEntry = null;

            ISchedule schedule;
            result += this.GetAssociatedSchedule(out schedule);
            if (result.IsSuccess)
            {
                ITaskLogCollection logs = ServerApplication.NewComponent<ITaskLogCollection>();
                logs.Schedule = ((ISchedule)this.Schedule[0]).ScheduleKey;
                logs.SetOrderBy("AddedDateTime", OrderByDirection.Descending);
                logs.MaxRecords = logSize;
                result += logs.Load();
                if (result.IsSuccess && logs.Count > 0)
                {
                    logEntry = new ITaskLog[logs.Count];
                    logs.CopyTo(logEntry, 0);
                }
                else
                {
                    logEntry = new ITaskLog[0];
                }
            }

            return result;
        }

        /// <summary>
        /// Reads only the newest log entry (GetLogs with size 1) and turns it into a BatchTaskProxy
        /// for this task key. NoDataFound is returned when the task has a schedule but no logs.
        /// </summary>
        public Result ConvertLogToTaskProxy(out IBatchTaskProxy task)
        {
            task = null;

            ITaskLog lastLog = null;
            ITaskLog[] logs;
            Result result = this.GetLogs(1, out logs);
            if (result.IsSuccess && logs != null && logs.Length > 0)
            {
                lastLog = logs[0];
            }

            if (result.IsSuccess)
            {
                if (lastLog != null)
                {
                    task = new BatchTaskProxy(TaskKey, null, null, lastLog.Status, lastLog.Schedule.Task.TaskName, lastLog.AddedBy, lastLog.AddedDateTime, lastLog.Note, null);
                }
                else
                {
                    result += Result.NoDataFound;
                }
            }
            return result;
        }

        /// <summary>
        /// Only the first entry of Schedule is used; an empty collection yields an error Result and
        /// a null schedule.
        /// </summary>
        public Result GetAssociatedSchedule(out ISchedule schedule)
        {
            Result result = Result.Success;
            if (this.Schedule.Count > 0)
            {
                schedule = this.Schedule[0] as ISchedule;
            }
            else
            {
                result += new Result(0, ResultSeverity.Error, "No associated schedule found for this task with taskkey " + this.TaskKey);
                schedule = null;
            }

            return result;
        }

        public T GetCondition<T>() where T : new()
        {
            // The run number the options already hold is passed on, or an empty one, because the
            // overload below rejects null.
            return this.GetCondition<T>(_options.RunNumber ?? string.Empty);
        }

        /// <summary>
        /// Uses the default ObjectConditionBuilder. A null run number throws, although the builder
        /// overload below accepts null.
        /// </summary>
        public T GetCondition<T>(object runNumber) where T : new()
        {
            if(runNumber == null)
            {
                throw new ArgumentNullException("runNumber", "Run number cannot be null");
            }

            return this.GetCondition<T>(new ObjectConditionBuilder<T>(), runNumber.ToString() );
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Client)]
        public T GetCondition<T>(IConditionBuilder<T> builder, object runNumber) where T : new()
        {
            if (builder == null)
            {
                throw new ArgumentNullException("builder", "A valid IConditionBuilder needs to be specified.");
            }

            T result = default(T);
            
            if(runNumber != null)
            {
                _options.RunNumber = runNumber.ToString();
            }
            
            if (this.CurrentJob != null)  // If the task is a new task, there will be no current job task.  As such, we use the default task conditions
            {
                
                // NOTE: This is broken in the 'UseCalendar == false' case due to the lazy loading of JobConditionCollection.  
                // Governance needs to check to see if a task uses the calendar of not.
                result = this.CurrentJob.Conditions.GetCondition<T>(builder);
                
            }
            else
            {
                // Without a current job, the condition comes from the task's own Condition XML, or
                // is a new T when that XML is empty.
                result = DeserializeTaskCondition<T>();
            }

            // Finally apply any condition overrides from the TaskOptions
            builder.BuildFor(result);
            // The snapshot must be taken before the overrides are applied, or it would record the
            // overridden values. SetCondition relies on this snapshot to restore the originals.
            this.SaveBeforeConditionOverrides(result);
            this.ApplyConditionOverrides(builder);
            return builder.GetCondition();
        }

        public void SetCondition<T>(T condition) where T : new()
        {
            this.SetCondition(condition, _options.RunNumber ?? string.Empty);
        }

        /// <summary>
        /// Before persisting, each member that was overridden is set back to the value saved by the
        /// last GetCondition. For example, if an override set member X to "5" over a stored "2", X
        /// is written back as "2". If GetCondition has not run, the saved list is empty and the
        /// condition is stored unchanged.
        /// </summary>
        public void SetCondition<T>(T condition, object runNumber) where T : new()
        {
            if(condition == null)
            {
                throw new ArgumentNullException("condition", "A valid condition needs to be specified.");
            }

            if (runNumber == null)
            {
                throw new ArgumentNullException("runNumber", "Run number cannot be null.");
            }

            _options.RunNumber = runNumber.ToString();
            condition = this.GetConditionWithoutOverrides(condition);

            // The condition is stored on the current job when there is one, and in the task's
            // Condition XML otherwise.
            if (this.CurrentJob != null )  // If the task is a new task, there will be no current job.  As such, we use the default task conditions
            {
                // NOTE: This is broken in the 'UseCalendar == false' case due to the lazy loading of JobConditionCollection.  
                // Governance needs to check to see if a task uses the calendar of not.
                this.CurrentJob.Conditions.SetCondition(condition);
            }
            else
            {
                this.SerializeTaskCondition(condition);
            }
        }

        /// <summary>
        /// For calendar tasks with Reset set to true, this call itself resets the effective job. It
        /// returns false so the caller does not go on processing, and validationResult holds the
        /// reset's outcome.
        /// </summary>
        public bool IsValid(out Result validationResult)
        {
            bool isValid = true;
            validationResult = Result.Success;

            if (this.UseCalendar)
            {
                if(_options.Reset.HasValue)
                {
                    if(_options.Reset.Value)
                    {
                        validationResult += this.ResetJobs();
                        isValid = false;
                        // Return here since we are relying on the IsValid function to perform the RESET function, so there is nothing left to validate at this point
                        return isValid;                        
                    }
                }
            }

            // A calendar task with no current job is invalid and gets a warning. The message is
            // worded by whether a run number was supplied. Tasks that do not use the calendar are
            // always valid here.
            if (this.UseCalendar && this.CurrentJob == null)
            {
                isValid = false;

                string message = string.Empty;
                if (string.IsNullOrEmpty(_options.RunNumber))
                {
                    message = string.Format("There are no current jobs associated with this task for the date {0} ", this.CommonDate.ToString());
                }
                else
                {
                    message = string.Format("There is no job associated with the RunNumber '{0}' and TaskType '{1}'", _options.RunNumber, Moniker);
                }
                

                validationResult = new Result(9765100L, ResultSeverity.Warning, message);
            }

            return isValid;
        }

        /// <summary>
        /// Assigning the job goes through the CurrentJob setter, so this throws for tasks that do
        /// not use the calendar. The private Reset, including its own Update transaction, runs
        /// inside the "ResetJobTask" transaction.
        /// </summary>
        public Result Reset(IJob job)
        {
            this.CurrentJob = job;

            Result result = this.BeginTransaction("ResetJobTask");            
            if (result.IsSuccess)
            {
                try
                {
                    result = this.Reset();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("ResetJobTask");
                    }
                    else
                    {
                        result += this.RollBackTransaction("ResetJobTask");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("ResetJobTask");
                    result.Add(new Result(-1L, ResultSeverity.Error, ex));
                }
            }

            return result;
        }

        /// <summary>
        /// Determines if a condition override was passed for the given condition property
        /// </summary>
        /// <typeparam name="T">The task condition type</typeparam>
        /// <param name="memberName">The property within the condition to check</param>
        /// <returns>Whether there is an override for the given condition property</returns>
        public bool IsConditionOverridden<T>(System.Linq.Expressions.Expression<Func<T, object>> memberName)
        {
            // The member name from the expression is compared with the keys of
            // _options.Parameters, the same keys that ApplyConditionOverrides applies.
            string name = ExpressionService.GetMemberAccessName(memberName);
            return _options.Parameters.ContainsKey(name);
        }


        /// <summary>
        /// Calendar tasks need a current job: it is rescheduled for the date and marked as not
        /// invoked and not expired. Other tasks move the given schedule's start date and next run
        /// date, and save the time schedule only if setting the next date succeeded.
        /// </summary>
        public Result ScheduleToRun(DateTime date, object runNumber, ISchedule schedule)
        {
            Result result = Result.Success;

            if (runNumber != null)
            {
                _options.RunNumber = runNumber.ToString();
            }

            if (this.UseCalendar)
            {
                this.CurrentJob.ScheduledDate = date;
                this.CurrentJob.WasInvoked = false;
                this.CurrentJob.IsExpired = false;
                result = this.CurrentJob.Update();
            }
            else
            {
                // Override the task schedule
                schedule.TimeSchedule.StartingDate = date;
                result += schedule.TimeSchedule.SetNextScheduleDate(date);
                if (result.IsSuccess)
                {
                    result += schedule.TimeSchedule.Update();
                }
            }

            return result;
        }

        /// <summary>
        /// The process component is created from the Moniker and must implement IBatchProcess, or
        /// this throws. Only processes that also implement IStatePersistence reset their state for
        /// this task, after which the task is saved; any other process leaves the result at success
        /// with nothing changed.
        /// </summary>
        private Result Reset()
        {
            Result result = Result.Success;

            IBatchProcess proc = this.CreateBatchProcess(this.Moniker, this.UserInfo);
            if (proc == null)
                throw new ApplicationException("The BatchProcess associated with the moniker " + this.Moniker + " is not a IBatchProcess");

            IStatePersistence persistence = proc as IStatePersistence;
            if (persistence != null)
            {
                result += persistence.Reset(this);

                if (result.IsSuccess)
                {
                    result += this.Update();
                }
            }

            return result;
        }

        /// <summary>
        /// Resets only the first effective job for the common date, and casts it to the concrete
        /// Job type to reach Reset.
        /// </summary>
        private Result ResetJobs()
        {
            Result result = Result.Success;

            IJobCollection jobs = ServerApplication.NewComponent<IJobCollection>();
            result = jobs.LoadEffectiveJobs(this.CommonDate, this.Moniker, _options);
            if (result.IsSuccess && jobs.Count > 0)
            {
                var job = (Job)jobs[0];
                result += job.Reset(this);
            }

            return result;
        }

        /// <summary>
        /// Virtual so a subclass can supply the process; by default the moniker is used as the
        /// component name.
        /// </summary>
        protected virtual IBatchProcess CreateBatchProcess(string moniker, IAccessUser user)
        {
            return ServerApplication.NewComponent(moniker, null, user) as IBatchProcess;
        }

        /// <summary>
        /// This should only be called in the context of a request during the initialization of the task
        /// </summary>
        /// <returns></returns>
        private DateTime GetCommonDate()
        {
            // Defaults to the local current time unless the associated schedule's server has a
            // common date set. Having no associated schedule throws.
            DateTime result = DateTime.Now;
            ISchedule schedule = null;

            Result scheduleResult = this.GetAssociatedSchedule(out schedule);
            if (scheduleResult.HasFailed)
                throw new ResultException(scheduleResult);

            if (schedule != null && schedule.Server.CommonDate != NullDefault.DateTimeDefault)
                result = schedule.Server.CommonDate;

            return result;
        }


        private void ApplyConditionOverrides<T>(IConditionBuilder<T> builder) where T : new()
        {
            // Each override parameter is applied to the builder by member name with its string
            // value.
            foreach (var kv in _options.Parameters)
            {
                builder.Apply(kv.Key, kv.Value);
            }
        }

        /// <summary>
        /// Keeps track of all the overrides for the condition pre-overrides so that we are able to reset the tasks correctly
        /// </summary>
        /// <typeparam name="T">Task condition type</typeparam>
        /// <param name="condition">Task condition</param>
        private void SaveBeforeConditionOverrides<T>(T condition) where T : new()
        {
            // Cleared on each call, so only the overrides of the most recent GetCondition are
            // remembered. A null member value is stored as an empty string.
            _originalConditionValues.Clear();

            foreach (var kv in _options.Parameters)
            {
                var val = MethodSet.GetObjectMemberValue(condition, kv.Key);
                _originalConditionValues.Add(kv.Key, (val == null) ? String.Empty : val.ToString());
            }
        }

        /// <summary>
        /// Builds a copy of the condition with every saved pre-override value applied back onto it.
        /// </summary>
        private T GetConditionWithoutOverrides<T>(T condition) where T : new()
        {
            IConditionBuilder<T> builder = new ObjectConditionBuilder<T>();
            builder.BuildFor(condition);

            foreach (var kv in _originalConditionValues)
            {
                builder.Apply(kv.Key, kv.Value);
            }

            return builder.GetCondition();
        }

        #region Add, Update and Delete component
        /// <summary>
        /// ProcessCollectionsRecursively is set so that AddInternal also saves the task's child
        /// collections within the same transaction. The commit result replaces the accumulated one,
        /// and an exception rolls back and is reported by its message only.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            result = this.BeginTransaction("A_1101_4421");
            if (result.IsSuccess)
            {
                try
                {
                    this.ProcessCollectionsRecursively = true;
                    result += this.AddInternal();
                    if (result.IsSuccess)
                    {

                        result = this.CommitTransaction("A_1101_4421");
                    }
                    else
                    {
                        result += this.RollBackTransaction("A_1101_4421");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("A_1101_4421");
                    result.Add(new Result(4539001L, ResultSeverity.Error, ex.Message));
                }
            }
            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;

            result = this.BeginTransaction("U_1101_4421");
            if (result.IsSuccess)
            {
                try
                {
                    // The calendar job is saved first, inside the same transaction. If its update
                    // fails, UpdateInternal still runs, but the combined failure then rolls both
                    // back.
                    if (this.UseCalendar && this.CurrentJob != null)
                    {
                        result = this.CurrentJob.Update();
                    }

                    this.ProcessCollectionsRecursively = true;
                    result += this.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("U_1101_4421");
                    }
                    else
                    {
                        result += this.RollBackTransaction("U_1101_4421");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("U_1101_4421");
                    result.Add(new Result(4539001L, ResultSeverity.Error, ex.Message));
                }
            }
            return result;
        }

        /// <summary>
        /// Unlike Add and Update, this does not set ProcessCollectionsRecursively. The exception
        /// object itself, not only its message, goes into the error Result.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            result = this.BeginTransaction("D_1101_4421");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("D_1101_4421");
                    }
                    else
                    {
                        result += this.RollBackTransaction("D_1101_4421");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("D_1101_4421");
                    result.Add(new Result(4539001L, ResultSeverity.Error, ex));
                }
            }

            return result;
        }

        #endregion

        /// <summary>
        /// This will find the top task in hierarchy and get its schedule.  assumes the top
        /// task is the 'root'
        /// </summary>
        /// <returns></returns>
        public ISchedule GetRootSchedule()
        {
            ISchedule schedule = null;
            if (!this.IsNullRec)
            {
                string sql = GetSqlForRootTask(GetProvider().PlatformVendor, this.TaskKey);
                int rootTaskKey = GetProvider().ExecuteScalarAsInt(sql);
                if (rootTaskKey > 1)
                {
                    IScheduleCollection schedules = ServerApplication.NewComponent<IScheduleCollection>();
                    schedules.Task = rootTaskKey;
                    schedules.MaxRecords = 1;
                    Result result = schedules.Load();
                    if (result.HasFailed) throw new ResultException(result);
                    if (schedules.Count > 0)
                    {
                        schedule = schedules[0] as ISchedule;
                    }
                }
            }
            return schedule;
        }

        /// <summary>
        /// Only SQL Server and Oracle are supported; any other vendor throws. The task key is
        /// formatted into the query text. As an example, if task 7 has parent 5 and task 5 has
        /// parent 3, the rows are (7,5) at level 0 and (5,3) at level 1. The deepest row gives 3 as
        /// the root.
        /// </summary>
        private static string GetSqlForRootTask(PlatformVendor vendor, int taskKey)
        {
            string sql;

            if (vendor == PlatformVendor.Sql)
            {
                sql = GetSqlForRootTask_Sql;
            }
            else if (vendor == PlatformVendor.Oracle)
            {
                sql = GetSqlForRootTask_Oracle;
            }
            else
            {
                throw new NotSupportedException("Platform vendor is not supported GetSqlForRootTask: " + vendor);
            }

            return string.Format(sql, taskKey.ToString());
        }
    }
}
