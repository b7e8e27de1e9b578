using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a collection of user exceptions (<see cref="UserExceptionCollectionBase"/>).
	/// </summary>
	public interface IUserExceptionCollectionBase : IComponentCollection
	{
		/// <summary>Filter: key of the batch process exception.</summary>
		int BatchProcessException { get; set; }
	}
}
