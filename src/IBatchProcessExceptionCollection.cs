namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A collection of batch process exceptions (<see cref="BatchProcessExceptionCollection"/>).
	/// </summary>
	public interface IBatchProcessExceptionCollection : IBatchProcessExceptionCollectionBase { }
}
