/*
 * Reads and deletes user exception records for batch processes such as bill runs, penalties,
 * payment batches and direct debit runs. GetBatchProcessException goes through the process type
 * enum and checks the user's access for each type. For each allowed type it has
 * BuildUserExceptionQuery, with the CreateExceptionCountQuery subquery, write one grouped SQL
 * string, which DataServices.ExecSQL runs; each non-empty result becomes a named table in one
 * returned DataSet. The other methods list or count one run's exceptions, either with raw SQL or
 * through the inherited Load and a schema-built DataSource, and ReverseUndoUserException deletes a
 * bill run's exceptions. Every method reports through a Result built up with +=.
 */
using System;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;


using Welririx.Core;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// The class contains Higher layer code that generally binds to the forms.
	/// This class should be used for all hand written code.
	/// It inherits from the component base class which performs the primary data access wrapper.
	/// </summary>
	[Serializable()]
	public class UserExceptionCollection : UserExceptionCollectionBase, IUserExceptionCollection
	{		
		
		#region Constructors
		/// <summary>
		/// Delegates to the base constructor, which sets the USEREXCEPTION table name, its key
		/// column and the two parent linkages, then applies default values.
		/// </summary>
		public UserExceptionCollection() : base() {}
		/// <summary>
		/// Deserialization path; the base rebuilds the same key column and linkages, because those
		/// are set up in code rather than restored from the stream.
		/// </summary>
		public UserExceptionCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }


		#endregion

		/// <summary>
		/// Returns one table per process type that the user may access and whose query returned
		/// rows, each named after the enum member. For example, if only bill runs and penalties
		/// have failing runs with exceptions, the DataSet holds tables "BillRun" and "Penalty" and
		/// nothing else.
		/// </summary>
		public Result GetBatchProcessException(out DataSet p_dsBatchProcessExceptions)
		{
			Result result = Result.Success;
			p_dsBatchProcessExceptions = new DataSet();

			StringBuilder queryGetQstnBillRunUserException;
			// Enum.GetValues returns the members sorted by value, so tables are added to the
			// output in that order.
			Array userExceptionTypeCollection = Enum.GetValues(typeof(UserExceptionProcessType));
			bool isLicensed = NullDefault.BoolDefault;
			string uetTableName = NullDefault.StringDefault;
			string uetJoiningColumnName = NullDefault.StringDefault;
			string uetProcessType = NullDefault.StringDefault;
			DataSet dsUserException = new DataSet();
			foreach (int processTypeInt in userExceptionTypeCollection)
			{
				// Reset on each pass so that a type the user lacks access to, or a member with no
				// case below, is skipped instead of reusing the previous pass's table and column
				// names.
				isLicensed = false;
				switch (processTypeInt)
				{
					case (int)UserExceptionProcessType.BillRun:
						// Each case applies only if the access check for its numeric id passes. It
						// picks the table that holds that kind of run, the key column used both as
						// RUNKEY and to join USEREXCEPTION.RUNKEY, and the enum name that will
						// name the output table.
						if (UserInfo.HasAccess(8650))
						{
							uetTableName = "BILLING.BILLRUN";
							uetJoiningColumnName = "BILLRUNKEY";
							isLicensed = true;
							uetProcessType = Enum.GetName(typeof(UserExceptionProcessType), UserExceptionProcessType.BillRun);
						}
						break;
					case (int)UserExceptionProcessType.Penalty:
						if (UserInfo.HasAccess(12262))
						{
							uetTableName = "BILLING.PENALTY";
							uetJoiningColumnName = "PENALTYKEY";
							isLicensed = true;
							uetProcessType = Enum.GetName(typeof(UserExceptionProcessType), UserExceptionProcessType.Penalty);
						}
						break;
					case (int)UserExceptionProcessType.PaymentBatch:
						if (UserInfo.HasAccess(17413))
						{
							uetTableName = "BILLING.PAYBATCH";
							uetJoiningColumnName = "BATCHKEY";
							isLicensed = true;
							uetProcessType = Enum.GetName(typeof(UserExceptionProcessType), UserExceptionProcessType.PaymentBatch);
						}
						break;

					case (int)UserExceptionProcessType.DirectDebitRun:
						if (UserInfo.HasAccess(29279))
						{
							uetTableName = "BILLING.DIRECTDEBITRUN";
							uetJoiningColumnName = "DIRECTDEBITRUNKEY";
							isLicensed = true;
							uetProcessType = Enum.GetName(typeof(UserExceptionProcessType), UserExceptionProcessType.DirectDebitRun);
						}
						break;

					default:
						break;
				}

				if (isLicensed)
				{
					// A new builder on each pass, because BuildUserExceptionQuery appends to
					// whatever the builder already holds.
					queryGetQstnBillRunUserException = new StringBuilder();
					result += BuildUserExceptionQuery(processTypeInt, uetTableName, uetJoiningColumnName, ref queryGetQstnBillRunUserException);
					if (result.IsSuccess && queryGetQstnBillRunUserException.Length > 0)
					{
						// The same dsUserException is passed by ref on every pass and filled by
						// the query for the current type.
						result += DataServices.ExecSQL(UserInfo.GetProvider(), queryGetQstnBillRunUserException.ToString(), null, ref dsUserException);
						if (result.IsSuccess && dsUserException.Tables[0].Rows.Count > 0)
						{
							// The table is renamed before copying so that the copy carries the
							// process type name. Copy is needed because an ADO.NET DataTable can
							// belong to only one DataSet, and it also leaves the added table
							// unaffected by the Clear below.
							dsUserException.Tables[0].TableName = uetProcessType;
							p_dsBatchProcessExceptions.Tables.Add(dsUserException.Tables[0].Copy());
							queryGetQstnBillRunUserException.Length = 0;
							// Removes the rows left from this type so that they are not mixed into
							// the next type's results.
							dsUserException.Clear();
						}

					}
				}

			}

			return result;
		}

		/// <summary>
		/// Loads into this collection the exceptions of one run and process type. The second filter
		/// reaches the process type through the BatchProcessException and UserExceptionCode links,
		/// and the rows are ordered by UserExceptionKey ascending.
		/// </summary>
		public Result LoadExceptions(int p_iRunKey, UserExceptionProcessType p_eProcessType)
		{
			Result result = Result.Success;
			DBOperativeCollection ops = new DBOperativeCollection();
			DBOperativeCollection orderBy = new DBOperativeCollection();
			ops.Add(new IDOperativeByCommonID(TablesProductFamily, "UserException.Run", ComparisonOperator.Equal, p_iRunKey));
			ops.Add(new IDOperativeByCommonID(TablesProductFamily, "UserException.BatchProcessException.UserExceptionCode.ProcessType", ComparisonOperator.Equal, p_eProcessType));
			orderBy.Add(new IDOperativeByCommonID(TablesProductFamily, "UserException.UserExceptionKey", OrderByDirection.Ascending));
			result += this.Load(null, ops, orderBy, false, true);
			return result;
		}


		/// <summary>
		/// Fills the caller's DataSet with one row per bill run exception of the given run: key,
		/// account key and number, code, description and severity, sorted by SeverityLevel
		/// ascending. Only exceptions whose account exists in Billing.Account appear, because that
		/// join is an inner join.
		/// </summary>
		public Result GetExceptionsForBillRun(int p_iRunKey, ref DataSet p_dsBillRunExceptions)
		{
			Result result = Result.Success;
			StringBuilder queryExceptions = new StringBuilder();
			try
			{				
				queryExceptions.Append(" SELECT UserException.UserExceptionKey, UserException.AccountKey, Account.AccountNumber, UserExceptionCode.Code, ");
				queryExceptions.Append(" UserExceptionCode.Description, BatchProcessException.SeverityLevel ");
				queryExceptions.Append(" FROM Core_BatchProcessing.UserExceptionCode UserExceptionCode ");
				queryExceptions.Append(" INNER JOIN Core_BatchProcessing.BatchProcessException BatchProcessException ");
				queryExceptions.Append(" ON (UserExceptionCode.UserExceptionCodeKey = BatchProcessException.UserExceptionCodeKey ) ");
				queryExceptions.Append(" INNER JOIN Core_BatchProcessing.UserException UserException ");
				queryExceptions.Append(" ON (UserException.BatchProcessExceptionKey = BatchProcessException.BatchProcessExceptionKey) ");
				queryExceptions.Append(" INNER JOIN Billing.Account Account on (UserException.AccountKey = Account.AccountKey) ");
				// The run key and process type are integers written into the SQL text as digits.
				queryExceptions.Append(" WHERE UserException.RunKey = " + p_iRunKey );
				queryExceptions.Append(" AND UserExceptionCode.ProcessType = " + (int) UserExceptionProcessType.BillRun + " ");
				// The exception row with key 1 is always left out of the list.
				queryExceptions.Append(" AND  NOT( UserException.UserExceptionKey = 1 )");
				queryExceptions.Append(" ORDER BY BatchProcessException.SeverityLevel ASC ");
				result += DataServices.ExecSQL(UserInfo.GetProvider(), queryExceptions.ToString(), null, ref p_dsBillRunExceptions);
				// On a failed query, a second Result with code 7056998 is added to the one that
				// ExecSQL returned.
				if (!result.IsSuccess)
				{
					result += new Result(this, 7056998L, ResultSeverity.ThreadError, "SQL query failed in GetExceptionsForBillRun()."); 
				}
			}
			catch(Exception ex)
			{
				result += new Result(this, 7056998L, ResultSeverity.ThreadError, "Unable to build the query to retrive User Exceptions in GetExceptionsForBillRun()." + ex.ToString(), ex);
			}
			return result;
		}

		/// <summary>
		/// Counts one run's exceptions of a given process type. A schema is built over
		/// UserException and its joined tables so that the dotted filter paths can resolve, and
		/// then SelectCount runs with UserExceptionKey as the group-by. If any step fails, the
		/// later steps are skipped and the count stays at NullDefault.IntDefault.
		/// </summary>
		public Result GetNoOfExceptionsFound(int p_iRunKey, UserExceptionProcessType p_eProcessType, out int p_iCountExceptions)
		{
			Result result = Result.Success;
			p_iCountExceptions = NullDefault.IntDefault;
			DBOperativeCollection ops = new DBOperativeCollection();
			DBOperativeCollection groupBy = new DBOperativeCollection();

			groupBy.Add(new IDOperativeByCommonID(TablesProductFamily, "UserException.UserExceptionKey"));

			ops.Add(new IDOperativeByCommonID(TablesProductFamily, "UserException.Run", ComparisonOperator.Equal, p_iRunKey));
			ops.Add(new IDOperativeByCommonID(TablesProductFamily, "UserException.BatchProcessException.UserExceptionCode.ProcessType", ComparisonOperator.Equal, p_eProcessType));
			CDBSchema aSchema = null;
			DataSource ds = new DataSource();
			SchemaLoader loader = new SchemaLoader(UserInfo.GetProvider());
			// The base table is loaded first, then each linked table in path order, matching the
			// "UserException.BatchProcessException.UserExceptionCode.ProcessType" filter.
			result += loader.GenerateSchemaByCommonID(TablesProductFamily, "UserException", ref aSchema);
			if (result.IsSuccess)
			{
				result += loader.AddToSchemaByCommonID(TablesProductFamily, "UserException.BatchProcessException", ref aSchema);
			}
			if (result.IsSuccess)
			{
				result += loader.AddToSchemaByCommonID(TablesProductFamily, "UserException.BatchProcessException.UserExceptionCode", ref aSchema);
			}
			if (result.IsSuccess)
			{
				// The DataSource can only be initialised once the full schema exists, so this step
				// waits for all three schema calls to succeed.
				result += ds.Init(aSchema, UserInfo.GetProvider());
			}
			if (result.IsSuccess)
			{
				result += ds.SelectCount(groupBy, ops, ref p_iCountExceptions);
			}
			return result;
		}
		
		/// <summary>
		/// Works like GetExceptionsForBillRun, except that AccountNumber is the bank account number
		/// reached through Billing.AccountDirectDebit and Resources.IdentBank. Because of the inner
		/// joins, an account with no direct debit row yields no rows, and one with several yields
		/// one row per direct debit row.
		/// </summary>
		public Result GetExceptionsForDirectDebitRun(int p_iRunKey, ref DataSet p_dsDirectDebitRunExceptions)
		{
			Result result = Result.Success;
			StringBuilder queryExceptions = new StringBuilder();
			try
			{
				queryExceptions.Append(" SELECT UserException.UserExceptionKey, UserException.AccountKey, IdentityBank.BankAccountNumber AccountNumber, UserExceptionCode.Code, ");
				queryExceptions.Append(" UserExceptionCode.Description, BatchProcessException.SeverityLevel ");
				queryExceptions.Append(" FROM Core_BatchProcessing.UserExceptionCode UserExceptionCode ");
				queryExceptions.Append(" INNER JOIN Core_BatchProcessing.BatchProcessException BatchProcessException ");
				queryExceptions.Append(" ON (UserExceptionCode.UserExceptionCodeKey = BatchProcessException.UserExceptionCodeKey ) ");
				queryExceptions.Append(" INNER JOIN Core_BatchProcessing.UserException UserException ");
				queryExceptions.Append(" ON (UserException.BatchProcessExceptionKey = BatchProcessException.BatchProcessExceptionKey) ");
				queryExceptions.Append(" INNER JOIN Billing.AccountDirectDebit BankAccount on (UserException.AccountKey = BankAccount.AccountKey) ");
                queryExceptions.Append(" INNER JOIN Resources.IdentBank IdentityBank on (BankAccount.IdentityBankingKey = IdentityBank.IdentBankKey) ");
				queryExceptions.Append(" WHERE UserException.RunKey = " + p_iRunKey);
				queryExceptions.Append(" AND UserExceptionCode.ProcessType = " + (int)UserExceptionProcessType.DirectDebitRun + " ");
				queryExceptions.Append(" AND  NOT( UserException.UserExceptionKey = 1 )");
				queryExceptions.Append(" ORDER BY BatchProcessException.SeverityLevel ASC ");
				result += DataServices.ExecSQL(UserInfo.GetProvider(), queryExceptions.ToString(), null, ref p_dsDirectDebitRunExceptions);
				if (!result.IsSuccess)
				{
					result += new Result(this, 7056998L, ResultSeverity.ThreadError, "SQL query failed in GetExceptionsForBillRun().");
				}
			}
			catch (Exception ex)
			{
				result += new Result(this, 7056998L, ResultSeverity.ThreadError, "Unable to build the query to retrive User Exceptions in GetExceptionsForBillRun()." + ex.ToString(), ex);
			}
			return result;
		}

		/// <summary>
		/// Appends to the caller's builder a query that returns, for each run of the given table,
		/// its latest task log note, its exception count, the process type as a constant, and the
		/// schedule's status columns. It covers only runs whose schedule is Active and whose last
		/// invocation status is Error or higher. Both name arguments go into the SQL as
		/// identifiers, so they must be the fixed names chosen in GetBatchProcessException.
		/// </summary>
		private Result BuildUserExceptionQuery(int processType, string processTableName, string processJoiningColumnName, ref StringBuilder userExceptionsSQL)
		{
			Result result = Result.Success;
			try
			{
				userExceptionsSQL.Append(" SELECT");
				userExceptionsSQL.Append(" MAX(SCHEDULE.SCHEDULEKEY) AS ScheduleKey,");
				userExceptionsSQL.Append(" PROCESSTYPETABLE." + processJoiningColumnName + " AS RUNKEY,");
				// MAX picks a single note among the task log rows kept by the ADDDTTM filter
				// below, which can be more than one row when timestamps tie.
				userExceptionsSQL.Append(" MAX(TL.NOTE) AS LastErrorMessage,");
				userExceptionsSQL.Append(CreateExceptionCountQuery(processJoiningColumnName) + " AS ExceptionCount,");
				// The process type is echoed as a constant column so that a caller can tell which
				// kind of run each row belongs to.
				userExceptionsSQL.Append(processType + " As PROCESSTYPE, SCHEDULE.TASKSTATUS, SCHEDULE.LastInvocationStatus ");
				// if the user has access we join the tables  BILLRUNKEY,PENALTYKEY,BATCHKEY
				userExceptionsSQL.Append(" FROM CORE_BATCHPROCESSING.SCHEDULE SCHEDULE INNER JOIN CORE_BATCHPROCESSING.TASKLOG TL ON SCHEDULE.SCHEDULEKEY = TL.SCHEDULEKEY ");
				// The run table is joined on SCHEDULEKEY, so a run appears only if its schedule
				// has at least one task log row.
				userExceptionsSQL.Append(" INNER JOIN " + processTableName + " PROCESSTYPETABLE ");
				userExceptionsSQL.Append(" ON ( PROCESSTYPETABLE.SCHEDULEKEY = TL.SCHEDULEKEY ) ");
				userExceptionsSQL.Append(" LEFT JOIN CORE_BATCHPROCESSING.USEREXCEPTION UE ON ( UE.RUNKEY = PROCESSTYPETABLE." + processJoiningColumnName + " ) ");
				userExceptionsSQL.Append(" LEFT JOIN CORE_BATCHPROCESSING.BATCHPROCESSEXCEPTION BPE ");
				userExceptionsSQL.Append(" ON ( UE.BATCHPROCESSEXCEPTIONKEY = BPE.BATCHPROCESSEXCEPTIONKEY ) ");
				// The process type test sits in the ON clause rather than WHERE, so the LEFT JOIN
				// still keeps runs whose exceptions have a different or no code; those rows group
				// under a null PROCESSTYPE, which the exception count leaves out.
				userExceptionsSQL.Append(" LEFT JOIN CORE_BATCHPROCESSING.USEREXCEPTIONCODE UEC ON ( UEC.USEREXCEPTIONCODEKEY = BPE.USEREXCEPTIONCODEKEY AND UEC.PROCESSTYPE = " + processType + " ) ");
				userExceptionsSQL.Append(" WHERE SCHEDULE.TASKSTATUS = " + (int)TaskStatus.Active);
				userExceptionsSQL.Append(" AND SCHEDULE.LASTINVOCATIONSTATUS >= " + (int)Welririx.Core.BatchManager.BatchTaskLastInvocationStatus.Error);
				// Keeps only the task log rows that carry the latest ADDDTTM for their schedule.
				userExceptionsSQL.Append(" AND TL.ADDDTTM = (SELECT MAX(ADDDTTM) FROM CORE_BATCHPROCESSING.TASKLOG WHERE SCHEDULEKEY = TL.SCHEDULEKEY)");
				userExceptionsSQL.Append(" GROUP BY PROCESSTYPETABLE." + processJoiningColumnName + ", UEC.PROCESSTYPE, SCHEDULE.TASKSTATUS, SCHEDULE.LastInvocationStatus ");
				// Runs with no UserException rows of this process type are dropped.
				userExceptionsSQL.Append(" HAVING " + CreateExceptionCountQuery(processJoiningColumnName) + " > 0");
				// Runs whose latest log entry is oldest come first.
				userExceptionsSQL.Append(" ORDER BY MAX(TL.ADDDTTM)");

			}
			catch (Exception ex)
			{
				result += new Result(this, 7056998L, ResultSeverity.ThreadError, "Unable to build the query to retrive User Exceptions in BuildUserExceptionQuery()." + ex.ToString(), ex);
			}
			return result;
		}

		/// <summary>
		/// Used twice in the same query, once as the ExceptionCount column and once in HAVING. For
		/// example, with "PENALTYKEY" the subquery compares CUE.RUNKEY with
		/// PROCESSTYPETABLE.PENALTYKEY.
		/// </summary>
		private string CreateExceptionCountQuery(string processJoiningColumnName)
		{
			// This is a correlated subquery that refers to the PROCESSTYPETABLE and UEC aliases, so it
			// is valid only inside the query built by BuildUserExceptionQuery. It counts the run's
			// exceptions of the group's process type only.
			return " ( SELECT COUNT(*) FROM CORE_BATCHPROCESSING.USEREXCEPTION CUE"
				+ " INNER JOIN CORE_BATCHPROCESSING.BATCHPROCESSEXCEPTION CBPE ON ( CUE.BATCHPROCESSEXCEPTIONKEY = CBPE.BATCHPROCESSEXCEPTIONKEY ) "
				+ " INNER JOIN CORE_BATCHPROCESSING.USEREXCEPTIONCODE CUEC ON ( CBPE.USEREXCEPTIONCODEKEY = CUEC.USEREXCEPTIONCODEKEY ) "
				+ " WHERE CUE.RUNKEY = " + "PROCESSTYPETABLE." + processJoiningColumnName + " AND CUEC.PROCESSTYPE = UEC.PROCESSTYPE ) ";
			
		}


		/// <summary>
		/// Method to remove or reverse the bill Run UserExceptions if a bill run is deleted or Undo
		/// Only if there is any UserExceptions posted for the Bill Run
		/// </summary>
		/// <param name="p_billRunKey"></param>
		/// <param name="p_isUndo"></param>
		/// <returns></returns>
		public Result ReverseUndoUserException(bool p_isUndo, int p_billRunKey)
		{
			Result r = Result.Success;
			// The Result from the delete is combined with success and returned to the caller.
			r += DeleteBillRunUserException(p_billRunKey);
			return r;
		}
		/// <summary>
		/// Delete all the UserExceptions for a given Bill Run
		/// </summary>
		/// <param name="p_billRunKey">The Current Bill Run</param>
		/// <returns>Result whether operation was successful</returns>
		private Result DeleteBillRunUserException(int p_billRunKey)
		{
			Result r = Result.Success;

			StringBuilder sbDelExceptionQuery = new StringBuilder();
			sbDelExceptionQuery.Append(" delete from Core_BatchProcessing.UserException ");
			// Deletes the UserExceptions with this RunKey whose code is of the bill run process type.
			sbDelExceptionQuery.Append(" where RunKey = " + p_billRunKey.ToString());
			sbDelExceptionQuery.Append(" and BatchProcessExceptionKey in ( select BatchProcessException.BatchProcessExceptionKey from Core_BatchProcessing.BatchProcessException BatchProcessException ");
			sbDelExceptionQuery.Append(" inner join Core_BatchProcessing.UserExceptionCode UserExceptionCode on (UserExceptionCode.UserExceptionCodeKey = BatchProcessException.UserExceptionCodeKey) ");
			sbDelExceptionQuery.Append(" where UserExceptionCode.ProcessType = @p1 )");
			// The process type is bound as the Int32 parameter @p1, while the run key above is
			// written into the SQL text.
			DBParameterCollection parameters = new DBParameterCollection();
			parameters.Add(new DBParameter("@p1", (int)UserExceptionProcessType.BillRun, DbType.Int32));
			// Runs the delete as a non-select statement; the method returns only the Result, with
			// no count of deleted rows.
			r += DataServices.ExecSQLNonSelect(UserInfo.GetProvider(), sbDelExceptionQuery.ToString(), parameters);
			return r;
		}
	}
}
