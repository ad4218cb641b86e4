namespace UserInterface
{
    partial class URLOpenForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.buttonsPanel = new System.Windows.Forms.Panel();
            this.closeButton = new CustomControls.VistaButton();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(784, 525);
            this.webBrowser.TabIndex = 0;
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.BackColor = System.Drawing.Color.FromArgb(157, 185, 235);
            this.buttonsPanel.Controls.Add(this.closeButton);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.Location = new System.Drawing.Point(0, 525);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(784, 37);
            this.buttonsPanel.TabIndex = 1;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.closeButton.BaseColor = System.Drawing.Color.FromArgb(122, 150, 223);
            this.closeButton.ButtonColor = System.Drawing.Color.FromArgb(157, 185, 235);
            this.closeButton.ButtonText = "Close";
            this.closeButton.CornerRadius = 2;
            this.closeButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.closeButton.Location = new System.Drawing.Point(703, 5);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 27);
            this.closeButton.TabIndex = 0;
            this.closeButton.Click += new System.EventHandler(this.OnCloseButtonClick);
            // 
            // URLOpenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.buttonsPanel);
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "URLOpenForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pilot eLogbook";
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.Panel buttonsPanel;
        private CustomControls.VistaButton closeButton;
    }
}
