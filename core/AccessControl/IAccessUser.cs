using Welririx.Core.Data;

namespace Welririx.Core.AccessControl
{
	/// <summary>
	/// A user the application acts for.
	/// </summary>
	public interface IAccessUser
	{
		string UserName { get; }
		int UserKey { get; }
		/// <summary>True when the user holds the right with this number.</summary>
		bool HasAccess(int right);
		DBProvider GetProvider();
	}
}
