using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>
	/// A registered event handler (Core.EVENTHANDLER), known by its key.
	/// </summary>
	public interface IEventHandler : IComponent
	{
		int HandlerKey { get; set; }
	}

	/// <summary>
	/// A row of Core.EVENTHANDLER: the class (MONIKER, its full name) and the method (METHODNAME) that
	/// ServerApplication.InvokeSpecificEvent calls for the handler. Key 1 is the null record.
	/// </summary>
	[Serializable]
	public class EventHandler : Component, IEventHandler
	{
		private static SchemaTable s_schemaTable;
		private readonly EventHandlerData _data = new EventHandlerData();

		public EventHandler()
		{
			m_sTableName = "EVENTHANDLER";
			KeyColumns.Add(new DBRef(m_sTableName, "HANDLERKEY"));
			SetDefaultValues();
		}

		/// <summary>The key; setting it names a stored row, which the component loads on first use.</summary>
		public int HandlerKey
		{
			get { return _data.HANDLERKEY; }
			set
			{
				SetDataValue("HANDLERKEY", value);
				IsLoaded = false;
				NotifyParent();
			}
		}

		/// <summary>The full name of the class that holds the handler method.</summary>
		public string Moniker
		{
			get { return (string)GetDataValue("MONIKER"); }
		}

		public string MethodName
		{
			get { return (string)GetDataValue("METHODNAME"); }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _data; }
		}

		public override string SystemLicense
		{
			get { return ""; }
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}

		public static Result GetSchemaTable(out SchemaTable table)
		{
			if (s_schemaTable == null)
			{
				SchemaTable schema = new SchemaTable { Name = "EVENTHANDLER", Owner = "Core", CommonID = "EventHandler", ProductFamily = "Core", HasNullRec = true, Moniker = "Welririx.Core.EventHandler", TableType = TableType.System };
				schema.AddColumn("HANDLERKEY", "HandlerKey", "I").AddColumn("MONIKER", "Moniker", "V").AddColumn("METHODNAME", "MethodName", "V");
				schema.PrimaryKeyColl.Add("HANDLERKEY");
				s_schemaTable = schema;
			}
			table = s_schemaTable;
			return Result.Success;
		}

		[Serializable]
		public class EventHandlerData : ComponentData<EventHandlerData>
		{
			private static readonly string[] s_columns = { "HANDLERKEY", "MONIKER", "METHODNAME" };
			public int HANDLERKEY;
			public string MONIKER;
			public string METHODNAME;

			public EventHandlerData() : base(3)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(s_columns, name.ToUpperInvariant());
			}

			protected override void Copy(EventHandlerData from, EventHandlerData to)
			{
				to.HANDLERKEY = from.HANDLERKEY;
				to.MONIKER = from.MONIKER;
				to.METHODNAME = from.METHODNAME;
			}
		}
	}
}
