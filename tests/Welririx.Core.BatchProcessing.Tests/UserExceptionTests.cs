/*
 * Tests user exception codes, the batch process exceptions that tie a code to a process at a
 * severity, the user exceptions raised from them, and the processing log. Also tested is the
 * evaluation that picks which code fires for a bill, account or payment. Code and Bpe save records
 * with dates relative to Today, Load reads the codes active for a process, and Fired runs one
 * evaluation and reports the code it picked. Failing saves are checked through Errors, and
 * TestFormula and the small Test classes feed the evaluation with hand-set contexts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Welririx.Billing;
using Welririx.Core.Data;
using Xunit;
using PT = Welririx.Core.BatchProcessing.UserExceptionProcessType;

namespace Welririx.Core.BatchProcessing.Tests
{
	public class UserExceptionTests : DatabaseTest
	{
		/// <summary>
		/// Captured once when the class loads; every effective and expire date here is an offset in
		/// days from it.
		/// </summary>
		private static readonly DateTime Today = DateTime.Today;

		/// <summary>
		/// A handler of 1 or less attaches no formula. The default effective offset of -10, with no
		/// expire date, leaves the code active today.
		/// </summary>
		private static UserExceptionCode Code(string code, PT type, int handler = 1, int effective = -10, int? expire = null)
		{
			UserExceptionCode c = (UserExceptionCode)ServerApplication.NewComponent<IUserExceptionCode>();
			c.Code = code;
			c.Description = code + " raised";
			c.ProcessType = type;
			c.EffectiveDate = Today.AddDays(effective);
			if (expire.HasValue)
				c.ExpireDate = Today.AddDays(expire.Value);
			if (handler > 1)
				c.Formula = new EventHandler { HandlerKey = handler };
			c.Add().Assert();
			return c;
		}

		private static BatchProcessException Bpe(IUserExceptionCode code, int process, int severity)
		{
			BatchProcessException b = (BatchProcessException)ServerApplication.NewComponent<IBatchProcessException>();
			b.UserExceptionCode = code;
			b.Process = process;
			b.SeverityLevel = (UserExceptionSeverityLevel)severity;
			b.Add().Assert();
			return b;
		}

		/// <summary>
		/// With no severities the unfiltered overload runs; otherwise only the listed severity
		/// levels load. Success is asserted, so a failing load stops the test.
		/// </summary>
		private static BatchProcessExceptionCollection Load(int process, PT type, DateTime date, params int[] severities)
		{
			BatchProcessExceptionCollection codes = new BatchProcessExceptionCollection();
			(severities.Length == 0 ? codes.LoadUserExceptionCodesForProcess(process, type, date)
				: codes.LoadUserExceptionCodesForProcess(process, type, date, severities.Cast<UserExceptionSeverityLevel>().ToArray())).Assert();
			return codes;
		}

		/// <summary>
		/// Items are either codes or batch process exceptions, whose code is read through their
		/// UserExceptionCode; any other type throws InvalidCastException.
		/// </summary>
		private static string[] Names(IEnumerable<object> items)
		{
			return items.Select(i => i is UserExceptionCode ? ((UserExceptionCode)i).Code : ((BatchProcessException)i).UserExceptionCode.Code).ToArray();
		}

		/// <summary>
		/// Asserts the result failed, then returns every entry code in order, so callers can
		/// compare the whole list or pick one entry.
		/// </summary>
		private static long[] Errors(Result result)
		{
			Assert.True(result.HasFailed);
			return Enumerable.Range(0, result.Count).Select(i => result[i].Code).ToArray();
		}

		private static int Handler(string method)
		{
			// The RETURNING clause makes the insert yield the new handler key, which Count reads
			// as its scalar; the row names TestFormula and the given method.
			return Count("INSERT INTO core.EVENTHANDLER (MONIKER, METHODNAME) VALUES ('" + typeof(TestFormula).FullName + "', '" + method + "') RETURNING HANDLERKEY");
		}

		/// <summary>Runs the evaluation and gives the code that fired, or null.</summary>
		private static string Fired(UserException ue, IBatchProcessExceptionCollection codes, Func<UserException, IBatchProcessExceptionCollection, Result> evaluate)
		{
			// Success is asserted, so a failed evaluation stops the test instead of reading as no
			// code fired.
			evaluate(ue, codes).Assert();
			return ue.IsEvaluatedException ? ue.UserExceptionCode : null;
		}

		[Fact]
		public void CodesAreSavedInTheirTransactionAndBadInputIsRefused()
		{
			UserExceptionCode code = Code("ZEROAMOUNT", PT.Billing);
			Assert.True(code.UserExceptionCodeKey >= 2);
			code.Description = "changed";
			Assert.True(code.Update().IsSuccess);
			// Setting only the key reads the stored row, which shows the updated description.
			Assert.Equal("changed", new UserExceptionCode { UserExceptionCodeKey = code.UserExceptionCodeKey }.Description);

			UserExceptionCode bad = new UserExceptionCode { ProcessType = PT.NULL, Formula = new EventHandler { HandlerKey = 99 } };
			// This code has no text, a PT.NULL process type and an unstored handler 99, so it
			// fails. Once entries with non-positive codes are dropped, the rest come in the order
			// 4122000, 4122002, 4122001.
			Assert.Equal(new[] { 4122000L, 4122002L, 4122001L }, Errors(bad.Add()).Where(c => c > 0));
			// Adding a second code with the text ZEROAMOUNT reports 2031 among its entries.
			Assert.Contains(2031L, Errors(new UserExceptionCode { Code = "ZEROAMOUNT" }.Add()));

			Assert.True(code.Delete().IsSuccess);
			Assert.Equal(0, Count("SELECT COUNT(*) FROM core_batchprocessing.USEREXCEPTIONCODE WHERE USEREXCEPTIONCODEKEY > 1"));
		}

		[Fact]
		public void BatchProcessExceptionsAreSavedAndNeedAStoredCode()
		{
			BatchProcessException bpe = Bpe(Code("NOZIP", PT.Billing), 10, 3);
			bpe.SeverityLevel = (UserExceptionSeverityLevel)4;
			Assert.True(bpe.Update().IsSuccess);
			// The severity update is read back from the SEVERITYLEVEL column as 4.
			Assert.Equal(4, Count("SELECT SEVERITYLEVEL FROM core_batchprocessing.BATCHPROCESSEXCEPTION WHERE PROCESSKEY = 10"));

			// An empty exception with Undefined severity fails with exactly two entries, 7060001
			// then 7060002. An unstored code key gives 7060003 first, and a code that expired
			// yesterday gives 2029 first.
			Assert.Equal(new[] { 7060001L, 7060002L }, Errors(new BatchProcessException { SeverityLevel = UserExceptionSeverityLevel.Undefined }.Add()));
			Assert.Equal(7060003L, Errors(new BatchProcessException { UserExceptionCode = new UserExceptionCode { UserExceptionCodeKey = 99 } }.Add())[0]);
			Assert.Equal(2029L, Errors(new BatchProcessException { UserExceptionCode = Code("OLD", PT.Billing, expire: -1) }.Add())[0]);

			Assert.True(bpe.Delete().IsSuccess);
			Assert.Equal(0, Count("SELECT COUNT(*) FROM core_batchprocessing.BATCHPROCESSEXCEPTION WHERE PROCESSKEY = 10"));
		}

		[Fact]
		public void UserExceptionsAreSavedAndNeedStoredRelatedRecords()
		{
			BatchProcessException bpe = Bpe(Code("NOZIP", PT.Billing), 10, 3);
			UserException ue = new UserException { BatchProcessException = bpe, Account = 7, Run = 5 };
			Assert.True(ue.Add().IsSuccess);
			ue.Run = 6;
			Assert.True(ue.Update().IsSuccess);
			// No line item setup was given, yet the row stores LINEITEMSETUPKEY 1; the update
			// moved RUNKEY from 5 to 6.
			Assert.Equal(1, Count("SELECT COUNT(*) FROM core_batchprocessing.USEREXCEPTION WHERE RUNKEY = 6 AND ACCOUNTKEY = 7 AND LINEITEMSETUPKEY = 1"));
			Assert.True(ue.Delete().IsSuccess);

			// Account 0 and run 0 with no batch process exception give 7056000, 7056001 and
			// 7056003 in that order. An unstored batch process exception gives 7056002 and an
			// unstored line item setup 7056997.
			Assert.Equal(new[] { 7056000L, 7056001L, 7056003L }, Errors(new UserException { Account = 0, Run = 0 }.Add()));
			Assert.Equal(7056002L, Errors(new UserException { BatchProcessException = new BatchProcessException { BatchProcessExceptionKey = 99 } }.Add())[0]);
			Assert.Equal(7056997L, Errors(new UserException { BatchProcessException = bpe, LineItemSetup = new LineItemSetup { LineItemSetupKey = 99 } }.Add())[0]);
			// The refused Adds wrote nothing and the saved exception was deleted, so no rows
			// remain.
			Assert.Equal(0, Count("SELECT COUNT(*) FROM core_batchprocessing.USEREXCEPTION WHERE USEREXCEPTIONKEY > 1"));
		}

		[Fact]
		public void ProcessingLogEntriesAreSavedAndListedByProcessAndType()
		{
			BatchProcessingLog log = new BatchProcessingLog { Process = 80, ProcessType = PT.BillRun, ErrorMessage = "bill 7 failed", ObjectName = "Bill" };
			Assert.True(log.Add().IsSuccess);
			log.ErrorMessage = "bill 7 failed again";
			Assert.True(log.Update().IsSuccess);
			new BatchProcessingLog { Process = 80, ProcessType = PT.Penalty }.Add().Assert();
			// The required checks only inform: an entry without a process is still written.
			Assert.True(new BatchProcessingLog { Process = 0 }.Add().IsSuccess);

			BatchProcessingLogCollection logs = new BatchProcessingLogCollection();
			// The penalty entry shares process 80, so the load filters by process type as well and
			// finds only the updated bill run entry.
			Assert.True(logs.LoadSystemExceptions(80, PT.BillRun).IsSuccess);
			Assert.Equal("bill 7 failed again", ((BatchProcessingLog)logs.Cast<object>().Single()).ErrorMessage);

			Assert.True(log.Delete().IsSuccess);
			// After the first entry is deleted, the penalty entry and the process-0 entry remain.
			Assert.Equal(2, Count("SELECT COUNT(*) FROM core_batchprocessing.BatchProcessingLog WHERE BATCHPROCESSINGLOGKEY > 1"));
		}

		[Fact]
		public void AddingASetOfBatchProcessExceptionsIsAllOrNothing()
		{
			UserExceptionCode code = Code("NOZIP", PT.Billing);
			Bpe(code, 60, 2);
			BatchProcessExceptionCollection set = (BatchProcessExceptionCollection)ServerApplication.NewComponent<IBatchProcessExceptionCollection>();
			// NewChild adds both exceptions to the set; the first repeats the code and process of
			// the row stored above.
			BatchProcessException first = (BatchProcessException)set.NewChild();
			first.UserExceptionCode = code;
			first.Process = 60;
			BatchProcessException second = (BatchProcessException)set.NewChild();
			second.Process = 60;

			// The second child has no code, so the whole set fails and the count stays at the one
			// earlier row: the valid first child is not written either.
			Assert.Contains(7060002L, Errors(set.AddBatchProcessExceptions()));
			Assert.Equal(1, Count("SELECT COUNT(*) FROM core_batchprocessing.BATCHPROCESSEXCEPTION WHERE PROCESSKEY = 60"));

			second.UserExceptionCode = code;
			Assert.True(set.AddBatchProcessExceptions().IsSuccess);
			// With the code filled in, both children are written, giving three rows, so a repeated
			// code and process pair is accepted.
			Assert.Equal(3, Count("SELECT COUNT(*) FROM core_batchprocessing.BATCHPROCESSEXCEPTION WHERE PROCESSKEY = 60"));
		}

		[Fact]
		public void CodesActiveForAProcessComeHighestSeverityFirst()
		{
			UserExceptionCode a = Code("A", PT.Billing), b = Code("B", PT.Billing), c = Code("C", PT.Billing);
			Bpe(a, 70, 2);
			Bpe(b, 70, 5);
			Bpe(c, 70, 5);
			b.ExpireDate = Today.AddDays(-1);
			c.EffectiveDate = Today.AddDays(5);
			Assert.True(b.Update().IsSuccess && c.Update().IsSuccess);
			Bpe(Code("D", PT.PaymentPosting), 70, 5);
			Bpe(Code("E", PT.Billing, expire: 0), 70, 3);
			Bpe(a, 71, 9);

			// Traced for process 70 and Billing: B has expired, C is not yet effective, D belongs
			// to another process type, and the severity 9 link is for process 71. Only E (severity
			// 3, expiring today) and A (severity 2) remain, highest severity first.
			Assert.Equal(new[] { "E", "A" }, Names(Load(70, PT.Billing, Today).Cast<object>()));
			// The default date gives the same list as today.
			Assert.Equal(new[] { "E", "A" }, Names(Load(70, PT.Billing, Welririx.Core.Business.NullDefault.DateTimeDefault).Cast<object>()));
			// Filtering to severities 2 and 4 drops E, which is at severity 3.
			Assert.Equal(new[] { "A" }, Names(Load(70, PT.Billing, Today, 2, 4).Cast<object>()));

			BatchProcessExceptionCollection byProcess = new BatchProcessExceptionCollection();
			// LoadBillTypeExceptions takes a process key and returns the code linked to process
			// 71.
			Assert.True(byProcess.LoadBillTypeExceptions(71).IsSuccess);
			Assert.Equal(new[] { "A" }, Names(byProcess.Cast<object>()));
		}

		[Fact]
		public void CodesAreListedByHandlerAndByShowOption()
		{
			Code("A", PT.Billing);
			Code("B", PT.Billing, expire: -1);
			Code("C", PT.Billing, effective: 5);
			Code("E", PT.Billing, expire: 0);
			Code("G", PT.Billing, expire: 3);
			Code("P", PT.Penalty);
			Code("F", PT.Billing, Handler("AccountFormula"));

			UserExceptionCodeCollection codes = new UserExceptionCodeCollection();
			// With true, the list holds every code created without a handler, across process types
			// and date ranges, while F is left out; with false it comes back empty.
			Assert.True(codes.LoadUserExceptionCodes(true).IsSuccess);
			Assert.Equal(new[] { "A", "B", "C", "E", "G", "P" }, Names(codes.Cast<object>()));
			Assert.True(codes.LoadUserExceptionCodes(false).IsSuccess);
			Assert.Empty(codes);

			// The show option splits Billing codes by date. Option 2 gives E and G, which are
			// effective and expire today or later. Option 1 gives A and F with no expire date and
			// B, which expired yesterday. Option 0 gives C, not yet effective, and P is left out
			// by process type.
			Func<int, string[]> show = option =>
			{
				codes.LoadUserExceptionCodes(PT.Billing, UserExceptionType.Default, option).Assert();
				return Names(codes.Cast<object>());
			};
			Assert.Equal(new[] { "E", "G" }, show(2));
			Assert.Equal(new[] { "A", "B", "F" }, show(1));
			Assert.Equal(new[] { "C" }, show(0));
		}

		[Fact]
		public void ValidatingACodeFindsItUnderAnotherKeyOnly()
		{
			UserExceptionCode code = Code("NOZIP", PT.Billing);
			bool exists;
			UserExceptionCodeCollection codes = new UserExceptionCodeCollection();
			// The check ignores the row whose key is passed, so a code counts as existing only
			// when another key holds it; key 0 matches none.
			Assert.True(codes.ValidateUserExceptionCode(code.UserExceptionCodeKey, "NOZIP", out exists).IsSuccess);
			Assert.False(exists);
			codes.ValidateUserExceptionCode(0, "NOZIP", out exists).Assert();
			Assert.True(exists);
		}

		[Fact]
		public void BillingCodesAreEvaluatedOnTheBillAndTheFirstThatFiresCounts()
		{
			// Line item setup 2 has the service based indicator set and setup 3 does not. Bill 2
			// holds one line item on setup 2 with a tracked read, and account 7 gets a
			// send-bill-to row with an effective date.
			DBProvider.Current.ExecuteNonQuery("INSERT INTO billing.LINEITEMSETUP (LINEITEMSETUPKEY, SRVBASEDOPTIONINDICATOR) VALUES (2, 1), (3, 0);"
				+ "INSERT INTO billing.BILL (BillKey) VALUES (2); INSERT INTO billing.LINEITEM (LineItemKey, BillKey, LineItemSetupKey, AccountServiceKey) VALUES (2, 2, 2, 5);"
				+ "INSERT INTO billing.LINEITEMTRACKEDREAD (LineItemKey) VALUES (2); INSERT INTO billing.SENDBILLTO (ACCOUNTKEY, EFFECTIVEDATE) VALUES (7, '2026-01-01')", null);
			string[] names = { "ZEROAMOUNT", "NOMAILTO", "NOCONSUMPTION", "ACCOUNTINCREDIT", "MINCHARGE", "NOZIP", "NOMETERREADINGS", "NOSAMPLEDATA" };
			// Severity is 10 minus the position in names, so ZEROAMOUNT has 10, NOZIP 5 and
			// NOSAMPLEDATA 3.
			Dictionary<string, BatchProcessException> bpes = names.ToDictionary(n => n, n => Bpe(Code(n, PT.Billing), 10, 10 - Array.IndexOf(names, n)));
			TestLineItem item = new TestLineItem { LineItemSetup = new LineItemSetup { LineItemSetupKey = 2 }, BillableUsage = 5 };
			TestBill bill = new TestBill { BillKey = 2, Account = new TestAccount { AccountKey = 7 }, PrincipalLineItemsAmount = 10, HasCredit = false,
				PostalCode = "1234", BillingPeriodToDate = new DateTime(2026, 1, 31), LineItems = new List<ILineItem> { item } };
			UserException ue = new UserException { CurrentProcessType = PT.Billing };
			IBatchProcessExceptionCollection codes = Load(10, PT.Billing, Today);
			// The same UserException is reused; a clean pass after one that fired returns null
			// again, so each evaluation resets the outcome.
			Func<string> fired = () => Fired(ue, codes, (u, c) => u.EvaluateException(ref c, bill.Account, bill));

			Assert.Null(fired());
			Assert.Equal(UserExceptionSeverityLevel.None, ue.IsEvaluatedSeverityLevel);
			// Worked: an amount of -1 with a blank postal code fires only NOZIP. Dropping the
			// amount to 0 makes ZEROAMOUNT apply too, and at severity 10 it is reported instead of
			// NOZIP.
			bill.PrincipalLineItemsAmount = -1;
			bill.PostalCode = "  ";
			Assert.Equal("NOZIP", fired());
			Assert.Equal(bpes["NOZIP"].BatchProcessExceptionKey, ue.CurrentBatchProcessException);
			Assert.Equal((UserExceptionSeverityLevel)5, ue.IsEvaluatedSeverityLevel);
			bill.PrincipalLineItemsAmount = 0;
			Assert.Equal("ZEROAMOUNT", fired());
			bill.PrincipalLineItemsAmount = 10;
			bill.PostalCode = "1234";

			// A period end one day before the send-bill-to effective date fires NOMAILTO; on that
			// date nothing fires.
			bill.BillingPeriodToDate = new DateTime(2025, 12, 31);
			Assert.Equal("NOMAILTO", fired());
			bill.BillingPeriodToDate = new DateTime(2026, 1, 1);
			item.BillableUsage = 0;
			Assert.Equal("NOCONSUMPTION", fired());
			// Zero usage fires NOCONSUMPTION only on setup 2, where the service based indicator is
			// set; on setup 3 nothing fires.
			item.LineItemSetup = new LineItemSetup { LineItemSetupKey = 3 };
			Assert.Null(fired());
			item.LineItemSetup = new LineItemSetup { LineItemSetupKey = 2 };
			item.BillableUsage = 5;
			bill.HasCredit = true;
			Assert.Equal("ACCOUNTINCREDIT", fired());
			bill.HasCredit = false;
			ue.IsRateTableMinCharge = true;
			Assert.Equal("MINCHARGE", fired());
			ue.IsRateTableMinCharge = false;
			ue.IsTradeWasteDynException = true;
			// NOMETERREADINGS (severity 4) stays silent while the tracked read row exists, so the
			// lower NOSAMPLEDATA fires; deleting that row makes NOMETERREADINGS fire.
			Assert.Equal("NOSAMPLEDATA", fired());
			ue.IsTradeWasteDynException = false;
			DBProvider.Current.ExecuteNonQuery("DELETE FROM billing.LINEITEMTRACKEDREAD", null);
			Assert.Equal("NOMETERREADINGS", fired());
			// Without line items neither line item check runs.
			bill.LineItems.Clear();
			Assert.Null(fired());

			// A payment context in a Billing evaluation fails with 7056998 among the entries.
			Assert.Contains(7056998L, Errors(ue.EvaluateException(ref codes, bill.Account, new TestPayment())));
		}

		[Fact]
		public void AccountCodesAreEvaluatedPerProcessType()
		{
			string[] names = { "DELQSELECT", "INCOLLECTIONS", "CLOSEDSTATUS" };
			foreach (string name in names)
				Bpe(Code(name, PT.PaymentPosting), 20, Array.IndexOf(names, name) + 1);
			Bpe(Code("INDELINQUENCY", PT.PaymentPosting), 21, 1);
			Bpe(Code("DDREJECTED", PT.DirectDebit), 22, 1);
			Bpe(Code("DELQ", PT.Delinquency), 23, 1);
			Bpe(Code("PEN", PT.Penalty), 24, 1);
			TestAccount account = new TestAccount { AccountKey = 7 };
			UserException ue = new UserException { CurrentProcessType = PT.PaymentPosting };
			IBatchProcessExceptionCollection posting = Load(20, PT.PaymentPosting, Today);
			Func<string> fired = () => Fired(ue, posting, (u, c) => u.EvaluateException(ref c, account, new TestPayment()));

			Assert.Null(fired());
			account.IsInDelinquency = true;
			Assert.Equal("DELQSELECT", fired());
			// Process 21 links INDELINQUENCY, which also fires for the delinquent account.
			Assert.Equal("INDELINQUENCY", Fired(ue, Load(21, PT.PaymentPosting, Today), (u, c) => u.EvaluateException(ref c, account, new TestPayment())));
			// Each flag is added without clearing the last, and the newest match is reported
			// because its severity is higher: collections at 2 over delinquency at 1, then closed
			// at 3 over both.
			account.IsInCollections = true;
			Assert.Equal("INCOLLECTIONS", fired());
			account.Status = AccountStatus.Closed;
			Assert.Equal("CLOSEDSTATUS", fired());
			// A null account fails the evaluation with 7056998.
			Assert.Contains(7056998L, Errors(ue.EvaluateException(ref posting, null, new TestPayment())));

			ue.CurrentProcessType = PT.DirectDebit;
			IBatchProcessExceptionCollection codes = Load(22, PT.DirectDebit, Today);
			// DDREJECTED fires for this account with a direct debit context; a null account again
			// gives 7056998.
			Assert.Equal("DDREJECTED", Fired(ue, codes, (u, c) => u.EvaluateException(ref c, account, new TestDirectDebit())));
			Assert.Contains(7056998L, Errors(ue.EvaluateException(ref codes, null, new TestDirectDebit())));

			// Delinquency codes are checked against the context object, which must be an account.
			ue.CurrentProcessType = PT.Delinquency;
			codes = Load(23, PT.Delinquency, Today);
			// An account that is also a delinquency context passes without firing DELQ. A
			// delinquency context that is not an account fails with 7056998.
			Assert.Null(Fired(ue, codes, (u, c) => u.EvaluateException(ref c, account, new TestDelinquentAccount())));
			Assert.Contains(7056998L, Errors(ue.EvaluateException(ref codes, account, new TestDelinquency())));

			ue.CurrentProcessType = PT.Penalty;
			// A penalty evaluation with a transaction context succeeds without firing.
			Assert.Null(Fired(ue, Load(24, PT.Penalty, Today), (u, c) => u.EvaluateException(ref c, account, new TestTransaction())));
		}

		[Fact]
		public void FormulaHandlersDecideTheirCodes()
		{
			Bpe(Code("BIGUSAGE", PT.Billing, Handler("BillingFormula")), 30, 1);
			Bpe(Code("KEYSEVEN", PT.PaymentPosting, Handler("AccountFormula")), 31, 1);
			Bpe(Code("BROKEN", PT.PaymentPosting, Handler("Throws")), 32, 1);
			Bpe(Code("WRONGARGS", PT.PaymentPosting, Handler("BillingFormula")), 33, 1);
			TestAccount account = new TestAccount { AccountKey = 7 };
			TestBill bill = new TestBill { Account = account };
			UserException ue = new UserException { CurrentProcessType = PT.Billing };

			IBatchProcessExceptionCollection codes = Load(30, PT.Billing, Today);
			// BillingFormula fires only when a line item is passed and its usage, 500 here,
			// exceeds 100; without the item nothing fires.
			Assert.Equal("BIGUSAGE", Fired(ue, codes, (u, c) => u.EvaluateException(ref c, account, bill, new TestLineItem { BillableUsage = 500 })));
			Assert.Null(Fired(ue, codes, (u, c) => u.EvaluateException(ref c, account, bill)));

			ue.CurrentProcessType = PT.PaymentPosting;
			// AccountFormula fires for a payment context on account 7.
			Assert.Equal("KEYSEVEN", Fired(ue, Load(31, PT.PaymentPosting, Today), (u, c) => u.EvaluateException(ref c, account, new TestPayment())));
			// Both handlers here make the evaluation fail: one throws, and the other has the
			// three-parameter billing signature on a payment posting code. Each failure leaves
			// IsEvaluatedException false, even though KEYSEVEN fired just before.
			foreach (int process in new[] { 32, 33 })
			{
				codes = Load(process, PT.PaymentPosting, Today);
				Assert.True(ue.EvaluateException(ref codes, account, new TestPayment()).HasFailed);
				Assert.False(ue.IsEvaluatedException);
			}
		}

		[Fact]
		public void InsertQueryForTheRaisedExceptionRuns()
		{
			BatchProcessException bpe = Bpe(Code("NOZIP", PT.Billing), 10, 3);
			UserException ue = new UserException();
			// GetPopulatedExceptionInsertQuery only returns SQL text, which the test runs itself;
			// the row gets run key 5, line item setup 1 and the batch user audit columns.
			DBProvider.Current.ExecuteNonQuery(ue.GetPopulatedExceptionInsertQuery(bpe.BatchProcessExceptionKey, 5, 7), null);
			Assert.Equal(1, Count("SELECT COUNT(*) FROM core_batchprocessing.USEREXCEPTION WHERE USEREXCEPTIONKEY > 1 AND RUNKEY = 5 AND LINEITEMSETUPKEY = 1 AND ADDBY = 'batchuser' AND ADDDTTM IS NOT NULL"));
		}

		/// <summary>
		/// Run 5 gets BR1 (severity 3) on account 7 and both BR2 (severity 2) and DD1 on account 8,
		/// while run 6 gets BR1 on account 7. Account 8 also has the direct debit bank record the
		/// report reads.
		/// </summary>
		private static void RaiseRunExceptions()
		{
			DBProvider.Current.ExecuteNonQuery("INSERT INTO billing.Account (AccountKey, AccountNumber) VALUES (7, 'A-7'), (8, 'A-8');"
				+ "INSERT INTO resources.IdentBank (IdentBankKey, BankAccountNumber) VALUES (3, 'BANK-8'); INSERT INTO billing.AccountDirectDebit (AccountKey, IdentityBankingKey) VALUES (8, 3)", null);
			BatchProcessException high = Bpe(Code("BR1", PT.BillRun), 50, 3), low = Bpe(Code("BR2", PT.BillRun), 50, 2), debit = Bpe(Code("DD1", PT.DirectDebitRun), 50, 2);
			foreach (Tuple<BatchProcessException, int, int> raised in new[] { Tuple.Create(high, 5, 7), Tuple.Create(low, 5, 8), Tuple.Create(debit, 5, 8), Tuple.Create(high, 6, 7) })
				new UserException { BatchProcessException = raised.Item1, Run = raised.Item2, Account = raised.Item3 }.Add().Assert();
		}

		[Fact]
		public void RunReportsListTheirProcessTypeBySeverity()
		{
			RaiseRunExceptions();
			UserExceptionCollection exceptions = new UserExceptionCollection();
			DataSet report = null;
			Assert.True(exceptions.GetExceptionsForBillRun(5, ref report).IsSuccess);
			// Bill run rows for run 5 come lowest severity first, BR2 before BR1, and the run 6
			// row is left out.
			Assert.Equal(new[] { "BR2 A-8", "BR1 A-7" }, report.Tables[0].Rows.Cast<DataRow>().Select(r => r["Code"] + " " + r["AccountNumber"]));
			Assert.True(exceptions.GetExceptionsForDirectDebitRun(5, ref report).IsSuccess);
			// For the direct debit run, the AccountNumber column holds the bank account number.
			Assert.Equal(new[] { "DD1 BANK-8" }, report.Tables[0].Rows.Cast<DataRow>().Select(r => r["Code"] + " " + r["AccountNumber"]));

			Assert.True(exceptions.LoadExceptions(5, PT.BillRun).IsSuccess);
			// LoadExceptions returns the same two bill run exceptions in account order 7, 8,
			// unlike the report.
			Assert.Equal(new[] { 7, 8 }, exceptions.Cast<UserException>().Select(e => e.Account));
		}

		[Fact]
		public void RunExceptionsAreCountedAndRemoved()
		{
			RaiseRunExceptions();
			UserExceptionCollection exceptions = new UserExceptionCollection();
			int count;
			Assert.True(exceptions.GetNoOfExceptionsFound(5, PT.BillRun, out count).IsSuccess);
			Assert.Equal(2, count);
			exceptions.GetNoOfExceptionsFound(5, PT.DirectDebitRun, out count).Assert();
			Assert.Equal(1, count);

			// The direct debit run's exception under the same key stays.
			Assert.True(exceptions.ReverseUndoUserException(false, 5).IsSuccess);
			// Of the four rows, run 5's two bill run exceptions are removed, leaving two.
			Assert.Equal(2, Count("SELECT COUNT(*) FROM core_batchprocessing.USEREXCEPTION WHERE USEREXCEPTIONKEY > 1"));
		}

		[Fact]
		public void RunsOfUnlicensedProcessTypesAreNotListed()
		{
			RaiseRunExceptions();
			// Bill run 5 is tied to a schedule row with a failed log entry, yet the returned
			// DataSet has no tables.
			DBProvider.Current.ExecuteNonQuery("INSERT INTO core_batchprocessing.SCHEDULE (SCHEDULEKEY, TASKSTATUS, LASTINVOCATIONSTATUS) VALUES (2, 1, 3);"
				+ "INSERT INTO core_batchprocessing.TASKLOG (SCHEDULEKEY, NOTE) VALUES (2, 'failed'); INSERT INTO billing.BILLRUN (BILLRUNKEY, SCHEDULEKEY) VALUES (5, 2)", null);
			DataSet runs;
			Assert.True(new UserExceptionCollection().GetBatchProcessException(out runs).IsSuccess);
			Assert.Empty(runs.Tables);
		}
	}

	/// <summary>The class the formula handler rows of the tests name.</summary>
	public class TestFormula
	{
		/// <summary>
		/// True only for a bill context with a line item whose billable usage exceeds 100.
		/// </summary>
		public bool BillingFormula(object bill, IAccount account, ILineItem item)
		{
			return bill is IBill && item != null && item.BillableUsage > 100;
		}

		public bool AccountFormula(object context, IAccount account)
		{
			// True only for a payment context on account key 7.
			return context is IPayment && account.AccountKey == 7;
		}

		public bool Throws(object context, IAccount account)
		{
			// Always throws, so the tests can check how a failing handler is reported.
			throw new InvalidOperationException("formula failed");
		}
	}

	public class TestAccount : IAccount
	{
		public int AccountKey { get; set; }
		public AccountStatus Status { get; set; }
		public bool IsInCollections { get; set; }
		public bool IsInDelinquency { get; set; }
	}

	public class TestBill : IBill
	{
		public int BillKey { get; set; }
		public IAccount Account { get; set; }
		public decimal PrincipalLineItemsAmount { get; set; }
		public IList<ILineItem> LineItems { get; set; }
		public bool HasCredit { get; set; }
		public string PostalCode { get; set; }
		public DateTime BillingPeriodToDate { get; set; }
	}

	public class TestLineItem : ILineItem
	{
		public ILineItemSetup LineItemSetup { get; set; }
		public double BillableUsage { get; set; }
	}

	public class TestPayment : IPayment { }
	public class TestTransaction : IAccountTransaction { }
	public class TestDirectDebit : IAccountDirectDebit { }
	public class TestDelinquency : IAccountDelinquency { }
	/// <summary>
	/// Is both an account and a delinquency context, for the delinquency evaluation.
	/// </summary>
	public class TestDelinquentAccount : TestAccount, IAccountDelinquency { }
}
