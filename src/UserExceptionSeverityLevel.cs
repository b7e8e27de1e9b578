namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Severity of a user exception (SEVERITYLEVEL); a higher value is more severe.
	/// </summary>
	public enum UserExceptionSeverityLevel
	{
		/// <summary>No severity (stored as NULL).</summary>
		Undefined = 0,
		/// <summary>No exception raised; the lowest severity (the column default).</summary>
		None = 1
	}
}
