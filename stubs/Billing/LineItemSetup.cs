// Stand-in for the LineItemSetup component of Welririx.Billing: a row of Billing.LINEITEMSETUP (key 1
// is the null record), with the members the user exception code calls.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	[Serializable]
	public class LineItemSetup : Component, ILineItemSetup
	{
		private static SchemaTable s_schemaTable;
		private readonly LineItemSetupData _data = new LineItemSetupData();

		public LineItemSetup()
		{
			m_sTableName = "LINEITEMSETUP";
			KeyColumns.Add(new DBRef(m_sTableName, "LINEITEMSETUPKEY"));
			SetDefaultValues();
		}

		/// <summary>The key; setting it names a stored row, which the component loads on first use.</summary>
		public int LineItemSetupKey
		{
			get { return _data.LINEITEMSETUPKEY; }
			set
			{
				SetDataValue("LINEITEMSETUPKEY", value);
				IsLoaded = false;
				NotifyParent();
			}
		}

		/// <summary>SRVBASEDOPTIONINDICATOR.</summary>
		public LineItemSetupSrvBasedOption ServiceBasedTypeIndicator
		{
			get { return (LineItemSetupSrvBasedOption)(int)GetDataValue("SRVBASEDOPTIONINDICATOR"); }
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
			if (s_schemaTable == null)
			{
				SchemaTable schema = new SchemaTable { Name = "LINEITEMSETUP", Owner = "Billing", CommonID = "LineItemSetup", ProductFamily = "Billing", HasNullRec = true, Moniker = "Welririx.Billing.LineItemSetup", TableType = TableType.Data };
				schema.AddColumn("LINEITEMSETUPKEY", "LineItemSetupKey", "I").AddColumn("SRVBASEDOPTIONINDICATOR", "ServiceBasedTypeIndicator", "I");
				schema.PrimaryKeyColl.Add("LINEITEMSETUPKEY");
				s_schemaTable = schema;
			}
			table = s_schemaTable;
			return Result.Success;
		}

		[Serializable]
		public class LineItemSetupData : ComponentData<LineItemSetupData>
		{
			private static readonly string[] s_columns = { "LINEITEMSETUPKEY", "SRVBASEDOPTIONINDICATOR" };
			public int LINEITEMSETUPKEY;
			public int SRVBASEDOPTIONINDICATOR;

			public LineItemSetupData() : base(2)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(s_columns, name.ToUpperInvariant());
			}

			protected override void Copy(LineItemSetupData from, LineItemSetupData to)
			{
				to.LINEITEMSETUPKEY = from.LINEITEMSETUPKEY;
				to.SRVBASEDOPTIONINDICATOR = from.SRVBASEDOPTIONINDICATOR;
			}
		}
	}
}
