using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a batch task (<see cref="TaskBase"/>).
	/// </summary>
	public interface ITaskBase : IComponent
	{
		/// <summary>Primary key of the task.</summary>
		int TaskKey { get; set; }
	}
}
