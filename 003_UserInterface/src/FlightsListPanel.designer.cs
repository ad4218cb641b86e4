namespace UserInterface
{
    partial class FlightsListPanel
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.pleaseWaitPanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.flightsGridView = new System.Windows.Forms.DataGridView();
            this.LogbookName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PageIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IndexOnPage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isPaidDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isRemarkOnlyDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dateOfFlightDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aircraftIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pICNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureAirportIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.arrivalAirportIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.blockTimeStartDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blockTimeEndDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flightTimeStartDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flightTimeEndDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalTimeOfFlightDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.singleEngineTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.multiEngineTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.multiPilotTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nightTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iFRTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pICTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.copiTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dualTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.instructorTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.landingsDayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.landingsNightDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.instructionTimeStartDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.instructionTimeEndDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aircraftPriceIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.instructionPriceIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.logbookDataSet = new DBConnectLayer.LogbookDataSet();
            this.examplePanel2 = new UIComponents.XPPanel();
            this.outlookGroupBox1 = new CustomControls.OutlookGroupBox(this.components);
            this.filterButton = new CustomControls.VistaButton();
            this.isPaidCheckBox = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.logbookComboBox = new CustomControls.CustomComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.aircraftComboBox = new CustomControls.CustomComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.mainPanel.SuspendLayout();
            this.pleaseWaitPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flightsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logbookDataSet)).BeginInit();
            this.examplePanel2.SuspendLayout();
            this.outlookGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.AutoScroll = true;
            this.mainPanel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.mainPanel.Controls.Add(this.pleaseWaitPanel);
            this.mainPanel.Controls.Add(this.flightsGridView);
            this.mainPanel.Controls.Add(this.examplePanel2);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(1192, 1200);
            this.mainPanel.TabIndex = 9;
            // 
            // pleaseWaitPanel
            // 
            this.pleaseWaitPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pleaseWaitPanel.Controls.Add(this.label2);
            this.pleaseWaitPanel.ForeColor = System.Drawing.Color.Black;
            this.pleaseWaitPanel.Location = new System.Drawing.Point(457, 348);
            this.pleaseWaitPanel.Name = "pleaseWaitPanel";
            this.pleaseWaitPanel.Size = new System.Drawing.Size(318, 100);
            this.pleaseWaitPanel.TabIndex = 3;
            this.pleaseWaitPanel.Visible = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(-1, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(318, 24);
            this.label2.TabIndex = 1;
            this.label2.Text = "Loading flights, please wait...";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flightsGridView
            // 
            this.flightsGridView.AllowUserToAddRows = false;
            this.flightsGridView.AllowUserToDeleteRows = false;
            this.flightsGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.flightsGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.flightsGridView.AutoGenerateColumns = false;
            this.flightsGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.flightsGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.flightsGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.flightsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.flightsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LogbookName,
            this.PageIndex,
            this.IndexOnPage,
            this.isPaidDataGridViewCheckBoxColumn,
            this.isRemarkOnlyDataGridViewCheckBoxColumn,
            this.dateOfFlightDataGridViewTextBoxColumn,
            this.aircraftIDDataGridViewTextBoxColumn,
            this.pICNameDataGridViewTextBoxColumn,
            this.departureAirportIDDataGridViewTextBoxColumn,
            this.arrivalAirportIDDataGridViewTextBoxColumn,
            this.blockTimeStartDataGridViewTextBoxColumn,
            this.blockTimeEndDataGridViewTextBoxColumn,
            this.flightTimeStartDataGridViewTextBoxColumn,
            this.flightTimeEndDataGridViewTextBoxColumn,
            this.totalTimeOfFlightDataGridViewTextBoxColumn,
            this.singleEngineTimeDataGridViewTextBoxColumn,
            this.multiEngineTimeDataGridViewTextBoxColumn,
            this.multiPilotTimeDataGridViewTextBoxColumn,
            this.nightTimeDataGridViewTextBoxColumn,
            this.iFRTimeDataGridViewTextBoxColumn,
            this.pICTimeDataGridViewTextBoxColumn,
            this.copiTimeDataGridViewTextBoxColumn,
            this.dualTimeDataGridViewTextBoxColumn,
            this.instructorTimeDataGridViewTextBoxColumn,
            this.landingsDayDataGridViewTextBoxColumn,
            this.landingsNightDataGridViewTextBoxColumn,
            this.remarkDataGridViewTextBoxColumn,
            this.instructionTimeStartDataGridViewTextBoxColumn,
            this.instructionTimeEndDataGridViewTextBoxColumn,
            this.aircraftPriceIDDataGridViewTextBoxColumn,
            this.instructionPriceIDDataGridViewTextBoxColumn});
            this.flightsGridView.DataMember = "Flights";
            this.flightsGridView.DataSource = this.logbookDataSet;
            this.flightsGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flightsGridView.EnableHeadersVisualStyles = false;
            this.flightsGridView.Location = new System.Drawing.Point(0, 137);
            this.flightsGridView.MultiSelect = false;
            this.flightsGridView.Name = "flightsGridView";
            this.flightsGridView.RowHeadersVisible = false;
            this.flightsGridView.RowHeadersWidth = 15;
            this.flightsGridView.Size = new System.Drawing.Size(1192, 1063);
            this.flightsGridView.TabIndex = 0;
            this.flightsGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellEndEdit);
            this.flightsGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.OnDataError);
            // 
            // LogbookName
            // 
            this.LogbookName.DataPropertyName = "LogbookName";
            this.LogbookName.HeaderText = "Logbook";
            this.LogbookName.Name = "LogbookName";
            this.LogbookName.ReadOnly = true;
            this.LogbookName.Width = 74;
            // 
            // PageIndex
            // 
            this.PageIndex.DataPropertyName = "PageIndex";
            this.PageIndex.HeaderText = "Page";
            this.PageIndex.Name = "PageIndex";
            this.PageIndex.ReadOnly = true;
            this.PageIndex.Width = 57;
            // 
            // IndexOnPage
            // 
            this.IndexOnPage.DataPropertyName = "IndexOnPageOneBased";
            this.IndexOnPage.HeaderText = "Index on Page";
            this.IndexOnPage.Name = "IndexOnPage";
            this.IndexOnPage.ReadOnly = true;
            this.IndexOnPage.Width = 93;
            // 
            // isPaidDataGridViewCheckBoxColumn
            // 
            this.isPaidDataGridViewCheckBoxColumn.DataPropertyName = "IsPaid";
            this.isPaidDataGridViewCheckBoxColumn.HeaderText = "Paid";
            this.isPaidDataGridViewCheckBoxColumn.Name = "isPaidDataGridViewCheckBoxColumn";
            this.isPaidDataGridViewCheckBoxColumn.Width = 34;
            // 
            // isRemarkOnlyDataGridViewCheckBoxColumn
            // 
            this.isRemarkOnlyDataGridViewCheckBoxColumn.DataPropertyName = "IsRemarkOnly";
            this.isRemarkOnlyDataGridViewCheckBoxColumn.HeaderText = "Remark Only";
            this.isRemarkOnlyDataGridViewCheckBoxColumn.Name = "isRemarkOnlyDataGridViewCheckBoxColumn";
            this.isRemarkOnlyDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isRemarkOnlyDataGridViewCheckBoxColumn.Width = 67;
            // 
            // dateOfFlightDataGridViewTextBoxColumn
            // 
            this.dateOfFlightDataGridViewTextBoxColumn.DataPropertyName = "DateOfFlight";
            dataGridViewCellStyle3.Format = "dd.MM.yyyy";
            this.dateOfFlightDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dateOfFlightDataGridViewTextBoxColumn.HeaderText = "Date";
            this.dateOfFlightDataGridViewTextBoxColumn.Name = "dateOfFlightDataGridViewTextBoxColumn";
            this.dateOfFlightDataGridViewTextBoxColumn.Width = 55;
            // 
            // aircraftIDDataGridViewTextBoxColumn
            // 
            this.aircraftIDDataGridViewTextBoxColumn.DataPropertyName = "AircraftID";
            this.aircraftIDDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.aircraftIDDataGridViewTextBoxColumn.HeaderText = "Aircraft";
            this.aircraftIDDataGridViewTextBoxColumn.Name = "aircraftIDDataGridViewTextBoxColumn";
            this.aircraftIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.aircraftIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.aircraftIDDataGridViewTextBoxColumn.Width = 65;
            // 
            // pICNameDataGridViewTextBoxColumn
            // 
            this.pICNameDataGridViewTextBoxColumn.DataPropertyName = "PICName";
            this.pICNameDataGridViewTextBoxColumn.HeaderText = "PIC Name";
            this.pICNameDataGridViewTextBoxColumn.Name = "pICNameDataGridViewTextBoxColumn";
            this.pICNameDataGridViewTextBoxColumn.Width = 74;
            // 
            // departureAirportIDDataGridViewTextBoxColumn
            // 
            this.departureAirportIDDataGridViewTextBoxColumn.DataPropertyName = "DepartureAirportID";
            this.departureAirportIDDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.departureAirportIDDataGridViewTextBoxColumn.HeaderText = "Departure";
            this.departureAirportIDDataGridViewTextBoxColumn.Name = "departureAirportIDDataGridViewTextBoxColumn";
            this.departureAirportIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.departureAirportIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.departureAirportIDDataGridViewTextBoxColumn.Width = 79;
            // 
            // arrivalAirportIDDataGridViewTextBoxColumn
            // 
            this.arrivalAirportIDDataGridViewTextBoxColumn.DataPropertyName = "ArrivalAirportID";
            this.arrivalAirportIDDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.arrivalAirportIDDataGridViewTextBoxColumn.HeaderText = "Arrival";
            this.arrivalAirportIDDataGridViewTextBoxColumn.Name = "arrivalAirportIDDataGridViewTextBoxColumn";
            this.arrivalAirportIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.arrivalAirportIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.arrivalAirportIDDataGridViewTextBoxColumn.Width = 61;
            // 
            // blockTimeStartDataGridViewTextBoxColumn
            // 
            this.blockTimeStartDataGridViewTextBoxColumn.DataPropertyName = "BlockTimeStart";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(233)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle4.Format = "HH:mm";
            this.blockTimeStartDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.blockTimeStartDataGridViewTextBoxColumn.HeaderText = "Block Start";
            this.blockTimeStartDataGridViewTextBoxColumn.Name = "blockTimeStartDataGridViewTextBoxColumn";
            this.blockTimeStartDataGridViewTextBoxColumn.Width = 78;
            // 
            // blockTimeEndDataGridViewTextBoxColumn
            // 
            this.blockTimeEndDataGridViewTextBoxColumn.DataPropertyName = "BlockTimeEnd";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(233)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle7.Format = "HH:mm";
            this.blockTimeEndDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.blockTimeEndDataGridViewTextBoxColumn.HeaderText = "Block End";
            this.blockTimeEndDataGridViewTextBoxColumn.Name = "blockTimeEndDataGridViewTextBoxColumn";
            this.blockTimeEndDataGridViewTextBoxColumn.Width = 75;
            // 
            // flightTimeStartDataGridViewTextBoxColumn
            // 
            this.flightTimeStartDataGridViewTextBoxColumn.DataPropertyName = "FlightTimeStart";
            dataGridViewCellStyle8.Format = "HH:mm";
            this.flightTimeStartDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.flightTimeStartDataGridViewTextBoxColumn.HeaderText = "Flight Start";
            this.flightTimeStartDataGridViewTextBoxColumn.Name = "flightTimeStartDataGridViewTextBoxColumn";
            this.flightTimeStartDataGridViewTextBoxColumn.Width = 76;
            // 
            // flightTimeEndDataGridViewTextBoxColumn
            // 
            this.flightTimeEndDataGridViewTextBoxColumn.DataPropertyName = "FlightTimeEnd";
            dataGridViewCellStyle9.Format = "HH:mm";
            this.flightTimeEndDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.flightTimeEndDataGridViewTextBoxColumn.HeaderText = "Flight End";
            this.flightTimeEndDataGridViewTextBoxColumn.Name = "flightTimeEndDataGridViewTextBoxColumn";
            this.flightTimeEndDataGridViewTextBoxColumn.Width = 73;
            // 
            // totalTimeOfFlightDataGridViewTextBoxColumn
            // 
            this.totalTimeOfFlightDataGridViewTextBoxColumn.DataPropertyName = "TotalTimeOfFlight";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(233)))), ((int)(((byte)(249)))));
            this.totalTimeOfFlightDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.totalTimeOfFlightDataGridViewTextBoxColumn.HeaderText = "Total Flight";
            this.totalTimeOfFlightDataGridViewTextBoxColumn.Name = "totalTimeOfFlightDataGridViewTextBoxColumn";
            this.totalTimeOfFlightDataGridViewTextBoxColumn.Width = 78;
            // 
            // singleEngineTimeDataGridViewTextBoxColumn
            // 
            this.singleEngineTimeDataGridViewTextBoxColumn.DataPropertyName = "SingleEngineTime";
            this.singleEngineTimeDataGridViewTextBoxColumn.HeaderText = "Single Engine";
            this.singleEngineTimeDataGridViewTextBoxColumn.Name = "singleEngineTimeDataGridViewTextBoxColumn";
            this.singleEngineTimeDataGridViewTextBoxColumn.Width = 89;
            // 
            // multiEngineTimeDataGridViewTextBoxColumn
            // 
            this.multiEngineTimeDataGridViewTextBoxColumn.DataPropertyName = "MultiEngineTime";
            this.multiEngineTimeDataGridViewTextBoxColumn.HeaderText = "Multi Engine";
            this.multiEngineTimeDataGridViewTextBoxColumn.Name = "multiEngineTimeDataGridViewTextBoxColumn";
            this.multiEngineTimeDataGridViewTextBoxColumn.Width = 83;
            // 
            // multiPilotTimeDataGridViewTextBoxColumn
            // 
            this.multiPilotTimeDataGridViewTextBoxColumn.DataPropertyName = "MultiPilotTime";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(233)))), ((int)(((byte)(249)))));
            this.multiPilotTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.multiPilotTimeDataGridViewTextBoxColumn.HeaderText = "Multi Pilot";
            this.multiPilotTimeDataGridViewTextBoxColumn.Name = "multiPilotTimeDataGridViewTextBoxColumn";
            this.multiPilotTimeDataGridViewTextBoxColumn.Width = 71;
            // 
            // nightTimeDataGridViewTextBoxColumn
            // 
            this.nightTimeDataGridViewTextBoxColumn.DataPropertyName = "NightTime";
            this.nightTimeDataGridViewTextBoxColumn.HeaderText = "Night";
            this.nightTimeDataGridViewTextBoxColumn.Name = "nightTimeDataGridViewTextBoxColumn";
            this.nightTimeDataGridViewTextBoxColumn.Width = 57;
            // 
            // iFRTimeDataGridViewTextBoxColumn
            // 
            this.iFRTimeDataGridViewTextBoxColumn.DataPropertyName = "IFRTime";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(233)))), ((int)(((byte)(249)))));
            this.iFRTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.iFRTimeDataGridViewTextBoxColumn.HeaderText = "IFR";
            this.iFRTimeDataGridViewTextBoxColumn.Name = "iFRTimeDataGridViewTextBoxColumn";
            this.iFRTimeDataGridViewTextBoxColumn.Width = 49;
            // 
            // pICTimeDataGridViewTextBoxColumn
            // 
            this.pICTimeDataGridViewTextBoxColumn.DataPropertyName = "PICTime";
            this.pICTimeDataGridViewTextBoxColumn.HeaderText = "PIC";
            this.pICTimeDataGridViewTextBoxColumn.Name = "pICTimeDataGridViewTextBoxColumn";
            this.pICTimeDataGridViewTextBoxColumn.Width = 49;
            // 
            // copiTimeDataGridViewTextBoxColumn
            // 
            this.copiTimeDataGridViewTextBoxColumn.DataPropertyName = "CopiTime";
            this.copiTimeDataGridViewTextBoxColumn.HeaderText = "Copi";
            this.copiTimeDataGridViewTextBoxColumn.Name = "copiTimeDataGridViewTextBoxColumn";
            this.copiTimeDataGridViewTextBoxColumn.Width = 53;
            // 
            // dualTimeDataGridViewTextBoxColumn
            // 
            this.dualTimeDataGridViewTextBoxColumn.DataPropertyName = "DualTime";
            this.dualTimeDataGridViewTextBoxColumn.HeaderText = "Dual";
            this.dualTimeDataGridViewTextBoxColumn.Name = "dualTimeDataGridViewTextBoxColumn";
            this.dualTimeDataGridViewTextBoxColumn.Width = 54;
            // 
            // instructorTimeDataGridViewTextBoxColumn
            // 
            this.instructorTimeDataGridViewTextBoxColumn.DataPropertyName = "InstructorTime";
            this.instructorTimeDataGridViewTextBoxColumn.HeaderText = "Instructor";
            this.instructorTimeDataGridViewTextBoxColumn.Name = "instructorTimeDataGridViewTextBoxColumn";
            this.instructorTimeDataGridViewTextBoxColumn.Width = 76;
            // 
            // landingsDayDataGridViewTextBoxColumn
            // 
            this.landingsDayDataGridViewTextBoxColumn.DataPropertyName = "LandingsDay";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(233)))), ((int)(((byte)(249)))));
            this.landingsDayDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.landingsDayDataGridViewTextBoxColumn.HeaderText = "Landings Day";
            this.landingsDayDataGridViewTextBoxColumn.Name = "landingsDayDataGridViewTextBoxColumn";
            this.landingsDayDataGridViewTextBoxColumn.Width = 89;
            // 
            // landingsNightDataGridViewTextBoxColumn
            // 
            this.landingsNightDataGridViewTextBoxColumn.DataPropertyName = "LandingsNight";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(233)))), ((int)(((byte)(249)))));
            this.landingsNightDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.landingsNightDataGridViewTextBoxColumn.HeaderText = "Landings Night";
            this.landingsNightDataGridViewTextBoxColumn.Name = "landingsNightDataGridViewTextBoxColumn";
            this.landingsNightDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.landingsNightDataGridViewTextBoxColumn.Width = 95;
            // 
            // remarkDataGridViewTextBoxColumn
            // 
            this.remarkDataGridViewTextBoxColumn.DataPropertyName = "Remark";
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.remarkDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle17;
            this.remarkDataGridViewTextBoxColumn.HeaderText = "Remark";
            this.remarkDataGridViewTextBoxColumn.Name = "remarkDataGridViewTextBoxColumn";
            this.remarkDataGridViewTextBoxColumn.Width = 69;
            // 
            // instructionTimeStartDataGridViewTextBoxColumn
            // 
            this.instructionTimeStartDataGridViewTextBoxColumn.DataPropertyName = "InstructionTimeStart";
            dataGridViewCellStyle18.Format = "HH:mm";
            this.instructionTimeStartDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.instructionTimeStartDataGridViewTextBoxColumn.HeaderText = "Instruction Start";
            this.instructionTimeStartDataGridViewTextBoxColumn.Name = "instructionTimeStartDataGridViewTextBoxColumn";
            this.instructionTimeStartDataGridViewTextBoxColumn.Width = 97;
            // 
            // instructionTimeEndDataGridViewTextBoxColumn
            // 
            this.instructionTimeEndDataGridViewTextBoxColumn.DataPropertyName = "InstructionTimeEnd";
            dataGridViewCellStyle19.Format = "HH:mm";
            this.instructionTimeEndDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle19;
            this.instructionTimeEndDataGridViewTextBoxColumn.HeaderText = "Instruction End";
            this.instructionTimeEndDataGridViewTextBoxColumn.Name = "instructionTimeEndDataGridViewTextBoxColumn";
            this.instructionTimeEndDataGridViewTextBoxColumn.Width = 95;
            // 
            // aircraftPriceIDDataGridViewTextBoxColumn
            // 
            this.aircraftPriceIDDataGridViewTextBoxColumn.DataPropertyName = "AircraftPriceID";
            this.aircraftPriceIDDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.aircraftPriceIDDataGridViewTextBoxColumn.HeaderText = "Aircraft Price";
            this.aircraftPriceIDDataGridViewTextBoxColumn.Name = "aircraftPriceIDDataGridViewTextBoxColumn";
            this.aircraftPriceIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.aircraftPriceIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.aircraftPriceIDDataGridViewTextBoxColumn.Width = 85;
            // 
            // instructionPriceIDDataGridViewTextBoxColumn
            // 
            this.instructionPriceIDDataGridViewTextBoxColumn.DataPropertyName = "InstructionPriceID";
            this.instructionPriceIDDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.instructionPriceIDDataGridViewTextBoxColumn.HeaderText = "Instruction Price";
            this.instructionPriceIDDataGridViewTextBoxColumn.Name = "instructionPriceIDDataGridViewTextBoxColumn";
            this.instructionPriceIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.instructionPriceIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.instructionPriceIDDataGridViewTextBoxColumn.Width = 99;
            // 
            // logbookDataSet
            // 
            this.logbookDataSet.DataSetName = "LogbookDataSet";
            this.logbookDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // examplePanel2
            // 
            this.examplePanel2.BackColor = System.Drawing.Color.Transparent;
            this.examplePanel2.Caption = "Filter";
            this.examplePanel2.CaptionCornerType = UIComponents.CornerType.Square;
            this.examplePanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.examplePanel2.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.examplePanel2.CaptionGradient.Start = System.Drawing.Color.White;
            this.examplePanel2.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.examplePanel2.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.examplePanel2.CollapsedGlyphs.Highlight = 1;
            this.examplePanel2.CollapsedGlyphs.ImageSet = null;
            this.examplePanel2.CollapsedGlyphs.Normal = 0;
            this.examplePanel2.CollapsedGlyphs.Pressed = 1;
            this.examplePanel2.Controls.Add(this.outlookGroupBox1);
            this.examplePanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.examplePanel2.ExpandedGlyphs.Highlight = 3;
            this.examplePanel2.ExpandedGlyphs.ImageSet = null;
            this.examplePanel2.ExpandedGlyphs.Normal = 2;
            this.examplePanel2.ExpandedGlyphs.Pressed = 3;
            this.examplePanel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.examplePanel2.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.examplePanel2.ImageItems.ImageSet = null;
            this.examplePanel2.Location = new System.Drawing.Point(0, 0);
            this.examplePanel2.Name = "examplePanel2";
            this.examplePanel2.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.examplePanel2.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.examplePanel2.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.examplePanel2.Size = new System.Drawing.Size(1192, 137);
            this.examplePanel2.TabIndex = 1;
            this.examplePanel2.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.examplePanel2.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.examplePanel2.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox1
            // 
            this.outlookGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.outlookGroupBox1.Controls.Add(this.filterButton);
            this.outlookGroupBox1.Controls.Add(this.isPaidCheckBox);
            this.outlookGroupBox1.Controls.Add(this.label3);
            this.outlookGroupBox1.Controls.Add(this.logbookComboBox);
            this.outlookGroupBox1.Controls.Add(this.label1);
            this.outlookGroupBox1.Controls.Add(this.aircraftComboBox);
            this.outlookGroupBox1.Controls.Add(this.label16);
            this.outlookGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox1.Icon = null;
            this.outlookGroupBox1.Image = null;
            this.outlookGroupBox1.IsTransparent = false;
            this.outlookGroupBox1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.outlookGroupBox1.Location = new System.Drawing.Point(5, 38);
            this.outlookGroupBox1.Name = "outlookGroupBox1";
            this.outlookGroupBox1.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox1.Size = new System.Drawing.Size(1182, 93);
            this.outlookGroupBox1.TabIndex = 0;
            this.outlookGroupBox1.Text = "Filters";
            // 
            // filterButton
            // 
            this.filterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.filterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.filterButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(150)))), ((int)(((byte)(223)))));
            this.filterButton.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(185)))), ((int)(((byte)(235)))));
            this.filterButton.ButtonText = "Filter";
            this.filterButton.CornerRadius = 2;
            this.filterButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.filterButton.Location = new System.Drawing.Point(1107, 66);
            this.filterButton.Name = "filterButton";
            this.filterButton.Size = new System.Drawing.Size(75, 27);
            this.filterButton.TabIndex = 3;
            this.filterButton.Click += new System.EventHandler(this.OnFilterButtonClick);
            // 
            // isPaidCheckBox
            // 
            this.isPaidCheckBox.AutoSize = true;
            this.isPaidCheckBox.Location = new System.Drawing.Point(87, 64);
            this.isPaidCheckBox.Name = "isPaidCheckBox";
            this.isPaidCheckBox.Size = new System.Drawing.Size(15, 14);
            this.isPaidCheckBox.TabIndex = 2;
            this.isPaidCheckBox.ThreeState = true;
            this.isPaidCheckBox.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(1, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Flight paid";
            // 
            // logbookComboBox
            // 
            this.logbookComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logbookComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.logbookComboBox.IncludeDisabledElementsInDataList = true;
            this.logbookComboBox.Location = new System.Drawing.Point(87, 21);
            this.logbookComboBox.Name = "logbookComboBox";
            this.logbookComboBox.Size = new System.Drawing.Size(323, 20);
            this.logbookComboBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(1, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Logbook";
            // 
            // aircraftComboBox
            // 
            this.aircraftComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aircraftComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.aircraftComboBox.IncludeDisabledElementsInDataList = true;
            this.aircraftComboBox.Location = new System.Drawing.Point(87, 42);
            this.aircraftComboBox.Name = "aircraftComboBox";
            this.aircraftComboBox.Size = new System.Drawing.Size(323, 20);
            this.aircraftComboBox.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label16.Location = new System.Drawing.Point(1, 44);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Aircraft";
            // 
            // FlightsListPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainPanel);
            this.Name = "FlightsListPanel";
            this.Size = new System.Drawing.Size(1192, 1200);
            this.mainPanel.ResumeLayout(false);
            this.pleaseWaitPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flightsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logbookDataSet)).EndInit();
            this.examplePanel2.ResumeLayout(false);
            this.outlookGroupBox1.ResumeLayout(false);
            this.outlookGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Panel pleaseWaitPanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView flightsGridView;
        private DBConnectLayer.LogbookDataSet logbookDataSet;
        
        private UIComponents.XPPanel examplePanel2;
        private CustomControls.OutlookGroupBox outlookGroupBox1;
        private System.Windows.Forms.Label label16;
        private CustomControls.CustomComboBox aircraftComboBox;
        private CustomControls.VistaButton filterButton;
        private System.Windows.Forms.Label label3;
        private CustomControls.CustomComboBox logbookComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox isPaidCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogbookName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PageIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndexOnPage;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isPaidDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isRemarkOnlyDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateOfFlightDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn aircraftIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pICNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn departureAirportIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn arrivalAirportIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn blockTimeStartDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn blockTimeEndDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn flightTimeStartDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn flightTimeEndDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalTimeOfFlightDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn singleEngineTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn multiEngineTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn multiPilotTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nightTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iFRTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pICTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn copiTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dualTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn instructorTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn landingsDayDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn landingsNightDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarkDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn instructionTimeStartDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn instructionTimeEndDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn aircraftPriceIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn instructionPriceIDDataGridViewTextBoxColumn;
    }
}
