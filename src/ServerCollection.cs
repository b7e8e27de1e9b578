using System;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Server Collection component
	/// </summary>
	[Serializable()]
	public class ServerCollection: ServerCollectionBase, IServerCollection 
	{

		////////////////////////////////////////////////////////////////////////////////////////////
		// Constructors
		////////////////////////////////////////////////////////////////////////////////////////////

		#region Constructors

		/// <summary>
		/// Empty Constructor
		/// </summary>
		public ServerCollection() : base() 

		{	
		}
		/// <summary>
		/// This method will try to find the default server.
		/// </summary>
		/// <returns>
		/// The default server or null if no server is flagged as the default server.
		/// </returns>
		public IServer GetDefaultServer()
		{
			IServer defaultServer = null;
			foreach (IServer server in this)
			{
				// A server marked for deletion has a non-empty State and is never returned.
				if (string.IsNullOrEmpty(server.State)) //Only active servers
				{
					if (server.IsDefault)
					{
						defaultServer = server;
						break;
					}
				}
			}
			return defaultServer;
		}
		/// <summary>
		/// Set the common date of each server being utilized.
		/// Note that this will load all of the server components.
		/// </summary>
		/// <param name="dt">
		/// A date time object that will act as the new common date.
		/// </param>
		/// <returns>
		/// A <see cref="Result"/> object that will represent the status of the retrieve and database update(s).
		/// </returns>
		public Result SetCommonDate( DateTime dt )
		{
			Result result = Result.Success;
			
			// The collection is loaded only when it is not loaded yet; items already held are used
			// as they stand.
			if (!IsLoaded)
			{
				result = Load();
			}
			// Deleted servers also get the date. Each Update runs the duplicate and default
			// checks, and failures add to the result without stopping the loop.
			foreach (IServer server in this)
			{
				server.CommonDate = dt;
				result += server.Update();
			}
			return result;
		}
		/// <summary>
		/// Constructor between client and server contexts
		/// </summary>
		public ServerCollection( SerializationInfo info, StreamingContext context ) : base( info, context ) 
		{	
		}

		#endregion
	}
}
