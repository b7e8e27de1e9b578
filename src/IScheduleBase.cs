using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a schedule (<see cref="ScheduleBase"/>).
	/// </summary>
	public interface IScheduleBase : IComponent
	{
		/// <summary>Primary key of the schedule.</summary>
		int ScheduleKey { get; set; }
	}
}
