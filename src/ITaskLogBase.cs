using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a task log entry (<see cref="TaskLogBase"/>).
	/// </summary>
	public interface ITaskLogBase : IComponent { }
}
