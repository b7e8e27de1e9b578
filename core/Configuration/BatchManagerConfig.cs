using System.Xml;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchProcessing;

namespace Welririx.Core.ConfigurationNew.Derived.BatchManager
{
	/// <summary>
	/// The BATCHMANAGER configuration section: the batch manager's server settings.
	/// </summary>
	public class BatchManagerConfig
	{
		public BatchManagerConfig(XmlElement section)
		{
			XmlElement settings = section["ServerSettings"];
			ServerSettings = new ServerSettingsElement
			{
				WorkersPerProcessorForGeneration = short.Parse(settings.GetAttribute("WorkersPerProcessorForGeneration")),
				Port = int.Parse(settings.GetAttribute("Port"))
			};
		}

		/// <summary>The section's settings.</summary>
		public BatchManagerConfig Config
		{
			get { return this; }
		}

		public ServerSettingsElement ServerSettings { get; private set; }

		/// <summary>The active default server, else the first active one; null when there is none.</summary>
		public static IServer GetDefaultServer(IAccessUser user)
		{
			return ((ServerCollection)ServerApplication.NewComponent(typeof(ServerCollection).FullName, user)).GetDefaultServer();
		}
	}

	/// <summary>
	/// The batch manager's own settings: the port it listens on and its workers per processor.
	/// </summary>
	public class ServerSettingsElement
	{
		public short WorkersPerProcessorForGeneration { get; set; }
		public int Port { get; set; }
	}
}
