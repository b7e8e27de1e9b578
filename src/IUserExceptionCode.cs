namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// A user exception code (<see cref="UserExceptionCode"/>).
	/// </summary>
	public interface IUserExceptionCode : IUserExceptionCodeBase
	{
		/// <summary>The code.</summary>
		string Code { get; }
		/// <summary>Event handler that evaluates the code.</summary>
		IEventHandler Formula { get; }
	}
}
