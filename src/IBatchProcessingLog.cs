namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A system exception logged by a batch process (<see cref="BatchProcessingLog"/>).
	/// </summary>
	public interface IBatchProcessingLog : IBatchProcessingLogBase { }
}
