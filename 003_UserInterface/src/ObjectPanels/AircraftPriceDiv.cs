using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BusinessObjects;

namespace UserInterface.ObjectPanels
{
    /// <summary>
    /// Edit panel for an AircraftPrice: aircraft, price name, price and fuel surcharge per minute and
    /// enabled flag.
    /// </summary>
    public partial class AircraftPriceDiv : ObjectDiv
    {
        public AircraftPriceDiv()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The aircraft list is refilled each time, so aircraft saved since the panel was built are
        /// offered.
        /// </summary>
        protected override void UpdateControlsFromObject()
        {
            AircraftPrice aircraftPrice = (AircraftPrice)_businessObject;

            aircraftComboBox.SetDataList(Aircraft.AircraftList);
            aircraftComboBox.SelectElementInDataSource(aircraftPrice.Aircraft);
            priceNameTextBox.Text = aircraftPrice.PriceName;
            pricePerMinuteNumericUpDown.Value = aircraftPrice.PricePerMinute;
            fuelSurchargeNumericUpDown.Value = aircraftPrice.FuelSurchargePerMinute;
            enabledCheckBox.Checked = aircraftPrice.Enabled;
        }

        protected override void UpdateObjectFromControls()
        {
            AircraftPrice aircraftPrice = (AircraftPrice)_businessObject;

            aircraftPrice.Aircraft = (Aircraft)aircraftComboBox.SelectedItem;
            aircraftPrice.PriceName = priceNameTextBox.Text;
            aircraftPrice.PricePerMinute = pricePerMinuteNumericUpDown.Value;
            aircraftPrice.FuelSurchargePerMinute = fuelSurchargeNumericUpDown.Value;
            aircraftPrice.Enabled = enabledCheckBox.Checked;
        }

        /// <summary>
        /// A stored price needs an aircraft, a name and a price above zero, or the price list no
        /// longer loads; the surcharge box cannot go below zero.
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
            if (string.IsNullOrEmpty(priceNameTextBox.Text.Trim()))
            {
                priceNameTextBox.BackColor = Color.Red;
                IsValid = false;
            }
            else
            {
                priceNameTextBox.BackColor = Color.White;
            }
            if (pricePerMinuteNumericUpDown.Value <= decimal.Zero)
            {
                pricePerMinuteNumericUpDown.BackColor = Color.Red;
                IsValid = false;
            }
            else
            {
                pricePerMinuteNumericUpDown.BackColor = Color.White;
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
