namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A collection of user exceptions (<see cref="UserExceptionCollection"/>).
	/// </summary>
	public interface IUserExceptionCollection : IUserExceptionCollectionBase { }
}
