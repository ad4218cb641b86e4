/*
 * Each adapter here is a thin typed wrapper: it derives from the shared generic TableAdapter base,
 * closed over one StatisticsDataSet table type, and keeps no state of its own. GetData turns its
 * arguments into SQL parameters with the inherited Parameter helper. It passes them, together with
 * a procedure name, to the inherited GetTable, whose typed table is returned unchanged. Each call
 * therefore stands alone, and adapters can be created and used in any order. Adding a statistic
 * means adding a DataTable, a procedure and one more adapter of this same shape.
 */
using System;
using System.ComponentModel;
using System.Data;
using DBConnectLayer.Shared;

namespace DBConnectLayer.StatisticsDataSetTableAdapters
{
	// One adapter per statistics table, each calling dbo.Statistics_<table>. Flights count when
	// their date lies between dateFrom and dateTo; a null filter argument means no restriction.

	public class LandingsPerAircraftTypeTableAdapter : TableAdapter<StatisticsDataSet.LandingsPerAircraftTypeDataTable>
	{
		/// <summary>
		/// Marking GetData as the default Select method lets design-time data-source tools offer it
		/// for binding; keep the attribute if overloads are added, or the tools lose their default
		/// choice. Being virtual, GetData can be overridden, for example by a test double.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual StatisticsDataSet.LandingsPerAircraftTypeDataTable GetData(DateTime? dateFrom, DateTime? dateTo, int? landingType)
		{
			// The procedure name and parameter names are plain strings with no compile-time check,
			// so they must match the database procedure exactly. Renaming either side breaks only
			// at run time.
			return GetTable("dbo.Statistics_LandingsPerAircraftType",
				Parameter("@dateFrom", SqlDbType.DateTime, dateFrom),
				Parameter("@dateTo", SqlDbType.DateTime, dateTo),
				Parameter("@landingType", SqlDbType.Int, landingType));
		}
	}

	/// <summary>
	/// Takes the same three filters as the aircraft-type adapter above but calls a different
	/// procedure, so the two result tables can be compared over one period.
	/// </summary>
	public class LandingsPerPilotFunctionTableAdapter : TableAdapter<StatisticsDataSet.LandingsPerPilotFunctionDataTable>
	{
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual StatisticsDataSet.LandingsPerPilotFunctionDataTable GetData(DateTime? dateFrom, DateTime? dateTo, int? landingType)
		{
			// landingType travels as a nullable Int; an int? with no value is passed on as null,
			// like the dates.
			return GetTable("dbo.Statistics_LandingsPerPilotFunction",
				Parameter("@dateFrom", SqlDbType.DateTime, dateFrom),
				Parameter("@dateTo", SqlDbType.DateTime, dateTo),
				Parameter("@landingType", SqlDbType.Int, landingType));
		}
	}

	/// <summary>
	/// Has no filter beyond the two dates.
	/// </summary>
	public class PriceTableAdapter : TableAdapter<StatisticsDataSet.PriceDataTable>
	{
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual StatisticsDataSet.PriceDataTable GetData(DateTime? dateFrom, DateTime? dateTo)
		{
			// Both dates use SqlDbType.DateTime, whose SQL Server range starts in 1753, so a
			// DateTime.MinValue passed in place of null falls outside it.
			return GetTable("dbo.Statistics_Price",
				Parameter("@dateFrom", SqlDbType.DateTime, dateFrom),
				Parameter("@dateTo", SqlDbType.DateTime, dateTo));
		}
	}

	/// <summary>
	/// Combines two independent Int filters, which callers can set together or one at a time.
	/// </summary>
	public class ConditionsAndFunctionsPerAircraftTypeTableAdapter : TableAdapter<StatisticsDataSet.ConditionsAndFunctionsPerAircraftTypeDataTable>
	{
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual StatisticsDataSet.ConditionsAndFunctionsPerAircraftTypeDataTable GetData(DateTime? dateFrom, DateTime? dateTo, int? operationalCondition, int? pilotFunction)
		{
			// The four parameters map one to one onto the arguments of GetData, in the same order;
			// keep that pairing when adding a filter.
			return GetTable("dbo.Statistics_ConditionsAndFunctionsPerAircraftType",
				Parameter("@dateFrom", SqlDbType.DateTime, dateFrom),
				Parameter("@dateTo", SqlDbType.DateTime, dateTo),
				Parameter("@operationalCondition", SqlDbType.Int, operationalCondition),
				Parameter("@pilotFunction", SqlDbType.Int, pilotFunction));
		}
	}

	/// <summary>
	/// First of three adapters that filter by aircraft type rather than by a numeric code.
	/// </summary>
	public class DayNightTableAdapter : TableAdapter<StatisticsDataSet.DayNightDataTable>
	{
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual StatisticsDataSet.DayNightDataTable GetData(DateTime? dateFrom, DateTime? dateTo, Guid? aircraftTypeID)
		{
			// aircraftTypeID is a Guid? sent as UniqueIdentifier, so it filters on the type's key
			// rather than on its name.
			return GetTable("dbo.Statistics_DayNight",
				Parameter("@dateFrom", SqlDbType.DateTime, dateFrom),
				Parameter("@dateTo", SqlDbType.DateTime, dateTo),
				Parameter("@aircraftTypeID", SqlDbType.UniqueIdentifier, aircraftTypeID));
		}
	}

	public class VFRIFRTableAdapter : TableAdapter<StatisticsDataSet.VFRIFRDataTable>
	{
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual StatisticsDataSet.VFRIFRDataTable GetData(DateTime? dateFrom, DateTime? dateTo, Guid? aircraftTypeID)
		{
			// Same aircraft-type filter and parameter types as the day and night adapter.
			return GetTable("dbo.Statistics_VFRIFR",
				Parameter("@dateFrom", SqlDbType.DateTime, dateFrom),
				Parameter("@dateTo", SqlDbType.DateTime, dateTo),
				Parameter("@aircraftTypeID", SqlDbType.UniqueIdentifier, aircraftTypeID));
		}
	}

	public class PilotFunctionTableAdapter : TableAdapter<StatisticsDataSet.PilotFunctionDataTable>
	{
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual StatisticsDataSet.PilotFunctionDataTable GetData(DateTime? dateFrom, DateTime? dateTo, Guid? aircraftTypeID)
		{
			// Same three filters again; only the procedure and the returned table differ.
			return GetTable("dbo.Statistics_PilotFunction",
				Parameter("@dateFrom", SqlDbType.DateTime, dateFrom),
				Parameter("@dateTo", SqlDbType.DateTime, dateTo),
				Parameter("@aircraftTypeID", SqlDbType.UniqueIdentifier, aircraftTypeID));
		}
	}

	public class SingleMultiEngineTableAdapter : TableAdapter<StatisticsDataSet.SingleMultiEngineDataTable>
	{
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual StatisticsDataSet.SingleMultiEngineDataTable GetData(DateTime? dateFrom, DateTime? dateTo)
		{
			// Dates only; the result splits the period's flights by engine count.
			return GetTable("dbo.Statistics_SingleMultiEngine",
				Parameter("@dateFrom", SqlDbType.DateTime, dateFrom),
				Parameter("@dateTo", SqlDbType.DateTime, dateTo));
		}
	}

	public class SingleMultiPilotTableAdapter : TableAdapter<StatisticsDataSet.SingleMultiPilotDataTable>
	{
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual StatisticsDataSet.SingleMultiPilotDataTable GetData(DateTime? dateFrom, DateTime? dateTo)
		{
			// Dates only; the result splits the period's flights by crew setup.
			return GetTable("dbo.Statistics_SingleMultiPilot",
				Parameter("@dateFrom", SqlDbType.DateTime, dateFrom),
				Parameter("@dateTo", SqlDbType.DateTime, dateTo));
		}
	}

	public class LandingsTableAdapter : TableAdapter<StatisticsDataSet.LandingsDataTable>
	{
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual StatisticsDataSet.LandingsDataTable GetData(DateTime? dateFrom, DateTime? dateTo)
		{
			// Dates only, with no landing type filter, unlike the two landing adapters above.
			return GetTable("dbo.Statistics_Landings",
				Parameter("@dateFrom", SqlDbType.DateTime, dateFrom),
				Parameter("@dateTo", SqlDbType.DateTime, dateTo));
		}
	}

	public class UnpaidPricePerAircraftTableAdapter : TableAdapter<StatisticsDataSet.UnpaidPricePerAircraftDataTable>
	{
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual StatisticsDataSet.UnpaidPricePerAircraftDataTable GetData(DateTime? dateFrom, DateTime? dateTo)
		{
			// Dates only; the result groups unpaid amounts by aircraft.
			return GetTable("dbo.Statistics_UnpaidPricePerAircraft",
				Parameter("@dateFrom", SqlDbType.DateTime, dateFrom),
				Parameter("@dateTo", SqlDbType.DateTime, dateTo));
		}
	}

	public class PricePaidUnpaidTableAdapter : TableAdapter<StatisticsDataSet.PricePaidUnpaidDataTable>
	{
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual StatisticsDataSet.PricePaidUnpaidDataTable GetData(DateTime? dateFrom, DateTime? dateTo)
		{
			// Dates only; the result compares paid and unpaid amounts.
			return GetTable("dbo.Statistics_PricePaidUnpaid",
				Parameter("@dateFrom", SqlDbType.DateTime, dateFrom),
				Parameter("@dateTo", SqlDbType.DateTime, dateTo));
		}
	}

	public class FlightTimeInfoTableAdapter : TableAdapter<StatisticsDataSet.FlightTimeInfoDataTable>
	{
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual StatisticsDataSet.FlightTimeInfoDataTable GetData(DateTime? dateFrom, DateTime? dateTo)
		{
			// Dates only; the result summarises flight times over the period.
			return GetTable("dbo.Statistics_FlightTimeInfo",
				Parameter("@dateFrom", SqlDbType.DateTime, dateFrom),
				Parameter("@dateTo", SqlDbType.DateTime, dateTo));
		}
	}

	public class OperationalConditionsTableAdapter : TableAdapter<StatisticsDataSet.OperationalConditionsDataTable>
	{
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual StatisticsDataSet.OperationalConditionsDataTable GetData(DateTime? dateFrom, DateTime? dateTo)
		{
			// Dates only, unlike the combined conditions adapter, which also takes condition and
			// function codes.
			return GetTable("dbo.Statistics_OperationalConditions",
				Parameter("@dateFrom", SqlDbType.DateTime, dateFrom),
				Parameter("@dateTo", SqlDbType.DateTime, dateTo));
		}
	}

	public class PICTimeTableAdapter : TableAdapter<StatisticsDataSet.PICTimeDataTable>
	{
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual StatisticsDataSet.PICTimeDataTable GetData(DateTime? dateFrom, DateTime? dateTo)
		{
			// Dates only; the last adapter, following the same pattern as the others.
			return GetTable("dbo.Statistics_PICTime",
				Parameter("@dateFrom", SqlDbType.DateTime, dateFrom),
				Parameter("@dateTo", SqlDbType.DateTime, dateTo));
		}
	}
}
