namespace Welririx.Core.Data.Paging
{
	/// <summary>
	/// A collection that loads its rows a page at a time; MaxRecords caps a load.
	/// </summary>
	public interface IPager
	{
	}
}
