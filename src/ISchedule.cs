namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A schedule relating a task, a server and a time schedule (<see cref="Schedule"/>).
	/// </summary>
	public interface ISchedule : IScheduleBase
	{
		/// <summary>The server the task runs on.</summary>
		IServer Server { get; }
		/// <summary>The task scheduled.</summary>
		ITask Task { get; }
		/// <summary>When the task runs.</summary>
		Welririx.Resources.ITimeSchedule TimeSchedule { get; }
		/// <summary>When the task last ran.</summary>
		System.DateTime LastInvocationDate { get; set; }
		/// <summary>How the task's last run ended.</summary>
		Welririx.Core.BatchManager.BatchTaskLastInvocationStatus LastInvocationStatus { get; set; }
		/// <summary>Logs a message with a status for this schedule.</summary>
		Result AddLogEntry(string status, string message);
	}
}
