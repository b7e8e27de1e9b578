namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A batch task (<see cref="Task"/>).
	/// </summary>
	public interface ITask : ITaskBase
	{
		/// <summary>Name of the task.</summary>
		string TaskName { get; }
		/// <summary>Resets the task's batch process against the given job.</summary>
		Result Reset(IJob job);
	}
}
