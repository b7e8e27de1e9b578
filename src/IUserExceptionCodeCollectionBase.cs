using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a collection of user exception codes (<see cref="UserExceptionCodeCollectionBase"/>).
	/// </summary>
	public interface IUserExceptionCodeCollectionBase : IComponentCollection { }
}
