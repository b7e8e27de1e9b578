namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Status of a scheduled task (SCHEDULE.TASKSTATUS).
	/// </summary>
	public enum TaskStatus
	{
		/// <summary>The task is active (the column default).</summary>
		Active = 1
	}
}
