using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a batch processing log entry (<see cref="BatchProcessingLogBase"/>).
	/// </summary>
	public interface IBatchProcessingLogBase : IComponent { }
}
