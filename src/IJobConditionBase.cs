using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a job condition (<see cref="JobConditionBase"/>).
	/// </summary>
	public interface IJobConditionBase : IComponent { }
}
