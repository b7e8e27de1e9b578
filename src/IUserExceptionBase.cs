using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Generated members of a user exception (<see cref="UserExceptionBase"/>).
	/// </summary>
	public interface IUserExceptionBase : IComponent { }
}
