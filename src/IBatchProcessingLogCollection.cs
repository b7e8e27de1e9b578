namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A collection of batch processing log entries (<see cref="BatchProcessingLogCollection"/>).
	/// </summary>
	public interface IBatchProcessingLogCollection : IBatchProcessingLogCollectionBase { }
}
