using System;
using System.Drawing;
using System.Drawing.PieChart;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using BusinessObjects.MetaData;
using Nolme.WinForms;
using UserInterface;
using Xunit;
using static Tests.UI;

namespace Tests
{
	/// <summary>
	/// The charts panel (J16) and its print preview (J17), prepared as MainForm's column-chart and
	/// pie-chart links prepare it, over three flights on a day no other test flies:
	/// flight 1: single-engine type, 90 min as PIC, 3 day landings, paid;
	/// flight 2: the same type, 60 min dual with 30 min night, 1 day + 2 night landings, unpaid;
	/// flight 3: multi-engine type, 120 min as copilot with 45 min IFR, 1 day + 1 night landing, unpaid.
	/// </summary>
	[Collection("Database")]
	public class ChartsTests
	{
		private static Flights s_flights;

		private readonly Flights _flights;

		public ChartsTests(DatabaseFixture fixture)
		{
			if (s_flights == null)
				s_flights = new Flights();
			_flights = s_flights;
		}

		private class Flights
		{
			public readonly DateTime Day = new DateTime(2400, 1, 1).AddDays(new Random().Next(36500));
			public readonly AircraftType SingleEngineType = NewType(false);
			public readonly AircraftType MultiEngineType = NewType(true);

			/// <summary>
			/// An enabled type, as the aircraft-type filter lists only those.
			/// </summary>
			private static AircraftType NewType(bool multi)
			{
				return Data.Saved(new AircraftType { AircraftName = Data.Unique("Type"), ICAOCode = Data.Unique("T"), MultiEngine = multi, MultiPilot = multi, Enabled = true });
			}

			public Flights()
			{
				Aircraft single = Data.NewAircraft(SingleEngineType);
				Aircraft multi = Data.NewAircraft(MultiEngineType);
				LogbookPage page = Data.OpenLastPage(Data.NewLogbook());

				Flight first = Data.Fly(page.Flights[0], single, 90, 3);
				first.DateOfFlight = Day;
				first.SingleEngineTime = first.PICTime = TimeSpan.FromMinutes(90);
				first.LandingsNight = 0;
				first.IsPaid = true;

				Flight second = Data.Fly(page.Flights[1], single, 60, 1);
				second.DateOfFlight = Day.AddDays(1);
				second.SingleEngineTime = second.DualTime = TimeSpan.FromMinutes(60);
				second.NightTime = TimeSpan.FromMinutes(30);
				second.LandingsNight = 2;

				Flight third = Data.Fly(page.Flights[2], multi, 120, 1);
				third.DateOfFlight = Day.AddDays(2);
				third.MultiEngineTime = third.MultiPilotTime = third.CopiTime = TimeSpan.FromMinutes(120);
				third.IFRTime = TimeSpan.FromMinutes(45);
				third.LandingsNight = 1;
				Data.SavePage(page);
			}
		}

		/// <summary>
		/// The main form's charts panel after the column-chart or pie-chart link, with the flights'
		/// days as period.
		/// </summary>
		private ChartsPanel Prepare(MainForm form, ChartType.Groups group, ChartType.Types type)
		{
			Call(form, "PrepareChartsPanel", group);
			ChartsPanel panel = Find<ChartsPanel>(form);

			ComboBox chartType = Field<ComboBox>(panel, "chartTypeComboBox");
			chartType.SelectedItem = ((ChartType[])chartType.DataSource).First(t => t.Type == type);
			Field<DateTimePicker>(panel, "dateFromPicker").Value = _flights.Day;
			Field<DateTimePicker>(panel, "dateToPicker").Value = _flights.Day.AddDays(2);
			return panel;
		}

		private static void Show(ChartsPanel panel)
		{
			Call(panel, "OnShowButtonClick", Field<Control>(panel, "showButton"), EventArgs.Empty);
		}

		/// <summary>
		/// The "Text data" lines, each with its runs of white space made one space.
		/// </summary>
		private static string[] Lines(RichTextBox text)
		{
			return text.Text.Split('\n').Select(l => string.Join(" ", l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))).ToArray();
		}

		[Fact]
		public void ColumnCharts_LandingsPerAircraftType()
		{
			using (MainForm form = new MainForm())
			{
				ChartsPanel panel = Prepare(form, ChartType.Groups.VerticalColumn, ChartType.Types.Landings);
				Assert.False(Field<Control>(panel, "aircraftTypeComboBox").Enabled);
				Assert.False(Field<Control>(panel, "conditionFunctionComboBox").Enabled);
				Assert.False(Field<Control>(panel, "landingsComboBox").Enabled);
				Show(panel);

				// Total, day and night landings for all types, then per type in name order
				Chart chart = Field<Chart>(panel, "columnChartControl");
				string single = _flights.SingleEngineType.AircraftName;
				bool singleFirst = string.CompareOrdinal(single, _flights.MultiEngineType.AircraftName) < 0;
				decimal[] singleValues = { 6, 4, 2 };
				decimal[] multiValues = { 2, 1, 1 };
				Assert.Equal(new decimal[] { 8, 5, 3 }.Concat(singleFirst ? singleValues.Concat(multiValues) : multiValues.Concat(singleValues)),
					chart.ChartDescription.Columns.Select(c => c.Value));
				Assert.Equal(single, chart.ChartDescription.Columns[singleFirst ? 4 : 7].Title);
				Assert.Equal(new[] { "Total", "Day", "Night" },
					Field<ChartLegend>(panel, "columnChartLegend").ChartLegendDescription.Items.Cast<ChartLegendItem>().Select(i => i.Text));

				string[] lines = Lines(Field<RichTextBox>(panel, "textDataRichtTextBox"));
				int at = Array.IndexOf(lines, single);
				Assert.Equal(new[] { "Total: 6", "Day: 4", "Night: 2" }, lines.Skip(at + 1).Take(3));
				at = Array.IndexOf(lines, "All types");
				Assert.Equal(new[] { "Total: 8", "Day: 5", "Night: 3" }, lines.Skip(at + 1).Take(3));
			}
		}

		[Fact]
		public void PieCharts_DayNightOfOneAircraftType()
		{
			using (MainForm form = new MainForm())
			{
				ChartsPanel panel = Prepare(form, ChartType.Groups.Pie, ChartType.Types.DayNight);
				ComboBox aircraftType = Field<ComboBox>(panel, "aircraftTypeComboBox");
				Assert.True(aircraftType.Enabled);
				Assert.False(Field<Control>(panel, "conditionFunctionComboBox").Enabled);
				aircraftType.SelectedItem = AircraftType.AircraftTypesList.First(t => t.ObjectID == _flights.SingleEngineType.ObjectID);
				Show(panel);

				PieChartControl pie = Field<PieChartControl>(panel, "pieChartControl");
				Assert.Equal(new decimal[] { 120, 30 }, pie.Values);
				Assert.Equal(new[] { "Day time", "Night time" }, pie.Texts);
				string[] lines = Lines(Field<RichTextBox>(panel, "textDataRichtTextBox"));
				Assert.Contains("Aircraft type: " + aircraftType.Text, lines);
				Assert.Contains("Day time: 2:00", lines);
				Assert.Contains("Night time: 0:30", lines);

				// "Show big" draws the same pie in the charts form
				Assert.Equal(new decimal[] { 120, 30 }, Field<PieChartControl>(Field<ChartsForm>(panel, "_chartsForm"), "pieChartControl").Values);

				// An inverted period disables both show buttons
				Field<DateTimePicker>(panel, "dateFromPicker").Value = _flights.Day.AddDays(3);
				Assert.False(Field<Control>(panel, "showButton").Enabled);
				Assert.False(Field<Control>(panel, "showBigButton").Enabled);
			}
		}

		[Fact]
		public void PrintPreview_DrawsTitleChartAndTextOnOnePage()
		{
			using (MainForm form = new MainForm())
			{
				ChartsPanel panel = Prepare(form, ChartType.Groups.Pie, ChartType.Types.PilotFunction);
				Show(panel);

				PrintDocument document = Field<PrintDocument>(panel, "printDocument");
				PreviewPrintController preview = new PreviewPrintController();
				document.PrintController = preview;
				document.Print();

				PreviewPageInfo[] pages = preview.GetPreviewPageInfo();
				Assert.Single(pages);
				// Every character of "Text data" went onto the page
				Assert.Equal(Field<RichTextBox>(panel, "textDataRichtTextBox").TextLength, Field<int>(panel, "_nextCharToPrint"));
				// The page carries the pie's first slice colour and dark title or text pixels
				Bitmap page = new Bitmap(pages[0].Image);
				bool slice = false, dark = false;
				for (int x = 0; x < page.Width; x += 2)
				{
					for (int y = 0; y < page.Height; y += 2)
					{
						Color c = page.GetPixel(x, y);
						slice |= c.R == 49 && c.G == 106 && c.B == 197;
						dark |= c.A > 0 && c.R < 60 && c.G < 60 && c.B < 60;
					}
				}
				Assert.True(slice, "no pie on the page");
				Assert.True(dark, "no text on the page");
			}
		}
	}
}
