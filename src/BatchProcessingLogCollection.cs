using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.Xml.Serialization;
using Welririx.Core.Data.Paging;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Welririx.Core.BatchProcessing
{
    /// <summary>
    /// Collection of Exceptions that occur during user operations.
    /// Implements IBatchProcessingLogCollection
    /// Inherits from BatchProcessingLogCollectionBase
    /// </summary>
	[Serializable()]
	public class BatchProcessingLogCollection : BatchProcessingLogCollectionBase, IBatchProcessingLogCollection
	{
        #region Constructors

        /// <summary>
        /// Default Constructor for the BatchProcessingLogCollection class.
        /// </summary>
        public BatchProcessingLogCollection()
        {
        }
        /// <summary>
        /// This constructor supports .NET Serialization
        /// </summary>
        public BatchProcessingLogCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
        
        #region functions

        /// <summary>
        /// Gets the list of exceptions thrown by code during a user operation
        /// </summary>
        /// <returns>A collection of BatchProcessingLog items</returns>
        /// <remarks>
        /// Use this function to retrieve exceptions during user operations like:
        /// Approving a Permit
        /// Iinspecting a Record
        /// </remarks>
        public Result LoadSystemExceptions(Int32 processKey,
                                           UserExceptionProcessType processType)
        {
            Result result = Result.Success;
            // The first collection names the table to read, the second holds the filter
            // conditions; Load needs them apart.
            DBOperativeCollection dbOperativeCollection = new DBOperativeCollection();
            DBOperativeCollection queryOperativeCollection = new DBOperativeCollection();

            dbOperativeCollection.Add(
                new IDOperativeByCommonID(
                    TablesProductFamily, "BatchProcessingLog"));

            // Filters on the Process column of BatchProcessingLog; only entries for this exact
            // process key match.
            queryOperativeCollection.Add(
                new IDOperativeByCommonID(
                    TablesProductFamily,
                    "BatchProcessingLog.Process",
                    ComparisonOperator.Equal,
                    processKey)
                );
            // Both conditions must hold, so entries for the same process key but another process
            // type are left out.
            queryOperativeCollection.Add(
                new IDOperativeByCommonID(
                    TablesProductFamily,
                    "BatchProcessingLog.ProcessType",
                    ComparisonOperator.Equal,
                    processType)
                );

            // Errors from Load are merged into the result instead of thrown; an empty match still
            // loads nothing and can report success.
            result += Load(dbOperativeCollection, queryOperativeCollection);
            
            return result;
        }

        #endregion
    }

}
