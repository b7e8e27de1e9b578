namespace Welririx.Core.BatchProcessing
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Summary description for UserExceptionCode.
	/// A RevenueObject generated for working with data from a data store.
	/// </summary>
	[Serializable()]
	public class UserExceptionCode : UserExceptionCodeBase, IUserExceptionCode
	{
		#region constructors

		public UserExceptionCode() : base()
		{
			return;
		}

		public UserExceptionCode(SerializationInfo info, StreamingContext context) : base (info, context) 
		{
			return;
		}

		#endregion


		#region Methods

		/// <summary>
		/// Add this record to the underlying database
		/// </summary>
		/// <remarks>
		/// AddUserExceptionCode method has been deprecated in lieu of the Add method.
		/// </remarks>
		/// <returns>Result</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddUserExceptionCode()
		{
			return (Add());
		}

		/// <summary>
		/// Delete this record
		/// </summary>
		/// <remarks>
		/// DeleteUserExceptionCode method has been deprecated in lieu of the Delete method.
		/// </remarks>
		/// <returns>Result</returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteUserExceptionCode()
		{
			return (Delete());
		}

		/// <summary>
		/// Update the underlying database using the Update method
		/// </summary>
		/// <remarks>
		/// UpdateUserExceptionCode method has been deprecated in lieu of the Update method.
		/// </remarks>
		/// <returns>Result</returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateUserExceptionCode()
		{
			return (Update());
		}

		/// <summary>
		/// Add the data for this to the database
		/// </summary>
		/// <remarks>
		/// The Add method adds (INSERT INTO) the data in the
		/// extended class </br>
		/// Error Message ID- 2031.
		/// </remarks>
		/// <returns>Result</returns>
		public override Result Add()
		{
			Result result = Result.Success;
            // Add opens its own transaction under this name and ends it here, so a failed begin
            // returns straight away without calling AddInternal.
            result = BeginTransaction("A_1101_7058");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						// Commit only when the insert succeeded; its result then replaces the
						// insert result.
						result = CommitTransaction("A_1101_7058");
					}
					else
					{
						// On failure the rollback result is appended rather than assigned, so the
						// caller still sees the insert error.
						result += RollBackTransaction("A_1101_7058");
					}
				}
				catch(Exception e)
				{
					// An exception from AddInternal or the commit still rolls back, then message
					// 2031 is added with the exception attached.
					result += RollBackTransaction("A_1101_7058");
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return (result);
		}

		/// <summary>
		/// Update the data for this to the database
		/// </summary>
		/// <remarks>
		/// The Update method updates (UPDATE) the data in the
		/// extended class.</br>
		/// Error Message ID- 2032.
		/// </remarks>
		/// <returns>Result</returns>
		public override Result Update()
		{
			Result result = Result.Success;
            // Same begin, commit and rollback pattern as Add, with its own transaction name and
            // message 2032 for exceptions.
            result = BeginTransaction("U_1101_7058");
			if (result.IsSuccess)
			{
				try
				{	
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1101_7058");
					}
					else
					{
						result += RollBackTransaction("U_1101_7058");
					}
				}
				catch(Exception e)
				{
					result += RollBackTransaction("U_1101_7058");
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return (result);
		}

		/// <summary>
		/// Delete this record
		/// </summary>
		/// <remarks>
		/// The Delete method deletes (DELETE) a single
		/// record of the fields in the extended class.</br>
		/// Error Message ID- 2033.
		/// </remarks>
		/// <returns>Result</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
            // Same pattern again for the delete, with message 2033 for exceptions.
            result = BeginTransaction("D_1101_7058");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1101_7058");
					}
					else
					{
						result += RollBackTransaction("D_1101_7058");
					}
				}
				catch(Exception e)
				{
					result += RollBackTransaction("D_1101_7058");
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return (result);
		}

		#endregion
	}
}
