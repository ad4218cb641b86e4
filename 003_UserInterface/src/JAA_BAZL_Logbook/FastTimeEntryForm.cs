using System;
using System.Windows.Forms;
using BusinessObjects;
using CustomControls;

namespace UserInterface.JAA_BAZL_Logbook
{
    /// <summary>
    /// Lets the block and flight start and end times of one flight be entered at once. OK writes
    /// the four times to the flight; Cancel leaves the flight as it was.
    /// </summary>
    public partial class FastTimeEntryForm : AutoClosingForm
    {
        private Flight _flight;

        public FastTimeEntryForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the flight's times. The flight is changed only when OK is pressed.
        /// </summary>
        public void SetFlight(Flight flight)
        {
            _flight = flight;

            blockTimeStartControl.Value = _flight.BlockTimeStart;
            blockTimeEndControl.Value = _flight.BlockTimeEnd;
            flightTimeStartControl.Value = _flight.FlightTimeStart;
            flightTimeEndControl.Value = _flight.FlightTimeEnd;
        }

        /// <summary>
        /// Each pair may stay empty, but a pair with only one time, or with a start not before its
        /// end, is marked red and keeps the form open.
        /// </summary>
        private void OnOKButtonClick(object sender, EventArgs e)
        {
            // Takes over a time still being typed
            Validate();

            // Both pairs are checked, so both get marked
            bool valid = TimeControl.ValidateTimes(blockTimeStartControl, blockTimeEndControl, false, DesignMode);
            valid = TimeControl.ValidateTimes(flightTimeStartControl, flightTimeEndControl, false, DesignMode) && valid;
            if (!valid)
            {
                return;
            }

            _flight.BlockTimeStart = blockTimeStartControl.Value;
            _flight.BlockTimeEnd = blockTimeEndControl.Value;
            _flight.FlightTimeStart = flightTimeStartControl.Value;
            _flight.FlightTimeEnd = flightTimeEndControl.Value;

            DialogResult = DialogResult.OK;
        }

        private void OnCancelButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
