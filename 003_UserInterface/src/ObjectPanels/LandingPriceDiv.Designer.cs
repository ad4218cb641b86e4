namespace UserInterface.ObjectPanels
{
    partial class LandingPriceDiv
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
            this.label1 = new System.Windows.Forms.Label();
            this.aircraftComboBox = new CustomControls.CustomComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.airportComboBox = new CustomControls.CustomComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.priceNameTextBox = new System.Windows.Forms.TextBox();
            this.enabledCheckBox = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.priceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.outlookGroupBox1 = new CustomControls.OutlookGroupBox(this.components);
            this.outlookGroupBox2 = new CustomControls.OutlookGroupBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.priceNumericUpDown)).BeginInit();
            this.outlookGroupBox1.SuspendLayout();
            this.outlookGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label1.Location = new System.Drawing.Point(4, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Aircraft";
            // 
            // aircraftComboBox
            // 
            this.aircraftComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.aircraftComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aircraftComboBox.FormattingEnabled = true;
            this.aircraftComboBox.IncludeDisabledElementsInDataList = true;
            this.aircraftComboBox.Location = new System.Drawing.Point(73, 17);
            this.aircraftComboBox.Name = "aircraftComboBox";
            this.aircraftComboBox.Size = new System.Drawing.Size(158, 21);
            this.aircraftComboBox.TabIndex = 2;
            this.aircraftComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnDataChanged);
            this.aircraftComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidate);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label3.Location = new System.Drawing.Point(4, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Airport";
            // 
            // airportComboBox
            // 
            this.airportComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.airportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.airportComboBox.FormattingEnabled = true;
            this.airportComboBox.IncludeDisabledElementsInDataList = true;
            this.airportComboBox.Location = new System.Drawing.Point(73, 43);
            this.airportComboBox.Name = "airportComboBox";
            this.airportComboBox.Size = new System.Drawing.Size(158, 21);
            this.airportComboBox.TabIndex = 4;
            this.airportComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnDataChanged);
            this.airportComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidate);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label2.Location = new System.Drawing.Point(4, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Name";
            // 
            // priceNameTextBox
            // 
            this.priceNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.priceNameTextBox.Location = new System.Drawing.Point(73, 69);
            this.priceNameTextBox.MaxLength = 50;
            this.priceNameTextBox.Name = "priceNameTextBox";
            this.priceNameTextBox.Size = new System.Drawing.Size(158, 20);
            this.priceNameTextBox.TabIndex = 6;
            this.priceNameTextBox.TextChanged += new System.EventHandler(this.OnDataChanged);
            this.priceNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidate);
            // 
            // enabledCheckBox
            // 
            this.enabledCheckBox.AutoSize = true;
            this.enabledCheckBox.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.enabledCheckBox.Location = new System.Drawing.Point(7, 98);
            this.enabledCheckBox.Name = "enabledCheckBox";
            this.enabledCheckBox.Size = new System.Drawing.Size(65, 17);
            this.enabledCheckBox.TabIndex = 7;
            this.enabledCheckBox.Text = "Enabled";
            this.enabledCheckBox.UseVisualStyleBackColor = true;
            this.enabledCheckBox.CheckedChanged += new System.EventHandler(this.OnDataChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label4.Location = new System.Drawing.Point(4, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Price";
            // 
            // priceNumericUpDown
            // 
            this.priceNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.priceNumericUpDown.DecimalPlaces = 2;
            this.priceNumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.priceNumericUpDown.Location = new System.Drawing.Point(73, 17);
            this.priceNumericUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.priceNumericUpDown.Name = "priceNumericUpDown";
            this.priceNumericUpDown.Size = new System.Drawing.Size(158, 20);
            this.priceNumericUpDown.TabIndex = 1;
            this.priceNumericUpDown.ValueChanged += new System.EventHandler(this.OnDataChanged);
            this.priceNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidate);
            // 
            // outlookGroupBox1
            // 
            this.outlookGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox1.Controls.Add(this.enabledCheckBox);
            this.outlookGroupBox1.Controls.Add(this.priceNameTextBox);
            this.outlookGroupBox1.Controls.Add(this.label2);
            this.outlookGroupBox1.Controls.Add(this.airportComboBox);
            this.outlookGroupBox1.Controls.Add(this.label3);
            this.outlookGroupBox1.Controls.Add(this.aircraftComboBox);
            this.outlookGroupBox1.Controls.Add(this.label1);
            this.outlookGroupBox1.ForeColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.outlookGroupBox1.Icon = null;
            this.outlookGroupBox1.Image = null;
            this.outlookGroupBox1.IsTransparent = false;
            this.outlookGroupBox1.LineColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.outlookGroupBox1.Location = new System.Drawing.Point(11, 3);
            this.outlookGroupBox1.Name = "outlookGroupBox1";
            this.outlookGroupBox1.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox1.Size = new System.Drawing.Size(235, 122);
            this.outlookGroupBox1.TabIndex = 0;
            this.outlookGroupBox1.Text = "General";
            // 
            // outlookGroupBox2
            // 
            this.outlookGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox2.Controls.Add(this.priceNumericUpDown);
            this.outlookGroupBox2.Controls.Add(this.label4);
            this.outlookGroupBox2.ForeColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.outlookGroupBox2.Icon = null;
            this.outlookGroupBox2.Image = null;
            this.outlookGroupBox2.IsTransparent = false;
            this.outlookGroupBox2.LineColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.outlookGroupBox2.Location = new System.Drawing.Point(11, 131);
            this.outlookGroupBox2.Name = "outlookGroupBox2";
            this.outlookGroupBox2.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox2.Size = new System.Drawing.Size(235, 46);
            this.outlookGroupBox2.TabIndex = 1;
            this.outlookGroupBox2.Text = "Price";
            // 
            // LandingPriceDiv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.outlookGroupBox2);
            this.Controls.Add(this.outlookGroupBox1);
            this.Name = "LandingPriceDiv";
            this.Size = new System.Drawing.Size(246, 183);
            ((System.ComponentModel.ISupportInitialize)(this.priceNumericUpDown)).EndInit();
            this.outlookGroupBox1.ResumeLayout(false);
            this.outlookGroupBox1.PerformLayout();
            this.outlookGroupBox2.ResumeLayout(false);
            this.outlookGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private CustomControls.CustomComboBox aircraftComboBox;
        private System.Windows.Forms.Label label3;
        private CustomControls.CustomComboBox airportComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox priceNameTextBox;
        private System.Windows.Forms.CheckBox enabledCheckBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown priceNumericUpDown;
        private CustomControls.OutlookGroupBox outlookGroupBox1;
        private CustomControls.OutlookGroupBox outlookGroupBox2;

        #endregion

    }
}
