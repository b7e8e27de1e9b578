namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A collection of tasks (<see cref="TaskCollection"/>).
	/// </summary>
	public interface ITaskCollection : ITaskCollectionBase
	{
		/// <summary>Returns the single active task with the given name.</summary>
		ITask GetActiveTask(string name);
	}
}
