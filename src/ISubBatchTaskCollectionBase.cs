using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a collection of sub-task links (<see cref="SubBatchTaskCollectionBase"/>).
	/// </summary>
	public interface ISubBatchTaskCollectionBase : IComponentCollection
	{
		/// <summary>Filter: key of the child task (TASKKEY).</summary>
		int ChildKey { get; set; }
	}
}
