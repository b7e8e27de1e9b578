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
	}
}
