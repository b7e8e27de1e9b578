namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A user exception code set up for a process (<see cref="BatchProcessException"/>).
	/// </summary>
	public interface IBatchProcessException : IBatchProcessExceptionBase
	{
		/// <summary>The user exception code.</summary>
		IUserExceptionCode UserExceptionCode { get; }
		/// <summary>Severity of the exception.</summary>
		UserExceptionSeverityLevel SeverityLevel { get; }
		/// <summary>Adds the batch process exception.</summary>
		Result AddBatchProcessException();
	}
}
