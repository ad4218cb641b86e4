namespace UserInterface.JAA_BAZL_Logbook
{
    partial class AdditionalDataForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.aircraftPriceLabel = new System.Windows.Forms.Label();
            this.aircraftPriceComboBox = new CustomControls.CustomComboBox();
            this.instructionPriceLabel = new System.Windows.Forms.Label();
            this.instructionPriceComboBox = new CustomControls.CustomComboBox();
            this.instructionTimeLabel = new System.Windows.Forms.Label();
            this.instructionTimeStartControl = new TimeControl();
            this.instructionTimeDashLabel = new System.Windows.Forms.Label();
            this.instructionTimeEndControl = new TimeControl();
            this.landingsLabel = new System.Windows.Forms.Label();
            this.landingsDayControl = new NumberControl();
            this.landingsNightControl = new NumberControl();
            this.landingPricesLabel = new System.Windows.Forms.Label();
            this.landingPricesPanel = new System.Windows.Forms.Panel();
            this.flightPaidCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new CustomControls.VistaButton();
            this.cancelButton = new CustomControls.VistaButton();
            this.SuspendLayout();
            // 
            // aircraftPriceLabel
            // 
            this.aircraftPriceLabel.AutoSize = true;
            this.aircraftPriceLabel.Location = new System.Drawing.Point(12, 15);
            this.aircraftPriceLabel.Name = "aircraftPriceLabel";
            this.aircraftPriceLabel.Size = new System.Drawing.Size(70, 13);
            this.aircraftPriceLabel.TabIndex = 0;
            this.aircraftPriceLabel.Text = "Aircraft price";
            // 
            // aircraftPriceComboBox
            // 
            this.aircraftPriceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aircraftPriceComboBox.FormattingEnabled = true;
            this.aircraftPriceComboBox.Location = new System.Drawing.Point(120, 12);
            this.aircraftPriceComboBox.Name = "aircraftPriceComboBox";
            this.aircraftPriceComboBox.Size = new System.Drawing.Size(372, 21);
            this.aircraftPriceComboBox.TabIndex = 1;
            // 
            // instructionPriceLabel
            // 
            this.instructionPriceLabel.AutoSize = true;
            this.instructionPriceLabel.Location = new System.Drawing.Point(12, 48);
            this.instructionPriceLabel.Name = "instructionPriceLabel";
            this.instructionPriceLabel.Size = new System.Drawing.Size(85, 13);
            this.instructionPriceLabel.TabIndex = 2;
            this.instructionPriceLabel.Text = "Instruction price";
            // 
            // instructionPriceComboBox
            // 
            this.instructionPriceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.instructionPriceComboBox.FormattingEnabled = true;
            this.instructionPriceComboBox.Location = new System.Drawing.Point(120, 45);
            this.instructionPriceComboBox.Name = "instructionPriceComboBox";
            this.instructionPriceComboBox.Size = new System.Drawing.Size(372, 21);
            this.instructionPriceComboBox.TabIndex = 3;
            // 
            // instructionTimeLabel
            // 
            this.instructionTimeLabel.AutoSize = true;
            this.instructionTimeLabel.Location = new System.Drawing.Point(12, 81);
            this.instructionTimeLabel.Name = "instructionTimeLabel";
            this.instructionTimeLabel.Size = new System.Drawing.Size(82, 13);
            this.instructionTimeLabel.TabIndex = 4;
            this.instructionTimeLabel.Text = "Instruction time";
            // 
            // instructionTimeStartControl
            // 
            this.instructionTimeStartControl.BackColor = System.Drawing.Color.White;
            this.instructionTimeStartControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.instructionTimeStartControl.Location = new System.Drawing.Point(120, 78);
            this.instructionTimeStartControl.Name = "instructionTimeStartControl";
            this.instructionTimeStartControl.Size = new System.Drawing.Size(58, 20);
            this.instructionTimeStartControl.TabIndex = 5;
            this.instructionTimeStartControl.Value = null;
            // 
            // instructionTimeDashLabel
            // 
            this.instructionTimeDashLabel.Location = new System.Drawing.Point(178, 81);
            this.instructionTimeDashLabel.Name = "instructionTimeDashLabel";
            this.instructionTimeDashLabel.Size = new System.Drawing.Size(16, 13);
            this.instructionTimeDashLabel.TabIndex = 6;
            this.instructionTimeDashLabel.Text = "-";
            this.instructionTimeDashLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // instructionTimeEndControl
            // 
            this.instructionTimeEndControl.BackColor = System.Drawing.Color.White;
            this.instructionTimeEndControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.instructionTimeEndControl.Location = new System.Drawing.Point(194, 78);
            this.instructionTimeEndControl.Name = "instructionTimeEndControl";
            this.instructionTimeEndControl.Size = new System.Drawing.Size(58, 20);
            this.instructionTimeEndControl.TabIndex = 7;
            this.instructionTimeEndControl.Value = null;
            // 
            // landingsLabel
            // 
            this.landingsLabel.AutoSize = true;
            this.landingsLabel.Location = new System.Drawing.Point(12, 114);
            this.landingsLabel.Name = "landingsLabel";
            this.landingsLabel.Size = new System.Drawing.Size(96, 13);
            this.landingsLabel.TabIndex = 8;
            this.landingsLabel.Text = "Landings day/night";
            // 
            // landingsDayControl
            // 
            this.landingsDayControl.BackColor = System.Drawing.Color.White;
            this.landingsDayControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.landingsDayControl.Location = new System.Drawing.Point(120, 111);
            this.landingsDayControl.Name = "landingsDayControl";
            this.landingsDayControl.ReadOnly = true;
            this.landingsDayControl.Size = new System.Drawing.Size(40, 20);
            this.landingsDayControl.TabIndex = 9;
            this.landingsDayControl.TabStop = false;
            this.landingsDayControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.landingsDayControl.Value = null;
            // 
            // landingsNightControl
            // 
            this.landingsNightControl.BackColor = System.Drawing.Color.White;
            this.landingsNightControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.landingsNightControl.Location = new System.Drawing.Point(164, 111);
            this.landingsNightControl.Name = "landingsNightControl";
            this.landingsNightControl.ReadOnly = true;
            this.landingsNightControl.Size = new System.Drawing.Size(40, 20);
            this.landingsNightControl.TabIndex = 10;
            this.landingsNightControl.TabStop = false;
            this.landingsNightControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.landingsNightControl.Value = null;
            // 
            // landingPricesLabel
            // 
            this.landingPricesLabel.AutoSize = true;
            this.landingPricesLabel.Location = new System.Drawing.Point(12, 142);
            this.landingPricesLabel.Name = "landingPricesLabel";
            this.landingPricesLabel.Size = new System.Drawing.Size(77, 13);
            this.landingPricesLabel.TabIndex = 11;
            this.landingPricesLabel.Text = "Landing prices";
            // 
            // landingPricesPanel
            // 
            this.landingPricesPanel.AutoScroll = true;
            this.landingPricesPanel.BackColor = System.Drawing.Color.White;
            this.landingPricesPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.landingPricesPanel.Location = new System.Drawing.Point(12, 160);
            this.landingPricesPanel.Name = "landingPricesPanel";
            this.landingPricesPanel.Size = new System.Drawing.Size(480, 110);
            this.landingPricesPanel.TabIndex = 12;
            // 
            // flightPaidCheckBox
            // 
            this.flightPaidCheckBox.AutoSize = true;
            this.flightPaidCheckBox.Location = new System.Drawing.Point(12, 280);
            this.flightPaidCheckBox.Name = "flightPaidCheckBox";
            this.flightPaidCheckBox.Size = new System.Drawing.Size(75, 17);
            this.flightPaidCheckBox.TabIndex = 13;
            this.flightPaidCheckBox.Text = "Flight paid";
            this.flightPaidCheckBox.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.okButton.BaseColor = System.Drawing.Color.FromArgb(122, 150, 223);
            this.okButton.ButtonColor = System.Drawing.Color.FromArgb(157, 185, 235);
            this.okButton.ButtonText = "OK";
            this.okButton.CornerRadius = 2;
            this.okButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.okButton.Location = new System.Drawing.Point(336, 305);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 27);
            this.okButton.TabIndex = 14;
            this.okButton.Click += new System.EventHandler(this.OnOKButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.cancelButton.BaseColor = System.Drawing.Color.FromArgb(122, 150, 223);
            this.cancelButton.ButtonColor = System.Drawing.Color.FromArgb(157, 185, 235);
            this.cancelButton.ButtonText = "Cancel";
            this.cancelButton.CornerRadius = 2;
            this.cancelButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cancelButton.Location = new System.Drawing.Point(417, 305);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 27);
            this.cancelButton.TabIndex = 15;
            this.cancelButton.Click += new System.EventHandler(this.OnCancelButtonClick);
            // 
            // AdditionalDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(226, 238, 255);
            this.ClientSize = new System.Drawing.Size(504, 344);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.flightPaidCheckBox);
            this.Controls.Add(this.landingPricesPanel);
            this.Controls.Add(this.landingPricesLabel);
            this.Controls.Add(this.landingsNightControl);
            this.Controls.Add(this.landingsDayControl);
            this.Controls.Add(this.landingsLabel);
            this.Controls.Add(this.instructionTimeEndControl);
            this.Controls.Add(this.instructionTimeDashLabel);
            this.Controls.Add(this.instructionTimeStartControl);
            this.Controls.Add(this.instructionTimeLabel);
            this.Controls.Add(this.instructionPriceComboBox);
            this.Controls.Add(this.instructionPriceLabel);
            this.Controls.Add(this.aircraftPriceComboBox);
            this.Controls.Add(this.aircraftPriceLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AdditionalDataForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Additional data";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label aircraftPriceLabel;
        private CustomControls.CustomComboBox aircraftPriceComboBox;
        private System.Windows.Forms.Label instructionPriceLabel;
        private CustomControls.CustomComboBox instructionPriceComboBox;
        private System.Windows.Forms.Label instructionTimeLabel;
        private TimeControl instructionTimeStartControl;
        private System.Windows.Forms.Label instructionTimeDashLabel;
        private TimeControl instructionTimeEndControl;
        private System.Windows.Forms.Label landingsLabel;
        private NumberControl landingsDayControl;
        private NumberControl landingsNightControl;
        private System.Windows.Forms.Label landingPricesLabel;
        private System.Windows.Forms.Panel landingPricesPanel;
        private System.Windows.Forms.CheckBox flightPaidCheckBox;
        private CustomControls.VistaButton okButton;
        private CustomControls.VistaButton cancelButton;
    }
}
