namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A collection of task log entries (<see cref="TaskLogCollection"/>).
	/// </summary>
	public interface ITaskLogCollection : ITaskLogCollectionBase { }
}
