#pragma warning disable 1591

namespace Welririx.Core.BatchProcessing
{
	using System;
	using System.Data.OleDb;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	
	
	/// <summary>
	/// The Server business component. 
	/// </summary>
	/// <remarks>
	/// <para>Scheduler server configuration.</para>
	///
	/// <para>This is an abstract base class. New instances cannot be created of this 
	/// class. You should instead create an instance of the derived class <c>Server</c>
	/// which in turn derives from this class. For example:</para>
	/// <code>Server oServer = new Server();</code>
	///
	/// <para>For yet greater information about a component class: please refer 
	/// to the <see cref="Component"/> base class.</para>
	///
	/// <para>For yet greater information about this business component and its members, please
	/// consult the Product Documentation.</para></remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ServerBase : Component, IServerBase
	{
		/// <summary>
		/// This class is used for storing data related to ServerBase.
		/// It is designed for internal use only and generally should not be used in code.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
		[Serializable]
		public class ServerBaseData : ComponentData<ServerBase.ServerBaseData>
		{
			/// <summary>Backing field for attribute ADDBY</summary>
			public string ADDBY;

			/// <summary>Backing field for attribute ADDDTTM</summary>
			public System.DateTime ADDDTTM;

			/// <summary>Backing field for attribute COMMONDATE</summary>
			public System.DateTime COMMONDATE;

			/// <summary>Backing field for attribute DEFAULTFLAG</summary>
			public string DEFAULTFLAG;

			/// <summary>Backing field for attribute MAXTASK</summary>
			public int MAXTASK;

			/// <summary>Backing field for attribute MODBY</summary>
			public string MODBY;

			/// <summary>Backing field for attribute MODDTTM</summary>
			public System.DateTime MODDTTM;

			/// <summary>Backing field for attribute NAME</summary>
			public string NAME;

			/// <summary>Backing field for attribute PATH</summary>
			public string PATH;

			/// <summary>Backing field for attribute PORT</summary>
			public string PORT;

			/// <summary>Backing field for attribute SERVERKEY</summary>
			public int SERVERKEY;

			/// <summary>Backing field for attribute STATE</summary>
			public string STATE;

			/// <summary>
			/// Constructor just calls ComponentData base class constructor with number of data members.
			/// </summary>
			public ServerBaseData() : base(12) {}

			/// <summary>
			/// Maps a column's name to its numerical index number.  The data from a column in this data component can 
			/// be accessed via its index number, or through its name.  This method maps the given name to its index number.
			/// </summary>
			/// <param name="name">The name of the column</param>
			/// <returns>The column number, or -1 if not found</returns>
			public override int GetColumnIndex(string name)
			{
				int iColumnIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iColumnIndex = 0;
						break;
					case "ADDDTTM":
						iColumnIndex = 1;
						break;
					case "COMMONDATE":
						iColumnIndex = 2;
						break;
					case "DEFAULTFLAG":
						iColumnIndex = 3;
						break;
					case "MAXTASK":
						iColumnIndex = 4;
						break;
					case "MODBY":
						iColumnIndex = 5;
						break;
					case "MODDTTM":
						iColumnIndex = 6;
						break;
					case "NAME":
						iColumnIndex = 7;
						break;
					case "PATH":
						iColumnIndex = 8;
						break;
					case "PORT":
						iColumnIndex = 9;
						break;
					case "SERVERKEY":
						iColumnIndex = 10;
						break;
					case "STATE":
						iColumnIndex = 11;
						break;
				}
				return iColumnIndex;
			}

			/// <summary>
			/// Copy data from the source to the destination.
			/// </summary>
			/// <param name="from">The data component to copy data from.</param>
			/// <param name="to">The data component to copy data to.</param>
			protected override void Copy(ServerBase.ServerBaseData from, ServerBase.ServerBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMONDATE = from.COMMONDATE;
				to.DEFAULTFLAG = from.DEFAULTFLAG;
				to.MAXTASK = from.MAXTASK;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NAME = from.NAME;
				to.PATH = from.PATH;
				to.PORT = from.PORT;
				to.SERVERKEY = from.SERVERKEY;
				to.STATE = from.STATE;
			}
		}

		/// <summary>
		/// Constructs a new instance of this business component.  It is based 
		/// on the "SERVER" schema table.
		/// </summary>
		public ServerBase()
		{
			m_sTableName = "SERVER";
			KeyColumns.Add(new DBRef(m_sTableName, "SERVERKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Business component constructor used during deserialization.
		/// This constructor allows an instance of this class to be deserialized from a stream produced by the ISerializable.GetObjectData method.
		/// Any security settings used during serialization must be also in place during deserialization.
		/// </summary>
		/// <param name="info">The <c>SerializationInfo</c> object.</param>
		/// <param name="context">The <c>StreamingContext</c> object.</param>
		public ServerBase(SerializationInfo info, StreamingContext context):
			base(info,context)
		{
			m_sTableName = "SERVER";
			KeyColumns.Add(new DBRef(m_sTableName, "SERVERKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Object to provide thread synchronization when accessing static field
		/// </summary>
		private static Object m_SchemaTableSync = new object();

		/// <summary>
		/// Used to store schema information for this business component (in a static context).
		/// It is lazy-loaded.
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;

		/// <summary>
		/// Gets/sets'the Scheduler Date/Time'of the business component instance. Corresponds 
		/// to the Common ID'CommonDate'.<p>Scheduler Date/Time<p>This field is required for processing.</summary>
		public virtual System.DateTime CommonDate
		{
			get
			{
				if (CanAutoLoad("COMMONDATE"))
					LoadByKey();
				return ((ServerBase.ServerBaseData)UnderlyingDataStore).COMMONDATE;
			}
			set
			{
				if (CanAutoLoad("COMMONDATE"))
					LoadByKey();
				bool changed = false;
				if (((ServerBase.ServerBaseData)UnderlyingDataStore).COMMONDATE != value)
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("COMMONDATE");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetNull("COMMONDATE");
					((ServerBase.ServerBaseData)UnderlyingDataStore).COMMONDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetNotNull("COMMONDATE");
				    ((ServerBase.ServerBaseData)UnderlyingDataStore).COMMONDATE = value;
				}
				if (changed)
					InternalOnPropertyChanged("COMMONDATE", ((ServerBase.ServerBaseData)UnderlyingDataStore).COMMONDATE);
			}
		}

		/// <summary>
		/// Gets/sets'the Default'of the business component instance. Corresponds 
		/// to the Common ID'IsDefault'.<p>Default<p>The default Server is used when executing Tasks.<p>This field is required for processing.</summary>
		public virtual bool IsDefault
		{
			get
			{
				if (CanAutoLoad("DEFAULTFLAG"))
					LoadByKey();
				return ((ServerBase.ServerBaseData)UnderlyingDataStore).DEFAULTFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("DEFAULTFLAG"))
					LoadByKey();
				bool changed = false;
				if (((ServerBase.ServerBaseData)UnderlyingDataStore).DEFAULTFLAG != (value ? "Y" : "N"))
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("DEFAULTFLAG");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetNull("DEFAULTFLAG");
					((ServerBase.ServerBaseData)UnderlyingDataStore).DEFAULTFLAG = "N";
				}
				else
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetNotNull("DEFAULTFLAG");
				    ((ServerBase.ServerBaseData)UnderlyingDataStore).DEFAULTFLAG = value ? "Y" : "N";
				}
				if (changed)
					InternalOnPropertyChanged("DEFAULTFLAG", ((ServerBase.ServerBaseData)UnderlyingDataStore).DEFAULTFLAG);
			}
		}

		/// <summary>
		/// Gets/sets'the Max Task'of the business component instance. Corresponds 
		/// to the Common ID'MaxTask'.<p>Max Task<p>Maximum number of jobs that can run concurrently. Zero indicates unlimited.<p>This field is required for processing.</summary>
		public virtual int MaxTask
		{
			get
			{
				if (CanAutoLoad("MAXTASK"))
					LoadByKey();
				return ((ServerBase.ServerBaseData)UnderlyingDataStore).MAXTASK;
			}
			set
			{
				if (CanAutoLoad("MAXTASK"))
					LoadByKey();
				bool changed = false;
				if (((ServerBase.ServerBaseData)UnderlyingDataStore).MAXTASK != value)
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("MAXTASK");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetNull("MAXTASK");
					((ServerBase.ServerBaseData)UnderlyingDataStore).MAXTASK = NullDefault.IntDefault;
				}
				else
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetNotNull("MAXTASK");
				    ((ServerBase.ServerBaseData)UnderlyingDataStore).MAXTASK = value;
				}
				if (changed)
					InternalOnPropertyChanged("MAXTASK", ((ServerBase.ServerBaseData)UnderlyingDataStore).MAXTASK);
			}
		}

		/// <summary>
		/// Gets/sets'the Name'of the business component instance. Corresponds 
		/// to the Common ID'Name'.<p>Name<p>Server Name.<p>This field is required for processing.</summary>
		public virtual string Name
		{
			get
			{
				if (CanAutoLoad("NAME"))
					LoadByKey();
				return ((ServerBase.ServerBaseData)UnderlyingDataStore).NAME;
			}
			set
			{
				if (CanAutoLoad("NAME"))
					LoadByKey();
				bool changed = false;
				if (((ServerBase.ServerBaseData)UnderlyingDataStore).NAME != value)
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("NAME");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetNull("NAME");
					((ServerBase.ServerBaseData)UnderlyingDataStore).NAME = NullDefault.StringDefault;
				}
				else
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetNotNull("NAME");
				    ((ServerBase.ServerBaseData)UnderlyingDataStore).NAME = value;
				}
				if (changed)
					InternalOnPropertyChanged("NAME", ((ServerBase.ServerBaseData)UnderlyingDataStore).NAME);
			}
		}

		/// <summary>
		/// Gets/sets'the Path'of the business component instance. Corresponds 
		/// to the Common ID'Path'.<p>Path<p>The location where the Scheduler Server is installed.<p>This field is required for processing.</summary>
		public virtual string Path
		{
			get
			{
				if (CanAutoLoad("PATH"))
					LoadByKey();
				return ((ServerBase.ServerBaseData)UnderlyingDataStore).PATH;
			}
			set
			{
				if (CanAutoLoad("PATH"))
					LoadByKey();
				bool changed = false;
				if (((ServerBase.ServerBaseData)UnderlyingDataStore).PATH != value)
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("PATH");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetNull("PATH");
					((ServerBase.ServerBaseData)UnderlyingDataStore).PATH = NullDefault.StringDefault;
				}
				else
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetNotNull("PATH");
				    ((ServerBase.ServerBaseData)UnderlyingDataStore).PATH = value;
				}
				if (changed)
					InternalOnPropertyChanged("PATH", ((ServerBase.ServerBaseData)UnderlyingDataStore).PATH);
			}
		}

		/// <summary>
		/// Gets/sets'the Port'of the business component instance. Corresponds 
		/// to the Common ID'Port'.<p>Port<p>Port to call back.<p>This field is required for processing.</summary>
		public virtual string Port
		{
			get
			{
				if (CanAutoLoad("PORT"))
					LoadByKey();
				return ((ServerBase.ServerBaseData)UnderlyingDataStore).PORT;
			}
			set
			{
				if (CanAutoLoad("PORT"))
					LoadByKey();
				bool changed = false;
				if (((ServerBase.ServerBaseData)UnderlyingDataStore).PORT != value)
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("PORT");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetNull("PORT");
					((ServerBase.ServerBaseData)UnderlyingDataStore).PORT = NullDefault.StringDefault;
				}
				else
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetNotNull("PORT");
				    ((ServerBase.ServerBaseData)UnderlyingDataStore).PORT = value;
				}
				if (changed)
					InternalOnPropertyChanged("PORT", ((ServerBase.ServerBaseData)UnderlyingDataStore).PORT);
			}
		}

		/// <summary>
		/// Gets'the Schedule'of the business component instance. Corresponds
		/// to the Common ID'Schedule'.<p>Schedule<p>Child collection of component type Schedule.</summary>
		public virtual IScheduleCollection Schedule
		{
			get
			{
				IComponent ic;
				Result result = this.GetChild("Welririx.Core.BatchProcessing.ScheduleCollection", "Schedule", out ic);
				if (result[0].Code == 30L)
					((IScheduleCollection)ic).Server = ((ServerBase.ServerBaseData)UnderlyingDataStore).SERVERKEY;
				return (IScheduleCollection)ic;
			}
		}

		/// <summary>
		/// Gets/sets'the Server'of the business component instance. Corresponds 
		/// to the Common ID'ServerKey'.<p>Server<p>This field is required for processing.</summary>
		public virtual int ServerKey
		{
			get
				{ return ((ServerBase.ServerBaseData)UnderlyingDataStore).SERVERKEY; }
			set
			{
				bool keyChanged = false;
				bool changed = false;
				if (((ServerBase.ServerBaseData)UnderlyingDataStore).SERVERKEY != value)
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("SERVERKEY");
					changed = true;
					IsValid = false; IsLoaded = false; keyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetNull("SERVERKEY");
					((ServerBase.ServerBaseData)UnderlyingDataStore).SERVERKEY = NullDefault.IntDefault;
				}
				else
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetNotNull("SERVERKEY");
				    ((ServerBase.ServerBaseData)UnderlyingDataStore).SERVERKEY = value;
				}
				if (keyChanged)
					NotifyParent();
				if (changed)
					InternalOnPropertyChanged("SERVERKEY", ((ServerBase.ServerBaseData)UnderlyingDataStore).SERVERKEY);
			}
		}

		/// <summary>
		/// Gets/sets'the State'of the business component instance. Corresponds 
		/// to the Common ID'State'.<p>State<p>Server run state.<p>This field is required for processing.</summary>
		public virtual string State
		{
			get
			{
				if (CanAutoLoad("STATE"))
					LoadByKey();
				return ((ServerBase.ServerBaseData)UnderlyingDataStore).STATE;
			}
			set
			{
				if (CanAutoLoad("STATE"))
					LoadByKey();
				bool changed = false;
				if (((ServerBase.ServerBaseData)UnderlyingDataStore).STATE != value)
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("STATE");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetNull("STATE");
					((ServerBase.ServerBaseData)UnderlyingDataStore).STATE = NullDefault.StringDefault;
				}
				else
				{
					((ServerBase.ServerBaseData)UnderlyingDataStore).SetNotNull("STATE");
				    ((ServerBase.ServerBaseData)UnderlyingDataStore).STATE = value;
				}
				if (changed)
					InternalOnPropertyChanged("STATE", ((ServerBase.ServerBaseData)UnderlyingDataStore).STATE);
			}
		}

		/// <summary>
		/// Get the core or satellite product license that covers this system.
		/// </summary>
		/// <returns>A license string.</returns>
		public override string SystemLicense
		{
			get
			{
				return Welririx.Core.Server.boMetaData.lic;
			}
		}

		/// <summary>
		/// Provides access to the underlying component data store.
		/// </summary>
		[ClientVisibility(Attributes.ClientVisibility.VisibilityLevel.DoNotExposeToClient)]
		public override IComponentData UnderlyingDataStore
		{
			get
				{ return _serverBaseData; }
		}

		private ServerBase.ServerBaseData _serverBaseData = new ServerBase.ServerBaseData();

		/// <summary>
		/// This method allows related (child) business component instances to validate their 
		/// <c>Required</c> constraints.
		/// </summary>
		/// <returns>A result structure representing success or failure.</returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			return base.CheckAllRequired();
		}

		/// <summary>
		/// This method allows related business component instances to validate that their parent
		/// exists in the database, and populates the back reference to their parent business component.
		/// This method is to be used during Save().
		/// </summary>
		/// <returns>A result structure representing success or failure.</returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			return base.CheckChildrenInDatabase();
		}

		/// <summary>
		/// Access data by its name. This maps the name of the data to its C# field or
		/// property.
		/// </summary>
		/// <param name="name">The name of the data that should be returned, could be dot separated (e.g. SR.SITEKEY).</param>
		/// <returns>The data requested. If the name is not found, then it returns null.</returns>
		public override object GetDataValue(string name)
		{
			object result = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					result = ((ServerBase.ServerBaseData)UnderlyingDataStore).ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					result = ((ServerBase.ServerBaseData)UnderlyingDataStore).ADDDTTM;
					break;
				case "COMMONDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					result = ((ServerBase.ServerBaseData)UnderlyingDataStore).COMMONDATE;
					break;
				case "DEFAULTFLAG":
					if (CanAutoLoad(name))
						LoadByKey();
					result = ((ServerBase.ServerBaseData)UnderlyingDataStore).DEFAULTFLAG;
					break;
				case "MAXTASK":
					if (CanAutoLoad(name))
						LoadByKey();
					result = ((ServerBase.ServerBaseData)UnderlyingDataStore).MAXTASK;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					result = ((ServerBase.ServerBaseData)UnderlyingDataStore).MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					result = ((ServerBase.ServerBaseData)UnderlyingDataStore).MODDTTM;
					break;
				case "NAME":
					if (CanAutoLoad(name))
						LoadByKey();
					result = ((ServerBase.ServerBaseData)UnderlyingDataStore).NAME;
					break;
				case "PATH":
					if (CanAutoLoad(name))
						LoadByKey();
					result = ((ServerBase.ServerBaseData)UnderlyingDataStore).PATH;
					break;
				case "PORT":
					if (CanAutoLoad(name))
						LoadByKey();
					result = ((ServerBase.ServerBaseData)UnderlyingDataStore).PORT;
					break;
				case "SERVERKEY":
					result = ((ServerBase.ServerBaseData)UnderlyingDataStore).SERVERKEY;
					break;
				case "STATE":
					if (CanAutoLoad(name))
						LoadByKey();
					result = ((ServerBase.ServerBaseData)UnderlyingDataStore).STATE;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}

		/// <returns>Success if successful.
		/// NoDataFound if the relationships aren't defined.
		/// </returns>
		/// <summary>
		/// Populate a data structure containing foreign key relationship information
		/// defined in this Component class's database table. Foreign key constraints
		/// are defined in the Schema Designer module of Workbench for each 
		/// table.
		/// </summary>
		/// <param name="oFKRelationships">An instance of RelationPool. This method will add the 
		/// foreign key relationship information to this object. RelationPool itself is a 
		/// data collection type (that inherits from HashTable).</param>
		/// <remarks>This method should add relationship Hashtables to the pool. This method should never remove Hashtables from the pool 
		/// (e.g. using the HashTable.Clear() method).</remarks>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			return Result.Success;
		}

		/// <returns>Success if successful
		/// DataAccessFailure if any database errors occurred.</returns>
		/// <summary>
		/// This method returns the static schema information for this type of business component.
		/// See the detailed explanation of SchemaTable for more information about schema.
		/// </summary>
		/// <param name="oTable">The SchemaTable object that represents the Schema for this business component.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "SERVER";
						oTable.Owner = "Core_BatchProcessing";
						oTable.CommonID = "Server";
						oTable.ProductFamily = "Core.BatchProcessing";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Core.BatchProcessing.Server";
						oTable.TableType = (TableType)84;
						SchemaColumn  ADDBY = new SchemaColumn();
						ADDBY.Name= "ADDBY";
						ADDBY.CommonID= "AddedBy";
						ADDBY.DataType= "V";
						ADDBY.ParentObject= oTable;
						ADDBY.Length= 30;
						ADDBY.UseSearchOrder= 0;
						ADDBY.ShowSearchOrder= 0;
						ADDBY.DefaultValue= "";
						ADDBY.HasCheckConstraint= false;
						oTable.Columns.Add("ADDBY", ADDBY );
						SchemaColumn  ADDDTTM = new SchemaColumn();
						ADDDTTM.Name= "ADDDTTM";
						ADDDTTM.CommonID= "AddedDateTime";
						ADDDTTM.DataType= "T";
						ADDDTTM.ParentObject= oTable;
						ADDDTTM.Length= 0;
						ADDDTTM.UseSearchOrder= 0;
						ADDDTTM.ShowSearchOrder= 0;
						ADDDTTM.DefaultValue= "GETDATE()";
						ADDDTTM.HasCheckConstraint= false;
						oTable.Columns.Add("ADDDTTM", ADDDTTM );
						SchemaColumn  COMMONDATE = new SchemaColumn();
						COMMONDATE.Name= "COMMONDATE";
						COMMONDATE.CommonID= "CommonDate";
						COMMONDATE.DataType= "T";
						COMMONDATE.ParentObject= oTable;
						COMMONDATE.Length= 0;
						COMMONDATE.UseSearchOrder= 0;
						COMMONDATE.ShowSearchOrder= 0;
						COMMONDATE.DefaultValue= "";
						COMMONDATE.HasCheckConstraint= false;
						oTable.Columns.Add("COMMONDATE", COMMONDATE );
						SchemaColumn  DEFAULTFLAG = new SchemaColumn();
						DEFAULTFLAG.Name= "DEFAULTFLAG";
						DEFAULTFLAG.CommonID= "IsDefault";
						DEFAULTFLAG.DataType= "V";
						DEFAULTFLAG.ParentObject= oTable;
						DEFAULTFLAG.Length= 1;
						DEFAULTFLAG.UseSearchOrder= 0;
						DEFAULTFLAG.ShowSearchOrder= 0;
						DEFAULTFLAG.DefaultValue= "N";
						DEFAULTFLAG.HasCheckConstraint= true;
						oTable.Columns.Add("DEFAULTFLAG", DEFAULTFLAG );
						SchemaColumn  MODBY = new SchemaColumn();
						MODBY.Name= "MODBY";
						MODBY.CommonID= "LastModifiedBy";
						MODBY.DataType= "V";
						MODBY.ParentObject= oTable;
						MODBY.Length= 30;
						MODBY.UseSearchOrder= 0;
						MODBY.ShowSearchOrder= 0;
						MODBY.DefaultValue= "";
						MODBY.HasCheckConstraint= false;
						oTable.Columns.Add("MODBY", MODBY );
						SchemaColumn  MODDTTM = new SchemaColumn();
						MODDTTM.Name= "MODDTTM";
						MODDTTM.CommonID= "LastModifiedDateTime";
						MODDTTM.DataType= "T";
						MODDTTM.ParentObject= oTable;
						MODDTTM.Length= 0;
						MODDTTM.UseSearchOrder= 0;
						MODDTTM.ShowSearchOrder= 0;
						MODDTTM.DefaultValue= "";
						MODDTTM.HasCheckConstraint= false;
						oTable.Columns.Add("MODDTTM", MODDTTM );
						SchemaColumn  MAXTASK = new SchemaColumn();
						MAXTASK.Name= "MAXTASK";
						MAXTASK.CommonID= "MaxTask";
						MAXTASK.DataType= "I";
						MAXTASK.ParentObject= oTable;
						MAXTASK.Length= 0;
						MAXTASK.UseSearchOrder= 0;
						MAXTASK.ShowSearchOrder= 0;
						MAXTASK.DefaultValue= "";
						MAXTASK.HasCheckConstraint= false;
						oTable.Columns.Add("MAXTASK", MAXTASK );
						SchemaColumn  NAME = new SchemaColumn();
						NAME.Name= "NAME";
						NAME.CommonID= "Name";
						NAME.DataType= "V";
						NAME.ParentObject= oTable;
						NAME.Length= 30;
						NAME.UseSearchOrder= 0;
						NAME.ShowSearchOrder= 0;
						NAME.DefaultValue= "";
						NAME.HasCheckConstraint= false;
						oTable.Columns.Add("NAME", NAME );
						SchemaColumn  PATH = new SchemaColumn();
						PATH.Name= "PATH";
						PATH.CommonID= "Path";
						PATH.DataType= "V";
						PATH.ParentObject= oTable;
						PATH.Length= 100;
						PATH.UseSearchOrder= 0;
						PATH.ShowSearchOrder= 0;
						PATH.DefaultValue= "";
						PATH.HasCheckConstraint= false;
						oTable.Columns.Add("PATH", PATH );
						SchemaColumn  PORT = new SchemaColumn();
						PORT.Name= "PORT";
						PORT.CommonID= "Port";
						PORT.DataType= "V";
						PORT.ParentObject= oTable;
						PORT.Length= 8;
						PORT.UseSearchOrder= 0;
						PORT.ShowSearchOrder= 0;
						PORT.DefaultValue= "";
						PORT.HasCheckConstraint= false;
						oTable.Columns.Add("PORT", PORT );
						SchemaColumn  SERVERKEY = new SchemaColumn();
						SERVERKEY.Name= "SERVERKEY";
						SERVERKEY.CommonID= "ServerKey";
						SERVERKEY.DataType= "I";
						SERVERKEY.ParentObject= oTable;
						SERVERKEY.Length= 0;
						SERVERKEY.UseSearchOrder= 0;
						SERVERKEY.ShowSearchOrder= 0;
						SERVERKEY.DefaultValue= "";
						SERVERKEY.HasCheckConstraint= false;
						SERVERKEY.Key= "PRIMARY";
						SERVERKEY.RefTable= "ZEQ_SERVER";
						oTable.PrimaryKeyColl.Add("SERVERKEY");
						oTable.Columns.Add("SERVERKEY", SERVERKEY );
						SchemaColumn  STATE = new SchemaColumn();
						STATE.Name= "STATE";
						STATE.CommonID= "State";
						STATE.DataType= "V";
						STATE.ParentObject= oTable;
						STATE.Length= 15;
						STATE.UseSearchOrder= 0;
						STATE.ShowSearchOrder= 0;
						STATE.DefaultValue= "";
						STATE.HasCheckConstraint= false;
						oTable.Columns.Add("STATE", STATE );
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		/// <returns>The moniker of a component class, which has a representation of the table that is supplied as an argument.</returns>
		/// <summary>
		/// This method is used by the core runtime to load the correct child (target) component
		/// collection, based on the foreign key common ID supplied. See the HasChild attributes.
		/// Specifically, foreign key common ID's are supplied to allow finding out what 
		/// component type is assigned to a given child (target) component collection.
		/// This allows for navigation around the component hierarchy to be a dynamic runtime binding, 
		/// rather than a static dependency (that would generate code compilation order issues).
		/// </summary>
		/// <param name="sFKCommonID">A foreign key common ID that represents the component collection you are trying to load.</param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("Schedule") == 0)
			{
				return "Core.BatchProcessing.Schedule";
			}
			return null;
		}

		/// <returns>A specific Result class, indicating whether it was successful or not.</returns>
		/// <summary>
		/// This method returns the schema information for this type of business component, allows any
		/// parent class to add custom table columns, and sets the underlying DataStore for
		/// this business component.
		/// </summary>
		/// <param name="oTable">The SchemaTable object that represents the Schema for this business component.</param>
		protected override Result GetTheSchemaTable (out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}

		/// <summary>
		/// Set data based on its name. This is used to set the data in the component by name 
		/// rather than by directly accessing the property or member variable.
		/// </summary>
		/// <param name="name">The name of the data value to set.</param>
		/// <param name="value">
		/// The value to assign to the data. If data is a value type then value must be 
		/// boxed. Otherwise an InvalidCastException will be thrown.
		/// </param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string) value != ((ServerBase.ServerBaseData)UnderlyingDataStore).ADDBY)
						{
							((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("ADDBY");
						    ((ServerBase.ServerBaseData)UnderlyingDataStore).ADDBY = (string) value ;
							InternalOnPropertyChanged("ADDBY", ((ServerBase.ServerBaseData)UnderlyingDataStore).ADDBY);
						}
						if (IsEmptyValue(value))
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNull("ADDBY");
						}
						else
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime) value != ((ServerBase.ServerBaseData)UnderlyingDataStore).ADDDTTM)
						{
							((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("ADDDTTM");
						    ((ServerBase.ServerBaseData)UnderlyingDataStore).ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", ((ServerBase.ServerBaseData)UnderlyingDataStore).ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNull("ADDDTTM");
						}
						else
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				case "COMMONDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime) value != ((ServerBase.ServerBaseData)UnderlyingDataStore).COMMONDATE)
						{
							((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("COMMONDATE");
						    ((ServerBase.ServerBaseData)UnderlyingDataStore).COMMONDATE = (DateTime) value;
							InternalOnPropertyChanged("COMMONDATE", ((ServerBase.ServerBaseData)UnderlyingDataStore).COMMONDATE);
						}
						if (IsEmptyValue(value))
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNull("COMMONDATE");
						}
						else
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNotNull("COMMONDATE");
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				case "DEFAULTFLAG":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string) value != ((ServerBase.ServerBaseData)UnderlyingDataStore).DEFAULTFLAG)
						{
							((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("DEFAULTFLAG");
						    ((ServerBase.ServerBaseData)UnderlyingDataStore).DEFAULTFLAG = (string) value ;
							InternalOnPropertyChanged("DEFAULTFLAG", ((ServerBase.ServerBaseData)UnderlyingDataStore).DEFAULTFLAG);
						}
						if (IsEmptyValue(value))
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNull("DEFAULTFLAG");
						}
						else
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNotNull("DEFAULTFLAG");
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "MAXTASK":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32) value != ((ServerBase.ServerBaseData)UnderlyingDataStore).MAXTASK)
						{
							((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("MAXTASK");
						    ((ServerBase.ServerBaseData)UnderlyingDataStore).MAXTASK = (Int32) value ;
							InternalOnPropertyChanged("MAXTASK", ((ServerBase.ServerBaseData)UnderlyingDataStore).MAXTASK);
						}
						if (IsEmptyValue(value))
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNull("MAXTASK");
						}
						else
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNotNull("MAXTASK");
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string) value != ((ServerBase.ServerBaseData)UnderlyingDataStore).MODBY)
						{
							((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("MODBY");
						    ((ServerBase.ServerBaseData)UnderlyingDataStore).MODBY = (string) value ;
							InternalOnPropertyChanged("MODBY", ((ServerBase.ServerBaseData)UnderlyingDataStore).MODBY);
						}
						if (IsEmptyValue(value))
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNull("MODBY");
						}
						else
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime) value != ((ServerBase.ServerBaseData)UnderlyingDataStore).MODDTTM)
						{
							((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("MODDTTM");
						    ((ServerBase.ServerBaseData)UnderlyingDataStore).MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", ((ServerBase.ServerBaseData)UnderlyingDataStore).MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNull("MODDTTM");
						}
						else
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				case "NAME":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string) value != ((ServerBase.ServerBaseData)UnderlyingDataStore).NAME)
						{
							((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("NAME");
						    ((ServerBase.ServerBaseData)UnderlyingDataStore).NAME = (string) value ;
							InternalOnPropertyChanged("NAME", ((ServerBase.ServerBaseData)UnderlyingDataStore).NAME);
						}
						if (IsEmptyValue(value))
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNull("NAME");
						}
						else
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNotNull("NAME");
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "PATH":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string) value != ((ServerBase.ServerBaseData)UnderlyingDataStore).PATH)
						{
							((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("PATH");
						    ((ServerBase.ServerBaseData)UnderlyingDataStore).PATH = (string) value ;
							InternalOnPropertyChanged("PATH", ((ServerBase.ServerBaseData)UnderlyingDataStore).PATH);
						}
						if (IsEmptyValue(value))
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNull("PATH");
						}
						else
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNotNull("PATH");
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "PORT":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string) value != ((ServerBase.ServerBaseData)UnderlyingDataStore).PORT)
						{
							((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("PORT");
						    ((ServerBase.ServerBaseData)UnderlyingDataStore).PORT = (string) value ;
							InternalOnPropertyChanged("PORT", ((ServerBase.ServerBaseData)UnderlyingDataStore).PORT);
						}
						if (IsEmptyValue(value))
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNull("PORT");
						}
						else
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNotNull("PORT");
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "SERVERKEY":
					if (value is Int32)
					{
						if ((Int32) value != ((ServerBase.ServerBaseData)UnderlyingDataStore).SERVERKEY)
						{
							((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("SERVERKEY");
						    IsValid = false;
						    IsLoaded = false;
						    ((ServerBase.ServerBaseData)UnderlyingDataStore).SERVERKEY = (Int32) value;
						    NotifyParent();
							InternalOnPropertyChanged("SERVERKEY", ((ServerBase.ServerBaseData)UnderlyingDataStore).SERVERKEY);
						}
						if (IsEmptyValue(value))
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNull("SERVERKEY");
						}
						else
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNotNull("SERVERKEY");
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "STATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string) value != ((ServerBase.ServerBaseData)UnderlyingDataStore).STATE)
						{
							((ServerBase.ServerBaseData)UnderlyingDataStore).SetDirty("STATE");
						    ((ServerBase.ServerBaseData)UnderlyingDataStore).STATE = (string) value ;
							InternalOnPropertyChanged("STATE", ((ServerBase.ServerBaseData)UnderlyingDataStore).STATE);
						}
						if (IsEmptyValue(value))
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNull("STATE");
						}
						else
						{
							((Welririx.Core.Business.UnderlyingData)UnderlyingDataStore).SetNotNull("STATE");
						}
					}
					else
					{
						result = new Result((long)ResultValue.SET_CMPCOL_VALUE_INVALID, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// This method initializes data fields to domain-specific default null values.  It is typically used 
		/// by component constructors.
		/// </summary>
		public override void SetDefaultValues()
		{
			((ServerBase.ServerBaseData)UnderlyingDataStore).ADDBY = NullDefault.StringDefault;
			((ServerBase.ServerBaseData)UnderlyingDataStore).ADDDTTM = NullDefault.DateTimeDefault;
			((ServerBase.ServerBaseData)UnderlyingDataStore).COMMONDATE = NullDefault.DateTimeDefault;
			((ServerBase.ServerBaseData)UnderlyingDataStore).DEFAULTFLAG = "N";
			((ServerBase.ServerBaseData)UnderlyingDataStore).MAXTASK = NullDefault.IntDefault;
			((ServerBase.ServerBaseData)UnderlyingDataStore).MODBY = NullDefault.StringDefault;
			((ServerBase.ServerBaseData)UnderlyingDataStore).MODDTTM = NullDefault.DateTimeDefault;
			((ServerBase.ServerBaseData)UnderlyingDataStore).NAME = NullDefault.StringDefault;
			((ServerBase.ServerBaseData)UnderlyingDataStore).PATH = NullDefault.StringDefault;
			((ServerBase.ServerBaseData)UnderlyingDataStore).PORT = NullDefault.StringDefault;
			((ServerBase.ServerBaseData)UnderlyingDataStore).SERVERKEY = NullDefault.IntDefault;
			((ServerBase.ServerBaseData)UnderlyingDataStore).STATE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
