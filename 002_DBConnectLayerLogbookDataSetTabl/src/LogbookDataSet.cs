/*
 * Declares the typed tables of the logbook: flights, the landing prices of each flight, logbooks,
 * their pages and a one-row summary of the pages before a page. Each table's constructor declares
 * its columns through AddColumn (name, type, then whether DBNull is allowed and a default), and
 * the matching row class reads and writes those columns through properties named as them. Rows
 * come from the table's NewXRow, are filled through the properties and belong to the table only
 * after AddXRow. The tables refer to one another only through Guid ID columns; no DataRelation is
 * declared.
 */
using System;
using System.ComponentModel;
using System.Data;
using DBConnectLayer.Shared;

namespace DBConnectLayer
{
	/// <summary>
	/// Flights, their landing prices, logbooks, logbook pages and the totals of the pages before a
	/// page. The DataSet itself holds Flights, which the flights list binds to; the other tables
	/// are used on their own.
	/// </summary>
	[DesignerCategory("code")]
	[ToolboxItem(true)]
	[System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
	public class LogbookDataSet : DataSet
	{
		/// <summary>
		/// DataSetName and the Flights table are set here, so the Flights property works from
		/// construction on.
		/// </summary>
		public LogbookDataSet()
		{
			DataSetName = "LogbookDataSet";
			Tables.Add(new FlightsDataTable());
		}

		public FlightsDataTable Flights
		{
			// Looks the table up by name on each call; the indexer returns null if no table named
			// Flights is present, and the cast then gives null as well.
			get { return (FlightsDataTable)Tables["Flights"]; }
		}

		/// <summary>
		/// Times are whole minutes; block, flight and instruction times carry only the time of day.
		/// LogbookName, PageIndex and LogbookType come from the flight's page and logbook and are
		/// not saved.
		/// </summary>
		public class FlightsDataTable : TypedTable<FlightsRow>
		{
			/// <summary>
			/// The public constructor passes true, so tables made this way always compute
			/// IndexOnPageOneBased.
			/// </summary>
			public FlightsDataTable() : this(true)
			{
			}

			/// <summary>
			/// initExpressions false leaves IndexOnPageOneBased without its expression.
			/// </summary>
			internal FlightsDataTable(Boolean initExpressions) : base("Flights")
			{
				// Of the saved columns, only FlightID and LogbookPageID are declared not null
				// without a default; the columns added with just a name and type accept DBNull.
				AddColumn("FlightID", typeof(Guid), false);
				AddColumn("LogbookPageID", typeof(Guid), false);
				// A Byte, so a position on a page lies between 0 and 255; IndexOnPageOneBased is
				// the same position counted from 1.
				AddColumn("IndexOnPage", typeof(Byte));
				AddColumn("DateOfFlight", typeof(DateTime));
				AddColumn("BlockTimeStart", typeof(DateTime));
				AddColumn("BlockTimeEnd", typeof(DateTime));
				AddColumn("FlightTimeStart", typeof(DateTime));
				AddColumn("FlightTimeEnd", typeof(DateTime));
				AddColumn("DepartureAirportID", typeof(Guid));
				AddColumn("ArrivalAirportID", typeof(Guid));
				AddColumn("AircraftID", typeof(Guid));
				// Time columns hold whole minutes as Int32; e.g. a flight of 1 h 30 min stores 90.
				AddColumn("SingleEngineTime", typeof(Int32));
				AddColumn("MultiEngineTime", typeof(Int32));
				AddColumn("MultiPilotTime", typeof(Int32));
				AddColumn("TotalTimeOfFlight", typeof(Int32));
				AddColumn("PICName", typeof(String));
				// Landings per flight are Bytes, 0 to 255, while the previous-pages sums hold them
				// as Int32.
				AddColumn("LandingsDay", typeof(Byte));
				AddColumn("LandingsNight", typeof(Byte));
				AddColumn("NightTime", typeof(Int32));
				AddColumn("IFRTime", typeof(Int32));
				AddColumn("PICTime", typeof(Int32));
				AddColumn("CopiTime", typeof(Int32));
				AddColumn("DualTime", typeof(Int32));
				AddColumn("InstructorTime", typeof(Int32));
				AddColumn("Remark", typeof(String));
				AddColumn("AircraftPriceID", typeof(Guid));
				AddColumn("InstructionPriceID", typeof(Guid));
				// IsRemarkOnly and IsPaid are not null and default to false, so a new row has both
				// false until they are set.
				AddColumn("IsRemarkOnly", typeof(Boolean), false, false);
				AddColumn("InstructionTimeStart", typeof(DateTime));
				AddColumn("InstructionTimeEnd", typeof(DateTime));
				AddColumn("IsPaid", typeof(Boolean), false, false);
				// LogbookName has no property on FlightsRow, so code reaches it only by its column
				// name.
				AddColumn("LogbookName", typeof(String));
				AddColumn("PageIndex", typeof(Int32));
				AddColumn("LogbookType", typeof(Byte));
				// Not nullable, because Flight.Clear sets every nullable column to DBNull and an
				// expression column cannot be set; so a missing IndexOnPage counts as 0 here.
				DataColumn indexOnPageOneBased = AddColumn("IndexOnPageOneBased", typeof(Int32), false);
				// With the expression, IndexOnPage 4 gives 5 and a DBNull IndexOnPage gives 1;
				// without it the column holds whatever value is stored in it.
				if (initExpressions)
					indexOnPageOneBased.Expression = "IsNull(IndexOnPage, 0) + 1";
			}

			/// <summary>
			/// The cast relies on the base table creating FlightsRow instances; the row gets the
			/// false defaults of IsRemarkOnly and IsPaid but is not part of Rows until
			/// AddFlightsRow.
			/// </summary>
			public FlightsRow NewFlightsRow() { return (FlightsRow)NewRow(); }
			public void AddFlightsRow(FlightsRow row) { Rows.Add(row); }
		}

		public class FlightsRow : TypedRow
		{
			/// <summary>
			/// DataRowBuilder has no public constructor, so a FlightsRow can only be created
			/// through its table.
			/// </summary>
			internal FlightsRow(DataRowBuilder builder) : base(builder) { }

			/// <summary>
			/// Each property is named exactly as its column in FlightsDataTable.
			/// </summary>
			public Guid FlightID { get { return Get<Guid>(); } set { Set(value); } }
			public Guid LogbookPageID { get { return Get<Guid>(); } set { Set(value); } }
			public Byte IndexOnPage { get { return Get<Byte>(); } set { Set(value); } }
			public DateTime DateOfFlight { get { return Get<DateTime>(); } set { Set(value); } }
			public DateTime BlockTimeStart { get { return Get<DateTime>(); } set { Set(value); } }
			public DateTime BlockTimeEnd { get { return Get<DateTime>(); } set { Set(value); } }
			public DateTime FlightTimeStart { get { return Get<DateTime>(); } set { Set(value); } }
			public DateTime FlightTimeEnd { get { return Get<DateTime>(); } set { Set(value); } }
			public Guid DepartureAirportID { get { return Get<Guid>(); } set { Set(value); } }
			public Guid ArrivalAirportID { get { return Get<Guid>(); } set { Set(value); } }
			public Guid AircraftID { get { return Get<Guid>(); } set { Set(value); } }
			public Int32 SingleEngineTime { get { return Get<Int32>(); } set { Set(value); } }
			public Int32 MultiEngineTime { get { return Get<Int32>(); } set { Set(value); } }
			public Int32 MultiPilotTime { get { return Get<Int32>(); } set { Set(value); } }
			public Int32 TotalTimeOfFlight { get { return Get<Int32>(); } set { Set(value); } }
			public String PICName { get { return Get<String>(); } set { Set(value); } }
			public Byte LandingsDay { get { return Get<Byte>(); } set { Set(value); } }
			public Byte LandingsNight { get { return Get<Byte>(); } set { Set(value); } }
			public Int32 NightTime { get { return Get<Int32>(); } set { Set(value); } }
			public Int32 IFRTime { get { return Get<Int32>(); } set { Set(value); } }
			public Int32 PICTime { get { return Get<Int32>(); } set { Set(value); } }
			public Int32 CopiTime { get { return Get<Int32>(); } set { Set(value); } }
			public Int32 DualTime { get { return Get<Int32>(); } set { Set(value); } }
			public Int32 InstructorTime { get { return Get<Int32>(); } set { Set(value); } }
			public String Remark { get { return Get<String>(); } set { Set(value); } }
			public Guid AircraftPriceID { get { return Get<Guid>(); } set { Set(value); } }
			public Guid InstructionPriceID { get { return Get<Guid>(); } set { Set(value); } }
			public Boolean IsRemarkOnly { get { return Get<Boolean>(); } set { Set(value); } }
			public DateTime InstructionTimeStart { get { return Get<DateTime>(); } set { Set(value); } }
			public DateTime InstructionTimeEnd { get { return Get<DateTime>(); } set { Set(value); } }
			public Boolean IsPaid { get { return Get<Boolean>(); } set { Set(value); } }
			/// <summary>
			/// PageIndex can be written on the row even though it is not saved.
			/// </summary>
			public Int32 PageIndex { get { return Get<Int32>(); } set { Set(value); } }
			/// <summary>
			/// Only a getter, so LogbookType takes its value from a fill or from writing the column
			/// by name.
			/// </summary>
			public Byte LogbookType { get { return Get<Byte>(); } }

			/// <summary>
			/// IndexOnPage, PageIndex and LogbookType have an IsXNull check but no SetXNull method;
			/// every other nullable saved column has both.
			/// </summary>
			public Boolean IsIndexOnPageNull() { return IsNull("IndexOnPage"); }
			public Boolean IsDateOfFlightNull() { return IsNull("DateOfFlight"); }
			public Boolean IsBlockTimeStartNull() { return IsNull("BlockTimeStart"); }
			public Boolean IsBlockTimeEndNull() { return IsNull("BlockTimeEnd"); }
			public Boolean IsFlightTimeStartNull() { return IsNull("FlightTimeStart"); }
			public Boolean IsFlightTimeEndNull() { return IsNull("FlightTimeEnd"); }
			public Boolean IsDepartureAirportIDNull() { return IsNull("DepartureAirportID"); }
			public Boolean IsArrivalAirportIDNull() { return IsNull("ArrivalAirportID"); }
			public Boolean IsAircraftIDNull() { return IsNull("AircraftID"); }
			public Boolean IsSingleEngineTimeNull() { return IsNull("SingleEngineTime"); }
			public Boolean IsMultiEngineTimeNull() { return IsNull("MultiEngineTime"); }
			public Boolean IsMultiPilotTimeNull() { return IsNull("MultiPilotTime"); }
			public Boolean IsTotalTimeOfFlightNull() { return IsNull("TotalTimeOfFlight"); }
			public Boolean IsPICNameNull() { return IsNull("PICName"); }
			public Boolean IsLandingsDayNull() { return IsNull("LandingsDay"); }
			public Boolean IsLandingsNightNull() { return IsNull("LandingsNight"); }
			public Boolean IsNightTimeNull() { return IsNull("NightTime"); }
			public Boolean IsIFRTimeNull() { return IsNull("IFRTime"); }
			public Boolean IsPICTimeNull() { return IsNull("PICTime"); }
			public Boolean IsCopiTimeNull() { return IsNull("CopiTime"); }
			public Boolean IsDualTimeNull() { return IsNull("DualTime"); }
			public Boolean IsInstructorTimeNull() { return IsNull("InstructorTime"); }
			public Boolean IsRemarkNull() { return IsNull("Remark"); }
			public Boolean IsAircraftPriceIDNull() { return IsNull("AircraftPriceID"); }
			public Boolean IsInstructionPriceIDNull() { return IsNull("InstructionPriceID"); }
			public Boolean IsInstructionTimeStartNull() { return IsNull("InstructionTimeStart"); }
			public Boolean IsInstructionTimeEndNull() { return IsNull("InstructionTimeEnd"); }
			public Boolean IsPageIndexNull() { return IsNull("PageIndex"); }
			public Boolean IsLogbookTypeNull() { return IsNull("LogbookType"); }

			/// <summary>
			/// Each SetXNull names its column as a string, which must match the name declared in
			/// FlightsDataTable.
			/// </summary>
			public void SetDateOfFlightNull() { SetNull("DateOfFlight"); }
			public void SetBlockTimeStartNull() { SetNull("BlockTimeStart"); }
			public void SetBlockTimeEndNull() { SetNull("BlockTimeEnd"); }
			public void SetFlightTimeStartNull() { SetNull("FlightTimeStart"); }
			public void SetFlightTimeEndNull() { SetNull("FlightTimeEnd"); }
			public void SetDepartureAirportIDNull() { SetNull("DepartureAirportID"); }
			public void SetArrivalAirportIDNull() { SetNull("ArrivalAirportID"); }
			public void SetAircraftIDNull() { SetNull("AircraftID"); }
			public void SetSingleEngineTimeNull() { SetNull("SingleEngineTime"); }
			public void SetMultiEngineTimeNull() { SetNull("MultiEngineTime"); }
			public void SetMultiPilotTimeNull() { SetNull("MultiPilotTime"); }
			public void SetTotalTimeOfFlightNull() { SetNull("TotalTimeOfFlight"); }
			public void SetPICNameNull() { SetNull("PICName"); }
			public void SetLandingsDayNull() { SetNull("LandingsDay"); }
			public void SetLandingsNightNull() { SetNull("LandingsNight"); }
			public void SetNightTimeNull() { SetNull("NightTime"); }
			public void SetIFRTimeNull() { SetNull("IFRTime"); }
			public void SetPICTimeNull() { SetNull("PICTime"); }
			public void SetCopiTimeNull() { SetNull("CopiTime"); }
			public void SetDualTimeNull() { SetNull("DualTime"); }
			public void SetInstructorTimeNull() { SetNull("InstructorTime"); }
			public void SetRemarkNull() { SetNull("Remark"); }
			public void SetAircraftPriceIDNull() { SetNull("AircraftPriceID"); }
			public void SetInstructionPriceIDNull() { SetNull("InstructionPriceID"); }
			public void SetInstructionTimeStartNull() { SetNull("InstructionTimeStart"); }
			public void SetInstructionTimeEndNull() { SetNull("InstructionTimeEnd"); }
		}

		/// <summary>
		/// All four columns are not null, and no key or unique constraint is declared, so the table
		/// accepts two rows with the same FlightID and IndexInFlight.
		/// </summary>
		public class LandingPricesPerFlightDataTable : TypedTable<LandingPricesPerFlightRow>
		{
			public LandingPricesPerFlightDataTable() : base("LandingPricesPerFlight")
			{
				AddColumn("LandingPricePerFlightID", typeof(Guid), false);
				AddColumn("FlightID", typeof(Guid), false);
				AddColumn("LandingPriceID", typeof(Guid), false);
				// A Byte, so a position within a flight lies between 0 and 255.
				AddColumn("IndexInFlight", typeof(Byte), false);
			}

			/// <summary>
			/// The cast relies on the base table creating LandingPricesPerFlightRow instances.
			/// </summary>
			public LandingPricesPerFlightRow NewLandingPricesPerFlightRow() { return (LandingPricesPerFlightRow)NewRow(); }
			public void AddLandingPricesPerFlightRow(LandingPricesPerFlightRow row) { Rows.Add(row); }
		}

		public class LandingPricesPerFlightRow : TypedRow
		{
			internal LandingPricesPerFlightRow(DataRowBuilder builder) : base(builder) { }

			public Guid LandingPricePerFlightID { get { return Get<Guid>(); } set { Set(value); } }
			public Guid FlightID { get { return Get<Guid>(); } set { Set(value); } }
			public Guid LandingPriceID { get { return Get<Guid>(); } set { Set(value); } }
			public Byte IndexInFlight { get { return Get<Byte>(); } set { Set(value); } }
		}

		/// <summary>
		/// All three columns are not null, and no key is declared, so lookups by LogbookID must
		/// scan the rows.
		/// </summary>
		public class LogbooksDataTable : TypedTable<LogbooksRow>
		{
			public LogbooksDataTable() : base("Logbooks")
			{
				AddColumn("LogbookID", typeof(Guid), false);
				AddColumn("LogbookName", typeof(String), false);
				AddColumn("LogbookType", typeof(Byte), false);
			}

			public LogbooksRow NewLogbooksRow() { return (LogbooksRow)NewRow(); }
			public void AddLogbooksRow(LogbooksRow row) { Rows.Add(row); }
		}

		public class LogbooksRow : TypedRow
		{
			internal LogbooksRow(DataRowBuilder builder) : base(builder) { }

			public Guid LogbookID { get { return Get<Guid>(); } set { Set(value); } }
			public String LogbookName { get { return Get<String>(); } set { Set(value); } }
			public Byte LogbookType { get { return Get<Byte>(); } set { Set(value); } }
		}

		/// <summary>
		/// PageIndex is 0-based; the key lets FindByLogbookPageID work and lets a fill merge a page
		/// already in the table.
		/// </summary>
		public class LogbookPagesDataTable : TypedTable<LogbookPagesRow>
		{
			public LogbookPagesDataTable() : base("LogbookPages")
			{
				// AddColumn returns the new column, which becomes the key; the key also makes
				// LogbookPageID unique, so adding a second row with the same ID through
				// AddLogbookPagesRow throws a ConstraintException.
				PrimaryKey = new DataColumn[] { AddColumn("LogbookPageID", typeof(Guid), false) };
				AddColumn("LogbookID", typeof(Guid), false);
				// PageIndex accepts DBNull, unlike Year, which is required.
				AddColumn("PageIndex", typeof(Int32));
				AddColumn("Year", typeof(Int32), false);
			}

			public LogbookPagesRow NewLogbookPagesRow() { return (LogbookPagesRow)NewRow(); }
			public void AddLogbookPagesRow(LogbookPagesRow row) { Rows.Add(row); }
			/// <summary>
			/// Rows.Remove takes the row out at once rather than marking it Deleted, so a later
			/// update through a data adapter sees nothing to delete for it.
			/// </summary>
			public void RemoveLogbookPagesRow(LogbookPagesRow row) { Rows.Remove(row); }
			/// <summary>
			/// Returns null when no row has that ID, since Rows.Find gives null and the cast keeps
			/// it.
			/// </summary>
			public LogbookPagesRow FindByLogbookPageID(Guid logbookPageID) { return (LogbookPagesRow)Rows.Find(logbookPageID); }
		}

		public class LogbookPagesRow : TypedRow
		{
			internal LogbookPagesRow(DataRowBuilder builder) : base(builder) { }

			public Guid LogbookPageID { get { return Get<Guid>(); } set { Set(value); } }
			public Guid LogbookID { get { return Get<Guid>(); } set { Set(value); } }
			public Int32 PageIndex { get { return Get<Int32>(); } set { Set(value); } }
			public Int32 Year { get { return Get<Int32>(); } set { Set(value); } }

			/// <summary>
			/// PageIndex is the only column of a page that can be DBNull, so it is the only one
			/// with an IsXNull check.
			/// </summary>
			public Boolean IsPageIndexNull() { return IsNull("PageIndex"); }
		}

		/// <summary>
		/// One row of sums over the flights of the pages before a page: times in minutes, landings
		/// as counts. Every column defaults to 0, so the blank row added when the database returns
		/// none reads as zero.
		/// </summary>
		public class LogbookPagePreviousPagesInfoDataTable : TypedTable<LogbookPagePreviousPagesInfoRow>
		{
			public LogbookPagePreviousPagesInfoDataTable() : base("LogbookPagePreviousPagesInfo")
			{
				// All twelve columns are Int32, not null and default to 0; as Int32, landing sums
				// can pass the 255 a Byte holds, e.g. 300 flights with one day landing each give
				// LandingsDay 300.
				foreach (String name in new String[] { "SingleEngineTime", "MultiEngineTime", "MultiPilotTime", "TotalTimeOfFlight", "NightTime", "IFRTime", "PICTime", "CopiTime", "DualTime", "InstructorTime", "LandingsDay", "LandingsNight" })
					AddColumn(name, typeof(Int32), false, 0);
			}

			/// <summary>
			/// Each returns the column by the name used in the loop above, or null if that name
			/// were missing from Columns.
			/// </summary>
			public DataColumn SingleEngineTimeColumn { get { return Columns["SingleEngineTime"]; } }
			public DataColumn MultiEngineTimeColumn { get { return Columns["MultiEngineTime"]; } }
			public DataColumn MultiPilotTimeColumn { get { return Columns["MultiPilotTime"]; } }
			public DataColumn TotalTimeOfFlightColumn { get { return Columns["TotalTimeOfFlight"]; } }
			public DataColumn NightTimeColumn { get { return Columns["NightTime"]; } }
			public DataColumn IFRTimeColumn { get { return Columns["IFRTime"]; } }
			public DataColumn PICTimeColumn { get { return Columns["PICTime"]; } }
			public DataColumn CopiTimeColumn { get { return Columns["CopiTime"]; } }
			public DataColumn DualTimeColumn { get { return Columns["DualTime"]; } }
			public DataColumn InstructorTimeColumn { get { return Columns["InstructorTime"]; } }
			public DataColumn LandingsDayColumn { get { return Columns["LandingsDay"]; } }
			public DataColumn LandingsNightColumn { get { return Columns["LandingsNight"]; } }

			/// <summary>
			/// The cast relies on the base table creating LogbookPagePreviousPagesInfoRow
			/// instances; a new row starts with every sum at 0 from the column defaults.
			/// </summary>
			public LogbookPagePreviousPagesInfoRow NewLogbookPagePreviousPagesInfoRow() { return (LogbookPagePreviousPagesInfoRow)NewRow(); }
			public void AddLogbookPagePreviousPagesInfoRow(LogbookPagePreviousPagesInfoRow row) { Rows.Add(row); }
		}

		public class LogbookPagePreviousPagesInfoRow : TypedRow
		{
			internal LogbookPagePreviousPagesInfoRow(DataRowBuilder builder) : base(builder) { }

			/// <summary>
			/// Only getters, so the sums come from a fill or stay at their 0 defaults.
			/// </summary>
			public Int32 SingleEngineTime { get { return Get<Int32>(); } }
			public Int32 MultiEngineTime { get { return Get<Int32>(); } }
			public Int32 MultiPilotTime { get { return Get<Int32>(); } }
			public Int32 TotalTimeOfFlight { get { return Get<Int32>(); } }
			public Int32 NightTime { get { return Get<Int32>(); } }
			public Int32 IFRTime { get { return Get<Int32>(); } }
			public Int32 PICTime { get { return Get<Int32>(); } }
			public Int32 CopiTime { get { return Get<Int32>(); } }
			public Int32 DualTime { get { return Get<Int32>(); } }
			public Int32 InstructorTime { get { return Get<Int32>(); } }
			public Int32 LandingsDay { get { return Get<Int32>(); } }
			public Int32 LandingsNight { get { return Get<Int32>(); } }
		}
	}
}
