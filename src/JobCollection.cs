/*
 * Builds and runs the query that picks which jobs to process for one moniker, based on
 * TaskOptions. Without a run number, jobs must fall on the given day and match an invocation
 * state. Reset wants invoked, unexpired jobs. Reinvoke wants invoked, unexpired, reinvokable jobs
 * not yet handled. The default wants uninvoked jobs. With a run number, the day window is dropped
 * and that run's jobs load, narrowed to invoked unexpired ones on reset. Reset, or reinvoke
 * without ProcessAllJobs, loads only the most recently invoked job; otherwise jobs come in
 * RunOrder then JobKey order.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.BatchProcessing;

namespace Welririx.Core.BatchProcessing
{
    [Serializable()]
    public class JobCollection : JobCollectionBase, IJobCollection
    {
        public JobCollection()
            : base()
        {
        }

        public JobCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public Result LoadEffectiveJobs(DateTime date, string moniker, TaskOptions options)
        {
            // Both checks throw before any query is built, so a bad call never reaches the
            // database.
            if (string.IsNullOrEmpty(moniker))
            {
                throw new ArgumentNullException("moniker", "A valid moniker needs to be specified in order to load all of the effective jobs");
            }

            if (options == null)
            {
                throw new ArgumentNullException("options", "A valid TaskOptions needs to be specified.");
            }

            // Only the date part is used, so for 5 March at 14:30 the range runs from 5 March
            // 00:00 up to, but not including, 6 March 00:00.
            DateTime thisDate = date.Date; //we don't want the time

            DBOperativeCollection jobWhere = new DBOperativeCollection();

            if (string.IsNullOrEmpty(options.RunNumber))
            {
                //the run number is not specified, so load jobs 
                //using the various other options
                if (options.Reset.HasValue && options.Reset.Value)
                {
                    //we're resetting the jobs, so just get ones that were previously invoked and
                    //aren't already expired
                    this.BuildWhereClauseForResetSwitch(jobWhere);
                }
                else
                {
                    // Reinvoke is only considered when Reset is not true, so Reset wins when both
                    // are set.
                    if (options.ReInvoke.HasValue && options.ReInvoke.Value)
                    {
                        jobWhere.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Job.WasInvoked", ComparisonOperator.EqualTo, 'Y'));
                        jobWhere.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Job.IsExpired", ComparisonOperator.EqualTo, 'N'));
                        jobWhere.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Job.CanReinvoke", ComparisonOperator.EqualTo, 'Y'));
                        // Keys already listed in options.JobsInvoked are excluded. The filter is
                        // added only when that list has entries.
                        if (options.JobsInvoked.Count > 0)
                        {
                            jobWhere.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Job.JobKey", ComparisonOperator.NotInCollection, options.JobsInvoked));
                        }
                    }
                    else
                    {
                        jobWhere.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Job.WasInvoked", ComparisonOperator.EqualTo, 'N'));
                    }
                }

                jobWhere.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Job.ScheduledDate", ComparisonOperator.GreaterThanOrEqualTo, thisDate));
                jobWhere.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Job.ScheduledDate", ComparisonOperator.LessThan, thisDate.AddDays(1)));
            }
            else
            {
                //the user let us know they're interested in loading a particular run number
                jobWhere.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Job.RunNumber", ComparisonOperator.EqualTo, options.RunNumber));

                // With a run number and no reset, no invocation or expiry filter is added, so
                // every job of that run matches.
                if (options.Reset.HasValue && options.Reset.Value)
                {
                    //we're resetting the jobs, so just get ones that were previously invoked and
                    //aren't already expired
                    this.BuildWhereClauseForResetSwitch(jobWhere);
                }
                
            }


            //if a jobname is specified we should only get those jobs
            if (!string.IsNullOrEmpty(options.JobName))
            {
                // The JobName filter narrows every branch above, including run-number loads.
                jobWhere.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Job.JobName", ComparisonOperator.EqualTo, options.JobName));
            }

            //only get our monikers
            jobWhere.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Job.Moniker", ComparisonOperator.EqualTo, moniker));


            //sort appropriately
            DBOperativeCollection jobSortOrder = new DBOperativeCollection();
            // Sorting by InvocationDate descending with MaxRecords 1 keeps only the latest invoked
            // job. MaxRecords stays set on this collection after the load.
            if (this.NeedsLastJob(options))
            {
                jobSortOrder.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Job.InvocationDate", OrderByDirection.Descending));
                this.MaxRecords = 1;
            }
            else
            {
                jobSortOrder.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Job.RunOrder", OrderByDirection.Ascending));
                jobSortOrder.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Job.JobKey", OrderByDirection.Ascending));
            }

            return this.Load(null, jobWhere, jobSortOrder);
        }

        /// <summary>
        /// Reset true always gives true. With Reset false or unset, ReInvoke true and
        /// ProcessAllJobs false gives true. ReInvoke true with ProcessAllJobs true gives false, as
        /// does neither flag.
        /// </summary>
        private bool NeedsLastJob(TaskOptions options)
        {
            bool resetSwitch = options.Reset.HasValue ? options.Reset.Value : false;
            bool notAllJobs = !options.ProcessAllJobs;
            bool reinvokeValue = options.ReInvoke.HasValue ? options.ReInvoke.Value : false;
            return resetSwitch || (notAllJobs && reinvokeValue);
        }

        /// <summary>
        /// Flags are stored as single characters, so the filters compare against 'N' and 'Y'.
        /// </summary>
        private void BuildWhereClauseForResetSwitch(DBOperativeCollection where)
        {
            where.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Job.IsExpired", ComparisonOperator.EqualTo, 'N'));
            where.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Job.WasInvoked", ComparisonOperator.EqualTo, 'Y'));
        }
    }
}
