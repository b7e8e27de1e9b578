using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a collection of schedules (<see cref="ScheduleCollectionBase"/>).
	/// </summary>
	public interface IScheduleCollectionBase : IComponentCollection
	{
		/// <summary>Filter: key of the task.</summary>
		int Task { get; set; }
		/// <summary>Filter: key of the server.</summary>
		int Server { get; set; }
	}
}
