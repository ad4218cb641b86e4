namespace UserInterface.ObjectPanels
{
    partial class AircraftTypeDiv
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
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.aircraftNameTextBox = new System.Windows.Forms.TextBox();
            this.multiEngineRadioButton = new System.Windows.Forms.RadioButton();
            this.singleEngineRadioButton = new System.Windows.Forms.RadioButton();
            this.multiPilotRadioButton = new System.Windows.Forms.RadioButton();
            this.singlePilotRadioButton = new System.Windows.Forms.RadioButton();
            this.outlookGroupBox1 = new CustomControls.OutlookGroupBox(this.components);
            this.outlookGroupBox2 = new CustomControls.OutlookGroupBox(this.components);
            this.outlookGroupBox3 = new CustomControls.OutlookGroupBox(this.components);
            this.enabledCheckBox = new System.Windows.Forms.CheckBox();
            this.icaoCodeTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.outlookGroupBox1.SuspendLayout();
            this.outlookGroupBox2.SuspendLayout();
            this.outlookGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label2.Location = new System.Drawing.Point(4, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Name";
            // 
            // aircraftNameTextBox
            // 
            this.aircraftNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.aircraftNameTextBox.Location = new System.Drawing.Point(73, 17);
            this.aircraftNameTextBox.MaxLength = 50;
            this.aircraftNameTextBox.Name = "aircraftNameTextBox";
            this.aircraftNameTextBox.Size = new System.Drawing.Size(158, 20);
            this.aircraftNameTextBox.TabIndex = 2;
            this.aircraftNameTextBox.TextChanged += new System.EventHandler(this.OnDataChanged);
            this.aircraftNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidate);
            // 
            // multiEngineRadioButton
            // 
            this.multiEngineRadioButton.AutoSize = true;
            this.multiEngineRadioButton.ForeColor = System.Drawing.Color.FromArgb(0,0,0);
            this.multiEngineRadioButton.Location = new System.Drawing.Point(7, 43);
            this.multiEngineRadioButton.Name = "multiEngineRadioButton";
            this.multiEngineRadioButton.Size = new System.Drawing.Size(47, 17);
            this.multiEngineRadioButton.TabIndex = 1;
            this.multiEngineRadioButton.TabStop = true;
            this.multiEngineRadioButton.Text = "Multi";
            this.multiEngineRadioButton.UseVisualStyleBackColor = true;
            // 
            // singleEngineRadioButton
            // 
            this.singleEngineRadioButton.AutoSize = true;
            this.singleEngineRadioButton.ForeColor = System.Drawing.Color.FromArgb(0,0,0);
            this.singleEngineRadioButton.Location = new System.Drawing.Point(7, 20);
            this.singleEngineRadioButton.Name = "singleEngineRadioButton";
            this.singleEngineRadioButton.Size = new System.Drawing.Size(54, 17);
            this.singleEngineRadioButton.TabIndex = 0;
            this.singleEngineRadioButton.TabStop = true;
            this.singleEngineRadioButton.Text = "Single";
            this.singleEngineRadioButton.UseVisualStyleBackColor = true;
            this.singleEngineRadioButton.CheckedChanged += new System.EventHandler(this.OnDataChanged);
            // 
            // multiPilotRadioButton
            // 
            this.multiPilotRadioButton.AutoSize = true;
            this.multiPilotRadioButton.ForeColor = System.Drawing.Color.FromArgb(0,0,0);
            this.multiPilotRadioButton.Location = new System.Drawing.Point(7, 43);
            this.multiPilotRadioButton.Name = "multiPilotRadioButton";
            this.multiPilotRadioButton.Size = new System.Drawing.Size(47, 17);
            this.multiPilotRadioButton.TabIndex = 1;
            this.multiPilotRadioButton.TabStop = true;
            this.multiPilotRadioButton.Text = "Multi";
            this.multiPilotRadioButton.UseVisualStyleBackColor = true;
            // 
            // singlePilotRadioButton
            // 
            this.singlePilotRadioButton.AutoSize = true;
            this.singlePilotRadioButton.ForeColor = System.Drawing.Color.FromArgb(0,0,0);
            this.singlePilotRadioButton.Location = new System.Drawing.Point(7, 20);
            this.singlePilotRadioButton.Name = "singlePilotRadioButton";
            this.singlePilotRadioButton.Size = new System.Drawing.Size(54, 17);
            this.singlePilotRadioButton.TabIndex = 0;
            this.singlePilotRadioButton.TabStop = true;
            this.singlePilotRadioButton.Text = "Single";
            this.singlePilotRadioButton.UseVisualStyleBackColor = true;
            this.singlePilotRadioButton.CheckedChanged += new System.EventHandler(this.OnDataChanged);
            // 
            // outlookGroupBox1
            // 
            this.outlookGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox1.Controls.Add(this.multiEngineRadioButton);
            this.outlookGroupBox1.Controls.Add(this.singleEngineRadioButton);
            this.outlookGroupBox1.ForeColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.outlookGroupBox1.Icon = null;
            this.outlookGroupBox1.Image = null;
            this.outlookGroupBox1.IsTransparent = false;
            this.outlookGroupBox1.LineColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.outlookGroupBox1.Location = new System.Drawing.Point(11, 105);
            this.outlookGroupBox1.Name = "outlookGroupBox1";
            this.outlookGroupBox1.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox1.Size = new System.Drawing.Size(235, 66);
            this.outlookGroupBox1.TabIndex = 1;
            this.outlookGroupBox1.Text = "Engines";
            // 
            // outlookGroupBox2
            // 
            this.outlookGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox2.Controls.Add(this.multiPilotRadioButton);
            this.outlookGroupBox2.Controls.Add(this.singlePilotRadioButton);
            this.outlookGroupBox2.ForeColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.outlookGroupBox2.Icon = null;
            this.outlookGroupBox2.Image = null;
            this.outlookGroupBox2.IsTransparent = false;
            this.outlookGroupBox2.LineColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.outlookGroupBox2.Location = new System.Drawing.Point(11, 177);
            this.outlookGroupBox2.Name = "outlookGroupBox2";
            this.outlookGroupBox2.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox2.Size = new System.Drawing.Size(235, 66);
            this.outlookGroupBox2.TabIndex = 2;
            this.outlookGroupBox2.Text = "Pilots";
            // 
            // outlookGroupBox3
            // 
            this.outlookGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox3.Controls.Add(this.enabledCheckBox);
            this.outlookGroupBox3.Controls.Add(this.icaoCodeTextBox);
            this.outlookGroupBox3.Controls.Add(this.label1);
            this.outlookGroupBox3.Controls.Add(this.aircraftNameTextBox);
            this.outlookGroupBox3.Controls.Add(this.label2);
            this.outlookGroupBox3.ForeColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.outlookGroupBox3.Icon = null;
            this.outlookGroupBox3.Image = null;
            this.outlookGroupBox3.IsTransparent = false;
            this.outlookGroupBox3.LineColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.outlookGroupBox3.Location = new System.Drawing.Point(11, 3);
            this.outlookGroupBox3.Name = "outlookGroupBox3";
            this.outlookGroupBox3.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox3.Size = new System.Drawing.Size(235, 96);
            this.outlookGroupBox3.TabIndex = 0;
            this.outlookGroupBox3.Text = "General";
            // 
            // enabledCheckBox
            // 
            this.enabledCheckBox.AutoSize = true;
            this.enabledCheckBox.ForeColor = System.Drawing.Color.FromArgb(0,0,0);
            this.enabledCheckBox.Location = new System.Drawing.Point(7, 72);
            this.enabledCheckBox.Name = "enabledCheckBox";
            this.enabledCheckBox.Size = new System.Drawing.Size(65, 17);
            this.enabledCheckBox.TabIndex = 5;
            this.enabledCheckBox.Text = "Enabled";
            this.enabledCheckBox.UseVisualStyleBackColor = true;
            this.enabledCheckBox.CheckedChanged += new System.EventHandler(this.OnDataChanged);
            // 
            // icaoCodeTextBox
            // 
            this.icaoCodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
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
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label1.Location = new System.Drawing.Point(4, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "ICAO code";
            // 
            // AircraftTypeDiv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.outlookGroupBox3);
            this.Controls.Add(this.outlookGroupBox2);
            this.Controls.Add(this.outlookGroupBox1);
            this.Name = "AircraftTypeDiv";
            this.Size = new System.Drawing.Size(246, 251);
            this.outlookGroupBox1.ResumeLayout(false);
            this.outlookGroupBox1.PerformLayout();
            this.outlookGroupBox2.ResumeLayout(false);
            this.outlookGroupBox2.PerformLayout();
            this.outlookGroupBox3.ResumeLayout(false);
            this.outlookGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox aircraftNameTextBox;
		private System.Windows.Forms.RadioButton multiEngineRadioButton;
        private System.Windows.Forms.RadioButton singleEngineRadioButton;
        private System.Windows.Forms.RadioButton multiPilotRadioButton;
        private System.Windows.Forms.RadioButton singlePilotRadioButton;
        private CustomControls.OutlookGroupBox outlookGroupBox1;
        private CustomControls.OutlookGroupBox outlookGroupBox2;
        private CustomControls.OutlookGroupBox outlookGroupBox3;
        private System.Windows.Forms.TextBox icaoCodeTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox enabledCheckBox;

		#endregion

    }
}
