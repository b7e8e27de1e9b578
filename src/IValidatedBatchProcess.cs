namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A batch process that validates the conditions of a calendar job before it is saved.
	/// </summary>
	public interface IValidatedBatchProcess : IBatchProcess
	{
		/// <summary>Validates the task's current job.</summary>
		Result Validate(ITask task);
	}
}
