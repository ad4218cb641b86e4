namespace UserInterface
{
    partial class MainPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            this.xpPanelGroup = new UIComponents.XPPanelGroup();
            this.logbookPanel = new UIComponents.XPPanel(86);
            this.openLogbookLinkLabel = new System.Windows.Forms.LinkLabel();
            this.flightsListLinkLabel = new System.Windows.Forms.LinkLabel();
            this.dataPanel = new UIComponents.XPPanel(130);
            this.logbooksLinkLabel = new System.Windows.Forms.LinkLabel();
            this.aircraftTypesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.aircraftLinkLabel = new System.Windows.Forms.LinkLabel();
            this.airportsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.pricesPanel = new UIComponents.XPPanel(108);
            this.aircraftPricesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.instructionPricesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.landingPricesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.statisticsPanel = new UIComponents.XPPanel(86);
            this.columnChartsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.pieChartsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.generalPanel = new UIComponents.XPPanel(86);
            this.homeLinkLabel = new System.Windows.Forms.LinkLabel();
            this.settingsLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup)).BeginInit();
            this.xpPanelGroup.SuspendLayout();
            this.logbookPanel.SuspendLayout();
            this.dataPanel.SuspendLayout();
            this.pricesPanel.SuspendLayout();
            this.statisticsPanel.SuspendLayout();
            this.generalPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // xpPanelGroup
            // 
            this.xpPanelGroup.AutoScroll = true;
            this.xpPanelGroup.BackColor = System.Drawing.Color.Transparent;
            this.xpPanelGroup.Controls.Add(this.logbookPanel);
            this.xpPanelGroup.Controls.Add(this.dataPanel);
            this.xpPanelGroup.Controls.Add(this.pricesPanel);
            this.xpPanelGroup.Controls.Add(this.statisticsPanel);
            this.xpPanelGroup.Controls.Add(this.generalPanel);
            this.xpPanelGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelGroup.Location = new System.Drawing.Point(0, 0);
            this.xpPanelGroup.Name = "xpPanelGroup";
            this.xpPanelGroup.PanelGradient = ((UIComponents.GradientColor)(resources.GetObject("xpPanelGroup.PanelGradient")));
            this.xpPanelGroup.Size = new System.Drawing.Size(189, 605);
            this.xpPanelGroup.TabIndex = 0;
            // 
            // logbookPanel
            // 
            this.logbookPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.logbookPanel.BackColor = System.Drawing.Color.Transparent;
            this.logbookPanel.Caption = "Logbook";
            this.logbookPanel.CaptionCornerType = UIComponents.CornerType.Top;
            this.logbookPanel.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.logbookPanel.CaptionGradient.End = System.Drawing.Color.FromArgb(200, 213, 247);
            this.logbookPanel.CaptionGradient.Start = System.Drawing.Color.White;
            this.logbookPanel.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.logbookPanel.CaptionUnderline = System.Drawing.Color.FromArgb(255, 255, 255);
            this.logbookPanel.Controls.Add(this.flightsListLinkLabel);
            this.logbookPanel.Controls.Add(this.openLogbookLinkLabel);
            this.logbookPanel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.logbookPanel.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.logbookPanel.ImageItems.ImageSet = null;
            this.logbookPanel.IsPanelStateChangeAllowed = false;
            this.logbookPanel.Location = new System.Drawing.Point(8, 8);
            this.logbookPanel.Name = "logbookPanel";
            this.logbookPanel.PanelGradient.End = System.Drawing.Color.FromArgb(214, 223, 247);
            this.logbookPanel.PanelGradient.Start = System.Drawing.Color.FromArgb(214, 223, 247);
            this.logbookPanel.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.logbookPanel.Size = new System.Drawing.Size(173, 86);
            this.logbookPanel.TabIndex = 1;
            this.logbookPanel.TextColors.Foreground = System.Drawing.Color.FromArgb(33, 93, 198);
            this.logbookPanel.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(66, 142, 255);
            this.logbookPanel.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // openLogbookLinkLabel
            // 
            this.openLogbookLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openLogbookLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.openLogbookLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.openLogbookLinkLabel.Location = new System.Drawing.Point(20, 35);
            this.openLogbookLinkLabel.Name = "openLogbookLinkLabel";
            this.openLogbookLinkLabel.Size = new System.Drawing.Size(152, 22);
            this.openLogbookLinkLabel.TabIndex = 1;
            this.openLogbookLinkLabel.TabStop = true;
            this.openLogbookLinkLabel.Text = "Open logbook";
            this.openLogbookLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.openLogbookLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnNavigationLinkClicked);
            // 
            // flightsListLinkLabel
            // 
            this.flightsListLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flightsListLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.flightsListLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.flightsListLinkLabel.Location = new System.Drawing.Point(20, 57);
            this.flightsListLinkLabel.Name = "flightsListLinkLabel";
            this.flightsListLinkLabel.Size = new System.Drawing.Size(152, 22);
            this.flightsListLinkLabel.TabIndex = 2;
            this.flightsListLinkLabel.TabStop = true;
            this.flightsListLinkLabel.Text = "Flights list";
            this.flightsListLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.flightsListLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnNavigationLinkClicked);
            // 
            // dataPanel
            // 
            this.dataPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataPanel.BackColor = System.Drawing.Color.Transparent;
            this.dataPanel.Caption = "Data";
            this.dataPanel.CaptionCornerType = UIComponents.CornerType.Top;
            this.dataPanel.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dataPanel.CaptionGradient.End = System.Drawing.Color.FromArgb(200, 213, 247);
            this.dataPanel.CaptionGradient.Start = System.Drawing.Color.White;
            this.dataPanel.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.dataPanel.CaptionUnderline = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dataPanel.Controls.Add(this.airportsLinkLabel);
            this.dataPanel.Controls.Add(this.aircraftLinkLabel);
            this.dataPanel.Controls.Add(this.aircraftTypesLinkLabel);
            this.dataPanel.Controls.Add(this.logbooksLinkLabel);
            this.dataPanel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dataPanel.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.dataPanel.ImageItems.ImageSet = null;
            this.dataPanel.IsPanelStateChangeAllowed = false;
            this.dataPanel.Location = new System.Drawing.Point(8, 104);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.PanelGradient.End = System.Drawing.Color.FromArgb(214, 223, 247);
            this.dataPanel.PanelGradient.Start = System.Drawing.Color.FromArgb(214, 223, 247);
            this.dataPanel.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.dataPanel.Size = new System.Drawing.Size(173, 130);
            this.dataPanel.TabIndex = 2;
            this.dataPanel.TextColors.Foreground = System.Drawing.Color.FromArgb(33, 93, 198);
            this.dataPanel.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(66, 142, 255);
            this.dataPanel.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // logbooksLinkLabel
            // 
            this.logbooksLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logbooksLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.logbooksLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.logbooksLinkLabel.Location = new System.Drawing.Point(20, 35);
            this.logbooksLinkLabel.Name = "logbooksLinkLabel";
            this.logbooksLinkLabel.Size = new System.Drawing.Size(152, 22);
            this.logbooksLinkLabel.TabIndex = 1;
            this.logbooksLinkLabel.TabStop = true;
            this.logbooksLinkLabel.Text = "Logbooks";
            this.logbooksLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.logbooksLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnNavigationLinkClicked);
            // 
            // aircraftTypesLinkLabel
            // 
            this.aircraftTypesLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aircraftTypesLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.aircraftTypesLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.aircraftTypesLinkLabel.Location = new System.Drawing.Point(20, 57);
            this.aircraftTypesLinkLabel.Name = "aircraftTypesLinkLabel";
            this.aircraftTypesLinkLabel.Size = new System.Drawing.Size(152, 22);
            this.aircraftTypesLinkLabel.TabIndex = 2;
            this.aircraftTypesLinkLabel.TabStop = true;
            this.aircraftTypesLinkLabel.Text = "Aircraft types";
            this.aircraftTypesLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.aircraftTypesLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnNavigationLinkClicked);
            // 
            // aircraftLinkLabel
            // 
            this.aircraftLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aircraftLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.aircraftLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.aircraftLinkLabel.Location = new System.Drawing.Point(20, 79);
            this.aircraftLinkLabel.Name = "aircraftLinkLabel";
            this.aircraftLinkLabel.Size = new System.Drawing.Size(152, 22);
            this.aircraftLinkLabel.TabIndex = 3;
            this.aircraftLinkLabel.TabStop = true;
            this.aircraftLinkLabel.Text = "Aircraft";
            this.aircraftLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.aircraftLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnNavigationLinkClicked);
            // 
            // airportsLinkLabel
            // 
            this.airportsLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.airportsLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.airportsLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.airportsLinkLabel.Location = new System.Drawing.Point(20, 101);
            this.airportsLinkLabel.Name = "airportsLinkLabel";
            this.airportsLinkLabel.Size = new System.Drawing.Size(152, 22);
            this.airportsLinkLabel.TabIndex = 4;
            this.airportsLinkLabel.TabStop = true;
            this.airportsLinkLabel.Text = "Airports";
            this.airportsLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.airportsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnNavigationLinkClicked);
            // 
            // pricesPanel
            // 
            this.pricesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pricesPanel.BackColor = System.Drawing.Color.Transparent;
            this.pricesPanel.Caption = "Prices";
            this.pricesPanel.CaptionCornerType = UIComponents.CornerType.Top;
            this.pricesPanel.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.pricesPanel.CaptionGradient.End = System.Drawing.Color.FromArgb(200, 213, 247);
            this.pricesPanel.CaptionGradient.Start = System.Drawing.Color.White;
            this.pricesPanel.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.pricesPanel.CaptionUnderline = System.Drawing.Color.FromArgb(255, 255, 255);
            this.pricesPanel.Controls.Add(this.landingPricesLinkLabel);
            this.pricesPanel.Controls.Add(this.instructionPricesLinkLabel);
            this.pricesPanel.Controls.Add(this.aircraftPricesLinkLabel);
            this.pricesPanel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pricesPanel.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.pricesPanel.ImageItems.ImageSet = null;
            this.pricesPanel.IsPanelStateChangeAllowed = false;
            this.pricesPanel.Location = new System.Drawing.Point(8, 244);
            this.pricesPanel.Name = "pricesPanel";
            this.pricesPanel.PanelGradient.End = System.Drawing.Color.FromArgb(214, 223, 247);
            this.pricesPanel.PanelGradient.Start = System.Drawing.Color.FromArgb(214, 223, 247);
            this.pricesPanel.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.pricesPanel.Size = new System.Drawing.Size(173, 108);
            this.pricesPanel.TabIndex = 3;
            this.pricesPanel.TextColors.Foreground = System.Drawing.Color.FromArgb(33, 93, 198);
            this.pricesPanel.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(66, 142, 255);
            this.pricesPanel.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // aircraftPricesLinkLabel
            // 
            this.aircraftPricesLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aircraftPricesLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.aircraftPricesLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.aircraftPricesLinkLabel.Location = new System.Drawing.Point(20, 35);
            this.aircraftPricesLinkLabel.Name = "aircraftPricesLinkLabel";
            this.aircraftPricesLinkLabel.Size = new System.Drawing.Size(152, 22);
            this.aircraftPricesLinkLabel.TabIndex = 1;
            this.aircraftPricesLinkLabel.TabStop = true;
            this.aircraftPricesLinkLabel.Text = "Aircraft prices";
            this.aircraftPricesLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.aircraftPricesLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnNavigationLinkClicked);
            // 
            // instructionPricesLinkLabel
            // 
            this.instructionPricesLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.instructionPricesLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.instructionPricesLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.instructionPricesLinkLabel.Location = new System.Drawing.Point(20, 57);
            this.instructionPricesLinkLabel.Name = "instructionPricesLinkLabel";
            this.instructionPricesLinkLabel.Size = new System.Drawing.Size(152, 22);
            this.instructionPricesLinkLabel.TabIndex = 2;
            this.instructionPricesLinkLabel.TabStop = true;
            this.instructionPricesLinkLabel.Text = "Instruction prices";
            this.instructionPricesLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.instructionPricesLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnNavigationLinkClicked);
            // 
            // landingPricesLinkLabel
            // 
            this.landingPricesLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.landingPricesLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.landingPricesLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.landingPricesLinkLabel.Location = new System.Drawing.Point(20, 79);
            this.landingPricesLinkLabel.Name = "landingPricesLinkLabel";
            this.landingPricesLinkLabel.Size = new System.Drawing.Size(152, 22);
            this.landingPricesLinkLabel.TabIndex = 3;
            this.landingPricesLinkLabel.TabStop = true;
            this.landingPricesLinkLabel.Text = "Landing prices";
            this.landingPricesLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.landingPricesLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnNavigationLinkClicked);
            // 
            // statisticsPanel
            // 
            this.statisticsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.statisticsPanel.BackColor = System.Drawing.Color.Transparent;
            this.statisticsPanel.Caption = "Statistics";
            this.statisticsPanel.CaptionCornerType = UIComponents.CornerType.Top;
            this.statisticsPanel.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.statisticsPanel.CaptionGradient.End = System.Drawing.Color.FromArgb(200, 213, 247);
            this.statisticsPanel.CaptionGradient.Start = System.Drawing.Color.White;
            this.statisticsPanel.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.statisticsPanel.CaptionUnderline = System.Drawing.Color.FromArgb(255, 255, 255);
            this.statisticsPanel.Controls.Add(this.pieChartsLinkLabel);
            this.statisticsPanel.Controls.Add(this.columnChartsLinkLabel);
            this.statisticsPanel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.statisticsPanel.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.statisticsPanel.ImageItems.ImageSet = null;
            this.statisticsPanel.IsPanelStateChangeAllowed = false;
            this.statisticsPanel.Location = new System.Drawing.Point(8, 362);
            this.statisticsPanel.Name = "statisticsPanel";
            this.statisticsPanel.PanelGradient.End = System.Drawing.Color.FromArgb(214, 223, 247);
            this.statisticsPanel.PanelGradient.Start = System.Drawing.Color.FromArgb(214, 223, 247);
            this.statisticsPanel.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.statisticsPanel.Size = new System.Drawing.Size(173, 86);
            this.statisticsPanel.TabIndex = 4;
            this.statisticsPanel.TextColors.Foreground = System.Drawing.Color.FromArgb(33, 93, 198);
            this.statisticsPanel.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(66, 142, 255);
            this.statisticsPanel.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // columnChartsLinkLabel
            // 
            this.columnChartsLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnChartsLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.columnChartsLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.columnChartsLinkLabel.Location = new System.Drawing.Point(20, 35);
            this.columnChartsLinkLabel.Name = "columnChartsLinkLabel";
            this.columnChartsLinkLabel.Size = new System.Drawing.Size(152, 22);
            this.columnChartsLinkLabel.TabIndex = 1;
            this.columnChartsLinkLabel.TabStop = true;
            this.columnChartsLinkLabel.Text = "Column charts";
            this.columnChartsLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.columnChartsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnNavigationLinkClicked);
            // 
            // pieChartsLinkLabel
            // 
            this.pieChartsLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pieChartsLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.pieChartsLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.pieChartsLinkLabel.Location = new System.Drawing.Point(20, 57);
            this.pieChartsLinkLabel.Name = "pieChartsLinkLabel";
            this.pieChartsLinkLabel.Size = new System.Drawing.Size(152, 22);
            this.pieChartsLinkLabel.TabIndex = 2;
            this.pieChartsLinkLabel.TabStop = true;
            this.pieChartsLinkLabel.Text = "Pie charts";
            this.pieChartsLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pieChartsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnNavigationLinkClicked);
            // 
            // generalPanel
            // 
            this.generalPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.generalPanel.BackColor = System.Drawing.Color.Transparent;
            this.generalPanel.Caption = "General";
            this.generalPanel.CaptionCornerType = UIComponents.CornerType.Top;
            this.generalPanel.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.generalPanel.CaptionGradient.End = System.Drawing.Color.FromArgb(200, 213, 247);
            this.generalPanel.CaptionGradient.Start = System.Drawing.Color.White;
            this.generalPanel.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.generalPanel.CaptionUnderline = System.Drawing.Color.FromArgb(255, 255, 255);
            this.generalPanel.Controls.Add(this.settingsLinkLabel);
            this.generalPanel.Controls.Add(this.homeLinkLabel);
            this.generalPanel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.generalPanel.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.generalPanel.ImageItems.ImageSet = null;
            this.generalPanel.IsPanelStateChangeAllowed = false;
            this.generalPanel.Location = new System.Drawing.Point(8, 458);
            this.generalPanel.Name = "generalPanel";
            this.generalPanel.PanelGradient.End = System.Drawing.Color.FromArgb(214, 223, 247);
            this.generalPanel.PanelGradient.Start = System.Drawing.Color.FromArgb(214, 223, 247);
            this.generalPanel.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.generalPanel.Size = new System.Drawing.Size(173, 86);
            this.generalPanel.TabIndex = 5;
            this.generalPanel.TextColors.Foreground = System.Drawing.Color.FromArgb(33, 93, 198);
            this.generalPanel.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(66, 142, 255);
            this.generalPanel.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // homeLinkLabel
            // 
            this.homeLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.homeLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.homeLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.homeLinkLabel.Location = new System.Drawing.Point(20, 35);
            this.homeLinkLabel.Name = "homeLinkLabel";
            this.homeLinkLabel.Size = new System.Drawing.Size(152, 22);
            this.homeLinkLabel.TabIndex = 1;
            this.homeLinkLabel.TabStop = true;
            this.homeLinkLabel.Text = "Home";
            this.homeLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.homeLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnNavigationLinkClicked);
            // 
            // settingsLinkLabel
            // 
            this.settingsLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.settingsLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.settingsLinkLabel.LinkColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.settingsLinkLabel.Location = new System.Drawing.Point(20, 57);
            this.settingsLinkLabel.Name = "settingsLinkLabel";
            this.settingsLinkLabel.Size = new System.Drawing.Size(152, 22);
            this.settingsLinkLabel.TabIndex = 2;
            this.settingsLinkLabel.TabStop = true;
            this.settingsLinkLabel.Text = "Settings";
            this.settingsLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.settingsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnNavigationLinkClicked);
            // 
            // MainPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xpPanelGroup);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(189, 605);
            this.logbookPanel.ResumeLayout(false);
            this.dataPanel.ResumeLayout(false);
            this.pricesPanel.ResumeLayout(false);
            this.statisticsPanel.ResumeLayout(false);
            this.generalPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup)).EndInit();
            this.xpPanelGroup.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private UIComponents.XPPanelGroup xpPanelGroup;
        private UIComponents.XPPanel logbookPanel;
        private System.Windows.Forms.LinkLabel openLogbookLinkLabel;
        private System.Windows.Forms.LinkLabel flightsListLinkLabel;
        private UIComponents.XPPanel dataPanel;
        private System.Windows.Forms.LinkLabel logbooksLinkLabel;
        private System.Windows.Forms.LinkLabel aircraftTypesLinkLabel;
        private System.Windows.Forms.LinkLabel aircraftLinkLabel;
        private System.Windows.Forms.LinkLabel airportsLinkLabel;
        private UIComponents.XPPanel pricesPanel;
        private System.Windows.Forms.LinkLabel aircraftPricesLinkLabel;
        private System.Windows.Forms.LinkLabel instructionPricesLinkLabel;
        private System.Windows.Forms.LinkLabel landingPricesLinkLabel;
        private UIComponents.XPPanel statisticsPanel;
        private System.Windows.Forms.LinkLabel columnChartsLinkLabel;
        private System.Windows.Forms.LinkLabel pieChartsLinkLabel;
        private UIComponents.XPPanel generalPanel;
        private System.Windows.Forms.LinkLabel homeLinkLabel;
        private System.Windows.Forms.LinkLabel settingsLinkLabel;
    }
}
