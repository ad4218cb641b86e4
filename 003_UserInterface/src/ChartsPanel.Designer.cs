using UIComponents;
using CustomControls;
using Nolme.WinForms;

namespace UserInterface
{
	partial class ChartsPanel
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
            Nolme.WinForms.ChartLegendDescription chartLegendDescription1 = new Nolme.WinForms.ChartLegendDescription();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartsPanel));
            this.chartsLabel = new System.Windows.Forms.Label();
            this.examplePanel2 = new UIComponents.XPPanel(196);
            this.outlookGroupBox6 = new CustomControls.OutlookGroupBox(this.components);
            this.landingsComboBox = new CustomControls.CustomComboBox();
            this.landingsLabel = new System.Windows.Forms.Label();
            this.showButton = new CustomControls.VistaButton();
            this.conditionFunctionComboBox = new CustomControls.CustomComboBox();
            this.aircraftTypeComboBox = new CustomControls.CustomComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.aircraftTypeLabel = new System.Windows.Forms.Label();
            this.showBigButton = new CustomControls.VistaButton();
            this.dateToPicker = new CustomControls.CustomDateTimePicker();
            this.flightsFromLabel = new System.Windows.Forms.Label();
            this.flightsToLabel = new System.Windows.Forms.Label();
            this.dateFromPicker = new CustomControls.CustomDateTimePicker();
            this.outlookGroupBox1 = new CustomControls.OutlookGroupBox(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.chartTypeComboBox = new CustomControls.CustomComboBox();
            this.xpPanel1 = new UIComponents.XPPanel(287);
            this.columnChartLegend = new Nolme.WinForms.ChartLegend(this.components);
            this.columnChartControl = new Nolme.WinForms.Chart();
            this.pieChartControl = new System.Drawing.PieChart.PieChartControl();
            this.xpPanel2 = new UIComponents.XPPanel(138);
            this.outlookGroupBox5 = new CustomControls.OutlookGroupBox(this.components);
            this.textDataRichtTextBox = new CustomControls.CustomRichTextBox();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.examplePanel2.SuspendLayout();
            this.outlookGroupBox6.SuspendLayout();
            this.outlookGroupBox1.SuspendLayout();
            this.xpPanel1.SuspendLayout();
            this.xpPanel2.SuspendLayout();
            this.outlookGroupBox5.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartsLabel
            // 
            this.chartsLabel.BackColor = System.Drawing.Color.White;
            this.chartsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.chartsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chartsLabel.Location = new System.Drawing.Point(0, 0);
            this.chartsLabel.Name = "chartsLabel";
            this.chartsLabel.Size = new System.Drawing.Size(623, 50);
            this.chartsLabel.TabIndex = 8;
            this.chartsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // examplePanel2
            // 
            this.examplePanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.examplePanel2.BackColor = System.Drawing.Color.Transparent;
            this.examplePanel2.Caption = "Type and Parameters";
            this.examplePanel2.CaptionCornerType = ((UIComponents.CornerType)(0));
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
            this.examplePanel2.Controls.Add(this.outlookGroupBox1);
            this.examplePanel2.ExpandedGlyphs.Highlight = 3;
            this.examplePanel2.ExpandedGlyphs.ImageSet = null;
            this.examplePanel2.ExpandedGlyphs.Normal = 2;
            this.examplePanel2.ExpandedGlyphs.Pressed = 3;
            this.examplePanel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.examplePanel2.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.examplePanel2.ImageItems.ImageSet = null;
            this.examplePanel2.Location = new System.Drawing.Point(3, 3);
            this.examplePanel2.Name = "examplePanel2";
            this.examplePanel2.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.examplePanel2.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.examplePanel2.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.examplePanel2.Size = new System.Drawing.Size(617, 196);
            this.examplePanel2.TabIndex = 1;
            this.examplePanel2.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.examplePanel2.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.examplePanel2.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox6
            // 
            this.outlookGroupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox6.Controls.Add(this.landingsComboBox);
            this.outlookGroupBox6.Controls.Add(this.landingsLabel);
            this.outlookGroupBox6.Controls.Add(this.showButton);
            this.outlookGroupBox6.Controls.Add(this.conditionFunctionComboBox);
            this.outlookGroupBox6.Controls.Add(this.aircraftTypeComboBox);
            this.outlookGroupBox6.Controls.Add(this.label3);
            this.outlookGroupBox6.Controls.Add(this.aircraftTypeLabel);
            this.outlookGroupBox6.Controls.Add(this.showBigButton);
            this.outlookGroupBox6.Controls.Add(this.dateToPicker);
            this.outlookGroupBox6.Controls.Add(this.flightsFromLabel);
            this.outlookGroupBox6.Controls.Add(this.flightsToLabel);
            this.outlookGroupBox6.Controls.Add(this.dateFromPicker);
            this.outlookGroupBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox6.Icon = null;
            this.outlookGroupBox6.Image = null;
            this.outlookGroupBox6.IsTransparent = false;
            this.outlookGroupBox6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox6.Location = new System.Drawing.Point(5, 80);
            this.outlookGroupBox6.Name = "outlookGroupBox6";
            this.outlookGroupBox6.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox6.Size = new System.Drawing.Size(608, 116);
            this.outlookGroupBox6.TabIndex = 7;
            this.outlookGroupBox6.Text = "Parameters";
            // 
            // landingsComboBox
            // 
            this.landingsComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.landingsComboBox.BackColor = System.Drawing.Color.White;
            this.landingsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.landingsComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.landingsComboBox.IncludeEmptyElementInDataList = false;
            this.landingsComboBox.Location = new System.Drawing.Point(295, 90);
            this.landingsComboBox.Name = "landingsComboBox";
            this.landingsComboBox.Size = new System.Drawing.Size(210, 21);
            this.landingsComboBox.TabIndex = 15;
            this.landingsComboBox.SelectedIndexChanged += new System.EventHandler(this.Validate);
            // 
            // landingsLabel
            // 
            this.landingsLabel.AutoSize = true;
            this.landingsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.landingsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.landingsLabel.Location = new System.Drawing.Point(1, 93);
            this.landingsLabel.Name = "landingsLabel";
            this.landingsLabel.Size = new System.Drawing.Size(50, 13);
            this.landingsLabel.TabIndex = 14;
            this.landingsLabel.Text = "Landings";
            // 
            // showButton
            // 
            this.showButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.showButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.showButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(150)))), ((int)(((byte)(223)))));
            this.showButton.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(185)))), ((int)(((byte)(235)))));
            this.showButton.ButtonText = "Show";
            this.showButton.CornerRadius = 2;
            this.showButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.showButton.Location = new System.Drawing.Point(512, 49);
            this.showButton.Name = "showButton";
            this.showButton.Size = new System.Drawing.Size(89, 30);
            this.showButton.TabIndex = 13;
            this.showButton.Click += new System.EventHandler(this.OnShowButtonClick);
            // 
            // conditionFunctionComboBox
            // 
            this.conditionFunctionComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.conditionFunctionComboBox.BackColor = System.Drawing.Color.White;
            this.conditionFunctionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.conditionFunctionComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.conditionFunctionComboBox.IncludeEmptyElementInDataList = false;
            this.conditionFunctionComboBox.Location = new System.Drawing.Point(295, 66);
            this.conditionFunctionComboBox.Name = "conditionFunctionComboBox";
            this.conditionFunctionComboBox.Size = new System.Drawing.Size(210, 21);
            this.conditionFunctionComboBox.TabIndex = 12;
            this.conditionFunctionComboBox.SelectedIndexChanged += new System.EventHandler(this.Validate);
            // 
            // aircraftTypeComboBox
            // 
            this.aircraftTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.aircraftTypeComboBox.BackColor = System.Drawing.Color.White;
            this.aircraftTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aircraftTypeComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.aircraftTypeComboBox.IncludeAllElementInDataList = true;
            this.aircraftTypeComboBox.IncludeEmptyElementInDataList = false;
            this.aircraftTypeComboBox.Location = new System.Drawing.Point(295, 42);
            this.aircraftTypeComboBox.Name = "aircraftTypeComboBox";
            this.aircraftTypeComboBox.Size = new System.Drawing.Size(210, 21);
            this.aircraftTypeComboBox.TabIndex = 11;
            this.aircraftTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.Validate);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(1, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(182, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Operational condition or pilot function";
            // 
            // aircraftTypeLabel
            // 
            this.aircraftTypeLabel.AutoSize = true;
            this.aircraftTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aircraftTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.aircraftTypeLabel.Location = new System.Drawing.Point(1, 45);
            this.aircraftTypeLabel.Name = "aircraftTypeLabel";
            this.aircraftTypeLabel.Size = new System.Drawing.Size(63, 13);
            this.aircraftTypeLabel.TabIndex = 9;
            this.aircraftTypeLabel.Text = "Aircraft type";
            // 
            // showBigButton
            // 
            this.showBigButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.showBigButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.showBigButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(150)))), ((int)(((byte)(223)))));
            this.showBigButton.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(185)))), ((int)(((byte)(235)))));
            this.showBigButton.ButtonText = "Show big";
            this.showBigButton.CornerRadius = 2;
            this.showBigButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.showBigButton.Location = new System.Drawing.Point(512, 81);
            this.showBigButton.Name = "showBigButton";
            this.showBigButton.Size = new System.Drawing.Size(89, 30);
            this.showBigButton.TabIndex = 8;
            this.showBigButton.Click += new System.EventHandler(this.OnShowButtonClick);
            // 
            // dateToPicker
            // 
            this.dateToPicker.CustomFormat = "dd.MM.yyyy";
            this.dateToPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateToPicker.Location = new System.Drawing.Point(414, 17);
            this.dateToPicker.Name = "dateToPicker";
            this.dateToPicker.Size = new System.Drawing.Size(91, 20);
            this.dateToPicker.TabIndex = 7;
            this.dateToPicker.ValueChanged += new System.EventHandler(this.Validate);
            // 
            // flightsFromLabel
            // 
            this.flightsFromLabel.AutoSize = true;
            this.flightsFromLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flightsFromLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.flightsFromLabel.Location = new System.Drawing.Point(1, 21);
            this.flightsFromLabel.Name = "flightsFromLabel";
            this.flightsFromLabel.Size = new System.Drawing.Size(60, 13);
            this.flightsFromLabel.TabIndex = 0;
            this.flightsFromLabel.Text = "Flights from";
            // 
            // flightsToLabel
            // 
            this.flightsToLabel.AutoSize = true;
            this.flightsToLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flightsToLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.flightsToLabel.Location = new System.Drawing.Point(392, 21);
            this.flightsToLabel.Name = "flightsToLabel";
            this.flightsToLabel.Size = new System.Drawing.Size(16, 13);
            this.flightsToLabel.TabIndex = 4;
            this.flightsToLabel.Text = "to";
            // 
            // dateFromPicker
            // 
            this.dateFromPicker.CustomFormat = "dd.MM.yyyy";
            this.dateFromPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateFromPicker.Location = new System.Drawing.Point(295, 17);
            this.dateFromPicker.Name = "dateFromPicker";
            this.dateFromPicker.Size = new System.Drawing.Size(91, 20);
            this.dateFromPicker.TabIndex = 1;
            this.dateFromPicker.Value = new System.DateTime(1903, 12, 17, 0, 0, 0, 0);
            this.dateFromPicker.ValueChanged += new System.EventHandler(this.Validate);
            // 
            // outlookGroupBox1
            // 
            this.outlookGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox1.Controls.Add(this.label16);
            this.outlookGroupBox1.Controls.Add(this.chartTypeComboBox);
            this.outlookGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox1.Icon = null;
            this.outlookGroupBox1.Image = null;
            this.outlookGroupBox1.IsTransparent = false;
            this.outlookGroupBox1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox1.Location = new System.Drawing.Point(5, 38);
            this.outlookGroupBox1.Name = "outlookGroupBox1";
            this.outlookGroupBox1.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox1.Size = new System.Drawing.Size(607, 40);
            this.outlookGroupBox1.TabIndex = 0;
            this.outlookGroupBox1.Text = "Chart type";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label16.Location = new System.Drawing.Point(1, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Chart type";
            // 
            // chartTypeComboBox
            // 
            this.chartTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartTypeComboBox.BackColor = System.Drawing.Color.White;
            this.chartTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chartTypeComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartTypeComboBox.Location = new System.Drawing.Point(295, 15);
            this.chartTypeComboBox.Name = "chartTypeComboBox";
            this.chartTypeComboBox.Size = new System.Drawing.Size(309, 21);
            this.chartTypeComboBox.TabIndex = 9;
            this.chartTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnChartTypeChanged);
            // 
            // xpPanel1
            // 
            this.xpPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xpPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel1.Caption = "Chart";
            this.xpPanel1.CaptionCornerType = ((UIComponents.CornerType)(0));
            this.xpPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.xpPanel1.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.xpPanel1.CaptionGradient.Start = System.Drawing.Color.White;
            this.xpPanel1.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel1.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xpPanel1.CollapsedGlyphs.Highlight = 1;
            this.xpPanel1.CollapsedGlyphs.ImageSet = null;
            this.xpPanel1.CollapsedGlyphs.Normal = 0;
            this.xpPanel1.CollapsedGlyphs.Pressed = 1;
            this.xpPanel1.Controls.Add(this.columnChartLegend);
            this.xpPanel1.Controls.Add(this.columnChartControl);
            this.xpPanel1.Controls.Add(this.pieChartControl);
            this.xpPanel1.ExpandedGlyphs.Highlight = 3;
            this.xpPanel1.ExpandedGlyphs.ImageSet = null;
            this.xpPanel1.ExpandedGlyphs.Normal = 2;
            this.xpPanel1.ExpandedGlyphs.Pressed = 3;
            this.xpPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xpPanel1.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.xpPanel1.ImageItems.ImageSet = null;
            this.xpPanel1.Location = new System.Drawing.Point(3, 201);
            this.xpPanel1.Name = "xpPanel1";
            this.xpPanel1.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel1.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel1.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel1.Size = new System.Drawing.Size(617, 287);
            this.xpPanel1.TabIndex = 2;
            this.xpPanel1.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.xpPanel1.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.xpPanel1.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // columnChartLegend
            // 
            this.columnChartLegend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.columnChartLegend.BackColor = System.Drawing.Color.Transparent;
            this.columnChartLegend.BackColor2 = System.Drawing.Color.Transparent;
            chartLegendDescription1.BottomMargin = 20;
            chartLegendDescription1.ItemBottomMargin = 30;
            chartLegendDescription1.ItemFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Italic);
            chartLegendDescription1.ItemLeftMargin = 5;
            chartLegendDescription1.ItemRightMargin = 10;
            chartLegendDescription1.Items = ((System.Collections.ArrayList)(resources.GetObject("chartLegendDescription1.Items")));
            chartLegendDescription1.ItemSize = 10;
            chartLegendDescription1.ItemTopMargin = 20;
            chartLegendDescription1.LeftMargin = 20;
            chartLegendDescription1.MainTitle = "Main title";
            chartLegendDescription1.MainTitleFont = new System.Drawing.Font("Arial", 16F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            chartLegendDescription1.RightMargin = 20;
            chartLegendDescription1.TopMargin = 20;
            this.columnChartLegend.ChartLegendDescription = chartLegendDescription1;
            this.columnChartLegend.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.columnChartLegend.Location = new System.Drawing.Point(481, 38);
            this.columnChartLegend.Name = "columnChartLegend";
            this.columnChartLegend.Size = new System.Drawing.Size(131, 243);
            this.columnChartLegend.TabIndex = 0;
            // 
            // columnChartControl
            // 
            this.columnChartControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.columnChartControl.BackColor = System.Drawing.Color.Transparent;
            this.columnChartControl.BackColor2 = System.Drawing.Color.Transparent;
            this.columnChartControl.BorderColor = System.Drawing.Color.Transparent;
            this.columnChartControl.CumulativeMode = Nolme.WinForms.ChartCumulativeMode.Accumulation;
            this.columnChartControl.ForeColor = System.Drawing.Color.Black;
            this.columnChartControl.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.columnChartControl.Location = new System.Drawing.Point(9, 38);
            this.columnChartControl.Name = "columnChartControl";
            this.columnChartControl.Size = new System.Drawing.Size(474, 243);
            this.columnChartControl.TabIndex = 1;
            // 
            // pieChartControl
            // 
            this.pieChartControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pieChartControl.Location = new System.Drawing.Point(9, 38);
            this.pieChartControl.Name = "pieChartControl";
            this.pieChartControl.Size = new System.Drawing.Size(603, 243);
            this.pieChartControl.TabIndex = 0;
            this.pieChartControl.ToolTips = null;
            // 
            // xpPanel2
            // 
            this.xpPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xpPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xpPanel2.Caption = "Text data";
            this.xpPanel2.CaptionCornerType = ((UIComponents.CornerType)(0));
            this.xpPanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.xpPanel2.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.xpPanel2.CaptionGradient.Start = System.Drawing.Color.White;
            this.xpPanel2.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel2.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xpPanel2.CollapsedGlyphs.Highlight = 1;
            this.xpPanel2.CollapsedGlyphs.ImageSet = null;
            this.xpPanel2.CollapsedGlyphs.Normal = 0;
            this.xpPanel2.CollapsedGlyphs.Pressed = 1;
            this.xpPanel2.Controls.Add(this.outlookGroupBox5);
            this.xpPanel2.ExpandedGlyphs.Highlight = 3;
            this.xpPanel2.ExpandedGlyphs.ImageSet = null;
            this.xpPanel2.ExpandedGlyphs.Normal = 2;
            this.xpPanel2.ExpandedGlyphs.Pressed = 3;
            this.xpPanel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xpPanel2.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.xpPanel2.ImageItems.ImageSet = null;
            this.xpPanel2.Location = new System.Drawing.Point(3, 494);
            this.xpPanel2.Name = "xpPanel2";
            this.xpPanel2.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel2.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.xpPanel2.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.xpPanel2.Size = new System.Drawing.Size(617, 138);
            this.xpPanel2.TabIndex = 3;
            this.xpPanel2.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.xpPanel2.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.xpPanel2.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox5
            // 
            this.outlookGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox5.Controls.Add(this.textDataRichtTextBox);
            this.outlookGroupBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox5.Icon = null;
            this.outlookGroupBox5.Image = null;
            this.outlookGroupBox5.IsTransparent = false;
            this.outlookGroupBox5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox5.Location = new System.Drawing.Point(5, 38);
            this.outlookGroupBox5.Name = "outlookGroupBox5";
            this.outlookGroupBox5.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox5.Size = new System.Drawing.Size(607, 94);
            this.outlookGroupBox5.TabIndex = 0;
            this.outlookGroupBox5.Text = "Data";
            // 
            // textDataRichtTextBox
            // 
            this.textDataRichtTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textDataRichtTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.textDataRichtTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textDataRichtTextBox.Location = new System.Drawing.Point(3, 21);
            this.textDataRichtTextBox.Name = "textDataRichtTextBox";
            this.textDataRichtTextBox.ReadOnly = true;
            this.textDataRichtTextBox.Size = new System.Drawing.Size(600, 73);
            this.textDataRichtTextBox.TabIndex = 0;
            this.textDataRichtTextBox.Text = "";
            // 
            // mainPanel
            // 
            this.mainPanel.AutoScroll = true;
            this.mainPanel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.mainPanel.Controls.Add(this.examplePanel2);
            this.mainPanel.Controls.Add(this.xpPanel2);
            this.mainPanel.Controls.Add(this.xpPanel1);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 50);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(623, 637);
            this.mainPanel.TabIndex = 9;
            // 
            // pageSetupDialog
            // 
            this.pageSetupDialog.Document = this.printDocument;
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.OnPrintPage);
            this.printDocument.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.OnEndPrint);
            this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.OnBeginPrint);
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Document = this.printDocument;
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog1";
            this.printPreviewDialog.Visible = false;
            // 
            // printDialog
            // 
            this.printDialog.Document = this.printDocument;
            // 
            // ChartsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.chartsLabel);
            this.Name = "ChartsPanel";
            this.Size = new System.Drawing.Size(623, 687);
            this.examplePanel2.ResumeLayout(false);
            this.outlookGroupBox6.ResumeLayout(false);
            this.outlookGroupBox6.PerformLayout();
            this.outlookGroupBox1.ResumeLayout(false);
            this.outlookGroupBox1.PerformLayout();
            this.xpPanel1.ResumeLayout(false);
            this.xpPanel2.ResumeLayout(false);
            this.outlookGroupBox5.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.Label chartsLabel;
        private UIComponents.XPPanel examplePanel2;
        private CustomControls.OutlookGroupBox outlookGroupBox1;
        private CustomDateTimePicker dateFromPicker;
        private System.Windows.Forms.Label flightsFromLabel;
        private System.Windows.Forms.Label flightsToLabel;
        private System.Windows.Forms.Label label16;
        private CustomControls.CustomDateTimePicker dateToPicker;
        private CustomControls.CustomComboBox chartTypeComboBox;
        private CustomControls.OutlookGroupBox outlookGroupBox6;
        private UIComponents.XPPanel xpPanel1;
        private UIComponents.XPPanel xpPanel2;
        private CustomControls.OutlookGroupBox outlookGroupBox5;
        private CustomControls.VistaButton showBigButton;
        private System.Windows.Forms.Panel mainPanel;
        private System.Drawing.PieChart.PieChartControl pieChartControl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label aircraftTypeLabel;
        private CustomControls.CustomComboBox conditionFunctionComboBox;
        private CustomComboBox aircraftTypeComboBox;
        private CustomControls.VistaButton showButton;
        private CustomControls.CustomRichTextBox textDataRichtTextBox;
        private CustomControls.CustomComboBox landingsComboBox;
        private System.Windows.Forms.Label landingsLabel;
        private ChartLegend columnChartLegend;
        private Chart columnChartControl;
        private ChartsForm _chartsForm = new ChartsForm();
        private System.Windows.Forms.PageSetupDialog pageSetupDialog;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Windows.Forms.PrintDialog printDialog;
	}
}
