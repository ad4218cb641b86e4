/*
 * Drives the logbook page window the way the main form opens it. Open prepares the logbooks panel,
 * finds the button whose tagged logbook has the wanted ID, and clicks it under WhileModal. While
 * LogbookForm is modal, the drive callback runs from a timer, and the caller gets the form back
 * once it has closed. The helpers read the window's private row controls, page footer, status
 * label and page selector by field name, and they imitate menu clicks, row clicks and the close
 * button. Each test builds its own logbook, changes it in the window, closes it with the close
 * button, and mostly reopens it to check what was stored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using UserInterface;
using UserInterface.JAA_BAZL_Logbook;
using UserInterface.ObjectPanels;
using Xunit;
using static Tests.UI;

namespace Tests
{
	/// <summary>
	/// The logbook page window (J8–J11), opened as a click on a logbook's button in the main form's
	/// logbooks panel opens it: modal, driven from a timer while it is shown.
	/// </summary>
	[Collection("Database")]
	public class LogbookFormTests
	{
		public LogbookFormTests(DatabaseFixture fixture)
		{
		}

		//- Opening, driving and reading the window ---------------

		/// <summary>
		/// Opens the logbook with its button in the main form's logbooks panel and runs drive
		/// while the modal window is shown; returns the window once it is closed.
		/// </summary>
		private static LogbookForm Open(Logbook logbook, Action<LogbookForm> drive)
		{
			// The timer callback sets shown while the window is open, and it is returned after the
			// window closed. WhileModal fails when no LogbookForm was shown.
			LogbookForm shown = null;
			using (MainForm main = new MainForm())
			{
				// Single fails unless exactly one button in the panel carries this logbook,
				// matched by ObjectID.
				Call(main, "PrepareLogbookPanel");
				LogbooksPanel panel = Find<LogbooksPanel>(main);
				Button button = Field<FlowLayoutPanel>(panel, "buttonsPanel").Controls.OfType<Button>()
					.Single(b => ((Logbook)b.Tag).ObjectID == logbook.ObjectID);
				// The click shows the window modally, so this call returns only after the window
				// has closed. Meanwhile WhileModal's timer hands the window to the callback.
				WhileModal<LogbookForm>(() => panel.OnLogbookButtonClick(button, EventArgs.Empty), form =>
				{
					shown = form;
					drive(form);
				});
			}
			return shown;
		}

		/// <summary>
		/// The row control of the page's flight at index, and the flight it shows.
		/// </summary>
		private static Control Row(LogbookForm form, int index)
		{
			// Rows are fields named flight0Control to flight7Control, so index is zero-based:
			// index 0 is the page's first flight, which the status texts call flight 1.
			return Field<Control>(form, "flight" + index + "Control");
		}

		private static Flight FlightOf(Control row)
		{
			// The row's Flight property is read by reflection, so no row type needs to be named
			// here.
			return (Flight)row.GetType().GetProperty("Flight").GetValue(row, null);
		}

		/// <summary>
		/// The total time of flight of each row, as shown.
		/// </summary>
		private static int?[] TotalMinutes(LogbookForm form)
		{
			// A page has eight rows. Each row's total is cast to whole minutes, and an empty row
			// gives null. For example, a page holding one 30-minute flight gives 30 followed by
			// seven nulls.
			return Enumerable.Range(0, 8).Select(i => (int?)Field<FlightTimeControl>(Row(form, i), "totalTimeOfFlightControl").Value?.TotalMinutes).ToArray();
		}

		/// <summary>
		/// A footer box, e.g. "timeOfFlightTime" + "ThisPage" / "PreviousPages" / "Total".
		/// </summary>
		private static TimeSpan? FooterTime(LogbookForm form, string name)
		{
			// The footer control's field is the name given plus "Control", as in
			// timeOfFlightTimeTotalControl.
			return Field<FlightTimeControl>(Field<PageFooterControl>(form, "pageFooterControl"), name + "Control").Value;
		}

		private static int? FooterNumber(LogbookForm form, string name)
		{
			return Field<NumberControl>(Field<PageFooterControl>(form, "pageFooterControl"), name + "Control").Value;
		}

		private static string Status(LogbookForm form)
		{
			return Field<ToolStripStatusLabel>(form, "statusLabel").Text;
		}

		private static NumericUpDown PageNumber(LogbookForm form)
		{
			return Field<NumericUpDown>(form, "pageNumericUpDown");
		}

		/// <summary>
		/// Opens a row's menu with its drop-down button and clicks an entry; the menu closes before
		/// the entry's action runs, as on a click.
		/// </summary>
		private static void Menu(LogbookForm form, int row, string item)
		{
			// The menu button opens the row's menu, and closing it before PerformClick leaves the
			// entry's action to run with the menu already gone.
			Call(form, "OnMenuButtonClick", Field<Control>(form, "menu" + row + "Button"), EventArgs.Empty);
			Field<ContextMenuStrip>(form, "flightEntryContextMenu").Close();
			Field<ToolStripMenuItem>(form, item).PerformClick();
		}

		/// <summary>
		/// A click on a row, which picks the second flight of a swap or move.
		/// </summary>
		private static void ClickRow(LogbookForm form, int row)
		{
			// The row is passed as its own sender, as a click on it would pass it.
			Call(Row(form, row), "OnClick", Row(form, row), EventArgs.Empty);
		}

		private static void CloseButton(LogbookForm form)
		{
			// The save button is the sender, so closing goes through the same handler a click on
			// it uses.
			Call(form, "OnCloseButtonClick", Field<Control>(form, "saveButton"), EventArgs.Empty);
		}

		private static TimeSpan Minutes(int minutes)
		{
			return TimeSpan.FromMinutes(minutes);
		}

		/// <summary>
		/// A new logbook whose pages hold flights of the given total times (minutes, one day landing
		/// each), saved.
		/// </summary>
		private static Logbook NewLogbook(Aircraft aircraft, params int[][] pages)
		{
			Logbook logbook = Data.NewLogbook();
			// A new logbook's last page is also its first, and the first array fills it.
			LogbookPage page = Data.OpenLastPage(logbook);
			for (int p = 0; p < pages.Length; p++)
			{
				if (p > 0)
				{
					// Setting the index to Pages.Count, one past the last page, gives a new page,
					// which the next array fills.
					logbook.CurrentPageIndex = logbook.Pages.Count;
					page = logbook.CurrentPage;
				}
				for (int f = 0; f < pages[p].Length; f++)
					Data.Fly(page.Flights[f], aircraft, pages[p][f], 1);
				Data.SavePage(page);
			}
			// The reloaded object is the one that was built over the stored row, not the object
			// the pages were added to.
			return Data.Reloaded(logbook);
		}

		//- J8, J11 ----------------------------------------------

		[Fact]
		public void Open_ShowsTheLastPageWithItsTotals_PagesBackAndPastTheLast_CloseDropsTheEmptyPagesAtTheEnd()
		{
			// The first page holds 60 and 15 minutes and the second holds 30, each flight with one
			// day landing.
			Logbook logbook = NewLogbook(Data.NewAircraft(), new[] { 60, 15 }, new[] { 30 });

			LogbookForm closed = Open(logbook, form =>
			{
				Assert.Equal("Logbook: " + logbook.Name, form.Text);
				// The window numbers each logbook page as a pair starting at 12, so the second
				// stored page is 14 - 15 and the window opens on it.
				Assert.Equal("Page 14 - 15 loaded", Status(form));
				NumericUpDown page = PageNumber(form);
				// Value 14 is the last stored page and the minimum 12 is the first. The maximum 16
				// is one page past the end, and each step is 2.
				Assert.Equal(new decimal[] { 14, 12, 16, 2 }, new[] { page.Value, page.Minimum, page.Maximum, page.Increment });
				Assert.Equal("of 12 - 15 (step 2)", Field<Label>(form, "totalPagesLabel").Text);
				Assert.Equal(new int?[] { 30, null, null, null, null, null, null, null }, TotalMinutes(form));
				Assert.Equal("Self", FlightOf(Row(form, 0)).PICName);
				Assert.Equal(Minutes(30), FooterTime(form, "timeOfFlightTimeThisPage"));
				// Previous pages add up to 60 + 15 = 75 minutes, and the total is 75 + 30 = 105.
				// The day landings give 1 on this page, 2 before it and 3 in all.
				Assert.Equal(Minutes(75), FooterTime(form, "timeOfFlightTimePreviousPages"));
				Assert.Equal(Minutes(105), FooterTime(form, "timeOfFlightTimeTotal"));
				Assert.Equal(new int?[] { 1, 2, 3 }, new[] { FooterNumber(form, "landingsDayThisPage"), FooterNumber(form, "landingsDayPreviousPages"), FooterNumber(form, "landingsDayTotal") });

				// The previous page, with nothing before it
				page.DownButton();
				Assert.Equal(12, page.Value);
				Assert.Equal("Page 12 - 13 loaded", Status(form));
				Assert.Equal(new int?[] { 60, 15, null, null, null, null, null, null }, TotalMinutes(form));
				Assert.Equal(Minutes(75), FooterTime(form, "timeOfFlightTimeThisPage"));
				// With no page before the first one, the previous-pages box is empty rather than
				// zero, and the total equals this page's 75.
				Assert.Null(FooterTime(form, "timeOfFlightTimePreviousPages"));
				Assert.Equal(Minutes(75), FooterTime(form, "timeOfFlightTimeTotal"));

				// One past the last page is a new empty page, and the range grows by one page
				page.UpButton();
				// Two steps go from 12 to 16, past the last stored page. The window shows a new
				// empty page there and raises the maximum to 18.
				page.UpButton();
				Assert.Equal(16, page.Value);
				Assert.Equal("Page 16 - 17 loaded", Status(form));
				Assert.Equal("of 12 - 17 (step 2)", Field<Label>(form, "totalPagesLabel").Text);
				Assert.Equal(18, page.Maximum);
				Assert.All(TotalMinutes(form), Assert.Null);
				Assert.Null(FooterTime(form, "timeOfFlightTimeThisPage"));
				// The empty page adds nothing, so the total stays 105.
				Assert.Equal(Minutes(105), FooterTime(form, "timeOfFlightTimeTotal"));
				// One more step leaves a second empty page, at 16 - 17, behind.
				page.UpButton();
				Assert.Equal("Page 18 - 19 loaded", Status(form));

				CloseButton(form);
			});

			// Both empty pages at the end were saved on leaving them and are dropped on closing
			Assert.Equal("Page 16 - 17 deleted", Status(closed));
			// Only the two pages that hold flights remain stored.
			Logbook reloaded = Data.Reloaded(logbook);
			reloaded.LoadPagesFromDB();
			Assert.Equal(2, reloaded.Pages.Count);
		}

		//- J9 ---------------------------------------------------

		[Fact]
		public void FlightTypedIntoAnEmptyRow_UpdatesTheFooterAndIsThereAfterCloseAndReopen()
		{
			AircraftType type = Data.NewType();
			Aircraft aircraft = Data.NewAircraft(type);
			Airport departure = Data.NewAirport();
			Airport arrival = Data.NewAirport();
			Logbook logbook = Data.NewLogbook();
			DateTime departed = new DateTime(1900, 1, 1, 8, 10, 0);
			// The two times are 70 minutes apart, matching the 70 minutes typed as total,
			// single-engine and PIC time below.
			DateTime arrived = new DateTime(1900, 1, 1, 9, 20, 0);

			Open(logbook, form =>
			{
				Control row = Row(form, 0);
				Field<NumberControl>(row, "dayControl").Value = 5;
				// The month is set before day 31, so day 31 is checked against April.
				Field<NumberControl>(row, "monthControl").Value = 4;
				// 31 April does not exist: the day typed is dropped
				Field<NumberControl>(row, "dayControl").Value = 31;
				Assert.Equal(5, Field<NumberControl>(row, "dayControl").Value);
				// The value given is the list's own airport with the saved airport's ID, found by
				// ID rather than using the object created above.
				Field<SelectionControl>(row, "departureAiportControl").Value = Airport.AirportsList.Find(a => a.ObjectID == departure.ObjectID);
				Field<TimeControl>(row, "departureTimeControl").Value = departed;
				Field<SelectionControl>(row, "arrivalAirportControl").Value = Airport.AirportsList.Find(a => a.ObjectID == arrival.ObjectID);
				Field<TimeControl>(row, "arrivalTimeControl").Value = arrived;
				Field<SelectionControl>(row, "aircraftControl").Value = Aircraft.AircraftList.Find(a => a.ObjectID == aircraft.ObjectID);
				Field<FlightTimeControl>(row, "singleEngineTimeControl").Value = Minutes(70);
				Field<FlightTimeControl>(row, "totalTimeOfFlightControl").Value = Minutes(70);
				Field<TextControl>(row, "picControl").Value = "Self";
				Field<NumberControl>(row, "landingsDayControl").Value = 2;
				Field<FlightTimeControl>(row, "picTimeControl").Value = Minutes(70);
				Field<TextControl>(row, "remarkControl").Value = "Typed";

				// Once the aircraft is chosen, the row shows its type's ICAO code.
				Assert.Equal(type.ICAOCode, Field<Label>(row, "aircraftTypeLabel").Text);
				// The footer follows the typed values before anything is saved.
				Assert.Equal(Minutes(70), FooterTime(form, "timeOfFlightTimeThisPage"));
				Assert.Equal(Minutes(70), FooterTime(form, "singleEngineTimeTotal"));
				Assert.Equal(Minutes(70), FooterTime(form, "picTimeTotal"));
				Assert.Equal(2, FooterNumber(form, "landingsDayThisPage"));
				CloseButton(form);
			});

			// The second Open starts from a new main form, so every value it checks comes from the
			// flight stored on closing.
			Open(logbook, form =>
			{
				Control row = Row(form, 0);
				Assert.Equal(5, Field<NumberControl>(row, "dayControl").Value);
				Assert.Equal(4, Field<NumberControl>(row, "monthControl").Value);
				Assert.Equal(departure.ObjectID, ((Airport)Field<SelectionControl>(row, "departureAiportControl").Value).ObjectID);
				Assert.Equal(departed, Field<TimeControl>(row, "departureTimeControl").Value);
				Assert.Equal(arrival.ObjectID, ((Airport)Field<SelectionControl>(row, "arrivalAirportControl").Value).ObjectID);
				Assert.Equal(arrived, Field<TimeControl>(row, "arrivalTimeControl").Value);
				Assert.Equal(aircraft.ObjectID, ((Aircraft)Field<SelectionControl>(row, "aircraftControl").Value).ObjectID);
				Assert.Equal(type.ICAOCode, Field<Label>(row, "aircraftTypeLabel").Text);
				Assert.Equal(Minutes(70), Field<FlightTimeControl>(row, "singleEngineTimeControl").Value);
				Assert.Equal("Self", Field<TextControl>(row, "picControl").Value);
				Assert.Equal(2, Field<NumberControl>(row, "landingsDayControl").Value);
				Assert.Equal(Minutes(70), Field<FlightTimeControl>(row, "picTimeControl").Value);
				Assert.Equal("Typed", Field<TextControl>(row, "remarkControl").Value);
				Assert.Equal(Minutes(70), FooterTime(form, "timeOfFlightTimeTotal"));
				CloseButton(form);
			});
		}

		//- J10 --------------------------------------------------

		[Fact]
		public void RowMenu_FastTimeEntryAndAdditionalData_WriteTheirValuesIntoTheStoredFlight()
		{
			Aircraft aircraft = Data.NewAircraft();
			Airport airport = Data.NewAirport();
			// The aircraft rents at 2 per minute and instruction costs 1 per minute. A landing
			// costs 18 for this aircraft at this airport, and all three prices are enabled.
			AircraftPrice aircraftPrice = Data.Saved(new AircraftPrice { AircraftID = aircraft.ObjectID, PriceName = Data.Unique("Rent"), PricePerMinute = 2m, Enabled = true });
			InstructionPrice instructionPrice = Data.Saved(new InstructionPrice { PriceName = Data.Unique("Instructor"), PricePerMinute = 1m, Enabled = true });
			LandingPrice landingPrice = Data.Saved(new LandingPrice { AircraftID = aircraft.ObjectID, AirportID = airport.ObjectID, PriceName = Data.Unique("Landing"), Price = 18m, Enabled = true });
			Logbook logbook = Data.NewLogbook();
			LogbookPage first = Data.OpenLastPage(logbook);
			// The flight arrives at the priced airport with two day landings, which the
			// additional-data form turns into two landing price controls.
			Data.Fly(first.Flights[0], aircraft, 70, 2).ArrivalAirportID = airport.ObjectID;
			Data.SavePage(first);
			DateTime eight = new DateTime(1900, 1, 1, 8, 0, 0);
			// The stored setting decides which pair of times, block or flight, becomes the row's
			// departure and arrival.
			bool blockTime = new Settings().CalculationsBasedOnBlockTime;

			Open(logbook, form =>
			{
				Control row = Row(form, 0);
				WhileModal<FastTimeEntryForm>(() => Menu(form, 0, "fastTimeEntryItem"), dialog =>
				{
					Assert.Equal("Opening fast entry form for flight 1 on page 12 - 13", Status(form));
					// Block time runs from 8:00 to 9:20 and flight time from 8:05. The flight
					// time's end is still missing here.
					Field<TimeControl>(dialog, "blockTimeStartControl").Value = eight;
					Field<TimeControl>(dialog, "blockTimeEndControl").Value = eight.AddMinutes(80);
					Field<TimeControl>(dialog, "flightTimeStartControl").Value = eight.AddMinutes(5);
					// A start without its end keeps the form open
					Call(dialog, "OnOKButtonClick", null, EventArgs.Empty);
					Assert.Equal(DialogResult.None, dialog.DialogResult);
					Field<TimeControl>(dialog, "flightTimeEndControl").Value = eight.AddMinutes(75);
					Call(dialog, "OnOKButtonClick", null, EventArgs.Empty);
				});
				// Block time gives 8:00 and 9:20; flight time gives 8:05 and 9:15.
				Assert.Equal(blockTime ? eight : eight.AddMinutes(5), Field<TimeControl>(row, "departureTimeControl").Value);
				Assert.Equal(blockTime ? eight.AddMinutes(80) : eight.AddMinutes(75), Field<TimeControl>(row, "arrivalTimeControl").Value);

				// A double click on a time opens the same form; Cancel changes nothing
				WhileModal<FastTimeEntryForm>(() => Call(row, "OnFlightTimeDoubleClick", null, EventArgs.Empty), dialog =>
				{
					Field<TimeControl>(dialog, "blockTimeStartControl").Value = eight.AddMinutes(-60);
					Call(dialog, "OnCancelButtonClick", null, EventArgs.Empty);
				});
				// The flight keeps 8:00, although the dialog had 7:00 typed before Cancel.
				Assert.Equal(eight, FlightOf(row).BlockTimeStart);

				WhileModal<AdditionalDataForm>(() => Menu(form, 0, "additionalDataItem"), dialog =>
				{
					Field<ComboBox>(dialog, "aircraftPriceComboBox").SelectedItem = aircraftPrice;
					Field<ComboBox>(dialog, "instructionPriceComboBox").SelectedItem = instructionPrice;
					Field<TimeControl>(dialog, "instructionTimeStartControl").Value = eight.AddMinutes(10);
					Field<TimeControl>(dialog, "instructionTimeEndControl").Value = eight.AddMinutes(40);
					// One landing price per landing; the second follows the first
					LandingPriceControl[] landings = Field<Panel>(dialog, "landingPricesPanel").Controls.OfType<LandingPriceControl>().ToArray();
					Assert.Equal(2, landings.Length);
					landings[0].Value = landingPrice;
					Field<CheckBox>(dialog, "flightPaidCheckBox").Checked = true;
					Call(dialog, "OnOKButtonClick", null, EventArgs.Empty);
				});
				CloseButton(form);
			});

			Open(logbook, form =>
			{
				Flight flight = FlightOf(Row(form, 0));
				// The reopened flight holds the four times typed, the two chosen prices,
				// instruction from 8:10 to 8:40, one landing price per landing, and the paid flag.
				Assert.Equal(new DateTime?[] { eight, eight.AddMinutes(80), eight.AddMinutes(5), eight.AddMinutes(75) },
					new[] { flight.BlockTimeStart, flight.BlockTimeEnd, flight.FlightTimeStart, flight.FlightTimeEnd });
				Assert.Equal(aircraftPrice.ObjectID, flight.AircraftPrice.ObjectID);
				Assert.Equal(instructionPrice.ObjectID, flight.InstructionPrice.ObjectID);
				Assert.Equal(new DateTime?[] { eight.AddMinutes(10), eight.AddMinutes(40) }, new[] { flight.InstructionTimeStart, flight.InstructionTimeEnd });
				Assert.Equal(new[] { landingPrice.ObjectID, landingPrice.ObjectID }, flight.LandingPricesPerFlight.Select(p => p.LandingPrice.ObjectID));
				Assert.True(flight.IsPaid);
				CloseButton(form);
			});
		}

		[Fact]
		public void RowMenu_RemarkOnlyAndClear_EmptyTheRowAndTheFooterFollows()
		{
			Logbook logbook = Data.NewLogbook();
			LogbookPage first = Data.OpenLastPage(logbook);
			Aircraft aircraft = Data.NewAircraft();
			// The retired aircraft has the same type as the first aircraft but is stored disabled.
			Aircraft retired = Data.Saved(new Aircraft { Registration = Data.Unique("HB"), AircraftTypeID = aircraft.AircraftTypeID, Enabled = false });
			// The rows hold 10 minutes, then 20 minutes with the remark "Kept", then 40 minutes on
			// the retired aircraft, each with one day landing.
			Data.Fly(first.Flights[0], aircraft, 10, 1);
			Data.Fly(first.Flights[1], aircraft, 20, 1).Remark = "Kept";
			Data.Fly(first.Flights[2], retired, 40, 1);
			Data.SavePage(first);

			Open(logbook, form =>
			{
				Menu(form, 1, "remarkOnlyItem");
				Assert.Equal("Flight 2 on page 12 - 13 converted to remark only mode", Status(form));
				Assert.True(Field<TextControl>(Row(form, 1), "remarkOnlyControl").Visible);
				Assert.Equal("Kept", Field<TextControl>(Row(form, 1), "remarkOnlyControl").Value);
				// The remark-only row no longer shows a total, so the footer counts 10 + 40 = 50
				// minutes.
				Assert.Equal(new int?[] { 10, null, 40 }, TotalMinutes(form).Take(3));
				Assert.Equal(Minutes(50), FooterTime(form, "timeOfFlightTimeThisPage"));
				// A remark-only row offers no times
				Call(form, "OnMenuButtonClick", Field<Control>(form, "menu1Button"), EventArgs.Empty);
				Field<ContextMenuStrip>(form, "flightEntryContextMenu").Close();
				Assert.True(Field<ToolStripMenuItem>(form, "remarkOnlyItem").Checked);
				Assert.False(Field<ToolStripMenuItem>(form, "fastTimeEntryItem").Enabled);
				Assert.False(Field<ToolStripMenuItem>(form, "additionalDataItem").Enabled);

				// The disabled aircraft is offered only while the row shows it
				ComboBox aircraftList = Field<ComboBox>(Field<SelectionControl>(Row(form, 2), "aircraftControl"), "comboBox");
				Assert.Contains(retired, aircraftList.Items.Cast<object>());
				// Clearing row 2 removes its 40 minutes and its landing. That leaves 10 minutes
				// and the single landing of row 0, since the remark-only row adds none.
				Menu(form, 2, "clearItem");
				Assert.Equal("Flight 3 on page 12 - 13 cleared", Status(form));
				Assert.Null(Field<TextControl>(Row(form, 2), "picControl").Value);
				Assert.DoesNotContain(retired, aircraftList.Items.Cast<object>());
				Assert.Equal(Minutes(10), FooterTime(form, "timeOfFlightTimeThisPage"));
				Assert.Equal(1, FooterNumber(form, "landingsDayThisPage"));
				CloseButton(form);
			});

			Open(logbook, form =>
			{
				// After reopening, row 1 keeps its remark in remark-only mode and row 2 is stored
				// empty.
				Flight remarkOnly = FlightOf(Row(form, 1));
				Assert.True(remarkOnly.IsRemarkOnly);
				Assert.Equal("Kept", remarkOnly.Remark);
				Assert.True(FlightOf(Row(form, 2)).IsEmpty);
				Assert.Equal(new int?[] { 10, null, null }, TotalMinutes(form).Take(3));
				CloseButton(form);
			});
		}

		[Fact]
		public void RowMenu_SwapMoveAfterMoveBefore_ReorderTheFlightsAlsoAcrossPages()
		{
			// Flights known by their times: page 12 - 13 holds 10, 20, 30; page 14 - 15 holds 40
			Logbook logbook = NewLogbook(Data.NewAircraft(), new[] { 10, 20, 30 }, new[] { 40 });

			// The window opens on page 14 - 15, whose row 0 holds the 40-minute flight.
			Open(logbook, form =>
			{
				NumericUpDown page = PageNumber(form);
				// The swap starts from row 0 of page 14 - 15. Paging down and then clicking a row
				// picks the partner on page 12 - 13.
				Menu(form, 0, "swapItem");
				Assert.Equal("Select the flight to swap with flight 1 on page 14 - 15", Status(form));
				page.DownButton();
				ClickRow(form, 0);
				Assert.Equal("Flight 1 on page 14 - 15 swapped with flight 1 on page 12 - 13", Status(form));
				// Page 12 - 13 now holds 40, 20 and 30, so this page counts 90 minutes.
				Assert.Equal(new int?[] { 40, 20, 30, null }, TotalMinutes(form).Take(4));
				Assert.Equal(Minutes(90), FooterTime(form, "timeOfFlightTimeThisPage"));

				// Moving row 0 (40) after row 2 (30) shifts the rows between them up by one,
				// giving 20, 30, 40.
				Menu(form, 0, "moveAfterItem");
				Assert.Equal("Select the flight after which flight 1 on page 12 - 13 is to be moved", Status(form));
				ClickRow(form, 2);
				Assert.Equal("Flight 1 on page 12 - 13 moved after flight 3 on page 12 - 13", Status(form));
				Assert.Equal(new int?[] { 20, 30, 40, null }, TotalMinutes(form).Take(4));

				// Moving row 2 (40) before row 0 shifts the others down by one, restoring 40, 20,
				// 30.
				Menu(form, 2, "moveBeforeItem");
				Assert.Equal("Select the flight before which flight 3 on page 12 - 13 is to be moved", Status(form));
				ClickRow(form, 0);
				Assert.Equal("Flight 3 on page 12 - 13 moved before flight 1 on page 12 - 13", Status(form));
				Assert.Equal(new int?[] { 40, 20, 30, null }, TotalMinutes(form).Take(4));

				// The first flight went to the other page, which now counts 90 minutes before it
				page.UpButton();
				Assert.Equal(new int?[] { 10, null }, TotalMinutes(form).Take(2));
				Assert.Equal(Minutes(90), FooterTime(form, "timeOfFlightTimePreviousPages"));
				CloseButton(form);
			});
		}
	}
}
