namespace UserInterface
{
    partial class AddFlightForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.minimizeMaximizeImageSet = new UIComponents.ImageSet();
            this.logbookTabPage = new System.Windows.Forms.TabPage();
            this.generalDataTabPage = new System.Windows.Forms.TabPage();
            this.routeTabPage = new System.Windows.Forms.TabPage();
            this.timesTabPage = new System.Windows.Forms.TabPage();
            this.operationConditionsTabPage = new System.Windows.Forms.TabPage();
            this.pilotFunctionTabPage = new System.Windows.Forms.TabPage();
            this.landingsTabPage = new System.Windows.Forms.TabPage();
            this.instructionTabPage = new System.Windows.Forms.TabPage();
            this.pricesTabPage = new System.Windows.Forms.TabPage();
            this.remarkTabPage = new System.Windows.Forms.TabPage();
            this.xpPanelGroup2 = new UIComponents.XPPanelGroup();
            this.xpPanel1 = new UIComponents.XPPanel(400);
            this.logbooksPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.xpPanelGroup1 = new UIComponents.XPPanelGroup();
            this.examplePanel2 = new UIComponents.XPPanel(173);
            this.outlookGroupBox6 = new CustomControls.OutlookGroupBox(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.datePicker = new CustomControls.CustomDateTimePicker();
            this.outlookGroupBox2 = new CustomControls.OutlookGroupBox(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.aircraftComboBox = new CustomControls.CustomComboBox();
            this.newAircraftButton = new CustomControls.VistaButton();
            this.label8 = new System.Windows.Forms.Label();
            this.aircraftTypeTextBox = new System.Windows.Forms.TextBox();
            this.xpPanel2 = new UIComponents.XPPanel(148);
            this.outlookGroupBox8 = new CustomControls.OutlookGroupBox(this.components);
            this.singleEngineRadioButton = new System.Windows.Forms.RadioButton();
            this.multiEngineRadioButton = new System.Windows.Forms.RadioButton();
            this.outlookGroupBox7 = new CustomControls.OutlookGroupBox(this.components);
            this.singlePilotRadioButton = new System.Windows.Forms.RadioButton();
            this.multiPilotRadioButton = new System.Windows.Forms.RadioButton();
            this.xpPanel3 = new UIComponents.XPPanel(90);
            this.outlookGroupBox9 = new CustomControls.OutlookGroupBox(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.picTextBox = new System.Windows.Forms.TextBox();
            this.xpPanelGroup3 = new UIComponents.XPPanelGroup();
            this.xpPanel4 = new UIComponents.XPPanel(115);
            this.outlookGroupBox10 = new CustomControls.OutlookGroupBox(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.departureAirportComboBox = new CustomControls.CustomComboBox();
            this.newDepartureAirportButton = new CustomControls.VistaButton();
            this.label14 = new System.Windows.Forms.Label();
            this.arrivalAirportComboBox = new CustomControls.CustomComboBox();
            this.newArrivalAirportButton = new CustomControls.VistaButton();
            this.xpPanelGroup4 = new UIComponents.XPPanelGroup();
            this.xpPanel5 = new UIComponents.XPPanel(248);
            this.outlookGroupBox11 = new CustomControls.OutlookGroupBox(this.components);
            this.label42 = new System.Windows.Forms.Label();
            this.blockTimeStartControl = new UserInterface.JAA_BAZL_Logbook.TimeControl();
            this.label4 = new System.Windows.Forms.Label();
            this.blockTimeEndControl = new UserInterface.JAA_BAZL_Logbook.TimeControl();
            this.label43 = new System.Windows.Forms.Label();
            this.blockTimeControl = new UserInterface.JAA_BAZL_Logbook.FlightTimeControl();
            this.outlookGroupBox17 = new CustomControls.OutlookGroupBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flightTimeStartControl = new UserInterface.JAA_BAZL_Logbook.TimeControl();
            this.label2 = new System.Windows.Forms.Label();
            this.flightTimeEndControl = new UserInterface.JAA_BAZL_Logbook.TimeControl();
            this.label3 = new System.Windows.Forms.Label();
            this.airborneTimeControl = new UserInterface.JAA_BAZL_Logbook.FlightTimeControl();
            this.xpPanel11 = new UIComponents.XPPanel(90);
            this.outlookGroupBox5 = new CustomControls.OutlookGroupBox(this.components);
            this.label24 = new System.Windows.Forms.Label();
            this.totalTimeOfFlightControl = new UserInterface.JAA_BAZL_Logbook.FlightTimeControl();
            this.xpPanel12 = new UIComponents.XPPanel(173);
            this.outlookGroupBox19 = new CustomControls.OutlookGroupBox(this.components);
            this.label46 = new System.Windows.Forms.Label();
            this.singleEngineTimeControl = new UserInterface.JAA_BAZL_Logbook.FlightTimeControl();
            this.label45 = new System.Windows.Forms.Label();
            this.multiEngineTimeControl = new UserInterface.JAA_BAZL_Logbook.FlightTimeControl();
            this.outlookGroupBox18 = new CustomControls.OutlookGroupBox(this.components);
            this.label44 = new System.Windows.Forms.Label();
            this.multiPilotTimeControl = new UserInterface.JAA_BAZL_Logbook.FlightTimeControl();
            this.xpPanelGroup5 = new UIComponents.XPPanelGroup();
            this.xpPanel6 = new UIComponents.XPPanel(165);
            this.outlookGroupBox12 = new CustomControls.OutlookGroupBox(this.components);
            this.nightNoneRadioButton = new System.Windows.Forms.RadioButton();
            this.nightWholeFlightRadioButton = new System.Windows.Forms.RadioButton();
            this.nightTimeEntryRadioButton = new System.Windows.Forms.RadioButton();
            this.label19 = new System.Windows.Forms.Label();
            this.nightTimeStartControl = new UserInterface.JAA_BAZL_Logbook.TimeControl();
            this.label20 = new System.Windows.Forms.Label();
            this.nightTimeEndControl = new UserInterface.JAA_BAZL_Logbook.TimeControl();
            this.label18 = new System.Windows.Forms.Label();
            this.nightTimeControl = new UserInterface.JAA_BAZL_Logbook.FlightTimeControl();
            this.xpPanel13 = new UIComponents.XPPanel(165);
            this.outlookGroupBox20 = new CustomControls.OutlookGroupBox(this.components);
            this.ifrNoneRadioButton = new System.Windows.Forms.RadioButton();
            this.ifrWholeFlightRadioButton = new System.Windows.Forms.RadioButton();
            this.ifrTimeEntryRadioButton = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.ifrTimeStartControl = new UserInterface.JAA_BAZL_Logbook.TimeControl();
            this.label47 = new System.Windows.Forms.Label();
            this.ifrTimeEndControl = new UserInterface.JAA_BAZL_Logbook.TimeControl();
            this.label48 = new System.Windows.Forms.Label();
            this.ifrTimeControl = new UserInterface.JAA_BAZL_Logbook.FlightTimeControl();
            this.xpPanelGroup6 = new UIComponents.XPPanelGroup();
            this.xpPanel7 = new UIComponents.XPPanel(165);
            this.outlookGroupBox13 = new CustomControls.OutlookGroupBox(this.components);
            this.picRadioButton = new System.Windows.Forms.RadioButton();
            this.picTimeControl = new UserInterface.JAA_BAZL_Logbook.FlightTimeControl();
            this.copiRadioButton = new System.Windows.Forms.RadioButton();
            this.copiTimeControl = new UserInterface.JAA_BAZL_Logbook.FlightTimeControl();
            this.dualRadioButton = new System.Windows.Forms.RadioButton();
            this.dualTimeControl = new UserInterface.JAA_BAZL_Logbook.FlightTimeControl();
            this.instructorCheckBox = new System.Windows.Forms.CheckBox();
            this.instructorTimeControl = new UserInterface.JAA_BAZL_Logbook.FlightTimeControl();
            this.xpPanel14 = new UIComponents.XPPanel(115);
            this.outlookGroupBox21 = new CustomControls.OutlookGroupBox(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.landingsDayControl = new UserInterface.JAA_BAZL_Logbook.NumberControl();
            this.label11 = new System.Windows.Forms.Label();
            this.landingsNightControl = new UserInterface.JAA_BAZL_Logbook.NumberControl();
            this.xpPanelGroup8 = new UIComponents.XPPanelGroup();
            this.xpPanel9 = new UIComponents.XPPanel(140);
            this.outlookGroupBox15 = new CustomControls.OutlookGroupBox(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.instructionTimeStartControl = new UserInterface.JAA_BAZL_Logbook.TimeControl();
            this.label5 = new System.Windows.Forms.Label();
            this.instructionTimeEndControl = new UserInterface.JAA_BAZL_Logbook.TimeControl();
            this.label22 = new System.Windows.Forms.Label();
            this.instructionTimeControl = new UserInterface.JAA_BAZL_Logbook.FlightTimeControl();
            this.xpPanelGroup9 = new UIComponents.XPPanelGroup();
            this.pricesPanel = new UIComponents.XPPanel(364);
            this.outlookGroupBox3 = new CustomControls.OutlookGroupBox(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.aircraftPriceComboBox = new CustomControls.CustomComboBox();
            this.newAircraftPriceButton = new CustomControls.VistaButton();
            this.outlookGroupBox4 = new CustomControls.OutlookGroupBox(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.instructionPriceComboBox = new CustomControls.CustomComboBox();
            this.newInstructionPriceButton = new CustomControls.VistaButton();
            this.outlookGroupBox16 = new CustomControls.OutlookGroupBox(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.landingPricesPanel = new System.Windows.Forms.Panel();
            this.outlookGroupBox1 = new CustomControls.OutlookGroupBox(this.components);
            this.flightPaidCheckBox = new System.Windows.Forms.CheckBox();
            this.xpPanelGroup7 = new UIComponents.XPPanelGroup();
            this.remarkPanel = new UIComponents.XPPanel(258);
            this.outlookGroupBox14 = new CustomControls.OutlookGroupBox(this.components);
            this.remarkTextBox = new System.Windows.Forms.TextBox();
            this.logbookButtonsManager = new UserInterface.LogbookButtonsManager();
            this.vistaButton1 = new CustomControls.VistaButton();
            this.vistaButton2 = new CustomControls.VistaButton();
            this.vistaButton3 = new CustomControls.VistaButton();
            this.vistaButton4 = new CustomControls.VistaButton();
            this.logbookTabPage.SuspendLayout();
            this.generalDataTabPage.SuspendLayout();
            this.routeTabPage.SuspendLayout();
            this.timesTabPage.SuspendLayout();
            this.operationConditionsTabPage.SuspendLayout();
            this.pilotFunctionTabPage.SuspendLayout();
            this.landingsTabPage.SuspendLayout();
            this.instructionTabPage.SuspendLayout();
            this.pricesTabPage.SuspendLayout();
            this.remarkTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup2)).BeginInit();
            this.xpPanelGroup2.SuspendLayout();
            this.xpPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup1)).BeginInit();
            this.xpPanelGroup1.SuspendLayout();
            this.examplePanel2.SuspendLayout();
            this.outlookGroupBox6.SuspendLayout();
            this.outlookGroupBox2.SuspendLayout();
            this.xpPanel2.SuspendLayout();
            this.outlookGroupBox8.SuspendLayout();
            this.outlookGroupBox7.SuspendLayout();
            this.xpPanel3.SuspendLayout();
            this.outlookGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup3)).BeginInit();
            this.xpPanelGroup3.SuspendLayout();
            this.xpPanel4.SuspendLayout();
            this.outlookGroupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup4)).BeginInit();
            this.xpPanelGroup4.SuspendLayout();
            this.xpPanel5.SuspendLayout();
            this.outlookGroupBox11.SuspendLayout();
            this.outlookGroupBox17.SuspendLayout();
            this.xpPanel11.SuspendLayout();
            this.outlookGroupBox5.SuspendLayout();
            this.xpPanel12.SuspendLayout();
            this.outlookGroupBox19.SuspendLayout();
            this.outlookGroupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup5)).BeginInit();
            this.xpPanelGroup5.SuspendLayout();
            this.xpPanel6.SuspendLayout();
            this.outlookGroupBox12.SuspendLayout();
            this.xpPanel13.SuspendLayout();
            this.outlookGroupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup6)).BeginInit();
            this.xpPanelGroup6.SuspendLayout();
            this.xpPanel7.SuspendLayout();
            this.outlookGroupBox13.SuspendLayout();
            this.xpPanel14.SuspendLayout();
            this.outlookGroupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup8)).BeginInit();
            this.xpPanelGroup8.SuspendLayout();
            this.xpPanel9.SuspendLayout();
            this.outlookGroupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup9)).BeginInit();
            this.xpPanelGroup9.SuspendLayout();
            this.pricesPanel.SuspendLayout();
            this.outlookGroupBox3.SuspendLayout();
            this.outlookGroupBox4.SuspendLayout();
            this.outlookGroupBox16.SuspendLayout();
            this.outlookGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup7)).BeginInit();
            this.xpPanelGroup7.SuspendLayout();
            this.remarkPanel.SuspendLayout();
            this.outlookGroupBox14.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.logbookTabPage);
            this.tabControl.Controls.Add(this.generalDataTabPage);
            this.tabControl.Controls.Add(this.routeTabPage);
            this.tabControl.Controls.Add(this.timesTabPage);
            this.tabControl.Controls.Add(this.operationConditionsTabPage);
            this.tabControl.Controls.Add(this.pilotFunctionTabPage);
            this.tabControl.Controls.Add(this.landingsTabPage);
            this.tabControl.Controls.Add(this.instructionTabPage);
            this.tabControl.Controls.Add(this.pricesTabPage);
            this.tabControl.Controls.Add(this.remarkTabPage);
            this.tabControl.Size = new System.Drawing.Size(560, 580);
            // 
            // minimizeMaximizeImageSet
            // 
            this.minimizeMaximizeImageSet.Size = new System.Drawing.Size(21, 21);
            this.minimizeMaximizeImageSet.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // logbookTabPage
            // 
            this.logbookTabPage.BackColor = System.Drawing.Color.White;
            this.logbookTabPage.Controls.Add(this.xpPanelGroup2);
            this.logbookTabPage.Location = new System.Drawing.Point(4, 22);
            this.logbookTabPage.Name = "logbookTabPage";
            this.logbookTabPage.Size = new System.Drawing.Size(552, 554);
            this.logbookTabPage.TabIndex = 0;
            this.logbookTabPage.Text = "Logbook";
            // 
            // xpPanelGroup2
            // 
            this.xpPanelGroup2.AutoScroll = true;
            this.xpPanelGroup2.BackColor = System.Drawing.Color.Transparent;
            this.xpPanelGroup2.Controls.Add(this.xpPanel1);
            this.xpPanelGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelGroup2.Location = new System.Drawing.Point(0, 0);
            this.xpPanelGroup2.Name = "xpPanelGroup2";
            this.xpPanelGroup2.PanelSpacing = 8;
            this.xpPanelGroup2.Size = new System.Drawing.Size(552, 554);
            this.xpPanelGroup2.TabIndex = 0;
            // 
            // xpPanel1
            // 
            this.xpPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xpPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel1.Caption = "Logbook";
            this.xpPanel1.CaptionCornerType = UIComponents.CornerType.None;
            this.xpPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.xpPanel1.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.xpPanel1.CaptionGradient.Start = System.Drawing.Color.White;
            this.xpPanel1.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel1.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xpPanel1.CollapsedGlyphs.Highlight = 1;
            this.xpPanel1.CollapsedGlyphs.ImageSet = null;
            this.xpPanel1.CollapsedGlyphs.Normal = 0;
            this.xpPanel1.CollapsedGlyphs.Pressed = 1;
            this.xpPanel1.Controls.Add(this.logbooksPanel);
            this.xpPanel1.ExpandedGlyphs.Highlight = 3;
            this.xpPanel1.ExpandedGlyphs.ImageSet = null;
            this.xpPanel1.ExpandedGlyphs.Normal = 2;
            this.xpPanel1.ExpandedGlyphs.Pressed = 3;
            this.xpPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xpPanel1.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.xpPanel1.ImageItems.ImageSet = null;
            this.xpPanel1.Location = new System.Drawing.Point(8, 8);
            this.xpPanel1.Name = "xpPanel1";
            this.xpPanel1.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel1.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel1.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel1.Size = new System.Drawing.Size(500, 400);
            this.xpPanel1.TabIndex = 0;
            this.xpPanel1.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.xpPanel1.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.xpPanel1.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // logbooksPanel
            // 
            this.logbooksPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.logbooksPanel.AutoScroll = true;
            this.logbooksPanel.BackColor = System.Drawing.Color.White;
            this.logbooksPanel.Location = new System.Drawing.Point(5, 33);
            this.logbooksPanel.Name = "logbooksPanel";
            this.logbooksPanel.Size = new System.Drawing.Size(490, 362);
            this.logbooksPanel.TabIndex = 0;
            // 
            // generalDataTabPage
            // 
            this.generalDataTabPage.BackColor = System.Drawing.Color.White;
            this.generalDataTabPage.Controls.Add(this.xpPanelGroup1);
            this.generalDataTabPage.Location = new System.Drawing.Point(4, 22);
            this.generalDataTabPage.Name = "generalDataTabPage";
            this.generalDataTabPage.Size = new System.Drawing.Size(552, 554);
            this.generalDataTabPage.TabIndex = 1;
            this.generalDataTabPage.Text = "General Data";
            // 
            // xpPanelGroup1
            // 
            this.xpPanelGroup1.AutoScroll = true;
            this.xpPanelGroup1.BackColor = System.Drawing.Color.Transparent;
            this.xpPanelGroup1.Controls.Add(this.examplePanel2);
            this.xpPanelGroup1.Controls.Add(this.xpPanel2);
            this.xpPanelGroup1.Controls.Add(this.xpPanel3);
            this.xpPanelGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelGroup1.Location = new System.Drawing.Point(0, 0);
            this.xpPanelGroup1.Name = "xpPanelGroup1";
            this.xpPanelGroup1.PanelSpacing = 8;
            this.xpPanelGroup1.Size = new System.Drawing.Size(552, 554);
            this.xpPanelGroup1.TabIndex = 0;
            // 
            // examplePanel2
            // 
            this.examplePanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.examplePanel2.BackColor = System.Drawing.Color.Transparent;
            this.examplePanel2.Caption = "Date and Aircraft";
            this.examplePanel2.CaptionCornerType = UIComponents.CornerType.None;
            this.examplePanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.examplePanel2.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.examplePanel2.CaptionGradient.Start = System.Drawing.Color.White;
            this.examplePanel2.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.examplePanel2.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.examplePanel2.CollapsedGlyphs.Highlight = 1;
            this.examplePanel2.CollapsedGlyphs.ImageSet = null;
            this.examplePanel2.CollapsedGlyphs.Normal = 0;
            this.examplePanel2.CollapsedGlyphs.Pressed = 1;
            this.examplePanel2.Controls.Add(this.outlookGroupBox6);
            this.examplePanel2.Controls.Add(this.outlookGroupBox2);
            this.examplePanel2.ExpandedGlyphs.Highlight = 3;
            this.examplePanel2.ExpandedGlyphs.ImageSet = null;
            this.examplePanel2.ExpandedGlyphs.Normal = 2;
            this.examplePanel2.ExpandedGlyphs.Pressed = 3;
            this.examplePanel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.examplePanel2.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.examplePanel2.ImageItems.ImageSet = null;
            this.examplePanel2.Location = new System.Drawing.Point(8, 8);
            this.examplePanel2.Name = "examplePanel2";
            this.examplePanel2.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.examplePanel2.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.examplePanel2.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.examplePanel2.Size = new System.Drawing.Size(500, 173);
            this.examplePanel2.TabIndex = 0;
            this.examplePanel2.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.examplePanel2.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.examplePanel2.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox6
            // 
            this.outlookGroupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox6.Controls.Add(this.label15);
            this.outlookGroupBox6.Controls.Add(this.datePicker);
            this.outlookGroupBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox6.Icon = null;
            this.outlookGroupBox6.Image = null;
            this.outlookGroupBox6.IsTransparent = false;
            this.outlookGroupBox6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox6.Location = new System.Drawing.Point(5, 30);
            this.outlookGroupBox6.Name = "outlookGroupBox6";
            this.outlookGroupBox6.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox6.Size = new System.Drawing.Size(490, 52);
            this.outlookGroupBox6.TabIndex = 0;
            this.outlookGroupBox6.Text = "Date";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label15.Location = new System.Drawing.Point(8, 28);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(88, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Date of flight";
            // 
            // datePicker
            // 
            this.datePicker.BackColor = System.Drawing.Color.White;
            this.datePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePicker.Location = new System.Drawing.Point(135, 25);
            this.datePicker.Name = "datePicker";
            this.datePicker.Size = new System.Drawing.Size(120, 20);
            this.datePicker.TabIndex = 1;
            // 
            // outlookGroupBox2
            // 
            this.outlookGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox2.Controls.Add(this.label6);
            this.outlookGroupBox2.Controls.Add(this.aircraftComboBox);
            this.outlookGroupBox2.Controls.Add(this.newAircraftButton);
            this.outlookGroupBox2.Controls.Add(this.label8);
            this.outlookGroupBox2.Controls.Add(this.aircraftTypeTextBox);
            this.outlookGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox2.Icon = null;
            this.outlookGroupBox2.Image = null;
            this.outlookGroupBox2.IsTransparent = false;
            this.outlookGroupBox2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox2.Location = new System.Drawing.Point(5, 88);
            this.outlookGroupBox2.Name = "outlookGroupBox2";
            this.outlookGroupBox2.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox2.Size = new System.Drawing.Size(490, 77);
            this.outlookGroupBox2.TabIndex = 1;
            this.outlookGroupBox2.Text = "Aircraft";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.Location = new System.Drawing.Point(8, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Aircraft";
            // 
            // aircraftComboBox
            // 
            this.aircraftComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.aircraftComboBox.BackColor = System.Drawing.Color.White;
            this.aircraftComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aircraftComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.aircraftComboBox.FormattingEnabled = true;
            this.aircraftComboBox.Location = new System.Drawing.Point(135, 25);
            this.aircraftComboBox.Name = "aircraftComboBox";
            this.aircraftComboBox.Size = new System.Drawing.Size(320, 21);
            this.aircraftComboBox.TabIndex = 1;
            this.aircraftComboBox.SelectedIndexChanged += new System.EventHandler(this.OnAircraftChanged);
            // 
            // newAircraftButton
            // 
            this.newAircraftButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.newAircraftButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.newAircraftButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(150)))), ((int)(((byte)(223)))));
            this.newAircraftButton.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(185)))), ((int)(((byte)(235)))));
            this.newAircraftButton.ButtonText = "";
            this.newAircraftButton.CornerRadius = 2;
            this.newAircraftButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.newAircraftButton.Image = global::UserInterface.Properties.Resources.AddIcon;
            this.newAircraftButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.newAircraftButton.ImageSize = new System.Drawing.Size(13, 13);
            this.newAircraftButton.Location = new System.Drawing.Point(461, 25);
            this.newAircraftButton.Name = "newAircraftButton";
            this.newAircraftButton.Size = new System.Drawing.Size(21, 21);
            this.newAircraftButton.TabIndex = 2;
            this.newAircraftButton.TabStop = false;
            this.newAircraftButton.Click += new System.EventHandler(this.OnNewObjectButtonClick);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label8.Location = new System.Drawing.Point(8, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Aircraft type";
            // 
            // aircraftTypeTextBox
            // 
            this.aircraftTypeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.aircraftTypeTextBox.Location = new System.Drawing.Point(135, 50);
            this.aircraftTypeTextBox.Name = "aircraftTypeTextBox";
            this.aircraftTypeTextBox.ReadOnly = true;
            this.aircraftTypeTextBox.Size = new System.Drawing.Size(320, 20);
            this.aircraftTypeTextBox.TabIndex = 4;
            this.aircraftTypeTextBox.TabStop = false;
            // 
            // xpPanel2
            // 
            this.xpPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xpPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel2.Caption = "Aircraft Category";
            this.xpPanel2.CaptionCornerType = UIComponents.CornerType.None;
            this.xpPanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.xpPanel2.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.xpPanel2.CaptionGradient.Start = System.Drawing.Color.White;
            this.xpPanel2.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel2.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xpPanel2.CollapsedGlyphs.Highlight = 1;
            this.xpPanel2.CollapsedGlyphs.ImageSet = null;
            this.xpPanel2.CollapsedGlyphs.Normal = 0;
            this.xpPanel2.CollapsedGlyphs.Pressed = 1;
            this.xpPanel2.Controls.Add(this.outlookGroupBox8);
            this.xpPanel2.Controls.Add(this.outlookGroupBox7);
            this.xpPanel2.ExpandedGlyphs.Highlight = 3;
            this.xpPanel2.ExpandedGlyphs.ImageSet = null;
            this.xpPanel2.ExpandedGlyphs.Normal = 2;
            this.xpPanel2.ExpandedGlyphs.Pressed = 3;
            this.xpPanel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xpPanel2.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.xpPanel2.ImageItems.ImageSet = null;
            this.xpPanel2.Location = new System.Drawing.Point(8, 189);
            this.xpPanel2.Name = "xpPanel2";
            this.xpPanel2.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel2.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel2.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel2.Size = new System.Drawing.Size(500, 148);
            this.xpPanel2.TabIndex = 1;
            this.xpPanel2.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.xpPanel2.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.xpPanel2.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox8
            // 
            this.outlookGroupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox8.Controls.Add(this.singleEngineRadioButton);
            this.outlookGroupBox8.Controls.Add(this.multiEngineRadioButton);
            this.outlookGroupBox8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox8.Icon = null;
            this.outlookGroupBox8.Image = null;
            this.outlookGroupBox8.IsTransparent = false;
            this.outlookGroupBox8.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox8.Location = new System.Drawing.Point(5, 30);
            this.outlookGroupBox8.Name = "outlookGroupBox8";
            this.outlookGroupBox8.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox8.Size = new System.Drawing.Size(490, 52);
            this.outlookGroupBox8.TabIndex = 0;
            this.outlookGroupBox8.Text = "Engines";
            // 
            // singleEngineRadioButton
            // 
            this.singleEngineRadioButton.AutoSize = true;
            this.singleEngineRadioButton.Enabled = false;
            this.singleEngineRadioButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.singleEngineRadioButton.Location = new System.Drawing.Point(8, 26);
            this.singleEngineRadioButton.Name = "singleEngineRadioButton";
            this.singleEngineRadioButton.Size = new System.Drawing.Size(102, 17);
            this.singleEngineRadioButton.TabIndex = 0;
            this.singleEngineRadioButton.TabStop = true;
            this.singleEngineRadioButton.Text = "Single engine";
            this.singleEngineRadioButton.UseVisualStyleBackColor = true;
            // 
            // multiEngineRadioButton
            // 
            this.multiEngineRadioButton.AutoSize = true;
            this.multiEngineRadioButton.Enabled = false;
            this.multiEngineRadioButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.multiEngineRadioButton.Location = new System.Drawing.Point(235, 26);
            this.multiEngineRadioButton.Name = "multiEngineRadioButton";
            this.multiEngineRadioButton.Size = new System.Drawing.Size(96, 17);
            this.multiEngineRadioButton.TabIndex = 1;
            this.multiEngineRadioButton.TabStop = true;
            this.multiEngineRadioButton.Text = "Multi engine";
            this.multiEngineRadioButton.UseVisualStyleBackColor = true;
            // 
            // outlookGroupBox7
            // 
            this.outlookGroupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox7.Controls.Add(this.singlePilotRadioButton);
            this.outlookGroupBox7.Controls.Add(this.multiPilotRadioButton);
            this.outlookGroupBox7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox7.Icon = null;
            this.outlookGroupBox7.Image = null;
            this.outlookGroupBox7.IsTransparent = false;
            this.outlookGroupBox7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox7.Location = new System.Drawing.Point(5, 88);
            this.outlookGroupBox7.Name = "outlookGroupBox7";
            this.outlookGroupBox7.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox7.Size = new System.Drawing.Size(490, 52);
            this.outlookGroupBox7.TabIndex = 1;
            this.outlookGroupBox7.Text = "Pilots";
            // 
            // singlePilotRadioButton
            // 
            this.singlePilotRadioButton.AutoSize = true;
            this.singlePilotRadioButton.Enabled = false;
            this.singlePilotRadioButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.singlePilotRadioButton.Location = new System.Drawing.Point(8, 26);
            this.singlePilotRadioButton.Name = "singlePilotRadioButton";
            this.singlePilotRadioButton.Size = new System.Drawing.Size(96, 17);
            this.singlePilotRadioButton.TabIndex = 0;
            this.singlePilotRadioButton.TabStop = true;
            this.singlePilotRadioButton.Text = "Single pilot";
            this.singlePilotRadioButton.UseVisualStyleBackColor = true;
            // 
            // multiPilotRadioButton
            // 
            this.multiPilotRadioButton.AutoSize = true;
            this.multiPilotRadioButton.Enabled = false;
            this.multiPilotRadioButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.multiPilotRadioButton.Location = new System.Drawing.Point(235, 26);
            this.multiPilotRadioButton.Name = "multiPilotRadioButton";
            this.multiPilotRadioButton.Size = new System.Drawing.Size(90, 17);
            this.multiPilotRadioButton.TabIndex = 1;
            this.multiPilotRadioButton.TabStop = true;
            this.multiPilotRadioButton.Text = "Multi pilot";
            this.multiPilotRadioButton.UseVisualStyleBackColor = true;
            // 
            // xpPanel3
            // 
            this.xpPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xpPanel3.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel3.Caption = "Pilot in Command";
            this.xpPanel3.CaptionCornerType = UIComponents.CornerType.None;
            this.xpPanel3.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.xpPanel3.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.xpPanel3.CaptionGradient.Start = System.Drawing.Color.White;
            this.xpPanel3.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel3.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xpPanel3.CollapsedGlyphs.Highlight = 1;
            this.xpPanel3.CollapsedGlyphs.ImageSet = null;
            this.xpPanel3.CollapsedGlyphs.Normal = 0;
            this.xpPanel3.CollapsedGlyphs.Pressed = 1;
            this.xpPanel3.Controls.Add(this.outlookGroupBox9);
            this.xpPanel3.ExpandedGlyphs.Highlight = 3;
            this.xpPanel3.ExpandedGlyphs.ImageSet = null;
            this.xpPanel3.ExpandedGlyphs.Normal = 2;
            this.xpPanel3.ExpandedGlyphs.Pressed = 3;
            this.xpPanel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xpPanel3.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.xpPanel3.ImageItems.ImageSet = null;
            this.xpPanel3.Location = new System.Drawing.Point(8, 345);
            this.xpPanel3.Name = "xpPanel3";
            this.xpPanel3.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel3.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel3.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel3.Size = new System.Drawing.Size(500, 90);
            this.xpPanel3.TabIndex = 2;
            this.xpPanel3.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.xpPanel3.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.xpPanel3.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox9
            // 
            this.outlookGroupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox9.Controls.Add(this.label17);
            this.outlookGroupBox9.Controls.Add(this.picTextBox);
            this.outlookGroupBox9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox9.Icon = null;
            this.outlookGroupBox9.Image = null;
            this.outlookGroupBox9.IsTransparent = false;
            this.outlookGroupBox9.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox9.Location = new System.Drawing.Point(5, 30);
            this.outlookGroupBox9.Name = "outlookGroupBox9";
            this.outlookGroupBox9.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox9.Size = new System.Drawing.Size(490, 52);
            this.outlookGroupBox9.TabIndex = 0;
            this.outlookGroupBox9.Text = "Pilot in command";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label17.Location = new System.Drawing.Point(8, 28);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "PIC name";
            // 
            // picTextBox
            // 
            this.picTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.picTextBox.Location = new System.Drawing.Point(135, 25);
            this.picTextBox.Name = "picTextBox";
            this.picTextBox.Size = new System.Drawing.Size(320, 20);
            this.picTextBox.TabIndex = 1;
            this.picTextBox.TextChanged += new System.EventHandler(this.OnValidate);
            this.picTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
            // 
            // routeTabPage
            // 
            this.routeTabPage.BackColor = System.Drawing.Color.White;
            this.routeTabPage.Controls.Add(this.xpPanelGroup3);
            this.routeTabPage.Location = new System.Drawing.Point(4, 22);
            this.routeTabPage.Name = "routeTabPage";
            this.routeTabPage.Size = new System.Drawing.Size(552, 554);
            this.routeTabPage.TabIndex = 2;
            this.routeTabPage.Text = "Route";
            // 
            // xpPanelGroup3
            // 
            this.xpPanelGroup3.AutoScroll = true;
            this.xpPanelGroup3.BackColor = System.Drawing.Color.Transparent;
            this.xpPanelGroup3.Controls.Add(this.xpPanel4);
            this.xpPanelGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelGroup3.Location = new System.Drawing.Point(0, 0);
            this.xpPanelGroup3.Name = "xpPanelGroup3";
            this.xpPanelGroup3.PanelSpacing = 8;
            this.xpPanelGroup3.Size = new System.Drawing.Size(552, 554);
            this.xpPanelGroup3.TabIndex = 0;
            // 
            // xpPanel4
            // 
            this.xpPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xpPanel4.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel4.Caption = "Route";
            this.xpPanel4.CaptionCornerType = UIComponents.CornerType.None;
            this.xpPanel4.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.xpPanel4.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.xpPanel4.CaptionGradient.Start = System.Drawing.Color.White;
            this.xpPanel4.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel4.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xpPanel4.CollapsedGlyphs.Highlight = 1;
            this.xpPanel4.CollapsedGlyphs.ImageSet = null;
            this.xpPanel4.CollapsedGlyphs.Normal = 0;
            this.xpPanel4.CollapsedGlyphs.Pressed = 1;
            this.xpPanel4.Controls.Add(this.outlookGroupBox10);
            this.xpPanel4.ExpandedGlyphs.Highlight = 3;
            this.xpPanel4.ExpandedGlyphs.ImageSet = null;
            this.xpPanel4.ExpandedGlyphs.Normal = 2;
            this.xpPanel4.ExpandedGlyphs.Pressed = 3;
            this.xpPanel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xpPanel4.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.xpPanel4.ImageItems.ImageSet = null;
            this.xpPanel4.Location = new System.Drawing.Point(8, 8);
            this.xpPanel4.Name = "xpPanel4";
            this.xpPanel4.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel4.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel4.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel4.Size = new System.Drawing.Size(500, 115);
            this.xpPanel4.TabIndex = 0;
            this.xpPanel4.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.xpPanel4.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.xpPanel4.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox10
            // 
            this.outlookGroupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox10.Controls.Add(this.label16);
            this.outlookGroupBox10.Controls.Add(this.departureAirportComboBox);
            this.outlookGroupBox10.Controls.Add(this.newDepartureAirportButton);
            this.outlookGroupBox10.Controls.Add(this.label14);
            this.outlookGroupBox10.Controls.Add(this.arrivalAirportComboBox);
            this.outlookGroupBox10.Controls.Add(this.newArrivalAirportButton);
            this.outlookGroupBox10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox10.Icon = null;
            this.outlookGroupBox10.Image = null;
            this.outlookGroupBox10.IsTransparent = false;
            this.outlookGroupBox10.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox10.Location = new System.Drawing.Point(5, 30);
            this.outlookGroupBox10.Name = "outlookGroupBox10";
            this.outlookGroupBox10.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox10.Size = new System.Drawing.Size(490, 77);
            this.outlookGroupBox10.TabIndex = 0;
            this.outlookGroupBox10.Text = "Airports";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label16.Location = new System.Drawing.Point(8, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(106, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Departure airport";
            // 
            // departureAirportComboBox
            // 
            this.departureAirportComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.departureAirportComboBox.BackColor = System.Drawing.Color.White;
            this.departureAirportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.departureAirportComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.departureAirportComboBox.FormattingEnabled = true;
            this.departureAirportComboBox.Location = new System.Drawing.Point(135, 25);
            this.departureAirportComboBox.Name = "departureAirportComboBox";
            this.departureAirportComboBox.Size = new System.Drawing.Size(320, 21);
            this.departureAirportComboBox.TabIndex = 1;
            this.departureAirportComboBox.SelectedIndexChanged += new System.EventHandler(this.OnValidate);
            // 
            // newDepartureAirportButton
            // 
            this.newDepartureAirportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.newDepartureAirportButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.newDepartureAirportButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(150)))), ((int)(((byte)(223)))));
            this.newDepartureAirportButton.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(185)))), ((int)(((byte)(235)))));
            this.newDepartureAirportButton.ButtonText = "";
            this.newDepartureAirportButton.CornerRadius = 2;
            this.newDepartureAirportButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.newDepartureAirportButton.Image = global::UserInterface.Properties.Resources.AddIcon;
            this.newDepartureAirportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.newDepartureAirportButton.ImageSize = new System.Drawing.Size(13, 13);
            this.newDepartureAirportButton.Location = new System.Drawing.Point(461, 25);
            this.newDepartureAirportButton.Name = "newDepartureAirportButton";
            this.newDepartureAirportButton.Size = new System.Drawing.Size(21, 21);
            this.newDepartureAirportButton.TabIndex = 2;
            this.newDepartureAirportButton.TabStop = false;
            this.newDepartureAirportButton.Click += new System.EventHandler(this.OnNewObjectButtonClick);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label14.Location = new System.Drawing.Point(8, 53);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Arrival airport";
            // 
            // arrivalAirportComboBox
            // 
            this.arrivalAirportComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.arrivalAirportComboBox.BackColor = System.Drawing.Color.White;
            this.arrivalAirportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.arrivalAirportComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.arrivalAirportComboBox.FormattingEnabled = true;
            this.arrivalAirportComboBox.Location = new System.Drawing.Point(135, 50);
            this.arrivalAirportComboBox.Name = "arrivalAirportComboBox";
            this.arrivalAirportComboBox.Size = new System.Drawing.Size(320, 21);
            this.arrivalAirportComboBox.TabIndex = 4;
            this.arrivalAirportComboBox.SelectedIndexChanged += new System.EventHandler(this.OnArrivalAirportChanged);
            // 
            // newArrivalAirportButton
            // 
            this.newArrivalAirportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.newArrivalAirportButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.newArrivalAirportButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(150)))), ((int)(((byte)(223)))));
            this.newArrivalAirportButton.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(185)))), ((int)(((byte)(235)))));
            this.newArrivalAirportButton.ButtonText = "";
            this.newArrivalAirportButton.CornerRadius = 2;
            this.newArrivalAirportButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.newArrivalAirportButton.Image = global::UserInterface.Properties.Resources.AddIcon;
            this.newArrivalAirportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.newArrivalAirportButton.ImageSize = new System.Drawing.Size(13, 13);
            this.newArrivalAirportButton.Location = new System.Drawing.Point(461, 50);
            this.newArrivalAirportButton.Name = "newArrivalAirportButton";
            this.newArrivalAirportButton.Size = new System.Drawing.Size(21, 21);
            this.newArrivalAirportButton.TabIndex = 5;
            this.newArrivalAirportButton.TabStop = false;
            this.newArrivalAirportButton.Click += new System.EventHandler(this.OnNewObjectButtonClick);
            // 
            // timesTabPage
            // 
            this.timesTabPage.BackColor = System.Drawing.Color.White;
            this.timesTabPage.Controls.Add(this.xpPanelGroup4);
            this.timesTabPage.Location = new System.Drawing.Point(4, 22);
            this.timesTabPage.Name = "timesTabPage";
            this.timesTabPage.Size = new System.Drawing.Size(552, 554);
            this.timesTabPage.TabIndex = 3;
            this.timesTabPage.Text = "Times";
            // 
            // xpPanelGroup4
            // 
            this.xpPanelGroup4.AutoScroll = true;
            this.xpPanelGroup4.BackColor = System.Drawing.Color.Transparent;
            this.xpPanelGroup4.Controls.Add(this.xpPanel5);
            this.xpPanelGroup4.Controls.Add(this.xpPanel11);
            this.xpPanelGroup4.Controls.Add(this.xpPanel12);
            this.xpPanelGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelGroup4.Location = new System.Drawing.Point(0, 0);
            this.xpPanelGroup4.Name = "xpPanelGroup4";
            this.xpPanelGroup4.PanelSpacing = 8;
            this.xpPanelGroup4.Size = new System.Drawing.Size(552, 554);
            this.xpPanelGroup4.TabIndex = 0;
            // 
            // xpPanel5
            // 
            this.xpPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xpPanel5.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel5.Caption = "Block and Airborne Times";
            this.xpPanel5.CaptionCornerType = UIComponents.CornerType.None;
            this.xpPanel5.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.xpPanel5.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.xpPanel5.CaptionGradient.Start = System.Drawing.Color.White;
            this.xpPanel5.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel5.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xpPanel5.CollapsedGlyphs.Highlight = 1;
            this.xpPanel5.CollapsedGlyphs.ImageSet = null;
            this.xpPanel5.CollapsedGlyphs.Normal = 0;
            this.xpPanel5.CollapsedGlyphs.Pressed = 1;
            this.xpPanel5.Controls.Add(this.outlookGroupBox11);
            this.xpPanel5.Controls.Add(this.outlookGroupBox17);
            this.xpPanel5.ExpandedGlyphs.Highlight = 3;
            this.xpPanel5.ExpandedGlyphs.ImageSet = null;
            this.xpPanel5.ExpandedGlyphs.Normal = 2;
            this.xpPanel5.ExpandedGlyphs.Pressed = 3;
            this.xpPanel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xpPanel5.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.xpPanel5.ImageItems.ImageSet = null;
            this.xpPanel5.Location = new System.Drawing.Point(8, 8);
            this.xpPanel5.Name = "xpPanel5";
            this.xpPanel5.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel5.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel5.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel5.Size = new System.Drawing.Size(500, 248);
            this.xpPanel5.TabIndex = 0;
            this.xpPanel5.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.xpPanel5.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.xpPanel5.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox11
            // 
            this.outlookGroupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox11.Controls.Add(this.label42);
            this.outlookGroupBox11.Controls.Add(this.blockTimeStartControl);
            this.outlookGroupBox11.Controls.Add(this.label4);
            this.outlookGroupBox11.Controls.Add(this.blockTimeEndControl);
            this.outlookGroupBox11.Controls.Add(this.label43);
            this.outlookGroupBox11.Controls.Add(this.blockTimeControl);
            this.outlookGroupBox11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox11.Icon = null;
            this.outlookGroupBox11.Image = null;
            this.outlookGroupBox11.IsTransparent = false;
            this.outlookGroupBox11.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox11.Location = new System.Drawing.Point(5, 30);
            this.outlookGroupBox11.Name = "outlookGroupBox11";
            this.outlookGroupBox11.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox11.Size = new System.Drawing.Size(490, 102);
            this.outlookGroupBox11.TabIndex = 0;
            this.outlookGroupBox11.Text = "Block time";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label42.Location = new System.Drawing.Point(8, 28);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(100, 13);
            this.label42.TabIndex = 0;
            this.label42.Text = "Block time start";
            // 
            // blockTimeStartControl
            // 
            this.blockTimeStartControl.BackColor = System.Drawing.Color.White;
            this.blockTimeStartControl.Location = new System.Drawing.Point(135, 25);
            this.blockTimeStartControl.Name = "blockTimeStartControl";
            this.blockTimeStartControl.Size = new System.Drawing.Size(75, 20);
            this.blockTimeStartControl.TabIndex = 1;
            this.blockTimeStartControl.ValueChanged += new System.EventHandler(this.OnValidate);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.Location = new System.Drawing.Point(8, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Block time end";
            // 
            // blockTimeEndControl
            // 
            this.blockTimeEndControl.BackColor = System.Drawing.Color.White;
            this.blockTimeEndControl.Location = new System.Drawing.Point(135, 50);
            this.blockTimeEndControl.Name = "blockTimeEndControl";
            this.blockTimeEndControl.Size = new System.Drawing.Size(75, 20);
            this.blockTimeEndControl.TabIndex = 3;
            this.blockTimeEndControl.ValueChanged += new System.EventHandler(this.OnValidate);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label43.Location = new System.Drawing.Point(8, 78);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(64, 13);
            this.label43.TabIndex = 4;
            this.label43.Text = "Block time";
            // 
            // blockTimeControl
            // 
            this.blockTimeControl.BackColor = System.Drawing.Color.White;
            this.blockTimeControl.Location = new System.Drawing.Point(135, 75);
            this.blockTimeControl.Name = "blockTimeControl";
            this.blockTimeControl.ReadOnly = true;
            this.blockTimeControl.Size = new System.Drawing.Size(75, 20);
            this.blockTimeControl.TabIndex = 5;
            // 
            // outlookGroupBox17
            // 
            this.outlookGroupBox17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox17.Controls.Add(this.label1);
            this.outlookGroupBox17.Controls.Add(this.flightTimeStartControl);
            this.outlookGroupBox17.Controls.Add(this.label2);
            this.outlookGroupBox17.Controls.Add(this.flightTimeEndControl);
            this.outlookGroupBox17.Controls.Add(this.label3);
            this.outlookGroupBox17.Controls.Add(this.airborneTimeControl);
            this.outlookGroupBox17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox17.Icon = null;
            this.outlookGroupBox17.Image = null;
            this.outlookGroupBox17.IsTransparent = false;
            this.outlookGroupBox17.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox17.Location = new System.Drawing.Point(5, 138);
            this.outlookGroupBox17.Name = "outlookGroupBox17";
            this.outlookGroupBox17.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox17.Size = new System.Drawing.Size(490, 102);
            this.outlookGroupBox17.TabIndex = 1;
            this.outlookGroupBox17.Text = "Airborne time";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(8, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Airborne time start";
            // 
            // flightTimeStartControl
            // 
            this.flightTimeStartControl.BackColor = System.Drawing.Color.White;
            this.flightTimeStartControl.Location = new System.Drawing.Point(135, 25);
            this.flightTimeStartControl.Name = "flightTimeStartControl";
            this.flightTimeStartControl.Size = new System.Drawing.Size(75, 20);
            this.flightTimeStartControl.TabIndex = 1;
            this.flightTimeStartControl.ValueChanged += new System.EventHandler(this.OnValidate);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(8, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Airborne time end";
            // 
            // flightTimeEndControl
            // 
            this.flightTimeEndControl.BackColor = System.Drawing.Color.White;
            this.flightTimeEndControl.Location = new System.Drawing.Point(135, 50);
            this.flightTimeEndControl.Name = "flightTimeEndControl";
            this.flightTimeEndControl.Size = new System.Drawing.Size(75, 20);
            this.flightTimeEndControl.TabIndex = 3;
            this.flightTimeEndControl.ValueChanged += new System.EventHandler(this.OnValidate);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(8, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Airborne time";
            // 
            // airborneTimeControl
            // 
            this.airborneTimeControl.BackColor = System.Drawing.Color.White;
            this.airborneTimeControl.Location = new System.Drawing.Point(135, 75);
            this.airborneTimeControl.Name = "airborneTimeControl";
            this.airborneTimeControl.ReadOnly = true;
            this.airborneTimeControl.Size = new System.Drawing.Size(75, 20);
            this.airborneTimeControl.TabIndex = 5;
            // 
            // xpPanel11
            // 
            this.xpPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xpPanel11.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel11.Caption = "Total Time of Flight";
            this.xpPanel11.CaptionCornerType = UIComponents.CornerType.None;
            this.xpPanel11.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.xpPanel11.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.xpPanel11.CaptionGradient.Start = System.Drawing.Color.White;
            this.xpPanel11.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel11.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xpPanel11.CollapsedGlyphs.Highlight = 1;
            this.xpPanel11.CollapsedGlyphs.ImageSet = null;
            this.xpPanel11.CollapsedGlyphs.Normal = 0;
            this.xpPanel11.CollapsedGlyphs.Pressed = 1;
            this.xpPanel11.Controls.Add(this.outlookGroupBox5);
            this.xpPanel11.ExpandedGlyphs.Highlight = 3;
            this.xpPanel11.ExpandedGlyphs.ImageSet = null;
            this.xpPanel11.ExpandedGlyphs.Normal = 2;
            this.xpPanel11.ExpandedGlyphs.Pressed = 3;
            this.xpPanel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xpPanel11.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.xpPanel11.ImageItems.ImageSet = null;
            this.xpPanel11.Location = new System.Drawing.Point(8, 264);
            this.xpPanel11.Name = "xpPanel11";
            this.xpPanel11.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel11.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel11.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel11.Size = new System.Drawing.Size(500, 90);
            this.xpPanel11.TabIndex = 1;
            this.xpPanel11.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.xpPanel11.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.xpPanel11.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox5
            // 
            this.outlookGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox5.Controls.Add(this.label24);
            this.outlookGroupBox5.Controls.Add(this.totalTimeOfFlightControl);
            this.outlookGroupBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox5.Icon = null;
            this.outlookGroupBox5.Image = null;
            this.outlookGroupBox5.IsTransparent = false;
            this.outlookGroupBox5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox5.Location = new System.Drawing.Point(5, 30);
            this.outlookGroupBox5.Name = "outlookGroupBox5";
            this.outlookGroupBox5.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox5.Size = new System.Drawing.Size(490, 52);
            this.outlookGroupBox5.TabIndex = 0;
            this.outlookGroupBox5.Text = "Total";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label24.Location = new System.Drawing.Point(8, 28);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(120, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Total time of flight";
            // 
            // totalTimeOfFlightControl
            // 
            this.totalTimeOfFlightControl.BackColor = System.Drawing.Color.White;
            this.totalTimeOfFlightControl.Location = new System.Drawing.Point(135, 25);
            this.totalTimeOfFlightControl.Name = "totalTimeOfFlightControl";
            this.totalTimeOfFlightControl.ReadOnly = true;
            this.totalTimeOfFlightControl.Size = new System.Drawing.Size(75, 20);
            this.totalTimeOfFlightControl.TabIndex = 1;
            // 
            // xpPanel12
            // 
            this.xpPanel12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xpPanel12.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel12.Caption = "Engine and Pilot Times";
            this.xpPanel12.CaptionCornerType = UIComponents.CornerType.None;
            this.xpPanel12.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.xpPanel12.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.xpPanel12.CaptionGradient.Start = System.Drawing.Color.White;
            this.xpPanel12.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel12.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xpPanel12.CollapsedGlyphs.Highlight = 1;
            this.xpPanel12.CollapsedGlyphs.ImageSet = null;
            this.xpPanel12.CollapsedGlyphs.Normal = 0;
            this.xpPanel12.CollapsedGlyphs.Pressed = 1;
            this.xpPanel12.Controls.Add(this.outlookGroupBox19);
            this.xpPanel12.Controls.Add(this.outlookGroupBox18);
            this.xpPanel12.ExpandedGlyphs.Highlight = 3;
            this.xpPanel12.ExpandedGlyphs.ImageSet = null;
            this.xpPanel12.ExpandedGlyphs.Normal = 2;
            this.xpPanel12.ExpandedGlyphs.Pressed = 3;
            this.xpPanel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xpPanel12.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.xpPanel12.ImageItems.ImageSet = null;
            this.xpPanel12.Location = new System.Drawing.Point(8, 362);
            this.xpPanel12.Name = "xpPanel12";
            this.xpPanel12.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel12.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel12.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel12.Size = new System.Drawing.Size(500, 173);
            this.xpPanel12.TabIndex = 2;
            this.xpPanel12.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.xpPanel12.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.xpPanel12.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox19
            // 
            this.outlookGroupBox19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox19.Controls.Add(this.label46);
            this.outlookGroupBox19.Controls.Add(this.singleEngineTimeControl);
            this.outlookGroupBox19.Controls.Add(this.label45);
            this.outlookGroupBox19.Controls.Add(this.multiEngineTimeControl);
            this.outlookGroupBox19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox19.Icon = null;
            this.outlookGroupBox19.Image = null;
            this.outlookGroupBox19.IsTransparent = false;
            this.outlookGroupBox19.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox19.Location = new System.Drawing.Point(5, 30);
            this.outlookGroupBox19.Name = "outlookGroupBox19";
            this.outlookGroupBox19.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox19.Size = new System.Drawing.Size(490, 77);
            this.outlookGroupBox19.TabIndex = 0;
            this.outlookGroupBox19.Text = "Engines";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label46.Location = new System.Drawing.Point(8, 28);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(82, 13);
            this.label46.TabIndex = 0;
            this.label46.Text = "Single engine";
            // 
            // singleEngineTimeControl
            // 
            this.singleEngineTimeControl.BackColor = System.Drawing.Color.White;
            this.singleEngineTimeControl.Location = new System.Drawing.Point(135, 25);
            this.singleEngineTimeControl.Name = "singleEngineTimeControl";
            this.singleEngineTimeControl.ReadOnly = true;
            this.singleEngineTimeControl.Size = new System.Drawing.Size(75, 20);
            this.singleEngineTimeControl.TabIndex = 1;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label45.Location = new System.Drawing.Point(8, 53);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(76, 13);
            this.label45.TabIndex = 2;
            this.label45.Text = "Multi engine";
            // 
            // multiEngineTimeControl
            // 
            this.multiEngineTimeControl.BackColor = System.Drawing.Color.White;
            this.multiEngineTimeControl.Location = new System.Drawing.Point(135, 50);
            this.multiEngineTimeControl.Name = "multiEngineTimeControl";
            this.multiEngineTimeControl.ReadOnly = true;
            this.multiEngineTimeControl.Size = new System.Drawing.Size(75, 20);
            this.multiEngineTimeControl.TabIndex = 3;
            // 
            // outlookGroupBox18
            // 
            this.outlookGroupBox18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox18.Controls.Add(this.label44);
            this.outlookGroupBox18.Controls.Add(this.multiPilotTimeControl);
            this.outlookGroupBox18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox18.Icon = null;
            this.outlookGroupBox18.Image = null;
            this.outlookGroupBox18.IsTransparent = false;
            this.outlookGroupBox18.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox18.Location = new System.Drawing.Point(5, 113);
            this.outlookGroupBox18.Name = "outlookGroupBox18";
            this.outlookGroupBox18.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox18.Size = new System.Drawing.Size(490, 52);
            this.outlookGroupBox18.TabIndex = 1;
            this.outlookGroupBox18.Text = "Pilots";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label44.Location = new System.Drawing.Point(8, 28);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(70, 13);
            this.label44.TabIndex = 0;
            this.label44.Text = "Multi pilot";
            // 
            // multiPilotTimeControl
            // 
            this.multiPilotTimeControl.BackColor = System.Drawing.Color.White;
            this.multiPilotTimeControl.Location = new System.Drawing.Point(135, 25);
            this.multiPilotTimeControl.Name = "multiPilotTimeControl";
            this.multiPilotTimeControl.ReadOnly = true;
            this.multiPilotTimeControl.Size = new System.Drawing.Size(75, 20);
            this.multiPilotTimeControl.TabIndex = 1;
            // 
            // operationConditionsTabPage
            // 
            this.operationConditionsTabPage.BackColor = System.Drawing.Color.White;
            this.operationConditionsTabPage.Controls.Add(this.xpPanelGroup5);
            this.operationConditionsTabPage.Location = new System.Drawing.Point(4, 22);
            this.operationConditionsTabPage.Name = "operationConditionsTabPage";
            this.operationConditionsTabPage.Size = new System.Drawing.Size(552, 554);
            this.operationConditionsTabPage.TabIndex = 4;
            this.operationConditionsTabPage.Text = "Operational Conditions";
            // 
            // xpPanelGroup5
            // 
            this.xpPanelGroup5.AutoScroll = true;
            this.xpPanelGroup5.BackColor = System.Drawing.Color.Transparent;
            this.xpPanelGroup5.Controls.Add(this.xpPanel6);
            this.xpPanelGroup5.Controls.Add(this.xpPanel13);
            this.xpPanelGroup5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelGroup5.Location = new System.Drawing.Point(0, 0);
            this.xpPanelGroup5.Name = "xpPanelGroup5";
            this.xpPanelGroup5.PanelSpacing = 8;
            this.xpPanelGroup5.Size = new System.Drawing.Size(552, 554);
            this.xpPanelGroup5.TabIndex = 0;
            // 
            // xpPanel6
            // 
            this.xpPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xpPanel6.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel6.Caption = "Night";
            this.xpPanel6.CaptionCornerType = UIComponents.CornerType.None;
            this.xpPanel6.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.xpPanel6.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.xpPanel6.CaptionGradient.Start = System.Drawing.Color.White;
            this.xpPanel6.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel6.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xpPanel6.CollapsedGlyphs.Highlight = 1;
            this.xpPanel6.CollapsedGlyphs.ImageSet = null;
            this.xpPanel6.CollapsedGlyphs.Normal = 0;
            this.xpPanel6.CollapsedGlyphs.Pressed = 1;
            this.xpPanel6.Controls.Add(this.outlookGroupBox12);
            this.xpPanel6.ExpandedGlyphs.Highlight = 3;
            this.xpPanel6.ExpandedGlyphs.ImageSet = null;
            this.xpPanel6.ExpandedGlyphs.Normal = 2;
            this.xpPanel6.ExpandedGlyphs.Pressed = 3;
            this.xpPanel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xpPanel6.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.xpPanel6.ImageItems.ImageSet = null;
            this.xpPanel6.Location = new System.Drawing.Point(8, 8);
            this.xpPanel6.Name = "xpPanel6";
            this.xpPanel6.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel6.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel6.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel6.Size = new System.Drawing.Size(500, 165);
            this.xpPanel6.TabIndex = 0;
            this.xpPanel6.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.xpPanel6.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.xpPanel6.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox12
            // 
            this.outlookGroupBox12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox12.Controls.Add(this.nightNoneRadioButton);
            this.outlookGroupBox12.Controls.Add(this.nightWholeFlightRadioButton);
            this.outlookGroupBox12.Controls.Add(this.nightTimeEntryRadioButton);
            this.outlookGroupBox12.Controls.Add(this.label19);
            this.outlookGroupBox12.Controls.Add(this.nightTimeStartControl);
            this.outlookGroupBox12.Controls.Add(this.label20);
            this.outlookGroupBox12.Controls.Add(this.nightTimeEndControl);
            this.outlookGroupBox12.Controls.Add(this.label18);
            this.outlookGroupBox12.Controls.Add(this.nightTimeControl);
            this.outlookGroupBox12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox12.Icon = null;
            this.outlookGroupBox12.Image = null;
            this.outlookGroupBox12.IsTransparent = false;
            this.outlookGroupBox12.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox12.Location = new System.Drawing.Point(5, 30);
            this.outlookGroupBox12.Name = "outlookGroupBox12";
            this.outlookGroupBox12.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox12.Size = new System.Drawing.Size(490, 127);
            this.outlookGroupBox12.TabIndex = 0;
            this.outlookGroupBox12.Text = "Night time";
            // 
            // nightNoneRadioButton
            // 
            this.nightNoneRadioButton.AutoSize = true;
            this.nightNoneRadioButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nightNoneRadioButton.Location = new System.Drawing.Point(8, 26);
            this.nightNoneRadioButton.Name = "nightNoneRadioButton";
            this.nightNoneRadioButton.Size = new System.Drawing.Size(48, 17);
            this.nightNoneRadioButton.TabIndex = 0;
            this.nightNoneRadioButton.TabStop = true;
            this.nightNoneRadioButton.Text = "None";
            this.nightNoneRadioButton.UseVisualStyleBackColor = true;
            this.nightNoneRadioButton.Checked = true;
            this.nightNoneRadioButton.CheckedChanged += new System.EventHandler(this.OnNightTimeInfoChanged);
            // 
            // nightWholeFlightRadioButton
            // 
            this.nightWholeFlightRadioButton.AutoSize = true;
            this.nightWholeFlightRadioButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nightWholeFlightRadioButton.Location = new System.Drawing.Point(118, 26);
            this.nightWholeFlightRadioButton.Name = "nightWholeFlightRadioButton";
            this.nightWholeFlightRadioButton.Size = new System.Drawing.Size(96, 17);
            this.nightWholeFlightRadioButton.TabIndex = 1;
            this.nightWholeFlightRadioButton.TabStop = true;
            this.nightWholeFlightRadioButton.Text = "Whole flight";
            this.nightWholeFlightRadioButton.UseVisualStyleBackColor = true;
            this.nightWholeFlightRadioButton.CheckedChanged += new System.EventHandler(this.OnNightTimeInfoChanged);
            // 
            // nightTimeEntryRadioButton
            // 
            this.nightTimeEntryRadioButton.AutoSize = true;
            this.nightTimeEntryRadioButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nightTimeEntryRadioButton.Location = new System.Drawing.Point(248, 26);
            this.nightTimeEntryRadioButton.Name = "nightTimeEntryRadioButton";
            this.nightTimeEntryRadioButton.Size = new System.Drawing.Size(84, 17);
            this.nightTimeEntryRadioButton.TabIndex = 2;
            this.nightTimeEntryRadioButton.TabStop = true;
            this.nightTimeEntryRadioButton.Text = "Time entry";
            this.nightTimeEntryRadioButton.UseVisualStyleBackColor = true;
            this.nightTimeEntryRadioButton.CheckedChanged += new System.EventHandler(this.OnNightTimeInfoChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label19.Location = new System.Drawing.Point(8, 53);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 13);
            this.label19.TabIndex = 3;
            this.label19.Text = "Start";
            // 
            // nightTimeStartControl
            // 
            this.nightTimeStartControl.BackColor = System.Drawing.Color.White;
            this.nightTimeStartControl.Location = new System.Drawing.Point(135, 50);
            this.nightTimeStartControl.Name = "nightTimeStartControl";
            this.nightTimeStartControl.Size = new System.Drawing.Size(75, 20);
            this.nightTimeStartControl.TabIndex = 4;
            this.nightTimeStartControl.Enabled = false;
            this.nightTimeStartControl.ValueChanged += new System.EventHandler(this.OnNightTimeInfoChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label20.Location = new System.Drawing.Point(8, 78);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(22, 13);
            this.label20.TabIndex = 5;
            this.label20.Text = "End";
            // 
            // nightTimeEndControl
            // 
            this.nightTimeEndControl.BackColor = System.Drawing.Color.White;
            this.nightTimeEndControl.Location = new System.Drawing.Point(135, 75);
            this.nightTimeEndControl.Name = "nightTimeEndControl";
            this.nightTimeEndControl.Size = new System.Drawing.Size(75, 20);
            this.nightTimeEndControl.TabIndex = 6;
            this.nightTimeEndControl.Enabled = false;
            this.nightTimeEndControl.ValueChanged += new System.EventHandler(this.OnNightTimeInfoChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label18.Location = new System.Drawing.Point(8, 103);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 13);
            this.label18.TabIndex = 7;
            this.label18.Text = "Night time";
            // 
            // nightTimeControl
            // 
            this.nightTimeControl.BackColor = System.Drawing.Color.White;
            this.nightTimeControl.Location = new System.Drawing.Point(135, 100);
            this.nightTimeControl.Name = "nightTimeControl";
            this.nightTimeControl.ReadOnly = true;
            this.nightTimeControl.Size = new System.Drawing.Size(75, 20);
            this.nightTimeControl.TabIndex = 8;
            // 
            // xpPanel13
            // 
            this.xpPanel13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xpPanel13.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel13.Caption = "IFR";
            this.xpPanel13.CaptionCornerType = UIComponents.CornerType.None;
            this.xpPanel13.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.xpPanel13.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.xpPanel13.CaptionGradient.Start = System.Drawing.Color.White;
            this.xpPanel13.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel13.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xpPanel13.CollapsedGlyphs.Highlight = 1;
            this.xpPanel13.CollapsedGlyphs.ImageSet = null;
            this.xpPanel13.CollapsedGlyphs.Normal = 0;
            this.xpPanel13.CollapsedGlyphs.Pressed = 1;
            this.xpPanel13.Controls.Add(this.outlookGroupBox20);
            this.xpPanel13.ExpandedGlyphs.Highlight = 3;
            this.xpPanel13.ExpandedGlyphs.ImageSet = null;
            this.xpPanel13.ExpandedGlyphs.Normal = 2;
            this.xpPanel13.ExpandedGlyphs.Pressed = 3;
            this.xpPanel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xpPanel13.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.xpPanel13.ImageItems.ImageSet = null;
            this.xpPanel13.Location = new System.Drawing.Point(8, 181);
            this.xpPanel13.Name = "xpPanel13";
            this.xpPanel13.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel13.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel13.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel13.Size = new System.Drawing.Size(500, 165);
            this.xpPanel13.TabIndex = 1;
            this.xpPanel13.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.xpPanel13.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.xpPanel13.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox20
            // 
            this.outlookGroupBox20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox20.Controls.Add(this.ifrNoneRadioButton);
            this.outlookGroupBox20.Controls.Add(this.ifrWholeFlightRadioButton);
            this.outlookGroupBox20.Controls.Add(this.ifrTimeEntryRadioButton);
            this.outlookGroupBox20.Controls.Add(this.label21);
            this.outlookGroupBox20.Controls.Add(this.ifrTimeStartControl);
            this.outlookGroupBox20.Controls.Add(this.label47);
            this.outlookGroupBox20.Controls.Add(this.ifrTimeEndControl);
            this.outlookGroupBox20.Controls.Add(this.label48);
            this.outlookGroupBox20.Controls.Add(this.ifrTimeControl);
            this.outlookGroupBox20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox20.Icon = null;
            this.outlookGroupBox20.Image = null;
            this.outlookGroupBox20.IsTransparent = false;
            this.outlookGroupBox20.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox20.Location = new System.Drawing.Point(5, 30);
            this.outlookGroupBox20.Name = "outlookGroupBox20";
            this.outlookGroupBox20.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox20.Size = new System.Drawing.Size(490, 127);
            this.outlookGroupBox20.TabIndex = 0;
            this.outlookGroupBox20.Text = "IFR time";
            // 
            // ifrNoneRadioButton
            // 
            this.ifrNoneRadioButton.AutoSize = true;
            this.ifrNoneRadioButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ifrNoneRadioButton.Location = new System.Drawing.Point(8, 26);
            this.ifrNoneRadioButton.Name = "ifrNoneRadioButton";
            this.ifrNoneRadioButton.Size = new System.Drawing.Size(48, 17);
            this.ifrNoneRadioButton.TabIndex = 0;
            this.ifrNoneRadioButton.TabStop = true;
            this.ifrNoneRadioButton.Text = "None";
            this.ifrNoneRadioButton.UseVisualStyleBackColor = true;
            this.ifrNoneRadioButton.Checked = true;
            this.ifrNoneRadioButton.CheckedChanged += new System.EventHandler(this.OnIfrTimeInfoChanged);
            // 
            // ifrWholeFlightRadioButton
            // 
            this.ifrWholeFlightRadioButton.AutoSize = true;
            this.ifrWholeFlightRadioButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ifrWholeFlightRadioButton.Location = new System.Drawing.Point(118, 26);
            this.ifrWholeFlightRadioButton.Name = "ifrWholeFlightRadioButton";
            this.ifrWholeFlightRadioButton.Size = new System.Drawing.Size(96, 17);
            this.ifrWholeFlightRadioButton.TabIndex = 1;
            this.ifrWholeFlightRadioButton.TabStop = true;
            this.ifrWholeFlightRadioButton.Text = "Whole flight";
            this.ifrWholeFlightRadioButton.UseVisualStyleBackColor = true;
            this.ifrWholeFlightRadioButton.CheckedChanged += new System.EventHandler(this.OnIfrTimeInfoChanged);
            // 
            // ifrTimeEntryRadioButton
            // 
            this.ifrTimeEntryRadioButton.AutoSize = true;
            this.ifrTimeEntryRadioButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ifrTimeEntryRadioButton.Location = new System.Drawing.Point(248, 26);
            this.ifrTimeEntryRadioButton.Name = "ifrTimeEntryRadioButton";
            this.ifrTimeEntryRadioButton.Size = new System.Drawing.Size(84, 17);
            this.ifrTimeEntryRadioButton.TabIndex = 2;
            this.ifrTimeEntryRadioButton.TabStop = true;
            this.ifrTimeEntryRadioButton.Text = "Time entry";
            this.ifrTimeEntryRadioButton.UseVisualStyleBackColor = true;
            this.ifrTimeEntryRadioButton.CheckedChanged += new System.EventHandler(this.OnIfrTimeInfoChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label21.Location = new System.Drawing.Point(8, 53);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(34, 13);
            this.label21.TabIndex = 3;
            this.label21.Text = "Start";
            // 
            // ifrTimeStartControl
            // 
            this.ifrTimeStartControl.BackColor = System.Drawing.Color.White;
            this.ifrTimeStartControl.Location = new System.Drawing.Point(135, 50);
            this.ifrTimeStartControl.Name = "ifrTimeStartControl";
            this.ifrTimeStartControl.Size = new System.Drawing.Size(75, 20);
            this.ifrTimeStartControl.TabIndex = 4;
            this.ifrTimeStartControl.Enabled = false;
            this.ifrTimeStartControl.ValueChanged += new System.EventHandler(this.OnIfrTimeInfoChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label47.Location = new System.Drawing.Point(8, 78);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(22, 13);
            this.label47.TabIndex = 5;
            this.label47.Text = "End";
            // 
            // ifrTimeEndControl
            // 
            this.ifrTimeEndControl.BackColor = System.Drawing.Color.White;
            this.ifrTimeEndControl.Location = new System.Drawing.Point(135, 75);
            this.ifrTimeEndControl.Name = "ifrTimeEndControl";
            this.ifrTimeEndControl.Size = new System.Drawing.Size(75, 20);
            this.ifrTimeEndControl.TabIndex = 6;
            this.ifrTimeEndControl.Enabled = false;
            this.ifrTimeEndControl.ValueChanged += new System.EventHandler(this.OnIfrTimeInfoChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label48.Location = new System.Drawing.Point(8, 103);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(52, 13);
            this.label48.TabIndex = 7;
            this.label48.Text = "IFR time";
            // 
            // ifrTimeControl
            // 
            this.ifrTimeControl.BackColor = System.Drawing.Color.White;
            this.ifrTimeControl.Location = new System.Drawing.Point(135, 100);
            this.ifrTimeControl.Name = "ifrTimeControl";
            this.ifrTimeControl.ReadOnly = true;
            this.ifrTimeControl.Size = new System.Drawing.Size(75, 20);
            this.ifrTimeControl.TabIndex = 8;
            // 
            // pilotFunctionTabPage
            // 
            this.pilotFunctionTabPage.BackColor = System.Drawing.Color.White;
            this.pilotFunctionTabPage.Controls.Add(this.xpPanelGroup6);
            this.pilotFunctionTabPage.Location = new System.Drawing.Point(4, 22);
            this.pilotFunctionTabPage.Name = "pilotFunctionTabPage";
            this.pilotFunctionTabPage.Size = new System.Drawing.Size(552, 554);
            this.pilotFunctionTabPage.TabIndex = 5;
            this.pilotFunctionTabPage.Text = "Pilot Function";
            // 
            // xpPanelGroup6
            // 
            this.xpPanelGroup6.AutoScroll = true;
            this.xpPanelGroup6.BackColor = System.Drawing.Color.Transparent;
            this.xpPanelGroup6.Controls.Add(this.xpPanel7);
            this.xpPanelGroup6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelGroup6.Location = new System.Drawing.Point(0, 0);
            this.xpPanelGroup6.Name = "xpPanelGroup6";
            this.xpPanelGroup6.PanelSpacing = 8;
            this.xpPanelGroup6.Size = new System.Drawing.Size(552, 554);
            this.xpPanelGroup6.TabIndex = 0;
            // 
            // xpPanel7
            // 
            this.xpPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xpPanel7.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel7.Caption = "Pilot Function";
            this.xpPanel7.CaptionCornerType = UIComponents.CornerType.None;
            this.xpPanel7.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.xpPanel7.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.xpPanel7.CaptionGradient.Start = System.Drawing.Color.White;
            this.xpPanel7.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel7.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xpPanel7.CollapsedGlyphs.Highlight = 1;
            this.xpPanel7.CollapsedGlyphs.ImageSet = null;
            this.xpPanel7.CollapsedGlyphs.Normal = 0;
            this.xpPanel7.CollapsedGlyphs.Pressed = 1;
            this.xpPanel7.Controls.Add(this.outlookGroupBox13);
            this.xpPanel7.ExpandedGlyphs.Highlight = 3;
            this.xpPanel7.ExpandedGlyphs.ImageSet = null;
            this.xpPanel7.ExpandedGlyphs.Normal = 2;
            this.xpPanel7.ExpandedGlyphs.Pressed = 3;
            this.xpPanel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xpPanel7.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.xpPanel7.ImageItems.ImageSet = null;
            this.xpPanel7.Location = new System.Drawing.Point(8, 8);
            this.xpPanel7.Name = "xpPanel7";
            this.xpPanel7.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel7.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel7.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel7.Size = new System.Drawing.Size(500, 165);
            this.xpPanel7.TabIndex = 0;
            this.xpPanel7.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.xpPanel7.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.xpPanel7.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox13
            // 
            this.outlookGroupBox13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox13.Controls.Add(this.picRadioButton);
            this.outlookGroupBox13.Controls.Add(this.picTimeControl);
            this.outlookGroupBox13.Controls.Add(this.copiRadioButton);
            this.outlookGroupBox13.Controls.Add(this.copiTimeControl);
            this.outlookGroupBox13.Controls.Add(this.dualRadioButton);
            this.outlookGroupBox13.Controls.Add(this.dualTimeControl);
            this.outlookGroupBox13.Controls.Add(this.instructorCheckBox);
            this.outlookGroupBox13.Controls.Add(this.instructorTimeControl);
            this.outlookGroupBox13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox13.Icon = null;
            this.outlookGroupBox13.Image = null;
            this.outlookGroupBox13.IsTransparent = false;
            this.outlookGroupBox13.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox13.Location = new System.Drawing.Point(5, 30);
            this.outlookGroupBox13.Name = "outlookGroupBox13";
            this.outlookGroupBox13.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox13.Size = new System.Drawing.Size(490, 127);
            this.outlookGroupBox13.TabIndex = 0;
            this.outlookGroupBox13.Text = "Pilot function";
            // 
            // picRadioButton
            // 
            this.picRadioButton.AutoSize = true;
            this.picRadioButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.picRadioButton.Location = new System.Drawing.Point(8, 26);
            this.picRadioButton.Name = "picRadioButton";
            this.picRadioButton.Size = new System.Drawing.Size(42, 17);
            this.picRadioButton.TabIndex = 0;
            this.picRadioButton.TabStop = true;
            this.picRadioButton.Text = "PIC";
            this.picRadioButton.UseVisualStyleBackColor = true;
            this.picRadioButton.Checked = true;
            this.picRadioButton.CheckedChanged += new System.EventHandler(this.OnPilotFunctionInfoChanged);
            // 
            // picTimeControl
            // 
            this.picTimeControl.BackColor = System.Drawing.Color.White;
            this.picTimeControl.Location = new System.Drawing.Point(135, 25);
            this.picTimeControl.Name = "picTimeControl";
            this.picTimeControl.ReadOnly = true;
            this.picTimeControl.Size = new System.Drawing.Size(75, 20);
            this.picTimeControl.TabIndex = 1;
            // 
            // copiRadioButton
            // 
            this.copiRadioButton.AutoSize = true;
            this.copiRadioButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.copiRadioButton.Location = new System.Drawing.Point(8, 51);
            this.copiRadioButton.Name = "copiRadioButton";
            this.copiRadioButton.Size = new System.Drawing.Size(66, 17);
            this.copiRadioButton.TabIndex = 2;
            this.copiRadioButton.TabStop = true;
            this.copiRadioButton.Text = "Copilot";
            this.copiRadioButton.UseVisualStyleBackColor = true;
            this.copiRadioButton.CheckedChanged += new System.EventHandler(this.OnPilotFunctionInfoChanged);
            // 
            // copiTimeControl
            // 
            this.copiTimeControl.BackColor = System.Drawing.Color.White;
            this.copiTimeControl.Location = new System.Drawing.Point(135, 50);
            this.copiTimeControl.Name = "copiTimeControl";
            this.copiTimeControl.ReadOnly = true;
            this.copiTimeControl.Size = new System.Drawing.Size(75, 20);
            this.copiTimeControl.TabIndex = 3;
            // 
            // dualRadioButton
            // 
            this.dualRadioButton.AutoSize = true;
            this.dualRadioButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dualRadioButton.Location = new System.Drawing.Point(8, 76);
            this.dualRadioButton.Name = "dualRadioButton";
            this.dualRadioButton.Size = new System.Drawing.Size(48, 17);
            this.dualRadioButton.TabIndex = 4;
            this.dualRadioButton.TabStop = true;
            this.dualRadioButton.Text = "Dual";
            this.dualRadioButton.UseVisualStyleBackColor = true;
            this.dualRadioButton.CheckedChanged += new System.EventHandler(this.OnPilotFunctionInfoChanged);
            // 
            // dualTimeControl
            // 
            this.dualTimeControl.BackColor = System.Drawing.Color.White;
            this.dualTimeControl.Location = new System.Drawing.Point(135, 75);
            this.dualTimeControl.Name = "dualTimeControl";
            this.dualTimeControl.ReadOnly = true;
            this.dualTimeControl.Size = new System.Drawing.Size(75, 20);
            this.dualTimeControl.TabIndex = 5;
            // 
            // instructorCheckBox
            // 
            this.instructorCheckBox.AutoSize = true;
            this.instructorCheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.instructorCheckBox.Location = new System.Drawing.Point(8, 101);
            this.instructorCheckBox.Name = "instructorCheckBox";
            this.instructorCheckBox.Size = new System.Drawing.Size(84, 17);
            this.instructorCheckBox.TabIndex = 6;
            this.instructorCheckBox.Text = "Instructor";
            this.instructorCheckBox.UseVisualStyleBackColor = true;
            this.instructorCheckBox.CheckedChanged += new System.EventHandler(this.OnPilotFunctionInfoChanged);
            // 
            // instructorTimeControl
            // 
            this.instructorTimeControl.BackColor = System.Drawing.Color.White;
            this.instructorTimeControl.Location = new System.Drawing.Point(135, 100);
            this.instructorTimeControl.Name = "instructorTimeControl";
            this.instructorTimeControl.ReadOnly = true;
            this.instructorTimeControl.Size = new System.Drawing.Size(75, 20);
            this.instructorTimeControl.TabIndex = 7;
            // 
            // landingsTabPage
            // 
            this.landingsTabPage.BackColor = System.Drawing.Color.White;
            this.landingsTabPage.Controls.Add(this.xpPanel14);
            this.landingsTabPage.Location = new System.Drawing.Point(4, 22);
            this.landingsTabPage.Name = "landingsTabPage";
            this.landingsTabPage.Size = new System.Drawing.Size(552, 554);
            this.landingsTabPage.TabIndex = 6;
            this.landingsTabPage.Text = "Landings";
            // 
            // xpPanel14
            // 
            this.xpPanel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xpPanel14.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel14.Caption = "Landings";
            this.xpPanel14.CaptionCornerType = UIComponents.CornerType.None;
            this.xpPanel14.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.xpPanel14.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.xpPanel14.CaptionGradient.Start = System.Drawing.Color.White;
            this.xpPanel14.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel14.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xpPanel14.CollapsedGlyphs.Highlight = 1;
            this.xpPanel14.CollapsedGlyphs.ImageSet = null;
            this.xpPanel14.CollapsedGlyphs.Normal = 0;
            this.xpPanel14.CollapsedGlyphs.Pressed = 1;
            this.xpPanel14.Controls.Add(this.outlookGroupBox21);
            this.xpPanel14.ExpandedGlyphs.Highlight = 3;
            this.xpPanel14.ExpandedGlyphs.ImageSet = null;
            this.xpPanel14.ExpandedGlyphs.Normal = 2;
            this.xpPanel14.ExpandedGlyphs.Pressed = 3;
            this.xpPanel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xpPanel14.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.xpPanel14.ImageItems.ImageSet = null;
            this.xpPanel14.Location = new System.Drawing.Point(8, 8);
            this.xpPanel14.Name = "xpPanel14";
            this.xpPanel14.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel14.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel14.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel14.Size = new System.Drawing.Size(536, 115);
            this.xpPanel14.TabIndex = 0;
            this.xpPanel14.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.xpPanel14.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.xpPanel14.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox21
            // 
            this.outlookGroupBox21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox21.Controls.Add(this.label12);
            this.outlookGroupBox21.Controls.Add(this.label11);
            this.outlookGroupBox21.Controls.Add(this.landingsDayControl);
            this.outlookGroupBox21.Controls.Add(this.landingsNightControl);
            this.outlookGroupBox21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox21.Icon = null;
            this.outlookGroupBox21.Image = null;
            this.outlookGroupBox21.IsTransparent = false;
            this.outlookGroupBox21.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox21.Location = new System.Drawing.Point(5, 30);
            this.outlookGroupBox21.Name = "outlookGroupBox21";
            this.outlookGroupBox21.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox21.Size = new System.Drawing.Size(526, 77);
            this.outlookGroupBox21.TabIndex = 0;
            this.outlookGroupBox21.Text = "Landings";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label12.Location = new System.Drawing.Point(8, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(22, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Day";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label11.Location = new System.Drawing.Point(8, 53);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Night";
            // 
            // landingsDayControl
            // 
            this.landingsDayControl.BackColor = System.Drawing.Color.White;
            this.landingsDayControl.Location = new System.Drawing.Point(135, 25);
            this.landingsDayControl.Name = "landingsDayControl";
            this.landingsDayControl.Size = new System.Drawing.Size(75, 20);
            this.landingsDayControl.TabIndex = 2;
            this.landingsDayControl.ValueChanged += new System.EventHandler(this.OnLandingsChanged);
            // 
            // landingsNightControl
            // 
            this.landingsNightControl.BackColor = System.Drawing.Color.White;
            this.landingsNightControl.Location = new System.Drawing.Point(135, 50);
            this.landingsNightControl.Name = "landingsNightControl";
            this.landingsNightControl.Size = new System.Drawing.Size(75, 20);
            this.landingsNightControl.TabIndex = 3;
            this.landingsNightControl.ValueChanged += new System.EventHandler(this.OnLandingsChanged);
            // 
            // instructionTabPage
            // 
            this.instructionTabPage.BackColor = System.Drawing.Color.White;
            this.instructionTabPage.Controls.Add(this.xpPanelGroup8);
            this.instructionTabPage.Location = new System.Drawing.Point(4, 22);
            this.instructionTabPage.Name = "instructionTabPage";
            this.instructionTabPage.Size = new System.Drawing.Size(552, 554);
            this.instructionTabPage.TabIndex = 7;
            this.instructionTabPage.Text = "Instruction";
            // 
            // xpPanelGroup8
            // 
            this.xpPanelGroup8.AutoScroll = true;
            this.xpPanelGroup8.BackColor = System.Drawing.Color.Transparent;
            this.xpPanelGroup8.Controls.Add(this.xpPanel9);
            this.xpPanelGroup8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelGroup8.Location = new System.Drawing.Point(0, 0);
            this.xpPanelGroup8.Name = "xpPanelGroup8";
            this.xpPanelGroup8.PanelSpacing = 8;
            this.xpPanelGroup8.Size = new System.Drawing.Size(552, 554);
            this.xpPanelGroup8.TabIndex = 0;
            // 
            // xpPanel9
            // 
            this.xpPanel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xpPanel9.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel9.Caption = "Instruction";
            this.xpPanel9.CaptionCornerType = UIComponents.CornerType.None;
            this.xpPanel9.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.xpPanel9.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.xpPanel9.CaptionGradient.Start = System.Drawing.Color.White;
            this.xpPanel9.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel9.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xpPanel9.CollapsedGlyphs.Highlight = 1;
            this.xpPanel9.CollapsedGlyphs.ImageSet = null;
            this.xpPanel9.CollapsedGlyphs.Normal = 0;
            this.xpPanel9.CollapsedGlyphs.Pressed = 1;
            this.xpPanel9.Controls.Add(this.outlookGroupBox15);
            this.xpPanel9.ExpandedGlyphs.Highlight = 3;
            this.xpPanel9.ExpandedGlyphs.ImageSet = null;
            this.xpPanel9.ExpandedGlyphs.Normal = 2;
            this.xpPanel9.ExpandedGlyphs.Pressed = 3;
            this.xpPanel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xpPanel9.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.xpPanel9.ImageItems.ImageSet = null;
            this.xpPanel9.Location = new System.Drawing.Point(8, 8);
            this.xpPanel9.Name = "xpPanel9";
            this.xpPanel9.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel9.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel9.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel9.Size = new System.Drawing.Size(500, 140);
            this.xpPanel9.TabIndex = 0;
            this.xpPanel9.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.xpPanel9.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.xpPanel9.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox15
            // 
            this.outlookGroupBox15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox15.Controls.Add(this.label13);
            this.outlookGroupBox15.Controls.Add(this.instructionTimeStartControl);
            this.outlookGroupBox15.Controls.Add(this.label5);
            this.outlookGroupBox15.Controls.Add(this.instructionTimeEndControl);
            this.outlookGroupBox15.Controls.Add(this.label22);
            this.outlookGroupBox15.Controls.Add(this.instructionTimeControl);
            this.outlookGroupBox15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox15.Icon = null;
            this.outlookGroupBox15.Image = null;
            this.outlookGroupBox15.IsTransparent = false;
            this.outlookGroupBox15.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox15.Location = new System.Drawing.Point(5, 30);
            this.outlookGroupBox15.Name = "outlookGroupBox15";
            this.outlookGroupBox15.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox15.Size = new System.Drawing.Size(490, 102);
            this.outlookGroupBox15.TabIndex = 0;
            this.outlookGroupBox15.Text = "Instruction time";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label13.Location = new System.Drawing.Point(8, 28);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(106, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Instruction start";
            // 
            // instructionTimeStartControl
            // 
            this.instructionTimeStartControl.BackColor = System.Drawing.Color.White;
            this.instructionTimeStartControl.Location = new System.Drawing.Point(135, 25);
            this.instructionTimeStartControl.Name = "instructionTimeStartControl";
            this.instructionTimeStartControl.Size = new System.Drawing.Size(75, 20);
            this.instructionTimeStartControl.TabIndex = 1;
            this.instructionTimeStartControl.ValueChanged += new System.EventHandler(this.OnValidate);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.Location = new System.Drawing.Point(8, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Instruction end";
            // 
            // instructionTimeEndControl
            // 
            this.instructionTimeEndControl.BackColor = System.Drawing.Color.White;
            this.instructionTimeEndControl.Location = new System.Drawing.Point(135, 50);
            this.instructionTimeEndControl.Name = "instructionTimeEndControl";
            this.instructionTimeEndControl.Size = new System.Drawing.Size(75, 20);
            this.instructionTimeEndControl.TabIndex = 3;
            this.instructionTimeEndControl.ValueChanged += new System.EventHandler(this.OnValidate);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label22.Location = new System.Drawing.Point(8, 78);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "Instruction time";
            // 
            // instructionTimeControl
            // 
            this.instructionTimeControl.BackColor = System.Drawing.Color.White;
            this.instructionTimeControl.Location = new System.Drawing.Point(135, 75);
            this.instructionTimeControl.Name = "instructionTimeControl";
            this.instructionTimeControl.ReadOnly = true;
            this.instructionTimeControl.Size = new System.Drawing.Size(75, 20);
            this.instructionTimeControl.TabIndex = 5;
            // 
            // pricesTabPage
            // 
            this.pricesTabPage.BackColor = System.Drawing.Color.White;
            this.pricesTabPage.Controls.Add(this.xpPanelGroup9);
            this.pricesTabPage.Location = new System.Drawing.Point(4, 22);
            this.pricesTabPage.Name = "pricesTabPage";
            this.pricesTabPage.Size = new System.Drawing.Size(552, 554);
            this.pricesTabPage.TabIndex = 8;
            this.pricesTabPage.Text = "Prices";
            // 
            // xpPanelGroup9
            // 
            this.xpPanelGroup9.AutoScroll = true;
            this.xpPanelGroup9.BackColor = System.Drawing.Color.Transparent;
            this.xpPanelGroup9.Controls.Add(this.pricesPanel);
            this.xpPanelGroup9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelGroup9.Location = new System.Drawing.Point(0, 0);
            this.xpPanelGroup9.Name = "xpPanelGroup9";
            this.xpPanelGroup9.PanelSpacing = 8;
            this.xpPanelGroup9.Size = new System.Drawing.Size(552, 554);
            this.xpPanelGroup9.TabIndex = 0;
            // 
            // pricesPanel
            // 
            this.pricesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pricesPanel.BackColor = System.Drawing.Color.Transparent;
            this.pricesPanel.Caption = "Prices";
            this.pricesPanel.CaptionCornerType = UIComponents.CornerType.None;
            this.pricesPanel.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.pricesPanel.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.pricesPanel.CaptionGradient.Start = System.Drawing.Color.White;
            this.pricesPanel.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.pricesPanel.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pricesPanel.CollapsedGlyphs.Highlight = 1;
            this.pricesPanel.CollapsedGlyphs.ImageSet = null;
            this.pricesPanel.CollapsedGlyphs.Normal = 0;
            this.pricesPanel.CollapsedGlyphs.Pressed = 1;
            this.pricesPanel.Controls.Add(this.outlookGroupBox3);
            this.pricesPanel.Controls.Add(this.outlookGroupBox4);
            this.pricesPanel.Controls.Add(this.outlookGroupBox16);
            this.pricesPanel.Controls.Add(this.outlookGroupBox1);
            this.pricesPanel.ExpandedGlyphs.Highlight = 3;
            this.pricesPanel.ExpandedGlyphs.ImageSet = null;
            this.pricesPanel.ExpandedGlyphs.Normal = 2;
            this.pricesPanel.ExpandedGlyphs.Pressed = 3;
            this.pricesPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pricesPanel.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.pricesPanel.ImageItems.ImageSet = null;
            this.pricesPanel.Location = new System.Drawing.Point(8, 8);
            this.pricesPanel.Name = "pricesPanel";
            this.pricesPanel.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.pricesPanel.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.pricesPanel.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.pricesPanel.Size = new System.Drawing.Size(500, 364);
            this.pricesPanel.TabIndex = 0;
            this.pricesPanel.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.pricesPanel.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.pricesPanel.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox3
            // 
            this.outlookGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox3.Controls.Add(this.label9);
            this.outlookGroupBox3.Controls.Add(this.aircraftPriceComboBox);
            this.outlookGroupBox3.Controls.Add(this.newAircraftPriceButton);
            this.outlookGroupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox3.Icon = null;
            this.outlookGroupBox3.Image = null;
            this.outlookGroupBox3.IsTransparent = false;
            this.outlookGroupBox3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox3.Location = new System.Drawing.Point(5, 30);
            this.outlookGroupBox3.Name = "outlookGroupBox3";
            this.outlookGroupBox3.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox3.Size = new System.Drawing.Size(490, 52);
            this.outlookGroupBox3.TabIndex = 0;
            this.outlookGroupBox3.Text = "Aircraft price";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label9.Location = new System.Drawing.Point(8, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Aircraft price";
            // 
            // aircraftPriceComboBox
            // 
            this.aircraftPriceComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.aircraftPriceComboBox.BackColor = System.Drawing.Color.White;
            this.aircraftPriceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aircraftPriceComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.aircraftPriceComboBox.FormattingEnabled = true;
            this.aircraftPriceComboBox.Location = new System.Drawing.Point(135, 25);
            this.aircraftPriceComboBox.Name = "aircraftPriceComboBox";
            this.aircraftPriceComboBox.Size = new System.Drawing.Size(320, 21);
            this.aircraftPriceComboBox.TabIndex = 1;
            this.aircraftPriceComboBox.SelectedIndexChanged += new System.EventHandler(this.OnValidate);
            // 
            // newAircraftPriceButton
            // 
            this.newAircraftPriceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.newAircraftPriceButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.newAircraftPriceButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(150)))), ((int)(((byte)(223)))));
            this.newAircraftPriceButton.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(185)))), ((int)(((byte)(235)))));
            this.newAircraftPriceButton.ButtonText = "";
            this.newAircraftPriceButton.CornerRadius = 2;
            this.newAircraftPriceButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.newAircraftPriceButton.Image = global::UserInterface.Properties.Resources.AddIcon;
            this.newAircraftPriceButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.newAircraftPriceButton.ImageSize = new System.Drawing.Size(13, 13);
            this.newAircraftPriceButton.Location = new System.Drawing.Point(461, 25);
            this.newAircraftPriceButton.Name = "newAircraftPriceButton";
            this.newAircraftPriceButton.Size = new System.Drawing.Size(21, 21);
            this.newAircraftPriceButton.TabIndex = 2;
            this.newAircraftPriceButton.TabStop = false;
            this.newAircraftPriceButton.Click += new System.EventHandler(this.OnNewObjectButtonClick);
            // 
            // outlookGroupBox4
            // 
            this.outlookGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox4.Controls.Add(this.label7);
            this.outlookGroupBox4.Controls.Add(this.instructionPriceComboBox);
            this.outlookGroupBox4.Controls.Add(this.newInstructionPriceButton);
            this.outlookGroupBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox4.Icon = null;
            this.outlookGroupBox4.Image = null;
            this.outlookGroupBox4.IsTransparent = false;
            this.outlookGroupBox4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox4.Location = new System.Drawing.Point(5, 88);
            this.outlookGroupBox4.Name = "outlookGroupBox4";
            this.outlookGroupBox4.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox4.Size = new System.Drawing.Size(490, 52);
            this.outlookGroupBox4.TabIndex = 1;
            this.outlookGroupBox4.Text = "Instruction price";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label7.Location = new System.Drawing.Point(8, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Instruction price";
            // 
            // instructionPriceComboBox
            // 
            this.instructionPriceComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.instructionPriceComboBox.BackColor = System.Drawing.Color.White;
            this.instructionPriceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.instructionPriceComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.instructionPriceComboBox.FormattingEnabled = true;
            this.instructionPriceComboBox.Location = new System.Drawing.Point(135, 25);
            this.instructionPriceComboBox.Name = "instructionPriceComboBox";
            this.instructionPriceComboBox.Size = new System.Drawing.Size(320, 21);
            this.instructionPriceComboBox.TabIndex = 1;
            // 
            // newInstructionPriceButton
            // 
            this.newInstructionPriceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.newInstructionPriceButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.newInstructionPriceButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(150)))), ((int)(((byte)(223)))));
            this.newInstructionPriceButton.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(185)))), ((int)(((byte)(235)))));
            this.newInstructionPriceButton.ButtonText = "";
            this.newInstructionPriceButton.CornerRadius = 2;
            this.newInstructionPriceButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.newInstructionPriceButton.Image = global::UserInterface.Properties.Resources.AddIcon;
            this.newInstructionPriceButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.newInstructionPriceButton.ImageSize = new System.Drawing.Size(13, 13);
            this.newInstructionPriceButton.Location = new System.Drawing.Point(461, 25);
            this.newInstructionPriceButton.Name = "newInstructionPriceButton";
            this.newInstructionPriceButton.Size = new System.Drawing.Size(21, 21);
            this.newInstructionPriceButton.TabIndex = 2;
            this.newInstructionPriceButton.TabStop = false;
            this.newInstructionPriceButton.Click += new System.EventHandler(this.OnNewObjectButtonClick);
            // 
            // outlookGroupBox16
            // 
            this.outlookGroupBox16.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox16.Controls.Add(this.label10);
            this.outlookGroupBox16.Controls.Add(this.label23);
            this.outlookGroupBox16.Controls.Add(this.landingPricesPanel);
            this.outlookGroupBox16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox16.Icon = null;
            this.outlookGroupBox16.Image = null;
            this.outlookGroupBox16.IsTransparent = false;
            this.outlookGroupBox16.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox16.Location = new System.Drawing.Point(5, 146);
            this.outlookGroupBox16.Name = "outlookGroupBox16";
            this.outlookGroupBox16.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox16.Size = new System.Drawing.Size(490, 152);
            this.outlookGroupBox16.TabIndex = 2;
            this.outlookGroupBox16.Text = "Landing prices";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label10.Location = new System.Drawing.Point(8, 28);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(440, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "One price per landing, in landing order; a locked price follows the one above.";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label23.Location = new System.Drawing.Point(8, 48);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(46, 13);
            this.label23.TabIndex = 1;
            this.label23.Text = "Landing";
            // 
            // landingPricesPanel
            // 
            this.landingPricesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.landingPricesPanel.AutoScroll = true;
            this.landingPricesPanel.BackColor = System.Drawing.Color.White;
            this.landingPricesPanel.Location = new System.Drawing.Point(8, 65);
            this.landingPricesPanel.Name = "landingPricesPanel";
            this.landingPricesPanel.Size = new System.Drawing.Size(474, 81);
            this.landingPricesPanel.TabIndex = 2;
            // 
            // outlookGroupBox1
            // 
            this.outlookGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox1.Controls.Add(this.flightPaidCheckBox);
            this.outlookGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox1.Icon = null;
            this.outlookGroupBox1.Image = null;
            this.outlookGroupBox1.IsTransparent = false;
            this.outlookGroupBox1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox1.Location = new System.Drawing.Point(5, 304);
            this.outlookGroupBox1.Name = "outlookGroupBox1";
            this.outlookGroupBox1.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox1.Size = new System.Drawing.Size(490, 52);
            this.outlookGroupBox1.TabIndex = 3;
            this.outlookGroupBox1.Text = "Payment";
            // 
            // flightPaidCheckBox
            // 
            this.flightPaidCheckBox.AutoSize = true;
            this.flightPaidCheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.flightPaidCheckBox.Location = new System.Drawing.Point(8, 26);
            this.flightPaidCheckBox.Name = "flightPaidCheckBox";
            this.flightPaidCheckBox.Size = new System.Drawing.Size(90, 17);
            this.flightPaidCheckBox.TabIndex = 0;
            this.flightPaidCheckBox.Text = "Flight paid";
            this.flightPaidCheckBox.UseVisualStyleBackColor = true;
            // 
            // remarkTabPage
            // 
            this.remarkTabPage.BackColor = System.Drawing.Color.White;
            this.remarkTabPage.Controls.Add(this.xpPanelGroup7);
            this.remarkTabPage.Location = new System.Drawing.Point(4, 22);
            this.remarkTabPage.Name = "remarkTabPage";
            this.remarkTabPage.Size = new System.Drawing.Size(552, 554);
            this.remarkTabPage.TabIndex = 9;
            this.remarkTabPage.Text = "Remark";
            // 
            // xpPanelGroup7
            // 
            this.xpPanelGroup7.AutoScroll = true;
            this.xpPanelGroup7.BackColor = System.Drawing.Color.Transparent;
            this.xpPanelGroup7.Controls.Add(this.remarkPanel);
            this.xpPanelGroup7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelGroup7.Location = new System.Drawing.Point(0, 0);
            this.xpPanelGroup7.Name = "xpPanelGroup7";
            this.xpPanelGroup7.PanelSpacing = 8;
            this.xpPanelGroup7.Size = new System.Drawing.Size(552, 554);
            this.xpPanelGroup7.TabIndex = 0;
            // 
            // remarkPanel
            // 
            this.remarkPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.remarkPanel.BackColor = System.Drawing.Color.Transparent;
            this.remarkPanel.Caption = "Remark";
            this.remarkPanel.CaptionCornerType = UIComponents.CornerType.None;
            this.remarkPanel.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.remarkPanel.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.remarkPanel.CaptionGradient.Start = System.Drawing.Color.White;
            this.remarkPanel.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.remarkPanel.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.remarkPanel.CollapsedGlyphs.Highlight = 1;
            this.remarkPanel.CollapsedGlyphs.ImageSet = null;
            this.remarkPanel.CollapsedGlyphs.Normal = 0;
            this.remarkPanel.CollapsedGlyphs.Pressed = 1;
            this.remarkPanel.Controls.Add(this.outlookGroupBox14);
            this.remarkPanel.ExpandedGlyphs.Highlight = 3;
            this.remarkPanel.ExpandedGlyphs.ImageSet = null;
            this.remarkPanel.ExpandedGlyphs.Normal = 2;
            this.remarkPanel.ExpandedGlyphs.Pressed = 3;
            this.remarkPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.remarkPanel.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.remarkPanel.ImageItems.ImageSet = null;
            this.remarkPanel.Location = new System.Drawing.Point(8, 8);
            this.remarkPanel.Name = "remarkPanel";
            this.remarkPanel.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.remarkPanel.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.remarkPanel.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.remarkPanel.Size = new System.Drawing.Size(500, 258);
            this.remarkPanel.TabIndex = 0;
            this.remarkPanel.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.remarkPanel.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.remarkPanel.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox14
            // 
            this.outlookGroupBox14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox14.Controls.Add(this.remarkTextBox);
            this.outlookGroupBox14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox14.Icon = null;
            this.outlookGroupBox14.Image = null;
            this.outlookGroupBox14.IsTransparent = false;
            this.outlookGroupBox14.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox14.Location = new System.Drawing.Point(5, 30);
            this.outlookGroupBox14.Name = "outlookGroupBox14";
            this.outlookGroupBox14.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox14.Size = new System.Drawing.Size(490, 220);
            this.outlookGroupBox14.TabIndex = 0;
            this.outlookGroupBox14.Text = "Remark";
            // 
            // remarkTextBox
            // 
            this.remarkTextBox.AcceptsReturn = true;
            this.remarkTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.remarkTextBox.Location = new System.Drawing.Point(8, 25);
            this.remarkTextBox.Multiline = true;
            this.remarkTextBox.Name = "remarkTextBox";
            this.remarkTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.remarkTextBox.Size = new System.Drawing.Size(474, 187);
            this.remarkTextBox.TabIndex = 0;
            // 
            // wizardTitleLabel
            // 
            this.wizardTitleLabel.Size = new System.Drawing.Size(560, 60);
            this.wizardTitleLabel.Text = "Add Flight";
            // 
            // logbookButtonsManager
            // 
            this.logbookButtonsManager.Location = new System.Drawing.Point(0, 0);
            this.logbookButtonsManager.Name = "logbookButtonsManager";
            this.logbookButtonsManager.Size = new System.Drawing.Size(20, 20);
            this.logbookButtonsManager.TabIndex = 10;
            this.logbookButtonsManager.Visible = false;
            // 
            // vistaButton1
            // 
            this.vistaButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.vistaButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(150)))), ((int)(((byte)(223)))));
            this.vistaButton1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(185)))), ((int)(((byte)(235)))));
            this.vistaButton1.ButtonText = "";
            this.vistaButton1.CornerRadius = 2;
            this.vistaButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vistaButton1.Location = new System.Drawing.Point(0, 0);
            this.vistaButton1.Name = "vistaButton1";
            this.vistaButton1.Size = new System.Drawing.Size(75, 23);
            this.vistaButton1.TabIndex = 11;
            this.vistaButton1.TabStop = false;
            this.vistaButton1.Visible = false;
            // 
            // vistaButton2
            // 
            this.vistaButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.vistaButton2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(150)))), ((int)(((byte)(223)))));
            this.vistaButton2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(185)))), ((int)(((byte)(235)))));
            this.vistaButton2.ButtonText = "";
            this.vistaButton2.CornerRadius = 2;
            this.vistaButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vistaButton2.Location = new System.Drawing.Point(0, 0);
            this.vistaButton2.Name = "vistaButton2";
            this.vistaButton2.Size = new System.Drawing.Size(75, 23);
            this.vistaButton2.TabIndex = 12;
            this.vistaButton2.TabStop = false;
            this.vistaButton2.Visible = false;
            // 
            // vistaButton3
            // 
            this.vistaButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.vistaButton3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(150)))), ((int)(((byte)(223)))));
            this.vistaButton3.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(185)))), ((int)(((byte)(235)))));
            this.vistaButton3.ButtonText = "";
            this.vistaButton3.CornerRadius = 2;
            this.vistaButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vistaButton3.Location = new System.Drawing.Point(0, 0);
            this.vistaButton3.Name = "vistaButton3";
            this.vistaButton3.Size = new System.Drawing.Size(75, 23);
            this.vistaButton3.TabIndex = 13;
            this.vistaButton3.TabStop = false;
            this.vistaButton3.Visible = false;
            // 
            // vistaButton4
            // 
            this.vistaButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.vistaButton4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(150)))), ((int)(((byte)(223)))));
            this.vistaButton4.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(185)))), ((int)(((byte)(235)))));
            this.vistaButton4.ButtonText = "";
            this.vistaButton4.CornerRadius = 2;
            this.vistaButton4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vistaButton4.Location = new System.Drawing.Point(0, 0);
            this.vistaButton4.Name = "vistaButton4";
            this.vistaButton4.Size = new System.Drawing.Size(75, 23);
            this.vistaButton4.TabIndex = 14;
            this.vistaButton4.TabStop = false;
            this.vistaButton4.Visible = false;
            // 
            // AddFlightForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(560, 680);
            this.Controls.Add(this.logbookButtonsManager);
            this.Controls.Add(this.vistaButton1);
            this.Controls.Add(this.vistaButton2);
            this.Controls.Add(this.vistaButton3);
            this.Controls.Add(this.vistaButton4);
            this.Name = "AddFlightForm";
            this.Text = "Add Flight";
            this.outlookGroupBox14.ResumeLayout(false);
            this.outlookGroupBox14.PerformLayout();
            this.remarkPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup7)).EndInit();
            this.xpPanelGroup7.ResumeLayout(false);
            this.outlookGroupBox1.ResumeLayout(false);
            this.outlookGroupBox1.PerformLayout();
            this.outlookGroupBox16.ResumeLayout(false);
            this.outlookGroupBox16.PerformLayout();
            this.outlookGroupBox4.ResumeLayout(false);
            this.outlookGroupBox4.PerformLayout();
            this.outlookGroupBox3.ResumeLayout(false);
            this.outlookGroupBox3.PerformLayout();
            this.pricesPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup9)).EndInit();
            this.xpPanelGroup9.ResumeLayout(false);
            this.outlookGroupBox15.ResumeLayout(false);
            this.outlookGroupBox15.PerformLayout();
            this.xpPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup8)).EndInit();
            this.xpPanelGroup8.ResumeLayout(false);
            this.outlookGroupBox21.ResumeLayout(false);
            this.outlookGroupBox21.PerformLayout();
            this.xpPanel14.ResumeLayout(false);
            this.outlookGroupBox13.ResumeLayout(false);
            this.outlookGroupBox13.PerformLayout();
            this.xpPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup6)).EndInit();
            this.xpPanelGroup6.ResumeLayout(false);
            this.outlookGroupBox20.ResumeLayout(false);
            this.outlookGroupBox20.PerformLayout();
            this.xpPanel13.ResumeLayout(false);
            this.outlookGroupBox12.ResumeLayout(false);
            this.outlookGroupBox12.PerformLayout();
            this.xpPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup5)).EndInit();
            this.xpPanelGroup5.ResumeLayout(false);
            this.outlookGroupBox18.ResumeLayout(false);
            this.outlookGroupBox18.PerformLayout();
            this.outlookGroupBox19.ResumeLayout(false);
            this.outlookGroupBox19.PerformLayout();
            this.xpPanel12.ResumeLayout(false);
            this.outlookGroupBox5.ResumeLayout(false);
            this.outlookGroupBox5.PerformLayout();
            this.xpPanel11.ResumeLayout(false);
            this.outlookGroupBox17.ResumeLayout(false);
            this.outlookGroupBox17.PerformLayout();
            this.outlookGroupBox11.ResumeLayout(false);
            this.outlookGroupBox11.PerformLayout();
            this.xpPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup4)).EndInit();
            this.xpPanelGroup4.ResumeLayout(false);
            this.outlookGroupBox10.ResumeLayout(false);
            this.outlookGroupBox10.PerformLayout();
            this.xpPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup3)).EndInit();
            this.xpPanelGroup3.ResumeLayout(false);
            this.outlookGroupBox9.ResumeLayout(false);
            this.outlookGroupBox9.PerformLayout();
            this.xpPanel3.ResumeLayout(false);
            this.outlookGroupBox7.ResumeLayout(false);
            this.outlookGroupBox7.PerformLayout();
            this.outlookGroupBox8.ResumeLayout(false);
            this.outlookGroupBox8.PerformLayout();
            this.xpPanel2.ResumeLayout(false);
            this.outlookGroupBox2.ResumeLayout(false);
            this.outlookGroupBox2.PerformLayout();
            this.outlookGroupBox6.ResumeLayout(false);
            this.outlookGroupBox6.PerformLayout();
            this.examplePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup1)).EndInit();
            this.xpPanelGroup1.ResumeLayout(false);
            this.xpPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup2)).EndInit();
            this.xpPanelGroup2.ResumeLayout(false);
            this.remarkTabPage.ResumeLayout(false);
            this.pricesTabPage.ResumeLayout(false);
            this.instructionTabPage.ResumeLayout(false);
            this.landingsTabPage.ResumeLayout(false);
            this.pilotFunctionTabPage.ResumeLayout(false);
            this.operationConditionsTabPage.ResumeLayout(false);
            this.timesTabPage.ResumeLayout(false);
            this.routeTabPage.ResumeLayout(false);
            this.generalDataTabPage.ResumeLayout(false);
            this.logbookTabPage.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
