/*
 * Links a flight to one of its landing prices through a row of the logbook dataset, ordered within
 * the flight by IndexInFlight. New links are created directly inside a table the caller supplies,
 * while loaded rows are validated and then wrapped. The LandingPrice property resolves the stored
 * ID against LandingPrice's static cache. CompareTo lets a list of links be sorted by their
 * position in the flight.
 */
using System;

using DBConnectLayer;
using LogbookDataSetTableAdapters = DBConnectLayer.LogbookDataSetTableAdapters;

namespace BusinessObjects
{
    public class LandingPricePerFlight : BusinessObject, IComparable<LandingPricePerFlight>
    {
        private LogbookDataSet.LandingPricesPerFlightRow _row;

        public LandingPricePerFlight(LogbookDataSet.LandingPricesPerFlightDataTable landingPricesPerFlightTable, Guid flightID, byte indexInFlight)
        {
            // The row is added to the caller's table, so it belongs to that table. LandingPriceID
            // starts as Guid.Empty, which the row constructor would reject until a price is
            // assigned.
            _row = landingPricesPerFlightTable.NewLandingPricesPerFlightRow();
            _row.LandingPricePerFlightID = Guid.NewGuid();
            _row.FlightID = flightID;
            _row.LandingPriceID = Guid.Empty;
            _row.IndexInFlight = indexInFlight;
            landingPricesPerFlightTable.AddLandingPricesPerFlightRow(_row);
        }

        public LandingPricePerFlight(LogbookDataSet.LandingPricesPerFlightRow row)
        {
            // Loaded rows must reference both a flight and a landing price.
            if (row.FlightID == Guid.Empty)
                throw new ArgumentNullException("row.FlightID");
            
            if (row.LandingPriceID == Guid.Empty)
                throw new ArgumentNullException("row.LandingPriceID");

            if (row.IndexInFlight < 0)
                throw new ArgumentOutOfRangeException("row.IndexInFlight");
            
            _row = row;
        }

        public override string Name
        {
            // Name and ObjectID both throw NotSupportedException, so code that needs either of
            // them cannot use this type.
            get { throw new NotSupportedException(); }
        }

        protected internal override System.Data.DataRow ObjectRow { get { return _row; } }

        public override Guid ObjectID
        {
            get { throw new NotSupportedException(); }
        }

        protected override System.Data.SqlClient.SqlDataAdapter ObjectAdapter
        {
            get { return new LogbookDataSetTableAdapters.LandingPricesPerFlightTableAdapter().InternalAdapter; }
        }

        public Guid LandingPriceID
        {
            get { return _row.LandingPriceID; }
            set { _row.LandingPriceID = value; }
        }

        public LandingPrice LandingPrice
        {
            get
            {
                Guid id = LandingPriceID;

                // Returns null when the price is not in LandingPricesList, including when that
                // cache was never initialized.
                foreach (LandingPrice op in LandingPrice.LandingPricesList)
                    if (op.ObjectID == id)
                        return op;

                return null;
            }
            set { _row.LandingPriceID = value.ObjectID; }
        }

        public byte IndexInFlight
        {
            get { return _row.IndexInFlight; }

            set { _row.IndexInFlight = value; }
        }

        #region IComparable<LandingPricePerFlight> Members

        public int CompareTo(LandingPricePerFlight other)
        {
            // Orders links by IndexInFlight, ascending. A null other compares as greater, so nulls
            // sort after all links.
            if (other != null)
                return this.IndexInFlight.CompareTo(other.IndexInFlight);
            else
                return -1;
        }

        #endregion
    }
}
