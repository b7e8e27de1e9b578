/*
 * Schedule adds transactional persistence and batch-manager helpers on top of ScheduleBase. Add,
 * Update and Delete each open a named transaction and run the matching internal operation. They
 * then commit on success, or roll back on failure or exception, and fold every outcome into one
 * Result. The obsolete CreateSchedule, UpdateSchedule and DeleteSchedule members forward to those
 * three. GetBatchManagerTaskSchedule finds the live task for this schedule through the batch
 * manager on its Server, and AddLogEntry writes a task log row keyed to this schedule's
 * ScheduleKey.
 */
#region Using Directives

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion Using Directives

namespace Welririx.Core.BatchProcessing
{
#region Schedule Class
    /// <summary>
    /// Contains the Schedule class definition that can be used in all development environments. 
    /// This class inherits from ScheduleBase and implements the methods that are specific to the ISchedule interface.
    /// </summary>
    [Serializable]
    public class Schedule : ScheduleBase, ISchedule
    {
#region Constructor Methods

        public Schedule()
            : base() { }

        public Schedule(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

#endregion Constructor Methods

#region Methods
#region Method overrides

        /// <summary>
        /// Because these wrappers are declared with new, a caller holding a ScheduleBase reference
        /// still reaches the base method, not this transactional forwarder.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public new Result CreateSchedule()
        {
            return Add();
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public new Result UpdateSchedule()
        {
            return Update();
        }

        /// <summary>
        /// Delete the schedule.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public new Result DeleteSchedule()
        {
            return Delete();
        }

#endregion Method overrides
#region ISchedule Methods

        /// <summary>
        /// Returns the Welririx Batch Manager instance associated with this schedule
        /// </summary>
        /// <returns>The instance of the batch for this schedule</returns>
        public IWelririxBatchTask GetBatchManagerTaskSchedule()
        {
            IWelririxBatchTask thisTask = null;
            Result rslt = Result.Success;
            BatchManagerProxy bm = new Welririx.Core.BatchProcessing.BatchManagerProxy();
            // The manager is looked up on every call for this schedule's Server, and a null return
            // is the only case here that produces an error.
            Welririx.Core.BatchManager.IBatchManager batchManager = bm.GetBatchManagerInstance(this.Server);
            if (batchManager == null)
            {
                rslt = new Result(-1L, ResultSeverity.Error, @"Unable to get the BatchManager instance running on server " + this.Server.Name);
            }
            else
            {
                // The as cast yields null when the task is absent or is not an IWelririxBatchTask,
                // so callers can receive null without any exception.
                thisTask = batchManager.GetTaskById(Task.TaskKey) as IWelririxBatchTask;
            }

            // Only the missing-manager branch can reach this throw, so that error reaches the
            // caller as a ResultException rather than as a returned value.
            if (rslt.HasFailed)
                throw new ResultException(rslt);

            return thisTask;
        }

        /// <summary>
        /// Log a message associated with this schedule
        /// </summary>
        /// <param name="status">The status of the message</param>
        /// <param name="message">the text that is logged</param>
        /// <returns><see cref="Welririx.Core.Result"/></returns>
        public Result AddLogEntry(string status, string message)
        {
            Result rslt = Result.Success;
            // The log component is created from its moniker under this schedule's user context,
            // and a null here means no ITaskLog could be supplied.
            ITaskLog oNewTaskLog = Welririx.Core.ServerApplication.NewComponent("Welririx.Core.BatchProcessing.TaskLog", null, base.UserInfo) as ITaskLog;
            if (oNewTaskLog != null)
            {
                oNewTaskLog.Schedule.ScheduleKey = this.ScheduleKey;
                // A null status falls back to the text of this schedule's TaskStatus, which is
                // what the one-argument overload relies on.
                oNewTaskLog.Status = status ?? TaskStatus.ToString();
                oNewTaskLog.Note = message;
                // The log's own Add decides the returned Result, and no transaction is opened
                // around it here.
                rslt = oNewTaskLog.Add();
            }
            else
            {

                rslt = new Result(-1, Welririx.Core.ResultSeverity.Error, "Unable to get a TaskLog instance from NewComponent");
            }
            return rslt;
        }

        /// <summary>
        /// Log a message associated with this schedule
        /// </summary>
        /// <param name="message">the text that is logged</param>
        /// <returns>Welririx.Core.Result</returns>
        public Result AddLogEntry(string message)
        {
            return AddLogEntry(null, message);
        }

#endregion ISchedule Methods
#region AppServer Operations

        /// <summary>
        /// Adds the Schedule component to the database.
        /// </summary>
        /// <returns></returns>
        public override Result Add()
        {
            Result rslt = Result.Success;

            // The same transaction name is passed to begin, commit and both rollback paths. If
            // beginning fails, that Result is returned unchanged and AddInternal never runs.
            rslt = BeginTransaction("A_1101_4539");

            if (rslt.IsSuccess)
            {
                try
                {
                    // The flag is set on every Add before AddInternal runs; Delete does not set
                    // it.
                    ProcessCollectionsRecursively = true;
                    rslt = AddInternal();

                    if (rslt.IsSuccess == true)
                    {
                        rslt = CommitTransaction("A_1101_4539");
                    }
                    else
                    {
                        // The += keeps the failing Result from AddInternal and appends the
                        // rollback outcome, so callers see both.
                        rslt += RollBackTransaction("A_1101_4539");
                    }
                }
                catch (Exception e)
                {
                    rslt += RollBackTransaction("A_1101_4539");
                    // An exception triggers the rollback first, then error 4539001 with the
                    // exception message is appended.
                    rslt += new Result(4539001, ResultSeverity.Error, e.Message);
                }
            }

            return rslt;
        }

        /// <summary>
        /// Updates the Schedule to the database.
        /// </summary>
        /// <returns></returns>
        public override Result Update()
        {
            Result rslt = Result.Success;

            rslt = BeginTransaction("U_1101_4539");

            if (rslt.IsSuccess)
            {
                try
                {
                    // Update follows the Add pattern step for step, with its own transaction name
                    // and the same 4539001 code on exceptions.
                    ProcessCollectionsRecursively = true;
                    rslt = UpdateInternal();

                    if (rslt.IsSuccess == true)
                    {
                        rslt = CommitTransaction("U_1101_4539");
                    }
                    else
                    {
                        rslt += RollBackTransaction("U_1101_4539");
                    }
                }
                catch (Exception e)
                {
                    rslt += RollBackTransaction("U_1101_4539");
                    rslt += new Result(4539001, ResultSeverity.Error, e.Message);
                }
            }

            return rslt;
        }

        /// <summary>
        /// Deletes the Schedule from the database.
        /// </summary>
        /// <returns></returns>
        public override Result Delete()
        {
            Result rslt = Result.Success;

            rslt = BeginTransaction("D_1101_4539");

            if (rslt.IsSuccess)
            {
                try
                {
                    // Unlike Add and Update, Delete sets no recursive processing flag before its
                    // internal call.
                    rslt = DeleteInternal();

                    if (rslt.IsSuccess == true)
                    {
                        rslt = CommitTransaction("D_1101_4539");
                    }
                    else
                    {
                        rslt += RollBackTransaction("D_1101_4539");
                    }
                }
                catch (Exception e)
                {
                    rslt += RollBackTransaction("D_1101_4539");
                    // Here code 2033 wraps the exception object itself rather than only its
                    // message.
                    rslt += new Result(2033, ResultSeverity.Error, e);
                }
            }

            return rslt;
        }

#endregion AppServer Operations
#endregion Methods
    }
#endregion Schedule Class
}
