using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessObjects;
using DBConnectLayer;
using UserInterface;
using UserInterface.JAA_BAZL_Logbook;
using UserInterface.ObjectPanels;
using Xunit;
using static Tests.UI;

namespace Tests
{
	/// <summary>
	/// The add-flight wizard (J12) as the flights list's "Add flight" task and the logbook window's
	/// "Add flight..." button open it, filled in page by page with Next and OK, and the objects made
	/// from inside it (J13). The modal windows (the wizard, AddNewObjectForm, message boxes) are
	/// driven by a timer ticking in their own message loop.
	/// </summary>
	[Collection("Database")]
	public class WizardTests
	{
		public WizardTests(DatabaseFixture fixture)
		{
		}

		#region Helpers

		private static Button WizardButton(AddFlightForm wizard, string name)
		{
			return Field<Button>(wizard, name + "Button");
		}

		private static string Page(AddFlightForm wizard)
		{
			return Field<TabControl>(wizard, "tabControl").SelectedTab.Name;
		}

		/// <summary>
		/// A click on Next, which must be enabled, and the page it leads to.
		/// </summary>
		private static void Next(AddFlightForm wizard, string nextPage)
		{
			Assert.True(WizardButton(wizard, "next").Enabled, "Next disabled on " + Page(wizard));
			WizardButton(wizard, "next").PerformClick();
			Assert.Equal(nextPage, Page(wizard));
		}

		private static void Choose(object owner, string comboBox, BusinessObject obj)
		{
			ComboBox combo = Field<ComboBox>(owner, comboBox);
			combo.SelectedItem = combo.Items.OfType<BusinessObject>().Single(o => o.ObjectID == obj.ObjectID);
		}

		private static Guid? Chosen(object owner, string comboBox)
		{
			return (Field<ComboBox>(owner, comboBox).SelectedItem as BusinessObject)?.ObjectID;
		}

		private static void Time(AddFlightForm wizard, string control, int hour, int minute)
		{
			Field<TimeControl>(wizard, control + "Control").Value = new DateTime(1900, 1, 1, hour, minute, 0);
		}

		private static TimeSpan? Shown(AddFlightForm wizard, string control)
		{
			return Field<FlightTimeControl>(wizard, control + "Control").Value;
		}

		private static TimeSpan Minutes(int minutes)
		{
			return TimeSpan.FromMinutes(minutes);
		}

		/// <summary>
		/// The objects a flight is entered with: a single-engine aircraft with its prices, a route
		/// and a landing price at its arrival airport.
		/// </summary>
		private class Objects
		{
			public readonly AircraftType Type = Data.NewType();
			public readonly Aircraft Aircraft;
			public readonly Airport From = Data.NewAirport();
			public readonly Airport To = Data.NewAirport();
			public readonly AircraftPrice AircraftPrice;
			public readonly InstructionPrice InstructionPrice = Data.Saved(new InstructionPrice { PriceName = Data.Unique("Instructor"), PricePerMinute = 1m });
			public readonly LandingPrice LandingPrice;
			// The total time follows the block or airborne times, as the settings say
			public readonly int Total = new Settings().CalculationsBasedOnBlockTime ? 90 : 70;

			public Objects()
			{
				Aircraft = Data.NewAircraft(Type);
				AircraftPrice = Data.Saved(new AircraftPrice { AircraftID = Aircraft.ObjectID, PriceName = Data.Unique("Rent"), PricePerMinute = 2m });
				LandingPrice = Data.Saved(new LandingPrice { AircraftID = Aircraft.ObjectID, AirportID = To.ObjectID, PriceName = Data.Unique("Landing"), Price = 18m });
			}
		}

		/// <summary>
		/// Fills in the pages from "General data" to "Remark" as a pilot does and presses OK: block
		/// 10:00-11:30, airborne 10:10-11:20, night the whole flight, IFR 10:30-11:00, PIC, 2 day and
		/// 1 night landings at the landing price, instruction 10:00-10:45, both prices, paid.
		/// </summary>
		private static void EnterFlight(AddFlightForm wizard, Objects o, string remark)
		{
			Assert.Equal("generalDataTabPage", Page(wizard));
			Field<DateTimePicker>(wizard, "datePicker").Value = new DateTime(2021, 6, 5);
			Choose(wizard, "aircraftComboBox", o.Aircraft);
			Field<TextBox>(wizard, "picTextBox").Text = "Self";
			Assert.Equal(o.Type.Name, Field<TextBox>(wizard, "aircraftTypeTextBox").Text);
			Assert.True(Field<RadioButton>(wizard, "singleEngineRadioButton").Checked);
			Assert.True(Field<RadioButton>(wizard, "singlePilotRadioButton").Checked);
			Next(wizard, "routeTabPage");

			Choose(wizard, "departureAirportComboBox", o.From);
			Choose(wizard, "arrivalAirportComboBox", o.To);
			Next(wizard, "timesTabPage");

			Time(wizard, "blockTimeStart", 10, 0);
			Time(wizard, "blockTimeEnd", 11, 30);
			Time(wizard, "flightTimeStart", 10, 10);
			Time(wizard, "flightTimeEnd", 11, 20);
			Assert.Equal(Minutes(90), Shown(wizard, "blockTime"));
			Assert.Equal(Minutes(70), Shown(wizard, "airborneTime"));
			Assert.Equal(Minutes(o.Total), Shown(wizard, "totalTimeOfFlight"));
			Assert.Equal(Minutes(o.Total), Shown(wizard, "singleEngineTime"));
			Assert.Null(Shown(wizard, "multiEngineTime"));
			Next(wizard, "operationConditionsTabPage");

			Field<RadioButton>(wizard, "nightWholeFlightRadioButton").Checked = true;
			Field<RadioButton>(wizard, "ifrTimeEntryRadioButton").Checked = true;
			Time(wizard, "ifrTimeStart", 10, 30);
			Time(wizard, "ifrTimeEnd", 11, 0);
			Assert.Equal(Minutes(o.Total), Shown(wizard, "nightTime"));
			Assert.Equal(Minutes(30), Shown(wizard, "ifrTime"));
			Next(wizard, "pilotFunctionTabPage");

			Field<RadioButton>(wizard, "picRadioButton").Checked = true;
			Assert.Equal(Minutes(o.Total), Shown(wizard, "picTime"));
			Next(wizard, "landingsTabPage");

			Field<NumberControl>(wizard, "landingsDayControl").Value = 2;
			Field<NumberControl>(wizard, "landingsNightControl").Value = 1;
			Next(wizard, "instructionTabPage");

			Time(wizard, "instructionTimeStart", 10, 0);
			Time(wizard, "instructionTimeEnd", 10, 45);
			Next(wizard, "pricesTabPage");
			Assert.Equal(Minutes(45), Shown(wizard, "instructionTime"));

			Choose(wizard, "aircraftPriceComboBox", o.AircraftPrice);
			Choose(wizard, "instructionPriceComboBox", o.InstructionPrice);
			// One row per landing; the later rows are locked to the first
			LandingPriceControl[] rows = Field<Panel>(wizard, "landingPricesPanel").Controls.OfType<LandingPriceControl>().ToArray();
			Assert.Equal(3, rows.Length);
			Choose(rows[0], "priceComboBox", o.LandingPrice);
			Assert.All(rows, r => Assert.Equal(o.LandingPrice.ObjectID, r.Value.ObjectID));
			Field<CheckBox>(wizard, "flightPaidCheckBox").Checked = true;
			Next(wizard, "remarkTabPage");

			Field<TextBox>(wizard, "remarkTextBox").Text = remark;
			Assert.False(WizardButton(wizard, "next").Enabled);
			Assert.True(WizardButton(wizard, "ok").Enabled);
			WizardButton(wizard, "ok").PerformClick();
			Assert.Equal(DialogResult.OK, wizard.DialogResult);
		}

		/// <summary>
		/// The stored flight has what EnterFlight entered and computed.
		/// </summary>
		private static void AssertEntered(Flight flight, Objects o, string remark)
		{
			Assert.Equal(new DateTime(2021, 6, 5), flight.DateOfFlight);
			Assert.Equal(o.Aircraft.ObjectID, flight.Aircraft.ObjectID);
			Assert.Equal("Self", flight.PICName);
			Assert.Equal(o.From.ObjectID, flight.DepartureAirport.ObjectID);
			Assert.Equal(o.To.ObjectID, flight.ArrivalAirport.ObjectID);
			Assert.Equal(new DateTime(1900, 1, 1, 10, 10, 0), flight.FlightTimeStart);
			Assert.Equal(new DateTime(1900, 1, 1, 11, 30, 0), flight.BlockTimeEnd);
			Assert.Equal(Minutes(o.Total), flight.TotalTimeOfFlight);
			Assert.Equal(Minutes(o.Total), flight.SingleEngineTime);
			Assert.Null(flight.MultiEngineTime);
			Assert.Null(flight.MultiPilotTime);
			Assert.Equal(Minutes(o.Total), flight.NightTime);
			Assert.Equal(Minutes(30), flight.IFRTime);
			Assert.Equal(Minutes(o.Total), flight.PICTime);
			Assert.Null(flight.CopiTime);
			Assert.Equal((byte?)2, flight.LandingsDay);
			Assert.Equal((byte?)1, flight.LandingsNight);
			Assert.Equal(new DateTime(1900, 1, 1, 10, 45, 0), flight.InstructionTimeEnd);
			Assert.Equal(o.AircraftPrice.ObjectID, flight.AircraftPrice.ObjectID);
			Assert.Equal(o.InstructionPrice.ObjectID, flight.InstructionPrice.ObjectID);
			Assert.Equal(Enumerable.Repeat(o.LandingPrice.ObjectID, 3), flight.LandingPricesPerFlight.Select(p => p.LandingPrice.ObjectID));
			Assert.True(flight.IsPaid);
			Assert.Equal(remark, flight.Remark);
		}

		#endregion

		#region J12: a flight entered page by page

		/// <summary>
		/// "Add flight" of the flights list: the logbook is chosen on the first page, the flight goes
		/// into the first free slot of its page, and the list is loaded again with it.
		/// </summary>
		[Fact]
		public void AddFlight_FromTheFlightsList_StoresItInTheFirstFreeSlot()
		{
			Objects o = new Objects();
			Logbook logbook = Data.NewLogbook();
			LogbookPage page = Data.OpenLastPage(logbook);
			Data.Fly(page.Flights[0], o.Aircraft, 30, 1);
			Data.SavePage(page);
			string remark = Data.Unique("Wizard");

			using (MainForm form = NewMainForm())
			{
				form.Show();
				Pump(() => !form.IsAsyncDBOperationInProgress);
				MainPanel mainPanel = Field<MainPanel>(form, "mainPanel");
				Call(mainPanel, "OnNavigationLinkClicked", Field<LinkLabel>(mainPanel, "flightsListLinkLabel"), null);
				Pump(() => !form.IsAsyncDBOperationInProgress);
				// The list of flights paid or not
				Control list = form.Controls.Find("centerPlaceHolder", true)[0].Controls[0];
				Field<CheckBox>(list, "isPaidCheckBox").CheckState = CheckState.Indeterminate;
				Call(list, "OnFilterButtonClick", null, EventArgs.Empty);
				Pump(() => !form.IsAsyncDBOperationInProgress);
				TasksPanel tasks = Field<TasksPanel>(form, "tasksPanel");

				WhileModal<AddFlightForm>(() => Call(tasks, "OnTaskLinkClicked", Field<LinkLabel>(tasks, "task0Label"), null), wizard =>
				{
					Assert.Equal("logbookTabPage", Page(wizard));
					Assert.False(WizardButton(wizard, "next").Enabled);
					Field<FlowLayoutPanel>(wizard, "logbooksPanel").Controls.OfType<RadioButton>()
						.Single(b => ((Logbook)b.Tag).ObjectID == logbook.ObjectID).PerformClick();
					Next(wizard, "generalDataTabPage");
					EnterFlight(wizard, o, remark);
				});

				// The list is loaded again and shows the new flight in the second line of the page
				Pump(() => !form.IsAsyncDBOperationInProgress);
				Assert.Equal("Flights loaded successfully", Field<ToolStripStatusLabel>(form, "statusLabel").Text);
				LogbookDataSet.FlightsRow[] rows = Field<DataGridView>(list, "flightsGridView").Rows.Cast<DataGridViewRow>()
					.Select(r => (LogbookDataSet.FlightsRow)((DataRowView)r.DataBoundItem).Row).Where(r => (string)r["LogbookName"] == logbook.LogbookName).ToArray();
				Assert.Equal(8, rows.Length);
				LogbookDataSet.FlightsRow listed = rows.Single(r => !r.IsRemarkNull());
				Assert.Equal(remark, listed.Remark);
				Assert.Equal(2, listed["IndexOnPageOneBased"]);
				Assert.Equal(o.Total, listed.TotalTimeOfFlight);
			}

			Logbook reloaded = Data.Reloaded(logbook);
			page = Data.OpenLastPage(reloaded);
			Assert.Single(reloaded.Pages);
			AssertEntered(page.Flights[1], o, remark);
		}

		/// <summary>
		/// "Add flight..." of the logbook window skips the logbook page; when the last page is full
		/// the flight starts a new page, which the window then shows.
		/// </summary>
		[Fact]
		public void AddFlight_FromALogbookWindow_StartsANewPageWhenTheLastIsFull()
		{
			Objects o = new Objects();
			Logbook logbook = Data.NewLogbook();
			LogbookPage page = Data.OpenLastPage(logbook);
			foreach (Flight flight in page.Flights)
				Data.Fly(flight, o.Aircraft, 30, 1);
			Data.SavePage(page);
			string remark = Data.Unique("Wizard");

			using (LogbookForm form = new LogbookForm())
			{
				form.Initialize(Data.Reloaded(logbook));
				form.Show();
				WhileModal<AddFlightForm>(() => Call(form, "OnAddFlightButtonClick", null, EventArgs.Empty), wizard =>
				{
					Assert.False(WizardButton(wizard, "back").Enabled);
					EnterFlight(wizard, o, remark);
				});

				Assert.Equal(1, form.CurrentPage.PageIndex);
				Assert.Equal(Minutes(o.Total), Field<FlightTimeControl>(Field<Control>(form, "flight0Control"), "totalTimeOfFlightControl").Value);
				AssertEntered(form.CurrentPage.Flights[0], o, remark);
			}
			Logbook reloaded = Data.Reloaded(logbook);
			reloaded.LoadPagesFromDB();
			Assert.Equal(2, reloaded.Pages.Count);
		}

		/// <summary>
		/// In a new logbook's window the flight goes on the first page, the one shown.
		/// </summary>
		[Fact]
		public void AddFlight_FromANewLogbooksWindow_StoresItOnTheFirstPage()
		{
			Objects o = new Objects();
			Logbook logbook = Data.NewLogbook();
			using (LogbookForm form = new LogbookForm())
			{
				form.Initialize(Data.Reloaded(logbook));
				form.Show();
				WhileModal<AddFlightForm>(() => Call(form, "OnAddFlightButtonClick", null, EventArgs.Empty), wizard => EnterFlight(wizard, o, Data.Unique("Wizard")));
			}
			Logbook reloaded = Data.Reloaded(logbook);
			Assert.Equal(0, Data.OpenLastPage(reloaded).PageIndex);
			Assert.Single(reloaded.Pages);
		}

		/// <summary>
		/// A page left invalid keeps Next disabled: no aircraft, no PIC (blank counts as none), no
		/// arrival airport, a block or airborne end before its start, a night end before its start.
		/// </summary>
		[Fact]
		public void InvalidPages_KeepNextDisabled()
		{
			Objects o = new Objects();
			using (AddFlightForm wizard = new AddFlightForm())
			{
				wizard.Prepare(null, Data.NewLogbook());
				wizard.Show();
				Button next = WizardButton(wizard, "next");

				Assert.False(next.Enabled);
				Field<TextBox>(wizard, "picTextBox").Text = "Self";
				Assert.False(next.Enabled);
				Choose(wizard, "aircraftComboBox", o.Aircraft);
				Assert.True(next.Enabled);
				Field<TextBox>(wizard, "picTextBox").Text = "  ";
				Assert.False(next.Enabled);
				Field<TextBox>(wizard, "picTextBox").Text = "Self";
				Next(wizard, "routeTabPage");

				Choose(wizard, "departureAirportComboBox", o.From);
				Assert.False(next.Enabled);
				Choose(wizard, "arrivalAirportComboBox", o.To);
				Next(wizard, "timesTabPage");

				Time(wizard, "blockTimeStart", 11, 0);
				Time(wizard, "blockTimeEnd", 10, 0);
				Time(wizard, "flightTimeStart", 10, 10);
				Time(wizard, "flightTimeEnd", 10, 50);
				Assert.False(next.Enabled);
				Time(wizard, "blockTimeEnd", 11, 0);
				Assert.False(next.Enabled);
				Time(wizard, "blockTimeStart", 10, 0);
				Assert.True(next.Enabled);
				Time(wizard, "flightTimeEnd", 10, 5);
				Assert.False(next.Enabled);
				Time(wizard, "flightTimeEnd", 10, 50);
				Next(wizard, "operationConditionsTabPage");

				Field<RadioButton>(wizard, "nightTimeEntryRadioButton").Checked = true;
				Time(wizard, "nightTimeStart", 10, 30);
				Time(wizard, "nightTimeEnd", 10, 20);
				Assert.False(next.Enabled);
				Assert.False(WizardButton(wizard, "ok").Enabled);
				Time(wizard, "nightTimeEnd", 10, 40);
				Assert.Equal(Minutes(10), Shown(wizard, "nightTime"));
				Assert.True(next.Enabled);
			}
		}

		/// <summary>
		/// A page that cannot be stored (its aircraft was deleted meanwhile) is reported, not passed
		/// over as saved.
		/// </summary>
		[Fact]
		public void FailedSave_IsReported()
		{
			Aircraft aircraft = Data.NewAircraft();
			Logbook logbook = Data.NewLogbook();
			using (AddFlightForm wizard = new AddFlightForm())
			{
				wizard.Prepare(null, logbook);
				wizard.Show();
				Choose(wizard, "aircraftComboBox", aircraft);
				Field<TextBox>(wizard, "picTextBox").Text = "Self";
				Data.Deleted(aircraft);

				string message = Assert.Single(MessageBoxes(() => Call(wizard, "OnOKButtonClick", null, EventArgs.Empty)));
				Assert.StartsWith("An error occurred while saving the flight: ", message);
				// The wizard stays open on its data
				Assert.Equal(DialogResult.None, wizard.DialogResult);
				Assert.True(wizard.Visible);
			}
			Assert.All(Data.OpenLastPage(Data.Reloaded(logbook)).Flights, f => Assert.Null(f.DateOfFlight));
		}

		#endregion

		#region J13: missing objects made from inside the wizard

		/// <summary>
		/// Fills the new object's Div in AddNewObjectForm and saves it.
		/// </summary>
		private static void Create(AddFlightForm wizard, string button, Action<ObjectDiv> fill)
		{
			WhileModal<AddNewObjectForm>(() => Call(wizard, "OnNewObjectButtonClick", Field<Control>(wizard, button), EventArgs.Empty), dialog =>
			{
				ObjectPanel panel = Field<ObjectPanel>(dialog, "objectPanel");
				ObjectDiv div = (ObjectDiv)((Control)typeof(ObjectPanel).GetProperty("ActivePanel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel)).Controls[0];
				fill(div);
				div.OnValidate(div, new CancelEventArgs());
				Call(dialog, "OnSaveButtonClick", null, EventArgs.Empty);
				Assert.Equal(DialogResult.OK, dialog.DialogResult);
			});
		}

		private static void ChooseInDiv(ObjectDiv div, string comboBox, BusinessObject obj)
		{
			Choose(div, comboBox, obj);
			Call(Field<ComboBox>(div, comboBox), "OnSelectionChangeCommitted", EventArgs.Empty);
		}

		/// <summary>
		/// The "new" buttons beside the aircraft, the arrival airport and the two price lists: the
		/// object saved in AddNewObjectForm is stored and selected; the other airport and the landing prices keep their choices.
		/// </summary>
		[Fact]
		public void NewObjectButtons_CreateTheObjectAndSelectIt()
		{
			AircraftType type = Data.NewType(true);
			Airport from = Data.NewAirport();
			string registration = Data.Unique("HB");
			string airport = Data.Unique("Airport");
			string rent = Data.Unique("Rent");
			string instructor = Data.Unique("Instructor");

			using (AddFlightForm wizard = new AddFlightForm())
			{
				wizard.Prepare(null, Data.NewLogbook());
				wizard.Show();

				Create(wizard, "newAircraftButton", div =>
				{
					Field<TextBox>(div, "registrationTextBox").Text = registration;
					ChooseInDiv(div, "aircraftTypeComboBox", type);
				});
				Aircraft aircraft = (Aircraft)Field<ComboBox>(wizard, "aircraftComboBox").SelectedItem;
				Assert.Equal(registration, aircraft.Registration);
				Assert.Equal(type.Name, Field<TextBox>(wizard, "aircraftTypeTextBox").Text);
				Assert.True(Field<RadioButton>(wizard, "multiEngineRadioButton").Checked);

				Choose(wizard, "departureAirportComboBox", from);
				Create(wizard, "newArrivalAirportButton", div =>
				{
					Field<TextBox>(div, "airportNameTextBox").Text = airport;
					Field<TextBox>(div, "icaoCodeTextBox").Text = Data.Unique("L");
				});
				Assert.Equal(airport, ((Airport)Field<ComboBox>(wizard, "arrivalAirportComboBox").SelectedItem).AirportName);
				Assert.Equal(from.ObjectID, Chosen(wizard, "departureAirportComboBox"));

				// A landing price chosen before stays chosen when an aircraft price is created
				LandingPrice landing = Data.Saved(new LandingPrice { AircraftID = aircraft.ObjectID, AirportID = Chosen(wizard, "arrivalAirportComboBox").Value, PriceName = Data.Unique("Landing"), Price = 18m });
				LandingPrice.InitializeLandingPricesList();
				Field<NumberControl>(wizard, "landingsDayControl").Value = 1;
				LandingPriceControl row = Field<Panel>(wizard, "landingPricesPanel").Controls.OfType<LandingPriceControl>().Single();
				Choose(row, "priceComboBox", landing);
				Create(wizard, "newAircraftPriceButton", div =>
				{
					ChooseInDiv(div, "aircraftComboBox", aircraft);
					Field<TextBox>(div, "priceNameTextBox").Text = rent;
					Field<NumericUpDown>(div, "pricePerMinuteNumericUpDown").Value = 3m;
				});
				Assert.Equal(rent, ((AircraftPrice)Field<ComboBox>(wizard, "aircraftPriceComboBox").SelectedItem).PriceName);
				Assert.Equal(landing.ObjectID, row.Value?.ObjectID);

				Create(wizard, "newInstructionPriceButton", div =>
				{
					Field<TextBox>(div, "priceNameTextBox").Text = instructor;
					Field<NumericUpDown>(div, "pricePerMinuteNumericUpDown").Value = 1.5m;
				});
				Assert.Equal(instructor, ((InstructionPrice)Field<ComboBox>(wizard, "instructionPriceComboBox").SelectedItem).PriceName);

				// All four are stored
				Assert.Contains(Aircraft.Enumerate(), a => a.ObjectID == aircraft.ObjectID);
				Assert.Contains(Airport.Enumerate(), a => a.ObjectID == Chosen(wizard, "arrivalAirportComboBox"));
				Assert.Contains(AircraftPrice.Enumerate(), p => p.ObjectID == Chosen(wizard, "aircraftPriceComboBox"));
				Assert.Contains(InstructionPrice.Enumerate(), p => p.ObjectID == Chosen(wizard, "instructionPriceComboBox"));
			}
		}

		#endregion
	}
}
