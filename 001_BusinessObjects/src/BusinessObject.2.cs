/*
 * Sums nullable flight durations and landing counts across flights, and wraps a typed aircraft
 * data row as a business object backed by a static cached list. PageTimes keeps each total null
 * until some flight supplies a value, so a column with no data stays apart from a zero total.
 * AddFlight passes each flight field through AddTime or AddNumber, and the object-typed overloads
 * pick the conversion from the boxed type. Aircraft either adopts a loaded row after checking its
 * registration and type, or builds a new row with defaults. InitializeAircraftList must run before
 * AircraftList returns anything other than an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BusinessObjects.NewsService;

namespace BusinessObjects {
    public class PageTimes {
        // Defines Pagetimes object which collects overall Time of all flights and records on one page.
        static internal void AddTime(ref TimeSpan? time, object addition)
        {
            // A TimeSpan is added as is, while an int counts as minutes, so 90 becomes 1:30. Any
            // other type, including null, leaves the total untouched.
            if (addition is TimeSpan)
                AddTime(ref time, (TimeSpan?)addition);
            else if (addition is int)
                AddTime(ref time, new TimeSpan(0,(int)addition,0));
        }

        /// <summary>
        /// The first value starts an empty total, later ones are added to it.
        /// </summary>
        static private void AddTime(ref TimeSpan? time, TimeSpan? addition)
        {
            // A null addition changes nothing. For example, a null total plus 0:45 gives 0:45, and
            // adding 1:15 after that gives 2:00.
            if (addition.HasValue) {
                if (!time.HasValue)
                    time = addition.Value;
                else
                    time = time.Value.Add(addition.Value);
            }
        }
        /// <summary>
        /// Only a boxed int is counted, and any other value is ignored.
        /// </summary>
        static internal void AddNumber(ref int? val, object addition)
        {
            if (addition is int)
                AddNumber(ref val, new int?((int)addition));
        }
        static private void AddNumber(ref int? val, int? addition)
        {
            // This follows the same rule as the TimeSpan overload: a null total takes the first
            // value, and later values are summed onto it.
            if (addition.HasValue) {
                if (!val.HasValue)
                    val = (int)addition;
                else
                    val = val.Value + addition.Value;
            }
        }
        #region Flight Times
        /// <summary>
        /// Each total stays null while no added flight has supplied that field.
        /// </summary>
        public TimeSpan? SingleEngineTime = null;
        public TimeSpan? MultiEngineTime = null;
        public TimeSpan? MultiPilotTime = null;
        public TimeSpan? TotalTimeOfFlight = null;

        public int? LandingsDay = null;
        public int? LandingsNight = null;
        public TimeSpan? NightTime = null;
        public TimeSpan? IFRTime = null;

        public TimeSpan? PICTime = null;
        public TimeSpan? CopiTime = null;
        public TimeSpan? DualTime = null;
        public TimeSpan? InstructorTime = null;
        #endregion

        /// <summary>
        /// Call this once per flight, because a repeated call counts the same flight again.
        /// </summary>
        internal void AddFlight(Flight flight)
        {
            AddTime(ref this.SingleEngineTime, flight.SingleEngineTime);
            AddTime(ref this.MultiEngineTime, flight.MultiEngineTime);
            AddTime(ref this.MultiPilotTime, flight.MultiPilotTime);
            AddTime(ref this.TotalTimeOfFlight, flight.TotalTimeOfFlight);

            AddNumber(ref this.LandingsDay, flight.LandingsDay);
            AddNumber(ref this.LandingsNight, flight.LandingsNight);
            AddTime(ref this.NightTime, flight.NightTime);
            AddTime(ref this.IFRTime, flight.IFRTime);
            
            AddTime(ref this.PICTime, flight.PICTime);
            AddTime(ref this.CopiTime, flight.CopiTime);
            AddTime(ref this.DualTime, flight.DualTime);
            AddTime(ref this.InstructorTime, flight.InstructorTime);
        }
    }
    public class Aircraft : BusinessObject {
        static private List<BusinessObject> s_aircraft = null;
        static public List<BusinessObject> AircraftList {
            get {
                // Before initialization, every read returns a fresh empty list, so items added to
                // that list are lost.
                if (s_aircraft != null)
                    return s_aircraft;
                return new List<BusinessObject>();
            }
        }

        static public List<BusinessObject> InitializeAircraftList()
        {
            // Each call reloads all aircraft from the database and replaces the cached list.
            s_aircraft = Enumerate();
            return s_aircraft;
        }

        private DBConnectLayer.AircraftDataSet.AircraftRow _row = null;

        public Aircraft() : this((DBConnectLayer.AircraftDataSet.AircraftRow)null) {
        }

        /// <summary>
        /// A supplied row must carry a registration and a non-empty type ID, or
        /// ArgumentNullException is thrown. A null row creates a new row instead.
        /// </summary>
        public Aircraft(DBConnectLayer.AircraftDataSet.AircraftRow row)
        {
            if (row != null) {
                if (String.IsNullOrEmpty(row.Registration))
                    throw new ArgumentNullException("row.Registration");
                if (row.AircraftTypeID == Guid.Empty)
                    throw new ArgumentNullException("row.AircraftTypeID");
                _row = row;
            }
            else {
                DBConnectLayer.AircraftDataSet.AircraftDataTable table_aircraft = new DBConnectLayer.AircraftDataSet.AircraftDataTable();
                _row = table_aircraft.NewAircraftRow();
                _row.AircraftID = Guid.NewGuid();
                _row.Registration = String.Empty;
                // The new aircraft defaults to the first enabled aircraft type. If no type is
                // enabled, it gets Guid.Empty.
                List<BusinessObject> aircrafttyeps = GetEnabledElements(AircraftType.AircraftTypesList);
                if (aircrafttyeps.Count > 0)
                    _row.AircraftTypeID = aircrafttyeps[0].ObjectID;
                else
                    _row.AircraftTypeID = Guid.Empty;
                // Adding the row to its own table gives the row a table to belong to.
                table_aircraft.AddAircraftRow(_row);
            }
        }

        //! \brief Retrieve name of aircraft
        public override string Name {
            get
            {
                // With registration R and ICAO code C the name is "R (C)". Without a resolvable
                // type it is just "R", and an empty registration shows NOT_AVAILABLE_TEXT instead.
                string format = "{0} ({1})";
                string actype = null;
                if (this.AircraftType == null) // AircraftType not yet set
                    format = "{0}"; // Do not display Icao-code of Type
                else
                    actype = this.AircraftType.ICAOCode;
                return String.Format(format,
                                     String.IsNullOrEmpty(_row.Registration) ? NOT_AVAILABLE_TEXT : _row.Registration,
                                     actype);
            }
        }
        
        public override bool Enabled {
            get { return _row.Enabled; }
            set { _row.Enabled = value; }
        }

        protected internal override System.Data.DataRow ObjectRow
        {
            get { return _row; }
        }
        
        public override Guid ObjectID {
            get { return _row.AircraftID; }
        }

        protected override SqlDataAdapter ObjectAdapter {
            get {
                // Each read constructs a new table adapter.
                return new DBConnectLayer.AircraftDataSetTableAdapters.AircraftTableAdapter().InternalAdapter;
            }
        }

        public string Registration {
            get { return _row.Registration; }
            set { _row.Registration = value; }
        }

        public Guid AircraftTypeID {
            get { return _row.AircraftTypeID; }
            set { _row.AircraftTypeID = value; }
        }

        /// <summary>
        /// This searches AircraftTypesList in order and returns null when no entry has the stored
        /// ID, for example Guid.Empty.
        /// </summary>
        public AircraftType AircraftType {
            get {
                Guid typeID = AircraftTypeID;

                foreach (AircraftType at in AircraftType.AircraftTypesList)
                    if (at.ObjectID == typeID)
                        return at;
                return null;
            }
            set {
                _row.AircraftTypeID = value.ObjectID;
            }
        }

        public static List<BusinessObject> Enumerate()
        {
            // The aircraft types are reloaded first, so the type lookups for the aircraft read
            // below use current data.
            AircraftType.InitializeAircraftTypesList();
            List<BusinessObject> aircrafts = new List<BusinessObject>();

            DBConnectLayer.AircraftDataSetTableAdapters.AircraftTableAdapter adapter_aircraft = new DBConnectLayer.AircraftDataSetTableAdapters.AircraftTableAdapter();
            DBConnectLayer.AircraftDataSet.AircraftDataTable table_aircraft = adapter_aircraft.GetData();
            foreach (DBConnectLayer.AircraftDataSet.AircraftRow row in table_aircraft)
                aircrafts.Add(new Aircraft(row));

            return aircrafts;
        }

        public override bool CanObjectBeDeleted {
            get {
                DBConnectLayer.AircraftDataSetTableAdapters.AircraftTableAdapter adapter = new DBConnectLayer.AircraftDataSetTableAdapters.AircraftTableAdapter();
                // The table adapter decides from the row whether the aircraft may be deleted.
                return adapter.CanBeDeleted(_row);
            }
        }
    }
}
