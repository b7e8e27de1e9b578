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
    /// This represents the GenericCollection object for the TaskLog object.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This object represents a generic collection defined as a design
    /// entity class that is based on the TaskLog table that
    /// contains log entries for data exchange and other tasks instances. This object
    /// implements a typical collection structure that can be accessed like an array
    /// by using the object reference and appending the array index in parenthesis.  Or,
    /// you can use iterators to traverse the collection using the 'Item' property
    /// to obtain the respective TaskLog object.  Depending on the usage, this object
    /// can fit into a larger collection object using nested hierarchy.
    /// </para>
    /// <para>
    /// 	<para>
    /// 	Note. TaskLog collection object can be instantiate directly
    /// from this object.  The 'Item' property would return a TaskLog
    /// object that is the subject of this operation.
    /// 	</para></para>
    /// </remarks>
    [Serializable]
    public class TaskLogCollection : TaskLogCollectionBase, ITaskLogCollection
    {
        #region Constructors
        /// <summary>
        /// Constructor for TaskLogCollection().
        /// </summary>
        public TaskLogCollection() : base()
        {
        }

        /// <summary>
        /// Constructor for the collection that accepts serialization information.
        /// </summary>
        public TaskLogCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Functions
        /// <summary>
        /// This method takes a set of optional key criteria and fills the collection.  If no error
        /// occurred, the main collection contains all entity objects that satisfied the criteria.
        /// In the case where requested data is not found in the database, the collection will be empty.
        ///
        /// Basic usage:
        /// <pre>
        /// TaskLogCollection objTaskLogCollection =  new TaskLogCollection();
        /// Result result = objTaskLogCollection.LoadTaskLogs(1);
        ///  </pre>
        /// </summary>
        public Result LoadTaskLogs(Int32 scheduleKey)
        {
            // The three operative lists are passed to Load in a fixed order: the entity to read,
            // the filter, then the sort.
            Result result = Result.Success;
            DBOperativeCollection opl1 = new DBOperativeCollection();
            DBOperativeCollection opl2 = new DBOperativeCollection();
            DBOperativeCollection opl3 = new DBOperativeCollection();
            // Entity and filter are looked up under TablesProductFamily, while the sort uses
            // "Core.BatchProcessing". All three must resolve for Load to succeed.
            opl1.Add(new IDOperativeByCommonID(TablesProductFamily, "TaskLog"));
            // Matches on TaskLog.Schedule, the schedule key held by each entry. Only entries equal
            // to scheduleKey are loaded.
            opl2.Add(new IDOperativeByCommonID(TablesProductFamily, "TaskLog.Schedule", ComparisonOperator.Equal, scheduleKey));
            // Sorts by AddedDateTime so the oldest entries come first.
            opl3.Add(new IDOperativeByCommonID("Core.BatchProcessing", "TaskLog.AddedDateTime", OrderByDirection.Ascending));
            // The collection is not cleared here, unlike ReloadTaskLogs, so the rows that are
            // loaded depend on how Load treats existing items.
            result = result + this.Load(opl1, opl2, opl3);
            return result;
        }

        /// <summary>
        /// This method clears the collection and fills it with the task logs of the given schedule,
        /// ordered by the date they were added.  In the case where requested data is not found in
        /// the database, the collection will be empty.
        /// </summary>
        private Result ReloadTaskLogs(Int32 scheduleKey)
        {
            Result result = Result.Success;
            DBOperativeCollection opl1 = new DBOperativeCollection();
            DBOperativeCollection opl2 = new DBOperativeCollection();
            DBOperativeCollection opl3 = new DBOperativeCollection();

            opl1.Add(new IDOperativeByCommonID("Core.BatchProcessing", "TaskLog"));
            // Filters on the path TaskLog.Schedule.ScheduleKey, not on TaskLog.Schedule as
            // LoadTaskLogs does, and names the family "Core.BatchProcessing" throughout.
            opl2.Add(new IDOperativeByCommonID("Core.BatchProcessing", "TaskLog.Schedule.ScheduleKey", ComparisonOperator.Equal, scheduleKey));
            opl3.Add(new IDOperativeByCommonID("Core.BatchProcessing", "TaskLog.AddedDateTime", OrderByDirection.Ascending));

            // Cleared before loading, so only entries of the given schedule remain. If none match,
            // the collection is left empty.
            this.Clear();
            result = result + this.Load(opl1, opl2, opl3);

            return result;

        }

        #endregion
    }
}
