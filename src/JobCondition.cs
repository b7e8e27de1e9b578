using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

using Welririx.Core.BatchProcessing;

namespace Welririx.Core.BatchProcessing
{
	#region JobCondition

	/// <summary>
	/// <para>The JobCondition class has the general behaviour specific to
	/// a single instance of a <see cref="JobConditionBase"/>.  It implements a number
	/// of interfaces:</para>
	/// <para><see cref="IJobCondition"/> specifies public properties and methods which are
	/// unique to the JobCondition class.  Both client and server assemblies are
	/// aware of this interface.</para>
	/// <para><see cref="IJobConditionBase"/> specifies public properties and methods which are
	/// unique to the JobConditionBase class.  Both client and server assemblies are
	/// aware of this interface.</para>
	/// <para><see cref="JobConditionBase"/> implements JobCondition business rules and functionality
	/// which is common between the JobCondition and JobConditionCollection classes.
	/// Only the server assembly is aware of this class.</para>
	/// </summary>
	/// <remarks>
	/// <para>Use the <see cref="JobConditionCollection.Add()"/> method on the
	/// collection class to create a new JobCondition object.  You can also
	/// deserialize an existing JobCondition object.  Do this to work
	/// with an existing JobCondition object in your client application.</para>
	/// </remarks>
    [Serializable()]
    public class JobCondition : JobConditionBase, IJobCondition
    {
        /// <summary>
        /// Each operation owns its own savepoint name, so a nested Add, Delete or Update can be
        /// rolled back without undoing the enclosing transaction. Begin, commit and rollback must
        /// all pass the same name.
        /// </summary>
        private const string AddSavePoint = "A_1101_9766";
        private const string DeleteSavePoint = "D_1101_9766";
        private const string UpdateSavePoint = "U_1101_9766";
        
        #region Constructors
        /// <summary>
		/// Create a new JobCondition.
		/// </summary>
		public JobCondition() : base() { }

		/// <summary>
		/// Create a previously defined JobCondition.
		/// </summary>
		/// <param name="info">A Serialized representation of a previously defined JobCondition.</param>
		/// <param name="context">The StreamingContext.</param>
		public JobCondition(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		#endregion

		#region CRUD

        /// <summary>
        /// We expose this method in case we choose not to do any validation
        /// while performing the Add.
        /// </summary>
        /// <returns>A result object</returns>
        public override Result Add()
        {
            // This initial value is always overwritten by BeginTransaction; when that fails, its
            // result is returned unchanged and nothing is written.
            Result result = Result.Success;
            
            // Check if we're within another transaction
            // In this case we want to nest our savepoint
            result = BeginTransaction(AddSavePoint);

            if (result.IsSuccess)
            {
                // Do not catch UserException's explcitly 
                // because it is a wrapper for a several validation errors.
                try
                {
                    result = AddInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // The rollback result is merged into the failing result rather than
                        // replacing it, so the caller still sees why AddInternal failed.
                        result = result.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch(Exception e)
                {
                    // An exception skips both commit and rollback in the try block, so the
                    // savepoint is released here before error 2031 wraps the exception.
                    result = result.Add(RollBackTransaction(AddSavePoint));
                    result = result.Add(new Result (2031, ResultSeverity.Error, e));
                }            
            }
            
            return result;
        }            
        /// <summary>
        /// Same savepoint pattern as Add, using the delete savepoint; an exception is reported as
        /// error 2033.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            // Check if we're within another transaction
            // In this case we want to nest our savepoint
            result = BeginTransaction(DeleteSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();

                    if (result.IsSuccess)
                    {
                        // The commit result replaces the success result, so a failed commit is
                        // returned even though DeleteInternal succeeded.
                        result = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch(Exception e)
                {
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    result = result.Add(new Result (2033, ResultSeverity.Error, e));
                }
            }
            return result;
        }            
        /// <summary>
        /// Same savepoint pattern as Add, using the update savepoint; an exception is reported as
        /// error 2032.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            // Check if we're within another transaction
            // In this case we want to nest our savepoint
            result = BeginTransaction(UpdateSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch(Exception e)
                {
                    result = result.Add(RollBackTransaction(UpdateSavePoint));
                    result = result.Add(new Result (2032, ResultSeverity.Error, e));
                }
            }
            return result;
        }            


		#endregion	// CRUD
    }
	#endregion	// JobCondition
}
