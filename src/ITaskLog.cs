namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A log entry of a schedule (<see cref="TaskLog"/>).
	/// </summary>
	public interface ITaskLog : ITaskLogBase
	{
		/// <summary>The schedule logged.</summary>
		ISchedule Schedule { get; }
		/// <summary>Status logged.</summary>
		string Status { get; set; }
		/// <summary>Message logged.</summary>
		string Note { get; set; }
	}
}
