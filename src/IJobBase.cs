using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a calendar job (<see cref="JobBase"/>).
	/// </summary>
	public interface IJobBase : IComponent
	{
		/// <summary>Primary key of the job.</summary>
		int JobKey { get; set; }
	}
}
