namespace UserInterface
{
    partial class LandingPriceControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LandingPriceControl));
            this.indexLabel = new System.Windows.Forms.Label();
            this.priceComboBox = new CustomControls.CustomComboBox();
            this.unlockedPictureBox = new System.Windows.Forms.PictureBox();
            this.lockedPictureBox = new System.Windows.Forms.PictureBox();
            this.newPriceButton = new CustomControls.VistaButton();
            ((System.ComponentModel.ISupportInitialize)(this.unlockedPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockedPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // indexLabel
            // 
            this.indexLabel.Location = new System.Drawing.Point(3, 3);
            this.indexLabel.Name = "indexLabel";
            this.indexLabel.Size = new System.Drawing.Size(24, 18);
            this.indexLabel.TabIndex = 0;
            this.indexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // priceComboBox
            // 
            this.priceComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.priceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.priceComboBox.Enabled = false;
            this.priceComboBox.FormattingEnabled = true;
            this.priceComboBox.Location = new System.Drawing.Point(33, 0);
            this.priceComboBox.Name = "priceComboBox";
            this.priceComboBox.Size = new System.Drawing.Size(385, 21);
            this.priceComboBox.TabIndex = 1;
            this.priceComboBox.SelectedValueChanged += new System.EventHandler(this.OnPriceChanged);

            // 
            // unlockedPictureBox
            // 
            this.unlockedPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.unlockedPictureBox.Image = global::UserInterface.Properties.Resources.Unlocked;
            this.unlockedPictureBox.Location = new System.Drawing.Point(451, 0);
            this.unlockedPictureBox.Name = "unlockedPictureBox";
            this.unlockedPictureBox.Size = new System.Drawing.Size(20, 20);
            this.unlockedPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.unlockedPictureBox.TabIndex = 3;
            this.unlockedPictureBox.TabStop = false;
            this.unlockedPictureBox.Visible = false;
            this.unlockedPictureBox.Click += new System.EventHandler(this.OnIconClicked);
            // 
            // lockedPictureBox
            // 
            this.lockedPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lockedPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("lockedPictureBox.Image")));
            this.lockedPictureBox.Location = new System.Drawing.Point(451, 0);
            this.lockedPictureBox.Name = "lockedPictureBox";
            this.lockedPictureBox.Size = new System.Drawing.Size(20, 20);
            this.lockedPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lockedPictureBox.TabIndex = 2;
            this.lockedPictureBox.TabStop = false;
            this.lockedPictureBox.Click += new System.EventHandler(this.OnIconClicked);
            // 
            // newPriceButton
            // 
            this.newPriceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.newPriceButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.newPriceButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(150)))), ((int)(((byte)(223)))));
            this.newPriceButton.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(185)))), ((int)(((byte)(235)))));
            this.newPriceButton.ButtonText = "";
            this.newPriceButton.CornerRadius = 2;
            this.newPriceButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.newPriceButton.Image = global::UserInterface.Properties.Resources.AddIcon;
            this.newPriceButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.newPriceButton.ImageSize = new System.Drawing.Size(13, 13);
            this.newPriceButton.Location = new System.Drawing.Point(424, 0);
            this.newPriceButton.Name = "newPriceButton";
            this.newPriceButton.Size = new System.Drawing.Size(21, 21);
            this.newPriceButton.TabIndex = 4;
            this.newPriceButton.TabStop = false;
            this.newPriceButton.Click += new System.EventHandler(this.OnNewPriceButtonClick);
            // 
            // LandingPriceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.newPriceButton);
            this.Controls.Add(this.unlockedPictureBox);
            this.Controls.Add(this.lockedPictureBox);
            this.Controls.Add(this.priceComboBox);
            this.Controls.Add(this.indexLabel);
            this.Name = "LandingPriceControl";
            this.Size = new System.Drawing.Size(469, 21);
            ((System.ComponentModel.ISupportInitialize)(this.unlockedPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockedPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label indexLabel;
        private CustomControls.CustomComboBox priceComboBox;
        private System.Windows.Forms.PictureBox lockedPictureBox;
        private System.Windows.Forms.PictureBox unlockedPictureBox;
        private CustomControls.VistaButton newPriceButton;
    }
}
