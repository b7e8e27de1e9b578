using System;
using System.Collections.Generic;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core.Security
{
	/// <summary>
	/// A user of the application with the rights granted to it.
	/// </summary>
	[Serializable]
	public class UserInfo : IAccessUser
	{
		private readonly HashSet<int> _rights = new HashSet<int>();

		public UserInfo(string userName, int userKey)
		{
			UserName = userName;
			UserKey = userKey;
		}

		public string UserName { get; private set; }
		public int UserKey { get; private set; }

		/// <summary>Answers from the rights granted to this user; licensed process types are rights.</summary>
		public bool HasAccess(int right)
		{
			return _rights.Contains(right);
		}

		public DBProvider GetProvider()
		{
			return DBProvider.Current;
		}
	}

	/// <summary>
	/// Knows the user the application runs as.
	/// </summary>
	public static class UserSecurityService
	{
		/// <summary>The user the application runs as, from the configuration.</summary>
		public static IAccessUser CurrentUser
		{
			get { return ServerApplication.User; }
		}
	}
}
