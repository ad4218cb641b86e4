/*
 * Declares the statistics result tables. Each is a list of columns over plain DataRow rows, so
 * callers read values by column name; only PricePaidUnpaid has a row class with typed accessors.
 * Every column is added through AddColumns, which allows DBNull and sets no default, so a NULL
 * returned by a procedure is stored rather than rejected.
 */
using System;
using System.ComponentModel;
using System.Data;
using DBConnectLayer.Shared;

namespace DBConnectLayer
{
	/// <summary>
	/// Results of the statistics procedures, read by column name. Group columns are strings, times
	/// whole minutes, landings counts and prices decimals. Only a container of the typed tables,
	/// which the adapters' GetData return.
	/// </summary>
	[DesignerCategory("code")]
	[ToolboxItem(true)]
	[System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
	public class StatisticsDataSet : DataSet
	{
		/// <summary>
		/// Rows are plain DataRow, which TypedTable.NewRowFromBuilder creates through DataRow's
		/// non-public builder constructor.
		/// </summary>
		public class LandingsPerAircraftTypeDataTable : TypedTable<DataRow>
		{
			public LandingsPerAircraftTypeDataTable() : base("LandingsPerAircraftType")
			{
				AddColumns(typeof(String), "AircraftTypeName");
				AddColumns(typeof(Int32), "Landings");
			}
		}

		public class LandingsPerPilotFunctionDataTable : TypedTable<DataRow>
		{
			public LandingsPerPilotFunctionDataTable() : base("LandingsPerPilotFunction")
			{
				// Four landing counts, one per pilot function, with no group column.
				AddColumns(typeof(Int32), "LandingsPIC", "LandingsCopi", "LandingsDual", "LandingsInstructor");
			}
		}

		public class PriceDataTable : TypedTable<DataRow>
		{
			public PriceDataTable() : base("Price")
			{
				// These are decimal sums; a NULL sum stays DBNull, so test
				// row.IsNull("AircraftPrice") before casting.
				AddColumns(typeof(Decimal), "AircraftPrice", "LandingPrice", "InstructorPrice");
			}
		}

		public class ConditionsAndFunctionsPerAircraftTypeDataTable : TypedTable<DataRow>
		{
			public ConditionsAndFunctionsPerAircraftTypeDataTable() : base("ConditionsAndFunctionsPerAircraftType")
			{
				AddColumns(typeof(String), "AircraftTypeName");
				// Time is in whole minutes, so 90 means one hour thirty.
				AddColumns(typeof(Int32), "Time");
			}
		}

		public class DayNightDataTable : TypedTable<DataRow>
		{
			public DayNightDataTable() : base("DayNight")
			{
				// Both columns are minute totals: DayTime 600 and NightTime 45 read as 10:00 and
				// 0:45.
				AddColumns(typeof(Int32), "DayTime", "NightTime");
			}
		}

		public class VFRIFRDataTable : TypedTable<DataRow>
		{
			public VFRIFRDataTable() : base("VFRIFR")
			{
				AddColumns(typeof(Int32), "VFRTime", "IFRTime");
			}
		}

		public class PilotFunctionDataTable : TypedTable<DataRow>
		{
			public PilotFunctionDataTable() : base("PilotFunction")
			{
				AddColumns(typeof(Int32), "PICTime", "CopiTime", "DualTime", "InstructorTime");
			}
		}

		public class SingleMultiEngineDataTable : TypedTable<DataRow>
		{
			public SingleMultiEngineDataTable() : base("SingleMultiEngine")
			{
				AddColumns(typeof(Int32), "SingleEngineTime", "MultiEngineTime");
			}
		}

		public class SingleMultiPilotDataTable : TypedTable<DataRow>
		{
			public SingleMultiPilotDataTable() : base("SingleMultiPilot")
			{
				AddColumns(typeof(Int32), "SinglePilotTime", "MultiPilotTime");
			}
		}

		public class LandingsDataTable : TypedTable<DataRow>
		{
			public LandingsDataTable() : base("Landings")
			{
				AddColumns(typeof(String), "AircraftTypeName");
				AddColumns(typeof(Int32), "LandingsDay", "LandingsNight");
			}
		}

		public class UnpaidPricePerAircraftDataTable : TypedTable<DataRow>
		{
			public UnpaidPricePerAircraftDataTable() : base("UnpaidPricePerAircraft")
			{
				// The group column here is Aircraft, a string, not the AircraftTypeName used by
				// the other grouped tables.
				AddColumns(typeof(String), "Aircraft");
				AddColumns(typeof(Decimal), "AircraftPrice", "LandingPrice", "InstructorPrice");
			}
		}

		public class FlightTimeInfoDataTable : TypedTable<DataRow>
		{
			public FlightTimeInfoDataTable() : base("FlightTimeInfo")
			{
				AddColumns(typeof(String), "AircraftTypeName");
				AddColumns(typeof(Int32), "TotalTimeOfFlight", "FlightTime");
			}
		}

		public class OperationalConditionsDataTable : TypedTable<DataRow>
		{
			public OperationalConditionsDataTable() : base("OperationalConditions")
			{
				AddColumns(typeof(String), "AircraftTypeName");
				AddColumns(typeof(Int32), "TotalTimeOfFlight", "NightTime", "IFRTime");
			}
		}

		public class PICTimeDataTable : TypedTable<DataRow>
		{
			public PICTimeDataTable() : base("PICTime")
			{
				AddColumns(typeof(String), "AircraftTypeName");
				AddColumns(typeof(Int32), "TotalTimeOfFlight", "PICTime");
			}
		}

		/// <summary>
		/// IsPaidText is not returned by the procedure; the caller fills it in.
		/// </summary>
		public class PricePaidUnpaidDataTable : TypedTable<PricePaidUnpaidRow>
		{
			public PricePaidUnpaidDataTable() : base("PricePaidUnpaid")
			{
				AddColumns(typeof(Boolean), "IsPaid");
				// This column stays DBNull after a fill, so reading the IsPaidText property before
				// the caller sets it throws StrongTypingException.
				AddColumns(typeof(String), "IsPaidText");
				AddColumns(typeof(Decimal), "AircraftPrice", "LandingPrice", "InstructorPrice");
			}
		}

		public class PricePaidUnpaidRow : TypedRow
		{
			/// <summary>
			/// Found by reflection through TypedTable.NewRowFromBuilder, which is why an internal
			/// constructor is enough.
			/// </summary>
			internal PricePaidUnpaidRow(DataRowBuilder builder) : base(builder) { }

			/// <summary>
			/// Only IsPaid and IsPaidText have properties; the three price columns are read by
			/// name, as in the other tables.
			/// </summary>
			public Boolean IsPaid { get { return Get<Boolean>(); } set { Set(value); } }
			public String IsPaidText { get { return Get<String>(); } set { Set(value); } }
		}
	}
}
