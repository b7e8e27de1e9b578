using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Web;
using Welririx.Core;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Remoting;
using Welririx.Core.Security;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Provides methods for interacting with the Batch Manager Service.  
	/// </summary>
	public class BatchManagerProxy : IDisposable
	{
		#region Members
		private object _batchManagerSync = new Object();
		private object _channelServiceSync = new Object();
		private IBatchManager _batchManager;
		private ChannelService _channelService;
		private Boolean _disposed = false;
		#endregion

		#region Constructors
		/// <summary>
		/// The finalizer runs the same cleanup as Dispose; Dispose suppresses finalization so the
		/// work is not repeated.
		/// </summary>
		~BatchManagerProxy()
		{
			Cleanup();
		}
		#endregion

		#region IDisposable Members
		/// <summary>
		/// Overrides the IDisposable.Dispose method.
		/// </summary>
		public void Dispose()
		{
			Cleanup();

			// Supress FxCop that the Dispose method does not call
			// GC.SuppressFinalize(this).
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Releases the resources used by the remoting proxies
		/// </summary>
		private void Cleanup()
		{
			if (!_disposed)
			{
				if (_channelService != null)
				{
					// Checked again under the lock so that a concurrent caller cannot act on the
					// channel a second time.
					lock (_channelServiceSync)
					{
						if (_channelService != null)
						{
							// Closes the client TCP channel opened in GetRemotingInstance, using
							// the same port 0 location it was opened with.
							_channelService.CloseChannel(new ChannelLocation(ChannelLocation.Scheme.Tcp, 0));
						}
					}
				}

				if (_batchManager != null)
				{
					lock (_batchManagerSync)
					{
						if (_batchManager != null)
						{
							_batchManager = null;
						}
					}
				}

				// Set after the release steps so that a later Dispose or the finalizer does
				// nothing further.
				_disposed = true;
			}
		}
		#endregion

		#region References
		/// <summary>
		/// Gets an instance of the <c>IBatchManager</c> service that can be used to manage
		/// task execution.
		/// </summary>
		/// <param name="server">Server where the BatchManager is located.</param>
		/// <returns><see cref="IBatchManager"/> instance.</returns>
		/// <exception cref="ResultException">Error getting channel instance and batch manager instance.</exception>
		public IBatchManager GetBatchManagerInstance(IServer server)
		{
			int port;

			// A non-numeric port is reported as a ResultException before any channel or proxy is
			// created.
			if (Int32.TryParse(server.Port, out port))
			{
				ChannelLocation location = new ChannelLocation(ChannelLocation.Scheme.Tcp, server.Path,
																port, "BatchManager");
				return GetBatchManagerInstance(location);
			}
			else
			{
				Result r = new	Result("BatchManager", 0, ResultSeverity.Error,
									"The specified port '" + server.Port + "' is not a valid port");
				throw new ResultException(r);
			}
		}

		/// <summary>
		/// Gets an instance of the <c>IBatchManager</c> service that can be used to manage
		/// task execution.
		/// </summary>
		/// <param name="location">Location on the server for the batch manager.</param>
		/// <returns><see cref="IBatchManager"/> instance.</returns>
		/// <exception cref="ResultException">Error getting channel instance and batch manager instance.</exception>
		public IBatchManager GetBatchManagerInstance(ChannelLocation location)
		{
			// Double-checked locking: the first caller creates the proxy and later callers reuse
			// the cached instance. Once it is cached, the location argument is ignored.
			if (_batchManager == null)
			{
				lock (_batchManagerSync)
				{
					if (_batchManager == null)
					{
						_batchManager = GetRemotingInstance(location);
					}
				}
			}

			return _batchManager;
		}

		/// <summary>
		/// Gets a remoting instance of the batch manager service.
		/// </summary>
		/// <param name="location">Location of the channel.</param>
		/// <exception cref="ResultException">Error getting channel instance and batch manager instance.</exception>
		private IBatchManager GetRemotingInstance(ChannelLocation location)
		{
			// create remoting instance of batch manager
			IBatchManager batchmanager = null;
			object remoteObject = null;

			try
			{
				// open channel
				if (_channelService == null)
				{
					lock (_channelServiceSync)
					{
						if (_channelService == null)
						{
							// Port 0 opens the client channel without fixing a local port.
							ChannelLocation channel = new ChannelLocation(ChannelLocation.Scheme.Tcp, 0);
							// The channel service is created only once per proxy and is shared by
							// every lookup made through it.
							_channelService = new ChannelService();
							_channelService.GetChannel(channel);
						}
					}
				}

				// create proxy
				remoteObject = Activator.GetObject(typeof (IBatchManager), location.LocationUri);
				// Activator.GetObject returns a proxy without contacting the server, so a stopped
				// batch manager is usually only detected on the first remote call.
				batchmanager = remoteObject as IBatchManager;
			}
			catch (RemotingException remotingEx)
			{
				Result r = new Result("BatchManager", -1, ResultSeverity.Error,
									  String.Format(
										  "Unable to access BatchManager from location {0}. Ensure BatchManager is running and is on port {1}.",
										  location.LocationUri, location.Port.ToString()), remotingEx);
				throw new ResultException(r);
			}
			catch (Exception ex)
			{
				Result r = new Result("BatchManager", -1, ResultSeverity.Error,
									  String.Format(
										  "An error was encountered while trying to get remoting BatchManager instance from the location {0}.",
										  location.LocationUri), ex);
				throw new ResultException(r);
			}

			// A null result here means the returned object was missing or was not an
			// IBatchManager.
			if (batchmanager == null)
			{
				Result r = new Result("BatchManager", -1, ResultSeverity.Error,
									  String.Format(
										  "The returned object from the BatchManager was of type {0} when type {1} was expected.", remoteObject == null ? "null" : remoteObject.GetType().FullName, typeof (IBatchManager).FullName));
				throw new ResultException(r);
			}

			return batchmanager;
		}
		#endregion

		#region Batch Controls
		private static ITask GetEffectiveTask(ISchedule schedule, ITask task)
		{
			return task ?? schedule.Task;
		}

		/// <summary>
		/// Gets a status of task associated with a schedule.
		/// </summary>
		/// <paramref name="schedule">Scheduled item associated with a background task.</paramref>
		/// <exception cref="ResultException">Error encountered while trying to retrieve task status.</exception>
		public static BatchTaskStatus? GetRunningScheduleStatus(ISchedule schedule)
		{
			return GetRunningScheduleStatus(schedule, null);
		}

		/// <summary>
		/// Gets a status of task associated with a schedule.
		/// </summary>
		/// <paramref name="schedule">Scheduled item associated with a background task.</paramref>
		/// <exception cref="ResultException">Error encountered while trying to retrieve task status.</exception>
		public static BatchTaskStatus? GetRunningScheduleStatus(ISchedule schedule, ITask task)
		{
			BatchTaskStatus? status = null;

			// Each static call builds and disposes its own proxy, so no remoting reference or
			// client channel outlives the call.
			using (BatchManagerProxy proxy = new BatchManagerProxy())
			{
				IBatchManager batchmanager = proxy.GetBatchManagerInstance(schedule.Server);

				if (batchmanager != null)
				{
					try
					{
						// A null task argument falls back to the schedule's task, so status,
						// enqueue and halt all address the same task key for a given schedule.
						int taskid = GetEffectiveTask(schedule, task).TaskKey;
						IBatchTaskProxy btp = batchmanager.GetTaskById(taskid);
						if (btp != null)
						{
							// The remote status string must match a BatchTaskStatus member name,
							// or Enum.Parse throws; that exception is not caught here.
							status = (BatchTaskStatus)Enum.Parse(typeof(BatchTaskStatus), btp.Status);
						}
					}
					catch (Exception ex) when (ex is SocketException || ex is RemotingException)
					{
						Result result = new Result("BatchManager", -1, ResultSeverity.Error,
												String.Format(
													"Unable to access BatchManager on server {0}.  Ensure BatchManager is running and is on port {1}",
													schedule.Server.Path, schedule.Server.Port.ToString()), ex);
						throw new ResultException(result);
					}
				}
				else
				{
					Result r = new Result(-1, ResultSeverity.Error,
										  "Error retrieving the BatchManager instance to enqueue the WelririxBatchTask");
					throw new ResultException(r);
				}
			}
			return status;
		}

		/// <summary>
		/// Enqueues a scheduled background task.
		/// </summary>
		/// <param name="schedule">Scheduled item associated with a background task.</param>
		/// <exception cref="ResultException">Batch manager cannot be reached.</exception>
		public static void EnqueueWelririxBatchTask(ISchedule schedule)
		{
			ITask task = null;
			EnqueueWelririxBatchTask(schedule, task);
		}

		/// <summary>
		/// Enqueues a command line batch task
		/// </summary>
		/// <param name="server"></param>
		/// <param name="options"></param>
		public static void EnqueueWelririxBatchTask(IServer server, TaskOptions options)
		{
			EnqueueWelririxBatchTask(server, batchManager => batchManager.EnqueueTask(options));
		}

		/// <summary>
		/// Enqueues a batch task originating from a browser preview
		/// </summary>
		/// <param name="runNumber"></param>
		/// <param name="schedule"></param>
		public static void EnqueueWelririxBatchTask(object runNumber, ISchedule schedule)
		{
			// The run number is sent to the batch manager as a string argument, so it is checked
			// for null before ToString is called on it.
			if (runNumber == null)
				throw new ArgumentNullException("runNumber", "Run number cannot be null");

			EnqueueWelririxBatchTask(schedule, batchManager =>
			{
				// This overload always uses the schedule's own task, with no override.
				int taskId = schedule.Task.TaskKey;
				// The task arguments are in the order schedule key, user key and optionally run
				// number, and this order must match what the task expects.
				int userKey = UserSecurityService.CurrentUser.UserKey;
				batchManager.EnqueueTask(taskId, TaskType.Normal,
					new object[]
					{
						schedule.ScheduleKey, 
						userKey,
						runNumber.ToString()
					});
			});
		}

		/// <summary>
		/// Enqueues a scheduled background task.
		/// </summary>
		/// <param name="task">The Batch task properties as defined by the server administration System task dialog</param>
		/// <param name="schedule">Scheduled item associated with a background task.</param>
		/// <exception cref="ResultException">Batch manager cannot be reached.</exception>
		public static void EnqueueWelririxBatchTask(ISchedule schedule, ITask task)
		{
			EnqueueWelririxBatchTask(schedule, batchManager =>
			{
				int taskId = GetEffectiveTask(schedule, task).TaskKey;
				// The current user is read inside the callback, so it is the user at the time the
				// task is enqueued.
				int userKey = UserSecurityService.CurrentUser.UserKey;
				batchManager.EnqueueTask(taskId, TaskType.Normal,
					new object[]
					{
						schedule.ScheduleKey, 
						userKey
					});
			}
			);
		}

		/// <summary>
		/// Enqueues a scheduled background task.
		/// </summary>
		/// <paramref name="schedule">Scheduled item associated with a background task.</paramref>
		/// <paramref name="enqueue">Callback to use to enqueue the task</paramref>
		/// <exception cref="ResultException">Batch manager cannot be reached.</exception>
		private static void EnqueueWelririxBatchTask(ISchedule schedule, Action<IBatchManager> enqueue)
		{
			EnqueueWelririxBatchTask(schedule.Server, enqueue);
		}

		/// <summary>
		/// Enqueues a scheduled background task.
		/// </summary>
		/// <paramref name="server">Server to run on</paramref>
		/// <paramref name="enqueue">Callback to use to enqueue the task</paramref>
		/// <exception cref="ResultException">Batch manager cannot be reached.</exception>
		private static void EnqueueWelririxBatchTask(IServer server, Action<IBatchManager> enqueue)
		{
			using (BatchManagerProxy proxy = new BatchManagerProxy())
			{
				IBatchManager batchmanager = proxy.GetBatchManagerInstance(server);

				if (batchmanager != null)
				{
					try
					{
						// Only a SocketException (RemotingException on Mono) is turned into an access error here; other
						// exceptions from the callback propagate unchanged.
						enqueue(batchmanager);
					}
					catch (Exception ex) when (ex is SocketException || ex is RemotingException)
					{
						Result result = new Result("BatchManager", -1, ResultSeverity.Error,
												   String.Format(
													   "Unable to access BatchManager on server {0}. Ensure BatchManager is running and is on port {1}.  ",
													   server.Path, server.Port), ex);
						throw new ResultException(result);
					}
				}
				else
				{
					Result r = new Result(-1, ResultSeverity.Error,
										  "Error retrieving the BatchManager instance to enqueue the WelririxBatchTask");
					throw new ResultException(r);
				}
			}
		}

		/// <summary>
		/// Executes the batch task in the same AppDomain as the ITask stored in the schedule
		/// </summary>
		/// <param name="schedule">Scheduled item associated with a background task.</param>
		public static void ExecuteBatchTaskInProcess(ISchedule schedule)
		{
			ExecuteBatchTaskInProcess(schedule, null);
		}

		/// <summary>
		/// Executes the batch task in the same AppDomain as the ITask stored in the schedule
		/// </summary>
		/// <param name="schedule">Scheduled item associated with a background task.</param>
		/// <param name="task">Task to run; the schedule's task is used when null.</param>
		public static void ExecuteBatchTaskInProcess(ISchedule schedule, ITask task)
		{
			// Both the server application and an HTTP request must be present, because the
			// configuration path and the wait timeout are taken from them.
			if (!ServerApplication.IsInitialized)
				throw new NotSupportedException("ServerApplication must be initialized to invoke tasks InProc");

			if (HttpContext.Current == null)
				throw new NotSupportedException("An HttpContext is required to invoke tasks InProc");

			// Create a batch manager to use
			BatchManagerConfiguration config = new BatchManagerConfiguration(ServerApplication.Path);
			// Remoting is turned off so this in-process batch manager runs only inside the current
			// AppDomain.
			config.EnableRemoting = false;

			using (IBatchManager batchManager = new BatchManager.BatchManager(config))
			{
				batchManager.Start();
				task = GetEffectiveTask(schedule, task);
				IBatchTask batchTask = new WelririxBatchTask(schedule, task, UserSecurityService.CurrentUser);
				batchManager.EnqueueTask(batchTask);
				// Wait for the task to complete for at most the script timeout of the request
				batchManager.WaitForTasksToComplete(HttpContext.Current.Server.ScriptTimeout * 1000);
				// Stop is reached after the wait whether or not the task completed in time.
				batchManager.Stop();
			}
		}
		#endregion

		#region HaltWelririxBatchTask
		/// <summary>
		/// Halts a scheduled background task.
		/// </summary>
		/// <paramref name="schedule">Scheduled item associated with a background task.</paramref>
		/// <exception cref="ResultException">Batch manager cannot be reached.</exception>
		public static void HaltWelririxBatchTask(ISchedule schedule)
		{
			HaltWelririxBatchTask(schedule, null);
		}

		/// <summary>
		/// Halts a scheduled background task.
		/// </summary>
		/// <paramref name="schedule">Scheduled item associated with a background task.</paramref>
		/// <exception cref="ResultException">Batch manager cannot be reached.</exception>
		public static void HaltWelririxBatchTask(ISchedule schedule, ITask task)
		{
			using (BatchManagerProxy proxy = new BatchManagerProxy())
			{
				IBatchManager batchmanager = proxy.GetBatchManagerInstance(schedule.Server);

				if (batchmanager != null)
				{
					try
					{
						int taskId = GetEffectiveTask(schedule, task).TaskKey;
						bool success = batchmanager.HaltTaskById(taskId);
						// A false result means the batch manager did not halt the task, and this
						// is reported as a warning-severity ResultException.
						if (! success)
						{
							Result result = new Result(-1, ResultSeverity.Warning,
													"Unable to halt the schedule with ID " + taskId.ToString() +
													". Make sure the task is currently running or queued.");
							throw new ResultException(result);
						}
					}
					catch (Exception ex) when (ex is SocketException || ex is RemotingException)
					{
						Result result = new Result("BatchManager", -1, ResultSeverity.Error,
												String.Format(
													"Unable to access BatchManager on server {0}.  Ensure BatchManager is running and is on port {1}",
													schedule.Server.Path, schedule.Server.Port.ToString()), ex);
						throw new ResultException(result);
					}
				}
				else
				{
					Result r = new Result(-1, ResultSeverity.Error,
										  "Error retrieving the BatchManager instance to halt the WelririxBatchTask");
					throw new ResultException(r);
				}
			}
		}
		#endregion

		#region GetBatchTasks
		/// <summary>
		/// Returns a list of all tasks that are part of the task manager
		/// </summary>
		/// <param name="server"></param>
		/// <returns></returns>
		public static IList<IBatchTaskProxy> GetBatchTasks(IServer server)
		{
			using (BatchManagerProxy proxy = new BatchManagerProxy())
			{
				IBatchManager batchmanager = proxy.GetBatchManagerInstance(server);

				if (batchmanager != null)
				{
					try
					{
						// The list is returned from inside the using block, so the proxy is
						// disposed after the list has been obtained.
						return batchmanager.GetWorkerPoolTasks();
					}
					catch (Exception ex) when (ex is SocketException || ex is RemotingException)
					{
						Result result = new Result("BatchManager", -1, ResultSeverity.Error,
												String.Format(
													"Unable to access BatchManager on server {0}. Ensure BatchManager is running and is on port {1}.",
													server.Path, server.Port.ToString()), ex);
						throw new ResultException(result);
					}
				}
				else
				{
					Result r = new Result(-1, ResultSeverity.Error,
										  "Error retrieving the BatchManager instance to halt the WelririxBatchTask");
					throw new ResultException(r);
				}
			}
		}
		#endregion
	}
}
