using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace Welririx.Core.BatchProcessing
{
    /// <summary>
    /// This represents the entity object for the TaskLog table.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This object is a standard entity class that is based
    /// on the TaskLog table that contains log entries for data exchange and other tasks instances.
    ///
    /// 	<para>
    /// 	Note. An instance of this entity object will not be valid and cannot be added to an instance of
    /// TaskLogCollection object until one or more mutable
    /// properties are set.  To determine which fields are mutable, refer to the field details below.
    /// 	</para></para>
    /// <para>
    /// The primary key for this table is: TASKLOGKEY 	</para>
    /// </remarks>
    [Serializable]
    public class TaskLog : TaskLogBase, ITaskLog
    {
        #region Constructors
        /// <summary>
        /// Default constructor for TaskLog.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Use the LoadByKey, LoadWhere methods or one of the Add
        /// methods of the TaskLogCollection object using the Schedule property
        /// to retrieve an instance from the data store containing previously associated
        /// data.  Use the methods
        /// of this object to insert this instance into the datastore and/or create a
        /// new record in the database to association with this instance.
        ///
        /// <see cref="LoadByKey"></see>
        /// <see cref="LoadWhere"></see>
        /// <see cref="TaskLogCollection"></see>
        /// <see cref="TaskLogCollection.Add()"></see>
        ///
        /// <br></br>
        /// <br></br>
        /// <b>Unit Test</b> <a href="4437/UnitTest_TaskLog.cs.htm">UnitTest_TaskLog.cs</a>
        /// </para>
        /// </remarks>
        public TaskLog() : base()
        {
        }

        /// <summary>
        /// Constructor for TaskLog used for deserialization.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context for deserialization.</param>
        public TaskLog(
          SerializationInfo info,
          StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Functions
        /// <summary>
        /// Insert TaskLog using ScheduleKey, Status, Note
        /// </summary>
        /// <remarks>
        /// <para>
        /// This method is deprecated, it is made available to support
        /// legacy customizations.  It is recommended that upgraded customizations
        /// support the new Add function.
        /// </para>
        /// <para>
        /// This overload of the Add method is a convenience method for database operations
        /// executed with a single transaction.  When more than one
        /// transaction is required, you should encapsulate  the following
        /// statements in a database transaction using the BeginTransaction
        /// and CommitTransaction using those methods of the ITransactional
        /// interface.
        /// 	<para>
        /// The following is the pseudocode to execute Add with a database
        /// transaction.
        ///     sResult = BeginTransaction()
        ///     sResult = MyDataEntity.Add();
        ///     If sResult.IsSuccess
        ///        sResult = CommitTransaction()
        ///     Else
        ///        sResult = RollbackTransaction()
        ///     End if
        /// 	</para>
        /// </para>
        /// </remarks>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddLog(int ScheduleKey, string Status, string Note)
        {
            // Forwards to the three-argument Add, so the note is cut to 300 characters and the
            // insert runs inside its own "AddLogNote" transaction.
            return Add(ScheduleKey, Status, Note);
        }

        /// <summary>
        /// Update TaskLog.
        /// </summary>
        /// <remarks>
        /// This method is deprecated, it is made available to support
        /// legacy customizations.  It is recommended that upgraded customizations
        /// support the new Update function.
        /// </remarks>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateTaskLog()
        {
            // Forwards to Update with no further work; both paths share the "U_1101_4437"
            // transaction and the 2032 error code.
            return Update();
        }

        /// <summary>
        /// Insert Task log using ScheduleKey,Staus, Note 
        /// </summary>
        public Result Add(int ScheduleKey, string Status, string Note)
        {
            // Results are combined with + all through this method, so a failure from any step
            // stays in the value returned.
            Result result  = Result.Success;
            // The outer transaction is opened before any property is set. If it fails, nothing is
            // assigned and only the failed Result comes back.
            result = result + this.BeginTransaction("AddLogNote");
            if (result.IsSuccess)
            {
                try
                {
                    // Set before the insert so that the base Add also processes child collections
                    // along with this entity.
                    this.ProcessCollectionsRecursively = true;
                    // Only the key of the linked Schedule is set here. The Schedule object itself
                    // is not loaded or checked, so a key with no matching schedule is left for the
                    // insert to report.
                    this.Schedule.ScheduleKey = ScheduleKey;
                    this.Status = Status;
                    // Note must not be null, because Length would throw. That exception is caught
                    // below and returned as error 4437999 after a rollback.
                    if (Note.Length > 300)
                    {
                        // Keeps the first 300 characters. For example, a 450-character note is
                        // stored as characters 0 to 299, and a note of exactly 300 is stored
                        // whole.
                        this.Note = Note.Substring(0, 300);
                    }
                    else
                    {
                        this.Note = Note;
                    }

                    // Add() opens its own "A_1101_4437" transaction inside "AddLogNote" and
                    // commits or rolls back that one. The outer commit or rollback below then
                    // decides the outcome of the whole insert.
                    result = result + this.Add();

                    if (result.IsSuccess)
                    {
                        // Commits only when the insert and everything combined before it report
                        // success.
                        result = result + this.CommitTransaction("AddLogNote");
                    }
                    else
                    {
                        // The failed insert Result is kept, and the rollback Result is added to
                        // it, so the caller sees both.
                        result = result + this.RollBackTransaction("AddLogNote");
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception message is kept, under code 4437999. The rollback that
                    // follows is still attempted, and its Result is combined with it.
                    result.Add(new Result(4437999L, ResultSeverity.Error, ex.Message));
                    // Rolls back the outer transaction after an exception in any step, from
                    // setting Schedule through the commit.
                    result = result + this.RollBackTransaction("AddLogNote");
                }
            }
            return result;
        }

        /// <summary>
        /// This method adds a new record of to data store using the current value of all mutable fields.
        /// <para>
        /// This overload of the Add method is a convenience method for database operations
        /// executed with a single transaction.  When more than one
        /// transaction is required, you should encapsulate  the following
        /// statements in a database transaction using the BeginTransaction
        /// and CommitTransaction using those methods of the ITransactional
        /// interface.
        /// 	<para>
        /// The following is the pseudocode to execute Add with a database
        /// transaction.
        ///     sResult = BeginTransaction()
        ///     sResult = MyDataEntity.Add();
        ///     If sResult.IsSuccess
        ///        sResult = CommitTransaction()
        ///     Else
        ///        sResult = RollbackTransaction()
        ///     End if
        /// 	</para>
        /// </para>
        /// </summary>
        /// <remarks>
        /// <para>
        /// Use this method to insert an new record of TaskLog and
        /// to instantiate an instance of this entity based on the newly inserted record.
        /// The TaskLog
        /// is usually created with one or more of its mutable properties
        /// and then added to the datastore. Before you call this method to add the
        /// TaskLog, you must set one or more of
        /// this entity object's mutable properties.  To determine which fields are mutable,
        /// refer to the field details below.
        /// </para>
        /// <para>
        /// The following Pseudo code shows the process for saving a new TaskLog.
        ///
        ///     	<para>Set mutable property values</para>
        /// 	<para>
        /// Call Add() method.
        ///
        ///      <see cref="BeginTransaction"></see>
        ///      <see cref="CommitTransaction"></see>
        ///      <see cref="RollBackTransaction"></see>
        /// 	</para>
        /// </para>
        /// <para><see cref="BeginTransaction"></see>
        /// <see cref="CommitTransaction"></see>
        /// <see cref="RollBackTransaction"></see>
        ///  </para>
        /// <para>
        /// <br></br>
        /// <br></br>
        /// <b>NUnit Tests</b> <a href="4437/UnitTest_TaskLog.cs.htm">UnitTest_TaskLog.cs</a>
        /// </para>
        /// </remarks>
        public override Result Add()
        {
            // Shared pattern for Add, Update and Delete: open a named transaction, run the
            // internal action, then commit on success or roll back on failure.
            Result result = Result.Success;
            // Assigned rather than combined, so a failed BeginTransaction skips the insert and its
            // Result is returned as is.
            result = this.BeginTransaction("A_1101_4437");

            if (result.IsSuccess)
            {
                try
                {
                    // Invoke the insert action.
                    result = this.AddInternal();

                    if (result.IsSuccess)
                    {
                        // Assigned rather than combined, so on success the commit Result replaces
                        // the insert Result.
                        result = this.CommitTransaction("A_1101_4437");
                    }
                    else
                    {
                        // The rollback keeps the insert failure in the combined Result, unlike the
                        // commit path above.
                        result = result + this.RollBackTransaction("A_1101_4437");
                    }
                }
                catch (Exception ex)
                {
                    // The rollback is attempted before error 2031 is added, so its Result comes
                    // first in the combined value.
                    result = result + this.RollBackTransaction("A_1101_4437");
                    // The whole exception is passed into the Result, not only its message as in
                    // the three-argument Add.
                    result = result + new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// This method updates record on the underlying data store using the current value
        /// of all mutable fields of this entity object.
        /// <para>
        /// This overload of the Update method is a convenience method for database operations
        /// executed with a single transaction.  When more than one
        /// transaction is required, you should encapsulate  the following
        /// statements in a database transaction using the BeginTransaction
        /// and CommitTransaction using those methods of the ITransactional
        /// interface.
        /// 	<para>
        /// The following is the pseudocode to execute Update with a database
        /// transaction.
        ///     sResult = BeginTransaction()
        ///     sResult = MyDataEntity.Update();
        ///     If sResult.IsSuccess
        ///        sResult = CommitTransaction()
        ///     Else
        ///        sResult = RollbackTransaction()
        ///     End if
        /// 	</para>
        /// </para>
        /// </summary>
        /// <remarks>
        /// <para>
        /// Use this method to update the existing record of the TaskLog after you have
        /// changed one or more of its properties. Before you call this method to update
        /// the TaskLog, you have to set one or more of this entity
        /// object's mutable properties.  To determine which fields are mutable,
        /// refer to the field details below.
        ///
        ///   <para><see cref="BeginTransaction"></see>
        /// <see cref="CommitTransaction"></see>
        /// <see cref="RollBackTransaction"></see>
        /// Call Add() method.</para>
        /// </para>
        /// <para>
        /// The following Pseudo code shows the process for saving a modified TaskLog.
        /// tasklog.Status = "INA";
        /// tasklog.Update()
        /// <br></br>
        /// <br></br>
        /// <b>NUnit Tests</b> <a href="4437/UnitTest_TaskLog.cs.htm">UnitTest_TaskLog.cs</a>
        /// </para>
        /// </remarks>
        public override Result Update()
        {
            Result result = Result.Success;
            // Uses its own "U_1101_4437" transaction name. As in Add, a failed begin returns
            // before UpdateInternal runs.
            result = this.BeginTransaction("U_1101_4437");

            if (result.IsSuccess)
            {
                try
                {
                    // Invoke the update action.
                    result = this.UpdateInternal();

                    if (result.IsSuccess)
                    {
                        // On success the commit Result replaces the update Result.
                        result = this.CommitTransaction("U_1101_4437");
                    }
                    else
                    {
                        result = result + this.RollBackTransaction("U_1101_4437");
                    }
                }
                catch (Exception ex)
                {
                    // Rolls back first, then adds error 2032 with the exception.
                    result = result + this.RollBackTransaction("U_1101_4437");
                    result = result + new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// This method deletes the record of the TaskLog from the underlying data store.
        /// <para>
        /// This overload of the Delete method is a convenience method for database operations
        /// executed with a single transaction.  When more than one
        /// transaction is required, you should encapsulate  the following
        /// statements in a database transaction using the BeginTransaction
        /// and CommitTransaction using those methods of the ITransactional
        /// interface.
        /// 	<para>
        /// The following is the pseudocode to execute Delete with a database
        /// transaction.
        ///     sResult = BeginTransaction()
        ///     sResult = MyDataEntity.Delete();
        ///     If sResult.IsSuccess
        ///        sResult = CommitTransaction()
        ///     Else
        ///        sResult = RollbackTransaction()
        ///     End if
        /// 	</para>
        /// </para>
        /// </summary>
        /// <remarks>
        /// Deletes the TaskLog. For the same reasons of Add() method.
        /// Does not delete any collection objects in memory that may
        /// contain this object.  Users should manually update the attached object if
        /// Delete is successful.
        ///
        ///   <para><see cref="BeginTransaction"></see>
        /// <see cref="CommitTransaction"></see>
        /// <see cref="RollBackTransaction"></see>
        /// Call Add() method.</para>
        /// <para>
        /// The following Pseudo code shows the process for retrieving and deleting a TaskLog.
        /// tasklog.Delete()
        /// <br></br>
        /// <br></br>
        /// <b>NUnit Tests</b> <a href="4437/UnitTest_TaskLog.cs.htm">UnitTest_TaskLog.cs</a>
        /// </para>
        /// </remarks>
        public override Result Delete()
        {
            Result result = Result.Success;
            // Uses its own "D_1101_4437" transaction name. The record is removed only from the
            // data store; any collection in memory that still holds this entity is left unchanged.
            result = this.BeginTransaction("D_1101_4437");

            if (result.IsSuccess)
            {
                try
                {
                    // Invoke the delete action.
                    result = this.DeleteInternal();

                    if (result.IsSuccess)
                    {
                        // On success the commit Result replaces the delete Result.
                        result = this.CommitTransaction("D_1101_4437");
                    }
                    else
                    {
                        result = result + this.RollBackTransaction("D_1101_4437");
                    }
                }
                catch (Exception ex)
                {
                    // Rolls back first, then adds error 2033 with the exception.
                    result = result + this.RollBackTransaction("D_1101_4437");
                    result = result + new Result(2033, ResultSeverity.Error, ex);
                }
            }
            return result;
        }
        #endregion
    }
}
