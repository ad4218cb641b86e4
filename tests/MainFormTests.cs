/*
 * Drives the main window through its private handlers and fields, as clicks and timer ticks would,
 * and checks what shows in the centre panel, the tasks panel and the status bar. Helpers reach
 * named fields and invoke handlers by name. They then wait with Pump until
 * IsAsyncDBOperationInProgress clears, because the start-up check, navigation and filtering load
 * in the background. Tests that need flights create them through Data before opening a form, so
 * the form's queries find them. A setting changed through the form is written back to its stored
 * value at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BusinessObjects;
using CustomControls;
using DBConnectLayer;
using DBConnectLayer.SettingsDataSetTableAdapters;
using UserInterface;
using UserInterface.ObjectPanels;
using Xunit;
using static Tests.UI;

namespace Tests
{
	/// <summary>
	/// The main window as the user meets it: the welcome pictures (J23), the database check at start
	/// (J1), the navigation links, settings (J18), the flights list (J14, J15) and the Info &amp;
	/// Feedback and Donate boxes (J21, J22).
	/// </summary>
	[Collection("Database")]
	public class MainFormTests : IDisposable
	{
		private readonly DatabaseFixture _fixture;
		/// <summary>
		/// Creating a form installs a Windows Forms synchronization context on the test thread, so
		/// the context found at construction is kept and Dispose puts it back for the next test.
		/// </summary>
		private readonly SynchronizationContext _context = SynchronizationContext.Current;

		public MainFormTests(DatabaseFixture fixture)
		{
			_fixture = fixture;
		}

		public void Dispose()
		{
			SynchronizationContext.SetSynchronizationContext(_context);
		}

		private static Control Center(MainForm form)
		{
			// The panel on show is taken as the placeholder's first control.
			return Field<Panel>(form, "centerPlaceHolder").Controls[0];
		}

		private static string Status(MainForm form)
		{
			return Field<ToolStripStatusLabel>(form, "statusLabel").Text;
		}

		/// <summary>
		/// Clicks a link of the left navigation and waits for the panel's background loading.
		/// </summary>
		private static void Navigate(MainForm form, string link)
		{
			MainPanel mainPanel = Field<MainPanel>(form, "mainPanel");
			Call(mainPanel, "OnNavigationLinkClicked", Field<LinkLabel>(mainPanel, link), null);
			// Loading runs in the background, so the panel is checked only once the busy flag has
			// cleared.
			Pump(() => !form.IsAsyncDBOperationInProgress);
		}

		private static TasksPanel Tasks(MainForm form)
		{
			return Field<TasksPanel>(form, "tasksPanel");
		}

		private static void PressTask(MainForm form, int number)
		{
			TasksPanel tasks = Tasks(form);
			// Task links are fields named by position, so task 0 is task0Label; on the settings
			// panel task 0 saves and task 1 reverts.
			LinkLabel label = Field<LinkLabel>(tasks, "task" + number + "Label");
			// The click moves the focus to the link, so the edited control hands its value on first.
			label.Focus();
			Call(tasks, "OnTaskLinkClicked", label, null);
		}

		[Fact]
		public void Welcome_PictureChangesOnEveryTickWhileShown()
		{
			using (MainForm form = new MainForm())
			{
				PictureBox picture = Field<PictureBox>(form, "welcomePictureBox");
				System.Windows.Forms.Timer timer = Field<System.Windows.Forms.Timer>(form, "welcomeImageChangeTimer");
				// A new form starts with the welcome picture in the centre and an image already
				// loaded.
				Assert.Contains(picture, Field<Panel>(form, "centerPlaceHolder").Controls.Cast<Control>());
				Assert.NotNull(picture.Image);
				for (int i = 0; i < 20; i++)
				{
					Image before = picture.Image;
					Call(form, "OnWelcomeImageChangeTimerTick", timer, EventArgs.Empty);
					// Every tick must give a new image object, and twenty ticks in a row catch any
					// tick that leaves the same one.
					Assert.NotSame(before, picture.Image);
				}

				// Another panel in the centre stops the pictures; home brings them back.
				form.Reset(new Panel());
				Image shown = picture.Image;
				Call(form, "OnWelcomeImageChangeTimerTick", timer, EventArgs.Empty);
				Assert.Same(shown, picture.Image);
				Assert.False(timer.Enabled);
				form.Reset(null);
				Assert.Same(picture, Center(form));
				Assert.True(timer.Enabled);
				Call(form, "OnWelcomeImageChangeTimerTick", timer, EventArgs.Empty);
				Assert.NotSame(shown, picture.Image);
			}
		}

		[Fact]
		public void Start_ChecksTheDatabaseAndShowsItsVersionAndUsages()
		{
			using (MainForm form = NewMainForm())
			{
				form.Show();
				// Show starts the database check in the background, so right after it the busy
				// flag is set and the updating panel is visible.
				Assert.True(form.IsAsyncDBOperationInProgress);
				Assert.True(Field<Control>(form, "updatingDatabasePanel").Visible);
				Pump(() => !form.IsAsyncDBOperationInProgress);

				Match status = Regex.Match(Status(form), @"^The database is up to date\. Current database version: (\S+)\. Usages: (\d+)$");
				Assert.True(status.Success, Status(form));
				Assert.False(Field<Control>(form, "updatingDatabasePanel").Visible);

				// This start was counted after the fixture's and before the next one.
				DBUpdater next = new DBUpdater();
				// Running the check again counts one more start, so this form's count must be
				// above the fixture's and below the new one; a range allows for starts by other
				// tests in between.
				next.UpdateDB(null, new DoWorkEventArgs(null));
				Version version = next.DbAndAppInfo.DbVersion;
				Assert.Equal(string.Format("{0:00}.{1:00}.{2:00}.{3:00}", version.Major, version.Minor, version.Build, version.Revision), status.Groups[1].Value);
				Assert.InRange(int.Parse(status.Groups[2].Value), _fixture.Updater.DbAndAppInfo.TotalUsages + 1, next.DbAndAppInfo.TotalUsages - 1);
			}
		}

		[Fact]
		public void Navigation_OpensEachPanelWithItsTasksAndGoesBackHome()
		{
			using (MainForm form = NewMainForm())
			{
				// Each entry gives the link, the panel type expected in the centre and the task
				// mode, plus, when not null, the heading text and the label field that holds it.
				var links = new (string Link, Type Panel, ObjectDiv.Modes Mode, string Heading, string Label)[]
				{
					("openLogbookLinkLabel", typeof(LogbooksPanel), ObjectDiv.Modes.Disabled, "Logbooks", "objectTypeNameLabel"),
					("flightsListLinkLabel", typeof(FlightsListPanel), ObjectDiv.Modes.FlightsList, null, null),
					("logbooksLinkLabel", typeof(ObjectPanel), ObjectDiv.Modes.View, "Logbooks", "objectTypeNameLabel"),
					("aircraftTypesLinkLabel", typeof(ObjectPanel), ObjectDiv.Modes.View, "Aircraft Types", "objectTypeNameLabel"),
					("aircraftLinkLabel", typeof(ObjectPanel), ObjectDiv.Modes.View, "Aircraft", "objectTypeNameLabel"),
					("airportsLinkLabel", typeof(ObjectPanel), ObjectDiv.Modes.View, "Airports", "objectTypeNameLabel"),
					("aircraftPricesLinkLabel", typeof(ObjectPanel), ObjectDiv.Modes.View, "Aircraft Price", "objectTypeNameLabel"),
					("instructionPricesLinkLabel", typeof(ObjectPanel), ObjectDiv.Modes.View, "Instruction Price", "objectTypeNameLabel"),
					("landingPricesLinkLabel", typeof(ObjectPanel), ObjectDiv.Modes.View, "Aircraft Landing Price", "objectTypeNameLabel"),
					("columnChartsLinkLabel", typeof(ChartsPanel), ObjectDiv.Modes.Chart, "Column Charts", "chartsLabel"),
					("pieChartsLinkLabel", typeof(ChartsPanel), ObjectDiv.Modes.Chart, "Pie Charts", "chartsLabel"),
					("settingsLinkLabel", typeof(SettingsPanel), ObjectDiv.Modes.Settings, null, null),
					("homeLinkLabel", typeof(PictureBox), ObjectDiv.Modes.Disabled, null, null),
				};
				foreach (var link in links)
				{
					Navigate(form, link.Link);
					Control center = Center(form);
					Assert.IsType(link.Panel, center);
					Assert.Equal(link.Mode, Tasks(form).Mode);
					if (link.Heading != null)
						Assert.Equal(link.Heading, Field<Label>(center, link.Label).Text);
				}
				// The last link is home, which brings back the welcome picture.
				Assert.Same(Field<PictureBox>(form, "welcomePictureBox"), Center(form));

				// While the flights list loads, the links wait.
				MainPanel mainPanel = Field<MainPanel>(form, "mainPanel");
				Call(mainPanel, "OnNavigationLinkClicked", Field<LinkLabel>(mainPanel, "flightsListLinkLabel"), null);
				// This click comes during the load, so the status asks the user to wait and the
				// flights list stays in the centre.
				Call(mainPanel, "OnNavigationLinkClicked", Field<LinkLabel>(mainPanel, "homeLinkLabel"), null);
				Assert.Equal("Please wait until the database operation is completed", Status(form));
				Assert.IsType<FlightsListPanel>(Center(form));
				// Waiting lets the load end before the form is disposed.
				Pump(() => !form.IsAsyncDBOperationInProgress);
			}
		}

		[Fact]
		public void Settings_SavedAreKeptAfterLeaving_RevertRestoresThem()
		{
			SettingsTableAdapter adapter = new SettingsTableAdapter();
			// The stored value is read first so that the finally block can put it back whatever
			// happens in between.
			bool stored = adapter.GetData()[0].CalculationsBasedOnBlockTime;
			try
			{
				using (MainForm form = NewMainForm())
				{
					// Shown, so the focus can move from the box to the task link.
					form.Show();
					Pump(() => !form.IsAsyncDBOperationInProgress);
					Navigate(form, "settingsLinkLabel");
					CheckBox blockTime = Field<CheckBox>(Center(form), "useBlockTimeForCalculationsCheckBox");
					Assert.Equal(stored, blockTime.Checked);

					blockTime.Focus();
					blockTime.Checked = !stored;
					PressTask(form, 0);
					Assert.Equal("Settings saved successfully", Status(form));

					Navigate(form, "homeLinkLabel");
					Navigate(form, "settingsLinkLabel");
					blockTime = Field<CheckBox>(Center(form), "useBlockTimeForCalculationsCheckBox");
					Assert.Equal("Settings loaded successfully", Status(form));
					Assert.Equal(!stored, blockTime.Checked);
					// A new Settings object shows the change is stored and not only held by the
					// panel.
					Assert.Equal(!stored, new Settings().CalculationsBasedOnBlockTime);

					blockTime.Focus();
					blockTime.Checked = stored;
					// Task 1 discards the unsaved change, so the box returns to the last saved
					// value, !stored, and the stored setting stays as it was.
					PressTask(form, 1);
					Assert.Equal(!stored, blockTime.Checked);
					Assert.Equal(!stored, new Settings().CalculationsBasedOnBlockTime);
				}
			}
			finally
			{
				SettingsDataSet.SettingsDataTable table = adapter.GetData();
				// Restores the original value so that later tests start from it.
				table[0].CalculationsBasedOnBlockTime = stored;
				adapter.Update(table);
			}
		}

		/// <summary>
		/// Flights of two logbooks: in the first, one on aircraft A (paid) and one on aircraft B; in
		/// the second, one on aircraft A.
		/// </summary>
		private class FlightsOfTwoLogbooks
		{
			public readonly Logbook First = Data.NewLogbook();
			public readonly Logbook Second = Data.NewLogbook();
			public readonly Aircraft A = Data.NewAircraft();
			public readonly Aircraft B = Data.NewAircraft();
			/// <summary>
			/// The field initialisers create the two logbooks and two aircraft before the
			/// constructor body flies on them.
			/// </summary>
			public readonly Guid PaidOnA, UnpaidOnB, OtherOnA;

			public FlightsOfTwoLogbooks()
			{
				LogbookPage page = Data.OpenLastPage(First);
				Flight paid = Data.Fly(page.Flights[0], A, 60, 1);
				paid.IsPaid = true;
				Data.Fly(page.Flights[1], B, 30, 1);
				Data.SavePage(page);
				PaidOnA = page.Flights[0].ObjectID;
				UnpaidOnB = page.Flights[1].ObjectID;

				page = Data.OpenLastPage(Second);
				Data.Fly(page.Flights[0], A, 45, 2);
				Data.SavePage(page);
				OtherOnA = page.Flights[0].ObjectID;
			}
		}

		/// <summary>
		/// Sets the filter box and presses "Filter"; null is the empty entry. Gives the flights listed.
		/// </summary>
		private static List<LogbookDataSet.FlightsRow> Filter(MainForm form, BusinessObject logbook, BusinessObject aircraft, CheckState paid)
		{
			FlightsListPanel panel = (FlightsListPanel)Center(form);
			foreach (var filter in new[] { ("logbookComboBox", logbook), ("aircraftComboBox", aircraft) })
			{
				CustomComboBox combo = Field<CustomComboBox>(panel, filter.Item1);
				// Items[0] is the empty entry; other entries are matched by ObjectID, not by
				// reference.
				combo.SelectedItem = filter.Item2 == null ? combo.Items[0] : combo.Items.OfType<BusinessObject>().First(o => o.ObjectID == filter.Item2.ObjectID);
			}
			// Indeterminate leaves paid out of the filter, Checked lists only paid flights and
			// Unchecked lists only unpaid ones.
			Field<CheckBox>(panel, "isPaidCheckBox").CheckState = paid;
			Call(panel, "OnFilterButtonClick", null, EventArgs.Empty);
			Pump(() => !form.IsAsyncDBOperationInProgress);
			Assert.Equal("Flights loaded successfully", Status(form));
			// Each grid row is bound to a DataRowView, whose Row is the typed flight row.
			return Field<DataGridView>(panel, "flightsGridView").Rows.Cast<DataGridViewRow>()
				.Select(r => (LogbookDataSet.FlightsRow)((DataRowView)r.DataBoundItem).Row).ToList();
		}

		/// <summary>
		/// The flights listed that were flown; a page's empty lines are listed too.
		/// </summary>
		private static Guid[] IDs(List<LogbookDataSet.FlightsRow> rows)
		{
			// Empty lines have no aircraft, so a null AircraftID drops them; both overloads sort
			// the IDs so that comparisons ignore the grid's order.
			return rows.Where(r => !r.IsAircraftIDNull()).Select(r => r.FlightID).OrderBy(id => id).ToArray();
		}

		private static Guid[] IDs(params Guid[] ids)
		{
			return ids.OrderBy(id => id).ToArray();
		}

		[Fact]
		public void FlightsList_FiltersByLogbookAircraftAndPaid()
		{
			FlightsOfTwoLogbooks flights = new FlightsOfTwoLogbooks();
			using (MainForm form = NewMainForm())
			{
				Navigate(form, "flightsListLinkLabel");

				List<LogbookDataSet.FlightsRow> rows = Filter(form, flights.First, null, CheckState.Indeterminate);
				Assert.Equal(IDs(flights.PaidOnA, flights.UnpaidOnB), IDs(rows));
				// The logbook's single page lists its eight lines, two of them flown.
				Assert.Equal(8, rows.Count);
				// Each row names its logbook and the printed page number of the logbook type.
				Assert.All(rows, r => Assert.Equal(flights.First.LogbookName, r["LogbookName"]));
				Assert.All(rows, r => Assert.Equal(12, r.PageIndex));

				Assert.Equal(IDs(flights.PaidOnA), IDs(Filter(form, flights.First, flights.A, CheckState.Indeterminate)));
				Assert.Equal(IDs(flights.UnpaidOnB), IDs(Filter(form, flights.First, null, CheckState.Unchecked)));
				Assert.Equal(IDs(flights.PaidOnA), IDs(Filter(form, flights.First, null, CheckState.Checked)));
				// A null logbook spans both logbooks, which picks up the flight on A in the second
				// one.
				Assert.Equal(IDs(flights.PaidOnA, flights.OtherOnA), IDs(Filter(form, null, flights.A, CheckState.Indeterminate)));
				Assert.Equal(IDs(flights.OtherOnA), IDs(Filter(form, null, flights.A, CheckState.Unchecked)));

				// Pressed again while the flights are still loading
				Call(Center(form), "OnFilterButtonClick", null, EventArgs.Empty);
				// The Filter call that follows must still wait for the earlier load and then list
				// only the unpaid flight on A.
				Assert.Equal(IDs(flights.OtherOnA), IDs(Filter(form, null, flights.A, CheckState.Unchecked)));
			}
		}

		[Fact]
		public void FlightsList_TickingPaidStoresIt()
		{
			FlightsOfTwoLogbooks flights = new FlightsOfTwoLogbooks();
			using (MainForm form = NewMainForm())
			{
				form.Show();
				Pump(() => !form.IsAsyncDBOperationInProgress);
				Navigate(form, "flightsListLinkLabel");
				Assert.Equal(IDs(flights.UnpaidOnB), IDs(Filter(form, flights.First, flights.B, CheckState.Indeterminate)));

				FlightsListPanel panel = (FlightsListPanel)Center(form);
				DataGridView grid = Field<DataGridView>(panel, "flightsGridView");
				// The paid cell is found by the paid column's index in row 0, which holds the
				// unpaid flight on B, the only flight this filter lists.
				DataGridViewCell paid = grid.Rows[0].Cells[Field<DataGridViewColumn>(panel, "isPaidDataGridViewCheckBoxColumn").Index];
				grid.CurrentCell = paid;
				Assert.True(grid.BeginEdit(false));
				// A click on the box ticks it; leaving the cell ends the edit.
				((IDataGridViewEditingCell)paid).EditingCellFormattedValue = true;
				grid.NotifyCurrentCellDirty(true);
				Assert.True(grid.EndEdit());
				// The save starts once the grid has ended the edit
				Application.DoEvents();
				Pump(() => !form.IsAsyncDBOperationInProgress);
				Assert.StartsWith("1 flights saved successfully at ", Status(form));

				// Both flights of the first logbook are now paid.
				Assert.Equal(IDs(flights.PaidOnA, flights.UnpaidOnB), IDs(Filter(form, flights.First, null, CheckState.Checked)));
			}
		}

		[Fact]
		public void InfoFeedbackAndDonate_OpenTheBrowserWindowOnTheirPage()
		{
			string web = "http://www.flightrecords.example/Homepage/PeL/";
			string help = Path.Combine(Application.StartupPath, "Help");
			var links = new (string Link, string Url)[]
			{
				("homeLinkLabel", web + "Default.aspx"),
				("faqLocalLinkLabel", Path.Combine(help, "FAQ.html")),
				("faqOnlineLinkLabel", web + "FAQ.aspx"),
				("latestVersionLinkLabel", web + "Download.aspx"),
				("contactLinkLabel", web + "Contact.aspx"),
				("aboutLinkLabel", Path.Combine(help, "About.html")),
			};
			using (MainForm form = new MainForm())
			{
				TasksPanel tasks = Tasks(form);
				foreach (var link in links)
				{
					string url = null;
					Size size = Size.Empty;
					// WhileModal opens the browser window through the handler and reads its title
					// and size while the window is shown.
					WhileModal<URLOpenForm>(
						() => Call(tasks, "OnInfoFeedbackLinkClicked", Field<LinkLabel>(tasks, link.Link), null),
						f => { url = Url(f); size = f.Size; });
					Assert.Equal(link.Url, url);
					if (link.Link == "aboutLinkLabel")
						Assert.Equal(new Size(450, 450), size);
				}

				string donate = null;
				// The donate button opens the browser window on a donation address; only its fixed
				// start and the currency parameter are checked.
				WhileModal<URLOpenForm>(() => Call(tasks, "OnDonateButtonClick", null, EventArgs.Empty), f => donate = Url(f));
				Assert.StartsWith("https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=donations%40flightrecords%2eexample&", donate);
				Assert.Contains("&currency_code=CHF&", donate);
			}
		}

		/// <summary>
		/// The address the browser window shows in its title.
		/// </summary>
		private static string Url(URLOpenForm form)
		{
			return form.Text;
		}
	}
}
