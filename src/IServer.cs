using System;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A server running a batch manager (<see cref="Server"/>).
	/// </summary>
	public interface IServer : IServerBase
	{
		/// <summary>Name of the server.</summary>
		string Name { get; }
		/// <summary>Host of the batch manager.</summary>
		string Path { get; }
		/// <summary>Port of the batch manager.</summary>
		string Port { get; }
		/// <summary>Run state; empty for an active server.</summary>
		string State { get; }
		/// <summary>Whether this is the default server.</summary>
		bool IsDefault { get; }
		/// <summary>Common date of the server.</summary>
		DateTime CommonDate { get; set; }
	}
}
