   /*
    * Describes a chart by its type and derives the group it belongs to and its display text.
    * TYPES_PER_GROUP maps each Groups value, by its integer value, to the types drawn that way;
    * Enumerate lists one group's types sorted by display text, and Group searches the same table
    * in reverse. Types.Undefined belongs to no group and has no text, so ToString and Group throw
    * for it.
    */
   using System;
   using System.Collections.Generic;

namespace BusinessObjects.MetaData
{
   public class ChartType : IComparable<ChartType>
   {
      #region Public Enumerations

         /// <summary>
         /// Values are used as indexes into TYPES_PER_GROUP, so each one needs an inner array at
         /// its position.
         /// </summary>
         public enum Groups
         {
            VerticalColumn,
            Pie
         }

         public enum Types
         {
            Undefined,

            FlightTimeInfo,
            OperationalConditions,
            PICTime,
            Landings,
            PricePaidUnpaid,
            UnpaidPricePerAircraft,
            Price,
            
            SingleMultiEngine,
            SingleMultiPilot,
            DayNight,
            VFRIFR,
            PilotFunction,
            ConditionsAndFunctionsPerAircraftType,
            LandingsPerAircraftType,
            LandingsPerPilotFunction
         }

      #endregion Public Enumerations

      #region Private Data Members

         /// <summary>
         /// Row 0 holds the VerticalColumn types and row 1 the Pie types; each type other than
         /// Undefined appears in exactly one row.
         /// </summary>
         private static readonly Types[][] TYPES_PER_GROUP = new Types[][] {
            new Types[] { Types.FlightTimeInfo,
                          Types.OperationalConditions,
                          Types.PICTime,
                          Types.Landings,
                          Types.UnpaidPricePerAircraft,
                          Types.PricePaidUnpaid
                         },
            new Types[] { Types.SingleMultiEngine,
                          Types.SingleMultiPilot,
                          Types.DayNight,
                          Types.VFRIFR,
                          Types.PilotFunction,
                          Types.ConditionsAndFunctionsPerAircraftType,
                          Types.LandingsPerAircraftType,
                          Types.LandingsPerPilotFunction,
                          Types.Price
                         }
         };

         private Types _type;

      #endregion Private Data Members

      #region Public Static Methods

         /// <summary>
         /// Example: VerticalColumn yields Flight time information, Landings, Operational
         /// conditions, Price (paid/unpaid), Total &amp; PIC time and Unpaid price per aircraft, in
         /// that order after sorting by text.
         /// </summary>
         public static ChartType[] Enumerate(Groups group)
         {
            List<ChartType> types = new List<ChartType>();

            for (int i = 0; i < TYPES_PER_GROUP[(int)group].Length; i++)
            {
               types.Add(new ChartType(TYPES_PER_GROUP[(int)group][i]));
            }

            types.Sort();

            return types.ToArray();
         }

      #endregion Public Static Methods

      #region Construction

         public ChartType(Types type)
         {
            _type = type;
         }

      #endregion Construction

      #region Overrides of System.Object

         /// <summary>
         /// Gives the text used both for display and for sorting; a type without a case here,
         /// Undefined included, throws ApplicationException.
         /// </summary>
         public override string ToString()
         {
            switch (_type)
            {
               case Types.FlightTimeInfo: return "Flight time information";
               case Types.OperationalConditions: return "Operational conditions";
               case Types.PICTime: return "Total & PIC time";
               case Types.Landings: return "Landings";
               case Types.UnpaidPricePerAircraft: return "Unpaid price per aircraft";
               case Types.SingleMultiEngine: return "Single/multi engine times";
               case Types.SingleMultiPilot: return "Single/multi pilot times";
               case Types.DayNight: return "Day/night times";
               case Types.VFRIFR: return "VFR/IFR times";
               case Types.PilotFunction: return "Pilot function times";
               case Types.ConditionsAndFunctionsPerAircraftType: return "Operation condition or pilot function times per aircraft type";
               case Types.LandingsPerAircraftType: return "Landings per aircraft type";
               case Types.LandingsPerPilotFunction: return "Landings per pilot function";
               case Types.PricePaidUnpaid: return "Price (paid/unpaid)";
               case Types.Price: return "Price";
            }

            throw new ApplicationException("Unsupported type");
         }

      #endregion Overrides of System.Object

      #region Public Properties

         public Groups Group
         {
            get
            {
               // Scans groups in declaration order and returns the first whose row contains this
               // type; a type found in no row throws.
               foreach (Groups group in (Groups[])Enum.GetValues(typeof(Groups)))
               {
                  foreach (Types type in TYPES_PER_GROUP[(int)group])
                  {
                     if (type == _type)
                     {
                        return group;
                     }
                  }
               }

               throw new ApplicationException("Unsupported type");
            }
         }

         public Types Type
         {
            get
            {
               return _type;
            }
         }

      #endregion Public Properties

      #region Implementation of IComparable<ChartType>

         /// <summary>
         /// Orders by display text using culture-sensitive string comparison; a null other returns
         /// -1, so this instance sorts before null.
         /// </summary>
         public int CompareTo(ChartType other)
         {
            if (other != null)
            {
               return ToString().CompareTo(other.ToString());
            }

            return -1;
         }

      #endregion Implementation of IComparable<ChartType>
   }
}
