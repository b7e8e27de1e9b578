/*
 * Persists a batch job and resets it once it has run. Add, Update and Delete each wrap the base
 * internal operation in a named savepoint, committing on success and rolling back on a failed
 * Result or an exception. Reset works only on a job whose invocation date is set. Inside a "RESET"
 * transaction it clones the job and its conditions into a fresh, uninvoked job, resets the
 * matching calendar task against that clone, then marks this job invoked and expired. Add and
 * Update validation asks the batch process named by the moniker to check a temporary task pointing
 * at this job, unless _validateCondition has been cleared, as it is on clones.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.BatchProcessing
{
    [Serializable()]
    public class Job : JobBase, IJob
    {
        /// <summary>
        /// Each write operation has its own savepoint name. Reset calls Update while its "RESET"
        /// transaction is open, and Delete can call Update too, so these savepoints can be opened
        /// inside another one.
        /// </summary>
        private const string AddSavePoint = "A_1101_9765";
        private const string DeleteSavePoint = "D_1101_9765";
        private const string UpdateSavePoint = "U_1101_9765";

        //Indicates whether to validate the conditions set on the current job within a Add or Update operation
        private bool _validateCondition = true;

        public Job()
            : base()
        {
        }

        public Job(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Loads the tasks whose UseCalendar flag is "Y" and whose Moniker equals this job's
        /// Moniker, and returns the first match. It returns null when the load fails or finds no
        /// rows. The clone passed in shares that moniker because AddNewJob copies it.
        /// </summary>
        private ITask GetTaskByJob(IJob job)
        {
            ITask task = null;
            using (ITaskCollection taskCollection = ServerApplication.NewComponent<ITaskCollection>())
            {
                DBOperativeCollection taskWhere = new DBOperativeCollection();
                taskWhere.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Task.UseCalendar", ComparisonOperator.EqualTo, "Y"));
                taskWhere.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Task.Moniker", ComparisonOperator.EqualTo, this.Moniker));

                Result result = taskCollection.Load(taskWhere);
                if (result.IsSuccess && !result.IsNoDataFound)
                {
                    task = (ITask)taskCollection[0];
                }
            }

            return task;
        }

        /// <summary>
        /// Passing null makes Reset look up the task itself through GetTaskByJob.
        /// </summary>
        public Result Reset()
        {
            return this.Reset(null);
        }

        public Result Reset(ITask task)
        {
            Result returnResult = Result.Success;

            // An unloaded job throws instead of returning a failed Result, so callers must load
            // the job before resetting it.
            if (!IsLoaded)
            {
                throw new ApplicationException("Job has to be loaded before it can be reset");
            }

            returnResult = BeginTransaction("RESET");
            if (returnResult.IsSuccess)
            {
                try
                {
                    // A job whose InvocationDate is still the DateTimeDefault sentinel has never
                    // run. For such a job nothing is changed, and the empty RESET transaction is
                    // simply committed below.
                    if (InvocationDate > NullDefault.DateTimeDefault)
                    {
                        //create a new job if we need to
                        if (this.NeedToCreateNewJob())
                        {
                            // The clone is written while the RESET transaction is open, and any
                            // task reset below is pointed at the clone rather than at this job.
                            IJob newJob = AddNewJob();

                            //try to get a task by the moniker if we don't already have one
                            if (task == null)
                            {
                                task = GetTaskByJob(newJob);
                            }
                            if (task != null)
                            {
                                returnResult += task.Reset(newJob);
                            }
                        }

                        // Marking this job invoked and expired takes it out of the date-based and
                        // reset loads in JobCollection.LoadEffectiveJobs. Those loads need
                        // WasInvoked 'N' or IsExpired 'N'.
                        WasInvoked = true;
                        IsExpired = true;
                        // The Update is skipped if the task reset failed, leaving the rollback
                        // below to undo that work.
                        if (returnResult.IsSuccess)
                        {
                            returnResult += this.Update();
                        }
                    }

                    if (returnResult.IsSuccess)
                    {
                        returnResult = CommitTransaction("RESET");
                    }
                    else
                    {
                        returnResult = returnResult.Add(RollBackTransaction("RESET"));
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the steps above rolls back the RESET savepoint. The
                    // exception is then appended as an error Result with code -1.
                    returnResult = returnResult.Add(RollBackTransaction("RESET"));
                    returnResult = returnResult.Add(new Result(-1L, ResultSeverity.Error, ex));
                }
            }

            return returnResult;
        }

        /// <summary>
        /// Condition validation runs only after the base checks succeed, so a failing base check is
        /// reported without a second, dependent error.
        /// </summary>
        protected override Result CheckBeforeAdd()
        {
            Result returnResult = base.CheckBeforeAdd();

            if (returnResult.IsSuccess && _validateCondition)
            {
                returnResult += ValidateCondition();
            }

            return returnResult;
        }

        protected override Result CheckBeforeUpdate()
        {
            Result returnResult = base.CheckBeforeUpdate();

            if (returnResult.IsSuccess && _validateCondition)
            {
                returnResult += ValidateCondition();
            }

            return returnResult;
        }

        /// <summary>
        /// Builds the batch process for this job's moniker. If that process implements
        /// IValidatedBatchProcess, it receives a new calendar task whose CurrentJob is this job and
        /// can check the job's conditions. A moniker that does not yield an IBatchProcess produces
        /// an error Result. A process without the validation interface leaves the result as
        /// Success.
        /// </summary>
        private Result ValidateCondition()
        {
            Result returnResult = Result.Success;

            IBatchProcess batchProcess = CreateBatchProcess(Moniker, this.UserInfo);

            if (batchProcess == null)
            {
                returnResult = new Result(-1L, ResultSeverity.Error,
                    new ApplicationException("The BatchProcess associated with the moniker " + this.Moniker + " is not a IBatchProcess"));
            }

            IValidatedBatchProcess validatedBatchProcess = batchProcess as IValidatedBatchProcess;

            if (validatedBatchProcess != null)
            {
                // The task only carries this job to Validate; it is neither added nor saved here.
                Task task = (Task)ServerApplication.NewComponent<ITask>();

                task.UseCalendar = true;
                task.CurrentJob = this;

                returnResult += validatedBatchProcess.Validate(task);
            }

            return returnResult;
        }

        /// <summary>
        /// A job counts as dirty when its own fields or its Conditions collection report changes,
        /// so an edit to a condition alone still marks the job dirty.
        /// </summary>
        public override bool IsDirty()
        {
            bool isDirty = base.IsDirty();

            if (!isDirty)
            {
                //also check if the conditions are dirty
                return this.Conditions.IsDirty();
            }

            return isDirty;
        }

        /// <summary>
        /// Returns null when the component built for the moniker is not an IBatchProcess. Being
        /// virtual, a subclass can replace how the process is created.
        /// </summary>
        protected virtual IBatchProcess CreateBatchProcess(string moniker, IAccessUser user)
        {
            return ServerApplication.NewComponent(moniker, null, user) as IBatchProcess;
        }

        /// <summary>
        /// Points every clone at the first job in the chain. For example, resetting job 10, which
        /// has no parent, gives a clone whose parent is 10. Resetting that clone returns its parent
        /// 10, so the next clone's parent is still 10. A parent key of 1 or below counts as no
        /// usable parent.
        /// </summary>
        private IJob GetParentJob()
        {
            //we don't want to reference job 1 and bomb on a foreign key constraint
            if (this.ParentJob == null || this.ParentJob.JobKey <= 1)
            {
                return this;
            }
            else
            {
                return this.ParentJob;
            }
        }

        private bool NeedToCreateNewJob()
        {
            return true;
        }

        /// <summary>
        /// The clone copies only name, scheduled date, moniker and run order, and starts uninvoked.
        /// Fields not set here keep whatever the new component starts with. Assert is used on each
        /// Add, so failures surface as exceptions for Reset's catch block.
        /// </summary>
        private IJob AddNewJob()
        {

            Job job = (Job)ServerApplication.NewComponent<IJob>();
            job.JobName = this.JobName;
            job.ScheduledDate = this.ScheduledDate;
            job.Moniker = this.Moniker;
            job.RunOrder = this.RunOrder;
            job.WasInvoked = false;
            job.ParentJob = this.GetParentJob();
            // Validation is switched off because the clone's Add runs before its conditions are
            // copied below.
            job._validateCondition = false;
            job.Add().Assert();

            // Conditions are added one at a time after the job is saved, so each new condition can
            // reference the saved clone as its Job.
            foreach (IJobCondition condition in this.Conditions)
            {
                IJobCondition jobCondition = ServerApplication.NewComponent<IJobCondition>();
                jobCondition.PropertyName = condition.PropertyName;
                jobCondition.ReadableValue = condition.ReadableValue;
                jobCondition.Value = condition.Value;
                jobCondition.ValueMoniker = condition.ValueMoniker;
                jobCondition.Job = job;
                jobCondition.Add().Assert();
            }

            return job;
        }

        /// <summary>
        /// The pattern is: open the savepoint, run AddInternal, then commit on success or roll back
        /// and merge the rollback Result on failure. An exception adds an error Result with code
        /// 2031. The recursive flag is set before AddInternal and stays set on this object
        /// afterwards.
        /// </summary>
        public override Result Add()
        {
            Result returnResult = Result.Success;
            returnResult = base.BeginTransaction(AddSavePoint);
            base.ProcessCollectionsRecursively = true;

            if (returnResult.IsSuccess)
            {
                try
                {
                    returnResult = base.AddInternal();
                    if (returnResult.IsSuccess)
                    {
                        returnResult = base.CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        returnResult = returnResult.Add(base.RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception exception)
                {
                    returnResult = returnResult.Add(base.RollBackTransaction(AddSavePoint));
                    returnResult = returnResult.Add(new Result(2031L, ResultSeverity.Error, exception));
                }
            }
            return (returnResult);
        }

        /// <summary>
        /// Renders the conditions as PropertyName='ReadableValue', each followed by a space. For
        /// example, Region/North and Type/Daily give "Region='North' Type='Daily' ". A job with no
        /// conditions yields an empty string.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder conditions = new System.Text.StringBuilder();
            foreach (IJobCondition condition in this.Conditions)
            {
                conditions.AppendFormat("{0}='{1}' ", condition.PropertyName, condition.ReadableValue);
            }

            return conditions.ToString();
        }

        /// <summary>
        /// A job that was invoked and has a run number is kept as history: it is only marked
        /// expired and updated. Every other job is removed through DeleteInternal. For example,
        /// WasInvoked with RunNumber "R1" is expired, while WasInvoked with an empty RunNumber is
        /// deleted.
        /// </summary>
        public override Result Delete()
        {
            Result returnResult = Result.Success;
            returnResult = base.BeginTransaction(DeleteSavePoint);
            base.ProcessCollectionsRecursively = true;
            if (returnResult.IsSuccess)
            {
                try
                {
                    if (WasInvoked && !String.IsNullOrEmpty(RunNumber))
                    {
                        IsExpired = true;

                        // Update opens its own savepoint while DeleteSavePoint is still open.
                        returnResult += Update();
                    }
                    else
                    {
                        returnResult += this.DeleteInternal();
                    }

                    if (returnResult.IsSuccess)
                    {
                        returnResult += CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        returnResult += RollBackTransaction(DeleteSavePoint);
                    }
                }
                catch (Exception exception)
                {
                    returnResult += RollBackTransaction(DeleteSavePoint);
                    returnResult += new Result (2033L, ResultSeverity.Error, exception);
                }
            }

            return (returnResult);
        }

        /// <summary>
        /// Same pattern as Add, using UpdateInternal and error code 2032 for exceptions.
        /// </summary>
        public override Result Update()
        {
            Result returnResult = Result.Success;
            returnResult = base.BeginTransaction(UpdateSavePoint);
            base.ProcessCollectionsRecursively = true;
            if (returnResult.IsSuccess)
            {
                try
                {
                    returnResult = base.UpdateInternal();
                    if (returnResult.IsSuccess)
                    {
                        returnResult = base.CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        returnResult = returnResult.Add(base.RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception exception)
                {
                    returnResult = returnResult.Add(base.RollBackTransaction(UpdateSavePoint));
                    returnResult = returnResult.Add(new Result(2032L, ResultSeverity.Error, exception));
                }
            }
            return (returnResult);
        }
    }
}
