/*
 * Shows one flight as a logbook row and keeps it in step with a Flight object in both directions.
 * Assigning Flight calls UpdateFlightInfo, which fills every child control while
 * _flightValueChanging is set. User edits arrive in OnFlightValueChanged, which copies the edited
 * child's value into the matching Flight property and then raises FlightValueChanged. Departure
 * and arrival times map to block times or flight times depending on the assigned settings. Mode
 * sets the row's colour and cursor and decides whether a click raises FlightSelected, and
 * double-clicks on time fields are forwarded as FlightTimeDoubleClicked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CustomControls;
using BusinessObjects;

namespace UserInterface.JAA_BAZL_Logbook
{
    partial class FlightEntryControl : MouseCapturingControl
    {
        readonly Color NORMAL_COLOR = Color.White;
        /// <summary>
        /// Both highlight colours come from the same base blue, adjusted by factors 0.35 and 0.65,
        /// so MenuOpen and Processing rows get different shades.
        /// </summary>
        readonly Color SELECTED_COLOR = ColorManager.AdjustColor(Color.FromArgb(141, 189, 255), 0.35f);
        readonly Color PROCESSING_COLOR = ColorManager.AdjustColor(Color.FromArgb(141, 189, 255), 0.65f);

        public FlightEntryControl()
        {
            InitializeComponent();
            // The airport and aircraft selectors get their lists of choices here, before any
            // flight values are put into them.
            arrivalAirportControl.SetDataList(Airport.AirportsList);
            departureAiportControl.SetDataList(Airport.AirportsList);
            aircraftControl.SetDataList(Aircraft.AircraftList);
        }

        /// <summary>
        /// May stay null; every block-time/flight-time choice below treats null settings like
        /// CalculationsBasedOnBlockTime being true.
        /// </summary>
        private BusinessObjects.Settings _settings;
        public void AssignSettings(BusinessObjects.Settings settings)
        {
            _settings = settings;
        }

        Flight _flight;
        public Flight Flight
        {
            get { return _flight; }
            set
            {
                // Assigning a flight refreshes all controls at once; assigning null clears them
                // through ClearData.
                _flight = value;
                UpdateFlightInfo();
            }
        }

        /// <summary>
        /// Set while values are pushed from the flight into the controls, or while an edit is being
        /// applied, so OnFlightValueChanged returns early and does not write them back.
        /// </summary>
        bool _flightValueChanging;
        internal void UpdateFlightInfo()
        {
            _flightValueChanging = true;
            if (_flight != null)
            {
                dayControl.Value = _flight.DateOfFlight == null ? null : (int?)_flight.DateOfFlight.Value.Day;
                monthControl.Value = _flight.DateOfFlight == null ? null : (int?)_flight.DateOfFlight.Value.Month;
                departureAiportControl.Value = _flight.DepartureAirport;
                arrivalAirportControl.Value = _flight.ArrivalAirport;
                // With block-time calculations, or with no settings, the two time boxes show
                // BlockTimeStart/End; otherwise they show FlightTimeStart/End.
                // OnFlightValueChanged uses the same test when writing back.
                departureTimeControl.Value = ((_settings == null) || _settings.CalculationsBasedOnBlockTime)
                    ? _flight.BlockTimeStart : _flight.FlightTimeStart;
                arrivalTimeControl.Value = ((_settings == null) || _settings.CalculationsBasedOnBlockTime)
                    ? _flight.BlockTimeEnd : _flight.FlightTimeEnd;
                // If this raises ValueChanged, OnAircraftChanged still refreshes the type label,
                // because it updates the label before the guard in OnFlightValueChanged.
                aircraftControl.Value = _flight.Aircraft;
                singleEngineTimeControl.Value = _flight.SingleEngineTime;
                multiEnglineTimeControl.Value = _flight.MultiEngineTime;
                multiPilotTimeControl.Value = _flight.MultiPilotTime;
                totalTimeOfFlightControl.Value = _flight.TotalTimeOfFlight;
                picControl.Value = _flight.PICName;
                landingsDayControl.Value = _flight.LandingsDay == null ? null : (int?)_flight.LandingsDay.Value;
                landingsNightControl.Value = _flight.LandingsNight == null ? null : (int?)_flight.LandingsNight.Value;
                nightTimeControl.Value = _flight.NightTime;
                ifrTimeControl.Value = _flight.IFRTime;
                picTimeControl.Value = _flight.PICTime;
                copiTimeControl.Value = _flight.CopiTime;
                dualTimeControl.Value = _flight.DualTime;
                instructorTimeControl.Value = _flight.InstructorTime;
                remarkControl.Value = _flight.Remark;

                // The remark-only box holds the same Remark as the normal remark field. The layout
                // places it over the whole row, so making it visible hides the per-field layout
                // behind it.
                remarkOnlyControl.Value = _flight.Remark;
                remarkOnlyControl.Visible = _flight.IsRemarkOnly;
            }
            else
            {
                ClearData();
            }
            _flightValueChanging = false;
        }

        /// <summary>
        /// Does not set _flightValueChanging itself, so when it is called outside UpdateFlightInfo,
        /// any ValueChanged raised by these nulls reaches OnFlightValueChanged. It leaves
        /// remarkOnlyControl and its visibility untouched.
        /// </summary>
        internal void ClearData()
        {
            dayControl.Value = null;
            monthControl.Value = null;
            departureAiportControl.Value = null;
            departureTimeControl.Value = null;
            arrivalAirportControl.Value = null;
            arrivalTimeControl.Value = null;
            aircraftControl.Value = null;
            singleEngineTimeControl.Value = null;
            multiEnglineTimeControl.Value = null;
            multiPilotTimeControl.Value = null;
            totalTimeOfFlightControl.Value = null;
            picControl.Value = null;
            landingsDayControl.Value = null;
            landingsNightControl.Value = null;
            nightTimeControl.Value = null;
            ifrTimeControl.Value = null;
            picTimeControl.Value = null;
            copiTimeControl.Value = null;
            dualTimeControl.Value = null;
            instructorTimeControl.Value = null;
            remarkControl.Value = null;
        }

        private void OnAircraftChanged(object sender, EventArgs e)
        {
            // The type label shows the ICAO code of the selected aircraft's type, or nothing when
            // no aircraft is selected. The edit is then passed to the common handler, which stores
            // it in the flight.
            Aircraft aircraft = aircraftControl.Value as Aircraft;
            aircraftTypeLabel.Text = aircraft == null ? string.Empty : aircraft.AircraftType.ICAOCode;
            this.OnFlightValueChanged(sender, e);
        }

        private void OnFlightValueChanged(object sender, EventArgs e)
        {
            // Ignores changes caused by UpdateFlightInfo, by this handler's own control updates,
            // or made while no flight is assigned.
            if (_flightValueChanging || _flight == null)
                return;

            _flightValueChanging = true;
            try
            {
                if ((sender == dayControl) 
                    || (sender == monthControl))
                {
                    // A flight without a date takes today's date as the base, so entering only a
                    // day produces a date in the current month and year.
                    DateTime? date = _flight.DateOfFlight;
                    if (date == null)
                        date = DateTime.Today;

                    try
                    {
                        // Clearing either the day or the month clears the whole date.
                        if (((NumberControl)sender).Value != null)
                        {
                            // Example: base date 31 January, month changed to 2. new
                            // DateTime(year, 2, 31) throws, the catch keeps the old date, and the
                            // refresh below puts 31 and 1 back into the boxes. A day of 0 fails
                            // the same way.
                            if (sender == dayControl)
                                date = new DateTime(date.Value.Year, date.Value.Month, (int)dayControl.Value);
                            else
                                date = new DateTime(date.Value.Year, (int)monthControl.Value, date.Value.Day);
                        }
                        else
                            date = null;
                        _flight.DateOfFlight = date;
                    }
                    catch
                    {
                        // Probably the day value entered is not valid for the month, simply ignore
                    }

                    // Update the controls with the processed date
                    dayControl.Value = _flight.DateOfFlight == null ? null : (int?)_flight.DateOfFlight.Value.Day;
                    monthControl.Value = _flight.DateOfFlight == null ? null : (int?)_flight.DateOfFlight.Value.Month;
                }
                else if (sender == departureAiportControl)
                {
                    _flight.DepartureAirport = departureAiportControl.Value as Airport;
                }
                else if (sender == arrivalAirportControl)
                {
                    _flight.ArrivalAirport = arrivalAirportControl.Value as Airport;
                }
                else if (sender == departureTimeControl)
                {
                    // Must stay consistent with the mapping in UpdateFlightInfo, or an edited time
                    // would land in a different field from the one shown.
                    if ((_settings == null) || _settings.CalculationsBasedOnBlockTime)
                        _flight.BlockTimeStart = departureTimeControl.Value;
                    else
                        _flight.FlightTimeStart = departureTimeControl.Value;
                }
                else if (sender == arrivalTimeControl)
                {
                    if ((_settings == null) || _settings.CalculationsBasedOnBlockTime)
                        _flight.BlockTimeEnd = arrivalTimeControl.Value;
                    else
                        _flight.FlightTimeEnd = arrivalTimeControl.Value;
                }
                else if (sender == aircraftControl)
                {
                    _flight.Aircraft = aircraftControl.Value as Aircraft;
                }
                else if (sender == singleEngineTimeControl)
                {
                    _flight.SingleEngineTime = singleEngineTimeControl.Value;
                }
                else if (sender == multiEnglineTimeControl)
                {
                    _flight.MultiEngineTime = multiEnglineTimeControl.Value;
                }
                else if (sender == multiPilotTimeControl)
                {
                    _flight.MultiPilotTime = multiPilotTimeControl.Value;
                }
                else if (sender == totalTimeOfFlightControl)
                {
                    _flight.TotalTimeOfFlight = totalTimeOfFlightControl.Value;
                }
                else if (sender == picControl)
                {
                    _flight.PICName = picControl.Value;
                }
                else if (sender == landingsDayControl)
                {
                    // Landings are shown as int but stored on the flight as byte?.
                    _flight.LandingsDay = (byte?)landingsDayControl.Value;
                }
                else if( sender == landingsNightControl)
                {
                    _flight.LandingsNight = (byte?)landingsNightControl.Value;
                }
                else if (sender == nightTimeControl)
                {
                    _flight.NightTime = nightTimeControl.Value;
                }
                else if (sender == ifrTimeControl)
                {
                    _flight.IFRTime = ifrTimeControl.Value;
                }
                else if (sender == picTimeControl)
                {
                    _flight.PICTime = picTimeControl.Value;
                }
                else if(sender == copiTimeControl)
                {
                    _flight.CopiTime = copiTimeControl.Value;
                }
                else if (sender == dualTimeControl)
                {
                    _flight.DualTime = dualTimeControl.Value;
                }
                else if (sender == instructorTimeControl)
                {
                    _flight.InstructorTime = instructorTimeControl.Value;
                }
                else if (sender == remarkControl)
                {
                    _flight.Remark = remarkControl.Value;
                }
                else if (sender == remarkOnlyControl)
                {
                    // Both remark editors write the same Remark property.
                    _flight.Remark = remarkOnlyControl.Value;
                }
                else
                    throw new ArgumentException("Unknown flight control");
            }
            catch (Exception error)
            {
                // Any exception from a Flight setter, including a validation failure, is reported
                // here and not rethrown. The control keeps the value the user typed.
                MessageBox.Show(this, "A problem occured while updating the flight:\n" + error.Message, "Saving Flight Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Clearing the flag in finally means a failed update does not leave the handler
                // blocked for later edits.
                _flightValueChanging = false;
            }

            // Raised after the guard is cleared, even when the update failed. The sender is the
            // child control that changed, not this row.
            if (_flightValueChanged != null)
                _flightValueChanged(sender, e);
        }

        private EventHandler _flightValueChanged;
        public event EventHandler FlightValueChanged
        {
            add { _flightValueChanged += value; }
            remove { _flightValueChanged -= value; }
        }

        /// <summary>
        /// Only direct children are recoloured, including the border and aircraft-type labels.
        /// </summary>
        private void SetColor(Color color)
        {
            foreach (Control control in Controls)
            {
                control.BackColor = color;
            }
        }

        /// <summary>
        /// Requires an assigned flight. IsRemarkOnly is set first and the remark is read before
        /// Clear, so the remark survives the clear. UpdateFlightInfo then shows or hides the
        /// remark-only box from IsRemarkOnly.
        /// </summary>
        internal void SetFlightIsRemarkOnly(bool isRemarkOnly)
        {
            _flight.IsRemarkOnly = isRemarkOnly;

            // Retrieve remark
            string remark = _flight.Remark;

            // Free the flight
            _flight.Clear();

            // Restore the remark
            _flight.Remark = remark;

            // Update the controls to make only remark visible
            UpdateFlightInfo();
        }

        /// <summary>
        /// Requires an assigned flight. It empties the flight object itself, not just the controls,
        /// and then redraws from it.
        /// </summary>
        internal void ClearFlight()
        {
            _flight.Clear();
            UpdateFlightInfo();
        }

        private Modes _mode = Modes.Normal;
        internal Modes Mode // Background color depending on flight availability and status
        {
            get { return _mode; }
            set
            {
                // Each mode sets a colour and a cursor together. Hand marks a row that can be
                // picked; No marks a row with an open menu or one being processed.
                _mode = value;
                Color color = NORMAL_COLOR;
                switch (_mode)
                {
                    case Modes.Normal:
                        color = NORMAL_COLOR;
                        Cursor = Cursors.Default;
                        break;
                    case Modes.AvailableForSelection:
                        color = NORMAL_COLOR;
                        Cursor = Cursors.Hand;
                        break;
                    case Modes.MenuOpen:
                        color = SELECTED_COLOR;
                        Cursor = Cursors.No;
                        break;
                    case Modes.Processing:
                        color = PROCESSING_COLOR;
                        Cursor = Cursors.No;
                        break;
                    default:
                        // Only reached for a value outside the four declared modes.
                        throw new ApplicationException("Unknown mode");
                }
                SetColor(color);
            }
        }
        public enum Modes { Normal, MenuOpen, Processing, AvailableForSelection }

        private void OnClick(object sender, EventArgs e)
        {
            // Clicks raise FlightSelected only in Processing or AvailableForSelection mode. The
            // row itself is passed as the sender.
            if ((Mode == Modes.Processing) || (Mode == Modes.AvailableForSelection))
                if (_flightSelected != null)
                    _flightSelected(this, e);
        }

        private EventHandler _flightSelected;
        public event EventHandler FlightSelected
        {
            add { _flightSelected += value; }
            remove { _flightSelected -= value; }
        }

        private EventHandler _flightTimeDoubleClicked;
        public event EventHandler FlightTimeDoubleClicked
        {
            add { _flightTimeDoubleClicked += value; }
            remove { _flightTimeDoubleClicked -= value; }
        }

        /// <summary>
        /// Subscribers receive this row and empty args, not the time control that was
        /// double-clicked.
        /// </summary>
        private void OnFlightTimeDoubleClick(object sender, EventArgs e)
        {
            if (_flightTimeDoubleClicked != null)
                _flightTimeDoubleClicked(this, EventArgs.Empty);
        }
    }
}
