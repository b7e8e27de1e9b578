/*
 * Starts the application, records a batch server named batch1 on this machine at the batch
 * manager's configured port, and tries to record a second server with the same name. It then sets
 * a common date across the servers, prints the default one and deletes batch1. Next it stores a
 * task that runs ExampleProcess, with a time schedule from today and a schedule tying the task,
 * server and time together. Finally it starts a batch manager, queues the schedule through the
 * proxy, polls its status until it leaves Queued and Running, and prints the task's logs.
 */
using System;
using System.Threading;
using Welririx.Core;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchProcessing;
using Welririx.Resources;

namespace Welririx.Example
{
	/// <summary>
	/// The example's batch process, named by the moniker of the BATCHPROCESSING section's task.
	/// </summary>
	public class ExampleProcess : IBatchProcess
	{
		public Result Run(ITask task)
		{
			Console.WriteLine("ExampleProcess runs task {0}", task.TaskName);
			return Result.Success;
		}
	}

	/// <summary>
	/// Starts the application from the configuration folder given as the first argument and runs
	/// the batch-processing jobs against its database, printing what came back.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			ServerApplication.Start(args.Length > 0 ? args[0] : "config");

			// If the component is not a Server, the as cast gives null and the next line throws
			// NullReferenceException.
			Server server = ServerApplication.NewComponent<IServer>() as Server;
			server.Name = "batch1";
			// The same configuration is passed to the batch manager below, so the stored port and
			// the listening port agree.
			BatchManagerConfiguration configuration = new BatchManagerConfiguration(ServerApplication.Path);
			server.Path = "127.0.0.1";
			server.Port = configuration.Port.ToString();
			// Arguments are evaluated left to right, so Add runs before ServerKey and IsDefault
			// are read.
			Console.WriteLine("Add server batch1: {0}, key {1}, default {2}", server.Add(), server.ServerKey, server.IsDefault);

			Server duplicate = ServerApplication.NewComponent<IServer>() as Server;
			duplicate.Name = "batch1";
			Console.WriteLine("Add a second batch1: {0}", duplicate.Add());

			ServerCollection servers = ServerApplication.NewComponent<IServerCollection>() as ServerCollection;
			Console.WriteLine("Set common date: {0}", servers.SetCommonDate(DateTime.Today));
			Console.WriteLine("Default server: {0}, common date {1:d}", servers.GetDefaultServer().Name, servers.GetDefaultServer().CommonDate);
			Console.WriteLine("Retire the default server: {0}", server.Delete());

			Task task = ServerApplication.NewComponent<ITask>() as Task;
			task.TaskName = "Example";
			// The full type name, Welririx.Example.ExampleProcess, is the moniker the batch
			// process is created from.
			task.Moniker = typeof(ExampleProcess).FullName;
			task.TaskType = "NET";
			TimeSchedule time = new TimeSchedule { StartingDate = DateTime.Today };
			time.SetNextScheduleDate(DateTime.Today);
			Console.WriteLine("Add task Example and its time schedule: {0}, {1}", task.Add(), time.Add());
			Schedule schedule = ServerApplication.NewComponent<ISchedule>() as Schedule;
			schedule.Task = task;
			schedule.Server = server;
			schedule.TimeSchedule = time;
			Console.WriteLine("Add its schedule on batch1: {0}", schedule.Add());

			// The batch manager is published over remoting on the configured port of this machine.
			using (IBatchManager manager = new Welririx.Core.BatchManager.BatchManager(configuration))
			{
				manager.Start();
				BatchManagerProxy.EnqueueWelririxBatchTask(schedule);
				// A status is printed only when it differs from the last one shown. For the
				// sequence Queued, Queued, Running, Success, the loop prints three lines. A null
				// status matches the initial shown and ends the loop at once.
				BatchTaskStatus? status, shown = null;
				do
				{
					status = BatchManagerProxy.GetRunningScheduleStatus(schedule);
					if (status != shown)
						Console.WriteLine("Task status: {0}", shown = status);
					Thread.Sleep(20);
				}
				while (status == BatchTaskStatus.Queued || status == BatchTaskStatus.Running);
			}
			// The logs are read after the using block has disposed the manager.
			ITaskLog[] logs;
			task.GetLogs(10, out logs);
			foreach (ITaskLog log in logs)
				Console.WriteLine("Task log: {0} {1} '{2}'", log.AddedDateTime, log.Status, log.Note);
		}
	}
}
