/*
 * Tests jobs, their conditions, and the way calendar tasks pick and update jobs, all against the
 * database. A BillCondition is stored as one JobCondition row per member when it belongs to a job,
 * or as XML in the TASK row when a task has no job. A calendar task loaded with TaskOptions gets
 * its current job by date or by run number, and it reads and writes that job's conditions.
 * CheckedProcess records the task it validates and counts resets in static fields, which the
 * constructor clears, so tests can see when job saves and resets call into the process.
 */
using System;
using System.Linq;
using Welririx.Core.Attributes;
using Xunit;

namespace Welririx.Core.BatchProcessing.Tests
{
	public enum Frequency { None, Daily, Weekly }

	public class Window
	{
		public int From;
		public int To;
	}

	/// <summary>
	/// Carries one member of each kind the condition store must round-trip: an int, an enum
	/// property, a DateTime, a nullable int, a nullable enum, a nested class and a task key. These
	/// seven members give seven JobCondition rows per job.
	/// </summary>
	public class BillCondition
	{
		public int Cycle;
		public Frequency Often { get; set; }
		public DateTime From;
		public int? Limit;
		public Frequency? Fallback;
		public Window Range;
		/// <summary>
		/// Stored as the task key but described by the task's TaskName;
		/// ConditionMembersOfEveryKindReadBack expects the readable value owner and the Task
		/// moniker.
		/// </summary>
		[AssociatedType(typeof(ITask), "TaskName")]
		public int Owner;
	}

	public class PlainProcess : IBatchProcess
	{
		/// <summary>
		/// A process with no validation and no reset, for jobs that only need some real batch
		/// process.
		/// </summary>
		public Result Run(ITask task) { return Result.Success; }
	}

	/// <summary>Validates the cycle of its condition and counts its resets.</summary>
	public class CheckedProcess : IValidatedBatchProcess, IStatePersistence
	{
		/// <summary>
		/// The last task passed to Validate; tests read its CurrentJob and UseCalendar to see what
		/// a job save handed over.
		/// </summary>
		public static Task Validated;
		public static int Resets;
		/// <summary>
		/// When set, Reset fails with code 8, so a test can check what a failed reset leaves
		/// behind.
		/// </summary>
		public static bool FailReset;

		public Result Run(ITask task) { return Result.Success; }

		public Result Validate(ITask task)
		{
			Validated = (Task)task;
			// A negative cycle fails with code 7, which
			// ValidatedProcessChecksTheJobThroughACalendarTask expects from a failed Job.Update.
			return Validated.GetCondition<BillCondition>().Cycle < 0 ? new Result(7, ResultSeverity.Error, "bad cycle") : Result.Success;
		}

		public Result Reset(ITask task)
		{
			Resets++;
			return FailReset ? new Result(8, ResultSeverity.Error, "no reset") : Result.Success;
		}
	}

	public class JobTests : DatabaseTest
	{
		private const string Plain = "Welririx.Core.BatchProcessing.Tests.PlainProcess";
		private const string Checked = "Welririx.Core.BatchProcessing.Tests.CheckedProcess";
		/// <summary>
		/// The common date for loads; effective-job lookups use Day plus 14 hours.
		/// </summary>
		private static readonly DateTime Day = new DateTime(2026, 3, 5);

		/// <summary>
		/// Clears the CheckedProcess statics, because xUnit makes a new instance of this class for
		/// each test.
		/// </summary>
		public JobTests()
		{
			CheckedProcess.Validated = null;
			CheckedProcess.Resets = 0;
			CheckedProcess.FailReset = false;
		}

		/// <summary>
		/// Any invoked date, even DateTime.MinValue, sets WasInvoked; with no invoked date the
		/// invocation date is MinValue and the job is not invoked. Add is asserted, so a failed add
		/// fails the test.
		/// </summary>
		private static Job NewJob(string name, DateTime date, string moniker = Plain, int order = 1, DateTime? invoked = null,
			bool expired = false, bool reinvoke = false, string run = null, BillCondition condition = null)
		{
			Job job = (Job)ServerApplication.NewComponent<IJob>();
			job.JobName = name;
			job.Moniker = moniker;
			job.ScheduledDate = date;
			job.RunOrder = order;
			job.WasInvoked = invoked.HasValue;
			job.InvocationDate = invoked ?? DateTime.MinValue;
			job.IsExpired = expired;
			job.CanReinvoke = reinvoke;
			job.RunNumber = run;
			if (condition != null)
				job.Conditions.SetCondition(condition);
			job.Add().Assert();
			return job;
		}

		/// <summary>
		/// Defaults to CheckedProcess; UseCalendar makes the task's loads go through its jobs.
		/// </summary>
		private static Task NewCalendarTask(string moniker = Checked)
		{
			Task task = new Task { TaskName = "calendar", Moniker = moniker, TaskType = "NET", UseCalendar = true };
			task.Add().Assert();
			return task;
		}

		/// <summary>
		/// Loads a fresh copy of the task, filling CommonDate with Day when the options leave it
		/// null.
		/// </summary>
		private static Task Load(Task task, TaskOptions options = null)
		{
			Task loaded = new Task();
			options = options ?? new TaskOptions();
			options.CommonDate = options.CommonDate ?? Day;
			loaded.Load(task.TaskKey, options).Assert();
			return loaded;
		}

		/// <summary>
		/// Counts jobs above key 1 that match the SQL condition; TRUE counts them all.
		/// </summary>
		private static int Jobs(string where = "TRUE")
		{
			return Count("SELECT COUNT(*) FROM core_batchprocessing.Job WHERE JOBKEY > 1 AND " + where);
		}

		private static int Conditions(int job)
		{
			return Count("SELECT COUNT(*) FROM core_batchprocessing.JobCondition WHERE JOB = " + job);
		}

		/// <summary>
		/// Matches condition rows by member name and stored text across all jobs.
		/// </summary>
		private static int Stored(string name, string value)
		{
			return Count("SELECT COUNT(*) FROM core_batchprocessing.JobCondition WHERE PROPERTYNAME = '" + name + "' AND VALUE = '" + value + "'");
		}

		[Fact]
		public void JobIsSavedWithItsConditionsAndDescribed()
		{
			Task owner = TaskTests.NewTask("owner");
			Job job = NewJob("bill", Day, condition: new BillCondition { Cycle = 3, Owner = owner.TaskKey });
			// One row per member, including the members left at their defaults.
			Assert.Equal(7, Conditions(job.JobKey));

			// Only the key is set; reading JobName is enough to load the row.
			Job loaded = new Job { JobKey = job.JobKey };
			Assert.Equal("bill", loaded.JobName);
			Assert.Contains("Cycle='3' ", loaded.ToString());
			// ToString shows the owner by task name, not by key.
			Assert.Contains("Owner='owner' ", loaded.ToString());
			// A fresh load is clean, and setting a changed condition marks the job dirty so that
			// Update writes it.
			Assert.False(loaded.IsDirty());
			loaded.Conditions.SetCondition(new BillCondition { Cycle = 4, Owner = owner.TaskKey });
			Assert.True(loaded.IsDirty());
			Assert.True(loaded.Update().IsSuccess);
			Assert.Equal(1, Stored("Cycle", "4"));
		}

		[Fact]
		public void JobAddressedByKeyKeepsTheConditionsSetOnItWhenItLoads()
		{
			BillCondition condition = new BillCondition { Cycle = 3 };
			// The condition is set after only the key is assigned and before any property is read.
			// The load triggered by JobName must not overwrite it, as shown by Update storing 42.
			Job job = new Job { JobKey = NewJob("bill", Day, condition: condition).JobKey };
			condition.Cycle = 42;
			job.Conditions.SetCondition(condition);
			Assert.Equal("bill", job.JobName);
			Assert.True(job.IsDirty());
			Assert.True(job.Update().IsSuccess);
			Assert.Equal(1, Stored("Cycle", "42"));
		}

		[Fact]
		public void ConditionMembersOfEveryKindReadBack()
		{
			Task owner = TaskTests.NewTask("owner");
			DateTime from = new DateTime(2026, 2, 1, 6, 30, 0);
			Job job = NewJob("bill", Day, condition: new BillCondition
			{
				Cycle = 3, Often = Frequency.Weekly, From = from, Limit = 12, Fallback = Frequency.Daily,
				Range = new Window { From = 2, To = 9 }, Owner = owner.TaskKey
			});

			// The Owner row carries the Task moniker and a readable value taken from the task's
			// name.
			IJobCondition stored = new Job { JobKey = job.JobKey }.Conditions.Cast<IJobCondition>().Single(c => c.PropertyName == "Owner");
			Assert.Equal("Welririx.Core.BatchProcessing.Task", stored.ValueMoniker);
			Assert.Equal("owner", stored.ReadableValue);
			BillCondition read = new Job { JobKey = job.JobKey }.Conditions.GetCondition(new ObjectConditionBuilder<BillCondition>());
			Assert.Equal(3, read.Cycle);
			Assert.Equal(Frequency.Weekly, read.Often);
			Assert.Equal(from, read.From);
			Assert.Equal(12, read.Limit);
			Assert.Equal(Frequency.Daily, read.Fallback);
			Assert.Equal(9, read.Range.To);
			Assert.Equal(owner.TaskKey, read.Owner);

			// A job saved with a default condition reads Limit and Range back as null, not as zero
			// or an empty Window.
			read = new Job { JobKey = NewJob("empty", Day, condition: new BillCondition()).JobKey }.Conditions.GetCondition(new ObjectConditionBuilder<BillCondition>());
			Assert.Null(read.Limit);
			Assert.Null(read.Range);
		}

		[Fact]
		public void ConditionNamesAreCheckedAndMatchedWithoutCase()
		{
			JobConditionCollection conditions = new JobConditionCollection();
			// Both calls throw ArgumentNullException: one for an empty name, the other where the
			// third argument is given and the fourth is null.
			Assert.Throws<ArgumentNullException>(() => conditions.AddOrUpdate("", 1, null, null));
			Assert.Throws<ArgumentNullException>(() => conditions.AddOrUpdate("Cycle", 1, "one", null));
			ObjectConditionBuilder<BillCondition> builder = new ObjectConditionBuilder<BillCondition>();
			// Unknown member names throw, and known names match without regard to case, so cycle
			// sets Cycle.
			Assert.Throws<ArgumentException>(() => builder.Apply("Missing", "1"));
			builder.Apply("cycle", "5");
			Assert.Equal(5, builder.GetCondition().Cycle);
		}

		[Fact]
		public void JobAndConditionsAreWrittenInOneTransaction()
		{
			Job job = (Job)ServerApplication.NewComponent<IJob>();
			job.Moniker = Plain;
			((JobConditionCollection)job.Conditions).AddOrUpdate(new string('x', 151), 1, null, null);
			// The 151-character property name set above makes the add fail, and no job row is
			// left, so the job and its conditions are written together or not at all.
			Assert.True(job.Add().HasFailed);
			Assert.Equal(0, Jobs());
		}

		[Fact]
		public void ValidatedProcessChecksTheJobThroughACalendarTask()
		{
			Job job = NewJob("bill", Day, Checked, condition: new BillCondition { Cycle = 2 });
			// Adding the job called Validate through a calendar task whose CurrentJob is this very
			// job object.
			Assert.Same(job, CheckedProcess.Validated.CurrentJob);
			Assert.True(CheckedProcess.Validated.UseCalendar);

			job.Conditions.SetCondition(new BillCondition { Cycle = -1 });
			// The failed validation fails the update with the process's code and leaves the stored
			// cycle at 2.
			Result failed = job.Update();
			Assert.True(failed.HasFailed);
			Assert.Equal(7, failed[0].Code);
			Assert.Equal(1, Stored("Cycle", "2"));

			Job bad = (Job)ServerApplication.NewComponent<IJob>();
			bad.Moniker = Checked;
			bad.Conditions.SetCondition(new BillCondition { Cycle = -1 });
			// A negative cycle fails the add; a moniker that is not a batch process fails it with
			// code -1.
			Assert.True(bad.Add().HasFailed);
			bad.Moniker = "System.Object";
			bad.Conditions.SetCondition(new BillCondition { Cycle = 1 });
			Assert.Equal(-1, bad.Add()[0].Code);
			// Only the first job was stored.
			Assert.Equal(1, Jobs());
		}

		[Fact]
		public void DeleteKeepsAnInvokedRunAndRemovesOtherJobsWithTheirConditions()
		{
			Job run = NewJob("run", Day, invoked: Day, run: "R1", condition: new BillCondition());
			Job plain = NewJob("plain", Day, condition: new BillCondition());
			Job invoked = NewJob("invoked", Day, invoked: Day);

			// Deleting an invoked job that has a run number only expires it and keeps its seven
			// condition rows. The other two jobs are removed, together with their conditions.
			Assert.True(new Job { JobKey = run.JobKey }.Delete().IsSuccess);
			Assert.Equal(1, Jobs("ISEXPIRED = 'Y'"));
			Assert.Equal(7, Conditions(run.JobKey));
			Assert.True(new Job { JobKey = plain.JobKey }.Delete().IsSuccess);
			Assert.True(invoked.Delete().IsSuccess);
			Assert.Equal(0, Conditions(plain.JobKey));
			Assert.Equal(1, Jobs());
		}

		/// <summary>
		/// Keys of the effective Plain jobs at Day plus 14 hours under the options, in the order
		/// the collection returns them.
		/// </summary>
		private static int[] Effective(TaskOptions options)
		{
			JobCollection jobs = new JobCollection();
			jobs.LoadEffectiveJobs(Day.AddHours(14), Plain, options).Assert();
			return jobs.Cast<IJob>().Select(j => j.JobKey).ToArray();
		}

		[Fact]
		public void EffectiveJobsByDate()
		{
			int late = NewJob("late", Day.AddHours(10), order: 2).JobKey;
			int early = NewJob("early", Day, order: 1).JobKey;
			NewJob("next", Day.AddDays(1));
			NewJob("other", Day, Checked);
			int first = NewJob("first", Day, order: 5, invoked: Day.AddHours(8), reinvoke: true).JobKey;
			int last = NewJob("last", Day, order: 4, invoked: Day.AddHours(9), reinvoke: true).JobKey;
			int once = NewJob("once", Day, invoked: Day.AddHours(10)).JobKey;
			NewJob("expired", Day, invoked: Day.AddHours(11), expired: true, reinvoke: true);
			NewJob("undated", Day, invoked: DateTime.MinValue);

			// By default only jobs not yet invoked on this date with this moniker are returned,
			// early before late. next falls on the following day, and other has another moniker.
			Assert.Equal(new[] { early, late }, Effective(new TaskOptions()));
			Assert.Equal(new[] { late }, Effective(new TaskOptions { JobName = "late" }));
			// Reset gives once, which has the latest invocation among the jobs that are invoked
			// and not expired.
			Assert.Equal(new[] { once }, Effective(new TaskOptions { Reset = true, ReInvoke = true }));
			// ReInvoke draws from invoked jobs that allow reinvoking and are not expired. It gives
			// last, then first once last is in JobsInvoked. ProcessAllJobs returns both but still
			// skips jobs already invoked.
			Assert.Equal(new[] { last }, Effective(new TaskOptions { ReInvoke = true }));
			TaskOptions again = new TaskOptions { ReInvoke = true };
			again.JobsInvoked.Add(last);
			Assert.Equal(new[] { first }, Effective(again));
			Assert.Equal(new[] { last, first }, Effective(new TaskOptions { ReInvoke = true, ProcessAllJobs = true }));
			again.ProcessAllJobs = true;
			Assert.Equal(new[] { first }, Effective(again));
		}

		[Fact]
		public void EffectiveJobsByRunNumber()
		{
			int open = NewJob("open", Day.AddDays(-9), run: "R7").JobKey;
			int done = NewJob("done", Day.AddDays(-9), invoked: Day, run: "R7").JobKey;
			int gone = NewJob("gone", Day.AddDays(-9), invoked: Day.AddHours(1), expired: true, run: "R7").JobKey;
			NewJob("else", Day, run: "R8");

			// A run number ignores the date of these old jobs and returns every R7 job, invoked
			// and expired ones included, and none from R8.
			Assert.Equal(new[] { open, done, gone }, Effective(new TaskOptions { RunNumber = "R7" }));
			Assert.Equal(new[] { open }, Effective(new TaskOptions { RunNumber = "R7", JobName = "open" }));
			// With Reset it gives done, the invoked R7 job that is not expired.
			Assert.Equal(new[] { done }, Effective(new TaskOptions { RunNumber = "R7", Reset = true }));

			JobCollection jobs = new JobCollection();
			// A null or empty moniker, or null options, throws ArgumentNullException.
			Assert.Throws<ArgumentNullException>(() => jobs.LoadEffectiveJobs(Day, null, new TaskOptions()));
			Assert.Throws<ArgumentNullException>(() => jobs.LoadEffectiveJobs(Day, "", new TaskOptions()));
			Assert.Throws<ArgumentNullException>(() => jobs.LoadEffectiveJobs(Day, Plain, null));
		}

		[Fact]
		public void CalendarTaskWorksOnItsCurrentJob()
		{
			Task task = NewCalendarTask();
			Server server = (Server)TaskTests.NewSchedule(task).Server;
			// The schedule's server supplies the common date, since the options given to Load have
			// none.
			server.CommonDate = Day;
			server.Update().Assert();
			Job job = NewJob("bill", Day.AddHours(3), Checked, run: "R1");

			TaskOptions options = new TaskOptions();
			Task loaded = new Task();
			loaded.Load(task.TaskKey, options).Assert();
			Assert.Equal(Day, loaded.CommonDate);
			// Loading picks the job at three hours into the date, adds its key to
			// options.JobsInvoked and takes its run number.
			Assert.Equal(job.JobKey, loaded.CurrentJob.JobKey);
			Assert.Equal(new[] { job.JobKey }, options.JobsInvoked);
			Assert.Equal("R1", loaded.RunNumber);
			// Task properties write through to the current job; setting CanReinvoke to null after
			// true leaves Y stored.
			loaded.Description = "first";
			loaded.CanReinvoke = true;
			loaded.CanReinvoke = null;
			Assert.True(loaded.Update().IsSuccess);
			Assert.Equal(1, Jobs("DESCRIPTION = 'first' AND CANREINVOKE = 'Y'"));

			// Afterwards one job that is not yet invoked sits on the date two days after Day.
			Assert.True(loaded.ScheduleToRun(Day.AddDays(2), "R1", null).IsSuccess);
			Assert.Equal(1, Jobs("SCHEDULEDDATE = '2026-03-07' AND WASINVOKED = 'N'"));
		}

		[Fact]
		public void TaskConditionOverridesAreNotStored()
		{
			Task task = NewCalendarTask();
			NewJob("bill", Day, Checked, condition: new BillCondition { Cycle = 2, Limit = 5 });
			TaskOptions options = new TaskOptions();
			// Option parameters override condition members by name for the loaded task: Cycle
			// reads 9 and is flagged as overridden, while Limit is not.
			options.Parameters["Cycle"] = "9";
			Task loaded = Load(task, options);

			BillCondition condition = loaded.GetCondition<BillCondition>();
			Assert.Equal(9, condition.Cycle);
			Assert.True(loaded.IsConditionOverridden<BillCondition>(c => c.Cycle));
			Assert.False(loaded.IsConditionOverridden<BillCondition>(c => c.Limit));
			// Saving writes the changed Limit, but the stored Cycle stays 2 rather than the
			// override 9.
			condition.Limit = 6;
			loaded.SetCondition(condition);
			Assert.True(loaded.Update().IsSuccess);
			Assert.Equal(1, Stored("Cycle", "2"));
			Assert.Equal(1, Stored("Limit", "6"));

			// The run number of the options picks the job, though another job is on the date.
			Job rerun = NewJob("rerun", Day.AddDays(-9), Checked, run: "R2", condition: new BillCondition { Cycle = 7 });
			Assert.Equal(7, Load(task, new TaskOptions { RunNumber = "R2" }).GetCondition<BillCondition>().Cycle);
			Task again = Load(task, new TaskOptions { RunNumber = "R2" });
			// A condition set on a task loaded by run number is written to that run's job.
			again.SetCondition(new BillCondition { Cycle = 8 });
			Assert.True(again.Update().IsSuccess);
			Assert.Equal(1, Count("SELECT COUNT(*) FROM core_batchprocessing.JobCondition WHERE JOB = " + rerun.JobKey + " AND PROPERTYNAME = 'Cycle' AND VALUE = '8'"));
		}

		[Fact]
		public void TaskWithoutJobKeepsItsConditionAsXml()
		{
			Task task = TaskTests.NewTask("plain", Plain);
			// This task has no job, so the condition is stored as XML in the TASK row.
			task.SetCondition(new BillCondition { Cycle = 4, Range = new Window { To = 3 } });
			Assert.True(task.Update().IsSuccess);
			Assert.Equal(1, Count("SELECT COUNT(*) FROM core_batchprocessing.TASK WHERE CONDITION LIKE '%<Cycle>4</Cycle>%'"));

			TaskOptions options = new TaskOptions();
			options.Parameters["Limit"] = "8";
			// On load, the members from the XML and a Limit from the option parameters merge into
			// one condition.
			BillCondition condition = Load(task, options).GetCondition<BillCondition>();
			Assert.Equal(3, condition.Range.To);
			Assert.Equal(8, condition.Limit);
		}

		[Fact]
		public void TaskIsValidOnlyWithAJob()
		{
			Task task = NewCalendarTask();
			Result result;
			Task loaded = Load(task);
			// With no job for the date, IsValid fails with a warning that names the date.
			Assert.False(loaded.IsValid(out result));
			Assert.Equal(9765100L, result[0].Code);
			Assert.Equal(ResultSeverity.Warning, result[0].Severity);
			Assert.Contains("for the date " + Day, result.Description);
			// Loaded by a run number that has no jobs, the message names that run number.
			Assert.False(Load(task, new TaskOptions { RunNumber = "R9" }).IsValid(out result));
			Assert.Contains("RunNumber 'R9'", result.Description);

			bool hasJobs;
			ITask found;
			// With null options the call still succeeds and reports no jobs.
			Assert.True(loaded.HasJobsToProcess(null, out hasJobs, out found).IsSuccess);
			Assert.False(hasJobs);
			NewJob("bill", Day, Checked);
			// After a job is added on Day, the call reports jobs and hands back the task.
			loaded.HasJobsToProcess(new TaskOptions(), out hasJobs, out found).Assert();
			Assert.True(hasJobs);
			Assert.Equal(task.TaskKey, found.TaskKey);
			// Reset finds nothing here, because it works on invoked jobs and this job was never
			// invoked.
			loaded.HasJobsToProcess(new TaskOptions { Reset = true }, out hasJobs);
			Assert.False(hasJobs);
			Assert.True(Load(task).IsValid(out result));
		}

		[Fact]
		public void ResetMakesAFollowUpJobInOneTransaction()
		{
			Task task = NewCalendarTask();
			Job job = NewJob("bill", Day, Checked, order: 3, invoked: Day.AddHours(1), condition: new BillCondition { Cycle = 3 });
			Result result;
			// Loading with Reset resets the invoked job; IsValid is false, yet the result holds no
			// failure.
			Assert.False(Load(task, new TaskOptions { Reset = true }).IsValid(out result));
			Assert.True(result.IsSuccess);
			// The process's Reset ran once and the old job is expired. A new job that is not yet
			// invoked keeps run order 3, points to the old job as its parent and copies its seven
			// conditions.
			Assert.Equal(1, CheckedProcess.Resets);
			Assert.Equal(1, Jobs("WASINVOKED = 'Y' AND ISEXPIRED = 'Y' AND JOBKEY = " + job.JobKey));
			int follow = Count("SELECT JOBKEY FROM core_batchprocessing.Job WHERE WASINVOKED = 'N' AND RUNORDER = 3 AND PARENTJOBKEY = " + job.JobKey);
			Assert.Equal(7, Conditions(follow));

			// Once the follow-up job is marked invoked and reset, it yields another child of the
			// original job, not of the follow-up: two jobs now name the original as parent.
			Job next = new Job { JobKey = follow };
			next.WasInvoked = true;
			next.InvocationDate = Day.AddHours(2);
			next.Update().Assert();
			Assert.True(next.Reset().IsSuccess);
			Assert.Equal(2, CheckedProcess.Resets);
			Assert.Equal(2, Jobs("PARENTJOBKEY = " + job.JobKey));

			// When the process fails its reset, Job.Reset fails and creates no job. Four jobs
			// remain (the original, two follow-ups and other), and only two are expired, so other
			// stays unexpired.
			CheckedProcess.FailReset = true;
			Job other = NewJob("other", Day, Checked, invoked: Day.AddHours(3), condition: new BillCondition());
			other.LoadByKey().Assert();
			Assert.True(other.Reset().HasFailed);
			Assert.Equal(3, CheckedProcess.Resets);
			Assert.Equal(4, Jobs());
			Assert.Equal(2, Jobs("ISEXPIRED = 'Y'"));
			// Reset on a job that is known only by its key, with no LoadByKey, throws
			// ApplicationException.
			Assert.Throws<ApplicationException>(() => new Job { JobKey = other.JobKey }.Reset());
		}

		[Fact]
		public void TaskResetNeedsACalendarTaskWithABatchProcess()
		{
			Job job = NewJob("bill", Day);
			// A task that does not use the calendar throws FieldAccessException on Reset.
			Assert.Throws<FieldAccessException>(() => TaskTests.NewTask("plain", Plain).Reset(job));
			// A calendar task resets the job when its moniker is a batch process, even one without
			// IStatePersistence, and fails when it is not.
			Assert.True(NewCalendarTask(Plain).Reset(job).IsSuccess);
			Assert.True(NewCalendarTask("System.Object").Reset(job).HasFailed);
		}
	}
}
