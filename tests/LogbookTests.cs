/*
 * Exercises logbook paging, flight reordering, the next-free-flight lookup and the flights table
 * adapter against the shared database. Each test makes fresh aircraft and logbooks through Data
 * and flies slots with a duration in minutes and a landing count. It then saves the page and
 * reloads or queries the database, so the checks cover what was stored and not only the objects in
 * memory.
 */
using System;
using System.Linq;
using BusinessObjects;
using DBConnectLayer;
using DBConnectLayer.LogbookDataSetTableAdapters;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The logbook page (J8/J9), reordering flights (J10), the wizard's next free flight (J12) and the
	/// flights list (J14/J15), called as LogbookForm, AddFlightForm and FlightsListPanel call them.
	/// </summary>
	[Collection("Database")]
	public class LogbookTests
	{
		public LogbookTests(DatabaseFixture fixture)
		{
		}

		[Fact]
		public void Page_IsSavedOnPageChangeAndReloadedWithItsTotalsAndThePreviousPagesTotals()
		{
			Aircraft aircraft = Data.NewAircraft();
			Logbook logbook = Data.NewLogbook();
			LogbookPage first = Data.OpenLastPage(logbook);
			// A new logbook's last page opens with eight flight slots, flown or not, and later
			// tests rely on this count.
			Assert.Equal(8, first.Flights.Count);
			Data.Fly(first.Flights[0], aircraft, 60, 1).NightTime = TimeSpan.FromMinutes(15);
			Data.Fly(first.Flights[1], aircraft, 30, 2);

			// Paging one step past the last page saves the page and starts a new one.
			logbook.CurrentPageIndex = logbook.Pages.Count;
			LogbookPage second = logbook.CurrentPage;
			// The previous-page totals come from the first page: 60 + 30 = 90 minutes, 15 night
			// minutes, and 1 + 2 = 3 day landings.
			Assert.Equal(TimeSpan.FromMinutes(90), second.TotalTimeOfFlightPreviousPages);
			Assert.Equal(TimeSpan.FromMinutes(15), second.NightTimePreviousPages);
			Assert.Equal(3, second.LandingsDay);
			Data.Fly(second.Flights[0], aircraft, 45, 1);
			Data.SavePage(second);

			Logbook reopened = Data.Reloaded(logbook);
			reopened.LoadPagesFromDB();
			Assert.Equal(new[] { 0, 1 }, reopened.Pages.Select(p => p.PageIndex));
			reopened.CurrentPageIndex = 0;
			LogbookPage page = reopened.CurrentPage;
			Assert.Equal(8, page.Flights.Count);
			Assert.Equal(TimeSpan.FromMinutes(60), page.Flights[0].TotalTimeOfFlight);
			Assert.Equal("Self", page.Flights[1].PICName);
			// Unflown slots are stored too and come back as empty flights, so the reloaded page
			// still has eight.
			Assert.True(page.Flights[2].IsEmpty);
			PageTimes times = page.Times;
			Assert.Equal(TimeSpan.FromMinutes(90), times.TotalTimeOfFlight);
			Assert.Equal(3, times.LandingsDay);

			reopened.CurrentPageIndex = 1;
			times = reopened.CurrentPage.Times;
			Assert.Equal(TimeSpan.FromMinutes(45), times.TotalTimeOfFlight);
			// Adds the earlier pages' totals into this page's: 45 + 90 = 135 minutes, 0 + 15 night
			// minutes, and 1 + 3 = 4 day landings.
			reopened.CurrentPage.AddPreviousPagesTimes(times);
			Assert.Equal(TimeSpan.FromMinutes(135), times.TotalTimeOfFlight);
			Assert.Equal(TimeSpan.FromMinutes(15), times.NightTime);
			Assert.Equal(4, times.LandingsDay);
		}

		[Fact]
		public void Flights_AreSwappedAndMoved()
		{
			Aircraft aircraft = Data.NewAircraft();
			Logbook logbook = Data.NewLogbook();
			LogbookPage page = Data.OpenLastPage(logbook);
			Guid a = Data.Fly(page.Flights[0], aircraft, 10, 1).ObjectID;
			Guid b = Data.Fly(page.Flights[1], aircraft, 20, 1).ObjectID;
			Guid c = Data.Fly(page.Flights[2], aircraft, 30, 1).ObjectID;
			Data.SavePage(page);
			Exception error;

			// Each reordering returns false and sets error when it fails; the message goes into
			// the assertion text.
			Assert.True(logbook.CurrentPage.Flights[0].Swap(logbook.CurrentPage.Flights[1], out error), "Swap failed: " + error);
			Assert.Equal(new[] { b, a, c }, FirstFlightsAfterReload(logbook));

			// After the swap the order is b, a, c, so moving Flights[0] (b) after Flights[2] (c)
			// gives a, c, b.
			Assert.True(logbook.CurrentPage.Flights[0].MoveAfter(logbook.CurrentPage.Flights[2], out error), "Move failed: " + error);
			Assert.Equal(new[] { a, c, b }, FirstFlightsAfterReload(logbook));

			// From a, c, b, moving Flights[2] (b) before Flights[0] (a) gives b, a, c.
			Assert.True(logbook.CurrentPage.Flights[2].MoveBefore(logbook.CurrentPage.Flights[0], out error), "Move failed: " + error);
			Assert.Equal(new[] { b, a, c }, FirstFlightsAfterReload(logbook));
		}

		/// <summary>
		/// Reloads the current page as LogbookForm does after a reordering.
		/// </summary>
		private static Guid[] FirstFlightsAfterReload(Logbook logbook)
		{
			// Reloading the page from the database checks the stored order, not just the order
			// held in memory.
			logbook.LoadPageFromDB(logbook.CurrentPage.PageIndex);
			return logbook.CurrentPage.Flights.Take(3).Select(f => f.ObjectID).ToArray();
		}

		[Fact]
		public void GetNextFreeFlight_StartsAPageInAnEmptyLogbookFillsItAndStartsTheNextWhenItIsFull()
		{
			Aircraft aircraft = Data.NewAircraft();
			Logbook logbook = Data.NewLogbook();
			// As the wizard started from the flights list: each time on a freshly loaded logbook.
			for (int i = 0; i < 9; i++)
			{
				// Nine flights against eight slots: the first eight fill page 0 in order and the
				// ninth must start page 1 at index 0.
				Flight flight = Data.Reloaded(logbook).GetNextFreeFlight();
				Data.Fly(flight, aircraft, 30, 1);
				Data.SavePage(flight.Page);
			}

			// The arguments filter by page, logbook, aircraft and paid, and null leaves a filter
			// out; here that lists every row of the logbook.
			LogbookDataSet.FlightsDataTable flights = new FlightsTableAdapter().GetData(null, logbook.ObjectID, null, null);
			Assert.Equal(Enumerable.Range(0, 8).Select(i => "0/" + i).Concat(new[] { "1/0" }), flights.Select(f => f.PageIndex + "/" + f.IndexOnPage));
		}

		[Fact]
		public void GetNextFreeFlight_OnAPartFilledPage_TakesItsFirstEmptySlot()
		{
			Aircraft aircraft = Data.NewAircraft();
			Logbook logbook = Data.NewLogbook();
			LogbookPage page = Data.OpenLastPage(logbook);
			Data.Fly(page.Flights[0], aircraft, 30, 1);
			Data.Fly(page.Flights[1], aircraft, 30, 1);
			Data.SavePage(page);

			Flight flight = Data.Reloaded(logbook).GetNextFreeFlight();
			// The lookup returns the existing empty slot at index 2 rather than a new flight, so
			// the page keeps eight rows.
			Assert.Equal(page.Flights[2].ObjectID, flight.ObjectID);
			Assert.Equal(2, flight.IndexOnPage);
			Data.Fly(flight, aircraft, 40, 1);
			Data.SavePage(flight.Page);

			LogbookDataSet.FlightsDataTable flights = new FlightsTableAdapter().GetData(page.ObjectID, null, null, null);
			Assert.Equal(8, flights.Count);
			Assert.Equal(40, flights[2].TotalTimeOfFlight);
		}

		[Fact]
		public void FlightsList_IsFilteredByLogbookAircraftAndPaid()
		{
			Aircraft first = Data.NewAircraft();
			Aircraft second = Data.NewAircraft();
			Logbook logbook = Data.NewLogbook();
			LogbookPage page = Data.OpenLastPage(logbook);
			Data.Fly(page.Flights[0], first, 30, 1).IsPaid = true;
			Data.Fly(page.Flights[1], first, 40, 1);
			Data.Fly(page.Flights[2], second, 50, 1);
			Data.SavePage(page);
			FlightsTableAdapter adapter = new FlightsTableAdapter();
			LogbookDataSet logbookDataSet = new LogbookDataSet();

			adapter.Fill(logbookDataSet.Flights, null, logbook.ObjectID, null, null);
			// Without an aircraft filter the empty slots are listed as well, which gives all eight
			// rows of the page.
			Assert.Equal(8, logbookDataSet.Flights.Count);
			adapter.Fill(logbookDataSet.Flights, null, logbook.ObjectID, first.ObjectID, null);
			// With the first aircraft only slots 0 and 1 remain, shown one-based as 1 and 2, each
			// with the joined logbook name and a zero-based page index.
			Assert.Equal(new[] { 1, 2 }, logbookDataSet.Flights.Select(f => (int)f["IndexOnPageOneBased"]));
			Assert.All(logbookDataSet.Flights, f => Assert.Equal(logbook.LogbookName, f["LogbookName"]));
			Assert.All(logbookDataSet.Flights, f => Assert.Equal(0, f.PageIndex));
			// A paid filter of true keeps only the 30-minute flight that was marked paid.
			adapter.Fill(logbookDataSet.Flights, null, logbook.ObjectID, first.ObjectID, true);
			Assert.Equal(new[] { 30 }, logbookDataSet.Flights.Select(f => f.TotalTimeOfFlight));
			// A null logbook searches every logbook; the second aircraft is new to this test, so
			// only its 50-minute flight matches.
			adapter.Fill(logbookDataSet.Flights, null, null, second.ObjectID, null);
			Assert.Equal(new[] { 50 }, logbookDataSet.Flights.Select(f => f.TotalTimeOfFlight));
		}

		[Fact]
		public void FlightsList_FlightMarkedPaid_IsSaved()
		{
			Aircraft aircraft = Data.NewAircraft();
			Logbook logbook = Data.NewLogbook();
			LogbookPage page = Data.OpenLastPage(logbook);
			Guid flightID = Data.Fly(page.Flights[0], aircraft, 30, 1).ObjectID;
			Data.SavePage(page);
			FlightsTableAdapter adapter = new FlightsTableAdapter();
			LogbookDataSet logbookDataSet = new LogbookDataSet();
			adapter.Fill(logbookDataSet.Flights, null, logbook.ObjectID, aircraft.ObjectID, null);

			logbookDataSet.Flights[0].IsPaid = true;
			Assert.Equal(1, adapter.Update(logbookDataSet.Flights));

			// Reading back every paid flight of the logbook shows that the flag reached the
			// database.
			adapter.Fill(logbookDataSet.Flights, null, logbook.ObjectID, null, true);
			Assert.Equal(new[] { flightID }, logbookDataSet.Flights.Select(f => f.FlightID));
		}
	}
}
