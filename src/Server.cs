using System;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Data;
using Welririx.Core.Business;

using System.Runtime.Serialization;
using System.Xml.Serialization;

/// <summary>
/// The namespace for your BatchProcessing.
/// </summary>
namespace Welririx.Core.BatchProcessing
{

	/// <summary>
	/// Server component
	/// </summary>
	[Serializable()]
	public class Server: ServerBase, IServer 
	{

		////////////////////////////////////////////////////////////////////////////////////////////
		// Constructors
		////////////////////////////////////////////////////////////////////////////////////////////

		#region Constructors

		/// <summary>
		/// Empty Constructor
		/// </summary>
		public Server() : base() 

		{	
		}

		/// <summary>
		/// Constructor between client and server contexts
		/// </summary>
		public Server( SerializationInfo info, StreamingContext context ) : base( info, context ) 
		{	
		}

		#endregion

		////////////////////////////////////////////////////////////////////////////////////////////
		// Methods
		////////////////////////////////////////////////////////////////////////////////////////////

		#region Methods

		/// <summary>
		/// Add this server record to the database. 
		/// </summary>
		/// <returns>a result containing the status of the add</returns>
		[Obsolete( "This method has been deprecated, use the Add method")]
		public Result AddServer() 
		{
			return Add();
		}

		/// <summary>
		/// Updates this current server instance
		/// </summary>
		/// <returns>a result containing the status of the update</returns>
		[Obsolete( "This method has been deprecated, use the Update method")]
		public Result UpdateServer() 
		{
			return Update();
		}

		/// <summary>
		/// This method is the physical delete.
		/// </summary>
		/// <returns>The Result object to be returned from the function.</returns>
		[Obsolete( "This method has been deprecated, use the Delete method")]
		public Result DeleteServer()
		{
			return Delete();
		}
		/// <summary>
		/// Add the server to the cached data, database, and generate the dirty object.
		/// </summary>
		/// <returns>a result containing the status of the add</returns>
        public override Result Add()
        {
            Result result = Result.Success;
            result = BeginTransaction("A_1101_6836");

            if (result.IsSuccess)
            {
                try
                {
                    // ServerExists ignores rows whose State is set, so a name held only by a
                    // server marked for deletion can be reused.
                    if (!ServerExists())
                    {
                        //LS-73140 Since one server can be updated by another server, we use current server's
                        //database time as common date for all servers.
                        //We do this because server is unique across our network, because it's network server in batch manager.
                        DateTime defaultCommonDate;
                        // The default server's common date is taken here so that every server
                        // shares one reference date; when no default exists yet this stays
                        // NullDefault.DateTimeDefault.
                        result += ProcessDefaultServer(out defaultCommonDate);
                        // Assigned before the result is checked, so CommonDate changes even when
                        // ProcessDefaultServer fails and the add is rolled back.
                        CommonDate = defaultCommonDate;
                        if (result.IsSuccess)
                        {
                            ProcessCollectionsRecursively = true;
                            // Plain assignment replaces the result built so far, so only the
                            // outcome of AddInternal decides the commit.
                            result = AddInternal();

                            if (result.IsSuccess)
                            {
                                result = CommitTransaction("A_1101_6836");
                            }
                            else
                            {
                                result += RollBackTransaction("A_1101_6836");
                            }
                        }
                        else
                        {
                            result += RollBackTransaction("A_1101_6836");
                        }
                    }
                    else
                    {
                        // The transaction is rolled back before the duplicate message is loaded,
                        // so nothing from this call is left pending.
                        result += RollBackTransaction("A_1101_6836");
                        string resultDescription = "";
                        result += ServerApplication.Strings.LoadLocalString(ref resultDescription, this, "DuplicateServer");
                        result += new Result(4539999, ResultSeverity.Error, resultDescription);
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("A_1101_6836");
                    result += new Result(2031, ResultSeverity.SevereError, e);
                }
            }
            return result;
        }

        /// <summary>
        /// Update the server to the cached data, database, and generate the dirty object.
        /// </summary>
        /// <returns>a result containing the status of the update</returns>
        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction("U_1101_6836");

            if (result.IsSuccess)
            {
                try
                {
                    // The same uniqueness rule as Add applies; ServerExists excludes this record's
                    // own key, so keeping the current name is not a duplicate.
                    if (!ServerExists())
                    {
                        DateTime defaultCommonDate;
                        // Update runs the default-server step for its side effects: claiming or
                        // passing on the default flag. Unlike Add, it does not copy the returned
                        // common date.
                        result += ProcessDefaultServer(out defaultCommonDate);

                        if (result.IsSuccess)
                        {
                            ProcessCollectionsRecursively = true;
                            result = UpdateInternal();

                            if (result.IsSuccess)
                            {
                                result = CommitTransaction("U_1101_6836");
                            }
                            else
                            {
                                result += RollBackTransaction("U_1101_6836");
                            }
                        }
                        else
                        {
                            result += RollBackTransaction("U_1101_6836");
                        }
                    }
                    else
                    {
                        result += RollBackTransaction("U_1101_6836");
                        string resultDescription = "";
                        result += ServerApplication.Strings.LoadLocalString(ref resultDescription, this, "DuplicateServer");
                        result += new Result(4539998, ResultSeverity.Error, resultDescription);
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("U_1101_6836");
                    result += new Result(2032, ResultSeverity.SevereError, e);
                }
            }
            return result;
        }

        /// <summary>
        /// This method will delete the Server.
        /// 		Due to the fact that the server object can be referenced during the batch job
        /// 		execution we only want to mark the server for deletion at this time.
        /// 		The next server added will physically remove any deleted servers.
        /// </summary>
        /// <returns>a result containing the status of the delete</returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            // The default server can never be marked for deletion, which keeps exactly one active
            // default.
            if (!IsDefault)
            {
                result = BeginTransaction("D_1101_6836");

                if (result.IsSuccess)
                {
                    try
                    {
                        ProcessCollectionsRecursively = true;
                        // Only the State column is set; the row stays in the table and
                        // ServerExists and GetDefaultServer skip it from then on.
                        State = "delete";
                        // PrivateUpdate is called instead of Update, so the name and default
                        // checks are skipped for a record that is only being retired.
                        result = PrivateUpdate();

                        if (result.IsSuccess)
                        {
                            result = CommitTransaction("D_1101_6836");
                        }
                        else
                        {
                            result += RollBackTransaction("D_1101_6836");
                        }
                    }
                    catch (Exception e)
                    {
                        result += RollBackTransaction("D_1101_6836");
                        result += new Result(2033, ResultSeverity.SevereError, e);
                    }
                }
            }
            else
            {
                string resultDescription = "";
                result += ServerApplication.Strings.LoadLocalString(ref resultDescription, this, "DeleteDefaultServer");
                result += new Result(4539997, ResultSeverity.Error, resultDescription);
            }
            return result;
        }

        /// <summary>
        /// Select the default server from the database and set all courtesy properties to default
        /// value is not the same server that is being updated.
        /// </summary>
        /// <returns>a result containing the status of the process</returns>
        /// LS-73140 we need to return a common time from default server, so all servers will be in
        /// sync with this common time.
        private Result ProcessDefaultServer(out DateTime defaultCommonDate)
        {
            Result result = Result.Success;
            // Stays at the null default when no default server is found, so the caller must
            // tolerate an empty date.
            defaultCommonDate = NullDefault.DateTimeDefault;

            DBOperativeCollection defaultServerCriteria = new DBOperativeCollection();
            defaultServerCriteria.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Server.IsDefault", ComparisonOperator.Equal,
                                                                  "Y"));

            Server defaultServer = (Server) ServerApplication.NewComponent("Welririx.Core.BatchProcessing.Server", UserInfo);
            result += defaultServer.Load(defaultServerCriteria);
            // No default row exists, so this server takes the flag; the first server added always
            // becomes the default.
            if (result.IsSuccess && result.IsNoDataFound)
            {
                //There is no default server yet, so set this one as default
                IsDefault = true;
            } else
            {
                defaultCommonDate = defaultServer.CommonDate;
                // If this server claims the default and another server holds it, the old one is
                // cleared in the same transaction, so there is never a moment with two defaults.
                if (IsDefault)
                {
                    if (ServerKey != defaultServer.ServerKey)
                    {
                        //There is already a default server. Update the original, 
                        //since we want to set only one server as default.
                        defaultServer.IsDefault = false;
                        // PrivateUpdate is used so that clearing the old default does not run
                        // ProcessDefaultServer again and recurse.
                        result += defaultServer.PrivateUpdate();
                    }

                }
                else
                {
                    //Set the current server as default, if it's not already marked as one
                    if (ServerKey == defaultServer.ServerKey)
                    {
                        IsDefault = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// To determine if a Server with the same name exists already
        /// </summary>
        /// <returns>true or false</returns>
        private bool ServerExists()
        {
            Result result = Result.Success;

            bool serverFound = false;
            DBOperativeCollection Criteria = new DBOperativeCollection();

            Criteria.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Server.Name", ComparisonOperator.Equal, Name));
            Criteria.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Server.State", ComparisonOperator.IsNull, null));
            Criteria.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Server.ServerKey", ComparisonOperator.NotEqual, ServerKey));

            IServerCollection serverCollection = (IServerCollection)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.ServerCollection", UserInfo);
            result += serverCollection.Load(Criteria);
            // A failed load is thrown, so Add and Update roll back instead of going ahead.
            if (result.HasFailed) throw new ResultException(result);
            if (result.IsSuccess && !result.IsNoDataFound) //If kids return data that means they exist!
            {
                serverFound = true;
            }

            return serverFound;
        }

        /// <summary>
        /// Updates the server to the cached data, database, and generate the dirty object.
        /// </summary>
        /// <returns>a result containing the status of the update</returns>
        private Result PrivateUpdate()
        {
            Result result = Result.Success;
            // A nested transaction name lets this run inside Delete or ProcessDefaultServer and
            // commit with the outer transaction.
            result = BeginTransaction("PU_1101_6836");

            if (result.IsSuccess)
            {
                try
                {
                    ProcessCollectionsRecursively = true;
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("PU_1101_6836");
                    }
                    else
                    {
                        result += RollBackTransaction("PU_1101_6836");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("PU_1101_6836");
                    result += new Result(2032, ResultSeverity.SevereError, e);
                }
            }
            return result;
        }

        #endregion
    }
}
