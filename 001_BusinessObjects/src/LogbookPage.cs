/*
 * Wraps one logbook page row and the flights shown on it. A page is built either from an existing
 * row or as a new row appended to a pages table. LoadFlightsFromDB fills the flight list from the
 * database and builds new flights for positions up to the logbook type's flights-per-page. It also
 * loads a single row of totals from earlier pages. Save writes the page row through the base class
 * first and only then the flight rows and their landing price rows, while Times and
 * AddPreviousPagesTimes read the state that LoadFlightsFromDB set up.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DBConnectLayer.LogbookDataSetTableAdapters;
using LogbookPagesRow = DBConnectLayer.LogbookDataSet.LogbookPagesRow;
using LogbookPagesDataTable = DBConnectLayer.LogbookDataSet.LogbookPagesDataTable;
using LogbookPagePreviousPagesInfoDataTable = DBConnectLayer.LogbookDataSet.LogbookPagePreviousPagesInfoDataTable;
using FlightsDataTable = DBConnectLayer.LogbookDataSet.FlightsDataTable;
using FlightsRow = DBConnectLayer.LogbookDataSet.FlightsRow;
using LandingPricesPerFlightDataTable = DBConnectLayer.LogbookDataSet.LandingPricesPerFlightDataTable;

namespace BusinessObjects
{
  public class LogbookPage : BusinessObject
  {
    #region Constructors

    /// <summary>
    /// Only wraps an existing row: with a null row the chained constructor gets a null table and
    /// throws ArgumentNullException for "table".
    /// </summary>
    public LogbookPage(LogbookPagesRow row, LogbookType logbookType)
      : this(row, (LogbookPagesDataTable)null, Guid.Empty, logbookType)
    { }

    /// <summary>
    /// A given row must already carry a non-null, non-negative PageIndex and a non-empty LogbookID;
    /// otherwise a new row is created for logbookID and added to table at once.
    /// </summary>
    public LogbookPage(LogbookPagesRow row, LogbookPagesDataTable table, Guid logbookID, LogbookType logbookType)
    {
      this._logbookType = logbookType;
      if (row != null)
      {
        if (row.IsPageIndexNull() || row.PageIndex < 0)
        {
          throw new ArgumentOutOfRangeException("row.PageIndex");
        }
        if (row.LogbookID == Guid.Empty)
        {
          throw new ArgumentNullException("row.LogbookID");
        }
        this._row = row;
      }
      else
      {
        if (table == null)
        {
          throw new ArgumentNullException("table");
        }
        else if (logbookID == Guid.Empty)
        {
          throw new ArgumentNullException("logbookID");
        }
        else
        {
          this._row = table.NewLogbookPagesRow();

          this._row.LogbookPageID = Guid.NewGuid();
          this._row.LogbookID = logbookID;
          // The index is the row count before this row is added, so a table holding 3 pages gives
          // the new page index 3; for an empty table PageIndex is left unset and the getter reads
          // a null index as 0.
          if (table.Count > 0)
          {
            this._row.PageIndex = table.Count;
          }
          // Year defaults to the year of the local clock.
          this._row.Year = DateTime.Now.Year;
          table.AddLogbookPagesRow(this._row);
        }
      }
    }

    #endregion Constructors
    
    #region Simple properties

    /// <summary>
    /// Every page property reads and writes this row directly, so changes go straight into the
    /// underlying table.
    /// </summary>
    private LogbookPagesRow _row;
    /// <summary>
    /// Contains data about previous pages (e.g. times from all previous pages, used in calculations)
    /// </summary>
    private LogbookPagePreviousPagesInfoDataTable _previousPagesInfoTable = new LogbookPagePreviousPagesInfoDataTable();
    /// <summary>
    /// Save, Times, IsEmpty and FirstEmtpyFlight all walk this list in its stored order.
    /// </summary>
    private List<Flight> _flights = new List<Flight>();
    private LogbookType _logbookType;

    public override string Name
    {
      get { throw new NotImplementedException(); }
    }

    protected internal override DataRow ObjectRow
    {
      get { return this._row; }
    }

    public override Guid ObjectID
    {
      get { return this._row.LogbookPageID; }
    }

    protected override SqlDataAdapter ObjectAdapter
    {
      // A new table adapter is built on each access and its inner SqlDataAdapter is handed to the
      // base class.
      get { return new LogbookPagesTableAdapter().InternalAdapter; }
    }

    public override bool Save()
    {
      // The page row is written first; flights and landing prices are written only when that
      // succeeds, so a failed page save leaves them untouched.
      bool result = base.Save();

      if (result)
      {
        try
        {
          FlightsTableAdapter flightsAdapter = new FlightsTableAdapter();
          LandingPricesPerFlightTableAdapter landingPricesAdapter = new LandingPricesPerFlightTableAdapter();
          List<DataRow> flightRows = new List<DataRow>();
          List<DataRow> landingPricesRows = new List<DataRow>();
          foreach (Flight flight in this.Flights)
          {
            flightRows.Add(flight.ObjectRow);
            landingPricesRows.AddRange(flight.LandingPricesPerFlightRows);
          }
          // Flights go before their landing price rows; an exception from either Update is stored
          // in LastError and turns the result into false.
          flightsAdapter.Update(flightRows.ToArray());
          landingPricesAdapter.Update(landingPricesRows.ToArray());
        }
        catch (Exception ex)
        {
          this.LastError = ex;
          result = false;
        }
      }

      return result;
    }

    public int PageIndex
    {
      get
      {
        if (this._row.IsPageIndexNull())
        {
          return 0;
        }
        else
        {
          return this._row.PageIndex;
        }
      }
      set
      {
        if (value < 0)
        {
          throw new ArgumentOutOfRangeException();
        }
        else
        {
          this._row.PageIndex = value;
        }
      }
    }

    public int Year
    {
      get { return this._row.Year; }
      set
      {
        // Both bounds are exclusive, so 1901 and 2999 are the smallest and largest years accepted.
        if (value <= 1900 || value >= 3000)
        {
          throw new ArgumentOutOfRangeException();
        }
        else
        {
          this._row.Year = value;
        }
      }
    }

    public Guid LogbookID
    {
      get { return this._row.LogbookID; }
      set { this._row.LogbookID = value; }
    }

    public List<Flight> Flights
    {
      get { return this._flights; }
    }

    /// <summary>
    /// Datatable with flights (that are attached to this page)
    /// </summary>
    public FlightsDataTable FlightsTable
    {
      get
      {
        if (this.Flights.Count > 0)
        {
          // Only the first flight's row is consulted, and with no flights the result is null.
          return (this.Flights[0].ObjectRow.Table as FlightsDataTable);
        }
        else
        {
          return null;
        }
      }
    }

    #endregion Simple properties

    #region Public methods
    
    public void LoadFlightsFromDB()
    {
      Settings settings = new Settings();

      FlightsTableAdapter adapter = new FlightsTableAdapter();
      FlightsDataTable table = new FlightsDataTable();
      LandingPricesPerFlightDataTable pricesTable = new LandingPricesPerFlightDataTable();
      // One landing prices table is shared by every flight built in this method.
      pricesTable.TableName = "TOTAL TABLE";

      // Flights are selected by this page's ID, with the three other filter arguments passed as
      // null.
      adapter.Fill(table, this.ObjectID, null, null, null);

      // The list is cleared before the flights are built; this method never adds to it directly,
      // yet the loop below reads its count.
      this._flights.Clear();

      Flight flight = null;
      foreach (FlightsRow row in table)
      {
        // Each flight is built on its loaded row with the block-time setting, then loads its own
        // landing prices into the shared table.
        flight = new Flight(row, this, pricesTable, settings.CalculationsBasedOnBlockTime);
        flight.LoadLandingPricesPerFlightFromDB();
      }

      // creating missing flights
      byte flightIndex;
      // For a logbook type with 10 flights per page and 7 flights in the list, positions 0 to 6
      // get IndexOnPage set to their position, and positions 7 to 9 each get a new Flight built on
      // the same flights table.
      for (flightIndex = 0; flightIndex < this._logbookType.FlightsPerPage; flightIndex++)
      {
        if (flightIndex < this._flights.Count)
        {
          // filling-in indexes (so we can then set them back to the table and they will be sorted back correctly).
          // this could happen if page was saved before this functionality was added (old versions did not set indexes)
          // applies only to new pages (old ones are sorted out using flights numbers)
          if (this._flights[flightIndex].IndexOnPage != flightIndex)
          {
            this._flights[flightIndex].IndexOnPage = flightIndex;
          }
        }
        else
        {
          flight = new Flight(table, this, pricesTable, settings.CalculationsBasedOnBlockTime);
        }
      }

      // loading information about previous pages
      {
        LogbookPagePreviousPagesInfoTableAdapter prevPagesInfoAdapter = new LogbookPagePreviousPagesInfoTableAdapter();
        // Cleared before each fill so that repeated loads do not pile up rows.
        this._previousPagesInfoTable.Clear();
        prevPagesInfoAdapter.Fill(this._previousPagesInfoTable, this.ObjectID, this.LogbookID);
        if (this._previousPagesInfoTable.Count == 0)
        {
          // With no earlier data, a new row is added so that row 0 exists for the previous-pages
          // getters and AddPreviousPagesTimes.
          this._previousPagesInfoTable.AddLogbookPagePreviousPagesInfoRow(this._previousPagesInfoTable.NewLogbookPagePreviousPagesInfoRow());
        }
        else if (this._previousPagesInfoTable.Count > 1)
        {
          // The totals come as one summary row; more than one aborts the load after the flights
          // have already been rebuilt.
          throw new ApplicationException("Too many lines selected");
        }
      }
    }

    public bool IsEmpty
    {
      get
      {
        // A page with no flights counts as not empty; it is empty only when it has flights and
        // every one of them reports IsEmpty.
        if (this._flights.Count > 0)
        {
          foreach (Flight flight in this._flights)
          {
            if (!flight.IsEmpty)
            {
              return false;
            }
          }
          return true;
        }
        else
        {
          return false;
        }
      }
    }

    #region Properties with times from previous pages

    private TimeSpan? GetPrevousPagesTime(DataColumn column)
    {
      if (this._previousPagesInfoTable.Count > 0)
      {
        // The stored value is read as whole minutes, so 90 becomes 1:30; the result is null only
        // when no row is loaded.
        return new TimeSpan(0, Convert.ToInt32(this._previousPagesInfoTable[0][column]), 0);
      }
      else
      {
        return null;
      }
    }

    private int? GetPrevousPagesNumber(DataColumn column)
    {
      int? value = null;

      if (this._previousPagesInfoTable.Count > 0)
      {
        value = Convert.ToInt32(this._previousPagesInfoTable[0][column]);
        // Zero and negative counts become null, so a value of 0 and a missing row look the same to
        // callers.
        if (value <= 0)
        {
          value = null;
        }
      }

      return value;
    }

    #region Times

    public TimeSpan? SingleEngineTimePreviousPages
    {
        get { return this.GetPrevousPagesTime(this._previousPagesInfoTable.SingleEngineTimeColumn); }
    }

    public TimeSpan? MultiEngineTimePreviousPages
    {
        get { return this.GetPrevousPagesTime(this._previousPagesInfoTable.MultiEngineTimeColumn); }
    }

    public TimeSpan? MultiPilotTimePreviousPages
    {
        get { return this.GetPrevousPagesTime(this._previousPagesInfoTable.MultiPilotTimeColumn); }
    }

    public TimeSpan? TotalTimeOfFlightPreviousPages
    {
        get { return this.GetPrevousPagesTime(this._previousPagesInfoTable.TotalTimeOfFlightColumn); }
    }

    public TimeSpan? NightTimePreviousPages
    {
        get { return this.GetPrevousPagesTime(this._previousPagesInfoTable.NightTimeColumn); }
    }

    public TimeSpan? IFRTimePreviousPages
    {
        get { return this.GetPrevousPagesTime(this._previousPagesInfoTable.IFRTimeColumn); }
    }

    #region FI

    public TimeSpan? PICTimePreviousPages
    {
        get { return this.GetPrevousPagesTime(this._previousPagesInfoTable.PICTimeColumn); }
    }

    public TimeSpan? CopiTimePreviousPages
    {
        get { return this.GetPrevousPagesTime(this._previousPagesInfoTable.CopiTimeColumn); }
    }

    public TimeSpan? DualTimePreviousPages
    {
        get { return this.GetPrevousPagesTime(this._previousPagesInfoTable.DualTimeColumn); }
    }

    public TimeSpan? InstructorTimePreviousPages
    {
        get { return this.GetPrevousPagesTime(this._previousPagesInfoTable.InstructorTimeColumn); }
    }

    #endregion FI 

    #endregion Times

    #region Counters

    public int? LandingsDay
    {
        get { return this.GetPrevousPagesNumber(this._previousPagesInfoTable.LandingsDayColumn); }
    }

    public int? LandingsNight
    {
        get { return this.GetPrevousPagesNumber(this._previousPagesInfoTable.LandingsNightColumn); }
    }

    #endregion Counters

    #endregion Properties with times from previous pages

    /// <summary>
    /// Page times from all flights
    /// </summary>
    public PageTimes Times
    {
      get
      {
        // Built afresh on each read from the flights in the list; earlier pages are not included
        // until AddPreviousPagesTimes is called on the result.
        PageTimes result = new PageTimes();
        foreach (Flight flight in this._flights)
        {
          result.AddFlight(flight);
        }
        return result;
      }
    }

    /// <summary>
    /// Add times from previous pages
    /// </summary>
    public void AddPreviousPagesTimes(PageTimes times)
    {
      // Nothing is added when no row is loaded; otherwise each field of times is updated in place
      // through PageTimes.AddTime or AddNumber, using the typed row properties rather than the
      // getters above.
      if (this._previousPagesInfoTable.Count > 0)
      {
        PageTimes.AddTime(ref times.SingleEngineTime, this._previousPagesInfoTable[0].SingleEngineTime);
        PageTimes.AddTime(ref times.MultiEngineTime, this._previousPagesInfoTable[0].MultiEngineTime);
        PageTimes.AddTime(ref times.MultiPilotTime, this._previousPagesInfoTable[0].MultiPilotTime);
        PageTimes.AddTime(ref times.TotalTimeOfFlight, this._previousPagesInfoTable[0].TotalTimeOfFlight);
        PageTimes.AddNumber(ref times.LandingsDay, this._previousPagesInfoTable[0].LandingsDay);
        PageTimes.AddNumber(ref times.LandingsNight, this._previousPagesInfoTable[0].LandingsNight);
        PageTimes.AddTime(ref times.NightTime, this._previousPagesInfoTable[0].NightTime);
        PageTimes.AddTime(ref times.IFRTime, this._previousPagesInfoTable[0].IFRTime);
        PageTimes.AddTime(ref times.PICTime, this._previousPagesInfoTable[0].PICTime);
        PageTimes.AddTime(ref times.CopiTime, this._previousPagesInfoTable[0].CopiTime);
        PageTimes.AddTime(ref times.DualTime, this._previousPagesInfoTable[0].DualTime);
        PageTimes.AddTime(ref times.InstructorTime, this._previousPagesInfoTable[0].InstructorTime);
      }
    }

    public string PageNumberForUI
    {
      get
      {
        try
        {
          // With start 1, step 2 and index 3, pageStart is 7 and the text is "7 - 8"; with step 1
          // the same index gives just "4".
          int pageStart = this._logbookType.StartPageNumber + this.PageIndex * this._logbookType.PageNumberStep;
          string additionalText = null;
          if (this._logbookType.PageNumberStep > 1)
          {
            additionalText = string.Format(" - {0}", pageStart + this._logbookType.PageNumberStep - 1);
          }
          return string.Concat(pageStart, additionalText);
        }
        catch
        {
          // Any exception while building the text yields an empty string instead of propagating.
          return string.Empty;
        }
      }
    }

    #endregion Public methods

    #region Internal methods

    internal void AddFlight(Flight flight)
    {
      // Appends without checking for duplicates or for the flights-per-page limit.
      this._flights.Add(flight);
    }

    /// <summary>
    /// First empty flight on the page
    /// </summary>
    public Flight FirstEmtpyFlight
    {
      get
      {
        Flight result = null;

        // Scans in list order and returns the first flight whose IsEmpty is true, or null when
        // none is.
        foreach (Flight flight in this.Flights)
        {
          if (flight.IsEmpty)
          {
            result = flight;
            break;
          }
        }

        return result;
      }
    }

    #endregion Internal methods
  }
}
