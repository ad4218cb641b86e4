/*
 * Runs a wizard dialog that collects one flight across tab pages and saves it into a logbook.
 * Prepare must be called after construction: it loads settings and the business object lists, and
 * it can take a logbook so the logbook page is passed over. The flight object is fetched from the
 * logbook the first time the page after the logbook page is entered. Validating the times page
 * derives the block, airborne, total, engine and pilot-function durations, which then feed the
 * night, IFR and pilot-function fields. OK copies every control into that flight and saves it
 * through its page.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using UserInterface.JAA_BAZL_Logbook;

namespace UserInterface
{
    public partial class AddFlightForm : CustomControls.WizardForm
    {
        #region Constructor 
        public AddFlightForm()
        {
            InitializeComponent();
            // Bottom is OR-ed onto the designer's anchors after InitializeComponent, so these
            // panels stretch vertically with the form without losing their other anchors.
            remarkPanel.Anchor |= AnchorStyles.Bottom;
            pricesPanel.Anchor |= AnchorStyles.Bottom;
            // Created first because the business objects manager below takes it as its last
            // argument.
            _landingPricesManager = new LandingPricesManager(landingsDayControl, landingsNightControl, landingPricesPanel);
            _businessObjectManager = new BusinessObjectsManager(
                        this,
                        aircraftComboBox, departureAirportComboBox, arrivalAirportComboBox,
                        aircraftPriceComboBox, instructionPriceComboBox,
                        newAircraftButton, newDepartureAirportButton, newArrivalAirportButton, newAircraftPriceButton, newInstructionPriceButton,
                        aircraftTypeTextBox,
                        singleEngineRadioButton, multiEngineRadioButton, singlePilotRadioButton, multiPilotRadioButton,
                        _landingPricesManager);
        } 
        #endregion

        #region Public methods: Load form
        /// <summary>
        /// Returns false when any loading step throws, with the message shown in mainForm's status
        /// bar. mainForm may be null, in which case nothing is shown. A null logbook leaves
        /// _logbook unset, so the user must pick one on the logbook page.
        /// </summary>
        public bool Prepare(MainForm mainForm, Logbook logbook)
        {
            try
            {
                _settings = new Settings();
                // Called before the static lists below are bound to the combo boxes.
                BusinessObject.InitializeAllObjectTypes(true);

                // OnValidate is passed as the handler, so changing the logbook selection re-runs
                // wizard validation.
                logbookButtonsManager.PrepareLogbookButtons(true, logbooksPanel, new EventHandler(OnValidate));

                aircraftComboBox.SetDataList(Aircraft.AircraftList);
                departureAirportComboBox.SetDataList(Airport.AirportsList);
                // Both airport combo boxes are bound to the same AirportsList.
                arrivalAirportComboBox.SetDataList(Airport.AirportsList);
                instructionPriceComboBox.SetDataList(InstructionPrice.InstructionPricesList);

                if (mainForm != null)
                {
                    mainForm.ShowStatus("Data loaded", false);
                }

                if (logbook != null)
                {
                    _logbookProvidedExternally = true;
                    _logbook = logbook;
                }

                return true;
            }
            catch (Exception ex)
            {
                if (mainForm != null)
                {
                    mainForm.ShowStatus("Error loading data: " + ex.Message, true);
                }
                return false;
            }
        }
        #endregion

        #region WizardForm overrides
        /// <summary>
        /// Offset from the current page to the page the wizard opens on. Example: logbook page at
        /// index 0 and current index 0 gives 0, or 1 when a logbook was passed to Prepare, so the
        /// wizard starts on the page after the logbook page.
        /// </summary>
        protected override int InitialIndexChange 
        {
            get
            {
                int indexChange = tabControl.TabPages.IndexOf(logbookTabPage) - tabControl.SelectedIndex;
                if ((_logbook != null) && _logbookProvidedExternally)
                {
                    indexChange++;
                }
                return indexChange;
            }
        }

        /// <summary>
        /// The logbook page counts as available only while it is the current page. Once the user
        /// has left it, the chosen logbook, and the flight taken from it, can no longer be changed.
        /// </summary>
        protected override bool IsPageAvailable(int index)
        {
            if (!base.IsPageAvailable(index))
            {
                return false;
            }
            else if ((index == tabControl.TabPages.IndexOf(logbookTabPage)) && (index != tabControl.SelectedIndex))
            {
                return false;
            }

            return true;
        }

        protected override void OnSelectedPageChanged(object sender, EventArgs e)
        {
            base.OnSelectedPageChanged(sender, e);
            // The _flight null check means the flight is fetched only once; later visits to this
            // page reuse it.
            if ((tabControl.SelectedIndex == (tabControl.TabPages.IndexOf(logbookTabPage) + 1)) && (_flight == null))
            {
                if (_logbook == null)
                {
                    // Without a logbook no flight can be created, so the user is sent back to the
                    // logbook page and focus handling is skipped.
                    tabControl.SelectedIndex = tabControl.TabPages.IndexOf(logbookTabPage);
                    return;
                }

                try
                {
                    _flight = _logbook.GetNextFreeFlight();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "A problem occurred while creating the new flight: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // After Close is requested, execution still falls through to the focus code
                    // below.
                    Close();
                }
            }

            // When calculations use airborne time, focus goes straight to the flight time start
            // and skips the block time fields.
            if ((tabControl.SelectedIndex == tabControl.TabPages.IndexOf(timesTabPage)) && 
                (_settings != null) && !_settings.CalculationsBasedOnBlockTime)
            {
                flightTimeStartControl.Focus();
            }
            else
            {
                Control nextControl = null;
                // Starting from null, GetNextControl walks the selected tab's controls in tab
                // order; the loop skips controls that are not tab stops, and a page with none ends
                // with nothing focused.
                do
                {
                    nextControl = tabControl.SelectedTab.GetNextControl(nextControl, true);
                } while ((nextControl != null) && !nextControl.TabStop);
                if (nextControl != null)
                {
                    nextControl.Focus();
                }
            }
        }

        /// <summary>
        /// Handlers called from the times branch call OnValidate, so a nested call made while a
        /// check is running is answered true at once. The flag is cleared only when the outer check
        /// finishes.
        /// </summary>
        protected override bool IsPageValid(int pageIndex)
        {
            if (_pageValidationInProgress)
            {
                return true;
            }
            _pageValidationInProgress = true;
            bool valid = true;

            // Logbook page
            if (pageIndex == tabControl.TabPages.IndexOf(logbookTabPage))
            {
                // With a logbook passed to Prepare the page is not re-read. Otherwise the first
                // checked radio button whose Tag is a Logbook wins, and none found makes the page
                // invalid.
                if ((_logbook == null) || !_logbookProvidedExternally)
                {
                    _logbook = null;
                    foreach (Control control in logbooksPanel.Controls)
                    {
                        if ((control is RadioButton) && ((RadioButton)control).Checked)
                        {
                            _logbook = control.Tag as Logbook;
                            if (_logbook != null)
                            {
                                break;
                            }
                        }
                    }
                    valid = (_logbook != null);
                }
            }


            // General data page
            else if (pageIndex == tabControl.TabPages.IndexOf(generalDataTabPage))
            {
                if (aircraftComboBox.SelectedItem is Aircraft)
                {
                    // Invalid fields are painted red and valid ones white; the colouring is
                    // skipped in design mode.
                    if (!DesignMode) { aircraftComboBox.BackColor = System.Drawing.Color.White; }
                }
                else
                {
                    if (!DesignMode) { aircraftComboBox.BackColor = System.Drawing.Color.Red; }
                    valid = false;
                }
                // The PIC name counts only when non-blank after trimming.
                if (!string.IsNullOrEmpty(picTextBox.Text.Trim()))
                {
                    if (!DesignMode) { picTextBox.BackColor = System.Drawing.Color.White; }
                }
                else
                {
                    if (!DesignMode) { picTextBox.BackColor = System.Drawing.Color.Red; }
                    valid = false;
                }
            }

            // Route page
            else if (pageIndex == tabControl.TabPages.IndexOf(routeTabPage))
            {
                if (arrivalAirportComboBox.SelectedItem is Airport)
                {
                    if (!DesignMode) { arrivalAirportComboBox.BackColor = System.Drawing.Color.White; }
                }
                else
                {
                    if (!DesignMode) { arrivalAirportComboBox.BackColor = System.Drawing.Color.Red; }
                    valid = false;
                }
                if (departureAirportComboBox.SelectedItem is Airport)
                {
                    if (!DesignMode) { departureAirportComboBox.BackColor = System.Drawing.Color.White; }
                }
                else
                {
                    if (!DesignMode) { departureAirportComboBox.BackColor = System.Drawing.Color.Red; }
                    valid = false;
                }
            }

            // Times page
            else if (pageIndex == tabControl.TabPages.IndexOf(timesTabPage))
            {
                // Block times are checked as required when calculations use block time or no
                // settings exist. Because of the && chain, the flight times are checked only when
                // the block check passes.
                valid = valid && TimeControl.ValidateTimes(blockTimeStartControl, blockTimeEndControl, (_settings == null) || _settings.CalculationsBasedOnBlockTime, DesignMode);
                // Flight times are required when calculations use airborne time, or whenever an
                // aircraft price is selected.
                valid = valid && TimeControl.ValidateTimes(flightTimeStartControl, flightTimeEndControl, ((_settings != null) && !_settings.CalculationsBasedOnBlockTime) || (aircraftPriceComboBox.SelectedItem is AircraftPrice), DesignMode);

                // The durations are derived even when validation failed. Example: block 10:00 to
                // 11:30 gives 1:30. A missing start or end leaves that duration null.
                TimeSpan? blockTime = null;
                if ((blockTimeStartControl.Value != null) && (blockTimeEndControl.Value != null))
                {
                    blockTime = blockTimeEndControl.Value.Value - blockTimeStartControl.Value.Value;
                }
                TimeSpan? airborneTime = null;
                if ((flightTimeStartControl.Value != null) && (flightTimeEndControl.Value != null))
                {
                    airborneTime = flightTimeEndControl.Value.Value - flightTimeStartControl.Value.Value;
                }
                // Total time follows block time unless the settings explicitly select
                // airborne-based calculations.
                TimeSpan? totalTimeOfFlight = (_settings == null) || _settings.CalculationsBasedOnBlockTime ? blockTime : airborneTime;

                blockTimeControl.Value = blockTime;
                airborneTimeControl.Value = airborneTime;
                totalTimeOfFlightControl.Value = totalTimeOfFlight;
                // Only the control for the checked engine type receives the total and the other is
                // cleared. Multi-pilot time is set only when multi-pilot is checked.
                singleEngineTimeControl.Value = singleEngineRadioButton.Checked ? totalTimeOfFlight : null;
                multiEngineTimeControl.Value = multiEngineRadioButton.Checked ? totalTimeOfFlight : null;
                multiPilotTimeControl.Value = multiPilotRadioButton.Checked ? totalTimeOfFlight : null;

                // Recomputes the night, IFR and pilot-function times from the new total. These
                // handlers call OnValidate, which reaches the guard above.
                OnNightTimeInfoChanged(this, EventArgs.Empty);
                OnIfrTimeInfoChanged(this, EventArgs.Empty);
                OnPilotFunctionInfoChanged(this, EventArgs.Empty);
            }

            // Operation conditions page
            else if (pageIndex == tabControl.TabPages.IndexOf(operationConditionsTabPage))
            {
                // Night and IFR ranges are passed false, unlike the block check.
                valid = valid && TimeControl.ValidateTimes(nightTimeStartControl, nightTimeEndControl, false, DesignMode);
                valid = valid && TimeControl.ValidateTimes(ifrTimeStartControl, ifrTimeEndControl, false, DesignMode);
            }

            // Instruction page
            else if (pageIndex == tabControl.TabPages.IndexOf(instructionTabPage))
            {
                valid = valid && TimeControl.ValidateTimes(instructionTimeStartControl, instructionTimeEndControl, false, DesignMode);
                // Instruction time is the end minus the start, or null if either is empty.
                SetTimeBasedOnStartAndEnd(instructionTimeStartControl, instructionTimeEndControl, instructionTimeControl);
            }

            _pageValidationInProgress = false;
            return valid;
        }
        #endregion

        #region Event handler
        private void OnAircraftChanged(object sender, EventArgs e)
        {
            OnAirportAircraftDataChanged();
        }

        private void OnArrivalAirportChanged(object sender, EventArgs e)
        {
            OnAirportAircraftDataChanged();
        }

        private void OnAirportAircraftDataChanged()
        {
            // The CancelEventArgs is created only to satisfy OnValidating's signature; its Cancel
            // value is never read.
            _businessObjectManager.OnAirportAircraftDataChanged(null);
            OnValidating(null, new System.ComponentModel.CancelEventArgs());
        }

        /// <summary>
        /// Writes end minus start into timeControl, or null when either value is missing. Example:
        /// 14:00 to 14:45 gives 0:45.
        /// </summary>
        private void SetTimeBasedOnStartAndEnd(TimeControl startTimeControl, TimeControl endTimeControl, FlightTimeControl timeControl)
        {
            if ((endTimeControl.Value != null) && (startTimeControl.Value != null))
            {
                timeControl.Value = endTimeControl.Value.Value - startTimeControl.Value.Value;
            }
            else
            {
                timeControl.Value = null;
            }
        }

        /// <summary>
        /// Copies the reference start and end times into the given controls, using block time
        /// unless settings select airborne time, then derives the duration. Used for the "whole
        /// flight" choice.
        /// </summary>
        private void SetFlightTimeInControls(TimeControl startTimeControl, TimeControl endTimeControl, FlightTimeControl timeControl)
        {
            if ((_settings == null) || _settings.CalculationsBasedOnBlockTime)
            {
                startTimeControl.Value = blockTimeStartControl.Value;
                endTimeControl.Value = blockTimeEndControl.Value;
            }
            else
            {
                startTimeControl.Value = flightTimeStartControl.Value;
                endTimeControl.Value = flightTimeEndControl.Value;
            }
            SetTimeBasedOnStartAndEnd(startTimeControl, endTimeControl, timeControl);
        }

        /// <summary>
        /// Derives only the duration from the reference block or flight times and leaves any start
        /// and end controls untouched; used for the pilot-function and instructor fields.
        /// </summary>
        private void SetFlightTimeInControls(FlightTimeControl timeControl)
        {
            TimeControl startTimeControl = null;
            TimeControl endTimeControl = null;

            if ((_settings == null) || _settings.CalculationsBasedOnBlockTime)
            {
                startTimeControl = blockTimeStartControl;
                endTimeControl = blockTimeEndControl;
            }
            else
            {
                startTimeControl = flightTimeStartControl;
                endTimeControl = flightTimeEndControl;
            }

            SetTimeBasedOnStartAndEnd(startTimeControl, endTimeControl, timeControl);
        }

        /// <summary>
        /// Applies one of three modes for a night or IFR section. None clears all three values.
        /// Whole flight copies the reference times. Time entry keeps what the user typed. The flag
        /// turns away nested calls while values are being set here.
        /// </summary>
        private void SetConditionalTimeInControls(object sender, 
            RadioButton noneButton, RadioButton wholeFlightButton, RadioButton timeEntryButton,
            TimeControl startTimeControl, TimeControl endTimeControl, FlightTimeControl timeControl)
        {
            if (_currentlySettingTimeInControls)
            {
                return;
            }
            _currentlySettingTimeInControls = true;
            if (noneButton.Checked)
            {
                startTimeControl.Value = null;
                endTimeControl.Value = null;
                timeControl.Value = null;
            }
            else if (wholeFlightButton.Checked)
            {
                SetFlightTimeInControls(startTimeControl, endTimeControl, timeControl);
            }
            else if ((sender == timeEntryButton) && (startTimeControl.Value == null) && (endTimeControl.Value == null))
            {
                SetFlightTimeInControls(startTimeControl, endTimeControl, timeControl);
            }
            else
            {
                SetTimeBasedOnStartAndEnd(startTimeControl, endTimeControl, timeControl);
            }
            // Start and end can be edited only in time entry mode.
            startTimeControl.Enabled = endTimeControl.Enabled = timeEntryButton.Checked;
            _currentlySettingTimeInControls = false;
        }

        private void OnNightTimeInfoChanged(object sender, EventArgs e)
        {
            SetConditionalTimeInControls(
                sender,
                nightNoneRadioButton, nightWholeFlightRadioButton, nightTimeEntryRadioButton,
                nightTimeStartControl, nightTimeEndControl, nightTimeControl);
            OnValidate(sender, e);
        }

        private void OnIfrTimeInfoChanged(object sender, EventArgs e)
        {
            SetConditionalTimeInControls(
                sender,
                ifrNoneRadioButton, ifrWholeFlightRadioButton, ifrTimeEntryRadioButton,
                ifrTimeStartControl, ifrTimeEndControl, ifrTimeControl);
            OnValidate(sender, e);
        }

        private void OnPilotFunctionInfoChanged(object sender, EventArgs e)
        {
            // The checked function receives the reference duration and the other two are cleared;
            // with none checked these three stay as they are. Instructor time is set or cleared
            // separately by the checkbox.
            if (picRadioButton.Checked)
            {
                copiTimeControl.Value = null;
                dualTimeControl.Value = null;
                SetFlightTimeInControls(picTimeControl);
            }
            else if (copiRadioButton.Checked)
            {
                picTimeControl.Value = null;
                dualTimeControl.Value = null;
                SetFlightTimeInControls(copiTimeControl);
            }
            else if (dualRadioButton.Checked)
            {
                picTimeControl.Value = null;
                copiTimeControl.Value = null;
                SetFlightTimeInControls(dualTimeControl);
            }
            if (instructorCheckBox.Checked)
            {
                SetFlightTimeInControls(instructorTimeControl);
            }
            else
            {
                instructorTimeControl.Value = null;
            }
            OnValidate(sender, e);
        }

        private void OnLandingsChanged(object sender, EventArgs e)
        {
            // OnAirportAircraftDataChanged is handed over as a callback, so landing changes run
            // the same refresh and validation as aircraft and airport changes.
            _landingPricesManager.OnLandingsChanged(OnAirportAircraftDataChanged);
        }

        #endregion

        #region GetFlightData
        /// <summary>
        /// Copies every control value into _flight and does nothing when no flight has been fetched
        /// yet.
        /// </summary>
        private void GetFlightData()
        {
            if (_flight != null)
            {
                _flight.DateOfFlight = datePicker.Value;
                _flight.BlockTimeStart = blockTimeStartControl.Value;
                _flight.BlockTimeEnd = blockTimeEndControl.Value;
                _flight.FlightTimeStart = flightTimeStartControl.Value;
                _flight.FlightTimeEnd = flightTimeEndControl.Value;
                _flight.TotalTimeOfFlight = totalTimeOfFlightControl.Value;
                _flight.SingleEngineTime = singleEngineTimeControl.Value;
                _flight.MultiEngineTime = multiEngineTimeControl.Value;
                _flight.MultiPilotTime = multiPilotTimeControl.Value;
                _flight.NightTime = nightTimeControl.Value;
                _flight.IFRTime = ifrTimeControl.Value;
                _flight.PICTime = picTimeControl.Value;
                _flight.CopiTime = copiTimeControl.Value;
                _flight.DualTime = dualTimeControl.Value;
                _flight.InstructorTime = instructorTimeControl.Value;
                _flight.PICName = picTextBox.Text.Trim();
                // A blank or whitespace-only remark is stored as null rather than an empty string.
                _flight.Remark = string.IsNullOrEmpty(remarkTextBox.Text.Trim()) ? null : remarkTextBox.Text.Trim();
                _flight.Aircraft = aircraftComboBox.SelectedItem as Aircraft;
                _flight.AircraftPrice = aircraftPriceComboBox.SelectedItem as AircraftPrice;
                _flight.DepartureAirport = departureAirportComboBox.SelectedItem as Airport;
                _flight.ArrivalAirport = arrivalAirportComboBox.SelectedItem as Airport;
                // The landing counts are cast to nullable byte, so an empty control stores null.
                _flight.LandingsDay = (byte?)landingsDayControl.Value;
                _flight.LandingsNight = (byte?)landingsNightControl.Value;
                _flight.InstructionTimeStart = instructionTimeStartControl.Value;
                _flight.InstructionTimeEnd = instructionTimeEndControl.Value;
                _flight.InstructionPrice = instructionPriceComboBox.SelectedItem as InstructionPrice;
                _flight.IsPaid = flightPaidCheckBox.Checked;
                // Landing prices are handed to the manager last, after the other fields are set.
                _landingPricesManager.GetLandingPrices(_flight);
            }
        }
        #endregion

        #region WizardForm Event Handlers 
        /// <summary>
        /// After a failed save the error is shown and the dialog stays open, so the flight can be
        /// saved again or the dialog cancelled.
        /// </summary>
        protected override void OnOKButtonClick(object sender, EventArgs e)
        {
            try
            {
                // If no flight was fetched, the dereference below throws; the catch turns that
                // into the same error box.
                GetFlightData();
                // Saving goes through the flight's page, so the flight is written as part of that
                // page. A save that fails reports its error as one that throws.
                if (!_flight.Page.Save())
                {
                    throw _flight.Page.LastError;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "An error occurred while saving the flight: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The base OK handling runs only after a successful save.
            base.OnOKButtonClick(sender, e);
        }

        private void OnNewObjectButtonClick(object sender, EventArgs e)
        {
            // After a new business object is created through the manager, the wizard is validated
            // again so the new selection is taken into account.
            _businessObjectManager.OnNewObjectButtonClicked(sender);
            OnValidate(sender, e);
        } 
        #endregion

        #region WizardForm Event Dispatchers

        /// <summary>
        /// Both dispatchers do the same thing; two signatures let one validation path serve both
        /// EventHandler and CancelEventHandler events.
        /// </summary>
        protected void OnValidate(object sender, EventArgs e)
        {
            WizardValidate();
        }

        protected void OnValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The Cancel flag is never set, so this never blocks focus from leaving a control.
            WizardValidate();
        }
        #endregion
    }
}
