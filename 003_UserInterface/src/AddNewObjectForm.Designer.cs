namespace UserInterface
{
    partial class AddNewObjectForm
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
            this.objectPanel = new UserInterface.ObjectPanels.ObjectPanel();
            this.buttonsPanel = new System.Windows.Forms.Panel();
            this.saveButton = new CustomControls.VistaButton();
            this.cancelButton = new CustomControls.VistaButton();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // objectPanel
            // 
            this.objectPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectPanel.Location = new System.Drawing.Point(0, 0);
            this.objectPanel.Name = "objectPanel";
            this.objectPanel.Size = new System.Drawing.Size(545, 400);
            this.objectPanel.TabIndex = 0;
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.buttonsPanel.Controls.Add(this.saveButton);
            this.buttonsPanel.Controls.Add(this.cancelButton);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.Location = new System.Drawing.Point(0, 400);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(545, 31);
            this.buttonsPanel.TabIndex = 1;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.saveButton.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.saveButton.BaseColor = System.Drawing.Color.FromArgb(122, 150, 223);
            this.saveButton.ButtonColor = System.Drawing.Color.FromArgb(157, 185, 235);
            this.saveButton.ButtonText = "Save";
            this.saveButton.CornerRadius = 2;
            this.saveButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.saveButton.Location = new System.Drawing.Point(388, 2);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 27);
            this.saveButton.TabIndex = 0;
            this.saveButton.Click += new System.EventHandler(this.OnSaveButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cancelButton.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.cancelButton.BaseColor = System.Drawing.Color.FromArgb(122, 150, 223);
            this.cancelButton.ButtonColor = System.Drawing.Color.FromArgb(157, 185, 235);
            this.cancelButton.ButtonText = "Cancel";
            this.cancelButton.CornerRadius = 2;
            this.cancelButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cancelButton.Location = new System.Drawing.Point(467, 2);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 27);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Click += new System.EventHandler(this.OnCancelButtonClick);
            // 
            // AddNewObjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(545, 431);
            this.Controls.Add(this.objectPanel);
            this.Controls.Add(this.buttonsPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "AddNewObjectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Object";
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private UserInterface.ObjectPanels.ObjectPanel objectPanel;
        private System.Windows.Forms.Panel buttonsPanel;
        private CustomControls.VistaButton saveButton;
        private CustomControls.VistaButton cancelButton;
    }
}
