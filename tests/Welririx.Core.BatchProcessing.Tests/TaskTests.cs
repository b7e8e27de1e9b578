/*
 * Tests batch tasks, their schedules, log entries, sub-task links and settings against a rebuilt
 * database. NewTask saves a task. NewSchedule saves a new server and time schedule and ties them
 * to a task in a saved schedule, so most tests start from these two helpers. Each test then drives
 * the task, schedule or collection calls and checks Results, returned objects and stored rows
 * through Count.
 */
using System;
using System.Collections;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Data;
using Welririx.Resources;
using Xunit;

namespace Welririx.Core.BatchProcessing.Tests
{
	public class TaskTests : DatabaseTest
	{
		/// <summary>
		/// The default moniker is the one the settings tests read four threads and a batch size of
		/// 100 for; other monikers fall back or fail.
		/// </summary>
		internal static Task NewTask(string name, string moniker = "Welririx.Example.ExampleProcess")
		{
			Task task = ServerApplication.NewComponent<ITask>() as Task;
			task.TaskName = name;
			task.Moniker = moniker;
			task.TaskType = "NET";
			task.Add().Assert();
			return task;
		}

		/// <summary>
		/// Server names must be unique, so the name is built from the task key. This gives each
		/// task one schedule from here; a second call for the same task would reuse the name, and
		/// its server Add would fail. The next schedule date defaults to the day after the start
		/// date unless next is given.
		/// </summary>
		internal static Schedule NewSchedule(Task task, string serverPath = "127.0.0.1", DateTime? next = null)
		{
			Server server = ServerApplication.NewComponent<IServer>() as Server;
			server.Name = "server" + task.TaskKey;
			server.Path = serverPath;
			server.Port = "9091";
			server.Add().Assert();
			TimeSchedule time = new TimeSchedule { StartingDate = new DateTime(2026, 1, 1) };
			time.SetNextScheduleDate(next ?? new DateTime(2026, 1, 2));
			time.Add().Assert();
			Schedule schedule = ServerApplication.NewComponent<ISchedule>() as Schedule;
			schedule.Task = task;
			schedule.Server = server;
			schedule.TimeSchedule = time;
			schedule.Add().Assert();
			return schedule;
		}

		[Fact]
		public void TaskIsSavedWithItsSchedulesLoadedAndDeleted()
		{
			Task template = NewTask("template");
			Schedule other = NewSchedule(template);
			Task task = ServerApplication.NewComponent<ITask>() as Task;
			task.TaskName = "nightly";
			// NewChild creates a schedule inside the unsaved task's collection and reuses the
			// template's saved server and time schedule. task.Add then writes the child under the
			// new task key, as the count checks.
			Schedule child = (Schedule)((ScheduleCollection)task.Schedule).NewChild();
			child.Server = other.Server;
			child.TimeSchedule = other.TimeSchedule;
			Assert.True(task.Add().IsSuccess);
			Assert.Equal(1, Count("SELECT COUNT(*) FROM core_batchprocessing.SCHEDULE WHERE TASKKEY = " + task.TaskKey));

			Task loaded = new Task();
			Assert.True(loaded.Load(task.TaskKey).IsSuccess);
			Assert.Equal("nightly", loaded.TaskName);

			loaded.TaskName = "nightly2";
			Assert.True(loaded.Update().IsSuccess);
			Assert.Equal(1, Count("SELECT COUNT(*) FROM core_batchprocessing.TASK WHERE TASKNAME = 'nightly2'"));

			// The schedule is deleted first, by key alone, and then the task; the LIKE pattern
			// covers both the old name and the renamed one.
			Assert.True(new Schedule { ScheduleKey = child.ScheduleKey }.Delete().IsSuccess);
			Assert.True(loaded.Delete().IsSuccess);
			Assert.Equal(0, Count("SELECT COUNT(*) FROM core_batchprocessing.TASK WHERE TASKNAME LIKE 'nightly%'"));
		}

		[Fact]
		public void ScheduleLogsAndNavigates()
		{
			Task task = NewTask("nightly");
			Schedule schedule = NewSchedule(task);
			// The one-argument overload records its entry with status Active, as the oldest-first
			// load at the end shows.
			Assert.True(schedule.AddLogEntry("first").IsSuccess);
			Assert.True(schedule.AddLogEntry("Completed", "second").IsSuccess);

			Task loaded = new Task();
			loaded.Load(task.TaskKey).Assert();
			ISchedule associated;
			Assert.True(loaded.GetAssociatedSchedule(out associated).IsSuccess);
			Assert.Equal(schedule.ScheduleKey, associated.ScheduleKey);

			ITaskLog[] logs;
			// GetLogs(1) returns only the newest entry, and the proxy takes its status from that
			// same entry.
			Assert.True(loaded.GetLogs(1, out logs).IsSuccess);
			Assert.Single(logs);
			Assert.Equal("second", logs[0].Note);

			IBatchTaskProxy proxy;
			Assert.True(loaded.ConvertLogToTaskProxy(out proxy).IsSuccess);
			Assert.Equal("Completed", proxy.Status);

			TaskLogCollection oldestFirst = new TaskLogCollection();
			oldestFirst.LoadTaskLogs(schedule.ScheduleKey).Assert();
			Assert.Equal("Active", ((ITaskLog)oldestFirst[0]).Status);
		}

		[Fact]
		public void SubTasksAndRootSchedule()
		{
			Task root = NewTask("root");
			Task middle = NewTask("middle");
			Task leaf = NewTask("leaf");
			Schedule rootSchedule = NewSchedule(root);
			Schedule middleSchedule = NewSchedule(middle);
			// Links root to middle and middle to leaf; ParentKey takes a key while ChildKey takes
			// the task itself.
			foreach (Task[] link in new[] { new[] { root, middle }, new[] { middle, leaf } })
			{
				SubBatchTask sub = new SubBatchTask { ParentKey = link[0].TaskKey, ChildKey = link[1] };
				Assert.True(sub.Add().IsSuccess);
			}
			// A leaf-to-root link closes a loop. It is added, updated and deleted again, so by the
			// lookups below the chain is open and root has no parent.
			SubBatchTask extra = new SubBatchTask { ParentKey = leaf.TaskKey, ChildKey = root };
			Assert.True(extra.Add().IsSuccess);
			extra.ContinueOnError = true;
			Assert.True(extra.Update().IsSuccess);
			Assert.True(extra.Delete().IsSuccess);
			// A parent key of 0 is refused.
			Assert.True(new SubBatchTask { ParentKey = 0, ChildKey = root }.Add().HasFailed);

			ISubBatchTaskCollection children;
			root.GetSubTasks(out children).Assert();
			Assert.Single(children);
			IScheduleCollection schedules;
			root.GetSubTaskSchedules(out schedules).Assert();
			// Root's only child is middle, so middle's schedule comes back.
			Assert.Equal(middleSchedule.ScheduleKey, ((ISchedule)schedules[0]).ScheduleKey);

			// GetRootSchedule walks leaf to middle to root and returns the top task's schedule,
			// not that of middle, the nearest scheduled parent. Root has no parent, so it gets
			// null even though it has a schedule of its own.
			Assert.Equal(rootSchedule.ScheduleKey, leaf.GetRootSchedule().ScheduleKey);
			Assert.Null(root.GetRootSchedule());
		}

		[Fact]
		public void ScheduledTasksInWindowOnServers()
		{
			Task task = NewTask("nightly");
			Schedule due = NewSchedule(task, "hosta", new DateTime(2026, 5, 1, 10, 0, 0));
			NewSchedule(NewTask("later"), "hosta", new DateTime(2026, 5, 3));
			NewSchedule(NewTask("elsewhere"), "hostb", new DateTime(2026, 5, 1, 11, 0, 0));

			ScheduleCollection schedules = new ScheduleCollection();
			// The window spans one day. Only the due schedule on hosta falls inside it: 'later'
			// comes after the window and 'elsewhere' is on hostb. Passing HOSTA in capitals still
			// matches hosta.
			Assert.True(schedules.LoadScheduledTasks(new[] { "HOSTA" }, new DateTime(2026, 5, 1), new DateTime(2026, 5, 2)).IsSuccess);
			Assert.Single(schedules);
			Assert.Equal(due.ScheduleKey, ((ISchedule)schedules[0]).ScheduleKey);
			// An empty server list throws ArgumentNullException instead of returning a failed
			// Result.
			Assert.Throws<ArgumentNullException>(() => schedules.LoadScheduledTasks(new string[0], DateTime.Now, DateTime.Now));

			// ScheduleToRun moves the next schedule date of the due schedule's time schedule to
			// the given day.
			Assert.True(task.ScheduleToRun(new DateTime(2026, 7, 1), null, due).IsSuccess);
			Assert.Equal(1, Count("SELECT COUNT(*) FROM resources.TIMESCHEDULE WHERE NEXTSCHEDDATE = '2026-07-01'"));
		}

		[Fact]
		public void TaskByActiveNameAndSettings()
		{
			Task task = NewTask("nightly");
			NewSchedule(task);
			Task byName = new Task();
			// With a null first argument, Load finds the task by the name in TaskOptions; options
			// without a name fail.
			Assert.True(byName.Load(null, new TaskOptions { TaskName = "nightly" }).IsSuccess);
			Assert.Equal(task.TaskKey, byName.TaskKey);
			Result none = new Task().Load(null, new TaskOptions());
			Assert.True(none.HasFailed);

			// These values come from the settings entry for the example moniker.
			Assert.Equal(4, byName.GetThreadCount());
			Assert.Equal(100, byName.GetBatchSize());
			Hashtable info = new Hashtable { { "TaskName", "Example" } };
			// GetScheduledTaskInfo adds the task's moniker and the name of its schedule's server
			// to the table passed in.
			Assert.True(byName.GetScheduledTaskInfo(ref info).IsSuccess);
			Assert.Equal("Welririx.Example.ExampleProcess", info["Moniker"]);
			Assert.Equal("server" + task.TaskKey, info["ServerName"]);
		}
	
		[Fact]
		public void ScheduleWithMissingRelatedRecordsIsRefused()
		{
			Task task = NewTask("nightly");
			Schedule schedule = NewSchedule(task);
			foreach (string related in new[] { "Server", "Task", "TimeSchedule" })
			{
				Schedule refused = ServerApplication.NewComponent<ISchedule>() as Schedule;
				// Each pass points exactly one related record at key 999, which is not stored. The
				// first result entry then shows which one: 4539000 for the server, 4539001 for the
				// task, 4539003 for the time schedule.
				refused.Server = related == "Server" ? new Server { ServerKey = 999 } : schedule.Server;
				refused.Task = related == "Task" ? new Task { TaskKey = 999 } : task;
				refused.TimeSchedule = related == "TimeSchedule" ? new TimeSchedule { TimeScheduleKey = 999 } : schedule.TimeSchedule;
				Result result = refused.Add();
				Assert.True(result.HasFailed);
				Assert.Equal(related == "Server" ? 4539000L : related == "Task" ? 4539001L : 4539003L, result[0].Code);
			}
			// Only NewSchedule's schedule is stored, so none of the refused Adds wrote a row.
			Assert.Equal(1, Count("SELECT COUNT(*) FROM core_batchprocessing.SCHEDULE WHERE SCHEDULEKEY > 1"));
			Assert.True(schedule.Delete().IsSuccess);
			Assert.Equal(0, Count("SELECT COUNT(*) FROM core_batchprocessing.SCHEDULE WHERE SCHEDULEKEY > 1"));
		}

		[Fact]
		public void TaskLogNotesAreCutAndHistoryIsOrdered()
		{
			Task task = NewTask("nightly");
			ITaskLog[] logs;
			IBatchTaskProxy proxy;
			// Without a schedule, GetLogs fails.
			Assert.True(task.GetLogs(5, out logs).HasFailed);
			Schedule schedule = NewSchedule(task);
			Task loaded = new Task { TaskKey = task.TaskKey };
			// With a schedule but no log entries, the conversion succeeds, flags no data found and
			// leaves the proxy null.
			Result none = loaded.ConvertLogToTaskProxy(out proxy);
			Assert.True(none.IsSuccess && none.IsNoDataFound);
			Assert.Null(proxy);

			// A 450-character note is stored cut to 300 characters, while a null note is refused.
			Assert.True(new TaskLog().Add(schedule.ScheduleKey, "Running", new string('x', 450)).IsSuccess);
			Assert.True(new TaskLog().Add(schedule.ScheduleKey, "Completed", "done").IsSuccess);
			Assert.True(new TaskLog().Add(schedule.ScheduleKey, "Failed", null).HasFailed);
			// Count returns the query's scalar, here the stored note length, not a row count.
			Assert.Equal(300, Count("SELECT LENGTH(NOTE) FROM core_batchprocessing.TASKLOG WHERE STATUS = 'Running'"));

			// LoadTaskLogs lists entries oldest first, while GetLogs lists them newest first.
			TaskLogCollection oldestFirst = new TaskLogCollection();
			oldestFirst.LoadTaskLogs(schedule.ScheduleKey).Assert();
			Assert.Equal(new[] { "Running", "Completed" }, new[] { ((ITaskLog)oldestFirst[0]).Status, ((ITaskLog)oldestFirst[1]).Status });
			Assert.True(loaded.GetLogs(5, out logs).IsSuccess);
			Assert.Equal(new[] { "Completed", "Running" }, new[] { logs[0].Status, logs[1].Status });
		}

		[Fact]
		public void LogEntryIsUpdatedAndDeletedAndColumnsTakeOnlyTheirType()
		{
			Schedule schedule = NewSchedule(NewTask("nightly"));
			TaskLog log = new TaskLog();
			log.Add(schedule.ScheduleKey, "Running", "start").Assert();
			log.Note = "changed";
			Assert.True(log.Update().IsSuccess);
			// Setting an int into the NOTE column is refused with SET_CMPCOL_VALUE_INVALID and
			// leaves the text unchanged.
			Assert.Equal((long)ResultValue.SET_CMPCOL_VALUE_INVALID, log.SetDataValue("NOTE", 5)[0].Code);
			Assert.Equal("changed", log.GetDataValue("NOTE"));
			Assert.Equal(1, Count("SELECT COUNT(*) FROM core_batchprocessing.TASKLOG WHERE NOTE = 'changed'"));
			Assert.True(log.Delete().IsSuccess);
			Assert.Equal(0, Count("SELECT COUNT(*) FROM core_batchprocessing.TASKLOG WHERE TASKLOGKEY > 1"));
		}

		[Fact]
		public void ActiveTaskByNameAmongSeveral()
		{
			Task first = NewTask("nightly");
			// A single task with the name is returned even before it has a schedule; an unknown
			// name throws ArgumentException.
			Assert.Equal(first.TaskKey, new TaskCollection().GetActiveTask("nightly").TaskKey);
			Assert.Throws<ArgumentException>(() => new TaskCollection().GetActiveTask("missing"));

			Task second = NewTask("nightly");
			// Two tasks with the same name throw. Once both have schedules, the message says More
			// than one.
			Assert.Throws<ArgumentException>(() => new TaskCollection().GetActiveTask("nightly"));
			NewSchedule(first);
			NewSchedule(second);
			Assert.Contains("More than one", Assert.Throws<ArgumentException>(() => new TaskCollection().GetActiveTask("nightly")).Message);
			// Setting the second task's schedule status to None leaves the first as the only
			// active task, so the lookup succeeds again.
			Schedule inactive = (Schedule)second.Schedule[0];
			inactive.ScheduleStatus = Welririx.Core.BatchManager.BatchScheduleStatus.None;
			inactive.Update().Assert();
			Assert.Equal(first.TaskKey, new TaskCollection().GetActiveTask("nightly").TaskKey);
		}

		[Fact]
		public void SchedulesByCriteriaAcrossRelatedTables()
		{
			Task task = NewTask("nightly");
			Schedule schedule = NewSchedule(task);
			NewSchedule(NewTask("other"));
			DBOperativeCollection criteria = new DBOperativeCollection();
			// The criterion path Schedule.Task.TaskName filters schedules by a column of the task
			// table.
			criteria.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Schedule.Task.TaskName", ComparisonOperator.Equal, "nightly"));
			ScheduleCollection schedules = new ScheduleCollection();
			Assert.True(schedules.LoadScheduledTasks(criteria).IsSuccess);
			Assert.Equal(schedule.ScheduleKey, ((ISchedule)schedules[0]).ScheduleKey);
			Assert.Single(schedules);
		}

		[Fact]
		public void SettingsFallBackOrFailWithoutAnEntry()
		{
			Task task = NewTask("other", "Welririx.Example.Unconfigured");
			// With no settings entry for the moniker, the thread count falls back to 2 while the
			// batch size throws ApplicationException.
			Assert.Equal(2, task.GetThreadCount());
			Assert.Throws<ApplicationException>(() => task.GetBatchSize());
		}
	}
}
