using Welririx.Core.Data;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A collection of sub-task links (<see cref="SubBatchTaskCollection"/>).
	/// </summary>
	public interface ISubBatchTaskCollection : ISubBatchTaskCollectionBase
	{
		/// <summary>Loads the sub-task links matching the criteria.</summary>
		Result LoadSubBatchTasks(DBOperativeCollection oWhere);
	}
}
