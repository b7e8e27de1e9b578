namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Status of a schedule (SCHEDULE.SCHEDULESTATUS).
	/// </summary>
	public enum ScheduleStatus
	{
		/// <summary>The schedule is active (the column default).</summary>
		Active = 1
	}
}
