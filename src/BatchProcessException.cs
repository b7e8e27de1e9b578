/*
 * Saves, changes or removes one batch process exception record, running each operation in its own
 * named transaction. Add, Update and Delete each begin a transaction and run the matching internal
 * step of the base class. They then commit on success, or roll back on failure or a thrown
 * exception. The results of all steps are folded into the one value returned. Obsolete wrappers
 * forward to these three operations.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.Core.BatchProcessing
{
	[System.Serializable]
	public class BatchProcessException : BatchProcessExceptionBase, IBatchProcessException, IBatchProcessExceptionBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		public BatchProcessException()
		{
		}
		public BatchProcessException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		/// Each obsolete wrapper just forwards; the collection's batch add still calls
		/// AddBatchProcessException.
		/// </summary>
		[System.Obsolete("This method has been deprecated, use the Add method")]
		public Result AddBatchProcessException()
		{
			return this.Add();
		}
		[System.Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteBatchProcessException()
		{
			return this.Delete();
		}
		[System.Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateBatchProcessException()
		{
			return this.Update();
		}
		public override Result Add()
		{
			Result result = Result.Success;
			// If the transaction cannot begin, the internal add never runs and that failure is
			// returned.
			result = base.BeginTransaction("A_1101_7060");
			if (result.IsSuccess)
			{
				try
				{
					result = base.AddInternal();
					if (result.IsSuccess)
					{
						// Assignment rather than +=, so a successful add returns whatever the
						// commit reports.
						result = base.CommitTransaction("A_1101_7060");
					}
					else
					{
						// Appended with += so the original failure stays in the result beside the
						// rollback outcome.
						result += base.RollBackTransaction("A_1101_7060");
					}
				}
				catch (System.Exception ex)
				{
					result += base.RollBackTransaction("A_1101_7060");
					// The exception is not rethrown: after rollback it becomes an error result
					// coded 2031, while Update and Delete use 2032 and 2033.
					result += new Result(2031L, ResultSeverity.ERROR, ex);
				}
			}
			return result;
		}
		public override Result Update()
		{
			Result result = Result.Success;
			// Same begin, commit and rollback sequence as Add, under its own transaction name.
			result = base.BeginTransaction("U_1101_7060");
			if (result.IsSuccess)
			{
				try
				{
					result = base.UpdateInternal();
					if (result.IsSuccess)
					{
						result = base.CommitTransaction("U_1101_7060");
					}
					else
					{
						result += base.RollBackTransaction("U_1101_7060");
					}
				}
				catch (System.Exception ex)
				{
					result += base.RollBackTransaction("U_1101_7060");
					result += new Result(2032L, ResultSeverity.ERROR, ex);
				}
			}
			return result;
		}
		public override Result Delete()
		{
			Result result = Result.Success;
			result = base.BeginTransaction("D_1101_7060");
			if (result.IsSuccess)
			{
				try
				{
					result = base.DeleteInternal();
					if (result.IsSuccess)
					{
						result = base.CommitTransaction("D_1101_7060");
					}
					else
					{
						result += base.RollBackTransaction("D_1101_7060");
					}
				}
				catch (System.Exception ex)
				{
					result += base.RollBackTransaction("D_1101_7060");
					result += new Result(2033L, ResultSeverity.ERROR, ex);
				}
			}
			return result;
		}
	}
}
