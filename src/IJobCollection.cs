using System;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A collection of jobs (<see cref="JobCollection"/>).
	/// </summary>
	public interface IJobCollection : IJobCollectionBase
	{
		/// <summary>Loads the jobs of the moniker effective on the date.</summary>
		Result LoadEffectiveJobs(DateTime date, string moniker, TaskOptions options);
	}
}
