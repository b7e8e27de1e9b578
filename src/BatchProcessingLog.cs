using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using System.Xml.Serialization;
using Welririx.Core.Data.Paging;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Welririx.Core.BatchProcessing
{
    /// <summary>
    /// Used to load Exceptions that occur during user operations
    /// Implements IBatchProcessingLog
    /// Inherits from BatchProcessingLogBase
    /// </summary>
	[Serializable()]
	public class BatchProcessingLog : BatchProcessingLogBase, IBatchProcessingLog
	{   
        #region constants
        /// <summary>
        /// Used internally to implement Transaction Semantics.
        /// </summary>
        private const string AddSavePoint = "A_1037_4754";
        /// <summary>
        /// Used internally to implement Transaction Semantics.
        /// </summary>
        private const string UpdateSavePoint = "U_1037_4754";
        /// <summary>
        /// Used internally to implement Transaction Semantics.
        /// </summary>
        private const string DeleteSavePoint = "D_1037_4754";
        #endregion

        #region constructors

        /// <summary>
        /// Default Constructor for the BatchProcessingLog class.
        /// </summary>
        public BatchProcessingLog()
        {
        }
        /// <summary>
        /// This constructor supports .NET Serialization
        /// </summary>
        public BatchProcessingLog(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Add/Update/Delete/Other Functions
        /// <summary>
        /// Add the data to the database.
        /// </summary>
        /// <returns>Result object indicating success/failure and any warnings/errors that occured.</returns>
        public override Result Add()
        {
            // The initial success value is overwritten by BeginTransaction, so any failure to open
            // the transaction is returned as is and AddInternal is never called.
            Result myResult = Result.Success;

            myResult = BeginTransaction(AddSavePoint);
            if (myResult.IsSuccess)
            {
                // Only reached once the save point is open, so every path below either commits or
                // rolls back that same save point.
                try
                {
                    // The named save point lets this insert nest inside a caller's transaction;
                    // only the work since the save point is undone on failure.
                    myResult = this.AddInternal();
                    if (myResult.IsSuccess)
                    {
                        // No problem, commit the work
                        myResult = this.CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // There was a problem, roll back the work
                        myResult += this.RollBackTransaction(AddSavePoint);
                    }
                }
                catch (Exception ex)
                {

                    // The rollback result is merged rather than replacing myResult, so whatever
                    // AddInternal reported before throwing is kept alongside it.
                    myResult += this.RollBackTransaction(AddSavePoint);
                    // Error 2031 marks an exception during Add; Update uses 2032 and Delete 2033,
                    // so callers can tell which operation failed.
                    myResult += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            // Callers must check IsSuccess; exceptions from AddInternal are turned into an error
            // result and not rethrown.
            return myResult;
        }


        /// <summary>
        /// Update the data in the database.
        /// </summary>
        /// <returns>Result object indicating success/failure and any warnings/errors that occured.</returns>
        public override Result Update()
        {
            Result myResult = Result.Success;

            // Same pattern as Add, using its own save point name so an update can be rolled back
            // independently of an add in the same transaction.
            myResult = BeginTransaction(UpdateSavePoint);
            if (myResult.IsSuccess)
            {
                try
                {
                    myResult = this.UpdateInternal();
                    if (myResult.IsSuccess)
                    {
                        // No problem, commit the work
                        myResult = this.CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        // There was a problem, roll back the work
                        myResult += this.RollBackTransaction(UpdateSavePoint);
                    }
                }
                catch (Exception ex)
                {

                    myResult += this.RollBackTransaction(UpdateSavePoint);
                    // Added after the rollback result so both the rollback outcome and the
                    // original exception are reported.
                    myResult += new Result(2032, ResultSeverity.Error, ex);
                }
            }

            return myResult;
        }


        /// <summary>
        /// Delete the data from the database.
        /// </summary>
        /// <returns>Result object indicating success/failure and any warnings/errors that occured.</returns>
        public override Result Delete()
        {
            Result myResult = Result.Success;

            // Same pattern as Add and Update, with a separate save point reserved for deletes.
            myResult = BeginTransaction(DeleteSavePoint);
            if (myResult.IsSuccess)
            {
                try
                {
                    myResult = this.DeleteInternal();
                    if (myResult.IsSuccess)
                    {
                        // No problem, commit the work
                        myResult = this.CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        // There was a problem, roll back the work
                        myResult += this.RollBackTransaction(DeleteSavePoint);
                    }
                }
                catch (Exception ex)
                {

                    myResult += this.RollBackTransaction(DeleteSavePoint);
                    // Error 2033 identifies an exception thrown while deleting.
                    myResult += new Result(2033, ResultSeverity.Error, ex);
                }
            }
            // Returns the begin result unchanged if the transaction could not be started.
            return myResult;
        }
        #endregion
	}
}
