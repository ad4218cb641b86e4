/*
 * Declares three typed price tables, each with its columns built in the constructor and a row
 * class whose properties map to those columns by name. The matching adapters fill the tables from
 * the GetAll procedures. On Update they send every column as an insert or update parameter, and
 * only the first column as the delete key. Enabled is the only column with a default, so a new row
 * can be added without setting it.
 */
using System;
using System.ComponentModel;
using System.Data;
using DBConnectLayer.Shared;

namespace DBConnectLayer
{
	/// <summary>
	/// Aircraft rental prices, instruction prices and landing fees (prices per minute or per landing). Only a container of the typed tables, which are used on their own.
	/// </summary>
	[DesignerCategory("code")]
	[ToolboxItem(true)]
	[System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
	public class PriceDataSet : DataSet
	{
		public class AircraftPricesDataTable : TypedTable<AircraftPricesRow>
		{
			public AircraftPricesDataTable() : base("AircraftPrices")
			{
				// The key comes first because the delete command sends only Columns[0];
				// AircraftPriceID is passed as @aircraftPriceID.
				AddColumn("AircraftPriceID", typeof(Guid), false);
				AddColumn("AircraftID", typeof(Guid), false);
				AddColumn("PriceName", typeof(String), false);
				// Decimals are sent as SqlDbType.Decimal, and FuelSurchargePerMinute becomes
				// @fuelSurchargePerMinute.
				AddColumn("PricePerMinute", typeof(Decimal), false);
				AddColumn("FuelSurchargePerMinute", typeof(Decimal), false);
				// Defaults to true, so a row from NewAircraftPricesRow is enabled until set
				// otherwise; the other five columns have no default and must be set before
				// AddAircraftPricesRow.
				AddColumn("Enabled", typeof(Boolean), false, true);
			}

			public AircraftPricesRow NewAircraftPricesRow() { return (AircraftPricesRow)NewRow(); }
			public void AddAircraftPricesRow(AircraftPricesRow row) { Rows.Add(row); }
		}

		public class AircraftPricesRow : TypedRow
		{
			/// <summary>
			/// The constructor is internal, yet TypedTable.NewRowFromBuilder reaches it by
			/// reflection with the non-public binding flag.
			/// </summary>
			internal AircraftPricesRow(DataRowBuilder builder) : base(builder) { }

			/// <summary>
			/// Each property name must equal its column name, because Get and Set use the caller's
			/// member name as the column.
			/// </summary>
			public Guid AircraftPriceID { get { return Get<Guid>(); } set { Set(value); } }
			public Guid AircraftID { get { return Get<Guid>(); } set { Set(value); } }
			public String PriceName { get { return Get<String>(); } set { Set(value); } }
			public Decimal PricePerMinute { get { return Get<Decimal>(); } set { Set(value); } }
			public Decimal FuelSurchargePerMinute { get { return Get<Decimal>(); } set { Set(value); } }
			public Boolean Enabled { get { return Get<Boolean>(); } set { Set(value); } }
		}

		public class InstructionPricesDataTable : TypedTable<InstructionPricesRow>
		{
			public InstructionPricesDataTable() : base("InstructionPrices")
			{
				// The key comes first here too, since the delete command takes Columns[0].
				AddColumn("InstructionPriceID", typeof(Guid), false);
				AddColumn("PriceName", typeof(String), false);
				AddColumn("PricePerMinute", typeof(Decimal), false);
				AddColumn("Enabled", typeof(Boolean), false, true);
			}

			public InstructionPricesRow NewInstructionPricesRow() { return (InstructionPricesRow)NewRow(); }
			public void AddInstructionPricesRow(InstructionPricesRow row) { Rows.Add(row); }
		}

		public class InstructionPricesRow : TypedRow
		{
			internal InstructionPricesRow(DataRowBuilder builder) : base(builder) { }

			public Guid InstructionPriceID { get { return Get<Guid>(); } set { Set(value); } }
			public String PriceName { get { return Get<String>(); } set { Set(value); } }
			public Decimal PricePerMinute { get { return Get<Decimal>(); } set { Set(value); } }
			public Boolean Enabled { get { return Get<Boolean>(); } set { Set(value); } }
		}

		public class LandingPricesDataTable : TypedTable<LandingPricesRow>
		{
			public LandingPricesDataTable() : base("LandingPrices")
			{
				// LandingPriceID comes first as the delete key; AircraftID and AirportID are sent
				// as @aircraftID and @airportID.
				AddColumn("LandingPriceID", typeof(Guid), false);
				AddColumn("AircraftID", typeof(Guid), false);
				AddColumn("AirportID", typeof(Guid), false);
				AddColumn("PriceName", typeof(String), false);
				AddColumn("Price", typeof(Decimal), false);
				AddColumn("Enabled", typeof(Boolean), false, true);
			}

			public LandingPricesRow NewLandingPricesRow() { return (LandingPricesRow)NewRow(); }
			public void AddLandingPricesRow(LandingPricesRow row) { Rows.Add(row); }
		}

		public class LandingPricesRow : TypedRow
		{
			internal LandingPricesRow(DataRowBuilder builder) : base(builder) { }

			public Guid LandingPriceID { get { return Get<Guid>(); } set { Set(value); } }
			public Guid AircraftID { get { return Get<Guid>(); } set { Set(value); } }
			public Guid AirportID { get { return Get<Guid>(); } set { Set(value); } }
			public String PriceName { get { return Get<String>(); } set { Set(value); } }
			public Decimal Price { get { return Get<Decimal>(); } set { Set(value); } }
			public Boolean Enabled { get { return Get<Boolean>(); } set { Set(value); } }
		}
	}
}
