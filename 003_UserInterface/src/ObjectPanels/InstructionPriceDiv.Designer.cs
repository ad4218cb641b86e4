namespace UserInterface.ObjectPanels
{
    partial class InstructionPriceDiv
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
            this.priceNameTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pricePerMinuteNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.enabledCheckBox = new System.Windows.Forms.CheckBox();
            this.outlookGroupBox3 = new CustomControls.OutlookGroupBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pricePerMinuteNumericUpDown)).BeginInit();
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
            // priceNameTextBox
            // 
            this.priceNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.priceNameTextBox.Location = new System.Drawing.Point(73, 17);
            this.priceNameTextBox.MaxLength = 50;
            this.priceNameTextBox.Name = "priceNameTextBox";
            this.priceNameTextBox.Size = new System.Drawing.Size(158, 20);
            this.priceNameTextBox.TabIndex = 2;
            this.priceNameTextBox.TextChanged += new System.EventHandler(this.OnDataChanged);
            this.priceNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidate);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label1.Location = new System.Drawing.Point(4, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Price per minute";
            // 
            // pricePerMinuteNumericUpDown
            // 
            this.pricePerMinuteNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pricePerMinuteNumericUpDown.DecimalPlaces = 2;
            this.pricePerMinuteNumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.pricePerMinuteNumericUpDown.Location = new System.Drawing.Point(100, 43);
            this.pricePerMinuteNumericUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.pricePerMinuteNumericUpDown.Name = "pricePerMinuteNumericUpDown";
            this.pricePerMinuteNumericUpDown.Size = new System.Drawing.Size(131, 20);
            this.pricePerMinuteNumericUpDown.TabIndex = 4;
            this.pricePerMinuteNumericUpDown.ValueChanged += new System.EventHandler(this.OnDataChanged);
            this.pricePerMinuteNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidate);
            // 
            // enabledCheckBox
            // 
            this.enabledCheckBox.AutoSize = true;
            this.enabledCheckBox.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.enabledCheckBox.Location = new System.Drawing.Point(7, 72);
            this.enabledCheckBox.Name = "enabledCheckBox";
            this.enabledCheckBox.Size = new System.Drawing.Size(65, 17);
            this.enabledCheckBox.TabIndex = 5;
            this.enabledCheckBox.Text = "Enabled";
            this.enabledCheckBox.UseVisualStyleBackColor = true;
            this.enabledCheckBox.CheckedChanged += new System.EventHandler(this.OnDataChanged);
            // 
            // outlookGroupBox3
            // 
            this.outlookGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox3.Controls.Add(this.enabledCheckBox);
            this.outlookGroupBox3.Controls.Add(this.pricePerMinuteNumericUpDown);
            this.outlookGroupBox3.Controls.Add(this.label1);
            this.outlookGroupBox3.Controls.Add(this.priceNameTextBox);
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
            // InstructionPriceDiv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.outlookGroupBox3);
            this.Name = "InstructionPriceDiv";
            this.Size = new System.Drawing.Size(246, 104);
            ((System.ComponentModel.ISupportInitialize)(this.pricePerMinuteNumericUpDown)).EndInit();
            this.outlookGroupBox3.ResumeLayout(false);
            this.outlookGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox priceNameTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown pricePerMinuteNumericUpDown;
        private System.Windows.Forms.CheckBox enabledCheckBox;
        private CustomControls.OutlookGroupBox outlookGroupBox3;

        #endregion

    }
}
