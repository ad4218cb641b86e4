namespace UserInterface
{
    partial class TasksPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksPanel));
            this.adsPanel = new UIComponents.XPPanel(174);
            this.aboutLinkLabel = new System.Windows.Forms.LinkLabel();
            this.contactLinkLabel = new System.Windows.Forms.LinkLabel();
            this.latestVersionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.faqOnlineLinkLabel = new System.Windows.Forms.LinkLabel();
            this.faqLocalLinkLabel = new System.Windows.Forms.LinkLabel();
            this.homeLinkLabel = new System.Windows.Forms.LinkLabel();
            this.donatePanel = new UIComponents.XPPanel(102);
            this.donateButton = new CustomControls.VistaButton();
            this.xpPanelGroup = new UIComponents.XPPanelGroup();
            this.tasksListPanel = new UIComponents.XPPanel(108);
            this.task2Label = new System.Windows.Forms.LinkLabel();
            this.task1Label = new System.Windows.Forms.LinkLabel();
            this.task0Label = new System.Windows.Forms.LinkLabel();
            this.adsPanel.SuspendLayout();
            this.donatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup)).BeginInit();
            this.xpPanelGroup.SuspendLayout();
            this.tasksListPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // adsPanel
            // 
            this.adsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.adsPanel.BackColor = System.Drawing.Color.Transparent;
            this.adsPanel.Caption = "Info & Feedback";
            this.adsPanel.CaptionCornerType = UIComponents.CornerType.Top;
            this.adsPanel.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.adsPanel.CaptionGradient.End = System.Drawing.Color.FromArgb(200, 213, 247);
            this.adsPanel.CaptionGradient.Start = System.Drawing.Color.White;
            this.adsPanel.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.adsPanel.CaptionUnderline = System.Drawing.Color.FromArgb(255, 255, 255);
            this.adsPanel.Controls.Add(this.aboutLinkLabel);
            this.adsPanel.Controls.Add(this.contactLinkLabel);
            this.adsPanel.Controls.Add(this.latestVersionLinkLabel);
            this.adsPanel.Controls.Add(this.faqOnlineLinkLabel);
            this.adsPanel.Controls.Add(this.faqLocalLinkLabel);
            this.adsPanel.Controls.Add(this.homeLinkLabel);
            this.adsPanel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.adsPanel.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.adsPanel.ImageItems.ImageSet = null;
            this.adsPanel.IsPanelStateChangeAllowed = false;
            this.adsPanel.Location = new System.Drawing.Point(8, 234);
            this.adsPanel.Name = "adsPanel";
            this.adsPanel.PanelGradient.End = System.Drawing.Color.FromArgb(214, 223, 247);
            this.adsPanel.PanelGradient.Start = System.Drawing.Color.FromArgb(214, 223, 247);
            this.adsPanel.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.adsPanel.Size = new System.Drawing.Size(161, 174);
            this.adsPanel.TabIndex = 5;
            this.adsPanel.TextColors.Foreground = System.Drawing.Color.FromArgb(33, 93, 198);
            this.adsPanel.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(66, 142, 255);
            this.adsPanel.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // aboutLinkLabel
            // 
            this.aboutLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aboutLinkLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.aboutLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.aboutLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.aboutLinkLabel.Location = new System.Drawing.Point(20, 145);
            this.aboutLinkLabel.Name = "aboutLinkLabel";
            this.aboutLinkLabel.Size = new System.Drawing.Size(140, 24);
            this.aboutLinkLabel.TabIndex = 10;
            this.aboutLinkLabel.TabStop = true;
            this.aboutLinkLabel.Text = "About";
            this.aboutLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.aboutLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnInfoFeedbackLinkClicked);
            // 
            // contactLinkLabel
            // 
            this.contactLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contactLinkLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.contactLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.contactLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.contactLinkLabel.Location = new System.Drawing.Point(20, 123);
            this.contactLinkLabel.Name = "contactLinkLabel";
            this.contactLinkLabel.Size = new System.Drawing.Size(140, 24);
            this.contactLinkLabel.TabIndex = 9;
            this.contactLinkLabel.TabStop = true;
            this.contactLinkLabel.Text = "Contact author";
            this.contactLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.contactLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnInfoFeedbackLinkClicked);
            // 
            // latestVersionLinkLabel
            // 
            this.latestVersionLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.latestVersionLinkLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.latestVersionLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.latestVersionLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.latestVersionLinkLabel.Location = new System.Drawing.Point(20, 101);
            this.latestVersionLinkLabel.Name = "latestVersionLinkLabel";
            this.latestVersionLinkLabel.Size = new System.Drawing.Size(140, 24);
            this.latestVersionLinkLabel.TabIndex = 8;
            this.latestVersionLinkLabel.TabStop = true;
            this.latestVersionLinkLabel.Text = "Latest version";
            this.latestVersionLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.latestVersionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnInfoFeedbackLinkClicked);
            // 
            // faqOnlineLinkLabel
            // 
            this.faqOnlineLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.faqOnlineLinkLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.faqOnlineLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.faqOnlineLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.faqOnlineLinkLabel.Location = new System.Drawing.Point(20, 79);
            this.faqOnlineLinkLabel.Name = "faqOnlineLinkLabel";
            this.faqOnlineLinkLabel.Size = new System.Drawing.Size(140, 24);
            this.faqOnlineLinkLabel.TabIndex = 7;
            this.faqOnlineLinkLabel.TabStop = true;
            this.faqOnlineLinkLabel.Text = "FAQ (online)";
            this.faqOnlineLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.faqOnlineLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnInfoFeedbackLinkClicked);
            // 
            // faqLocalLinkLabel
            // 
            this.faqLocalLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.faqLocalLinkLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.faqLocalLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.faqLocalLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.faqLocalLinkLabel.Location = new System.Drawing.Point(20, 57);
            this.faqLocalLinkLabel.Name = "faqLocalLinkLabel";
            this.faqLocalLinkLabel.Size = new System.Drawing.Size(140, 24);
            this.faqLocalLinkLabel.TabIndex = 4;
            this.faqLocalLinkLabel.TabStop = true;
            this.faqLocalLinkLabel.Text = "FAQ (local)";
            this.faqLocalLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.faqLocalLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnInfoFeedbackLinkClicked);
            // 
            // homeLinkLabel
            // 
            this.homeLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.homeLinkLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.homeLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.homeLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.homeLinkLabel.Location = new System.Drawing.Point(20, 35);
            this.homeLinkLabel.Name = "homeLinkLabel";
            this.homeLinkLabel.Size = new System.Drawing.Size(140, 24);
            this.homeLinkLabel.TabIndex = 3;
            this.homeLinkLabel.TabStop = true;
            this.homeLinkLabel.Text = "Home";
            this.homeLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.homeLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnInfoFeedbackLinkClicked);
            // 
            // donatePanel
            // 
            this.donatePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.donatePanel.BackColor = System.Drawing.Color.Transparent;
            this.donatePanel.Caption = "Donate";
            this.donatePanel.CaptionCornerType = UIComponents.CornerType.Top;
            this.donatePanel.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.donatePanel.CaptionGradient.End = System.Drawing.Color.FromArgb(200, 213, 247);
            this.donatePanel.CaptionGradient.Start = System.Drawing.Color.White;
            this.donatePanel.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.donatePanel.CaptionUnderline = System.Drawing.Color.FromArgb(255, 255, 255);
            this.donatePanel.Controls.Add(this.donateButton);
            this.donatePanel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.donatePanel.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.donatePanel.ImageItems.ImageSet = null;
            this.donatePanel.IsPanelStateChangeAllowed = false;
            this.donatePanel.Location = new System.Drawing.Point(8, 8);
            this.donatePanel.Name = "donatePanel";
            this.donatePanel.PanelGradient.End = System.Drawing.Color.FromArgb(214, 223, 247);
            this.donatePanel.PanelGradient.Start = System.Drawing.Color.FromArgb(214, 223, 247);
            this.donatePanel.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.donatePanel.Size = new System.Drawing.Size(161, 102);
            this.donatePanel.TabIndex = 1;
            this.donatePanel.TextColors.Foreground = System.Drawing.Color.FromArgb(33, 93, 198);
            this.donatePanel.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(66, 142, 255);
            this.donatePanel.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // donateButton
            // 
            this.donateButton.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.donateButton.BaseColor = System.Drawing.Color.FromArgb(122, 150, 223);
            this.donateButton.ButtonColor = System.Drawing.Color.FromArgb(157, 185, 235);
            this.donateButton.ButtonText = "Donate";
            this.donateButton.CornerRadius = 2;
            this.donateButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.donateButton.Location = new System.Drawing.Point(43, 51);
            this.donateButton.Name = "donateButton";
            this.donateButton.Size = new System.Drawing.Size(75, 27);
            this.donateButton.TabIndex = 2;
            this.donateButton.Click += new System.EventHandler(this.OnDonateButtonClick);
            // 
            // xpPanelGroup
            // 
            this.xpPanelGroup.AutoScroll = true;
            this.xpPanelGroup.BackColor = System.Drawing.Color.Transparent;
            this.xpPanelGroup.Controls.Add(this.adsPanel);
            this.xpPanelGroup.Controls.Add(this.tasksListPanel);
            this.xpPanelGroup.Controls.Add(this.donatePanel);
            this.xpPanelGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelGroup.Location = new System.Drawing.Point(0, 0);
            this.xpPanelGroup.Name = "xpPanelGroup";
            this.xpPanelGroup.PanelGradient = ((UIComponents.GradientColor)(resources.GetObject("xpPanelGroup.PanelGradient")));
            this.xpPanelGroup.Size = new System.Drawing.Size(177, 439);
            this.xpPanelGroup.TabIndex = 6;
            this.xpPanelGroup.SizeChanged += new System.EventHandler(this.OnPanelGroupSizeChanged);
            // 
            // tasksListPanel
            // 
            this.tasksListPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tasksListPanel.BackColor = System.Drawing.Color.Transparent;
            this.tasksListPanel.Caption = "Tasks";
            this.tasksListPanel.CaptionCornerType = UIComponents.CornerType.Top;
            this.tasksListPanel.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.tasksListPanel.CaptionGradient.End = System.Drawing.Color.FromArgb(200, 213, 247);
            this.tasksListPanel.CaptionGradient.Start = System.Drawing.Color.White;
            this.tasksListPanel.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.tasksListPanel.CaptionUnderline = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tasksListPanel.CollapsedGlyphs.Highlight = 1;
            this.tasksListPanel.CollapsedGlyphs.ImageSet = null;
            this.tasksListPanel.CollapsedGlyphs.Normal = 0;
            this.tasksListPanel.CollapsedGlyphs.Pressed = 1;
            this.tasksListPanel.Controls.Add(this.task2Label);
            this.tasksListPanel.Controls.Add(this.task1Label);
            this.tasksListPanel.Controls.Add(this.task0Label);
            this.tasksListPanel.ExpandedGlyphs.Highlight = 3;
            this.tasksListPanel.ExpandedGlyphs.ImageSet = null;
            this.tasksListPanel.ExpandedGlyphs.Normal = 2;
            this.tasksListPanel.ExpandedGlyphs.Pressed = 3;
            this.tasksListPanel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tasksListPanel.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.tasksListPanel.ImageItems.ImageSet = null;
            this.tasksListPanel.IsPanelStateChangeAllowed = false;
            this.tasksListPanel.Location = new System.Drawing.Point(8, 118);
            this.tasksListPanel.Name = "tasksListPanel";
            this.tasksListPanel.PanelGradient.End = System.Drawing.Color.FromArgb(214, 223, 247);
            this.tasksListPanel.PanelGradient.Start = System.Drawing.Color.FromArgb(214, 223, 247);
            this.tasksListPanel.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.tasksListPanel.Size = new System.Drawing.Size(161, 108);
            this.tasksListPanel.TabIndex = 2;
            this.tasksListPanel.TextColors.Foreground = System.Drawing.Color.FromArgb(33, 93, 198);
            this.tasksListPanel.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(66, 142, 255);
            this.tasksListPanel.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // task2Label
            // 
            this.task2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.task2Label.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.task2Label.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.task2Label.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.task2Label.Location = new System.Drawing.Point(20, 79);
            this.task2Label.Name = "task2Label";
            this.task2Label.Size = new System.Drawing.Size(140, 22);
            this.task2Label.TabIndex = 3;
            this.task2Label.TabStop = true;
            this.task2Label.Text = "<Task 2>";
            this.task2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.task2Label.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnTaskLinkClicked);
            // 
            // task1Label
            // 
            this.task1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.task1Label.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.task1Label.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.task1Label.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.task1Label.Location = new System.Drawing.Point(20, 57);
            this.task1Label.Name = "task1Label";
            this.task1Label.Size = new System.Drawing.Size(140, 22);
            this.task1Label.TabIndex = 2;
            this.task1Label.TabStop = true;
            this.task1Label.Text = "<Task 1>";
            this.task1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.task1Label.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnTaskLinkClicked);
            // 
            // task0Label
            // 
            this.task0Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.task0Label.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.task0Label.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.task0Label.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.task0Label.Location = new System.Drawing.Point(20, 35);
            this.task0Label.Name = "task0Label";
            this.task0Label.Size = new System.Drawing.Size(140, 22);
            this.task0Label.TabIndex = 1;
            this.task0Label.TabStop = true;
            this.task0Label.Text = "<Task 0>";
            this.task0Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.task0Label.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnTaskLinkClicked);
            // 
            // TasksPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xpPanelGroup);
            this.Name = "TasksPanel";
            this.Size = new System.Drawing.Size(177, 439);
            this.adsPanel.ResumeLayout(false);
            this.donatePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup)).EndInit();
            this.xpPanelGroup.ResumeLayout(false);
            this.tasksListPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private UIComponents.XPPanel adsPanel;
        private UIComponents.XPPanel donatePanel;
        private UIComponents.XPPanelGroup xpPanelGroup;
        private UIComponents.XPPanel tasksListPanel;
        private System.Windows.Forms.LinkLabel task1Label;
        private System.Windows.Forms.LinkLabel task0Label;
        private System.Windows.Forms.LinkLabel faqLocalLinkLabel;
        private System.Windows.Forms.LinkLabel homeLinkLabel;
        private System.Windows.Forms.LinkLabel latestVersionLinkLabel;
        private System.Windows.Forms.LinkLabel faqOnlineLinkLabel;
        private System.Windows.Forms.LinkLabel contactLinkLabel;
        private CustomControls.VistaButton donateButton;
        private System.Windows.Forms.LinkLabel task2Label;
        private System.Windows.Forms.LinkLabel aboutLinkLabel;
    }
}
