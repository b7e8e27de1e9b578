using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// This class represents an ADO collection.  It contains a collection of SubBatchTask objects.  
	/// </summary>
	[Serializable]
	public class SubBatchTaskCollection : SubBatchTaskCollectionBase, ISubBatchTaskCollection
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public SubBatchTaskCollection() : base()
		{
		}

		/// <summary>
		/// Serialization constructor
		/// </summary>
		public SubBatchTaskCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}		        

		#region Methods

		/// <summary>
		/// Load the SubBatchTask objects by the Where.
		/// </summary>		
		/// <param name="oWhere">The Where DBOperativeCollection.</param>
		/// <returns>The Result of the load process.</returns>
		public Result LoadSubBatchTasks(DBOperativeCollection oWhere)
 		{
 			Result result = Result.Success;
 			// Results are ordered by the common ID for Core.BatchProcessing SubBatchTask, not by
 			// the filter.
 			DBOperativeCollection oOrder = new DBOperativeCollection();
 			oOrder.Add(new IDOperativeByCommonID("Core.BatchProcessing", "SubBatchTask"));
   			// The result is combined with +=, so a failure from Load is added to the initial
   			// success instead of replacing it; oWhere is passed through unchanged.
   			result += Load(oOrder, oWhere, null, false, true);
 
 			return result;
 		}
										
		#endregion 
	}
}
