using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a collection of task log entries (<see cref="TaskLogCollectionBase"/>).
	/// </summary>
	public interface ITaskLogCollectionBase : IComponentCollection
	{
		/// <summary>Filter: key of the schedule.</summary>
		int Schedule { get; set; }
	}
}
