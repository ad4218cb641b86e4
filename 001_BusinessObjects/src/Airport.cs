/*
 * Wraps one row of the airports table as a business object with a name and ICAO code. Enumerate
 * builds one validated object per stored row, and InitializeAirportsList stores that list in a
 * static cache read by AirportsList. Properties read and write the row directly, and the base
 * class reaches it through ObjectRow, ObjectID and ObjectAdapter; the deletion check and the data
 * adapter come from a new AirportsTableAdapter on each access.
 */
namespace BusinessObjects
{
   using System.Collections.Generic;
   using System.Data;
   using DBConnectLayer;
   using DBConnectLayer.GeneralDataDataSetTableAdapters;
   using DBConnectLayer.LogbookDataSetTableAdapters;
   using DBConnectLayer.PriceDataSetTableAdapters;
   using System;
   using System.Data.SqlClient;

   public class Airport : BusinessObject
   {
      #region Private Data Members

         /// <summary>
         /// Null until InitializeAirportsList runs.
         /// </summary>
         private static List<BusinessObject> s_airports;

         private GeneralDataDataSet.AirportsRow _row;

      #endregion Private Data Members

      #region Public Static Read-Only Properties

         public static List<BusinessObject> AirportsList
         {
            get
            {
               // Without initialization a new empty list is returned on each call, so additions to
               // it are lost.
               return (s_airports != null) ? s_airports : new List<BusinessObject>();
            }
         }

      #endregion Public Static Read-Only Properties

      #region Public Static Methods

         /// <summary>
         /// Reloads all airports and replaces the cache; earlier references to the old list are not
         /// updated.
         /// </summary>
         public static List<BusinessObject> InitializeAirportsList()
         {
            s_airports = Enumerate();

            return s_airports;
         }

      #endregion Public Static Methods

      #region Construction

         public Airport()
            : this(null)
         {
         }

         /// <summary>
         /// A non-null row must have a name and an ICAO code or ArgumentNullException is thrown; a
         /// null row gives a new airport with a fresh ID and empty strings, held in its own
         /// standalone table.
         /// </summary>
         public Airport(GeneralDataDataSet.AirportsRow row)
         {
            if (row != null)
            {
               if (string.IsNullOrEmpty(row.AirportName)) { throw new ArgumentNullException("row.Name"); }
               if (string.IsNullOrEmpty(row.ICAOCode)) { throw new ArgumentNullException("row.ICAOCode"); }

               _row = row;

               return;
            }

            GeneralDataDataSet.AirportsDataTable table = new GeneralDataDataSet.AirportsDataTable();
            _row = table.NewAirportsRow();

            _row.AirportID = Guid.NewGuid();
            _row.AirportName = string.Empty;
            _row.ICAOCode = string.Empty;

            table.AddAirportsRow(_row);
         }

         /// <summary>
         /// Builds a new row from the given ID, name and code without the checks the row
         /// constructor applies, so empty values are accepted here.
         /// </summary>
         public Airport(Guid id, string name, string icao)
         {
            GeneralDataDataSet.AirportsDataTable table = new GeneralDataDataSet.AirportsDataTable();
            _row = table.NewAirportsRow();

            _row.AirportID = id;
            _row.AirportName = name;
            _row.ICAOCode = icao;

            table.AddAirportsRow(_row);
         }

      #endregion Construction

      #region Implementation of BusinessObject

         public override string Name
         {
            get
            {
               // Example: name Main Field and code ABCD give "Main Field (ABCD)"; with no code
               // only the name is shown, and with no name NOT_AVAILABLE_TEXT takes its place.
               string nameFormat = "{0} ({1})";

               if (string.IsNullOrEmpty(_row.ICAOCode))
               {
                  nameFormat = "{0}";
               }

               return string.Format(nameFormat
                  , string.IsNullOrEmpty(_row.AirportName) ? NOT_AVAILABLE_TEXT : _row.AirportName
                  , _row.ICAOCode);
            }
         }

         public override bool Enabled
         {
            get
            {
               return _row.Enabled;
            }
            set
            {
               _row.Enabled = value;
            }
         }

      #endregion Implementation of BusinessObject

      #region Overrides of BusinessObject

         protected internal override DataRow ObjectRow
         {
            get
            {
               return _row;
            }
         }

         public override Guid ObjectID
         {
            get
            {
               return _row.AirportID;
            }
         }

         protected override SqlDataAdapter ObjectAdapter
         {
            get
            {
               return new AirportsTableAdapter().InternalAdapter;
            }
         }

      #endregion Overrides of BusinessObject

      #region Public Properties

         public string AirportName
         {
            get
            {
               return _row.AirportName;
            }
            set
            {
               _row.AirportName = value;
            }
         }

         public string ICAOCode
         {
            get
            {
               return _row.ICAOCode;
            }
            set
            {
               _row.ICAOCode = value;
            }
         }

      #endregion Public Properties

      #region Public Static Methods

         /// <summary>
         /// Reads every airport row through the validating constructor, so one row with an empty
         /// name or code throws and aborts the whole load; the cache is left unchanged.
         /// </summary>
         public static List<BusinessObject> Enumerate()
         {
            List<BusinessObject> airports = new List<BusinessObject>();

            AirportsTableAdapter adapter = new AirportsTableAdapter();

            GeneralDataDataSet.AirportsDataTable table = adapter.GetData();

            foreach (GeneralDataDataSet.AirportsRow row in table)
            {
               airports.Add(new Airport(row));
            }

            return airports;
         }

      #endregion Public Static Methods

      #region Overrides of BusinessObject

         public override bool CanObjectBeDeleted
         {
            get
            {
               // The adapter decides from this row whether the airport may be deleted.
               return new AirportsTableAdapter().CanBeDeleted(_row);
            }
         }

      #endregion Overrides of BusinessObject
   }

}
