namespace UserInterface.JAA_BAZL_Logbook
{
    partial class FlightTimeControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.hourTextBox = new System.Windows.Forms.TextBox();
            this.colonLabel = new System.Windows.Forms.Label();
            this.minuteTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // hourTextBox
            // 
            this.hourTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.hourTextBox.BackColor = System.Drawing.Color.White;
            this.hourTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hourTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.hourTextBox.Location = new System.Drawing.Point(1, 3);
            this.hourTextBox.MaxLength = 5;
            this.hourTextBox.Name = "hourTextBox";
            this.hourTextBox.Size = new System.Drawing.Size(44, 13);
            this.hourTextBox.TabIndex = 0;
            this.hourTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hourTextBox.Validated += new System.EventHandler(this.OnValidated);
            this.hourTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnHourTextBoxKeyPress);
            // 
            // colonLabel
            // 
            this.colonLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.colonLabel.Location = new System.Drawing.Point(45, 3);
            this.colonLabel.Name = "colonLabel";
            this.colonLabel.Size = new System.Drawing.Size(6, 13);
            this.colonLabel.TabIndex = 2;
            this.colonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.colonLabel.Click += new System.EventHandler(this.OnColonLabelClick);
            // 
            // minuteTextBox
            // 
            this.minuteTextBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.minuteTextBox.BackColor = System.Drawing.Color.White;
            this.minuteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.minuteTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.minuteTextBox.Location = new System.Drawing.Point(51, 3);
            this.minuteTextBox.MaxLength = 2;
            this.minuteTextBox.Name = "minuteTextBox";
            this.minuteTextBox.Size = new System.Drawing.Size(16, 13);
            this.minuteTextBox.TabIndex = 1;
            this.minuteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.minuteTextBox.Validated += new System.EventHandler(this.OnValidated);
            // 
            // FlightTimeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.minuteTextBox);
            this.Controls.Add(this.hourTextBox);
            this.Controls.Add(this.colonLabel);
            this.Name = "FlightTimeControl";
            this.Size = new System.Drawing.Size(75, 18);
            this.BackColorChanged += new System.EventHandler(this.OnBackColorChanged);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnMouseClick);
            this.SizeChanged += new System.EventHandler(this.OnSizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox hourTextBox;
        private System.Windows.Forms.Label colonLabel;
        private System.Windows.Forms.TextBox minuteTextBox;
    }
}
