namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Type of a user exception code (TYPEINDICATOR).
	/// </summary>
	public enum UserExceptionType
	{
		/// <summary>No type (stored as NULL).</summary>
		NULL = 0,
		/// <summary>The default type (the column default).</summary>
		Default = 1
	}
}
