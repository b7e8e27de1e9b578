using System;
using System.Collections.Generic;

namespace Welririx.Core
{
	/// <summary>
	/// How a task is to run: which task, for which date and run number, and the condition values
	/// that override the stored ones.
	/// </summary>
	[Serializable]
	public class TaskOptions
	{
		public TaskOptions()
		{
			Parameters = new Dictionary<string, string>();
			JobsInvoked = new List<int>();
		}

		public string TaskName { get; set; }
		public DateTime? CommonDate { get; set; }
		public string RunNumber { get; set; }
		public bool? Reset { get; set; }
		public bool? ReInvoke { get; set; }
		public bool ProcessAllJobs { get; set; }
		public string JobName { get; set; }
		/// <summary>The keys of the jobs invoked in this run.</summary>
		public List<int> JobsInvoked { get; set; }
		/// <summary>Condition values by member name that override the stored condition.</summary>
		public IDictionary<string, string> Parameters { get; set; }
	}
}
