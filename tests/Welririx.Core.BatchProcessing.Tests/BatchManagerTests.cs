/*
 * Exercises the batch manager end to end against the database: each test builds tasks and
 * schedules with NewTask and NewSchedule from TaskTests, starts a manager, enqueues work and
 * checks both the statuses reported and the TASKLOG and SCHEDULE rows written. Runs finish on
 * worker threads, so results are awaited with WaitFor. GatedProcess is the usual process, and its
 * static gate and run counter are shared by every test. The constructor reopens the gate and
 * zeroes the counter. A test holds a run in progress by resetting the gate and lets it finish by
 * setting the gate again.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Threading;
using System.Web;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Security;
using Xunit;
using static Welririx.Core.BatchProcessing.Tests.TaskTests;

namespace Welririx.Core.BatchProcessing.Tests
{
	/// <summary>A batch process that counts its runs and waits at the gate while it is closed.</summary>
	public class GatedProcess : IBatchProcess
	{
		/// <summary>
		/// Starts open, so runs pass straight through. Reset closes it and keeps a worker inside
		/// Run, so its task stays Running; Set releases every waiting worker at once.
		/// </summary>
		public static readonly ManualResetEventSlim Gate = new ManualResetEventSlim(true);
		public static int Runs;

		public Result Run(ITask task)
		{
			Interlocked.Increment(ref Runs);
			// The count is taken before the wait, so a test can see Runs change while that run is
			// still held at the gate.
			Gate.Wait();
			return Result.Success;
		}
	}

	public class ThrowingProcess : IBatchProcess
	{
		public Result Run(ITask task)
		{
			// The message runs past two thousand characters; FailedRunsAreRecordedAsErrors only
			// checks that the stored note contains its start.
			throw new InvalidOperationException("process broke" + new string('.', 2000));
		}
	}

	public class BatchManagerTests : DatabaseTest
	{
		/// <summary>
		/// Full type name of GatedProcess, given to NewTask as the process the task runs.
		/// </summary>
		private const string Gated = "Welririx.Core.BatchProcessing.Tests.GatedProcess";

		public BatchManagerTests()
		{
			// Static state outlives each test instance, so a test that failed with the gate closed
			// would otherwise leave later runs blocked and the count off.
			GatedProcess.Gate.Set();
			GatedProcess.Runs = 0;
		}

		/// <summary>
		/// Callers wrap the manager in using so it is disposed when the test ends. Tests that go
		/// through BatchManagerProxy keep remoting on; the one test that calls the manager directly
		/// turns it off.
		/// </summary>
		private static BatchManager.BatchManager Start(int workers = 4, bool remoting = true)
		{
			BatchManager.BatchManager manager = new BatchManager.BatchManager(
				new BatchManagerConfiguration(ServerApplication.Path) { Workers = workers, EnableRemoting = remoting });
			manager.Start();
			return manager;
		}

		/// <summary>
		/// Polls every 20 ms and fails with a timed-out assertion after ten seconds, so a stuck run
		/// ends the test instead of hanging it.
		/// </summary>
		private static void WaitFor(Func<bool> condition)
		{
			DateTime end = DateTime.Now.AddSeconds(10);
			while (!condition())
			{
				Assert.True(DateTime.Now < end, "timed out");
				Thread.Sleep(20);
			}
		}

		/// <summary>
		/// Counts one schedule's log rows that have the given status text, such as Completed or
		/// Failed.
		/// </summary>
		private static int Logs(ISchedule schedule, string status)
		{
			return Count("SELECT COUNT(*) FROM core_batchprocessing.TASKLOG WHERE SCHEDULEKEY = " + schedule.ScheduleKey + " AND STATUS = '" + status + "'");
		}

		private static string Note(ISchedule schedule)
		{
			// Reads NOTE from the schedule's log row; the tests call it only on schedules that
			// have run once.
			return (string)Data.DBProvider.Current.ExecuteScalar("SELECT NOTE FROM core_batchprocessing.TASKLOG WHERE SCHEDULEKEY = " + schedule.ScheduleKey, null);
		}

		[Fact]
		public void ProxyRejectsABadPortAndSharesTheClientChannel()
		{
			Schedule schedule = NewSchedule(NewTask("t", Gated));
			// The port is checked while no manager is running, and the error names the bad port.
			ResultException bad = Assert.Throws<ResultException>(() => new BatchManagerProxy().GetBatchManagerInstance(new Server { Path = "127.0.0.1", Port = "x" }));
			Assert.Contains("The specified port 'x' is not a valid port", bad.Result.Description);

			using (Start())
			{
				BatchManagerProxy first = new BatchManagerProxy(), second = new BatchManagerProxy();
				IBatchManager manager = first.GetBatchManagerInstance(schedule.Server);
				// The proxy keeps the instance it got for a server, so asking again gives the very
				// same object.
				Assert.Same(manager, first.GetBatchManagerInstance(schedule.Server));
				second.GetBatchManagerInstance(schedule.Server);
				// The client channel is shared between proxies. Disposing the first leaves it
				// registered while the second is still in use, and it goes only when the second is
				// disposed too.
				first.Dispose();
				Assert.NotNull(ChannelServices.GetChannel("Tcp:0"));
				Assert.Empty(second.GetBatchManagerInstance(schedule.Server).GetWorkerPoolTasks());
				second.Dispose();
				Assert.Null(ChannelServices.GetChannel("Tcp:0"));
				// Even with the channel gone, the lookup gives null rather than throwing for a
				// schedule that was never enqueued.
				Assert.Null(BatchManagerProxy.GetRunningScheduleStatus(schedule));
			}
		}

		[Fact]
		public void EnqueuedTasksRunAndAreRecorded()
		{
			Schedule[] schedules = new Schedule[4];
			for (int i = 0; i < schedules.Length; i++)
				schedules[i] = NewSchedule(NewTask("t" + i, Gated));
			Task other = NewTask("other", Gated);
			// Checked before any manager starts: a null first argument throws
			// ArgumentNullException.
			Assert.Throws<ArgumentNullException>(() => BatchManagerProxy.EnqueueWelririxBatchTask(null, schedules[2]));

			using (Start())
			{
				// The four calls cover the overloads: a schedule alone, a schedule with another
				// task to run, a number with a schedule, and a server with options that name the
				// task.
				BatchManagerProxy.EnqueueWelririxBatchTask(schedules[0]);
				BatchManagerProxy.EnqueueWelririxBatchTask(schedules[1], other);
				BatchManagerProxy.EnqueueWelririxBatchTask(7, schedules[2]);
				BatchManagerProxy.EnqueueWelririxBatchTask(schedules[3].Server, new TaskOptions { TaskName = "t3" });
				// Four Completed rows mean that each of the four enqueues produced one finished
				// run.
				WaitFor(() => Count("SELECT COUNT(*) FROM core_batchprocessing.TASKLOG WHERE STATUS = 'Completed'") == 4);
				Assert.Equal(BatchTaskStatus.Completed, BatchManagerProxy.GetRunningScheduleStatus(schedules[1], other));
			}
			// Checked after the using block has disposed the manager.
			Assert.Equal(4, GatedProcess.Runs);
			// Completed runs stamp their schedule with status 1; FailedRunsAreRecordedAsErrors
			// expects 2 for failed runs.
			Assert.Equal(4, Count("SELECT COUNT(*) FROM core_batchprocessing.SCHEDULE WHERE LASTINVOCATIONDATE IS NOT NULL AND LASTINVOCATIONSTATUS = 1"));
		}

		[Fact]
		public void StatusWhileQueuedRunningAndAfter()
		{
			Schedule first = NewSchedule(NewTask("first", Gated)), second = NewSchedule(NewTask("second", Gated));
			// With one worker, the second task must wait in the queue while the first is held at
			// the closed gate.
			using (Start(workers: 1))
			{
				GatedProcess.Gate.Reset();
				BatchManagerProxy.EnqueueWelririxBatchTask(first);
				BatchManagerProxy.EnqueueWelririxBatchTask(second);
				// Runs reaching 1 shows the first task is inside Run, and the second cannot start
				// until the gate opens.
				WaitFor(() => GatedProcess.Runs == 1);
				Assert.Equal(BatchTaskStatus.Running, BatchManagerProxy.GetRunningScheduleStatus(first));
				Assert.Equal(BatchTaskStatus.Queued, BatchManagerProxy.GetRunningScheduleStatus(second));
				// The queued task is listed ahead of the running one.
				Assert.Equal(new[] { "Queued", "Running" }, BatchManagerProxy.GetBatchTasks(first.Server).Select(t => t.Status));
				Assert.Equal("Running", first.GetBatchManagerTaskSchedule().Status);

				GatedProcess.Gate.Set();
				// Waiting on the second task is enough, because with one worker it can only
				// complete after the first.
				WaitFor(() => BatchManagerProxy.GetRunningScheduleStatus(second) == BatchTaskStatus.Completed);
				Assert.Equal(BatchTaskStatus.Completed, BatchManagerProxy.GetRunningScheduleStatus(first));
				// Finished tasks drop out of the manager's list, but their status can still be
				// read by schedule.
				Assert.Empty(BatchManagerProxy.GetBatchTasks(first.Server));
				Assert.Equal(1, Logs(second, "Completed"));
			}
		}

		[Fact]
		public void HaltStopsQueuedAndRunningTasksAndWarnsOtherwise()
		{
			Schedule first = NewSchedule(NewTask("first", Gated)), second = NewSchedule(NewTask("second", Gated));
			using (Start(workers: 1))
			{
				GatedProcess.Gate.Reset();
				BatchManagerProxy.EnqueueWelririxBatchTask(first);
				BatchManagerProxy.EnqueueWelririxBatchTask(second);
				WaitFor(() => GatedProcess.Runs == 1);
				// The queued task is halted first, then the running task that is held at the gate.
				BatchManagerProxy.HaltWelririxBatchTask(second);
				BatchManagerProxy.HaltWelririxBatchTask(first);
				// The list empties while the gate is still closed.
				WaitFor(() => BatchManagerProxy.GetBatchTasks(first.Server).Count == 0);
				Assert.Equal(BatchTaskStatus.Halted, BatchManagerProxy.GetRunningScheduleStatus(first));
				Assert.Equal(BatchTaskStatus.Halted, BatchManagerProxy.GetRunningScheduleStatus(second));

				// Halting a task that is already halted gives a warning, whereas a halt with no
				// manager running gives an error.
				ResultException warning = Assert.Throws<ResultException>(() => BatchManagerProxy.HaltWelririxBatchTask(first));
				Assert.Equal(ResultSeverity.Warning, warning.Result[0].Severity);
			}
			// Only the first task ever entered Run; the queued one was halted before it started.
			Assert.Equal(1, GatedProcess.Runs);
			// No TASKLOG row above key 1 is expected, so neither halted task leaves a log row.
			Assert.Equal(0, Count("SELECT COUNT(*) FROM core_batchprocessing.TASKLOG WHERE TASKLOGKEY > 1"));
		}

		[Fact]
		public void InProcessRunNeedsAStartedApplicationAndAnHttpContext()
		{
			// The new domain has its own static state and no started ServerApplication. Unstarted
			// stores the exception message in the domain's data, and the test reads it back before
			// unloading the domain.
			AppDomain unstarted = AppDomain.CreateDomain("unstarted", null, AppDomain.CurrentDomain.SetupInformation);
			try
			{
				unstarted.DoCallBack(Unstarted.Execute);
				Assert.Equal("ServerApplication must be initialized to invoke tasks InProc", unstarted.GetData("message"));
			}
			finally
			{
				AppDomain.Unload(unstarted);
			}
			Schedule schedule = NewSchedule(NewTask("t", Gated));
			// In this domain the application is started, so the check that fails next is the one
			// for an HttpContext.
			Assert.Equal("An HttpContext is required to invoke tasks InProc", Assert.Throws<NotSupportedException>(() => BatchManagerProxy.ExecuteBatchTaskInProcess(schedule)).Message);

			// A minimal context, with an empty request and a response that discards its output.
			HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
			try
			{
				// With the gate open, the run completes and is logged before the call returns.
				BatchManagerProxy.ExecuteBatchTaskInProcess(schedule);
				Assert.Equal(1, Logs(schedule, "Completed"));

				GatedProcess.Gate.Reset();
				// With a one-second script timeout and the gate closed, the call returns while the
				// run is held. Runs reaches 2, but only the first Completed row exists yet.
				HttpContext.Current.Server.ScriptTimeout = 1;
				BatchManagerProxy.ExecuteBatchTaskInProcess(schedule);
				Assert.Equal(2, GatedProcess.Runs);
				Assert.Equal(1, Logs(schedule, "Completed"));
				GatedProcess.Gate.Set();
				// Opening the gate lets the held run finish by itself and log the second Completed
				// row.
				WaitFor(() => Logs(schedule, "Completed") == 2);
			}
			finally
			{
				// Cleared in finally so that later tests do not see this context.
				HttpContext.Current = null;
			}
		}

		[Fact]
		public void FailedRunsAreRecordedAsErrors()
		{
			// One task names a type that is not a batch process; the other names a process whose
			// Run throws.
			Task notAProcess = NewTask("object", "System.Object"), throwing = NewTask("throwing", "Welririx.Core.BatchProcessing.Tests.ThrowingProcess");
			Schedule first = NewSchedule(notAProcess), second = NewSchedule(throwing);
			// Remoting is off: WelririxBatchTask objects go straight onto the manager, and the
			// test waits on the manager itself, not on the proxy.
			using (BatchManager.BatchManager manager = Start(remoting: false))
			{
				manager.EnqueueTask(new WelririxBatchTask(first, notAProcess, UserSecurityService.CurrentUser));
				manager.EnqueueTask(new WelririxBatchTask(second, throwing, UserSecurityService.CurrentUser));
				manager.WaitForTasksToComplete(10000);
				// The manager finds the throwing task by its task key and reports it as Failed.
				Assert.Equal("Failed", manager.GetTaskById(throwing.TaskKey).Status);
			}
			// A wrong type is logged with a type-check message, and a throwing process is logged
			// with its exception message.
			Assert.Equal("System.Object is not a IBatchProcess", Note(first));
			Assert.Contains("process broke", Note(second));
			Assert.Equal(2, Count("SELECT COUNT(*) FROM core_batchprocessing.SCHEDULE WHERE LASTINVOCATIONSTATUS = 2 AND LASTINVOCATIONDATE IS NOT NULL"));
			Assert.Equal(2, Count("SELECT COUNT(*) FROM core_batchprocessing.TASKLOG WHERE STATUS = 'Failed'"));
		}

		[Fact]
		public void CalendarTaskWithoutAJobForTheRunNumberDoesNotRun()
		{
			Task task = NewTask("calendar", Gated);
			Schedule schedule = NewSchedule(task);
			// UseCalendar is set after the schedule exists and is saved with Update, so the run
			// looks for a job by run number.
			task.UseCalendar = true;
			task.Update().Assert();
			using (Start())
			{
				// No job has run number R7, so the run is logged as Completed with a note, and
				// GatedProcess is never called.
				BatchManagerProxy.EnqueueWelririxBatchTask("R7", schedule);
				WaitFor(() => Logs(schedule, "Completed") == 1);
			}
			Assert.Equal("There is no job associated with the RunNumber 'R7' and TaskType '" + Gated + "'", Note(schedule));
			Assert.Equal(0, GatedProcess.Runs);
		}

		[Fact]
		public void ManagerNotRunningGivesTheNamedErrors()
		{
			Schedule schedule = NewSchedule(NewTask("t", Gated));
			// No manager is started here, so every proxy call fails. The enqueue error names the
			// server, and halt reports Error severity.
			ResultException enqueue = Assert.Throws<ResultException>(() => BatchManagerProxy.EnqueueWelririxBatchTask(schedule));
			Assert.Contains("Unable to access BatchManager on server 127.0.0.1", enqueue.Result.Description);
			Assert.Equal(ResultSeverity.Error, Assert.Throws<ResultException>(() => BatchManagerProxy.HaltWelririxBatchTask(schedule)).Result[0].Severity);
			Assert.Throws<ResultException>(() => BatchManagerProxy.GetBatchTasks(schedule.Server));
			Assert.Throws<ResultException>(() => BatchManagerProxy.GetRunningScheduleStatus(schedule));
		}
	}

	/// <summary>Runs in an application domain where the application was never started.</summary>
	internal static class Unstarted
	{
		/// <summary>
		/// The null schedule still yields the started-application message, so that check comes
		/// before any use of the schedule.
		/// </summary>
		public static void Execute()
		{
			try
			{
				BatchManagerProxy.ExecuteBatchTaskInProcess(null);
			}
			catch (NotSupportedException e)
			{
				// Stored for the creating domain to read back with GetData.
				AppDomain.CurrentDomain.SetData("message", e.Message);
			}
		}
	}
}
