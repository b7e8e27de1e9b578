namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Process a user exception code belongs to (PROCESSTYPE).
	/// </summary>
	public enum UserExceptionProcessType
	{
		/// <summary>No process type (stored as NULL).</summary>
		NULL = 0,
		/// <summary>Unknown process type (stored as NULL).</summary>
		Unknown = 0,
		/// <summary>Bill creation (the column default).</summary>
		Billing = 1,
		/// <summary>Delinquency processing.</summary>
		Delinquency = 2,
		/// <summary>Direct debit processing.</summary>
		DirectDebit = 3,
		/// <summary>Payment posting.</summary>
		PaymentPosting = 4,
		/// <summary>Penalty processing.</summary>
		Penalty = 5,
		/// <summary>Bill run.</summary>
		BillRun = 6,
		/// <summary>Payment batch.</summary>
		PaymentBatch = 7,
		/// <summary>Direct debit run.</summary>
		DirectDebitRun = 8
	}
}
