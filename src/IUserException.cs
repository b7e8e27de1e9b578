namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A user exception raised in a batch run (<see cref="UserException"/>).
	/// </summary>
	public interface IUserException : IUserExceptionBase { }
}
