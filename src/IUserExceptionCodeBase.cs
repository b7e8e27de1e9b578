using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a user exception code (<see cref="UserExceptionCodeBase"/>).
	/// </summary>
	public interface IUserExceptionCodeBase : IComponent
	{
		/// <summary>Primary key of the code.</summary>
		int UserExceptionCodeKey { get; set; }
	}
}
