namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A collection of servers (<see cref="ServerCollection"/>).
	/// </summary>
	public interface IServerCollection : IServerCollectionBase { }
}
