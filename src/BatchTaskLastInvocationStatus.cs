namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Outcome of the last invocation of a job (JOB.STATUS).
	/// </summary>
	public enum BatchTaskLastInvocationStatus
	{
		/// <summary>No status (stored as NULL).</summary>
		None = 0,
		/// <summary>Invoked without errors (the column default).</summary>
		Success = 1,
		/// <summary>Invoked with errors; every value from 2 up means errors.</summary>
		Error = 2
	}
}
