using Welririx.Core.Data;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A collection of schedules (<see cref="ScheduleCollection"/>).
	/// </summary>
	public interface IScheduleCollection : IScheduleCollectionBase
	{
		/// <summary>Loads the schedules matching the criteria.</summary>
		Result LoadScheduledTasks(DBOperativeCollection oWhere);
	}
}
