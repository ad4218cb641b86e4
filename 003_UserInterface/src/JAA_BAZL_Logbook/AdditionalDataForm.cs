using System;
using System.Windows.Forms;
using BusinessObjects;
using CustomControls;

namespace UserInterface.JAA_BAZL_Logbook
{
    /// <summary>
    /// Shows and edits the data of one flight that the logbook page has no column for: aircraft
    /// price, instruction price and time, one landing price per landing, and whether the flight is
    /// paid. OK writes them to the flight; Cancel leaves the flight as it was.
    /// </summary>
    public partial class AdditionalDataForm : AutoClosingForm
    {
        private Flight _flight;
        private LandingPricesManager _landingPricesManager;

        public AdditionalDataForm()
        {
            InitializeComponent();
            _landingPricesManager = new LandingPricesManager(landingsDayControl, landingsNightControl, landingPricesPanel);
        }

        /// <summary>
        /// Fills the form from the flight. Only the aircraft's prices are offered, and the landing
        /// prices are those for the flight's aircraft at its arrival airport (all landing prices
        /// while either is missing). The flight is changed only when OK is pressed.
        /// </summary>
        public void SetFlight(Flight flight)
        {
            _flight = flight;

            aircraftPriceComboBox.SetDataList(AircraftPrice.GetAircraftPriceList(_flight.Aircraft));
            aircraftPriceComboBox.SelectElementInDataSource(_flight.AircraftPrice);

            instructionPriceComboBox.SetDataList(InstructionPrice.InstructionPricesList);
            instructionPriceComboBox.SelectElementInDataSource(_flight.InstructionPrice);
            instructionTimeStartControl.Value = _flight.InstructionTimeStart;
            instructionTimeEndControl.Value = _flight.InstructionTimeEnd;

            // One landing price control per landing of the page's landing columns
            landingsDayControl.Value = _flight.LandingsDay;
            landingsNightControl.Value = _flight.LandingsNight;
            _landingPricesManager.OnLandingsChanged(null);
            _landingPricesManager.RefreshLandingPricesList(_flight.Aircraft, _flight.ArrivalAirport);
            _landingPricesManager.SetLandingPrices(_flight);

            flightPaidCheckBox.Checked = _flight.IsPaid;
        }

        /// <summary>
        /// The instruction times may stay empty, but only one of them, or a start not before the
        /// end, is marked red and keeps the form open.
        /// </summary>
        private void OnOKButtonClick(object sender, EventArgs e)
        {
            // Takes over a time still being typed
            Validate();

            if (!TimeControl.ValidateTimes(instructionTimeStartControl, instructionTimeEndControl, false, DesignMode))
            {
                return;
            }

            _flight.AircraftPrice = aircraftPriceComboBox.SelectedItem as AircraftPrice;
            _flight.InstructionPrice = instructionPriceComboBox.SelectedItem as InstructionPrice;
            _flight.InstructionTimeStart = instructionTimeStartControl.Value;
            _flight.InstructionTimeEnd = instructionTimeEndControl.Value;
            _landingPricesManager.GetLandingPrices(_flight);
            _flight.IsPaid = flightPaidCheckBox.Checked;

            DialogResult = DialogResult.OK;
        }

        private void OnCancelButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
