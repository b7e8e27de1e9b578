// Stand-in for the time schedules of Welririx.Resources, another module of the larger program:
// the plainest component over resources.TIMESCHEDULE with the members the batch-processing code calls.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	public interface ITimeScheduleBase : IComponent
	{
		int TimeScheduleKey { get; set; }
	}

	/// <summary>
	/// When a scheduled task runs: from its starting date, next at its next schedule date.
	/// </summary>
	public interface ITimeSchedule : ITimeScheduleBase
	{
		DateTime StartingDate { get; set; }
		Result SetNextScheduleDate(DateTime date);
	}

	[Serializable]
	public class TimeSchedule : Component, ITimeSchedule
	{
		[Serializable]
		public class TimeScheduleData : ComponentData<TimeScheduleData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;
			public DateTime NEXTSCHEDDATE;
			public DateTime STARTDATE;
			public int TIMESCHEDKEY;

			public TimeScheduleData() : base(8) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(new[] { "ADDBY", "ADDDTTM", "EXPDATE", "MODBY", "MODDTTM", "NEXTSCHEDDATE", "STARTDATE", "TIMESCHEDKEY" }, name.ToUpper());
			}

			protected override void Copy(TimeScheduleData from, TimeScheduleData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NEXTSCHEDDATE = from.NEXTSCHEDDATE;
				to.STARTDATE = from.STARTDATE;
				to.TIMESCHEDKEY = from.TIMESCHEDKEY;
			}
		}

		private readonly TimeScheduleData _data = new TimeScheduleData();
		private static SchemaTable s_schemaTable;

		public TimeSchedule()
		{
			m_sTableName = "TIMESCHEDULE";
			KeyColumns.Add(new DBRef(m_sTableName, "TIMESCHEDKEY"));
			SetDefaultValues();
		}

		public int TimeScheduleKey
		{
			get { return _data.TIMESCHEDKEY; }
			set
			{
				if (_data.TIMESCHEDKEY != value)
				{
					_data.SetDirty("TIMESCHEDKEY");
					IsLoaded = false;
				}
				_data.TIMESCHEDKEY = value;
				if (IsEmptyValue(value))
					_data.SetNull("TIMESCHEDKEY");
				else
					_data.SetNotNull("TIMESCHEDKEY");
				NotifyParent();
			}
		}

		public DateTime StartingDate
		{
			get { return (DateTime)GetDataValue("STARTDATE"); }
			set { SetDataValue("STARTDATE", value); }
		}

		public DateTime NextScheduleDate
		{
			get { return (DateTime)GetDataValue("NEXTSCHEDDATE"); }
		}

		public Result SetNextScheduleDate(DateTime date)
		{
			return SetDataValue("NEXTSCHEDDATE", date);
		}

		public override string SystemLicense
		{
			get { return ""; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _data; }
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}

		public static Result GetSchemaTable(out SchemaTable table)
		{
			if (s_schemaTable == null)
			{
				SchemaTable schema = new SchemaTable { Name = "TIMESCHEDULE", Owner = "Resources", CommonID = "TimeSchedule", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.TimeSchedule" };
				foreach (string[] column in new[] { new[] { "ADDBY", "AddedBy", "V" }, new[] { "ADDDTTM", "AddedDateTime", "T" }, new[] { "EXPDATE", "ExpirationDate", "T" },
					new[] { "MODBY", "LastModifiedBy", "V" }, new[] { "MODDTTM", "LastModifiedDateTime", "T" }, new[] { "NEXTSCHEDDATE", "NextScheduleDate", "T" },
					new[] { "STARTDATE", "StartingDate", "T" }, new[] { "TIMESCHEDKEY", "TimeScheduleKey", "I" } })
					schema.Columns.Add(column[0], new SchemaColumn { Name = column[0], CommonID = column[1], DataType = column[2], ParentObject = schema });
				schema.PrimaryKeyColl.Add("TIMESCHEDKEY");
				s_schemaTable = schema;
			}
			table = s_schemaTable;
			return Result.Success;
		}

		public static Result GetFKRelationships(ref RelationPool relations)
		{
			return Result.Success;
		}

		public static string GetTableNameOfChildCollection(string commonId)
		{
			return null;
		}
	}
}
