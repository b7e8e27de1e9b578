namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A batch process, created by the moniker of a task or job.
	/// </summary>
	public interface IBatchProcess
	{
		/// <summary>Runs the process for the task.</summary>
		Result Run(ITask task);
	}
}
