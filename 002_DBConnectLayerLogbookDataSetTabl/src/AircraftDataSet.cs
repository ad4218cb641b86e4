/*
 * Declares the typed tables and rows for aircraft and aircraft types: each table's constructor
 * declares its columns, and each row class reads and writes them through properties named as the
 * columns. A row comes from NewXRow with the column defaults, is filled through its properties and
 * belongs to the table only after AddXRow. An aircraft refers to its type only by the
 * AircraftTypeID Guid; no relation joins the two tables.
 */
using System;
using System.ComponentModel;
using System.Data;
using DBConnectLayer.Shared;

namespace DBConnectLayer
{
	/// <summary>
	/// Aircraft and aircraft types. Only a container of the typed tables, which are used on their own.
	/// </summary>
	[DesignerCategory("code")]
	[ToolboxItem(true)]
	[System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
	public class AircraftDataSet : DataSet
	{
		public class AircraftDataTable : TypedTable<AircraftRow>
		{
			public AircraftDataTable() : base("Aircraft")
			{
				AddColumn("AircraftID", typeof(Guid), false);
				AddColumn("Registration", typeof(String), false);
				AddColumn("AircraftTypeID", typeof(Guid), false);
				// Not null with a default of true, so a new aircraft is enabled unless Enabled is
				// set to false.
				AddColumn("Enabled", typeof(Boolean), false, true);
			}

			/// <summary>
			/// The cast relies on the base table creating AircraftRow instances; the row stays
			/// detached until AddAircraftRow, and Rows.Add throws if the row already belongs to a
			/// table.
			/// </summary>
			public AircraftRow NewAircraftRow() { return (AircraftRow)NewRow(); }
			public void AddAircraftRow(AircraftRow row) { Rows.Add(row); }
		}

		public class AircraftRow : TypedRow
		{
			internal AircraftRow(DataRowBuilder builder) : base(builder) { }

			public Guid AircraftID { get { return Get<Guid>(); } set { Set(value); } }
			public String Registration { get { return Get<String>(); } set { Set(value); } }
			public Guid AircraftTypeID { get { return Get<Guid>(); } set { Set(value); } }
			public Boolean Enabled { get { return Get<Boolean>(); } set { Set(value); } }
		}

		public class AircraftTypesDataTable : TypedTable<AircraftTypesRow>
		{
			public AircraftTypesDataTable() : base("AircraftTypes")
			{
				AddColumn("AircraftTypeID", typeof(Guid), false);
				AddColumn("AircraftTypeName", typeof(String), false);
				AddColumn("ICAOCode", typeof(String), false);
				AddColumn("Enabled", typeof(Boolean), false, true);
				// MultiEngine and MultiPilot default to false, while Enabled defaults to true.
				AddColumn("MultiEngine", typeof(Boolean), false, false);
				AddColumn("MultiPilot", typeof(Boolean), false, false);
			}

			public AircraftTypesRow NewAircraftTypesRow() { return (AircraftTypesRow)NewRow(); }
			public void AddAircraftTypesRow(AircraftTypesRow row) { Rows.Add(row); }
		}

		public class AircraftTypesRow : TypedRow
		{
			internal AircraftTypesRow(DataRowBuilder builder) : base(builder) { }

			public Guid AircraftTypeID { get { return Get<Guid>(); } set { Set(value); } }
			public String AircraftTypeName { get { return Get<String>(); } set { Set(value); } }
			public String ICAOCode { get { return Get<String>(); } set { Set(value); } }
			public Boolean Enabled { get { return Get<Boolean>(); } set { Set(value); } }
			public Boolean MultiEngine { get { return Get<Boolean>(); } set { Set(value); } }
			public Boolean MultiPilot { get { return Get<Boolean>(); } set { Set(value); } }
		}
	}
}
