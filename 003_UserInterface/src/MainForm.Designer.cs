namespace UserInterface
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.centerPlaceHolder = new System.Windows.Forms.Panel();
            this.updatingDatabasePanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.welcomePictureBox = new System.Windows.Forms.PictureBox();
            this.welcomeImageChangeTimer = new System.Windows.Forms.Timer(this.components);
            this.minimizeMaximizeImageSet = new UIComponents.ImageSet();
            this.tasksPanel = new UserInterface.TasksPanel();
            this.mainPanel = new UserInterface.MainPanel();
            this.statusStrip.SuspendLayout();
            this.centerPlaceHolder.SuspendLayout();
            this.updatingDatabasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.welcomePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(84)))), ((int)(((byte)(227)))));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1016, 79);
            this.label1.TabIndex = 1;
            this.label1.Text = "Pilot eLogbook";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 684);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1016, 22);
            this.statusStrip.TabIndex = 5;
            this.statusStrip.Text = "statusStrip";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // centerPlaceHolder
            // 
            this.centerPlaceHolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(189)))), ((int)(((byte)(255)))));
            this.centerPlaceHolder.Controls.Add(this.updatingDatabasePanel);
            this.centerPlaceHolder.Controls.Add(this.welcomePictureBox);
            this.centerPlaceHolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.centerPlaceHolder.Location = new System.Drawing.Point(189, 79);
            this.centerPlaceHolder.Name = "centerPlaceHolder";
            this.centerPlaceHolder.Size = new System.Drawing.Size(646, 605);
            this.centerPlaceHolder.TabIndex = 6;
            this.centerPlaceHolder.SizeChanged += new System.EventHandler(this.OnCenterPlaceHolderSizeChanged);
            // 
            // updatingDatabasePanel
            // 
            this.updatingDatabasePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.updatingDatabasePanel.Controls.Add(this.label2);
            this.updatingDatabasePanel.ForeColor = System.Drawing.Color.Black;
            this.updatingDatabasePanel.Location = new System.Drawing.Point(152, 257);
            this.updatingDatabasePanel.Name = "updatingDatabasePanel";
            this.updatingDatabasePanel.Size = new System.Drawing.Size(318, 100);
            this.updatingDatabasePanel.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(289, 24);
            this.label2.TabIndex = 1;
            this.label2.Text = "Checking database, please wait...";
            // 
            // welcomePictureBox
            // 
            this.welcomePictureBox.Image = global::UserInterface.Properties.Resources.Boeing787;
            this.welcomePictureBox.Location = new System.Drawing.Point(0, 0);
            this.welcomePictureBox.Name = "welcomePictureBox";
            this.welcomePictureBox.Size = new System.Drawing.Size(537, 396);
            this.welcomePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.welcomePictureBox.TabIndex = 0;
            this.welcomePictureBox.TabStop = false;
            // 
            // welcomeImageChangeTimer
            // 
            this.welcomeImageChangeTimer.Enabled = true;
            this.welcomeImageChangeTimer.Interval = 30000;
            this.welcomeImageChangeTimer.Tick += new System.EventHandler(this.OnWelcomeImageChangeTimerTick);
            // 
            // minimizeMaximizeImageSet
            // 
            this.minimizeMaximizeImageSet.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("minimizeMaximizeImageSet.Images"))),
            ((System.Drawing.Image)(resources.GetObject("minimizeMaximizeImageSet.Images1"))),
            ((System.Drawing.Image)(resources.GetObject("minimizeMaximizeImageSet.Images2"))),
            ((System.Drawing.Image)(resources.GetObject("minimizeMaximizeImageSet.Images3")))});
            this.minimizeMaximizeImageSet.Size = new System.Drawing.Size(21, 21);
            this.minimizeMaximizeImageSet.TransparentColor = System.Drawing.Color.Empty;
            // 
            // tasksPanel
            // 
            this.tasksPanel.BackColor = System.Drawing.Color.Transparent;
            this.tasksPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.tasksPanel.Location = new System.Drawing.Point(835, 79);
            this.tasksPanel.Mode = UserInterface.ObjectPanels.ObjectDiv.Modes.Unknown;
            this.tasksPanel.Name = "tasksPanel";
            this.tasksPanel.Size = new System.Drawing.Size(181, 605);
            this.tasksPanel.TabIndex = 3;
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = System.Drawing.Color.Transparent;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.mainPanel.Location = new System.Drawing.Point(0, 79);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(189, 605);
            this.mainPanel.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 706);
            this.Controls.Add(this.centerPlaceHolder);
            this.Controls.Add(this.tasksPanel);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pilot eLogbook";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OnLoad);
            this.Controls.SetChildIndex(this.statusStrip, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.mainPanel, 0);
            this.Controls.SetChildIndex(this.tasksPanel, 0);
            this.Controls.SetChildIndex(this.centerPlaceHolder, 0);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.centerPlaceHolder.ResumeLayout(false);
            this.centerPlaceHolder.PerformLayout();
            this.updatingDatabasePanel.ResumeLayout(false);
            this.updatingDatabasePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.welcomePictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MainPanel mainPanel;
        private UIComponents.ImageSet minimizeMaximizeImageSet;
        private System.Windows.Forms.Label label1;
        private TasksPanel tasksPanel;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.Panel centerPlaceHolder;
        private System.Windows.Forms.PictureBox welcomePictureBox;
        private System.Windows.Forms.Timer welcomeImageChangeTimer;
        private System.Windows.Forms.Panel updatingDatabasePanel;
        private System.Windows.Forms.Label label2;
    }
}
