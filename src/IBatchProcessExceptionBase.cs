using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a batch process exception (<see cref="BatchProcessExceptionBase"/>).
	/// </summary>
	public interface IBatchProcessExceptionBase : IComponent
	{
		/// <summary>Primary key of the batch process exception.</summary>
		int BatchProcessExceptionKey { get; set; }
	}
}
