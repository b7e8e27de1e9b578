using System;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A calendar job of a task (<see cref="Job"/>).
	/// </summary>
	public interface IJob : IJobBase
	{
		/// <summary>Name of the job.</summary>
		string JobName { get; }
		/// <summary>Moniker of the job's batch process.</summary>
		string Moniker { get; }
		/// <summary>Run number of the job.</summary>
		string RunNumber { get; set; }
		/// <summary>Description of the job.</summary>
		string Description { get; set; }
		/// <summary>Whether the job may be invoked again.</summary>
		bool CanReinvoke { get; set; }
		/// <summary>Conditions of the job.</summary>
		IJobConditionCollection Conditions { get; }
		/// <summary>Date the job is scheduled for.</summary>
		DateTime ScheduledDate { get; set; }
		/// <summary>Whether the job was invoked.</summary>
		bool WasInvoked { get; set; }
		/// <summary>Whether the job is expired.</summary>
		bool IsExpired { get; set; }
	}
}
