/*
 * Models a logbook and the pages loaded from it. Its own data sits in a logbooks row, every page
 * row fetched so far sits in one shared LogbookPages table, and Pages holds the wrappers over
 * those rows. LoadPagesFromDB fills the table and the list; CurrentPageIndex then moves between
 * pages, saving the page being left and loading the flights of the page entered. Single pages can
 * also be fetched by ID, or as the last page with free space, and GetNextFreeFlight combines these
 * to find where the next flight goes. Progress and failures are reported through the StatusChanged
 * event.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DBConnectLayer;
using LogbookDataSetTableAdapters = DBConnectLayer.LogbookDataSetTableAdapters;

namespace BusinessObjects
{
    public class Logbook : BusinessObject
    {
        /// <summary>
        /// Static cache filled by InitializeLogbooksList. It is null before that call.
        /// </summary>
        private static List<BusinessObject> s_logbooks;
        /// <summary>
        /// All page rows of this logbook live in this one table. Whichever load or add method runs
        /// first creates it.
        /// </summary>
        private LogbookDataSet.LogbookPagesDataTable _pagesTable;
        private LogbookDataSet.LogbooksRow _row;
        private List<LogbookPage> _pages = new List<LogbookPage>();
        /// <summary>
        /// A value of -1 means no page is current. SaveCurrentPage does nothing in that state.
        /// </summary>
        private int _currentPageIndex = -1;
        private StatusChangedEventHandler _statusChanged;

        public static List<BusinessObject> LogbooksList
        {
            get
            {
                // Before initialization each call returns a new empty list.
                if (s_logbooks != null)
                    return s_logbooks;
                else
                    return new List<BusinessObject>();
            }
        }

        public static List<BusinessObject> InitializeLogbooksList()
        {
            s_logbooks = Logbook.Enumerate();
            return s_logbooks;
        }

        //Constructors
        public Logbook()
            : this(null)
        {
        }
        
        public Logbook(LogbookDataSet.LogbooksRow row)
        {
            // A loaded row must have a non-empty ID. A new logbook instead gets a fresh ID, an
            // empty name and type 0, in a table of its own.
            if (row != null)
            {
                if (row.LogbookID == Guid.Empty)
                    throw new ArgumentNullException("row.LogbookID");
                
                _row = row;
            }
            else
            {
                LogbookDataSet.LogbooksDataTable logbooksTable = new LogbookDataSet.LogbooksDataTable();

                _row = logbooksTable.NewLogbooksRow();
                _row.LogbookID = Guid.NewGuid();
                _row.LogbookName = String.Empty;
                _row.LogbookType = 0;

                logbooksTable.AddLogbooksRow(_row);
            }
        }

        //Properties
        public override string Name
        {
            get
            {
                // LogbookType.Name throws for a type value it does not know, so this property
                // throws too.
                return String.Format("{0} ({1})", (String.IsNullOrEmpty(_row.LogbookName) ? NOT_AVAILABLE_TEXT : this.LogbookName), this.LogbookType.Name);
            }
        }

        protected internal override System.Data.DataRow ObjectRow { get { return _row; } }

        public override Guid ObjectID
        {
            get { return _row.LogbookID; }
        }

        protected override System.Data.SqlClient.SqlDataAdapter ObjectAdapter
        {
            get { return (new DBConnectLayer.LogbookDataSetTableAdapters.LogbooksTableAdapter()).InternalAdapter; }
        }

        public string LogbookName
        {
            get { return _row.LogbookName; }

            set { _row.LogbookName = value; }
        }

        public Guid LogbookID
        {
            get { return _row.LogbookID; }

            set { _row.LogbookID = value; }
        }
        
        public LogbookType.Types LogbookTypeValue
        {
            // The stored byte is cast straight to the enum, and a written enum is cast back to
            // byte.
            get { return (LogbookType.Types)_row.LogbookType; }

            set { _row.LogbookType = (byte)value; }
        }

        public LogbookType LogbookType
        {
            // Each read creates a new LogbookType wrapper. Compare wrappers with Equals, not by
            // reference.
            get { return new LogbookType(_row.LogbookType); }

            set { _row.LogbookType = (byte)value.Type; }
        }
        
        //Static Methods
        public static List<BusinessObject> Enumerate()
        {
            List<BusinessObject> logbooks = new List<BusinessObject>();

            DBConnectLayer.LogbookDataSetTableAdapters.LogbooksTableAdapter ta = new DBConnectLayer.LogbookDataSetTableAdapters.LogbooksTableAdapter();
            LogbookDataSet.LogbooksDataTable logbooksTable = ta.GetData();

            foreach (LogbookDataSet.LogbooksRow row in logbooksTable)
                logbooks.Add(new Logbook(row));

            return logbooks;
        }
        
        public int CurrentPageIndex
        {
            get { return _currentPageIndex; }
            set
            {
                // The valid range is 0 to Pages.Count inclusive, where Pages.Count itself means
                // append a new page. With 3 pages, a value of 3 adds a fourth page and makes it
                // current, while 4 throws.
                if (value < 0 || value > this.Pages.Count)
                    throw new ArgumentOutOfRangeException("value");

                // Setting the same index again neither saves nor reloads.
                if (value == _currentPageIndex)
                    return;
                
                // The page being left is saved before the index changes, so its edits are written
                // before the next page's flights load.
                this.SaveCurrentPage();
                        
                if (value == this.Pages.Count)
                    AddNewPage();

                _currentPageIndex = value;
                
                // The index is stored before loading, so the new page is already current even if
                // LoadPageFromDB throws.
                LoadPageFromDB(_currentPageIndex);
            }
        }

        public LogbookPage CurrentPage
        {
            // Throws while CurrentPageIndex is still -1, before any index has been set.
            get { return this.Pages[this.CurrentPageIndex]; }
        }
        
        public List<LogbookPage> Pages
        {
            get { return _pages; }
        }

        public void LoadPagesFromDB()
        {
            LogbookDataSetTableAdapters.LogbookPagesTableAdapter ta = new DBConnectLayer.LogbookDataSetTableAdapters.LogbookPagesTableAdapter();
            
            // A new table replaces the old one. Rows fetched earlier, by ID or as the last page
            // with space, are dropped along with the old Pages entries.
            _pagesTable = new DBConnectLayer.LogbookDataSet.LogbookPagesDataTable();
            ta.Fill(_pagesTable, this.ObjectID);

            Pages.Clear();
            _currentPageIndex = -1;

            // A logbook with no stored pages still gets one new page, so Pages is never empty
            // after this call.
            if (_pagesTable.Count == 0)
            {
                this.AddNewPage();
            }
            else
            {
                LogbookPage page;

                foreach (LogbookDataSet.LogbookPagesRow row in _pagesTable)
                {
                    page = new LogbookPage(row, this.LogbookType);
                    Pages.Add(page);
                }
            }
        }
        
        private LogbookPage AddNewPage()
        {
            if (_pagesTable == null)
                _pagesTable = new DBConnectLayer.LogbookDataSet.LogbookPagesDataTable();

            // The new page is appended last, so its index equals the old Pages.Count.
            LogbookPage newPage = new LogbookPage(null, _pagesTable, this.ObjectID, LogbookType);
            this.Pages.Add(newPage);
            
            return newPage;
        }

        public void LoadPageFromDB(int pageIndex)
        {
            // Only existing pages are accepted, from 0 to Pages.Count - 1.
            if (pageIndex < 0 || pageIndex > this.Pages.Count - 1)
                throw new ArgumentOutOfRangeException("pageIndex");
            
            this.Pages[pageIndex].LoadFlightsFromDB();

            this.OnStatusChanged(String.Format("Page {0} loaded", Pages[pageIndex].PageNumberForUI));
        }

        public LogbookPage LoadPageFromDB(Guid logbookPageID)
        {
            // A page whose row is already in the shared table is returned from Pages instead of
            // being fetched again.
            if (_pagesTable != null && _pagesTable.FindByLogbookPageID(logbookPageID) != null)
                return Pages.First(page => page.ObjectID == logbookPageID);
                
            if (_pagesTable == null)
                _pagesTable = new DBConnectLayer.LogbookDataSet.LogbookPagesDataTable();
            
            DBConnectLayer.LogbookDataSetTableAdapters.LogbookPagesTableAdapter ta = new DBConnectLayer.LogbookDataSetTableAdapters.LogbookPagesTableAdapter();
            // FillByID adds the fetched row to the shared table, next to the rows already there.
            ta.FillByID(_pagesTable, logbookPageID);

            if (_pagesTable.FindByLogbookPageID(logbookPageID) == null)
                throw new ApplicationException("Could not find page by ID");

            LogbookPage page = new LogbookPage(_pagesTable.FindByLogbookPageID(logbookPageID), LogbookType);
            Pages.Add(page);
            return page;
        }
            
        /// <summary>
        /// Returns null when no page has space. The row is copied from the query table into
        /// _pagesTable, since a DataRow can belong to only one table; a page already loaded is
        /// reused instead of being added twice.
        /// </summary>
        public LogbookPage LoadLastPageWithSpaceFromDB()
        {
            if (_pagesTable == null)
                _pagesTable = new DBConnectLayer.LogbookDataSet.LogbookPagesDataTable();

            LogbookDataSetTableAdapters.LogbookPagesTableAdapter ta = new DBConnectLayer.LogbookDataSetTableAdapters.LogbookPagesTableAdapter();
            LogbookDataSet.LogbookPagesDataTable table = ta.GetLastPageWithSpace(this.ObjectID, LogbookType.FlightsPerPage);

            if (table.Count == 0)
                return null;

            // More than one row from the query is treated as an error.
            if (table.Count != 1)
                throw new ApplicationException("Could not find a single page with space");

            LogbookPage page = null;
            if (_pagesTable.FindByLogbookPageID(table[0].LogbookPageID) == null)
            {
                _pagesTable.ImportRow(table[0]);
                LogbookDataSet.LogbookPagesRow row = _pagesTable.FindByLogbookPageID(table[0].LogbookPageID);

                page = new LogbookPage(row, LogbookType);
                Pages.Add(page);
            }
            else
            {
                foreach (LogbookPage p in Pages)
                    if (p.ObjectID == table[0].LogbookPageID)
                    {
                        page = p;
                        break;
                    }
            }
                    
            return page;
        }

        public void SaveCurrentPage()
        {
            // A failed save is reported as an error status rather than thrown.
            if (_currentPageIndex >= 0)
                if (this.Pages[_currentPageIndex].Save())
                    this.OnStatusChanged(String.Format("Page {0} saved", Pages[_currentPageIndex].PageNumberForUI));
                else
                    this.OnStatusChanged(String.Format("Warning: page {0} could not be saved", Pages[_currentPageIndex].PageNumberForUI), true);
        }
        
        public bool IsEmpty
        {
            get
            {
                // True when there are no pages at all, or when every page is empty.
                foreach (LogbookPage page in _pages)
                    if (!page.IsEmpty)
                        return false;

                return true;
            }
        }
        
        public void RemoveEmptyPages()
        {
            // Walks backwards and stops at the first non-empty page, so only trailing empty pages
            // are deleted. Pages [full, empty, full, empty, empty] lose only the last two.
            for (int i = this.Pages.Count - 1; i >= 0; i--)
            {
                LogbookPage page = this.Pages[i];
                if (!page.IsEmpty)
                    break;

                // The number is read before Delete, after which the page's row can no longer be read.
                string pageNumber = page.PageNumberForUI;
                if (page.Delete())
                    this.OnStatusChanged(String.Format("Page {0} deleted", pageNumber));
                else
                    this.OnStatusChanged(String.Format("Warning: page {0} could not be deleted", pageNumber), true);
            }
        }

        public event StatusChangedEventHandler StatusChanged
        {
            add { _statusChanged += value; }
            remove { _statusChanged -= value; }
        }
        
        protected void OnStatusChanged(string status)
        {
            this.OnStatusChanged(status, false);
        }

        protected void OnStatusChanged(string status, bool isError)
        {
            // Subscribers are called synchronously. With no subscribers nothing happens.
            if (_statusChanged != null)
                _statusChanged(this, new StatusChangedEventArgs(status, isError));
        }

        public Flight GetNextFreeFlight()
        {
            LogbookPage newPage = null;
            
            Flight newFlight = null;

            // A new Settings instance supplies the block-time option passed to any Flight built
            // here.
            Settings settings = new Settings();

            // A fresh landing price table is handed to any Flight built in this method.
            LogbookDataSet.LandingPricesPerFlightDataTable landingPricesPerFlight = new LogbookDataSet.LandingPricesPerFlightDataTable();

            LogbookDataSetTableAdapters.FlightsTableAdapter flightsTA = new DBConnectLayer.LogbookDataSetTableAdapters.FlightsTableAdapter();

            // Asks the database for the first empty flight of this logbook, if there is one.
            LogbookDataSet.FlightsDataTable firstFreeFlightTable = flightsTA.GetFirstEmptyFlight(ObjectID);
            
            if (firstFreeFlightTable.Count > 0)
            {
                // The page is fetched by ID. If its row is already in the shared table, the page
                // already loaded is reused.
                newPage = this.LoadPageFromDB(firstFreeFlightTable[0].LogbookPageID);
                newFlight = newPage.FirstEmtpyFlight;
                
                // If the page wrapper offers no empty flight of its own, a Flight is built from
                // the queried row.
                if (newFlight == null)
                    newFlight = new Flight(firstFreeFlightTable[0], newPage, landingPricesPerFlight, settings.CalculationsBasedOnBlockTime);
            }
            else    //(last page of the logbook is full)
            {
                // No empty flight row exists, so the last page with space is used. When no page
                // has space, a new page is added instead.
                newPage = this.LoadLastPageWithSpaceFromDB();
                if (newPage == null)
                {
                    newPage = this.AddNewPage();
                }
                else
                {
                    newFlight = newPage.FirstEmtpyFlight;
                }

                // A Flight is built whenever the page supplied none, which includes every newly
                // added page.
                if (newFlight == null)
                    newFlight = new Flight(firstFreeFlightTable, newPage, landingPricesPerFlight, settings.CalculationsBasedOnBlockTime);
            }

            return newFlight;
        }
    }
}
