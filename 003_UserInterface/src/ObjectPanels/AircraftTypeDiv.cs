/*
 * Edits an AircraftType record in a panel derived from ObjectDiv. UpdateControlsFromObject copies
 * the object held in _businessObject into the text boxes, check box and two pairs of radio
 * buttons, and UpdateObjectFromControls writes them back. Any edit raises OnDataChanged, which
 * switches Mode to Edit. OnValidate, wired to both text boxes' Validating events, recomputes
 * IsValid and colours the required fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BusinessObjects;

namespace UserInterface.ObjectPanels
{
    public partial class AircraftTypeDiv : ObjectDiv
    {
        public AircraftTypeDiv()
        {
            InitializeComponent();
        }

        protected override void UpdateControlsFromObject()
        {
            // The cast throws InvalidCastException if _businessObject holds anything other than an
            // AircraftType.
            AircraftType aircraftType = (AircraftType)_businessObject;

            aircraftNameTextBox.Text = aircraftType.AircraftName;
            icaoCodeTextBox.Text = aircraftType.ICAOCode;
            enabledCheckBox.Checked = aircraftType.Enabled;

            // Each pair of radio buttons shares a group box, so checking one clears the other;
            // only the Single buttons raise OnDataChanged, but that still covers both, because
            // clearing Single also raises its CheckedChanged.
            if (aircraftType.MultiEngine)
            {
                multiEngineRadioButton.Checked = true;
            }
            else
            {
                singleEngineRadioButton.Checked = true;
            }

            if (aircraftType.MultiPilot)
            {
                multiPilotRadioButton.Checked = true;
            }
            else
            {
                singlePilotRadioButton.Checked = true;
            }
        }

        protected override void UpdateObjectFromControls()
        {
            AircraftType aircraftType = (AircraftType)_businessObject;

            aircraftType.AircraftName = aircraftNameTextBox.Text;
            aircraftType.ICAOCode = icaoCodeTextBox.Text;
            aircraftType.Enabled = enabledCheckBox.Checked;
            // A cleared Multi button, including when neither button is checked, stores false,
            // meaning single engine or single pilot.
            aircraftType.MultiEngine = multiEngineRadioButton.Checked;
            aircraftType.MultiPilot = multiPilotRadioButton.Checked;
        }

        public override void OnValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Ensure the valid flag is correct!
            IsValid = true;
            if (string.IsNullOrEmpty(aircraftNameTextBox.Text.Trim()))
            {
                aircraftNameTextBox.BackColor = Color.Red;
                IsValid = false;
            }
            else
            {
                aircraftNameTextBox.BackColor = Color.White;
            }
            if (string.IsNullOrEmpty(icaoCodeTextBox.Text.Trim()))
            {
                icaoCodeTextBox.BackColor = Color.Red;
                IsValid = false;
            }
            else
            {
                icaoCodeTextBox.BackColor = Color.White;
            }
        }

        public override bool Focus()
        {
            return aircraftNameTextBox.Focus();
        }

        private void OnDataChanged(object sender, EventArgs e)
        {
            Mode = Modes.Edit;
        }
    }
}
