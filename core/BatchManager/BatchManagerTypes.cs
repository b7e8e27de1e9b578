using System;
using System.Collections.Generic;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.ConfigurationNew.Derived.BatchManager;

namespace Welririx.Core.BatchManager
{
	/// <summary>
	/// The state of a task: Active is the state a schedule's task rests in (SCHEDULE.TASKSTATUS);
	/// a run moves through Queued and Running to Completed, Failed or Halted.
	/// </summary>
	public enum BatchTaskStatus
	{
		None = 0,
		Active = 1,
		Queued = 2,
		Running = 3,
		Completed = 4,
		Failed = 5,
		Halted = 6
	}

	/// <summary>
	/// The state of a schedule (SCHEDULE.SCHEDULESTATUS).
	/// </summary>
	public enum BatchScheduleStatus
	{
		None = 0,
		Active = 1
	}

	/// <summary>
	/// The outcome of a schedule's last run (SCHEDULE.LASTINVOCATIONSTATUS); 2 and up are runs with errors.
	/// </summary>
	public enum BatchTaskLastInvocationStatus
	{
		None = 0,
		Success = 1,
		Error = 2
	}

	/// <summary>
	/// The kind of run a task is enqueued for.
	/// </summary>
	public enum TaskType
	{
		Normal
	}

	/// <summary>
	/// The batch manager: it queues tasks and runs them on its workers.
	/// </summary>
	public interface IBatchManager : IDisposable
	{
		void Start();
		void Stop();
		/// <summary>Enqueues the task named by options.TaskName, run with the options.</summary>
		void EnqueueTask(TaskOptions options);
		/// <summary>Enqueues a schedule's task; args are {scheduleKey, userKey[, runNumber]}.</summary>
		void EnqueueTask(int taskKey, TaskType type, object[] args);
		void EnqueueTask(IBatchTask task);
		/// <summary>The queued or running task of the key, else its last run; null when there is none.</summary>
		IBatchTaskProxy GetTaskById(int taskKey);
		/// <summary>Halts the queued or running task of the key; false when there is none.</summary>
		bool HaltTaskById(int taskKey);
		IList<IBatchTaskProxy> GetWorkerPoolTasks();
		/// <summary>Waits until no task is queued or running, or the time has passed.</summary>
		void WaitForTasksToComplete(int milliseconds);
	}

	/// <summary>
	/// How a batch manager runs: its configuration folder, whether it publishes itself over .NET
	/// Remoting, and the port and worker count, both read from the BATCHMANAGER section.
	/// </summary>
	public class BatchManagerConfiguration
	{
		public BatchManagerConfiguration(string path)
		{
			Path = path;
			EnableRemoting = true;
			BatchManagerConfig section = (BatchManagerConfig)ServerApplication.ConfigContext.GetConfig("BATCHMANAGER");
			Port = section.ServerSettings.Port;
			Workers = Math.Max(1, section.ServerSettings.WorkersPerProcessorForGeneration * Environment.ProcessorCount);
		}

		public string Path { get; private set; }

		public bool EnableRemoting { get; set; }

		/// <summary>The TCP port the batch manager is published on.</summary>
		public int Port { get; set; }

		/// <summary>How many tasks run at a time.</summary>
		public int Workers { get; set; }
	}
}
