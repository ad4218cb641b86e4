namespace UserInterface.ObjectPanels
{
    partial class LogbookDiv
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
            this.logbookNameTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.logbookTypeComboBox = new CustomControls.ImageComboBox();
            this.outlookGroupBox3 = new CustomControls.OutlookGroupBox(this.components);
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
            // logbookNameTextBox
            // 
            this.logbookNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.logbookNameTextBox.Location = new System.Drawing.Point(73, 17);
            this.logbookNameTextBox.MaxLength = 50;
            this.logbookNameTextBox.Name = "logbookNameTextBox";
            this.logbookNameTextBox.Size = new System.Drawing.Size(158, 20);
            this.logbookNameTextBox.TabIndex = 2;
            this.logbookNameTextBox.TextChanged += new System.EventHandler(this.OnDataChanged);
            this.logbookNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidate);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label1.Location = new System.Drawing.Point(4, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Layout";
            // 
            // logbookTypeComboBox
            // 
            this.logbookTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.logbookTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logbookTypeComboBox.Location = new System.Drawing.Point(73, 43);
            this.logbookTypeComboBox.Name = "logbookTypeComboBox";
            this.logbookTypeComboBox.Size = new System.Drawing.Size(158, 21);
            this.logbookTypeComboBox.TabIndex = 4;
            this.logbookTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnDataChanged);
            // 
            // outlookGroupBox3
            // 
            this.outlookGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox3.Controls.Add(this.logbookTypeComboBox);
            this.outlookGroupBox3.Controls.Add(this.label1);
            this.outlookGroupBox3.Controls.Add(this.logbookNameTextBox);
            this.outlookGroupBox3.Controls.Add(this.label2);
            this.outlookGroupBox3.ForeColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.outlookGroupBox3.Icon = null;
            this.outlookGroupBox3.Image = null;
            this.outlookGroupBox3.IsTransparent = false;
            this.outlookGroupBox3.LineColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.outlookGroupBox3.Location = new System.Drawing.Point(11, 3);
            this.outlookGroupBox3.Name = "outlookGroupBox3";
            this.outlookGroupBox3.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox3.Size = new System.Drawing.Size(235, 72);
            this.outlookGroupBox3.TabIndex = 0;
            this.outlookGroupBox3.Text = "General";
            // 
            // LogbookDiv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.outlookGroupBox3);
            this.Name = "LogbookDiv";
            this.Size = new System.Drawing.Size(246, 80);
            this.outlookGroupBox3.ResumeLayout(false);
            this.outlookGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox logbookNameTextBox;
        private System.Windows.Forms.Label label1;
        private CustomControls.ImageComboBox logbookTypeComboBox;
        private CustomControls.OutlookGroupBox outlookGroupBox3;

        #endregion

    }
}
