/*
 * Builds two flights once, on a random far-future day, and asks StatisticsProvider for each chart
 * over that single day. The groups and values it returns are compared with figures derived from
 * the flights the class summary lists. The static Flights instance is made by the first test's
 * constructor and reused by every later one. Value finds a group by the first index of its name in
 * CategoryNames and reads Data at that index plus the column. Multi-column groups therefore repeat
 * their name once per column, with the values next to each other.
 */
using System;
using BusinessObjects;
using BusinessObjects.MetaData;
using BusinessObjects.Statistics;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Each statistic of the charts (J16), as ChartsPanel asks StatisticsProvider for it, over two
	/// flights on a day no other test flies:
	/// flight 1: single-engine type, 60 min as PIC, 20 min night, flight time 10:00-10:50, landings 2
	/// day + 1 night, aircraft price (1.00 + 0.50)/min = 90, one landing fee of 10, not paid;
	/// flight 2: multi-engine multi-pilot type, 120 min as copilot, 30 min IFR, 1 day landing,
	/// 30 min instruction at 2.00/min = 60, paid.
	/// </summary>
	[Collection("Database")]
	public class StatisticsTests
	{
		/// <summary>
		/// xunit builds a new test class instance for each test; this static field lets the flights
		/// be saved only once for the whole class.
		/// </summary>
		private static Flights s_flights;

		private readonly Flights _flights;

		public StatisticsTests(DatabaseFixture fixture)
		{
			if (s_flights == null)
				s_flights = new Flights();
			_flights = s_flights;
		}

		private class Flights
		{
			/// <summary>
			/// Next(36500) gives 0 to 36499 days after 2200-01-01, about a century, so a one-day
			/// range is expected to match only these two flights.
			/// </summary>
			public readonly DateTime Day = new DateTime(2200, 1, 1).AddDays(new Random().Next(36500));
			public readonly AircraftType SingleEngineType = Data.NewType();
			public readonly AircraftType MultiEngineType = Data.NewType(true);
			public readonly Aircraft SingleEngineAircraft;

			public Flights()
			{
				SingleEngineAircraft = Data.NewAircraft(SingleEngineType);
				Aircraft multiEngineAircraft = Data.NewAircraft(MultiEngineType);
				Airport airport = Data.NewAirport();
				AircraftPrice aircraftPrice = Data.Saved(new AircraftPrice { AircraftID = SingleEngineAircraft.ObjectID, PriceName = Data.Unique("Rent"), PricePerMinute = 1m, FuelSurchargePerMinute = 0.5m });
				LandingPrice landingPrice = Data.Saved(new LandingPrice { AircraftID = SingleEngineAircraft.ObjectID, AirportID = airport.ObjectID, PriceName = Data.Unique("Landing"), Price = 10m });
				InstructionPrice instructionPrice = Data.Saved(new InstructionPrice { PriceName = Data.Unique("Instructor"), PricePerMinute = 2m });

				LogbookPage page = Data.OpenLastPage(Data.NewLogbook());
				// The 60 minutes and 2 day landings of flight 1 come from this call; the lines
				// below add the rest.
				Flight first = Data.Fly(page.Flights[0], SingleEngineAircraft, 60, 2);
				first.DateOfFlight = Day;
				first.SingleEngineTime = first.PICTime = TimeSpan.FromMinutes(60);
				first.NightTime = TimeSpan.FromMinutes(20);
				first.LandingsNight = 1;
				// Only the time of day is used here: 10:00 to 10:50 gives the 50 minutes of the
				// FlightTimeInfo second column.
				first.FlightTimeStart = new DateTime(1900, 1, 1, 10, 0, 0);
				first.FlightTimeEnd = new DateTime(1900, 1, 1, 10, 50, 0);
				first.AircraftPriceID = aircraftPrice.ObjectID;
				// One landing price slot, filled with the 10.00 fee, makes the landings price of
				// flight 1.
				first.SetNumberOfLandingPricesPerFlight(1);
				first.LandingPricesPerFlight[0].LandingPriceID = landingPrice.ObjectID;

				Flight second = Data.Fly(page.Flights[1], multiEngineAircraft, 120, 1);
				second.DateOfFlight = Day;
				second.MultiEngineTime = second.MultiPilotTime = second.CopiTime = TimeSpan.FromMinutes(120);
				second.IFRTime = TimeSpan.FromMinutes(30);
				// 11:00 to 11:30 is 30 minutes at 2.00 per minute, the 60 of instructor price.
				second.InstructionTimeStart = new DateTime(1900, 1, 1, 11, 0, 0);
				second.InstructionTimeEnd = new DateTime(1900, 1, 1, 11, 30, 0);
				second.InstructionPriceID = instructionPrice.ObjectID;
				// Paid moves flight 2's 60 into the Paid group; flight 1 stays Unpaid.
				second.IsPaid = true;
				Data.SavePage(page);
			}
		}

		/// <summary>
		/// The value of a group's column (0 for a pie chart's one value); fails when the group is missing.
		/// </summary>
		private static T Value<T>(StatisticInfo<T> statistic, string group, int column = 0)
		{
			// For example, with unpaid.Data { 100, 90, 10, 0, ... }, Value(unpaid, "All types", 1)
			// finds index 0 and returns 90.
			int index = Array.IndexOf(statistic.CategoryNames, group);
			Assert.True(index >= 0, "No group " + group);
			return statistic.Data[index + column];
		}

		private static TimeSpan Minutes(int minutes)
		{
			return TimeSpan.FromMinutes(minutes);
		}

		[Fact]
		public void TimeColumnCharts_SumPerAircraftType()
		{
			string single = _flights.SingleEngineType.AircraftName;
			string multi = _flights.MultiEngineType.AircraftName;

			StatisticInfo<TimeSpan> flightTime = StatisticsProvider.TimeSpanStatisticForColumnChart(new ChartType(ChartType.Types.FlightTimeInfo), _flights.Day, _flights.Day);
			// All types: 60 + 120 = 180 minutes in the first column; the second holds the 50
			// minutes from flight 1's start and end times only.
			Assert.Equal(new[] { Minutes(180), Minutes(50) }, new[] { Value(flightTime, "All types"), Value(flightTime, "All types", 1) });
			Assert.Equal(new[] { Minutes(60), Minutes(50) }, new[] { Value(flightTime, single), Value(flightTime, single, 1) });
			Assert.Equal(new[] { Minutes(120), Minutes(0) }, new[] { Value(flightTime, multi), Value(flightTime, multi, 1) });

			StatisticInfo<TimeSpan> conditions = StatisticsProvider.TimeSpanStatisticForColumnChart(new ChartType(ChartType.Types.OperationalConditions), _flights.Day, _flights.Day);
			// Single-engine: 60 total, 20 night, no IFR; multi-engine: 120 total, no night, 30
			// IFR.
			Assert.Equal(new[] { Minutes(60), Minutes(20), Minutes(0) }, new[] { Value(conditions, single), Value(conditions, single, 1), Value(conditions, single, 2) });
			Assert.Equal(new[] { Minutes(120), Minutes(0), Minutes(30) }, new[] { Value(conditions, multi), Value(conditions, multi, 1), Value(conditions, multi, 2) });

			StatisticInfo<TimeSpan> pic = StatisticsProvider.TimeSpanStatisticForColumnChart(new ChartType(ChartType.Types.PICTime), _flights.Day, _flights.Day);
			// Of the 180 minutes in all, only flight 1's 60 were flown as PIC.
			Assert.Equal(new[] { Minutes(180), Minutes(60) }, new[] { Value(pic, "All types"), Value(pic, "All types", 1) });
		}

		[Fact]
		public void LandingsColumnChart_SumsDayAndNightPerAircraftType()
		{
			string single = _flights.SingleEngineType.AircraftName;
			string multi = _flights.MultiEngineType.AircraftName;
			StatisticInfo<int> landings = StatisticsProvider.Int32StatisticForColumnChart(new ChartType(ChartType.Types.Landings), _flights.Day, _flights.Day);

			Assert.Equal(new[] { "Total", "Day", "Night" }, landings.GroupsInfo.CategoryNames);
			// Total 4 = 2 day + 1 night from flight 1 plus 1 day from flight 2.
			Assert.Equal(new[] { 4, 3, 1 }, new[] { Value(landings, "All types"), Value(landings, "All types", 1), Value(landings, "All types", 2) });
			Assert.Equal(new[] { 3, 2, 1 }, new[] { Value(landings, single), Value(landings, single, 1), Value(landings, single, 2) });
			Assert.Equal(new[] { 1, 1, 0 }, new[] { Value(landings, multi), Value(landings, multi, 1), Value(landings, multi, 2) });
		}

		[Fact]
		public void PriceColumnCharts_SumUnpaidPerAircraftAndPaidAgainstUnpaid()
		{
			StatisticInfo<decimal> unpaid = StatisticsProvider.DecimalStatisticForColumnChart(new ChartType(ChartType.Types.UnpaidPricePerAircraft), _flights.Day, _flights.Day);
			Assert.Equal(new[] { "All types", "All types", "All types", "All types", _flights.SingleEngineAircraft.Registration, _flights.SingleEngineAircraft.Registration, _flights.SingleEngineAircraft.Registration, _flights.SingleEngineAircraft.Registration }, unpaid.CategoryNames);
			// Only flight 1 is unpaid: 60 min × (1.00 + 0.50) = 90 aircraft price, plus a 10
			// landing fee, is 100, with 0 instruction; its aircraft is the only one listed besides
			// All types.
			Assert.Equal(new[] { 100m, 90m, 10m, 0m, 100m, 90m, 10m, 0m }, unpaid.Data);

			StatisticInfo<decimal> paidUnpaid = StatisticsProvider.DecimalStatisticForColumnChart(new ChartType(ChartType.Types.PricePaidUnpaid), _flights.Day, _flights.Day);
			// Flight 2 is paid, has no aircraft or landing price, and costs 60 of instruction.
			Assert.Equal(new[] { 60m, 0m, 0m, 60m }, new[] { Value(paidUnpaid, "Paid"), Value(paidUnpaid, "Paid", 1), Value(paidUnpaid, "Paid", 2), Value(paidUnpaid, "Paid", 3) });
			Assert.Equal(new[] { 100m, 90m, 10m, 0m }, new[] { Value(paidUnpaid, "Unpaid"), Value(paidUnpaid, "Unpaid", 1), Value(paidUnpaid, "Unpaid", 2), Value(paidUnpaid, "Unpaid", 3) });
			// 100 unpaid + 60 paid = 160.
			Assert.Equal(160m, Value(paidUnpaid, "Total price"));
		}

		[Fact]
		public void PricePieChart_SplitsAircraftLandingAndInstructorPrice()
		{
			StatisticInfo<decimal> price = StatisticsProvider.DecimalStatisticForPieChart(new ChartType(ChartType.Types.Price), _flights.Day, _flights.Day);

			Assert.Equal(new[] { "Aircraft price", "Landings price", "Instructor price" }, price.CategoryNames);
			// The pie counts both flights whether or not they are paid: 90 aircraft, 10 landings,
			// 60 instructor.
			Assert.Equal(new[] { 90m, 10m, 60m }, price.Data);
		}

		[Fact]
		public void TimePieCharts_SplitTheTimeWithTheirFilters()
		{
			DateTime day = _flights.Day;

			StatisticInfo<TimeSpan> engines = StatisticsProvider.TimeSpanStatisticForPieChart(new ChartType(ChartType.Types.SingleMultiEngine), day, day, null, null, null);
			Assert.Equal(new[] { Minutes(60), Minutes(120) }, engines.Data);
			StatisticInfo<TimeSpan> pilots = StatisticsProvider.TimeSpanStatisticForPieChart(new ChartType(ChartType.Types.SingleMultiPilot), day, day, null, null, null);
			Assert.Equal(new[] { "Single pilot time", "Multi pilot time" }, pilots.CategoryNames);
			Assert.Equal(new[] { Minutes(60), Minutes(120) }, pilots.Data);

			StatisticInfo<TimeSpan> dayNight = StatisticsProvider.TimeSpanStatisticForPieChart(new ChartType(ChartType.Types.DayNight), day, day, _flights.SingleEngineType, null, null);
			// Filtered to the single-engine type: 60 − 20 night = 40 day minutes.
			Assert.Equal(new[] { Minutes(40), Minutes(20) }, dayNight.Data);
			StatisticInfo<TimeSpan> vfrIfr = StatisticsProvider.TimeSpanStatisticForPieChart(new ChartType(ChartType.Types.VFRIFR), day, day, null, null, null);
			Assert.Equal(new[] { "VFR time", "IFR time" }, vfrIfr.CategoryNames);
			// VFR is what is left of the 180 minutes after 30 IFR: 150.
			Assert.Equal(new[] { Minutes(150), Minutes(30) }, vfrIfr.Data);
			StatisticInfo<TimeSpan> functions = StatisticsProvider.TimeSpanStatisticForPieChart(new ChartType(ChartType.Types.PilotFunction), day, day, _flights.MultiEngineType, null, null);
			// Filtered to the multi-engine type, the chart lists only the copilot time, 120
			// minutes.
			Assert.Equal(new[] { "Copi time" }, functions.CategoryNames);
			Assert.Equal(new[] { Minutes(120) }, functions.Data);

			StatisticInfo<TimeSpan> night = StatisticsProvider.TimeSpanStatisticForPieChart(new ChartType(ChartType.Types.ConditionsAndFunctionsPerAircraftType), day, day, null, new OperationalCondition(OperationalCondition.Types.Night), null);
			// Night condition: only the single-engine type has night time, its 20 minutes.
			Assert.Equal(new[] { _flights.SingleEngineType.AircraftName }, night.CategoryNames);
			Assert.Equal(new[] { Minutes(20) }, night.Data);
		}

		[Fact]
		public void LandingPieCharts_SplitTheLandingsWithTheLandingType()
		{
			DateTime day = _flights.Day;

			StatisticInfo<int> perType = StatisticsProvider.Int32StatisticForPieChart(new ChartType(ChartType.Types.LandingsPerAircraftType), day, day, new LandingType(LandingType.Types.Day));
			// Day landings only: 2 on the single-engine type, 1 on the multi-engine one.
			Assert.Equal(2, Value(perType, _flights.SingleEngineType.AircraftName));
			Assert.Equal(1, Value(perType, _flights.MultiEngineType.AircraftName));

			StatisticInfo<int> perFunction = StatisticsProvider.Int32StatisticForPieChart(new ChartType(ChartType.Types.LandingsPerPilotFunction), day, day, new LandingType(LandingType.Types.All));
			Assert.Equal(new[] { "Landings as PIC", "Landings as copi" }, perFunction.CategoryNames);
			// PIC landings are flight 1's 2 day plus 1 night; flight 2's one landing was as
			// copilot.
			Assert.Equal(new[] { 3, 1 }, perFunction.Data);
		}
	}
}
