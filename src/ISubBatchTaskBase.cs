using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a sub-task link (<see cref="SubBatchTaskBase"/>).
	/// </summary>
	public interface ISubBatchTaskBase : IComponent { }
}
