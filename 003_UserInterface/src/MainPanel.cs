using System;
using System.Windows.Forms;
using BusinessObjects;
using BusinessObjects.MetaData;

namespace UserInterface
{
    /// <summary>
    /// Left navigation of the main form: each link opens its panel in the centre area through
    /// MainForm.
    /// </summary>
    public partial class MainPanel : UserControl
    {
        public MainPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing while a background database job runs, because its completion handler
        /// expects the panel that started it to be still shown. Otherwise the panel in the centre
        /// may first keep the user from leaving unsaved edits.
        /// </summary>
        private void OnNavigationLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainForm mainForm = this.FindForm() as MainForm;
            if (mainForm.IsAsyncDBOperationInProgress)
            {
                mainForm.ShowStatus("Please wait until the database operation is completed", false);
                return;
            }
            if (mainForm.CheckObjectCurrentlyEdited() == false)
            {
                return;
            }

            if (sender == homeLinkLabel)
                mainForm.Reset(null);
            else if (sender == openLogbookLinkLabel)
                mainForm.PrepareLogbookPanel();
            else if (sender == flightsListLinkLabel)
                mainForm.PrepareFlightsListPanel();
            else if (sender == logbooksLinkLabel)
                mainForm.PrepareObjectPanel(ObjectType.Logbook);
            else if (sender == aircraftTypesLinkLabel)
                mainForm.PrepareObjectPanel(ObjectType.AircraftType);
            else if (sender == aircraftLinkLabel)
                mainForm.PrepareObjectPanel(ObjectType.Aircraft);
            else if (sender == airportsLinkLabel)
                mainForm.PrepareObjectPanel(ObjectType.Airport);
            else if (sender == aircraftPricesLinkLabel)
                mainForm.PrepareObjectPanel(ObjectType.AircraftPrice);
            else if (sender == instructionPricesLinkLabel)
                mainForm.PrepareObjectPanel(ObjectType.InstructionPrice);
            else if (sender == landingPricesLinkLabel)
                mainForm.PrepareObjectPanel(ObjectType.LandingPrice);
            else if (sender == columnChartsLinkLabel)
                mainForm.PrepareChartsPanel(ChartType.Groups.VerticalColumn);
            else if (sender == pieChartsLinkLabel)
                mainForm.PrepareChartsPanel(ChartType.Groups.Pie);
            else if (sender == settingsLinkLabel)
                mainForm.PrepareSettingsPanel();
            else
                throw new ApplicationException("Unknown link label");
        }
    }
}
