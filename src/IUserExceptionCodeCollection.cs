namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A collection of user exception codes (<see cref="UserExceptionCodeCollection"/>).
	/// </summary>
	public interface IUserExceptionCodeCollection : IUserExceptionCodeCollectionBase { }
}
