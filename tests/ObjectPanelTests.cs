using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessObjects;
using UIComponents;
using UserInterface;
using UserInterface.JAA_BAZL_Logbook;
using UserInterface.ObjectPanels;
using Xunit;
using static Tests.UI;

namespace Tests
{
	/// <summary>
	/// The object panels as MainPanel's links open them (J3–J7), the attachments window from its
	/// three openers (J19/J20) and the landing-price "+" button (J13). The modal windows the code
	/// opens (message boxes, AttachmentsForm, AddNewObjectForm) are handled by a timer ticking in
	/// their own message loop, so no test waits for a user.
	/// </summary>
	[Collection("Database")]
	public class ObjectPanelTests
	{
		private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

		public ObjectPanelTests(DatabaseFixture fixture)
		{
		}

		#region Helpers

		/// <summary>
		/// A click on one of MainPanel's links.
		/// </summary>
		private static ObjectPanel Link(MainForm form, string link)
		{
			MainPanel mainPanel = Field<MainPanel>(form, "mainPanel");
			LinkLabel label = Field<LinkLabel>(mainPanel, link);
			Call(mainPanel, "OnNavigationLinkClicked", label, new LinkLabelLinkClickedEventArgs(label.Links[0]));
			return Find<ObjectPanel>(form);
		}

		/// <summary>
		/// A click on the tasks panel's link 0 ("New" / "Save") or 1 ("Delete" / "Revert").
		/// </summary>
		private static void Task(TasksPanel tasks, int number)
		{
			Call(tasks, "OnTaskLinkClicked", Field<LinkLabel>(tasks, "task" + number + "Label"), null);
		}

		private static string TaskText(TasksPanel tasks)
		{
			return Field<LinkLabel>(tasks, "task0Label").Text;
		}

		/// <summary>
		/// The object's panel that is open, or null.
		/// </summary>
		private static XPPanel Active(ObjectPanel panel)
		{
			return (XPPanel)typeof(ObjectPanel).GetProperty("ActivePanel", Private).GetValue(panel);
		}

		/// <summary>
		/// Opens the listed object's caption, as a click on it does; null when it is not listed.
		/// </summary>
		private static ObjectDiv Open(ObjectPanel panel, Guid id)
		{
			XPPanel item = Field<Control>(panel, "objectPanelGroup").Controls.OfType<XPPanel>()
				.FirstOrDefault(p => p.Controls.Count > 0 && p.Controls[0] is ObjectDiv && ((ObjectDiv)p.Controls[0]).Object.ObjectID == id);
			if (item == null)
				return null;
			item.TogglePanelState();
			return (ObjectDiv)item.Controls[0];
		}

		/// <summary>
		/// The user leaves the field: its Validating runs the Div's check.
		/// </summary>
		private static void Leave(ObjectDiv div)
		{
			div.OnValidate(div, new CancelEventArgs());
		}

		private static void Type(ObjectDiv div, string box, string text)
		{
			Field<Control>(div, box).Text = text;
		}

		/// <summary>
		/// The user picks the object with this ID in the combo box.
		/// </summary>
		private static void Choose(ObjectDiv div, string box, Guid id)
		{
			ComboBox combo = Field<ComboBox>(div, box);
			combo.SelectedItem = combo.Items.OfType<BusinessObject>().Single(o => o.ObjectID == id);
			Call(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
		}

		#endregion

		#region J3–J7: New, Save, reload, edit, Revert, Delete

		/// <summary>
		/// Fills a new object's Div except its name box, with the objects made beforehand (a logbook
		/// keeps the layout it starts with).
		/// </summary>
		private static void Fill(string link, ObjectDiv div, AircraftType type, Aircraft aircraft, Airport airport)
		{
			switch (link)
			{
				case "aircraftTypesLinkLabel":
					Type(div, "icaoCodeTextBox", Data.Unique("T"));
					Field<RadioButton>(div, "multiEngineRadioButton").Checked = true;
					break;
				case "aircraftLinkLabel":
					Choose(div, "aircraftTypeComboBox", type.ObjectID);
					break;
				case "airportsLinkLabel":
					Type(div, "icaoCodeTextBox", Data.Unique("L"));
					break;
				case "aircraftPricesLinkLabel":
					Choose(div, "aircraftComboBox", aircraft.ObjectID);
					Field<NumericUpDown>(div, "pricePerMinuteNumericUpDown").Value = 2.5m;
					Field<NumericUpDown>(div, "fuelSurchargeNumericUpDown").Value = 0.5m;
					break;
				case "instructionPricesLinkLabel":
					Field<NumericUpDown>(div, "pricePerMinuteNumericUpDown").Value = 1.5m;
					break;
				case "landingPricesLinkLabel":
					Choose(div, "aircraftComboBox", aircraft.ObjectID);
					Choose(div, "airportComboBox", airport.ObjectID);
					Field<NumericUpDown>(div, "priceNumericUpDown").Value = 20m;
					break;
			}
		}

		[Theory]
		[InlineData("aircraftTypesLinkLabel", "aircraftNameTextBox")]
		[InlineData("aircraftLinkLabel", "registrationTextBox")]
		[InlineData("airportsLinkLabel", "airportNameTextBox")]
		[InlineData("aircraftPricesLinkLabel", "priceNameTextBox")]
		[InlineData("instructionPricesLinkLabel", "priceNameTextBox")]
		[InlineData("landingPricesLinkLabel", "priceNameTextBox")]
		[InlineData("logbooksLinkLabel", "logbookNameTextBox")]
		public void ObjectPanel_NewSaveReloadEditRevertDelete(string link, string nameBox)
		{
			AircraftType type = Data.NewType();
			Aircraft aircraft = Data.NewAircraft(type);
			Airport airport = Data.NewAirport();
			string name = Data.Unique("Object");

			using (MainForm form = new MainForm())
			{
				TasksPanel tasks = Field<TasksPanel>(form, "tasksPanel");
				ToolStripStatusLabel status = Field<ToolStripStatusLabel>(form, "statusLabel");
				ObjectPanel panel = Link(form, link);
				Task(tasks, 0);
				Assert.Equal("Save", TaskText(tasks));
				ObjectDiv div = (ObjectDiv)Active(panel).Controls[0];
				Fill(link, div, type, aircraft, airport);
				Leave(div);

				// Without a name the save is refused and nothing is stored
				Assert.Equal(new[] { "Please correct the data before saving it" }, MessageBoxes(() => Task(tasks, 0)));
				Assert.True(div.Object.IsNewObject);

				Type(div, nameBox, name);
				Leave(div);
				Task(tasks, 0);
				Assert.False(div.Object.IsNewObject);
				Assert.Contains(name, div.ObjectName);
				Assert.Equal(string.Format("'{0}' saved", div.ObjectName), status.Text);
				Assert.Equal(div.ObjectName, Active(panel).Caption);
				Assert.Equal("New", TaskText(tasks));
				Guid id = div.Object.ObjectID;
				string caption = div.ObjectName;

				// Listed again once the panel is reloaded, with the stored values
				panel = Link(form, link);
				div = Open(panel, id);
				Assert.Equal(name, Field<Control>(div, nameBox).Text);

				// An edit makes Save and Revert the tasks; Revert brings the stored name back
				Type(div, nameBox, name + " changed");
				Assert.Equal("Save", TaskText(tasks));
				Task(tasks, 1);
				Assert.Equal(name, Field<Control>(div, nameBox).Text);
				Assert.Equal("New", TaskText(tasks));

				Task(tasks, 1);
				Assert.Equal(string.Format("'{0}' deleted", caption), status.Text);
				Assert.Null(Active(panel));
				Assert.Null(Open(Link(form, link), id));
			}
		}

		[Fact]
		public void ObjectPanel_RevertOfANewObject_DropsIt()
		{
			using (MainForm form = new MainForm())
			{
				TasksPanel tasks = Field<TasksPanel>(form, "tasksPanel");
				ObjectPanel panel = Link(form, "airportsLinkLabel");
				int listed = Field<Control>(panel, "objectPanelGroup").Controls.Count;
				Task(tasks, 0);
				ObjectDiv div = (ObjectDiv)Active(panel).Controls[0];
				Type(div, "airportNameTextBox", Data.Unique("Airport"));

				Assert.Empty(MessageBoxes(() => Task(tasks, 1)));
				Assert.Null(Active(panel));
				Assert.Equal(listed, Field<Control>(panel, "objectPanelGroup").Controls.Count);
				Assert.Equal("New", TaskText(tasks));
			}
		}

		/// <summary>
		/// A save the database refuses (the record was deleted meanwhile) keeps the edit open, and
		/// leaving the object asks about it again.
		/// </summary>
		[Fact]
		public void ObjectPanel_FailedSave_KeepsTheEdit()
		{
			Airport airport = Data.NewAirport();
			using (MainForm form = new MainForm())
			{
				TasksPanel tasks = Field<TasksPanel>(form, "tasksPanel");
				ObjectPanel panel = Link(form, "airportsLinkLabel");
				ObjectDiv div = Open(panel, airport.ObjectID);
				Data.Deleted(Data.Find(Airport.Enumerate(), airport));
				Type(div, "airportNameTextBox", "Renamed");
				Leave(div);

				Assert.Single(MessageBoxes(() => Task(tasks, 0)));
				Assert.Equal("Save", TaskText(tasks));
				Assert.Equal("Renamed", Field<Control>(div, "airportNameTextBox").Text);
				Assert.Single(MessageBoxes(() => panel.CheckObjectCurrentlyEdited()));
			}
		}

		/// <summary>
		/// In the shown window, opening a listed object while another is open closes that one and
		/// opens the chosen one in one click; so does New.
		/// </summary>
		[Fact]
		public void ObjectPanel_OpeningAnotherObject_ClosesTheOpenOne()
		{
			Airport first = Data.NewAirport();
			Airport second = Data.NewAirport();
			using (MainForm form = NewMainForm())
			{
				form.Show();
				Pump(() => !form.IsAsyncDBOperationInProgress);
				TasksPanel tasks = Field<TasksPanel>(form, "tasksPanel");
				ObjectPanel panel = Link(form, "airportsLinkLabel");

				ObjectDiv firstDiv = Open(panel, first.ObjectID);
				Pump(() => Active(panel) == firstDiv.Parent);
				ObjectDiv secondDiv = Open(panel, second.ObjectID);
				Pump(() => Active(panel) == secondDiv.Parent);
				Assert.Equal(XPPanelState.Minimized, ((XPPanel)firstDiv.Parent).PanelState);

				Task(tasks, 0);
				Pump(() => Active(panel) != null && ((ObjectDiv)Active(panel).Controls[0]).Object.IsNewObject);
				Assert.Equal(XPPanelState.Minimized, ((XPPanel)secondDiv.Parent).PanelState);
			}
		}

		/// <summary>
		/// An aircraft a flight flies, an airport a landing price is for, an aircraft price a flight
		/// is charged with: Delete shows the refusal and the object stays listed.
		/// </summary>
		[Theory]
		[InlineData("aircraftLinkLabel")]
		[InlineData("airportsLinkLabel")]
		[InlineData("aircraftPricesLinkLabel")]
		public void ObjectPanel_DeleteOfAnObjectAFlightOrPriceUses_IsRefused(string link)
		{
			Aircraft aircraft = Data.NewAircraft();
			Airport airport = Data.NewAirport();
			AircraftPrice price = Data.Saved(new AircraftPrice { AircraftID = aircraft.ObjectID, PriceName = Data.Unique("Rent"), PricePerMinute = 2m });
			Data.Saved(new LandingPrice { AircraftID = aircraft.ObjectID, AirportID = airport.ObjectID, PriceName = Data.Unique("Landing"), Price = 20m });
			LogbookPage page = Data.OpenLastPage(Data.NewLogbook());
			Data.Fly(page.Flights[0], aircraft, 60, 1).AircraftPrice = price;
			Data.SavePage(page);
			Guid id = link == "aircraftLinkLabel" ? aircraft.ObjectID : link == "airportsLinkLabel" ? airport.ObjectID : price.ObjectID;

			using (MainForm form = new MainForm())
			{
				TasksPanel tasks = Field<TasksPanel>(form, "tasksPanel");
				ToolStripStatusLabel status = Field<ToolStripStatusLabel>(form, "statusLabel");
				ObjectPanel panel = Link(form, link);
				Open(panel, id);

				Assert.Equal(new[] { "Data record cannot be deleted; maybe other objects are connected with it" }, MessageBoxes(() => Task(tasks, 1)));
				Assert.Equal("Problem deleting data: Data record cannot be deleted; maybe other objects are connected with it", status.Text);
				Assert.Equal(ColorManager.ERROR_COLOR, status.ForeColor);
				Assert.NotNull(Active(panel));
				Assert.NotNull(Open(Link(form, link), id));
			}
		}

		#endregion

		#region J19/J20: attachments

		/// <summary>
		/// Attaches a file in the attachments window that open shows, saves it, and opens the window
		/// again: the attachment is listed with the same bytes, which "Save file..." writes back.
		/// </summary>
		private static void AttachAndReopen(Action open, Attachment.Types type, BusinessObject owner)
		{
			string title = Data.Unique("Scan");
			byte[] file = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7)).ToArray();
			string saved = null;

			WhileModal<AttachmentsForm>(open, window =>
			{
				TasksPanel tasks = Field<TasksPanel>(window, "tasksPanel");
				ObjectPanel panel = Field<ObjectPanel>(window, "objectPanel");
				Task(tasks, 0);
				AttachmentDiv div = (AttachmentDiv)Active(panel).Controls[0];
				Type(div, "titleTextBox", title);
				// What "Attach file..." does with the file its (modal) dialog returns
				div.GetType().GetField("_data", Private).SetValue(div, file);
				Type(div, "fileNameTextBox", "scan.pdf");
				Leave(div);
				Task(tasks, 0);
				saved = Field<ToolStripStatusLabel>(window, "statusLabel").Text;
			});
			Assert.Equal(string.Format("'{0}' saved", title), saved);

			Attachment stored = (Attachment)Attachment.Enumerate(type, owner).Single();
			AttachmentDiv reopened = null;
			WhileModal<AttachmentsForm>(open, window => reopened = (AttachmentDiv)Open(Field<ObjectPanel>(window, "objectPanel"), stored.ObjectID));
			Assert.Equal(title, Field<TextBox>(reopened, "titleTextBox").Text);
			Assert.Equal("scan.pdf", Field<TextBox>(reopened, "fileNameTextBox").Text);
			// "Save file..." writes the chosen file's bytes, or else the stored ones
			Assert.Null(Field<byte[]>(reopened, "_data"));
			Assert.Equal(file, ((Attachment)reopened.Object).Data);
		}

		[Fact]
		public void Attachments_OfALogbookPageAndOfAFlight_FromTheLogbookWindow()
		{
			Logbook logbook = Data.NewLogbook();
			LogbookPage page = Data.OpenLastPage(logbook);
			Data.Fly(page.Flights[0], Data.NewAircraft(), 60, 1);
			Data.SavePage(page);

			using (LogbookForm form = new LogbookForm())
			{
				form.Initialize(Data.Reloaded(logbook));
				AttachAndReopen(() => Call(form, "OnPageAttachmentsButtonClick", null, EventArgs.Empty), Attachment.Types.LogbookPage, form.CurrentPage);

				// The first row's menu, then "Attachments..."
				Call(form, "OnMenuButtonClick", Field<Control>(form, "menu0Button"), EventArgs.Empty);
				Field<ContextMenuStrip>(form, "flightEntryContextMenu").Close();
				AttachAndReopen(() => Call(form, "OnFlightAttachmentsItemClick", null, EventArgs.Empty), Attachment.Types.Flight, form.CurrentPage.Flights[0]);
			}
		}

		[Fact]
		public void Attachments_OfAnAircraft_FromItsDiv()
		{
			Aircraft aircraft = Data.NewAircraft();

			using (MainForm form = new MainForm())
			{
				ObjectDiv div = Open(Link(form, "aircraftLinkLabel"), aircraft.ObjectID);
				AttachAndReopen(() => Call(div, "OnAttachmentsButtonClick", null, EventArgs.Empty), Attachment.Types.Aircraft, aircraft);
			}
		}

		#endregion

		#region J13: a landing price made with the "+" button

		/// <summary>
		/// The "+" of a landing price row opens AddNewObjectForm; the price saved there is offered and
		/// selected in the row, and OK gives it to the flight.
		/// </summary>
		[Fact]
		public void LandingPricePlusButton_CreatesThePriceAndSelectsIt()
		{
			Aircraft aircraft = Data.NewAircraft();
			Airport airport = Data.NewAirport();
			LogbookPage page = Data.OpenLastPage(Data.NewLogbook());
			Flight flight = Data.Fly(page.Flights[0], aircraft, 60, 1);
			flight.ArrivalAirport = airport;
			string name = Data.Unique("Landing");
			// The lists the page window loads when it opens
			BusinessObject.InitializeAllObjectTypes();

			using (AdditionalDataForm form = new AdditionalDataForm())
			{
				form.SetFlight(flight);
				LandingPriceControl row = Find<LandingPriceControl>(form);
				WhileModal<AddNewObjectForm>(() => Call(row, "OnNewPriceButtonClick", null, EventArgs.Empty), dialog =>
				{
					ObjectDiv div = (ObjectDiv)Active(Field<ObjectPanel>(dialog, "objectPanel")).Controls[0];
					Choose(div, "aircraftComboBox", aircraft.ObjectID);
					Choose(div, "airportComboBox", airport.ObjectID);
					Type(div, "priceNameTextBox", name);
					Field<NumericUpDown>(div, "priceNumericUpDown").Value = 25m;
					Leave(div);
					Call(dialog, "OnSaveButtonClick", null, EventArgs.Empty);
					Assert.Equal(DialogResult.OK, dialog.DialogResult);
				});

				Assert.Equal(name, row.Value.PriceName);
				Assert.Contains(LandingPrice.Enumerate(), p => p.ObjectID == row.Value.ObjectID);
				Call(form, "OnOKButtonClick", null, EventArgs.Empty);
				Assert.Equal(row.Value.ObjectID, flight.LandingPricesPerFlight.Single().LandingPrice.ObjectID);
			}
		}

		/// <summary>
		/// An incomplete price keeps the dialog open; Cancel then creates nothing.
		/// </summary>
		[Fact]
		public void LandingPricePlusButton_IncompletePriceIsRefusedAndCancelCreatesNothing()
		{
			Aircraft aircraft = Data.NewAircraft();
			LogbookPage page = Data.OpenLastPage(Data.NewLogbook());
			Flight flight = Data.Fly(page.Flights[0], aircraft, 60, 1);
			string name = Data.Unique("Landing");
			BusinessObject.InitializeAllObjectTypes();

			using (AdditionalDataForm form = new AdditionalDataForm())
			{
				form.SetFlight(flight);
				LandingPriceControl row = Find<LandingPriceControl>(form);
				List<string> refusals = null;
				WhileModal<AddNewObjectForm>(() => Call(row, "OnNewPriceButtonClick", null, EventArgs.Empty), dialog =>
				{
					ObjectDiv div = (ObjectDiv)Active(Field<ObjectPanel>(dialog, "objectPanel")).Controls[0];
					Type(div, "priceNameTextBox", name);
					Leave(div);
					refusals = MessageBoxes(() => Call(dialog, "OnSaveButtonClick", null, EventArgs.Empty));
					Assert.Equal(DialogResult.None, dialog.DialogResult);
					Call(dialog, "OnCancelButtonClick", null, EventArgs.Empty);
				});

				Assert.Equal(new[] { "Please correct the data before saving it" }, refusals);
				Assert.Null(row.Value);
				Assert.DoesNotContain(LandingPrice.Enumerate(), p => ((LandingPrice)p).PriceName == name);
			}
		}

		#endregion
	}
}
