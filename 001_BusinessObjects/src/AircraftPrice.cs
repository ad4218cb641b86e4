   /*
    * Wraps one row of the aircraft price table as a business object: a named per-minute rate plus
    * a fuel surcharge, tied to an aircraft by its ID. Enumerate loads the aircraft list first and
    * then builds one object per stored row, and InitializeAircraftPricesList keeps that result in
    * a static cache that AircraftPricesList and GetAircraftPriceList read. The properties read and
    * write the wrapped row directly, and the base class reaches it through ObjectRow, ObjectID and
    * ObjectAdapter. The aircraft link is resolved on each access by searching
    * Aircraft.AircraftList, so that list must be loaded for names and filtering to find aircraft.
    */
   using System;
   using System.Collections.Generic;
   using System.Data;
   using System.Data.SqlClient;
   using DBConnectLayer;
   using DBConnectLayer.GeneralDataDataSetTableAdapters;
   using DBConnectLayer.LogbookDataSetTableAdapters;
   using DBConnectLayer.PriceDataSetTableAdapters;

namespace BusinessObjects
{
   public class AircraftPrice : BusinessObject
   {
      #region Private Data Members

         /// <summary>
         /// Cache filled only by InitializeAircraftPricesList; it stays null until then.
         /// </summary>
         private static List<BusinessObject> s_aircraftPrices;

         /// <summary>
         /// Backing row holding every value of this price; it is set by both constructor paths, so
         /// it is never null afterwards.
         /// </summary>
         private PriceDataSet.AircraftPricesRow _row;

      #endregion Private Data Members

      #region Public Static Read-Only Properties


         public static List<BusinessObject> AircraftPricesList
         {
            get
            {
               // Before initialization a fresh empty list is returned on each call, so items added
               // to it are not kept.
               return (s_aircraftPrices != null) ? s_aircraftPrices : new List<BusinessObject>();
            }
         }

      #endregion Public Static Read-Only Properties

      #region Public Static Methods

         /// <summary>
         /// Reloads from the database and replaces the cache; call it again after stored prices
         /// change, or readers keep seeing the old list.
         /// </summary>
         public static List<BusinessObject> InitializeAircraftPricesList()
         {
            s_aircraftPrices = Enumerate();

            return s_aircraftPrices;
         }

      #endregion Public Static Methods

      #region Construction

         public AircraftPrice()
            : this(null)
         {
         }

         /// <summary>
         /// A non-null row is validated and wrapped as it is; a null row yields a new, unsaved
         /// price with a fresh ID.
         /// </summary>
         public AircraftPrice(PriceDataSet.AircraftPricesRow row)
         {
            if (row != null)
            {
               // Rows given here must name an aircraft, have a price name and a rate above zero; a
               // surcharge of zero is allowed, a negative one throws.
               if (row.AircraftID == Guid.Empty) { throw new ArgumentNullException("row.AircraftID"); }
               if (string.IsNullOrEmpty(row.PriceName)) { throw new ArgumentNullException("row.PriceName"); }
               if (row.PricePerMinute <= decimal.Zero) { throw new ArgumentOutOfRangeException("row.PricePerMinute"); }
               if (row.FuelSurchargePerMinute < decimal.Zero) { throw new ArgumentOutOfRangeException("row.FuelSurchargePerMinute"); }

               _row = row;

               return;
            }

            // The new row is added to its own standalone table, so it is not part of any table
            // loaded from the database.
            PriceDataSet.AircraftPricesDataTable table = new PriceDataSet.AircraftPricesDataTable();
            _row = table.NewAircraftPricesRow();

            _row.AircraftPriceID = Guid.NewGuid();
            _row.PriceName = string.Empty;

            // Defaults to the first element GetEnabledElements returns from the loaded aircraft
            // list, or to Guid.Empty when the list is empty, not loaded, or has no enabled
            // aircraft.
            if (Aircraft.AircraftList.Count > 0)
            {
               List<BusinessObject> enabledAircraft = GetEnabledElements(Aircraft.AircraftList);

               if (enabledAircraft.Count > 0)
               {
                  _row.AircraftID = enabledAircraft[0].ObjectID;
               }
               else
               {
                  _row.AircraftID = Guid.Empty;
               }
            }
            else
            {
               _row.AircraftID = Guid.Empty;
            }

            // A zero rate and an empty name fail the checks the row constructor applies, so they
            // must be set before this price is stored and read back through Enumerate.
            _row.PricePerMinute = 0;
            _row.FuelSurchargePerMinute = 0;

            table.AddAircraftPricesRow(_row);
         }

      #endregion Construction

      #region Implementation of BusinessObject

         public override string Name
         {
            get
            {
               string aircraftRegistration = null;

               // The aircraft is looked up each time; it is null when the ID matches no loaded
               // aircraft, and the registration is then left out of the name.
               if (Aircraft != null)
               {
                  aircraftRegistration = Aircraft.Registration;
               }

               string nameFormat = null;

               // Argument 1, the registration, is only placed in the text when it exists;
               // otherwise the name starts with the price name.
               if (string.IsNullOrEmpty(aircraftRegistration))
               {
                  nameFormat = "{0}, {2:N2}/min, {3:N2} surcharge/min ({4:N2}/hour)";
               }
               else
               {
                  nameFormat = "{1}, {0}, {2:N2}/min, {3:N2} surcharge/min ({4:N2}/hour)";
               }

               // Example: name Standard, 2.50/min and 0.50 surcharge gives "Standard, 2.50/min,
               // 0.50 surcharge/min (180.00/hour)", since (2.50 + 0.50) * 60 = 180.00; a known
               // registration is put in front with a comma.
               string name = string.Format(nameFormat
                  , string.IsNullOrEmpty(_row.PriceName) ? NOT_AVAILABLE_TEXT : PriceName
                  , aircraftRegistration
                  , PricePerMinute
                  , FuelSurchargePerMinute
                  , (PricePerMinute + FuelSurchargePerMinute) * 60M);

               return name;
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
               return _row.AircraftPriceID;
            }
         }

         protected override SqlDataAdapter ObjectAdapter
         {
            get
            {
               // Creates a new table adapter on every access and hands out only its inner
               // SqlDataAdapter.
               return new AircraftPricesTableAdapter().InternalAdapter;
            }
         }

      #endregion Overrides of BusinessObject

      #region Public Properties

         public string PriceName
         {
            get
            {
               return _row.PriceName;
            }
            set
            {
               _row.PriceName = value;
            }
         }

         public Guid AircraftID
         {
            get
            {
               return _row.AircraftID;
            }
            set
            {
               _row.AircraftID = value;
            }
         }

         /// <summary>
         /// Resolved by a linear search of Aircraft.AircraftList by ObjectID on every get,
         /// returning null when none matches; the setter stores only the aircraft's ID.
         /// </summary>
         public Aircraft Aircraft
         {
            get
            {
               Guid aircraftID = AircraftID;

               foreach (Aircraft aircraft in Aircraft.AircraftList)
               {
                  if (aircraft.ObjectID == aircraftID)
                  {
                     return aircraft;
                  }
               }

               return null;
            }
            set
            {
               _row.AircraftID = value.ObjectID;
            }
         }

         public decimal PricePerMinute
         {
            get
            {
               return _row.PricePerMinute;
            }
            set
            {
               _row.PricePerMinute = value;
            }
         }

         public decimal FuelSurchargePerMinute
         {
            get
            {
               return _row.FuelSurchargePerMinute;
            }
            set
            {
               _row.FuelSurchargePerMinute = value;
            }
         }

      #endregion Public Properties

      #region Public Static Methods

         public static List<BusinessObject> Enumerate()
         {
            // Loaded first so each price built below can resolve its aircraft through the Aircraft
            // property.
            Aircraft.InitializeAircraftList();

            List<BusinessObject> aircraftPrices = new List<BusinessObject>();

            AircraftPricesTableAdapter adapter = new AircraftPricesTableAdapter();

            PriceDataSet.AircraftPricesDataTable table = adapter.GetData();

            // Every stored row goes through the validating constructor, so one row failing its
            // checks throws and aborts the whole load; the static cache is not updated here.
            foreach (PriceDataSet.AircraftPricesRow row in table)
            {
               aircraftPrices.Add(new AircraftPrice(row));
            }

            return aircraftPrices;
         }

      #endregion Public Static Methods

      #region Overrides of BusinessObject

         public override bool CanObjectBeDeleted
         {
            get
            {
               // The table adapter decides from this row whether the price may be deleted.
               return new AircraftPricesTableAdapter().CanBeDeleted(_row);
            }
         }

      #endregion Overrides of BusinessObject

      #region Methods

         /// <summary>
         /// Filters the static cache, so it returns an empty list until
         /// InitializeAircraftPricesList has run; matching uses Aircraft's Equals on each price's
         /// resolved aircraft.
         /// </summary>
         public static List<AircraftPrice> GetAircraftPriceList(Aircraft aircraft)
         {
            List<AircraftPrice> aircraftPrices = new List<AircraftPrice>();

            foreach (AircraftPrice aircraftPrice in AircraftPricesList)
            {
               if (aircraftPrice.Aircraft.Equals(aircraft))
               {
                  aircraftPrices.Add(aircraftPrice);
               }
            }

            return aircraftPrices;
         }

      #endregion Methods
   }

}
