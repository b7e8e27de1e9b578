using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a collection of jobs (<see cref="JobCollectionBase"/>).
	/// </summary>
	public interface IJobCollectionBase : IComponentCollection { }
}
