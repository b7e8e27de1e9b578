using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// This data component is responsible for holding batch process exceptions
	/// </summary>
    [Serializable]
	public class BatchProcessExceptionCollection : BatchProcessExceptionCollectionBase, IBatchProcessExceptionCollection 
	{
	    /// <summary>
	    /// The default constructor.
	    /// </summary>
	    public BatchProcessExceptionCollection()
		{
		}

        /// <summary>
        /// This constructor is needed for serialization. 
        /// </summary>
        /// <remarks>
        /// The serialization object may get utilized on the client side to reconstitute the 
        /// object data off the wire.
        /// </remarks>
        /// <param name="info">The SerializationInfo that contains the serialized information</param>
        /// <param name="context">The StreamingContext that identifies where tthe serialization object is coming from. </param>
        public BatchProcessExceptionCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		

        /// <summary>
        /// Used to add all the exceptions within the collection.
        /// </summary>
        public Result AddBatchProcessExceptions()
		{
			Result result = Result.Success;
			string sTransactionName = "AddBatchProcessExceptions";

			// All entries share this one transaction, so the set is saved entirely or not at all.
			result += this.BeginTransaction(sTransactionName);

			if (result.IsSuccess)
			{
			    // Each item's own Add opens a nested named transaction inside this one.
			    foreach (IBatchProcessException bpe in this)
				{
			        // Stops at the first failure; later entries are not attempted, and the whole
			        // set is rolled back below.
			        if (!result.IsSuccess)
			        {
			            break;
			        }
					result += bpe.AddBatchProcessException();
				}

				// Commits only when the begin and every add succeeded; an empty collection commits
				// with no writes.
				if (result.IsSuccess)
				{
					result += this.CommitTransaction(sTransactionName);
				}
				else
				{
					result += this.RollBackTransaction(sTransactionName);
				}
			}

			return result;
		}


        /// <summary>
        /// Despite the parameter name, the key is matched against the Process column.
        /// </summary>
        public Result LoadBillTypeExceptions(int p_iBillTypeKey)
        {
            Result result = Result.Success;

            DBOperativeCollection idOps = new DBOperativeCollection();
            idOps.Add(new IDOperativeByCommonID("Core.BatchProcessing", "BatchProcessException.Process", ComparisonOperator.Equals, p_iBillTypeKey));
        
            result += Load(idOps);

            return result;
        }

        /// <summary>
        /// Loads the exceptions of a process whose user exception codes are of the given process type
        /// and in effect on the given date, optionally limited to the given severity levels.
        /// </summary>
        /// <returns>A Result object value. Returns Result.Success if no problems are encountered.<br></br>
        /// Returns a populated result object containing the information given.</returns>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ServerSideOnly)]
        public Result LoadUserExceptionCodesForProcess(int p_iProcessKey, UserExceptionProcessType p_eProcessType, DateTime p_dtEffective, UserExceptionSeverityLevel[] severitylevels)
		{
			Result result = Result.Success;

			DBOperativeCollection columnOps = new DBOperativeCollection();
			DBOperativeCollection whereOps = new DBOperativeCollection();
			DBOperativeCollection expireOps = new DBOperativeCollection();
			DBOperativeCollection orderByOps = new DBOperativeCollection();

			columnOps.Add(new IDOperativeByCommonID("Core.BatchProcessing","BatchProcessException.BatchProcessExceptionKey"));
			columnOps.Add(new IDOperativeByCommonID("Core.BatchProcessing","BatchProcessException.SeverityLevel"));
			columnOps.Add(new IDOperativeByCommonID("Core.BatchProcessing","BatchProcessException.UserExceptionCode.Code"));
			columnOps.Add(new IDOperativeByCommonID("Core.BatchProcessing","BatchProcessException.UserExceptionCode.HandlerKey"));
			columnOps.Add(new IDOperativeByCommonID("Core.BatchProcessing","BatchProcessException.UserExceptionCode.EffectiveDate"));
			columnOps.Add(new IDOperativeByCommonID("Core.BatchProcessing","BatchProcessException.UserExceptionCode.ExpireDate"));

			// Both the process and the code's process type must match.
			whereOps.Add(new IDOperativeByCommonID("Core.BatchProcessing","BatchProcessException.Process",ComparisonOperator.Equals,p_iProcessKey));
			whereOps.Add(new IDOperativeByCommonID("Core.BatchProcessing","BatchProcessException.UserExceptionCode.ProcessType",ComparisonOperator.Equals,p_eProcessType));

			// An unset date means today's server date, so callers may pass the null default to get
			// the codes active now.
			if (p_dtEffective == NullDefault.DateTimeDefault)
			{
				p_dtEffective = ServerApplication.GetDateToday();
			}

			expireOps.Add(new IDOperativeByCommonID(base.TablesProductFamily,"BatchProcessException.UserExceptionCode.ExpireDate",ComparisonOperator.GreaterThanOrEqual,p_dtEffective));
			// A code with no expire date never expires; the two expire tests are nested so the OR
			// stays grouped and is ANDed with the other filters. A code is active when its
			// effective date is on or before the date and it has not yet expired, e.g. effective 1
			// Jan, expire 31 Jan, date 31 Jan is included.
			expireOps.Add(new IDOperativeByCommonID(base.TablesProductFamily,"BatchProcessException.UserExceptionCode.ExpireDate",ComparisonOperator.Is,"null"));

			whereOps.Add(new IDOpNestCollection(expireOps, Concatinator.And,Concatinator.Or));

			whereOps.Add(new IDOperativeByCommonID(base.TablesProductFamily,"BatchProcessException.UserExceptionCode.EffectiveDate",ComparisonOperator.LessThanOrEqual,p_dtEffective));

            // A null array applies no severity filter, so every level is returned.
            if (severitylevels != null)
            {
				whereOps.Add(new IDOperativeByCommonID(base.TablesProductFamily, "BatchProcessException.SeverityLevel", ComparisonOperator.In, severitylevels));
            }

			// Highest severity first, so callers can act on the most severe code before the rest.
			orderByOps.Add(new IDOperativeByCommonID("Core.BatchProcessing","BatchProcessException.SeverityLevel", OrderByDirection.Descending));

			result += Load(null, whereOps, orderByOps, false, true);
	
			return result;
		}

        /// <summary>
        /// Loads codes at every severity level.
        /// </summary>
        public Result LoadUserExceptionCodesForProcess(int p_iProcessKey, UserExceptionProcessType p_eProcessType, DateTime p_dtEffective)
        {
            return LoadUserExceptionCodesForProcess(p_iProcessKey, p_eProcessType, p_dtEffective, null);
        }

	}
}
