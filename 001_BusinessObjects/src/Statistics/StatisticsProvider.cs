/*
 * Turns statistics queries into chart-ready series. Each public method picks a table adapter by
 * chart type and fetches rows for the date range and any filters. It then flattens the rows into
 * parallel lists of labels and values, one label per value. Pie chart methods clamp negatives to
 * zero and drop zero slices. Column chart methods emit one value per category for each group, put
 * an aggregate group in front and keep zeros, so every group has the same number of values. All of
 * them end in a GetStatisticWithPositiveElementsOnly overload, and unsupported chart types throw
 * ApplicationException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DBConnectLayer;
using DBConnectLayer.StatisticsDataSetTableAdapters;
using BusinessObjects;
using BusinessObjects.MetaData;

namespace BusinessObjects.Statistics
{
    public class StatisticsProvider
    {
        #region DataView postprocessing
        /// <summary>
        /// Marker put in a column list where the per-row total belongs; it is never read from a
        /// row, only compared by value.
        /// </summary>
        private const string TOTAL_COLUMN_NAME = "_%$TOTAL$%_";
        private const string AIRCRAFT_TYPE_COLUMN_NAME = "AircraftTypeName";
        private const string AIRCRAFT_COLUMN_NAME = "Aircraft";
        /// <summary>
        /// Sentinel compared with the group column value; a match is labeled "Others".
        /// </summary>
        private const string OTHERS_VALUE = "_#$OTHERS$#_";

        /// <summary>
        /// Shorthand overloads: no category names, so GroupsInfo is null, and keepZeros is false
        /// unless given, which is what the pie chart methods use.
        /// </summary>
        private static StatisticInfo<TimeSpan> GetStatisticWithPositiveElementsOnly(string[] groupNames, TimeSpan[] values)
        {
            return GetStatisticWithPositiveElementsOnly(groupNames, values, null, false);
        }

        private static StatisticInfo<TimeSpan> GetStatisticWithPositiveElementsOnly(
            string[] groupNames, TimeSpan[] values, bool keepZeros)
        {
            return GetStatisticWithPositiveElementsOnly(groupNames, values, null, keepZeros);
        }

        /// <summary>
        /// Removes an entry from both lists when its value is negative, or zero while keepZeros is
        /// false. Walking from the end keeps the indexes of unvisited entries valid after RemoveAt.
        /// groupNames needs at least as many entries as values, or RemoveAt throws. Example: names
        /// [A, B, C] and values [00:30, 0, -00:05] with keepZeros false give [A], [00:30]; with
        /// keepZeros true they give [A, B], [00:30, 0]. categoryNames, when given, is wrapped in
        /// GroupsInfo unchanged.
        /// </summary>
        private static StatisticInfo<TimeSpan> GetStatisticWithPositiveElementsOnly(string[] groupNames, 
            TimeSpan[] values, string[] categoryNames, bool keepZeros)
        {
            List<string> newGroupNames = new List<string>(groupNames);
            List<TimeSpan> newValues = new List<TimeSpan>(values);

            for (int i = newValues.Count - 1; i >= 0; i--)
            {
                TimeSpan currValue = newValues[i];
                if ((currValue.Ticks < 0) || ((newValues[i] == TimeSpan.Zero) && (!keepZeros)))
                {
                    newValues.RemoveAt(i);
                    newGroupNames.RemoveAt(i);
                }
            }

            return new StatisticInfo<TimeSpan>(
                newGroupNames.ToArray(),
                newValues.ToArray(),
                categoryNames == null ? null : new GroupsInfo(categoryNames));
        }

        private static StatisticInfo<int> GetStatisticWithPositiveElementsOnly(string[] groupNames, int[] values)
        {
            return GetStatisticWithPositiveElementsOnly(groupNames, values, null, false);
        }

        private static StatisticInfo<int> GetStatisticWithPositiveElementsOnly(string[] groupNames, int[] values, 
            bool keepZeros)
        {
            return GetStatisticWithPositiveElementsOnly(groupNames, values, null, keepZeros);
        }

        /// <summary>
        /// Same filtering as the TimeSpan overload, applied to int values.
        /// </summary>
        private static StatisticInfo<int> GetStatisticWithPositiveElementsOnly(string[] groupNames, 
            int[] values, string[] categoryNames, bool keepZeros)
        {
            List<string> newGroupNames = new List<string>(groupNames);
            List<int> newValues = new List<int>(values);

            for (int i = newValues.Count - 1; i >= 0; i--)
            {
                if ((newValues[i] < 0) || ((newValues[i] == 0) && (!keepZeros)))
                {
                    newValues.RemoveAt(i);
                    newGroupNames.RemoveAt(i);
                }
            }

            return new StatisticInfo<int>(
                newGroupNames.ToArray(),
                newValues.ToArray(),
                categoryNames == null ? null : new GroupsInfo(categoryNames));
        }

        private static StatisticInfo<decimal> GetStatisticWithPositiveElementsOnly(string[] groupNames, decimal[] values)
        {
            return GetStatisticWithPositiveElementsOnly(groupNames, values, null, false);
        }

        private static StatisticInfo<decimal> GetStatisticWithPositiveElementsOnly(string[] groupNames, decimal[] values,
            bool keepZeros)
        {
            return GetStatisticWithPositiveElementsOnly(groupNames, values, null, keepZeros);
        }

        /// <summary>
        /// Same filtering as the TimeSpan overload, applied to decimal values.
        /// </summary>
        private static StatisticInfo<decimal> GetStatisticWithPositiveElementsOnly(string[] groupNames, 
            decimal[] values, string[] categoryNames, bool keepZeros)
        {
            List<string> newGroupNames = new List<string>(groupNames);
            List<decimal> newValues = new List<decimal>(values);

            for (int i = newValues.Count - 1; i >= 0; i--)
            {
                if ((newValues[i] < 0) || ((newValues[i] == 0) && (!keepZeros)))
                {
                    newValues.RemoveAt(i);
                    newGroupNames.RemoveAt(i);
                }
            }

            return new StatisticInfo<decimal>(
                newGroupNames.ToArray(),
                newValues.ToArray(),
                categoryNames == null ? null : new GroupsInfo(categoryNames));
        }
        #endregion

        #region Chart Statistics
        /// <summary>
        /// Builds landing counts for a pie chart. For LandingsPerAircraftType, each row becomes one
        /// slice labeled by its aircraft type. For LandingsPerPilotFunction, the four fixed labels
        /// are paired with four count columns.
        /// </summary>
        public static StatisticInfo<int> Int32StatisticForPieChart(ChartType chartType, 
            DateTime dateFrom, DateTime dateTo, LandingType landingType)
        {
            // A null landingType leaves this null, and the query gets no landing type value.
            int? landingTypeConst = null;
            if (landingType != null)
            {
                landingTypeConst = (int)landingType.Type;
            }
            
            DataTable dataView = null;
            List<string> groupNames = new List<string>();
            string groupSourceColumn = null;
            string[] columnNames = null;

            switch (chartType.Type)
            {
                case ChartType.Types.LandingsPerAircraftType:
                    LandingsPerAircraftTypeTableAdapter landingsPerAircraftTypeAdapter =
                        new LandingsPerAircraftTypeTableAdapter();
                    StatisticsDataSet.LandingsPerAircraftTypeDataTable landingsPerAircraftTypeTable =
                        landingsPerAircraftTypeAdapter.GetData(dateFrom, dateTo, landingTypeConst);
                    dataView = landingsPerAircraftTypeTable;
                    groupSourceColumn = AIRCRAFT_TYPE_COLUMN_NAME;
                    columnNames = new string[] { "Landings" };
                    break;

                case ChartType.Types.LandingsPerPilotFunction:
                    LandingsPerPilotFunctionTableAdapter landingsPerPilotFunctionAdapter =
                        new LandingsPerPilotFunctionTableAdapter();
                    StatisticsDataSet.LandingsPerPilotFunctionDataTable landingsPerPilotFunctionTable =
                        landingsPerPilotFunctionAdapter.GetData(dateFrom, dateTo, landingTypeConst);
                    dataView = landingsPerPilotFunctionTable;
                    // Group names are known and hard-coded meanwhile
                    groupNames.AddRange(new string[] {
                        "Landings as PIC",
                        "Landings as copi",
                        "Landings as dual",
                        "Landings as instructor" });
                    // The fixed names pair with these columns index by index. That holds for a
                    // single returned row, since each further row adds four values but no names.
                    columnNames = new string[] { 
                        "LandingsPIC",
                        "LandingsCopi",
                        "LandingsDual",
                        "LandingsInstructor" };
                    break;

                default:
                    throw new ApplicationException("Unsupported chart type");
            }

            // Now fill values and (if needed) group names
            List<int> initialValues = new List<int>();
            foreach (DataRow dataRow in dataView.Rows)
            {
                // Set only when labels come from the data. Each row then gives one label, which
                // pairs with the single column listed.
                if (!String.IsNullOrEmpty(groupSourceColumn))
                {
                    // A null or empty group value is labeled "n/a" so the label and value lists
                    // stay the same length.
                    if (dataRow.IsNull(groupSourceColumn) || String.IsNullOrEmpty((string)dataRow[groupSourceColumn]))
                    {
                        groupNames.Add("n/a");
                    }
                    else
                    {
                        groupNames.Add((string)dataRow[groupSourceColumn]);
                    }
                }
                // Expand all values with "Decline point" (e.g. set negative values to zero)
                foreach (string columnName in columnNames)
                {
                    // DBNull counts as 0 and negatives are raised to 0, so the final filter drops
                    // both. Example: -2 becomes 0 and the slice is removed.
                    int value = dataRow.IsNull(columnName) ? 0 : Convert.ToInt32(dataRow[columnName]);
                    initialValues.Add(Math.Max(0, value));
                }
            }
            // keepZeros is false, so slices without landings are left out of the pie.
            return GetStatisticWithPositiveElementsOnly(groupNames.ToArray(), initialValues.ToArray());
        }

        /// <summary>
        /// Builds cost shares for a pie chart. Only Price is supported, with three fixed labels
        /// paired with three price columns.
        /// </summary>
        public static StatisticInfo<decimal> DecimalStatisticForPieChart(ChartType chartType,
            DateTime dateFrom, DateTime dateTo)
        {
            DataTable dataView = null;
            List<string> groupNames = new List<string>();
            string groupSourceColumn = null;
            string[] columnNames = null;

            switch (chartType.Type)
            {
                case ChartType.Types.Price:
                    PriceTableAdapter priceAdapter = new PriceTableAdapter();
                    StatisticsDataSet.PriceDataTable priceTable = priceAdapter.GetData(dateFrom, dateTo);
                    dataView = priceTable;
                    groupNames.AddRange(new string[] {    
                        "Aircraft price",
                        "Landings price",
                        "Instructor price" });
                    columnNames = new string[] { 
                        "AircraftPrice",
                        "LandingPrice",
                        "InstructorPrice" };
                    break;
                default:
                    throw new ApplicationException("Unsupported chart type");
            }

            // Now fill values and (if needed) group names
            List<decimal> initialValues = new List<decimal>();
            foreach (DataRow dataRow in dataView.Rows)
            {
                // No case in this method sets groupSourceColumn, so labels come only from the
                // fixed list.
                if (!String.IsNullOrEmpty(groupSourceColumn))
                {
                    if (dataRow.IsNull(groupSourceColumn) || String.IsNullOrEmpty((string)dataRow[groupSourceColumn]))
                    {
                        groupNames.Add("n/a");
                    }
                    else
                    {
                        groupNames.Add((string)dataRow[groupSourceColumn]);
                    }
                }
                // Expand all values with "Decline point" (e.g. set negative values to zero)
                foreach (string columnName in columnNames)
                {
                    // DBNull reads as 0 and negatives are clamped to 0, so the filter removes
                    // them.
                    decimal value = dataRow.IsNull(columnName) ? 0 : Convert.ToDecimal(dataRow[columnName]);
                    initialValues.Add(Math.Max(0, value));
                }
            }
            return GetStatisticWithPositiveElementsOnly(groupNames.ToArray(), initialValues.ToArray());
        }

        /// <summary>
        /// Builds time shares for a pie chart. Each null filter becomes a null query value.
        /// aircraftType is passed only to the DayNight, VFRIFR and PilotFunction queries, while
        /// operationalCondition and pilotFunction are passed only to
        /// ConditionsAndFunctionsPerAircraftType. The single/multi engine and pilot charts use none
        /// of the three filters.
        /// </summary>
        public static StatisticInfo<TimeSpan> TimeSpanStatisticForPieChart(ChartType chartType,
            DateTime dateFrom, DateTime dateTo,
            AircraftType aircraftType,
            OperationalCondition operationalCondition,
            PilotFunction pilotFunction)
        {
            Guid? aircraftTypeConst = null;
            if (aircraftType != null)
            {
                aircraftTypeConst = aircraftType.ObjectID;
            }
            int? operationalConditionConst = null;
            if (operationalCondition != null)
            {
                operationalConditionConst = (int)operationalCondition.Type;
            }
            int? pilotFunctionConst = null;
            if (pilotFunction != null)
            {
                pilotFunctionConst = (int)pilotFunction.Type;
            }

            DataTable dataView = null;
            List<string> groupNames = new List<string>();
            string groupSourceColumn = null;
            string[] columnNames = null;

            switch (chartType.Type)
            {
                case ChartType.Types.ConditionsAndFunctionsPerAircraftType:
                    ConditionsAndFunctionsPerAircraftTypeTableAdapter conditionsAndFunctionsPerAircraftTypeAdapter =
                        new ConditionsAndFunctionsPerAircraftTypeTableAdapter();
                    StatisticsDataSet.ConditionsAndFunctionsPerAircraftTypeDataTable conditionsAndFunctionsPerAircraftTypeTable =
                        conditionsAndFunctionsPerAircraftTypeAdapter.GetData(
                            dateFrom, dateTo, operationalConditionConst, pilotFunctionConst);
                    dataView = conditionsAndFunctionsPerAircraftTypeTable;
                    groupSourceColumn = AIRCRAFT_TYPE_COLUMN_NAME;
                    columnNames = new string[] { "Time" };
                    break;

                case ChartType.Types.DayNight:
                    DayNightTableAdapter dayNightAdapter = new DayNightTableAdapter();
                    StatisticsDataSet.DayNightDataTable dayNightTable = dayNightAdapter.GetData(dateFrom, dateTo, aircraftTypeConst);
                    dataView = dayNightTable;
                    groupNames.AddRange(new string[] { "Day time", "Night time" });
                    columnNames = new string[] { "DayTime", "NightTime" };
                    break;

                case ChartType.Types.VFRIFR:
                    VFRIFRTableAdapter vfrifrAdapter = new VFRIFRTableAdapter();
                    StatisticsDataSet.VFRIFRDataTable vfrifrTable = vfrifrAdapter.GetData(dateFrom, dateTo, aircraftTypeConst);
                    dataView = vfrifrTable;
                    groupNames.AddRange(new string[] { "VFR time", "IFR time" });
                    columnNames = new string[] { "VFRTime", "IFRTime" };
                    break;

                case ChartType.Types.PilotFunction:
                    PilotFunctionTableAdapter pilotFunctionAdapter = new PilotFunctionTableAdapter();
                    StatisticsDataSet.PilotFunctionDataTable pilotFunctionTable =
                        pilotFunctionAdapter.GetData(dateFrom, dateTo, aircraftTypeConst);
                    dataView = pilotFunctionTable;
                    groupNames.AddRange(new string[] { "PIC time", "Copi time", "Dual time", "Instructor time" });
                    columnNames = new string[] { "PICTime", "CopiTime", "DualTime", "InstructorTime" };
                    break;

                case ChartType.Types.SingleMultiEngine:
                    SingleMultiEngineTableAdapter singleMultiEngineAdapter = new SingleMultiEngineTableAdapter();
                    StatisticsDataSet.SingleMultiEngineDataTable singleMultiEngineTable =
                        singleMultiEngineAdapter.GetData(dateFrom, dateTo);
                    dataView = singleMultiEngineTable;
                    groupNames.AddRange(new string[] { "Single engine time", "Multi engine time" });
                    columnNames = new string[] { "SingleEngineTime", "MultiEngineTime" };
                    break;

                case ChartType.Types.SingleMultiPilot:
                    SingleMultiPilotTableAdapter singleMultiPilotAdapter = new SingleMultiPilotTableAdapter();
                    StatisticsDataSet.SingleMultiPilotDataTable singleMultiPilotTable =
                        singleMultiPilotAdapter.GetData(dateFrom, dateTo);
                    dataView = singleMultiPilotTable;
                    groupNames.AddRange(new string[] { "Single pilot time", "Multi pilot time" });
                    columnNames = new string[] { "SinglePilotTime", "MultiPilotTime" };
                    break;

                default:
                    throw new ApplicationException("Unsupported chart type");
            }

            // Now fill values and (if needed) group names
            List<TimeSpan> initialValues = new List<TimeSpan>();
            foreach (DataRow dataRow in dataView.Rows)
            {
                if (!String.IsNullOrEmpty(groupSourceColumn))
                {
                    if (dataRow.IsNull(groupSourceColumn) || String.IsNullOrEmpty((string)dataRow[groupSourceColumn]))
                    {
                        groupNames.Add("n/a");
                    }
                    else
                    {
                        groupNames.Add((string)dataRow[groupSourceColumn]);
                    }
                }
                // Expand all values with "Decline point" (e.g. set negative values to zero)
                foreach (string columnName in columnNames)
                {
                    int value = dataRow.IsNull(columnName) ? 0 : Convert.ToInt32(dataRow[columnName]);
                    // The integer is treated as minutes, since the TimeSpan arguments are hours,
                    // minutes and seconds. Example: 135 gives 02:15:00, and -10 gives zero, which
                    // the filter drops.
                    initialValues.Add(new TimeSpan(0, Math.Max(0, value), 0));
                }
            }
            return GetStatisticWithPositiveElementsOnly(
                groupNames.ToArray(), initialValues.ToArray());
        }

        /// <summary>
        /// Builds landing counts for a column chart, one group per aircraft type. Example: row A
        /// with Day 3 and Night 1, and row B with Day 2 and Night 0, give values [4, 3, 1, 2, 2,
        /// 0]. An aggregate [6, 5, 1] is put in front, and the labels are All types ×3, A ×3, B ×3.
        /// Total, Day and Night become the categories.
        /// </summary>
        public static StatisticInfo<int> Int32StatisticForColumnChart(ChartType chartType,
            DateTime dateFrom, DateTime dateTo)
        {
            DataTable dataView = null;
            string[] categoryNames = null;
            string[] columnNames = null;
            string groupSourceColumn = null;

            switch (chartType.Type)
            {
                case ChartType.Types.Landings:
                    LandingsTableAdapter landingsAdapter = new LandingsTableAdapter();
                    StatisticsDataSet.LandingsDataTable landingsTable = landingsAdapter.GetData(dateFrom, dateTo);
                    dataView = landingsTable;
                    columnNames = new string[] { TOTAL_COLUMN_NAME, "LandingsDay", "LandingsNight" };
                    categoryNames = new string[] { "Total", "Day", "Night" };
                    groupSourceColumn = AIRCRAFT_TYPE_COLUMN_NAME;
                    break;
                
                default:
                    throw new ApplicationException("Unsupported chart type");
            }

            // Now fill values and groups
            List<string> groupNames = new List<string>();
            List<int> initialValues = new List<int>();
            List<int> allTypesValues = new List<int>();
            // One running sum per column; these become the values of the aggregate group.
            for (int i = 0; i < columnNames.Length; i++)
            {
                allTypesValues.Add(0);
            }
            bool atLeastOnePositiveItem = false;
            foreach (DataRow dataRow in dataView.Rows)
            {
                // One label is added per column, so each value has its own label and a group
                // yields columnNames.Length identical labels in a row.
                for (int i = 0; i < columnNames.Length; i++)
                {
                    if (dataRow.IsNull(groupSourceColumn) || String.IsNullOrEmpty((string)dataRow[groupSourceColumn]))
                    {
                        groupNames.Add("n/a");
                    }
                    else
                    {
                        if ((string)dataRow[groupSourceColumn] == OTHERS_VALUE)
                        {
                            groupNames.Add("Others");
                        }
                        else
                        {
                            groupNames.Add((string)dataRow[groupSourceColumn]);
                        }
                    }
                }
                // Now go through all columns
                int currentTotal = 0;
                // totalIndex is set only when the loop reaches the marker, so only columns after
                // it add into the aggregate total. That is why the marker is listed first.
                int totalIndex = -1;
                int totalValuesIndex = -1;
                for (int i = 0; i < columnNames.Length; i++)
                {
                    int currValue = 0;
                    if (columnNames[i] == TOTAL_COLUMN_NAME)
                    {
                        totalIndex = i;
                        // Remembers where the placeholder 0 for the total sits in initialValues,
                        // so the row total can overwrite it after the loop.
                        totalValuesIndex = initialValues.Count;
                    }
                    else
                    {
                        // No null check here: a DBNull value makes Convert.ToInt32 throw
                        // InvalidCastException.
                        currValue = Convert.ToInt32(dataRow[columnNames[i]]);
                    }
                    initialValues.Add(currValue);
                    // Only positive values count toward sums and the flag. A negative value keeps
                    // its own slot and is removed by the final filter.
                    if (currValue > 0)
                    {
                        allTypesValues[i] += currValue;
                        if (totalIndex >= 0)
                        {
                            allTypesValues[totalIndex] += currValue;
                        }
                        atLeastOnePositiveItem = true;
                        currentTotal += currValue;
                    }
                }
                
                // Now set total column value (if needed)
                if (totalValuesIndex >= 0)
                {
                    initialValues[totalValuesIndex] = currentTotal;
                }
            }
            // Insert "All" column (if there is at least one value)
            if (atLeastOnePositiveItem)
            {
                // The aggregate is inserted only when some value is positive. Its label is then
                // inserted once per column, so labels and values stay parallel.
                initialValues.InsertRange(0, allTypesValues);
                for (int i = 0; i < columnNames.Length; i++)
                {
                    groupNames.Insert(0, "All types");
                }
            }
            // keepZeros is true, so each group keeps one value per category; only negatives are
            // removed.
            return GetStatisticWithPositiveElementsOnly(groupNames.ToArray(), initialValues.ToArray(), categoryNames, true);
        }

        /// <summary>
        /// Builds price columns either per aircraft or split into paid and unpaid. totalGroupName
        /// labels the aggregate group put in front; otherwise the steps match
        /// Int32StatisticForColumnChart.
        /// </summary>
        public static StatisticInfo<decimal> DecimalStatisticForColumnChart(ChartType chartType,
            DateTime dateFrom, DateTime dateTo)
        {
            DataTable dataView = null;
            string[] categoryNames = null;
            string[] columnNames = null;
            string groupSourceColumn = null;
            string totalGroupName = null;

            switch (chartType.Type)
            {
                case ChartType.Types.UnpaidPricePerAircraft:
                    UnpaidPricePerAircraftTableAdapter unpaidPricePerAircraftAdapter =
                        new UnpaidPricePerAircraftTableAdapter();
                    StatisticsDataSet.UnpaidPricePerAircraftDataTable unpaidPricePerAircraftTable =
                        unpaidPricePerAircraftAdapter.GetData(dateFrom, dateTo);
                    dataView = unpaidPricePerAircraftTable;
                    columnNames = new string[] { TOTAL_COLUMN_NAME, "AircraftPrice", "LandingPrice", "InstructorPrice" };
                    categoryNames = new string[] { "Total", "Aircraft price", "Landings price", "Instructor price" };
                    groupSourceColumn = AIRCRAFT_COLUMN_NAME;
                    totalGroupName = "All types";
                    break;

                case ChartType.Types.PricePaidUnpaid:
                    PricePaidUnpaidTableAdapter pricePaidUnpaidAdapter = new PricePaidUnpaidTableAdapter();
                    StatisticsDataSet.PricePaidUnpaidDataTable pricePaidUnpaidTable = pricePaidUnpaidAdapter.GetData(dateFrom, dateTo);
                    // We will use paid/unpaid text rather than boolean for this group name
                    foreach (StatisticsDataSet.PricePaidUnpaidRow dataRow in pricePaidUnpaidTable.Rows)
                    {
                        // The paid flag is turned into text in the fetched table only, so it can
                        // serve as a string group column below.
                        if (dataRow.IsPaid)
                        {
                            dataRow.IsPaidText = "Paid";
                        }
                        else
                        {
                            dataRow.IsPaidText = "Unpaid";
                        }
                    }
                    dataView = pricePaidUnpaidTable;
                    columnNames = new string[] { TOTAL_COLUMN_NAME, "AircraftPrice", "LandingPrice", "InstructorPrice" };
                    categoryNames = new string[] { "Sum", AIRCRAFT_COLUMN_NAME, "Landings", "Instructor" };
                    groupSourceColumn = "IsPaidText";
                    totalGroupName = "Total price";
                    break;

                default:
                    throw new ApplicationException("Unsupported chart type");
            }

            // Now fill values and groups
            List<string> groupNames = new List<string>();
            List<decimal> initialValues = new List<decimal>();
            List<decimal> allTypesValues = new List<decimal>();
            for (int i = 0; i < columnNames.Length; i++)
            {
                allTypesValues.Add(0);
            }
            bool atLeastOnePositiveItem = false;
            foreach (DataRow dataRow in dataView.Rows)
            {
                for (int i = 0; i < columnNames.Length; i++)
                {
                    // Null or empty labels become "n/a", and the sentinel becomes "Others", once
                    // per column as in the Int32 method.
                    if (dataRow.IsNull(groupSourceColumn) || String.IsNullOrEmpty((string)dataRow[groupSourceColumn]))
                    {
                        groupNames.Add("n/a");
                    }
                    else
                    {
                        if ((string)dataRow[groupSourceColumn] == OTHERS_VALUE)
                        {
                            groupNames.Add("Others");
                        }
                        else
                        {
                            groupNames.Add((string)dataRow[groupSourceColumn]);
                        }
                    }
                }
                // Now go through all columns
                decimal currentTotal = 0;
                // As in the Int32 method, the total marker must come before the columns it sums.
                int totalIndex = -1;
                int totalValuesIndex = -1;
                for (int i = 0; i < columnNames.Length; i++)
                {
                    decimal currValue = 0;
                    if (columnNames[i] == TOTAL_COLUMN_NAME)
                    {
                        totalIndex = i;
                        totalValuesIndex = initialValues.Count;
                    }
                    else
                    {
                        // A DBNull value makes Convert.ToDecimal throw InvalidCastException.
                        currValue = Convert.ToDecimal(dataRow[columnNames[i]]);
                    }
                    initialValues.Add(currValue);
                    if (currValue > 0)
                    {
                        allTypesValues[i] += currValue;
                        if (totalIndex >= 0)
                        {
                            allTypesValues[totalIndex] += currValue;
                        }
                        atLeastOnePositiveItem = true;
                        currentTotal += currValue;
                    }
                }

                // Now set total column value (if needed)
                if (totalValuesIndex >= 0)
                {
                    // The row's positive prices are summed into the placeholder slot of the total.
                    initialValues[totalValuesIndex] = currentTotal;
                }
            }
            // Insert "All" column (if there is at least one value)
            if (atLeastOnePositiveItem)
            {
                // The aggregate values go in front, labeled by totalGroupName once per column.
                initialValues.InsertRange(0, allTypesValues);
                for (int i = 0; i < columnNames.Length; i++)
                {
                    groupNames.Insert(0, totalGroupName);
                }
            }
            return GetStatisticWithPositiveElementsOnly(groupNames.ToArray(), initialValues.ToArray(), categoryNames, true);
        }

        /// <summary>
        /// Builds time columns per aircraft type, with the aggregate group "All types" put in front
        /// when any time is positive.
        /// </summary>
        public static StatisticInfo<TimeSpan> TimeSpanStatisticForColumnChart(ChartType chartType,
            DateTime dateFrom, DateTime dateTo)
        {
            DataTable dataView = null;
            string[] categoryNames = null;
            string[] columnNames = null;
            string groupSourceColumn = null;

            switch (chartType.Type)
            {
                case ChartType.Types.FlightTimeInfo:
                    FlightTimeInfoTableAdapter buisinessInfoAdapter = new FlightTimeInfoTableAdapter();
                    StatisticsDataSet.FlightTimeInfoDataTable buisinessInfoTable = buisinessInfoAdapter.GetData(dateFrom, dateTo);
                    dataView = buisinessInfoTable;
                    columnNames = new string[] { "TotalTimeOfFlight", "FlightTime" };
                    categoryNames = new string[] { "Block", "Flight" };
                    groupSourceColumn = AIRCRAFT_TYPE_COLUMN_NAME;
                    break;

                case ChartType.Types.OperationalConditions:
                    OperationalConditionsTableAdapter operationalConditionsAdapter = new OperationalConditionsTableAdapter();
                    StatisticsDataSet.OperationalConditionsDataTable operationalConditionsTable = operationalConditionsAdapter.GetData(dateFrom, dateTo);
                    dataView = operationalConditionsTable;
                    columnNames = new string[] { "TotalTimeOfFlight", "NightTime", "IFRTime" };
                    categoryNames = new string[] { "Total", "Night", "IFR" };
                    groupSourceColumn = AIRCRAFT_TYPE_COLUMN_NAME;
                    break;

                case ChartType.Types.PICTime:
                    PICTimeTableAdapter PICtimeAdapter = new PICTimeTableAdapter();
                    StatisticsDataSet.PICTimeDataTable PICtimeTable = PICtimeAdapter.GetData(dateFrom, dateTo);
                    dataView = PICtimeTable;
                    columnNames = new string[] { "TotalTimeOfFlight", "PICTime" };
                    categoryNames = new string[] { "Total", "PIC" };
                    groupSourceColumn = AIRCRAFT_TYPE_COLUMN_NAME;
                    break;

                default:
                    throw new ApplicationException("Unsupported chart type");
            }

            // Now fill values and groups
            List<string> groupNames = new List<string>();
            List<TimeSpan> initialValues = new List<TimeSpan>();
            List<TimeSpan> allTypesValues = new List<TimeSpan>();
            for (int i = 0; i < columnNames.Length; i++)
            {
                allTypesValues.Add(new TimeSpan(0));
            }
            bool atLeastOnePositiveItem = false;
            foreach (DataRow dataRow in dataView.Rows)
            {
                for (int i = 0; i < columnNames.Length; i++)
                {
                    if (dataRow.IsNull(groupSourceColumn) || String.IsNullOrEmpty((string)dataRow[groupSourceColumn]))
                    {
                        groupNames.Add("n/a");
                    }
                    else
                    {
                        if ((string)dataRow[groupSourceColumn] == OTHERS_VALUE)
                        {
                            groupNames.Add("Others");
                        }
                        else
                        {
                            groupNames.Add((string)dataRow[groupSourceColumn]);
                        }
                    }
                }
                
                // Now go through all columns
                TimeSpan currentTotal = new TimeSpan(0);
                int totalIndex = -1;
                // None of the column lists here contains the total marker, so totalIndex stays -1
                // and allTypesValues gets only per-column sums.
                for (int i = 0; i < columnNames.Length; i++)
                {
                    TimeSpan currValue = new TimeSpan(0);
                    if (columnNames[i] == TOTAL_COLUMN_NAME)
                    {
                        totalIndex = i;
                    }
                    else
                    {
                        // The value counts as minutes and is clamped to zero or more; a DBNull
                        // value makes Convert.ToInt32 throw.
                        currValue = new TimeSpan(0, Math.Max(0, Convert.ToInt32(dataRow[columnNames[i]])), 0);
                    }
                    initialValues.Add(currValue);
                    if (currValue.Ticks > 0)
                    {
                        allTypesValues[i] = allTypesValues[i].Add(currValue);
                        if (totalIndex >= 0)
                        {
                            allTypesValues[totalIndex] = allTypesValues[totalIndex].Add(currValue);
                        }
                        atLeastOnePositiveItem = true;
                        currentTotal = currentTotal.Add(currValue);
                    }
                }
            }
            // Insert "All" column (if there is at least one value)
            if (atLeastOnePositiveItem)
            {
                initialValues.InsertRange(0, allTypesValues);
                for (int i = 0; i < columnNames.Length; i++)
                {
                    groupNames.Insert(0, "All types");
                }
            }
            // keepZeros is true, and clamping leaves no negatives, so every value is kept.
            return GetStatisticWithPositiveElementsOnly(groupNames.ToArray(), initialValues.ToArray(), categoryNames, true);
        }
        #endregion // Chart Statistics
    }
}
