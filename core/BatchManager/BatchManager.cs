using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting;
using System.Threading;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Data;
using Welririx.Core.Remoting;
using Welririx.Core.Security;

namespace Welririx.Core.BatchManager
{
	/// <summary>
	/// Queues batch tasks and runs each on a worker thread, as many at a time as the BATCHMANAGER
	/// section allows. With EnableRemoting it publishes itself over .NET Remoting TCP as
	/// "BatchManager" on the section's port.
	/// </summary>
	public class BatchManager : MarshalByRefObject, IBatchManager
	{
		public const string ObjectUri = "BatchManager";

		private readonly List<IBatchTask> _queued = new List<IBatchTask>();
		private readonly Dictionary<IBatchTask, Thread> _running = new Dictionary<IBatchTask, Thread>();
		/// <summary>The last finished run of each task key, so its status can be read after the run.</summary>
		private readonly Dictionary<int, IBatchTask> _finished = new Dictionary<int, IBatchTask>();
		private readonly int _workers;
		private ChannelLocation _channel;
		private ObjRef _published;
		private bool _started;

		public BatchManager(BatchManagerConfiguration configuration)
		{
			_workers = configuration.Workers;
			if (configuration.EnableRemoting)
				_channel = new ChannelLocation(ChannelLocation.Scheme.Tcp, configuration.Port);
		}

		public void Start()
		{
			if (_channel != null && _published == null)
			{
				new ChannelService().GetChannel(_channel);
				_published = RemotingServices.Marshal(this, ObjectUri, typeof(IBatchManager));
			}
			lock (_queued)
			{
				_started = true;
				Dispatch();
			}
		}

		/// <summary>Stops taking tasks from the queue and withdraws the remoting publication; running tasks finish.</summary>
		public void Stop()
		{
			lock (_queued)
				_started = false;
			if (_published != null)
			{
				RemotingServices.Disconnect(this);
				new ChannelService().CloseChannel(_channel);
				_published = null;
			}
		}

		public void EnqueueTask(IBatchTask task)
		{
			lock (_queued)
			{
				task.TaskStatus = BatchTaskStatus.Queued;
				_queued.Add(task);
				Dispatch();
			}
		}

		public void EnqueueTask(int taskKey, TaskType type, object[] args)
		{
			// args[1] is the enqueuing user's key; the task runs as the user of this application,
			// the one user its configuration knows.
			Schedule schedule = new Schedule { ScheduleKey = (int)args[0] };
			Task task = new Task { TaskKey = taskKey };
			WelririxBatchTask batchTask = new WelririxBatchTask(schedule, task, UserSecurityService.CurrentUser);
			if (args.Length > 2)
				batchTask.Options.RunNumber = (string)args[2];
			EnqueueTask(batchTask);
		}

		/// <summary>Enqueues the task named by the options with its first schedule.</summary>
		public void EnqueueTask(TaskOptions options)
		{
			Task task = new Task();
			task.Load(null, options).Assert();
			ISchedule schedule;
			task.GetAssociatedSchedule(out schedule).Assert();
			WelririxBatchTask batchTask = new WelririxBatchTask(schedule, task, UserSecurityService.CurrentUser);
			batchTask.Options = options;
			EnqueueTask(batchTask);
		}

		public IBatchTaskProxy GetTaskById(int taskKey)
		{
			lock (_queued)
			{
				IBatchTask finished;
				_finished.TryGetValue(taskKey, out finished);
				return _queued.Concat(_running.Keys).FirstOrDefault(t => t.TaskKey == taskKey) ?? finished;
			}
		}

		public bool HaltTaskById(int taskKey)
		{
			lock (_queued)
			{
				IBatchTask task = _queued.FirstOrDefault(t => t.TaskKey == taskKey);
				if (task != null)
				{
					_queued.Remove(task);
					task.TaskStatus = BatchTaskStatus.Halted;
					_finished[taskKey] = task;
					return true;
				}
				task = _running.Keys.FirstOrDefault(t => t.TaskKey == taskKey);
				if (task == null)
					return false;
				task.TaskStatus = BatchTaskStatus.Halted;
				_running[task].Abort();
				return true;
			}
		}

		public IList<IBatchTaskProxy> GetWorkerPoolTasks()
		{
			lock (_queued)
				return _queued.Concat(_running.Keys).Cast<IBatchTaskProxy>().ToList();
		}

		public void WaitForTasksToComplete(int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			lock (_queued)
			{
				TimeSpan left;
				while ((_queued.Count > 0 || _running.Count > 0) && (left = end - DateTime.Now) > TimeSpan.Zero)
					Monitor.Wait(_queued, left);
			}
		}

		/// <summary>Starts the first queued tasks on free workers; called under the lock.</summary>
		private void Dispatch()
		{
			while (_started && _queued.Count > 0 && _running.Count < _workers)
			{
				IBatchTask task = _queued[0];
				_queued.RemoveAt(0);
				Thread worker = new Thread(() => Work(task)) { IsBackground = true, Name = "BatchManager worker" };
				_running[task] = worker;
				worker.Start();
			}
			Monitor.PulseAll(_queued);
		}

		private void Work(IBatchTask task)
		{
			try
			{
				task.Run();
			}
			catch (ThreadAbortException)
			{
				Thread.ResetAbort();
			}
			catch (Exception e)
			{
				Logging.BatchManagerLog.LogSummary("Task " + task.TaskKey + " failed", e.ToString());
			}
			finally
			{
				DBProvider.EndThread();
				lock (_queued)
				{
					_running.Remove(task);
					_finished[task.TaskKey] = task;
					Dispatch();
				}
			}
		}

		public override object InitializeLifetimeService()
		{
			return null;
		}

		public void Dispose()
		{
			Stop();
		}
	}
}
