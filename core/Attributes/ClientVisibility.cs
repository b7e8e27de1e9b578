using System;

namespace Welririx.Core.Attributes
{
	/// <summary>
	/// Marks how far a member is exposed to clients.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel
		{
			AllClients, Client, DoNotExposeToClient, Hidden, Internal, MobileClientVisible, Never, NotForClient, Off,
			Private, PrivateServer, Public, PublicTypes, Restricted, ServerSideOnly, Specified, UIComponent
		}

		public VisibilityLevel Level { get; private set; }

		public ClientVisibility(VisibilityLevel level)
		{
			Level = level;
		}
	}

	/// <summary>
	/// Ties a condition member holding a key to the component type the key belongs to, and to the
	/// property of that component that reads well.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class AssociatedType : Attribute
	{
		public Type Type { get; private set; }
		public string Property { get; private set; }

		public AssociatedType(Type type, string property)
		{
			Type = type;
			Property = property;
		}
	}
}
