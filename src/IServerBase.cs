using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a batch server (<see cref="ServerBase"/>).
	/// </summary>
	public interface IServerBase : IComponent
	{
		/// <summary>Primary key of the server.</summary>
		int ServerKey { get; set; }
	}
}
