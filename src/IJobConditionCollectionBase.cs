using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a collection of job conditions (<see cref="JobConditionCollectionBase"/>).
	/// </summary>
	public interface IJobConditionCollectionBase : IComponentCollection
	{
		/// <summary>Filter: key of the job.</summary>
		int Job { get; set; }
	}
}
