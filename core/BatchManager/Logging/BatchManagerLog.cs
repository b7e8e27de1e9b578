using System.Diagnostics;

namespace Welririx.Core.BatchManager.Logging
{
	/// <summary>
	/// The batch manager's log.
	/// </summary>
	public static class BatchManagerLog
	{
		public static void LogSummary(string title, string message)
		{
			Trace.TraceInformation("{0}: {1}", title, message);
		}
	}
}
