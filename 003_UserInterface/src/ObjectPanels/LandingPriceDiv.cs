using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BusinessObjects;

namespace UserInterface.ObjectPanels
{
    /// <summary>
    /// Edit panel for a LandingPrice: aircraft, airport, price name, price and enabled flag.
    /// </summary>
    public partial class LandingPriceDiv : ObjectDiv
    {
        public LandingPriceDiv()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The aircraft and airport lists are refilled each time, so objects saved since the panel
        /// was built are offered.
        /// </summary>
        protected override void UpdateControlsFromObject()
        {
            LandingPrice landingPrice = (LandingPrice)_businessObject;

            aircraftComboBox.SetDataList(Aircraft.AircraftList);
            aircraftComboBox.SelectElementInDataSource(landingPrice.Aircraft);
            airportComboBox.SetDataList(Airport.AirportsList);
            airportComboBox.SelectElementInDataSource(landingPrice.Airport);
            priceNameTextBox.Text = landingPrice.PriceName;
            priceNumericUpDown.Value = landingPrice.Price;
            enabledCheckBox.Checked = landingPrice.Enabled;
        }

        protected override void UpdateObjectFromControls()
        {
            LandingPrice landingPrice = (LandingPrice)_businessObject;

            landingPrice.Aircraft = (Aircraft)aircraftComboBox.SelectedItem;
            landingPrice.Airport = (Airport)airportComboBox.SelectedItem;
            landingPrice.PriceName = priceNameTextBox.Text;
            landingPrice.Price = priceNumericUpDown.Value;
            landingPrice.Enabled = enabledCheckBox.Checked;
        }

        /// <summary>
        /// A stored price needs an aircraft, an airport, a name and a price above zero, or the price
        /// list no longer loads.
        /// </summary>
        public override void OnValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Ensure the valid flag is correct!
            IsValid = true;
            if (!(aircraftComboBox.SelectedItem is Aircraft))
            {
                aircraftComboBox.BackColor = Color.Red;
                IsValid = false;
            }
            else
            {
                aircraftComboBox.BackColor = Color.White;
            }
            if (!(airportComboBox.SelectedItem is Airport))
            {
                airportComboBox.BackColor = Color.Red;
                IsValid = false;
            }
            else
            {
                airportComboBox.BackColor = Color.White;
            }
            if (string.IsNullOrEmpty(priceNameTextBox.Text.Trim()))
            {
                priceNameTextBox.BackColor = Color.Red;
                IsValid = false;
            }
            else
            {
                priceNameTextBox.BackColor = Color.White;
            }
            if (priceNumericUpDown.Value <= decimal.Zero)
            {
                priceNumericUpDown.BackColor = Color.Red;
                IsValid = false;
            }
            else
            {
                priceNumericUpDown.BackColor = Color.White;
            }
        }

        public override bool Focus()
        {
            return aircraftComboBox.Focus();
        }

        private void OnDataChanged(object sender, EventArgs e)
        {
            Mode = Modes.Edit;
        }
    }
}
