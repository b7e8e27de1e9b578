// Stand-in for the SendBillTo component and SendBillToCollection of Welririx.Billing: the rows of
// Billing.SENDBILLTO, each an address an account's bills are sent to from its effective date on.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	[Serializable]
	public class SendBillTo : Component
	{
		private static SchemaTable s_schemaTable;
		private readonly SendBillToData _data = new SendBillToData();

		public SendBillTo()
		{
			m_sTableName = "SENDBILLTO";
			KeyColumns.Add(new DBRef(m_sTableName, "SENDBILLTOKEY"));
			SetDefaultValues();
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
				SchemaTable schema = new SchemaTable { Name = "SENDBILLTO", Owner = "Billing", CommonID = "SendBillTo", ProductFamily = "Billing", HasNullRec = true, Moniker = "Welririx.Billing.SendBillTo", TableType = TableType.Data };
				schema.AddColumn("SENDBILLTOKEY", "SendBillToKey", "I").AddColumn("ACCOUNTKEY", "Account", "I").AddColumn("EFFECTIVEDATE", "EffectiveDate", "T");
				schema.PrimaryKeyColl.Add("SENDBILLTOKEY");
				s_schemaTable = schema;
			}
			table = s_schemaTable;
			return Result.Success;
		}

		[Serializable]
		public class SendBillToData : ComponentData<SendBillToData>
		{
			private static readonly string[] s_columns = { "SENDBILLTOKEY", "ACCOUNTKEY", "EFFECTIVEDATE" };
			public int SENDBILLTOKEY;
			public int ACCOUNTKEY;
			public DateTime EFFECTIVEDATE;

			public SendBillToData() : base(3)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(s_columns, name.ToUpperInvariant());
			}

			protected override void Copy(SendBillToData from, SendBillToData to)
			{
				to.SENDBILLTOKEY = from.SENDBILLTOKEY;
				to.ACCOUNTKEY = from.ACCOUNTKEY;
				to.EFFECTIVEDATE = from.EFFECTIVEDATE;
			}
		}
	}

	[Serializable]
	public class SendBillToCollection : ComponentCollection, ISendBillToCollection
	{
		private readonly SendBillTo.SendBillToData _data = new SendBillTo.SendBillToData();

		protected override string ChildMoniker
		{
			get { return "Welririx.Billing.SendBillTo"; }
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
			return SendBillTo.GetSchemaTable(out table);
		}
	}
}
