using System;
using Welririx.Core;
using Welririx.Core.BatchProcessing;

namespace Welririx.Example
{
	/// <summary>
	/// Starts the application from the configuration folder given as the first argument and runs
	/// the batch-processing jobs against its database, printing what came back.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			ServerApplication.Start(args.Length > 0 ? args[0] : "config");

			Server server = ServerApplication.NewComponent<IServer>() as Server;
			server.Name = "batch1";
			server.Path = "127.0.0.1";
			server.Port = "9091";
			Console.WriteLine("Add server batch1: {0}, key {1}, default {2}", server.Add(), server.ServerKey, server.IsDefault);

			Server duplicate = ServerApplication.NewComponent<IServer>() as Server;
			duplicate.Name = "batch1";
			Console.WriteLine("Add a second batch1: {0}", duplicate.Add());

			ServerCollection servers = ServerApplication.NewComponent<IServerCollection>() as ServerCollection;
			Console.WriteLine("Set common date: {0}", servers.SetCommonDate(DateTime.Today));
			Console.WriteLine("Default server: {0}, common date {1:d}", servers.GetDefaultServer().Name, servers.GetDefaultServer().CommonDate);
			Console.WriteLine("Retire the default server: {0}", server.Delete());
		}
	}
}
