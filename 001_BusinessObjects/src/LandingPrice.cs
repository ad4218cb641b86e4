/*
 * Represents a landing fee tied to one aircraft and one airport, held in a row of the landing
 * prices table. Enumerate first refreshes the airport and aircraft caches, then wraps every row
 * the adapter returns. InitializeLandingPricesList keeps the result in a static cache. Aircraft
 * and Airport resolve the stored IDs against those shared caches by linear search, and Name and
 * GetLandingPriceList build on those lookups. The caches must therefore be initialized before
 * names or filtering can find matches.
 */
using System;
using System.Collections.Generic;
using System.Data;

using DBConnectLayer;
using PriceDataSetTableAdapters = DBConnectLayer.PriceDataSetTableAdapters;

namespace BusinessObjects
{
    public class LandingPrice : BusinessObject
    {
        /// <summary>
        /// Null until InitializeLandingPricesList runs. LandingPricesList and GetLandingPriceList
        /// both read it.
        /// </summary>
        private static List<BusinessObject> s_landingPrices;
        private PriceDataSet.LandingPricesRow _row;

        public static List<BusinessObject> LandingPricesList
        {
            get
            {
                // An uninitialized cache yields a new empty list on each call, not a shared one.
                if (s_landingPrices != null)
                    return s_landingPrices;
                else
                    return new List<BusinessObject>();
            }
        }

        public static List<BusinessObject> InitializeLandingPricesList()
        {
            s_landingPrices = LandingPrice.Enumerate();
            return s_landingPrices;
        }

        //Constructors
        public LandingPrice()
            : this(null)
        {
        }
        
        public LandingPrice(PriceDataSet.LandingPricesRow row)
        {
            // Loaded rows need both foreign IDs, a name and a price above zero. Guid.Empty in
            // either ID throws ArgumentNullException.
            if (row != null)
            {
                if (row.AircraftID == Guid.Empty)
                    throw new ArgumentNullException("row.AircraftID");

                if (row.AirportID == Guid.Empty)
                    throw new ArgumentNullException("row.AirportID");
                
                if (String.IsNullOrEmpty(row.PriceName))
                    throw new ArgumentNullException("row.PriceName");

                if (row.Price <= 0)
                    throw new ArgumentOutOfRangeException("row.Price");
                
                _row = row;
            }
            else
            {
                // A fresh row sits alone in a new table with a new ID, zero price and empty name.
                // It would fail the loaded-row checks above until it is edited.
                PriceDataSet.LandingPricesDataTable landingPricesTable = new DBConnectLayer.PriceDataSet.LandingPricesDataTable();

                _row = landingPricesTable.NewLandingPricesRow();
                _row.LandingPriceID = Guid.NewGuid();
                _row.Price = 0;
                _row.PriceName = String.Empty;

                // The airport and aircraft default to the first entry GetEnabledElements returns
                // for each cache. If that list is empty, for example because the cache was never
                // initialized, the ID is set to Guid.Empty.
                List<BusinessObject> airports = BusinessObject.GetEnabledElements(Airport.AirportsList);
                if (airports.Count > 0)
                    _row.AirportID = airports[0].ObjectID;
                else
                    _row.AirportID = Guid.Empty;
                
                List<BusinessObject> aircraft = BusinessObject.GetEnabledElements(Aircraft.AircraftList);
                if (aircraft.Count > 0)
                    _row.AircraftID = aircraft[0].ObjectID;
                else
                    _row.AircraftID = Guid.Empty;

                landingPricesTable.AddLandingPricesRow(_row);
            }
        }

        //Properties
        public override string Name
        {
            get
            {
                // Parts that cannot be resolved stay null. They are left out of the text by
                // choosing a format string with fewer placeholders.
                string matchingAirport = null;
                if (this.Airport != null)
                    matchingAirport = String.Format("{0} ({1})", this.Airport.AirportName, this.Airport.ICAOCode);

                string matchingAircraft = null;
                if (this.Aircraft != null)
                    matchingAircraft = this.Aircraft.Registration;

                string formatter = null;
                // With price name Fee, airport Alpha with code ABCD and registration R1, the
                // result is "Alpha (ABCD), R1, Fee". Without the airport it becomes "R1, Fee", and
                // with neither part it is just "Fee".
                if (String.IsNullOrEmpty(matchingAirport))
                {
                    if (String.IsNullOrEmpty(matchingAircraft))
                        formatter = "{0}";
                    else
                        formatter = "{2}, {0}";
                }
                else
                {
                    if (String.IsNullOrEmpty(matchingAircraft))
                        formatter = "{1}, {0}";
                    else
                        formatter = "{1}, {2}, {0}";
                }
                
                return String.Format(formatter, (String.IsNullOrEmpty(_row.PriceName) ? NOT_AVAILABLE_TEXT : this.PriceName), matchingAirport, matchingAircraft);
            }
        }

        public override bool Enabled
        {
            get { return _row.Enabled; }
            set { _row.Enabled = value; }
        }

        protected internal override System.Data.DataRow ObjectRow
        {
            get { return _row; }
        }

        public override Guid ObjectID
        {
            get { return _row.LandingPriceID; }
        }

        protected override System.Data.SqlClient.SqlDataAdapter ObjectAdapter
        {
            get { return (new DBConnectLayer.PriceDataSetTableAdapters.LandingPricesTableAdapter()).InternalAdapter; }
        }

        public string PriceName
        {
            get { return _row.PriceName; }
            set { _row.PriceName = value; }
        }

        public Guid AircraftID
        {
            get { return _row.AircraftID; }

            set { _row.AircraftID = value; }
        }

        public Aircraft Aircraft
        {
            get
            {
                // Searches the aircraft cache linearly. It returns null when no cached aircraft
                // has this ID, which includes the case where the cache was never initialized.
                Guid id = this.AircraftID;

                foreach (Aircraft ac in Aircraft.AircraftList)
                    if (ac.ObjectID == id)
                        return ac;

                return null;
            }
            set { _row.AircraftID = value.ObjectID; }
        }

        public Guid AirportID
        {
            get { return _row.AirportID; }

            set { _row.AirportID = value; }
        }

        public Airport Airport
        {
            get
            {
                // Same lookup as Aircraft, but over the airport cache. It returns null when there
                // is no match.
                Guid id = this.AirportID;

                foreach (Airport ap in BusinessObjects.Airport.AirportsList)
                    if (ap.ObjectID == id)
                        return ap;

                return null;
            }
            set { _row.AirportID = value.ObjectID; }
        }

        public decimal Price
        {
            get { return _row.Price; }

            set { _row.Price = value; }
        }
        
        //Static Methods
        public static List<BusinessObject> Enumerate()
        {
            // Both caches are reloaded first, so the Airport and Aircraft lookups on the new
            // objects resolve against current data.
            BusinessObjects.Airport.InitializeAirportsList();
            BusinessObjects.Aircraft.InitializeAircraftList(); 

            List<BusinessObject> instructionPrices = new List<BusinessObject>();

            PriceDataSetTableAdapters.LandingPricesTableAdapter ta = new PriceDataSetTableAdapters.LandingPricesTableAdapter();
            PriceDataSet.LandingPricesDataTable table = ta.GetData();

            foreach (PriceDataSet.LandingPricesRow row in table)
                instructionPrices.Add(new LandingPrice(row));

            return instructionPrices;
        }

        public override bool CanObjectBeDeleted
        {
            get
            {
                PriceDataSetTableAdapters.LandingPricesTableAdapter ta = new PriceDataSetTableAdapters.LandingPricesTableAdapter();
                return ta.CanBeDeleted(_row);
            }
        }

        public static List<BusinessObject> GetLandingPriceList(Aircraft aircraft, Airport arrivalAirport)
        {
            List<BusinessObject> landingPriceList = new List<BusinessObject>();

            // Filters the cached list rather than the database, comparing the resolved aircraft
            // and airport with Equals. It returns an empty list before InitializeLandingPricesList
            // has run.
            foreach (LandingPrice lp in LandingPricesList)
                if (lp.Aircraft.Equals(aircraft) && lp.Airport.Equals(arrivalAirport))
                    landingPriceList.Add(lp);

            return landingPriceList;
        }
    }
}
