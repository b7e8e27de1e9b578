using System;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchProcessing;

namespace Welririx.Core.BatchManager.BatchTasks
{
	/// <summary>
	/// What a client sees of a batch task.
	/// </summary>
	public interface IBatchTaskProxy
	{
		/// <summary>A BatchTaskStatus member name.</summary>
		string Status { get; }
	}

	/// <summary>
	/// A task the batch manager can run.
	/// </summary>
	public interface IBatchTask : IBatchTaskProxy
	{
		int TaskKey { get; }
		BatchTaskStatus TaskStatus { get; set; }
		void Run();
	}

	/// <summary>
	/// A task of this product run by the batch manager.
	/// </summary>
	public interface IWelririxBatchTask : IBatchTask
	{
	}

	/// <summary>
	/// A record of a batch task's run, sent to clients.
	/// </summary>
	[Serializable]
	public class BatchTaskProxy : IBatchTaskProxy
	{
		public BatchTaskProxy(int taskKey, int? scheduleKey, DateTime? startedDateTime, string status, string taskName, string addedBy,
			DateTime addedDateTime, string note, DateTime? completedDateTime)
		{
			TaskKey = taskKey;
			ScheduleKey = scheduleKey;
			StartedDateTime = startedDateTime;
			Status = status;
			TaskName = taskName;
			AddedBy = addedBy;
			AddedDateTime = addedDateTime;
			Note = note;
			CompletedDateTime = completedDateTime;
		}

		public int TaskKey { get; private set; }
		public int? ScheduleKey { get; private set; }
		public DateTime? StartedDateTime { get; private set; }
		public string Status { get; private set; }
		public string TaskName { get; private set; }
		public string AddedBy { get; private set; }
		public DateTime AddedDateTime { get; private set; }
		public string Note { get; private set; }
		public DateTime? CompletedDateTime { get; private set; }
	}

	/// <summary>
	/// Runs a schedule's task: the task's batch process, named by its moniker, is created and run
	/// for the user; the run is recorded in the schedule's task log and as its last invocation.
	/// </summary>
	public class WelririxBatchTask : MarshalByRefObject, IWelririxBatchTask
	{
		private readonly ISchedule _schedule;
		private readonly ITask _task;
		private readonly IAccessUser _user;

		public WelririxBatchTask(ISchedule schedule, ITask task, IAccessUser user)
		{
			_schedule = schedule;
			_task = task;
			_user = user;
			Options = new TaskOptions();
			TaskStatus = BatchTaskStatus.Queued;
		}

		/// <summary>The options the task is run with.</summary>
		public TaskOptions Options { get; set; }

		public int TaskKey
		{
			get { return _task.TaskKey; }
		}

		public BatchTaskStatus TaskStatus { get; set; }

		public string Status
		{
			get { return TaskStatus.ToString(); }
		}

		public void Run()
		{
			TaskStatus = BatchTaskStatus.Running;
			Result result;
			try
			{
				result = Execute();
			}
			catch (Exception e)
			{
				result = new Result(this, -1, ResultSeverity.Error, e);
			}
			if (TaskStatus == BatchTaskStatus.Halted)
				return;
			// The run is recorded before the status tells it is over, so a client that sees the end
			// also finds the record.
			BatchTaskStatus status = result.HasFailed ? BatchTaskStatus.Failed : BatchTaskStatus.Completed;
			try
			{
				((TaskLog)ServerApplication.NewComponent<ITaskLog>(_user)).Add(_schedule.ScheduleKey, status.ToString(), result.Description).Assert();
				_schedule.LastInvocationDate = DateTime.Now;
				_schedule.LastInvocationStatus = result.HasFailed ? BatchTaskLastInvocationStatus.Error : BatchTaskLastInvocationStatus.Success;
				_schedule.Update().Assert();
			}
			catch
			{
				status = BatchTaskStatus.Failed;
				throw;
			}
			finally
			{
				TaskStatus = status;
			}
		}

		/// <summary>Loads the task with the options, checks it may run, and runs its batch process.</summary>
		private Result Execute()
		{
			Task task = (Task)_task;
			Result result = task.Load(task.TaskKey, Options);
			Result validation = null;
			if (result.HasFailed || !task.IsValid(out validation))
				return result.HasFailed ? result : validation;
			IBatchProcess process = ServerApplication.NewComponent(task.Moniker, null, _user) as IBatchProcess;
			if (process == null)
				return new Result(this, -1, ResultSeverity.Error, task.Moniker + " is not a IBatchProcess");
			return process.Run(task);
		}

		/// <summary>A remote reference to the task lives as long as the task.</summary>
		public override object InitializeLifetimeService()
		{
			return null;
		}
	}
}
