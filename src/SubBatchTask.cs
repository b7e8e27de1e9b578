using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Data object that represents a Sub Task.
	/// </summary>
	[Serializable]
	public class SubBatchTask : SubBatchTaskBase, ISubBatchTask 
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SubBatchTask() : base() {}

		/// <summary>
		/// Constructor
		/// </summary>
		public SubBatchTask(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Delete persistent data for this key
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteSubTask() 
		{
			return this.Delete();
		}
		
		/// <summary>
		/// Update persistent data for this key
		/// </summary>		
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateSubTask() 
		{
			return this.Update();
		}
		
		/// <summary>
		/// Add a new data object to the persistent store
		/// </summary>		
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result CreateSubTask() 
		{
			return this.Add();
		}

		/// <summary>
		///    Add a new data object to the persistent store
		/// </summary>
		/// <returns></returns>
		public override Result Add() 
		{
			Result oResult = Result.Success;

			// The same transaction name is passed to begin, commit and roll back, so all three
			// must stay in step if it is renamed.
			oResult = BeginTransaction("A_1101_4578");
			if (oResult.IsSuccess)
			{
				try
				{
					// Set before the write so child collections are added inside this transaction
					// and roll back with it.
					this.ProcessCollectionsRecursively = true;
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("A_1101_4578");
					}
					else
					{
						// Rollback output is appended, so the caller keeps the original failure
						// along with any rollback error.
						oResult += RollBackTransaction("A_1101_4578");
					}
				}
				catch (Exception ex)
				{
					// An exception leaves oResult as it was before the throw; the rollback result
					// and the exception message are added to it.
					oResult += RollBackTransaction("A_1101_4578");
					oResult.Add(new Result(4539001, ResultSeverity.Error, ex.Message));
				}
			}
			// If the transaction could not be started, nothing is written and the begin failure is
			// returned.
			return oResult;
		}

		/// <summary>
		/// Update persistent data for this key
		/// </summary>
		/// <returns></returns>
		public override Result Update() 
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("U_1101_4578");
			if (oResult.IsSuccess)
			{
				try
				{
					this.ProcessCollectionsRecursively = true;
					// Runs inside the transaction opened above; a failed result is not committed.
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1101_4578");
					}
					else
					{
						oResult += RollBackTransaction("U_1101_4578");
					}
				}
				catch (Exception ex)
				{
					oResult += RollBackTransaction("U_1101_4578");
					oResult.Add(new Result(4539001, ResultSeverity.Error, ex.Message));
				}
			}
			return oResult;
		}

		/// <summary>
		///    Delete persistent data for this key
		/// </summary>
		/// <returns></returns>
		public override Result Delete() 
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("D_1101_4578");
			if (oResult.IsSuccess)
			{
				try
				{
					this.ProcessCollectionsRecursively = true;
					// Deletes recursively within one transaction, so a partial delete of children
					// is rolled back.
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1101_4578");
					}
					else
					{
						oResult += RollBackTransaction("D_1101_4578");
					}
				}
				catch (Exception ex)
				{
					oResult += RollBackTransaction("D_1101_4578");
					oResult.Add(new Result(4539001, ResultSeverity.Error, ex.Message));
				}
			}
			return oResult;
		}
	}
}
