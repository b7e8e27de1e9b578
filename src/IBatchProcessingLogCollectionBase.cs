using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a collection of batch processing log entries (<see cref="BatchProcessingLogCollectionBase"/>).
	/// </summary>
	public interface IBatchProcessingLogCollectionBase : IComponentCollection { }
}
