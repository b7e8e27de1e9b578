using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a collection of batch process exceptions (<see cref="BatchProcessExceptionCollectionBase"/>).
	/// </summary>
	public interface IBatchProcessExceptionCollectionBase : IComponentCollection
	{
		/// <summary>Filter: key of the user exception code.</summary>
		int UserExceptionCode { get; set; }
	}
}
