/*
 * Wraps one row of the logbook dataset's Flights table as a flight object and turns its nullable
 * columns into nullable properties. Clock times are cut to hour and minute on a fixed date, and
 * durations are stored as whole minutes. Ten duration fields can instead be worked out from the
 * block or flight times when their automatic flags are set. The remark can carry a generated
 * flight-time line, which the setter strips again before storing. Landing prices per flight are
 * kept in two lists beside the row, loaded from the database or resized on demand, and reordering
 * calls go to static table adapter methods by flight ID.
 */
using System;
using System.Collections.Generic;
using System.Data;

using BusinessObjects;

using DBConnectLayer;
using DBConnectLayer.LogbookDataSetTableAdapters;

using Basics;

namespace BusinessObjects
{
	/// <summary>
	/// Every property reads or writes the wrapped row directly, so a change is visible to anything
	/// else holding the same dataset row.
	/// </summary>
	public class Flight : BusinessObject
	{
		#region creators / destructors

		// Creator
		public Flight(DBConnectLayer.LogbookDataSet.FlightsDataTable table, LogbookPage logbookPage, DBConnectLayer.LogbookDataSet.LandingPricesPerFlightDataTable landingPricesPerFlightTable, bool includeFlightTimeInRemark) : this(null, table, logbookPage, landingPricesPerFlightTable, includeFlightTimeInRemark) { }
		// Creator
		public Flight(DBConnectLayer.LogbookDataSet.FlightsRow row, LogbookPage logbookPage, DBConnectLayer.LogbookDataSet.LandingPricesPerFlightDataTable landingPricesPerFlightTable, bool includeFlightTimeInRemark) : this(row, null, logbookPage, landingPricesPerFlightTable, includeFlightTimeInRemark) { }
		// Creator
		public Flight(DBConnectLayer.LogbookDataSet.FlightsRow row, DBConnectLayer.LogbookDataSet.FlightsDataTable table, LogbookPage logbookPage, DBConnectLayer.LogbookDataSet.LandingPricesPerFlightDataTable landingPricesPerFlightTable, bool includeFlightTimeInRemark)
		{
			_includeFlightTimeInRemark = includeFlightTimeInRemark;
			_landingPricesPerFlightTable = landingPricesPerFlightTable;

			if (row != null)
			{
				// An existing row needs a position on its page and a page ID; a null or negative
				// index and an empty Guid are rejected before anything is stored.
				if (row.IsIndexOnPageNull() || row.IndexOnPage < 0)
				{
					throw new ArgumentOutOfRangeException("row.IndexOnPage");
				}
				if (row.LogbookPageID == Guid.Empty)
				{
					throw new ArgumentNullException("row.LogbookPageID");
				}
				_row = row;
			}
			else
			{
				if (logbookPage == null)
				{
					throw new ArgumentNullException("logbookPage");
				}
				// The page's own table takes precedence, and the passed table is used only when
				// the page has none.
				table = logbookPage.FlightsTable ?? table;
				if (table == null)
				{
					throw new ArgumentNullException("table");
				}

				// A new row gets a fresh flight ID and the page's ID before it is added, so the ID
				// check below holds for it.
				_row = table.NewFlightsRow();
				_row.FlightID = Guid.NewGuid();
				_row.LogbookPageID = logbookPage.ObjectID;
				table.AddFlightsRow(_row);
			}
			_logbookPage = logbookPage;
			logbookPage.AddFlight(this);
			// Matters for adopted rows, whose LogbookPageID may belong to another page; the flight
			// has already been added to the page when this throws.
			if (_logbookPage.ObjectID != LogbookPageID)
			{
				throw new ApplicationException("Logbook page has a different ID than the flight logbook page ID");
			}
		}
		#endregion

		#region BusinessObject
		public override string Name
		{
			get { throw new NotImplementedException(); }
		}

		protected internal override DataRow ObjectRow
		{
			get { return _row; }
		}
		public override Guid ObjectID
		{
			get { return _row.FlightID; }
		}
		protected override System.Data.SqlClient.SqlDataAdapter ObjectAdapter
		{
			get { throw new NotImplementedException(); }
		}
		#endregion

		#region Properties

		private DBConnectLayer.LogbookDataSet.FlightsRow _row;
		private LogbookPage _logbookPage;
		private bool _includeFlightTimeInRemark = true;
		private DBConnectLayer.LogbookDataSet.LandingPricesPerFlightDataTable _landingPricesPerFlightTable;
		private List<DataRow> _landingPricesPerFlightRows = new List<DataRow>();
		private List<LandingPricePerFlight> _landingPricesPerFlight = new List<LandingPricePerFlight>();

		/// <summary>
		/// The ID is checked on every read because LogbookPageID is read live from the row.
		/// </summary>
		public LogbookPage Page
		{
			get
			{
				if (_logbookPage.ObjectID != LogbookPageID)
				{
					throw new ApplicationException("Logbook page has a different ID than the flight logbook page ID");
				}
				return _logbookPage;
			}
		}

		public Guid LogbookPageID
		{
			get { return _row.LogbookPageID; }
		}

		public bool IsRemarkOnly
		{
			get { return _row.IsRemarkOnly; }
			set { _row.IsRemarkOnly = value; }
		}

		public byte IndexOnPage
		{
			// A null index reads as 0, which looks the same as the first slot on the page.
			get { return _row.IsIndexOnPageNull() ? (byte)0 : _row.IndexOnPage; }
			set { _row.IndexOnPage = value; }
		}

		public DateTime? DateOfFlight
		{
			get
			{
				if (_row.IsDateOfFlightNull())
				{
					return null;
				}
				return _row.DateOfFlight;
			}
			set
			{
				if (value.HasValue)
				{
					_row.DateOfFlight = value.Value;
				}
				else
				{
					_row.SetDateOfFlightNull();
				}
			}
		}
		/// <summary>
		/// Keeps only hour and minute, drops seconds and the date, and pins the result to a fixed
		/// date. For example, 14:37:52 on any day becomes 14:37:00 on that fixed date, so times
		/// from different days can be compared and subtracted as times of day.
		/// </summary>
		public static DateTime? GetTimeOnlyValue(DateTime? val)
		{
			if (!val.HasValue)
			{
				return null;
			}
			return new DateTime(1900, 1, 1, val.Value.Hour, val.Value.Minute, 0);
		}

		/// <summary>
		/// The value is cut on write and again on read, so a row filled elsewhere with a full date
		/// and seconds still compares as time of day. A block that runs past midnight ends up with
		/// its end before its start.
		/// </summary>
		public DateTime? BlockTimeStart
		{
			get
			{
				if (_row.IsBlockTimeStartNull())
				{
					return null;
				}
				return GetTimeOnlyValue(_row.BlockTimeStart);
			}
			set
			{
				if (value.HasValue)
				{
					_row.BlockTimeStart = GetTimeOnlyValue(value.Value).Value;
				}
				else
				{
					_row.SetBlockTimeStartNull();
				}
			}
		}

		public DateTime? BlockTimeEnd
		{
			get
			{
				if (_row.IsBlockTimeEndNull())
				{
					return null;
				}
				return GetTimeOnlyValue(_row.BlockTimeEnd);
			}
			set
			{
				if (value.HasValue)
				{
					_row.BlockTimeEnd = GetTimeOnlyValue(value.Value).Value;
				}
				else
				{
					_row.SetBlockTimeEndNull();
				}
			}
		}

		public DateTime? FlightTimeStart
		{
			get
			{
				if (_row.IsFlightTimeStartNull())
				{
					return null;
				}
				return GetTimeOnlyValue(_row.FlightTimeStart);
			}
			set
			{
				if (value.HasValue)
				{
					_row.FlightTimeStart = GetTimeOnlyValue(value.Value).Value;
				}
				else
				{
					_row.SetFlightTimeStartNull();
				}
			}
		}

		public DateTime? FlightTimeEnd
		{
			get
			{
				if (_row.IsFlightTimeEndNull())
				{
					return null;
				}
				return GetTimeOnlyValue(_row.FlightTimeEnd);
			}
			set
			{
				if (value.HasValue)
				{
					_row.FlightTimeEnd = GetTimeOnlyValue(value.Value).Value;
				}
				else
				{
					_row.SetFlightTimeEndNull();
				}
			}
		}

		public DateTime? InstructionTimeStart
		{
			get
			{
				if (_row.IsInstructionTimeStartNull())
				{
					return null;
				}
				return GetTimeOnlyValue(_row.InstructionTimeStart);
			}
			set
			{
				if (value.HasValue)
				{
					_row.InstructionTimeStart = GetTimeOnlyValue(value.Value).Value;
				}
				else
				{
					_row.SetInstructionTimeStartNull();
				}
			}
		}

		public DateTime? InstructionTimeEnd
		{
			get
			{
				if (_row.IsInstructionTimeEndNull())
				{
					return null;
				}
				return GetTimeOnlyValue(_row.InstructionTimeEnd);
			}
			set
			{
				if (value.HasValue)
				{
					_row.InstructionTimeEnd = GetTimeOnlyValue(value.Value).Value;
				}
				else
				{
					_row.SetInstructionTimeEndNull();
				}
			}
		}

		public Guid? DepartureAirportID
		{
			get
			{
				if (_row.IsDepartureAirportIDNull())
				{
					return null;
				}
				return _row.DepartureAirportID;
			}
			set
			{
				if (value.HasValue)
				{
					_row.DepartureAirportID = value.Value;
				}
				else
				{
					_row.SetDepartureAirportIDNull();
				}
			}
		}

		/// <summary>
		/// Searches Airport.AirportsList one entry at a time; an ID that is set but not in the list
		/// gives null. The setter stores only the ID.
		/// </summary>
		public Airport DepartureAirport
		{
			get
			{
				if (DepartureAirportID != null)
				{
					Guid id = DepartureAirportID.Value;
					foreach (Airport a in Airport.AirportsList)
					{
						if (a.ObjectID == id)
						{
							return a;
						}
					}
				}
				return null;
			}
			set
			{
				if (value != null)
				{
					_row.DepartureAirportID = value.ObjectID;
				}
				else
				{
					_row.SetDepartureAirportIDNull();
				}
			}
		}

		public Guid? ArrivalAirportID
		{
			get
			{
				if (_row.IsArrivalAirportIDNull())
				{
					return null;
				}
				return _row.ArrivalAirportID;
			}
			set
			{
				if (value.HasValue)
				{
					_row.ArrivalAirportID = value.Value;
				}
				else
				{
					_row.SetArrivalAirportIDNull();
				}
			}
		}

		public Airport ArrivalAirport
		{
			get
			{
				if (ArrivalAirportID != null)
				{
					Guid id = ArrivalAirportID.Value;
					foreach (Airport a in Airport.AirportsList)
					{
						if (a.ObjectID == id)
						{
							return a;
						}
					}
				}
				return null;
			}
			set
			{
				if (value != null)
				{
					_row.ArrivalAirportID = value.ObjectID;
				}
				else
				{
					_row.SetArrivalAirportIDNull();
				}
			}
		}

		public Guid? AircraftID
		{
			get
			{
				if (_row.IsAircraftIDNull())
				{
					return null;
				}
				return _row.AircraftID;
			}
			set
			{
				if (value.HasValue)
				{
					_row.AircraftID = value.Value;
				}
				else
				{
					_row.SetAircraftIDNull();
				}
			}
		}

		/// <summary>
		/// Same lookup in the aircraft list as the airport properties; an unknown ID gives null.
		/// </summary>
		public Aircraft Aircraft
		{
			get
			{
				if (AircraftID != null)
				{
					Guid id = AircraftID.Value;
					foreach (Aircraft a in BusinessObjects.Aircraft.AircraftList)
					{
						if (a.ObjectID == id)
						{
							return a;
						}
					}
				}
				return null;
			}
			set
			{
				if (value != null)
				{
					_row.AircraftID = value.ObjectID;
				}
				else
				{
					_row.SetAircraftIDNull();
				}
			}
		}

		public AircraftType AircraftType
		{
			get
			{
				Aircraft aircraft = Aircraft;
				// No aircraft, or one that is not found, gives a null type.
				return (aircraft != null) ? aircraft.AircraftType : null;
			}
		}

		/// <summary>
		/// Stored as whole minutes, and the setter truncates: 1 h 30 min 45 s is stored as 90. A
		/// null column reads as null even when the automatic flag is on, so automatic values need
		/// some stored value first.
		/// </summary>
		public TimeSpan? SingleEngineTime
		{
			get
			{
				if (_row.IsSingleEngineTimeNull())
				{
					return null;
				}
				return GetAutomaticTime(_row.SingleEngineTime, _singleEngineTimeAutomatic);
			}
			set
			{
				if (value.HasValue)
				{
					_row.SingleEngineTime = (int)value.Value.TotalMinutes;
				}
				else
				{
					_row.SetSingleEngineTimeNull();
				}
			}
		}

		/// <summary>
		/// Defaults to false and is changed only through SetAutomaticTimes, since this field has no
		/// single setter.
		/// </summary>
		private bool _singleEngineTimeAutomatic;

		public TimeSpan? MultiEngineTime
		{
			get
			{
				if (_row.IsMultiEngineTimeNull())
				{
					return null;
				}
				return GetAutomaticTime(_row.MultiEngineTime, _multiEngineTimeAutomatic);
			}
			set
			{
				if (value.HasValue)
				{
					_row.MultiEngineTime = (int)value.Value.TotalMinutes;
				}
				else
				{
					_row.SetMultiEngineTimeNull();
				}
			}
		}

		private bool _multiEngineTimeAutomatic;

		public void SetMutliEngineTimeAutomatic(bool value)
		{
			_multiEngineTimeAutomatic = value;
		}


		public TimeSpan? MultiPilotTime
		{
			get
			{
				if (_row.IsMultiPilotTimeNull())
				{
					return null;
				}
				return GetAutomaticTime(_row.MultiPilotTime, _multiPilotTimeAutomatic);
			}
			set
			{
				if (value.HasValue)
				{
					_row.MultiPilotTime = (int)value.Value.TotalMinutes;
				}
				else
				{
					_row.SetMultiPilotTimeNull();
				}
			}
		}

		private bool _multiPilotTimeAutomatic;

		public void SetMultiPilotTimeAutomatic(bool value)
		{
			_multiPilotTimeAutomatic = value;
		}

		public TimeSpan? TotalTimeOfFlight
		{
			get
			{
				if (_row.IsTotalTimeOfFlightNull())
				{
					return null;
				}
				return GetAutomaticTime(_row.TotalTimeOfFlight, _totalTimeOfFlightAutomatic);
			}
			set
			{
				if (value.HasValue)
				{
					_row.TotalTimeOfFlight = (int)value.Value.TotalMinutes;
				}
				else
				{
					_row.SetTotalTimeOfFlightNull();
				}
			}
		}

		private bool _totalTimeOfFlightAutomatic;

		public void SetTotalTimeOfFlightTimeAutomatic(bool value)
		{
			_totalTimeOfFlightAutomatic = value;
		}

		public String PICName
		{
			get
			{
				// An empty stored name reads as null, and an empty value is written as DB null, so
				// the two are never told apart.
				if (_row.IsPICNameNull() || String.IsNullOrEmpty(_row.PICName))
				{
					return null;
				}
				return _row.PICName;
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					_row.SetPICNameNull();
				}
				else
				{
					_row.PICName = value;
				}
			}
		}

		/// <summary>
		/// The byte column limits landings to 0 through 255 per flight.
		/// </summary>
		public byte? LandingsDay
		{
			get
			{
				if (_row.IsLandingsDayNull())
				{
					return null;
				}
				return _row.LandingsDay;
			}
			set
			{
				if (value.HasValue)
				{
					_row.LandingsDay = value.Value;
				}
				else
				{
					_row.SetLandingsDayNull();
				}
			}
		}

		public byte? LandingsNight
		{
			get
			{
				if (_row.IsLandingsNightNull())
				{
					return null;
				}
				return _row.LandingsNight;
			}
			set
			{
				if (value.HasValue)
				{
					_row.LandingsNight = value.Value;
				}
				else
				{
					_row.SetLandingsNightNull();
				}
			}
		}


		public TimeSpan? NightTime
		{
			get
			{
				if (_row.IsNightTimeNull())
				{
					return null;
				}
				return GetAutomaticTime(_row.NightTime, _nightTimeAutomatic);
			}
			set
			{
				if (value.HasValue)
				{
					_row.NightTime = (Int32)value.Value.TotalMinutes;
				}
				else
				{
					_row.SetNightTimeNull();
				}
			}
		}

		private bool _nightTimeAutomatic;

		public void SetNightTimeAutomatic(bool value)
		{
			_nightTimeAutomatic = value;
		}



		public TimeSpan? IFRTime
		{
			get
			{
				if (_row.IsIFRTimeNull())
				{
					return null;
				}
				return GetAutomaticTime(_row.IFRTime, _ifrTimeAutomatic);
			}
			set
			{
				if (value.HasValue)
				{
					_row.IFRTime = (Int32)value.Value.TotalMinutes;
				}
				else
				{
					_row.SetIFRTimeNull();
				}
			}
		}

		private bool _ifrTimeAutomatic;

		public void SetIFRTimeAutomatic(bool value)
		{
			_ifrTimeAutomatic = value;
		}


		public TimeSpan? PICTime
		{
			get
			{
				if (_row.IsPICTimeNull())
				{
					return null;
				}
				return GetAutomaticTime(_row.PICTime, _picTimeAutomatic);
			}
			set
			{
				if (value.HasValue)
				{
					_row.PICTime = (Int32)value.Value.TotalMinutes;
				}
				else
				{
					_row.SetPICTimeNull();
				}
			}
		}

		private bool _picTimeAutomatic;

		public void SetPICTimeAutomatic(bool value)
		{
			_picTimeAutomatic = value;
		}

		public TimeSpan? CopiTime
		{
			get
			{
				if (_row.IsCopiTimeNull())
				{
					return null;
				}
				return GetAutomaticTime(_row.CopiTime, _copiTimeAutomatic);
			}
			set
			{
				if (value.HasValue)
				{
					_row.CopiTime = (Int32)value.Value.TotalMinutes;
				}
				else
				{
					_row.SetCopiTimeNull();
				}
			}
		}

		private bool _copiTimeAutomatic;

		public void SetCopiTimeAutomatic(bool value)
		{
			_copiTimeAutomatic = value;
		}


		public TimeSpan? DualTime
		{
			get
			{
				if (_row.IsDualTimeNull())
				{
					return null;
				}
				return GetAutomaticTime(_row.DualTime, _dualTimeAutomatic);
			}
			set
			{
				if (value.HasValue)
				{
					_row.DualTime = (Int32)value.Value.TotalMinutes;
				}
				else
				{
					_row.SetDualTimeNull();
				}
			}
		}

		private bool _dualTimeAutomatic;

		public void SetDualTimeAutomatic(bool value)
		{
			_dualTimeAutomatic = value;
		}


		public TimeSpan? InstructorTime
		{
			get
			{
				if (_row.IsInstructorTimeNull())
				{
					return null;
				}
				return GetAutomaticTime(_row.InstructorTime, _instructorTimeAutomatic);
			}
			set
			{
				if (value.HasValue)
				{
					_row.InstructorTime = (Int32)value.Value.TotalMinutes;
				}
				else
				{
					_row.SetInstructorTimeNull();
				}
			}
		}

		private bool _instructorTimeAutomatic;

		public void SetInstructorTimeAutomatic(bool value)
		{
			_instructorTimeAutomatic = value;
		}

		/// <summary>
		/// Returns the stored remark followed by the generated flight-time text. For example, a
		/// remark of "Local" with flight times 10:00 to 11:15 reads as "Local", a line break, then
		/// "Flight time: 10:00 - 11:15 (time 1:15)".
		/// </summary>
		public String Remark
		{
			get
			{
				String retVal = String.Empty;
				if (!_row.IsRemarkNull())
				{
					retVal += _row.Remark;
				}
				retVal += FlightTimeForRemark;
				// When both parts are empty the result is null, which IsEmpty relies on.
				return String.IsNullOrEmpty(retVal) ? null : retVal;
			}
			set
			{
				if (value != null)
				{
					// Removes the generated text so a remark that was read, edited and written
					// back does not store it twice. Only text equal to the current computed string
					// is removed, so it depends on the flight times being unchanged since the
					// read.
					String r = FlightTimeForRemark;
					if (!String.IsNullOrEmpty(r))
					{
						value = value.Replace(r, String.Empty);
					}
				}
				if (String.IsNullOrEmpty(value))
				{
					_row.SetRemarkNull();
				}
				else
				{
					_row.Remark = value;
				}
			}
		}

		public void SetIncludeFlightTimeInRemark(bool value)
		{
			_includeFlightTimeInRemark = value;
		}

		/// <summary>
		/// Null when inclusion is off, when either flight time is missing, or when the end is not
		/// after the start.
		/// </summary>
		private String FlightTimeForRemark
		{
			get
			{
				String retVal = null;
				if (_includeFlightTimeInRemark && FlightTimeStart != null && FlightTimeEnd != null && FlightTimeStart.Value < FlightTimeEnd.Value)
				{
					retVal += String.Format("\r\nFlight time: {0:HH:mm} - {1:HH:mm}", FlightTimeStart.Value, FlightTimeEnd.Value);
					// Minutes are ignored in automatic mode, and with block time off the span
					// comes from the flight times, which the enclosing check has already found
					// valid.
					TimeSpan? time = GetAutomaticTime(0, true, false);
					if (time.HasValue)
					{
						// Minutes are padded to two digits, so 65 minutes shows as 1:05. Both ends
						// share one date, so the span stays under a day and Hours is never cut.
						retVal += String.Format(" (time {0}:{1:d2})", time.Value.Hours, time.Value.Minutes);
					}
				}
				return retVal;
			}
		}

		public bool IsPaid
		{
			get { return _row.IsPaid; }
			set { _row.IsPaid = value; }
		}

		public Guid? AircraftPriceID
		{
			get
			{
				if (_row.IsAircraftPriceIDNull())
				{
					return null;
				}
				return _row.AircraftPriceID;
			}
			set
			{
				if (value.HasValue)
				{
					_row.AircraftPriceID = value.Value;
				}
				else
				{
					_row.SetAircraftPriceIDNull();
				}
			}
		}

		/// <summary>
		/// Searches the aircraft price list for the stored ID; an unknown ID gives null.
		/// </summary>
		public AircraftPrice AircraftPrice
		{
			get
			{
				if (AircraftPriceID != null)
				{
					Guid id = AircraftPriceID.Value;
					foreach (AircraftPrice p in BusinessObjects.AircraftPrice.AircraftPricesList)
					{
						if (p.ObjectID == id)
						{
							return p;
						}
					}
				}
				return null;
			}
			set
			{
				if (value != null)
				{
					_row.AircraftPriceID = value.ObjectID;
				}
				else
				{
					_row.SetAircraftPriceIDNull();
				}
			}
		}

		public Guid? InstructionPriceID
		{
			get
			{
				if (_row.IsInstructionPriceIDNull())
				{
					return null;
				}
				return _row.InstructionPriceID;
			}
			set
			{
				if (value.HasValue)
				{
					_row.InstructionPriceID = value.Value;
				}
				else
				{
					_row.SetInstructionPriceIDNull();
				}
			}
		}

		/// <summary>
		/// Searches the instruction price list for the stored ID; an unknown ID gives null.
		/// </summary>
		public InstructionPrice InstructionPrice
		{
			get
			{
				if (InstructionPriceID != null)
				{
					Guid id = InstructionPriceID.Value;
					foreach (InstructionPrice p in BusinessObjects.InstructionPrice.InstructionPricesList)
					{
						if (p.ObjectID == id)
						{
							return p;
						}
					}
				}
				return null;
			}
			set
			{
				if (value != null)
				{
					_row.InstructionPriceID = value.ObjectID;
				}
				else
				{
					_row.SetInstructionPriceIDNull();
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// The duration properties use this form, so their automatic values come from block time.
		/// </summary>
		private TimeSpan? GetAutomaticTime(Int32 minutes, Boolean isAutomatic)
		{
			return GetAutomaticTime(minutes, isAutomatic, true);
		}

		/// <summary>
		/// When not automatic, the stored minutes become a span. When automatic, the stored minutes
		/// are ignored and the chosen start-to-end span is returned, or null if either end is
		/// missing or the end is not after the start. For example, block 09:50 to 11:05 gives 1:15.
		/// </summary>
		private TimeSpan? GetAutomaticTime(Int32 minutes, Boolean isAutomatic, Boolean basedOnBlockTime)
		{
			if (!isAutomatic)
			{
				return new TimeSpan(0, minutes, 0);
			}
			if (basedOnBlockTime)
			{
				if (BlockTimeStart != null && BlockTimeEnd != null && BlockTimeStart.Value < BlockTimeEnd.Value)
				{
					return BlockTimeEnd.Value - BlockTimeStart.Value;
				}
			}
			else
			{
				if (FlightTimeStart != null && FlightTimeEnd != null && FlightTimeStart.Value < FlightTimeEnd.Value)
				{
					return FlightTimeEnd.Value - FlightTimeStart.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Sets all ten flags in one call; properties read the new mode the next time they are
		/// read.
		/// </summary>
		public void SetAutomaticTimes(
			Boolean singleEngineTimeAutomatic,
			Boolean multiEngineTimeAutomatic,
			Boolean multiPilotTimeAutomatic,
			Boolean totalTimeOfFlightAutomatic,
			Boolean nightTimeAutomatic,
			Boolean ifrTimeAutomatic,
			Boolean picTimeAutomatic,
			Boolean copiTimeAutomatic,
			Boolean dualTimeAutomatic,
			Boolean instructorTimeAutomatic)
		{
			_singleEngineTimeAutomatic = singleEngineTimeAutomatic;
			_multiEngineTimeAutomatic = multiEngineTimeAutomatic;
			_multiPilotTimeAutomatic = multiPilotTimeAutomatic;
			_totalTimeOfFlightAutomatic = totalTimeOfFlightAutomatic;
			_nightTimeAutomatic = nightTimeAutomatic;
			_ifrTimeAutomatic = ifrTimeAutomatic;
			_picTimeAutomatic = picTimeAutomatic;
			_copiTimeAutomatic = copiTimeAutomatic;
			_dualTimeAutomatic = dualTimeAutomatic;
			_instructorTimeAutomatic = instructorTimeAutomatic;
		}

		public bool IsEmpty
		{
			get
			{
				// Reads through the properties, so an automatic duration with no valid times
				// counts as null. IsRemarkOnly, IsPaid and IndexOnPage are not checked, so a
				// flight can be empty while keeping its position and flags.
				return
					DateOfFlight == null &&
					BlockTimeStart == null &&
					BlockTimeEnd == null &&
					FlightTimeStart == null &&
					FlightTimeEnd == null &&
					DepartureAirportID == null &&
					ArrivalAirportID == null &&
					AircraftID == null &&
					SingleEngineTime == null &&
					MultiEngineTime == null &&
					MultiPilotTime == null &&
					TotalTimeOfFlight == null &&
					PICName == null &&
					LandingsDay == null &&
					LandingsNight == null &&
					IFRTime == null &&
					PICTime == null &&
					CopiTime == null &&
					DualTime == null &&
					InstructorTime == null &&
					Remark == null &&
					AircraftPriceID == null &&
					InstructionPriceID == null &&
					LandingPricesPerFlight.Count == 0;
			}
		}

		public void Clear()
		{
			// Only columns that allow DBNull are reset. Columns that disallow it keep their
			// values, and so does the flight's place on its page.
			foreach (DataColumn col in _row.Table.Columns)
			{
				if (col.AllowDBNull && col.ColumnName != "IndexOnPage")
				{
					_row[col] = DBNull.Value;
				}
			}
			// Also removes every landing price entry kept for this flight.
			SetNumberOfLandingPricesPerFlight(0);
		}

		public bool Swap(Flight secondFlight, out Exception ex)
		{
			// These three pass only the two flight IDs to static adapter methods. The IndexOnPage
			// values held in these objects are not changed here, and a failure is reported through
			// the return value and ex.
			return FlightsTableAdapter.SwapFlights(ObjectID, secondFlight.ObjectID, out ex);
		}

		public bool MoveBefore(Flight secondFlight, out Exception ex)
		{
			return FlightsTableAdapter.MoveFlightBefore(ObjectID, secondFlight.ObjectID, out ex);
		}

		public bool MoveAfter(Flight secondFlight, out Exception ex)
		{
			return FlightsTableAdapter.MoveFlightAfter(ObjectID, secondFlight.ObjectID, out ex);
		}

		/// <summary>
		/// Kept beside LandingPricesPerFlight so callers can get the raw rows of the same entries.
		/// </summary>
		public List<DataRow> LandingPricesPerFlightRows
		{
			get { return _landingPricesPerFlightRows; }
		}

		public List<LandingPricePerFlight> LandingPricesPerFlight
		{
			get { return _landingPricesPerFlight; }
		}

		/// <summary>
		/// Fills a fresh table with this flight's rows, clears both lists, then imports each row
		/// into the table shared with the page and wraps the imported copy. The object list is
		/// sorted afterwards; the row list keeps import order.
		/// </summary>
		public void LoadLandingPricesPerFlightFromDB()
		{
			LandingPricesPerFlightTableAdapter adapter = new LandingPricesPerFlightTableAdapter();
			LogbookDataSet.LandingPricesPerFlightDataTable table = new LogbookDataSet.LandingPricesPerFlightDataTable();
			adapter.Fill(table, this.ObjectID);

			// Remove em' all
			_landingPricesPerFlight.Clear();
			_landingPricesPerFlightRows.Clear();

			// Re-add em'
			foreach (LogbookDataSet.LandingPricesPerFlightRow r in table)
			{
				// ImportRow copies the row, so the object wraps the copy in the shared table and
				// not the row of the temporary table.
				_landingPricesPerFlightTable.ImportRow(r);
				// ImportRow appends, so the last row of the shared table is the copy just added.
				LandingPricePerFlight pricePerFlight = new LandingPricePerFlight(_landingPricesPerFlightTable[_landingPricesPerFlightTable.Count - 1]);
				_landingPricesPerFlight.Add(pricePerFlight);
				_landingPricesPerFlightRows.Add(pricePerFlight.ObjectRow);
			}

			_landingPricesPerFlight.Sort();
		}

		/// <summary>
		/// Shrinks by deleting entries from the end, or grows by adding new entries whose index is
		/// their list position. For example, going from 3 to 1 deletes entries 2 and 1, and going
		/// from 1 to 3 creates entries with indices 1 and 2.
		/// </summary>
		public void SetNumberOfLandingPricesPerFlight(int val)
		{
			if (_landingPricesPerFlight.Count > val)
			{
				for (int i = _landingPricesPerFlight.Count - 1; i >= val; i--)
				{
					// DataRow.Delete removes a row that was only added and marks an already saved
					// row as deleted.
					_landingPricesPerFlight[i].ObjectRow.Delete();
					_landingPricesPerFlight.RemoveAt(i);
				}
			}
			else if (_landingPricesPerFlight.Count < val)
			{
				for (int i = _landingPricesPerFlight.Count; i < val; i++)
				{
					LandingPricePerFlight newItem = new LandingPricePerFlight(_landingPricesPerFlightTable, ObjectID, (byte)(i));
					_landingPricesPerFlight.Add(newItem);
					_landingPricesPerFlightRows.Add(newItem.ObjectRow);
				}
			}
		}

		#endregion
	}
}
