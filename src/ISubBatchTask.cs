namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A sub-task link between two tasks (<see cref="SubBatchTask"/>).
	/// </summary>
	public interface ISubBatchTask : ISubBatchTaskBase { }
}
