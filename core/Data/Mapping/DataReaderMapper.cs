using System.Data;
using Welririx.Core.Business;

namespace Welririx.Core.Data.Mapping
{
	/// <summary>
	/// Fills a collection from the rows of a reader.
	/// </summary>
	public static class DataReaderMapper
	{
		/// <summary>Replaces the collection's items with one loaded item per row; the reader is read to the end and closed.</summary>
		public static Result MapToComponentCollection(IDataReader reader, ComponentCollection collection)
		{
			DataTable table = new DataTable();
			using (reader)
				table.Load(reader);
			return collection.Fill(table);
		}
	}
}
