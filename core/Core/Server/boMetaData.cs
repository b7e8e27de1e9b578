namespace Welririx.Core.Server
{
	/// <summary>
	/// Metadata of the core server components.
	/// </summary>
	public static class boMetaData
	{
		/// <summary>The licence of the core server components: empty, so they are always available.</summary>
		public const string lic = "";
	}
}
