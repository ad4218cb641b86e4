namespace UserInterface.ObjectPanels
{
    partial class AircraftDiv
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
            this.registrationTextBox = new System.Windows.Forms.TextBox();
            this.outlookGroupBox3 = new CustomControls.OutlookGroupBox(this.components);
            this.enabledCheckBox = new System.Windows.Forms.CheckBox();
            this.aircraftTypeComboBox = new CustomControls.CustomComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.attachmentsButton = new System.Windows.Forms.Button();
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
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Registration";
            // 
            // registrationTextBox
            // 
            this.registrationTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.registrationTextBox.Location = new System.Drawing.Point(73, 17);
            this.registrationTextBox.MaxLength = 50;
            this.registrationTextBox.Name = "registrationTextBox";
            this.registrationTextBox.Size = new System.Drawing.Size(158, 20);
            this.registrationTextBox.TabIndex = 2;
            this.registrationTextBox.TextChanged += new System.EventHandler(this.OnDataChanged);
            this.registrationTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidate);
            // 
            // outlookGroupBox3
            // 
            this.outlookGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox3.Controls.Add(this.enabledCheckBox);
            this.outlookGroupBox3.Controls.Add(this.aircraftTypeComboBox);
            this.outlookGroupBox3.Controls.Add(this.label1);
            this.outlookGroupBox3.Controls.Add(this.registrationTextBox);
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
            this.enabledCheckBox.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.enabledCheckBox.Location = new System.Drawing.Point(7, 72);
            this.enabledCheckBox.Name = "enabledCheckBox";
            this.enabledCheckBox.Size = new System.Drawing.Size(65, 17);
            this.enabledCheckBox.TabIndex = 5;
            this.enabledCheckBox.Text = "Enabled";
            this.enabledCheckBox.UseVisualStyleBackColor = true;
            this.enabledCheckBox.CheckedChanged += new System.EventHandler(this.OnDataChanged);
            // 
            // aircraftTypeComboBox
            // 
            this.aircraftTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.aircraftTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aircraftTypeComboBox.FormattingEnabled = true;
            this.aircraftTypeComboBox.IncludeDisabledElementsInDataList = true;
            this.aircraftTypeComboBox.Location = new System.Drawing.Point(73, 43);
            this.aircraftTypeComboBox.Name = "aircraftTypeComboBox";
            this.aircraftTypeComboBox.Size = new System.Drawing.Size(158, 21);
            this.aircraftTypeComboBox.TabIndex = 4;
            this.aircraftTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnDataChanged);
            this.aircraftTypeComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidate);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label1.Location = new System.Drawing.Point(4, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Type";
            // 
            // attachmentsButton
            // 
            this.attachmentsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.attachmentsButton.Location = new System.Drawing.Point(11, 105);
            this.attachmentsButton.Name = "attachmentsButton";
            this.attachmentsButton.Size = new System.Drawing.Size(90, 23);
            this.attachmentsButton.TabIndex = 1;
            this.attachmentsButton.Text = "Attachments...";
            this.attachmentsButton.UseVisualStyleBackColor = true;
            this.attachmentsButton.Click += new System.EventHandler(this.OnAttachmentsButtonClick);
            // 
            // AircraftDiv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.attachmentsButton);
            this.Controls.Add(this.outlookGroupBox3);
            this.Name = "AircraftDiv";
            this.Size = new System.Drawing.Size(246, 134);
            this.outlookGroupBox3.ResumeLayout(false);
            this.outlookGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox registrationTextBox;
        private CustomControls.OutlookGroupBox outlookGroupBox3;
        private CustomControls.CustomComboBox aircraftTypeComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox enabledCheckBox;
        private System.Windows.Forms.Button attachmentsButton;

        #endregion

    }
}
