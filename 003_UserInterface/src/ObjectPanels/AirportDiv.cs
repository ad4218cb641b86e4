/*
 * Edits an Airport record (name, ICAO code, enabled flag) in an ObjectDiv panel whose designer
 * layout lives in this same class. UpdateControlsFromObject and UpdateObjectFromControls copy
 * values between _businessObject and the controls. Edits from the text boxes or check box call
 * OnDataChanged, which sets Mode to Edit. OnValidate runs on Validating for either text box and
 * sets IsValid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using BusinessObjects;

namespace UserInterface.ObjectPanels
{
    public class AirportDiv : ObjectDiv
    {
		/// <summary>
		/// The container owns outlookGroupBox3, which is built with it, so Dispose releases that
		/// component through it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox airportNameTextBox;
		private CustomControls.OutlookGroupBox outlookGroupBox3;
		private System.Windows.Forms.TextBox icaoCodeTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox enabledCheckBox;



		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label2 = new System.Windows.Forms.Label();
			this.airportNameTextBox = new System.Windows.Forms.TextBox();
			this.outlookGroupBox3 = new CustomControls.OutlookGroupBox(this.components);
			this.enabledCheckBox = new System.Windows.Forms.CheckBox();
			this.icaoCodeTextBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.outlookGroupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.FromArgb(0,0,0);
			this.label2.Location = new System.Drawing.Point(4, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Name";
			// 
			// airportNameTextBox
			// 
			this.airportNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.airportNameTextBox.Location = new System.Drawing.Point(73, 17);
			this.airportNameTextBox.MaxLength = 50;
			this.airportNameTextBox.Name = "airportNameTextBox";
			this.airportNameTextBox.Size = new System.Drawing.Size(158, 20);
			this.airportNameTextBox.TabIndex = 2;
			this.airportNameTextBox.TextChanged += new System.EventHandler(this.OnDataChanged);
			this.airportNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidate);
			// 
			// outlookGroupBox3
			// 
			this.outlookGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.outlookGroupBox3.Controls.Add(this.enabledCheckBox);
			this.outlookGroupBox3.Controls.Add(this.icaoCodeTextBox);
			this.outlookGroupBox3.Controls.Add(this.label1);
			this.outlookGroupBox3.Controls.Add(this.airportNameTextBox);
			this.outlookGroupBox3.Controls.Add(this.label2);
			this.outlookGroupBox3.ForeColor = System.Drawing.Color.FromArgb(49, 106, 197);
			this.outlookGroupBox3.Icon = null;
			this.outlookGroupBox3.Image = null;
			this.outlookGroupBox3.IsTransparent = false;
			this.outlookGroupBox3.LineColor = System.Drawing.Color.FromArgb(49, 106, 197);
			this.outlookGroupBox3.Location = new System.Drawing.Point(11, 3);
			this.outlookGroupBox3.Name = "outlookGroupBox3";
			this.outlookGroupBox3.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
			this.outlookGroupBox3.Size = new System.Drawing.Size(235, 95);
			this.outlookGroupBox3.TabIndex = 0;
			this.outlookGroupBox3.Text = "General";

			// 
			// enabledCheckBox
			// 
			this.enabledCheckBox.AutoSize = true;
			this.enabledCheckBox.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.enabledCheckBox.Location = new System.Drawing.Point(7, 72);
			this.enabledCheckBox.Name = "enabledCheckBox";
			this.enabledCheckBox.Size = new System.Drawing.Size(65, 17);
			this.enabledCheckBox.TabIndex = 6;
			this.enabledCheckBox.Text = "Enabled";
			this.enabledCheckBox.UseVisualStyleBackColor = true;
			this.enabledCheckBox.CheckedChanged += new System.EventHandler(this.OnDataChanged);
			// 
			// icaoCodeTextBox
			// 
			this.icaoCodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.icaoCodeTextBox.Location = new System.Drawing.Point(73, 43);
			this.icaoCodeTextBox.MaxLength = 50;
			this.icaoCodeTextBox.Name = "icaoCodeTextBox";
			this.icaoCodeTextBox.Size = new System.Drawing.Size(158, 20);
			this.icaoCodeTextBox.TabIndex = 4;
			this.icaoCodeTextBox.TextChanged += new System.EventHandler(this.OnDataChanged);
			this.icaoCodeTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidate);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(0,0,0);
			this.label1.Location = new System.Drawing.Point(4, 46);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "ICAO code";
			// 
			// AirportDiv
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.Controls.Add(this.outlookGroupBox3);
			this.Name = "AirportDiv";
			this.Size = new System.Drawing.Size(246, 104);
            this.outlookGroupBox3.ResumeLayout(false);
            this.outlookGroupBox3.PerformLayout();
            this.ResumeLayout(false);

		}


		protected override void Dispose(bool disposing)
		{
			// Components are released only on explicit disposal, not from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

        public AirportDiv()
        {
            InitializeComponent();
        }

        protected override void UpdateControlsFromObject()
        {
            // The cast throws InvalidCastException unless _businessObject is an Airport.
            Airport airport = (Airport)_businessObject;

            airportNameTextBox.Text = airport.AirportName;
            icaoCodeTextBox.Text = airport.ICAOCode;
            enabledCheckBox.Checked = airport.Enabled;
        }

        protected override void UpdateObjectFromControls()
        {
            Airport airport = (Airport)_businessObject;

            // Text is stored exactly as typed; the Trim in OnValidate affects only the empty
            // check.
            airport.AirportName = airportNameTextBox.Text;
            airport.ICAOCode = icaoCodeTextBox.Text;
            airport.Enabled = enabledCheckBox.Checked;
        }

        public override void OnValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Ensure the valid flag is correct!
            IsValid = true;
            if (string.IsNullOrEmpty(airportNameTextBox.Text.Trim()))
            {
                airportNameTextBox.BackColor = Color.Red;
                IsValid = false;
            }
            else
            {
                airportNameTextBox.BackColor = Color.White;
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
            // Returns whether the name box actually received focus.
            return airportNameTextBox.Focus();
        }

        private void OnDataChanged(object sender, EventArgs e)
        {
            Mode = Modes.Edit;
        }
    }
}
