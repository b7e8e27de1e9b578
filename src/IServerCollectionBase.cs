using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a collection of servers (<see cref="ServerCollectionBase"/>).
	/// </summary>
	public interface IServerCollectionBase : IComponentCollection { }
}
