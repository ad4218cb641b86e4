using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BusinessObjects;
using UserInterface;
using UserInterface.JAA_BAZL_Logbook;

namespace UserInterface
{
    /// <summary>
    /// Keeps exactly one LandingPriceControl per landing, with day and night counts added together,
    /// stacked in the panel in landing order.
    /// </summary>
    class LandingPricesManager
    {
        // The source of the number of landings
        NumberControl _landingsDayControl;
        NumberControl _landingsNightControl;

        // The panel containing the controls
        Panel _landingPricesPanel;

        // The list of controls
        List<LandingPriceControl> _landingPriceControls = new List<LandingPriceControl>();

        /// <summary>
        /// The constructor.
        /// </summary>
        public LandingPricesManager(
            NumberControl landingsDayControl,
            NumberControl landingsNightControl,
            Panel landingPricesPanel)
        {
            // Save the data
            this._landingsDayControl = landingsDayControl;
            this._landingsNightControl = landingsNightControl;
            this._landingPricesPanel = landingPricesPanel;
        }

        /// <summary>
        /// Called when the number of landings changes.
        /// </summary>
        public void OnLandingsChanged(Action airportAircraftDataChangedAction)
        {
            // Determine the required number of controls
            int requiredNumberOfControls = 0;
            // A null count counts as zero landings.
            if (this._landingsDayControl.Value != null)
            {
                requiredNumberOfControls += (int)this._landingsDayControl.Value;
            }
            if (this._landingsNightControl.Value != null)
            {
                requiredNumberOfControls += (int)this._landingsNightControl.Value;
            }
            
            // When shrinking, controls are removed from the end, so the earlier landings keep
            // their prices. The method returns without refreshing the lists.
            if (this._landingPriceControls.Count > requiredNumberOfControls)
            {
                // We need to remove the last controls
                for (int i = this._landingPriceControls.Count - 1; i >= requiredNumberOfControls; i--)
                {
                    this._landingPricesPanel.Controls.Remove(
                        this._landingPriceControls[i]);
                    this._landingPriceControls[i].Dispose();

                    this._landingPriceControls.RemoveAt(i);
                }
                return;
            }

            if (this._landingPriceControls.Count < requiredNumberOfControls)
            {
                // We need to add some controls
                LandingPriceControl previousControl = 
                    this._landingPriceControls.Count > 0 ?
                    this._landingPriceControls[this._landingPriceControls.Count - 1] :
                    null;
                
                for (int i = this._landingPriceControls.Count; i < requiredNumberOfControls; i++)
                {
                    // Create the control
                    LandingPriceControl lpc = new LandingPriceControl();
                    // Only the very first control ever created gets First mode; the others keep
                    // the control's default mode.
                    if (i == 0)
                    {
                        lpc.Mode = LandingPriceControl.Modes.First;
                    }
                    // Rows are laid out by index. For example, with a row height of 20 the third
                    // row (i = 2) sits at Y = 40.
                    lpc.Location = new Point(0, lpc.Height * i);
                    lpc.Width =
                        this._landingPricesPanel.Width -
                        SystemInformation.VerticalScrollBarWidth;

                    // Wire up event handlers
                    lpc.PricesListChanged += this.OnPricesListChanged;
                    
                    // Initialize with the previous values
                    if (previousControl != null)
                    {
                        lpc.LandingPricesList = previousControl.LandingPricesList;
                        lpc.Value = previousControl.Value;
                    }

                    // Wire up event handlers
                    lpc.ModeChanged += new EventHandler(this.OnModeChanged);
                    lpc.ValueChanged += new EventHandler(this.OnPriceChanged);

                    // Save the index in flight
                    lpc.SetIndexInFlight(this._landingPriceControls.Count);

                    // Add to the stuff
                    this._landingPricesPanel.Controls.Add(lpc);
                    this._landingPriceControls.Add(lpc);
                }

                // Update stuff
                if (previousControl == null)
                {
                    if (airportAircraftDataChangedAction != null)
                    {
                        airportAircraftDataChangedAction();
                    }
                }
            }
        }

        // Raised when the list of landing prices changes
        void OnPricesListChanged(object sender, LandingPriceControl.PricesListChangedEventArgs e)
        {
            // Rebuilds every control's list from the stored aircraft and airport, then reselects
            // the price carried in the event.
            RefreshLandingPricesList(null, null);

            if (sender is LandingPriceControl)
            {
                ((LandingPriceControl)sender).Value = e.Price;
            }
        }

        // Raised when the user switched the mode of a price
        void OnModeChanged(object sender, EventArgs e)
        {
            LandingPriceControl control = sender as LandingPriceControl;
            // Starts one row up, so a row that has just been locked copies from the row above it.
            // When the first row changes mode, the index is -1 and is clamped to 0.
            SetPriceToLockedControls(this._landingPriceControls.IndexOf(control) - 1);
        }

        // Raised when the user changes the price of a day
        void OnPriceChanged(object sender, EventArgs e)
        {
            LandingPriceControl control = sender as LandingPriceControl;
            SetPriceToLockedControls(this._landingPriceControls.IndexOf(control));
        }

        // Update the prices at the controls following the landing price at startingIndex, if they are locked to it
        private void SetPriceToLockedControls(int startingIndex)
        {
            // Force start from 0
            if (startingIndex < 0)
            {
                startingIndex = 0;
            }

            if (startingIndex >= this._landingPriceControls.Count)
            {
                return;
            }

            // Find the one we should be updating
            LandingPriceControl firstControl = this._landingPriceControls[startingIndex];
            
            // Update the subsequent ones if they are locked
            for (int i = startingIndex + 1; i < this._landingPriceControls.Count; i++)
            {
                if (this._landingPriceControls[i].Mode == LandingPriceControl.Modes.Locked)
                {
                    // Lock and update
                    this._landingPriceControls[i].Value = firstControl.Value;  
                }
                else if (this._landingPriceControls[i].Mode == LandingPriceControl.Modes.Unlocked)
                {
                    // Stop looking further down
                    return;
                }
                else
                {
                    throw new ApplicationException("Unsupported mode");
                }
            }
        }

        // Sets up the Landing Prices controls with the flight data
        public void SetLandingPrices(Flight flight)
        {
            LandingPrice previousLandingPrice = null;
            // Only as many rows as both the flight and the controls provide are filled; any extra
            // controls keep their current values.
            for (int i = 0; i < Math.Min(flight.LandingPricesPerFlight.Count, this._landingPriceControls.Count); i++)
            {
                this._landingPriceControls[i].Value = flight.LandingPricesPerFlight[i].LandingPrice;
                
                // A row whose price equals the one above it is shown as Locked, which rebuilds the
                // chain that SetPriceToLockedControls follows. Row 0 keeps its mode.
                if (previousLandingPrice != null &&
                    previousLandingPrice.Equals(flight.LandingPricesPerFlight[i].LandingPrice))
                {
                    this._landingPriceControls[i].Mode = LandingPriceControl.Modes.Locked;
                }
                else if (i > 0)
                {
                    this._landingPriceControls[i].Mode = LandingPriceControl.Modes.Unlocked;
                }

                previousLandingPrice = flight.LandingPricesPerFlight[i].LandingPrice;
            }
        }

        // Gets the flight landing prices from the Landing Prices controls 
        public void GetLandingPrices(Flight flight)
        {
            List<LandingPrice> landingPrices = new List<LandingPrice>();
            foreach (LandingPriceControl control in this._landingPriceControls)
            {
                // Controls without a price are skipped, so indices are compacted. For example,
                // prices [A, null, B] are stored as [A, B] with IndexInFlight 0 and 1.
                if (control.Value != null)
                {
                    landingPrices.Add(control.Value);
                } 
            }

            flight.SetNumberOfLandingPricesPerFlight(landingPrices.Count);
            for (int i = 0; i < landingPrices.Count; i++)
            {
                flight.LandingPricesPerFlight[i].LandingPrice = landingPrices[i];
                // The byte cast limits stored indices to 0 through 255.
                flight.LandingPricesPerFlight[i].IndexInFlight = (byte)i;
            }
        }

        #region Private members

        // The data for computing the list of possible landing prices selections
        private Aircraft _aircraft;
        private Airport _airport;

        #endregion

        /// <summary>
        /// Refreshes the list of landing prices available for selection to the user, based on the
        /// LC's matching the selected airport and aircraft. Either one can be modified, or both can
        /// betaken from the object.
        /// </summary>
        public void RefreshLandingPricesList(
            Aircraft aircraft,
            Airport arrivalAirport)
        {
            // Save the data
            if  (aircraft != null)
            {
                this._aircraft = aircraft;
            }
            if (arrivalAirport != null)
            {
                this._airport = arrivalAirport;
            }

            List<BusinessObject> list;
            // The full price list is used until both an aircraft and an airport are known.
            if (this._aircraft == null || this._airport == null)
            {
                // List all prices
                list = LandingPrice.Enumerate();
            }
            else
            {
                // Compute the list
                list = LandingPrice.GetLandingPriceList(this._aircraft, this._airport);
            }

            foreach (LandingPriceControl control in this._landingPriceControls)
            {
                control.LandingPricesList = list;
            }
        }
    }
}
