namespace UserInterface.JAA_BAZL_Logbook
{
    partial class FastTimeEntryForm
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
            this.startLabel = new System.Windows.Forms.Label();
            this.endLabel = new System.Windows.Forms.Label();
            this.blockTimeLabel = new System.Windows.Forms.Label();
            this.blockTimeStartControl = new TimeControl();
            this.blockTimeEndControl = new TimeControl();
            this.flightTimeLabel = new System.Windows.Forms.Label();
            this.flightTimeStartControl = new TimeControl();
            this.flightTimeEndControl = new TimeControl();
            this.okButton = new CustomControls.VistaButton();
            this.cancelButton = new CustomControls.VistaButton();
            this.SuspendLayout();
            // 
            // startLabel
            // 
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(90, 12);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(29, 13);
            this.startLabel.TabIndex = 0;
            this.startLabel.Text = "Start";
            // 
            // endLabel
            // 
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(160, 12);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(26, 13);
            this.endLabel.TabIndex = 1;
            this.endLabel.Text = "End";
            // 
            // blockTimeLabel
            // 
            this.blockTimeLabel.AutoSize = true;
            this.blockTimeLabel.Location = new System.Drawing.Point(12, 36);
            this.blockTimeLabel.Name = "blockTimeLabel";
            this.blockTimeLabel.Size = new System.Drawing.Size(58, 13);
            this.blockTimeLabel.TabIndex = 2;
            this.blockTimeLabel.Text = "Block time";
            // 
            // blockTimeStartControl
            // 
            this.blockTimeStartControl.BackColor = System.Drawing.Color.White;
            this.blockTimeStartControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.blockTimeStartControl.Location = new System.Drawing.Point(90, 33);
            this.blockTimeStartControl.Name = "blockTimeStartControl";
            this.blockTimeStartControl.Size = new System.Drawing.Size(58, 20);
            this.blockTimeStartControl.TabIndex = 3;
            this.blockTimeStartControl.Value = null;
            // 
            // blockTimeEndControl
            // 
            this.blockTimeEndControl.BackColor = System.Drawing.Color.White;
            this.blockTimeEndControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.blockTimeEndControl.Location = new System.Drawing.Point(160, 33);
            this.blockTimeEndControl.Name = "blockTimeEndControl";
            this.blockTimeEndControl.Size = new System.Drawing.Size(58, 20);
            this.blockTimeEndControl.TabIndex = 4;
            this.blockTimeEndControl.Value = null;
            // 
            // flightTimeLabel
            // 
            this.flightTimeLabel.AutoSize = true;
            this.flightTimeLabel.Location = new System.Drawing.Point(12, 62);
            this.flightTimeLabel.Name = "flightTimeLabel";
            this.flightTimeLabel.Size = new System.Drawing.Size(56, 13);
            this.flightTimeLabel.TabIndex = 5;
            this.flightTimeLabel.Text = "Flight time";
            // 
            // flightTimeStartControl
            // 
            this.flightTimeStartControl.BackColor = System.Drawing.Color.White;
            this.flightTimeStartControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flightTimeStartControl.Location = new System.Drawing.Point(90, 59);
            this.flightTimeStartControl.Name = "flightTimeStartControl";
            this.flightTimeStartControl.Size = new System.Drawing.Size(58, 20);
            this.flightTimeStartControl.TabIndex = 6;
            this.flightTimeStartControl.Value = null;
            // 
            // flightTimeEndControl
            // 
            this.flightTimeEndControl.BackColor = System.Drawing.Color.White;
            this.flightTimeEndControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flightTimeEndControl.Location = new System.Drawing.Point(160, 59);
            this.flightTimeEndControl.Name = "flightTimeEndControl";
            this.flightTimeEndControl.Size = new System.Drawing.Size(58, 20);
            this.flightTimeEndControl.TabIndex = 7;
            this.flightTimeEndControl.Value = null;
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.okButton.BaseColor = System.Drawing.Color.FromArgb(122, 150, 223);
            this.okButton.ButtonColor = System.Drawing.Color.FromArgb(157, 185, 235);
            this.okButton.ButtonText = "OK";
            this.okButton.CornerRadius = 2;
            this.okButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.okButton.Location = new System.Drawing.Point(62, 95);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 27);
            this.okButton.TabIndex = 8;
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
            this.cancelButton.Location = new System.Drawing.Point(143, 95);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 27);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Click += new System.EventHandler(this.OnCancelButtonClick);
            // 
            // FastTimeEntryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(226, 238, 255);
            this.ClientSize = new System.Drawing.Size(234, 134);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.flightTimeEndControl);
            this.Controls.Add(this.flightTimeStartControl);
            this.Controls.Add(this.flightTimeLabel);
            this.Controls.Add(this.blockTimeEndControl);
            this.Controls.Add(this.blockTimeStartControl);
            this.Controls.Add(this.blockTimeLabel);
            this.Controls.Add(this.endLabel);
            this.Controls.Add(this.startLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FastTimeEntryForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fast time entry";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.Label endLabel;
        private System.Windows.Forms.Label blockTimeLabel;
        private TimeControl blockTimeStartControl;
        private TimeControl blockTimeEndControl;
        private System.Windows.Forms.Label flightTimeLabel;
        private TimeControl flightTimeStartControl;
        private TimeControl flightTimeEndControl;
        private CustomControls.VistaButton okButton;
        private CustomControls.VistaButton cancelButton;
    }
}
