using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace Welririx.Core.Remoting
{
	/// <summary>
	/// Where a remoting channel listens, or where a remote object is published.
	/// </summary>
	[Serializable]
	public class ChannelLocation
	{
		public enum Scheme
		{
			Tcp
		}

		/// <summary>A channel of the scheme on the port; port 0 is a client channel.</summary>
		public ChannelLocation(Scheme scheme, int port) : this(scheme, null, port, null)
		{
		}

		/// <summary>An object published under the URI on the host and port.</summary>
		public ChannelLocation(Scheme scheme, string host, int port, string objectUri)
		{
			ChannelScheme = scheme;
			Host = host;
			Port = port;
			ObjectUri = objectUri;
		}

		public Scheme ChannelScheme { get; private set; }
		public string Host { get; private set; }
		public int Port { get; private set; }
		public string ObjectUri { get; private set; }

		public string LocationUri
		{
			get { return string.Format("{0}://{1}:{2}/{3}", ChannelScheme.ToString().ToLowerInvariant(), Host, Port, ObjectUri); }
		}

		/// <summary>The name the channel of this location is registered under.</summary>
		public string ChannelName
		{
			get { return ChannelScheme + ":" + Port; }
		}
	}

	/// <summary>
	/// Opens and closes the remoting channels of the application domain. A channel is opened once
	/// and counted, so it stays open until every user has closed it.
	/// </summary>
	public class ChannelService
	{
		private static readonly Dictionary<string, int> s_users = new Dictionary<string, int>();

		/// <summary>Opens the channel of the location, or counts one more user of it.</summary>
		public IChannel GetChannel(ChannelLocation location)
		{
			lock (s_users)
			{
				int users;
				s_users.TryGetValue(location.ChannelName, out users);
				if (users == 0)
				{
					IDictionary properties = new Hashtable { { "name", location.ChannelName }, { "port", location.Port } };
					IChannel channel = location.Port == 0 ? (IChannel)new TcpClientChannel(properties, null) : new TcpChannel(properties, null, null);
					ChannelServices.RegisterChannel(channel, false);
				}
				s_users[location.ChannelName] = users + 1;
				return ChannelServices.GetChannel(location.ChannelName);
			}
		}

		/// <summary>Closes the channel of the location when its last user closes it.</summary>
		public void CloseChannel(ChannelLocation location)
		{
			lock (s_users)
			{
				int users;
				if (!s_users.TryGetValue(location.ChannelName, out users))
					return;
				if (users > 1)
				{
					s_users[location.ChannelName] = users - 1;
					return;
				}
				s_users.Remove(location.ChannelName);
				IChannel channel = ChannelServices.GetChannel(location.ChannelName);
				if (channel != null)
				{
					if (channel is IChannelReceiver)
						((IChannelReceiver)channel).StopListening(null);
					ChannelServices.UnregisterChannel(channel);
				}
			}
		}
	}
}
