/*
 * Gives every test class one application start and a rebuilt database. All tests share that one
 * database, so the assembly attribute turns off parallel test runs.
 */
using System.IO;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.Core.BatchProcessing.Tests
{
	/// <summary>
	/// Starts the application from the repository's config folder and gives each test a fresh database.
	/// </summary>
	public abstract class DatabaseTest
	{
		/// <summary>
		/// As a static field initializer, FindRoot runs before the static constructor body, so Root
		/// is already set when Start uses it.
		/// </summary>
		public static readonly string Root = FindRoot();

		static DatabaseTest()
		{
			ServerApplication.Start(Path.Combine(Root, "config"));
		}

		protected DatabaseTest()
		{
			// xUnit creates a new instance for every test, so both scripts, stubs first, run as
			// one batch before each test.
			DBProvider.Current.ExecuteNonQuery(File.ReadAllText(Path.Combine(Root, "stubs", "standin-tables.sql"))
				+ File.ReadAllText(Path.Combine(Root, "db", "schema.sql")), null);
		}

		private static string FindRoot()
		{
			DirectoryInfo folder = new DirectoryInfo(Directory.GetCurrentDirectory());
			// Climbs parent folders until one holds config/Welririx.config.
			while (!File.Exists(Path.Combine(folder.FullName, "config", "Welririx.config")))
				folder = folder.Parent;
			return folder.FullName;
		}

		protected static int Count(string sql)
		{
			// Returns the query's scalar as an int; tests use it for row counts and for single
			// values such as a length or a new key.
			return DBProvider.Current.ExecuteScalarAsInt(sql);
		}
	}
}
