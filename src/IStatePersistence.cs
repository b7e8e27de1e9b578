namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A batch process with state that a task reset clears.
	/// </summary>
	public interface IStatePersistence
	{
		/// <summary>Resets the process state of the task.</summary>
		Result Reset(ITask task);
	}
}
