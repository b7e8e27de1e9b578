/*
 * Tests server records against a rebuilt database. NewServer builds an unsaved server with a fixed
 * host and port, and each test saves it and checks both the returned Result and the stored rows
 * through Count. The tests cover who holds the default flag, unique names, retiring servers, the
 * collection's default and common date, and a named transaction.
 */
using System;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Core.BatchProcessing.Tests
{
	public class ServerTests : DatabaseTest
	{
		/// <summary>
		/// Only the name and the default flag vary; the server is not saved, so the caller decides
		/// when Add runs.
		/// </summary>
		private static Server NewServer(string name, bool isDefault = false)
		{
			Server server = ServerApplication.NewComponent<IServer>() as Server;
			server.Name = name;
			server.Path = "localhost";
			server.Port = "9090";
			server.IsDefault = isDefault;
			return server;
		}

		[Fact]
		public void FirstServerAddedBecomesDefaultAndDuplicateNameFails()
		{
			Server first = NewServer("alpha");
			Assert.True(first.Add().IsSuccess);
			// New keys are expected above 1; the counting queries in these tests likewise skip key
			// 1.
			Assert.True(first.ServerKey >= 2);
			// The server was built with isDefault false, so Add itself gives the flag to the first
			// server stored.
			Assert.True(first.IsDefault);

			// A second Add with the same name fails, its last entry carries 4539999, and the row
			// count for the name stays at one.
			Result duplicate = NewServer("alpha").Add();
			Assert.True(duplicate.HasFailed);
			Assert.Equal(4539999L, duplicate[duplicate.Count - 1].Code);
			Assert.Contains("already exists", duplicate.Description);
			Assert.Equal(1, Count("SELECT COUNT(*) FROM core_batchprocessing.SERVER WHERE NAME = 'alpha'"));
		}

		[Fact]
		public void ClaimingDefaultTakesItFromTheOldDefault()
		{
			Server first = NewServer("alpha");
			first.Add().Assert();
			Server second = NewServer("beta");
			second.Add().Assert();
			Assert.False(second.IsDefault);

			second.IsDefault = true;
			// Saving this server as default clears the flag on the old default, so exactly one row
			// keeps DEFAULTFLAG 'Y'.
			Assert.True(second.Update().IsSuccess);

			Server reloaded = new Server { ServerKey = first.ServerKey };
			Assert.False(reloaded.IsDefault);
			Assert.Equal(1, Count("SELECT COUNT(*) FROM core_batchprocessing.SERVER WHERE DEFAULTFLAG = 'Y'"));

			// Renaming onto a stored name is refused on Update with 4539998, a different code from
			// the one Add reports.
			second.Name = "alpha";
			Result duplicate = second.Update();
			Assert.True(duplicate.HasFailed);
			Assert.Equal(4539998L, duplicate[duplicate.Count - 1].Code);
		}

		[Fact]
		public void RetiringKeepsTheRowAndTheDefaultCannotBeRetired()
		{
			Server first = NewServer("alpha");
			first.Add().Assert();
			Server second = NewServer("beta");
			second.Add().Assert();

			// Delete retires the row rather than removing it: the row stays with STATE 'delete'.
			Assert.True(second.Delete().IsSuccess);
			Assert.Equal(1, Count("SELECT COUNT(*) FROM core_batchprocessing.SERVER WHERE NAME = 'beta' AND STATE = 'delete'"));

			// The current default cannot be retired; the last entry carries 4539997.
			Result refused = first.Delete();
			Assert.True(refused.HasFailed);
			Assert.Equal(4539997L, refused[refused.Count - 1].Code);

			// A retired server's name can be used again.
			Assert.True(NewServer("beta").Add().IsSuccess);
		}

		[Fact]
		public void CollectionPicksDefaultAndSetsCommonDate()
		{
			NewServer("alpha").Add().Assert();
			// Adding beta with isDefault true takes the default from alpha, so the loaded
			// collection reports beta.
			Server second = NewServer("beta", true);
			second.Add().Assert();

			IServerCollection servers = ServerApplication.NewComponent<IServerCollection>();
			Assert.Equal("beta", ((ServerCollection)servers).GetDefaultServer().Name);

			DateTime date = new DateTime(2026, 3, 4);
			// SetCommonDate writes the same date to both stored rows.
			Assert.True(((ServerCollection)servers).SetCommonDate(date).IsSuccess);
			Assert.Equal(2, Count("SELECT COUNT(*) FROM core_batchprocessing.SERVER WHERE COMMONDATE = '2026-03-04'"));

			DBOperativeCollection criteria = new DBOperativeCollection();
			criteria.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Server.Name", ComparisonOperator.Equal, "alpha"));
			// A collection loaded by name holds only alpha, which no longer has the default, so
			// GetDefaultServer returns null.
			ServerCollection byName = new ServerCollection();
			Assert.True(byName.Load(criteria).IsSuccess);
			Assert.Single(byName);
			Assert.Null(byName.GetDefaultServer());
		}

		[Fact]
		public void RollingBackTheOuterTransactionUndoesNestedWork()
		{
			Server outer = NewServer("alpha");
			// Both Adds, including the one on a different server object, take part in the OUTER
			// transaction: Count sees two new rows before the rollback and none after it.
			outer.BeginTransaction("OUTER").Assert();
			outer.Add().Assert();
			NewServer("beta").Add().Assert();
			Assert.Equal(2, Count("SELECT COUNT(*) FROM core_batchprocessing.SERVER WHERE SERVERKEY > 1"));
			outer.RollBackTransaction("OUTER").Assert();

			Assert.Equal(0, Count("SELECT COUNT(*) FROM core_batchprocessing.SERVER WHERE SERVERKEY > 1"));
		}
	}
}
