using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BusinessObjects;

namespace UserInterface.ObjectPanels
{
    /// <summary>
    /// Edit panel for an InstructionPrice: price name, price per minute and enabled flag.
    /// </summary>
    public partial class InstructionPriceDiv : ObjectDiv
    {
        public InstructionPriceDiv()
        {
            InitializeComponent();
        }

        protected override void UpdateControlsFromObject()
        {
            InstructionPrice instructionPrice = (InstructionPrice)_businessObject;

            priceNameTextBox.Text = instructionPrice.PriceName;
            pricePerMinuteNumericUpDown.Value = instructionPrice.PricePerMinute;
            enabledCheckBox.Checked = instructionPrice.Enabled;
        }

        protected override void UpdateObjectFromControls()
        {
            InstructionPrice instructionPrice = (InstructionPrice)_businessObject;

            instructionPrice.PriceName = priceNameTextBox.Text;
            instructionPrice.PricePerMinute = pricePerMinuteNumericUpDown.Value;
            instructionPrice.Enabled = enabledCheckBox.Checked;
        }

        /// <summary>
        /// A stored price needs a name and a price above zero, or the price list no longer loads.
        /// </summary>
        public override void OnValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Ensure the valid flag is correct!
            IsValid = true;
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
            return priceNameTextBox.Focus();
        }

        private void OnDataChanged(object sender, EventArgs e)
        {
            Mode = Modes.Edit;
        }
    }
}
