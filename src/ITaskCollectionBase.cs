using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a collection of tasks (<see cref="TaskCollectionBase"/>).
	/// </summary>
	public interface ITaskCollectionBase : IComponentCollection { }
}
