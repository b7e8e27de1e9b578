using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Core
{
	/// <summary>
	/// The application the components run in: it starts from its configuration folder, creates
	/// components by moniker, and hands out configuration sections and localised strings.
	/// </summary>
	public static class ServerApplication
	{
		private static XmlDocument s_configuration;
		private static readonly Dictionary<string, string> s_strings = new Dictionary<string, string>();
		private static readonly ConcurrentDictionary<string, Type> s_types = new ConcurrentDictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
		private static readonly ConcurrentDictionary<string, object> s_sections = new ConcurrentDictionary<string, object>();

		/// <summary>True once the application has started from its configuration folder.</summary>
		public static bool IsInitialized { get; private set; }

		/// <summary>The configuration folder.</summary>
		public static string Path { get; private set; }

		/// <summary>The user the application runs as.</summary>
		internal static IAccessUser User { get; private set; }

		/// <summary>
		/// Starts the application from the folder holding Welririx.config (database, user and
		/// configuration sections) and Strings.xml (localised strings).
		/// </summary>
		public static void Start(string path)
		{
			XmlDocument configuration = new XmlDocument();
			configuration.Load(System.IO.Path.Combine(path, "Welririx.config"));
			XmlElement database = configuration.DocumentElement["Database"];
			DBProvider.Current = new DBProvider(string.Format("Host={0};Port={1};Database={2};Username={3};Password={4}",
				database.GetAttribute("Host"), database.GetAttribute("Port"), database.GetAttribute("Name"), database.GetAttribute("User"), database.GetAttribute("Password")),
				(PlatformVendor)Enum.Parse(typeof(PlatformVendor), database.GetAttribute("Vendor")));
			XmlElement user = configuration.DocumentElement["User"];
			User = new UserInfo(user.GetAttribute("Name"), int.Parse(user.GetAttribute("Key")));

			XmlDocument strings = new XmlDocument();
			strings.Load(System.IO.Path.Combine(path, "Strings.xml"));
			lock (s_strings)
			{
				s_strings.Clear();
				foreach (XmlElement text in strings.DocumentElement.ChildNodes.OfType<XmlElement>())
					s_strings[text.GetAttribute("Key")] = text.InnerText;
			}
			s_sections.Clear();
			s_configuration = configuration;
			Path = path;
			IsInitialized = true;
		}

		/// <summary>The type with the full name, looked up without regard to case in every loaded assembly.</summary>
		public static Type FindType(string fullName)
		{
			return s_types.GetOrAdd(fullName, name => AppDomain.CurrentDomain.GetAssemblies()
				.Select(a => a.GetType(name, false, true)).FirstOrDefault(t => t != null));
		}

		/// <summary>Creates the component (or other class) the moniker names; null when it cannot be created.</summary>
		public static object NewComponent(string moniker, object context, IAccessUser user)
		{
			Type type = FindType(moniker);
			if (type == null || type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null)
				return null;
			object created = Activator.CreateInstance(type);
			Component component = created as Component;
			if (component != null && user != null)
				component.UserInfo = user;
			return created;
		}

		public static IComponent NewComponent(string moniker, IAccessUser user)
		{
			return NewComponent(moniker, null, user) as IComponent;
		}

		/// <summary>The component of the interface's class (IJob gives Job), for the application's user.</summary>
		public static T NewComponent<T>()
		{
			return NewComponent<T>(User);
		}

		public static T NewComponent<T>(IAccessUser user)
		{
			return (T)NewComponent(typeof(T).GetMonikerName(), null, user);
		}

		/// <summary>Today's date on the server.</summary>
		public static DateTime GetDateToday()
		{
			return DateTime.Today;
		}

		/// <summary>
		/// Calls the method that the handler's row names (METHODNAME of the class MONIKER, on a new
		/// instance unless the method is static) with the arguments in order, and puts its return
		/// value into answer.
		/// </summary>
		public static Result InvokeSpecificEvent<T>(IEventHandler handler, ref T answer, params object[] args)
		{
			EventHandler row = handler as EventHandler;
			try
			{
				Type type = row == null || string.IsNullOrEmpty(row.Moniker) ? null : FindType(row.Moniker);
				MethodInfo method = type == null ? null : type.GetMethod(row.MethodName ?? "", BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
				if (method == null)
					return new Result(handler, -1, ResultSeverity.Error, "Event handler " + (handler == null ? 0 : handler.HandlerKey) + " names no method that can be called");
				answer = (T)method.Invoke(method.IsStatic ? null : Activator.CreateInstance(type), args);
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(handler, -1, ResultSeverity.Error, e.InnerException ?? e);
			}
		}

		/// <summary>The localised strings of the configuration.</summary>
		public static class Strings
		{
			/// <summary>Puts the text of the key into text; the key itself, with a warning, when there is none.</summary>
			public static Result LoadLocalString(ref string text, object component, string key)
			{
				lock (s_strings)
				{
					if (s_strings.TryGetValue(key, out text))
						return Result.Success;
				}
				text = key;
				return new Result(component, -1, ResultSeverity.Warning, "No localised string " + key);
			}
		}

		/// <summary>The configuration sections.</summary>
		public static class ConfigContext
		{
			/// <summary>
			/// The section of the name, created once by the class its "type" attribute names from the
			/// section's element; null when the configuration has no such section.
			/// </summary>
			public static object GetConfig(string name)
			{
				XmlElement section = s_configuration == null ? null : s_configuration.DocumentElement[name];
				if (section == null)
					return null;
				return s_sections.GetOrAdd(name, n => Activator.CreateInstance(FindType(section.GetAttribute("type")), section));
			}
		}
	}
}
