using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BusinessObjects;

namespace UserInterface.ObjectPanels
{
    /// <summary>
    /// Edit panel for an Aircraft: registration, aircraft type and enabled flag, plus its attachments.
    /// </summary>
    public partial class AircraftDiv : ObjectDiv
    {
        public AircraftDiv()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The type list is refilled each time, so types saved since the panel was built are offered.
        /// </summary>
        protected override void UpdateControlsFromObject()
        {
            Aircraft aircraft = (Aircraft)_businessObject;

            registrationTextBox.Text = aircraft.Registration;
            aircraftTypeComboBox.SetDataList(AircraftType.AircraftTypesList);
            aircraftTypeComboBox.SelectElementInDataSource(aircraft.AircraftType);
            enabledCheckBox.Checked = aircraft.Enabled;
        }

        protected override void UpdateObjectFromControls()
        {
            Aircraft aircraft = (Aircraft)_businessObject;

            aircraft.Registration = registrationTextBox.Text;
            aircraft.AircraftType = (AircraftType)aircraftTypeComboBox.SelectedItem;
            aircraft.Enabled = enabledCheckBox.Checked;
        }

        /// <summary>
        /// A stored aircraft needs a registration and a type, or the aircraft list no longer loads.
        /// </summary>
        public override void OnValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Ensure the valid flag is correct!
            IsValid = true;
            if (string.IsNullOrEmpty(registrationTextBox.Text.Trim()))
            {
                registrationTextBox.BackColor = Color.Red;
                IsValid = false;
            }
            else
            {
                registrationTextBox.BackColor = Color.White;
            }
            if (!(aircraftTypeComboBox.SelectedItem is AircraftType))
            {
                aircraftTypeComboBox.BackColor = Color.Red;
                IsValid = false;
            }
            else
            {
                aircraftTypeComboBox.BackColor = Color.White;
            }
        }

        public override bool Focus()
        {
            return registrationTextBox.Focus();
        }

        private void OnDataChanged(object sender, EventArgs e)
        {
            Mode = Modes.Edit;
        }

        private void OnAttachmentsButtonClick(object sender, EventArgs e)
        {
            AttachmentsForm attachmentsForm = new AttachmentsForm();
            attachmentsForm.SetObjectAndType(Attachment.Types.Aircraft, _businessObject);
            attachmentsForm.ShowDialog(this);
        }
    }
}
