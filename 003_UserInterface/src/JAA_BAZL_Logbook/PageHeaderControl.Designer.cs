namespace UserInterface.JAA_BAZL_Logbook
{
    partial class PageHeaderControl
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
            this.dateLabel = new System.Windows.Forms.Label();
            this.yearLabel = new System.Windows.Forms.Label();
            this.dayLabel = new System.Windows.Forms.Label();
            this.monthLabel = new System.Windows.Forms.Label();
            this.departureLabel = new System.Windows.Forms.Label();
            this.departurePlaceTimeLabel = new System.Windows.Forms.Label();
            this.arrivalLabel = new System.Windows.Forms.Label();
            this.arrivalPlaceTimeLabel = new System.Windows.Forms.Label();
            this.aircraftLabel = new System.Windows.Forms.Label();
            this.aircraftTypeRegistrationLabel = new System.Windows.Forms.Label();
            this.singlePilotTimeLabel = new System.Windows.Forms.Label();
            this.singleEngineLabel = new System.Windows.Forms.Label();
            this.multiEngineLabel = new System.Windows.Forms.Label();
            this.multiPilotTimeLabel = new System.Windows.Forms.Label();
            this.totalTimeOfFlightLabel = new System.Windows.Forms.Label();
            this.picNameLabel = new System.Windows.Forms.Label();
            this.landingsLabel = new System.Windows.Forms.Label();
            this.landingsDayLabel = new System.Windows.Forms.Label();
            this.landingsNightLabel = new System.Windows.Forms.Label();
            this.operationalConditionTimeLabel = new System.Windows.Forms.Label();
            this.nightTimeLabel = new System.Windows.Forms.Label();
            this.ifrTimeLabel = new System.Windows.Forms.Label();
            this.pilotFunctionTimeLabel = new System.Windows.Forms.Label();
            this.picTimeLabel = new System.Windows.Forms.Label();
            this.copiTimeLabel = new System.Windows.Forms.Label();
            this.dualTimeLabel = new System.Windows.Forms.Label();
            this.instructorTimeLabel = new System.Windows.Forms.Label();
            this.remarksLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dateLabel
            // 
            this.dateLabel.BackColor = System.Drawing.Color.White;
            this.dateLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.dateLabel.Location = new System.Drawing.Point(0, 0);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(63, 21);
            this.dateLabel.TabIndex = 0;
            this.dateLabel.Text = "1 DATE";
            this.dateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // yearLabel
            // 
            this.yearLabel.BackColor = System.Drawing.Color.White;
            this.yearLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.yearLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.yearLabel.Location = new System.Drawing.Point(0, 20);
            this.yearLabel.Name = "yearLabel";
            this.yearLabel.Size = new System.Drawing.Size(63, 21);
            this.yearLabel.TabIndex = 1;
            this.yearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dayLabel
            // 
            this.dayLabel.BackColor = System.Drawing.Color.White;
            this.dayLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dayLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.dayLabel.Location = new System.Drawing.Point(0, 40);
            this.dayLabel.Name = "dayLabel";
            this.dayLabel.Size = new System.Drawing.Size(32, 41);
            this.dayLabel.TabIndex = 2;
            this.dayLabel.Text = "dd";
            this.dayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // monthLabel
            // 
            this.monthLabel.BackColor = System.Drawing.Color.White;
            this.monthLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.monthLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.monthLabel.Location = new System.Drawing.Point(31, 40);
            this.monthLabel.Name = "monthLabel";
            this.monthLabel.Size = new System.Drawing.Size(32, 41);
            this.monthLabel.TabIndex = 3;
            this.monthLabel.Text = "mm";
            this.monthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // departureLabel
            // 
            this.departureLabel.BackColor = System.Drawing.Color.White;
            this.departureLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.departureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.departureLabel.Location = new System.Drawing.Point(62, 0);
            this.departureLabel.Name = "departureLabel";
            this.departureLabel.Size = new System.Drawing.Size(59, 41);
            this.departureLabel.TabIndex = 4;
            this.departureLabel.Text = "2 DEPARTURE";
            this.departureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // departurePlaceTimeLabel
            // 
            this.departurePlaceTimeLabel.BackColor = System.Drawing.Color.White;
            this.departurePlaceTimeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.departurePlaceTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.departurePlaceTimeLabel.Location = new System.Drawing.Point(62, 40);
            this.departurePlaceTimeLabel.Name = "departurePlaceTimeLabel";
            this.departurePlaceTimeLabel.Size = new System.Drawing.Size(59, 41);
            this.departurePlaceTimeLabel.TabIndex = 5;
            this.departurePlaceTimeLabel.Text = "Place\nTime";
            this.departurePlaceTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arrivalLabel
            // 
            this.arrivalLabel.BackColor = System.Drawing.Color.White;
            this.arrivalLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arrivalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.arrivalLabel.Location = new System.Drawing.Point(120, 0);
            this.arrivalLabel.Name = "arrivalLabel";
            this.arrivalLabel.Size = new System.Drawing.Size(59, 41);
            this.arrivalLabel.TabIndex = 6;
            this.arrivalLabel.Text = "3 ARRIVAL";
            this.arrivalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arrivalPlaceTimeLabel
            // 
            this.arrivalPlaceTimeLabel.BackColor = System.Drawing.Color.White;
            this.arrivalPlaceTimeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arrivalPlaceTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.arrivalPlaceTimeLabel.Location = new System.Drawing.Point(120, 40);
            this.arrivalPlaceTimeLabel.Name = "arrivalPlaceTimeLabel";
            this.arrivalPlaceTimeLabel.Size = new System.Drawing.Size(59, 41);
            this.arrivalPlaceTimeLabel.TabIndex = 7;
            this.arrivalPlaceTimeLabel.Text = "Place\nTime";
            this.arrivalPlaceTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aircraftLabel
            // 
            this.aircraftLabel.BackColor = System.Drawing.Color.White;
            this.aircraftLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aircraftLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.aircraftLabel.Location = new System.Drawing.Point(178, 0);
            this.aircraftLabel.Name = "aircraftLabel";
            this.aircraftLabel.Size = new System.Drawing.Size(100, 41);
            this.aircraftLabel.TabIndex = 8;
            this.aircraftLabel.Text = "4 AIRCRAFT";
            this.aircraftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aircraftTypeRegistrationLabel
            // 
            this.aircraftTypeRegistrationLabel.BackColor = System.Drawing.Color.White;
            this.aircraftTypeRegistrationLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aircraftTypeRegistrationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.aircraftTypeRegistrationLabel.Location = new System.Drawing.Point(178, 40);
            this.aircraftTypeRegistrationLabel.Name = "aircraftTypeRegistrationLabel";
            this.aircraftTypeRegistrationLabel.Size = new System.Drawing.Size(100, 41);
            this.aircraftTypeRegistrationLabel.TabIndex = 9;
            this.aircraftTypeRegistrationLabel.Text = "Type\nRegistration";
            this.aircraftTypeRegistrationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // singlePilotTimeLabel
            // 
            this.singlePilotTimeLabel.BackColor = System.Drawing.Color.White;
            this.singlePilotTimeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.singlePilotTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.singlePilotTimeLabel.Location = new System.Drawing.Point(277, 0);
            this.singlePilotTimeLabel.Name = "singlePilotTimeLabel";
            this.singlePilotTimeLabel.Size = new System.Drawing.Size(155, 41);
            this.singlePilotTimeLabel.TabIndex = 10;
            this.singlePilotTimeLabel.Text = "5 SINGLE PILOT TIME";
            this.singlePilotTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // singleEngineLabel
            // 
            this.singleEngineLabel.BackColor = System.Drawing.Color.White;
            this.singleEngineLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.singleEngineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.singleEngineLabel.Location = new System.Drawing.Point(277, 40);
            this.singleEngineLabel.Name = "singleEngineLabel";
            this.singleEngineLabel.Size = new System.Drawing.Size(78, 41);
            this.singleEngineLabel.TabIndex = 11;
            this.singleEngineLabel.Text = "SE";
            this.singleEngineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // multiEngineLabel
            // 
            this.multiEngineLabel.BackColor = System.Drawing.Color.White;
            this.multiEngineLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.multiEngineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.multiEngineLabel.Location = new System.Drawing.Point(354, 40);
            this.multiEngineLabel.Name = "multiEngineLabel";
            this.multiEngineLabel.Size = new System.Drawing.Size(78, 41);
            this.multiEngineLabel.TabIndex = 12;
            this.multiEngineLabel.Text = "ME";
            this.multiEngineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // multiPilotTimeLabel
            // 
            this.multiPilotTimeLabel.BackColor = System.Drawing.Color.White;
            this.multiPilotTimeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.multiPilotTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.multiPilotTimeLabel.Location = new System.Drawing.Point(431, 0);
            this.multiPilotTimeLabel.Name = "multiPilotTimeLabel";
            this.multiPilotTimeLabel.Size = new System.Drawing.Size(78, 81);
            this.multiPilotTimeLabel.TabIndex = 13;
            this.multiPilotTimeLabel.Text = "6 MULTI-PILOT TIME";
            this.multiPilotTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // totalTimeOfFlightLabel
            // 
            this.totalTimeOfFlightLabel.BackColor = System.Drawing.Color.White;
            this.totalTimeOfFlightLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.totalTimeOfFlightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.totalTimeOfFlightLabel.Location = new System.Drawing.Point(508, 0);
            this.totalTimeOfFlightLabel.Name = "totalTimeOfFlightLabel";
            this.totalTimeOfFlightLabel.Size = new System.Drawing.Size(78, 81);
            this.totalTimeOfFlightLabel.TabIndex = 14;
            this.totalTimeOfFlightLabel.Text = "7 TOTAL TIME OF FLIGHT";
            this.totalTimeOfFlightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picNameLabel
            // 
            this.picNameLabel.BackColor = System.Drawing.Color.White;
            this.picNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.picNameLabel.Location = new System.Drawing.Point(585, 0);
            this.picNameLabel.Name = "picNameLabel";
            this.picNameLabel.Size = new System.Drawing.Size(121, 81);
            this.picNameLabel.TabIndex = 15;
            this.picNameLabel.Text = "8 NAME PIC";
            this.picNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // landingsLabel
            // 
            this.landingsLabel.BackColor = System.Drawing.Color.White;
            this.landingsLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.landingsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.landingsLabel.Location = new System.Drawing.Point(705, 0);
            this.landingsLabel.Name = "landingsLabel";
            this.landingsLabel.Size = new System.Drawing.Size(81, 41);
            this.landingsLabel.TabIndex = 16;
            this.landingsLabel.Text = "9 LANDINGS";
            this.landingsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // landingsDayLabel
            // 
            this.landingsDayLabel.BackColor = System.Drawing.Color.White;
            this.landingsDayLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.landingsDayLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.landingsDayLabel.Location = new System.Drawing.Point(705, 40);
            this.landingsDayLabel.Name = "landingsDayLabel";
            this.landingsDayLabel.Size = new System.Drawing.Size(41, 41);
            this.landingsDayLabel.TabIndex = 17;
            this.landingsDayLabel.Text = "Day";
            this.landingsDayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // landingsNightLabel
            // 
            this.landingsNightLabel.BackColor = System.Drawing.Color.White;
            this.landingsNightLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.landingsNightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.landingsNightLabel.Location = new System.Drawing.Point(745, 40);
            this.landingsNightLabel.Name = "landingsNightLabel";
            this.landingsNightLabel.Size = new System.Drawing.Size(41, 41);
            this.landingsNightLabel.TabIndex = 18;
            this.landingsNightLabel.Text = "Night";
            this.landingsNightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // operationalConditionTimeLabel
            // 
            this.operationalConditionTimeLabel.BackColor = System.Drawing.Color.White;
            this.operationalConditionTimeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.operationalConditionTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.operationalConditionTimeLabel.Location = new System.Drawing.Point(785, 0);
            this.operationalConditionTimeLabel.Name = "operationalConditionTimeLabel";
            this.operationalConditionTimeLabel.Size = new System.Drawing.Size(155, 41);
            this.operationalConditionTimeLabel.TabIndex = 19;
            this.operationalConditionTimeLabel.Text = "10 OPERATIONAL CONDITION TIME";
            this.operationalConditionTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nightTimeLabel
            // 
            this.nightTimeLabel.BackColor = System.Drawing.Color.White;
            this.nightTimeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nightTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.nightTimeLabel.Location = new System.Drawing.Point(785, 40);
            this.nightTimeLabel.Name = "nightTimeLabel";
            this.nightTimeLabel.Size = new System.Drawing.Size(78, 41);
            this.nightTimeLabel.TabIndex = 20;
            this.nightTimeLabel.Text = "Night";
            this.nightTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ifrTimeLabel
            // 
            this.ifrTimeLabel.BackColor = System.Drawing.Color.White;
            this.ifrTimeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ifrTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.ifrTimeLabel.Location = new System.Drawing.Point(862, 40);
            this.ifrTimeLabel.Name = "ifrTimeLabel";
            this.ifrTimeLabel.Size = new System.Drawing.Size(78, 41);
            this.ifrTimeLabel.TabIndex = 21;
            this.ifrTimeLabel.Text = "IFR";
            this.ifrTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pilotFunctionTimeLabel
            // 
            this.pilotFunctionTimeLabel.BackColor = System.Drawing.Color.White;
            this.pilotFunctionTimeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pilotFunctionTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.pilotFunctionTimeLabel.Location = new System.Drawing.Point(939, 0);
            this.pilotFunctionTimeLabel.Name = "pilotFunctionTimeLabel";
            this.pilotFunctionTimeLabel.Size = new System.Drawing.Size(309, 41);
            this.pilotFunctionTimeLabel.TabIndex = 22;
            this.pilotFunctionTimeLabel.Text = "11 PILOT FUNCTION TIME";
            this.pilotFunctionTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picTimeLabel
            // 
            this.picTimeLabel.BackColor = System.Drawing.Color.White;
            this.picTimeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.picTimeLabel.Location = new System.Drawing.Point(939, 40);
            this.picTimeLabel.Name = "picTimeLabel";
            this.picTimeLabel.Size = new System.Drawing.Size(78, 41);
            this.picTimeLabel.TabIndex = 23;
            this.picTimeLabel.Text = "PIC";
            this.picTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // copiTimeLabel
            // 
            this.copiTimeLabel.BackColor = System.Drawing.Color.White;
            this.copiTimeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.copiTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.copiTimeLabel.Location = new System.Drawing.Point(1016, 40);
            this.copiTimeLabel.Name = "copiTimeLabel";
            this.copiTimeLabel.Size = new System.Drawing.Size(78, 41);
            this.copiTimeLabel.TabIndex = 24;
            this.copiTimeLabel.Text = "Co-pilot";
            this.copiTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dualTimeLabel
            // 
            this.dualTimeLabel.BackColor = System.Drawing.Color.White;
            this.dualTimeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dualTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.dualTimeLabel.Location = new System.Drawing.Point(1093, 40);
            this.dualTimeLabel.Name = "dualTimeLabel";
            this.dualTimeLabel.Size = new System.Drawing.Size(78, 41);
            this.dualTimeLabel.TabIndex = 25;
            this.dualTimeLabel.Text = "Dual";
            this.dualTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // instructorTimeLabel
            // 
            this.instructorTimeLabel.BackColor = System.Drawing.Color.White;
            this.instructorTimeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.instructorTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.instructorTimeLabel.Location = new System.Drawing.Point(1170, 40);
            this.instructorTimeLabel.Name = "instructorTimeLabel";
            this.instructorTimeLabel.Size = new System.Drawing.Size(78, 41);
            this.instructorTimeLabel.TabIndex = 26;
            this.instructorTimeLabel.Text = "Instructor";
            this.instructorTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // remarksLabel
            // 
            this.remarksLabel.BackColor = System.Drawing.Color.White;
            this.remarksLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.remarksLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.remarksLabel.Location = new System.Drawing.Point(1247, 0);
            this.remarksLabel.Name = "remarksLabel";
            this.remarksLabel.Size = new System.Drawing.Size(251, 81);
            this.remarksLabel.TabIndex = 27;
            this.remarksLabel.Text = "12 REMARKS AND ENDORSEMENTS";
            this.remarksLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PageHeaderControl
            // 
            this.Controls.Add(this.dateLabel);
            this.Controls.Add(this.yearLabel);
            this.Controls.Add(this.dayLabel);
            this.Controls.Add(this.monthLabel);
            this.Controls.Add(this.departureLabel);
            this.Controls.Add(this.departurePlaceTimeLabel);
            this.Controls.Add(this.arrivalLabel);
            this.Controls.Add(this.arrivalPlaceTimeLabel);
            this.Controls.Add(this.aircraftLabel);
            this.Controls.Add(this.aircraftTypeRegistrationLabel);
            this.Controls.Add(this.singlePilotTimeLabel);
            this.Controls.Add(this.singleEngineLabel);
            this.Controls.Add(this.multiEngineLabel);
            this.Controls.Add(this.multiPilotTimeLabel);
            this.Controls.Add(this.totalTimeOfFlightLabel);
            this.Controls.Add(this.picNameLabel);
            this.Controls.Add(this.landingsLabel);
            this.Controls.Add(this.landingsDayLabel);
            this.Controls.Add(this.landingsNightLabel);
            this.Controls.Add(this.operationalConditionTimeLabel);
            this.Controls.Add(this.nightTimeLabel);
            this.Controls.Add(this.ifrTimeLabel);
            this.Controls.Add(this.pilotFunctionTimeLabel);
            this.Controls.Add(this.picTimeLabel);
            this.Controls.Add(this.copiTimeLabel);
            this.Controls.Add(this.dualTimeLabel);
            this.Controls.Add(this.instructorTimeLabel);
            this.Controls.Add(this.remarksLabel);
            this.Name = "PageHeaderControl";
            this.Size = new System.Drawing.Size(1498, 81);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label dateLabel;
        private System.Windows.Forms.Label yearLabel;
        private System.Windows.Forms.Label dayLabel;
        private System.Windows.Forms.Label monthLabel;
        private System.Windows.Forms.Label departureLabel;
        private System.Windows.Forms.Label departurePlaceTimeLabel;
        private System.Windows.Forms.Label arrivalLabel;
        private System.Windows.Forms.Label arrivalPlaceTimeLabel;
        private System.Windows.Forms.Label aircraftLabel;
        private System.Windows.Forms.Label aircraftTypeRegistrationLabel;
        private System.Windows.Forms.Label singlePilotTimeLabel;
        private System.Windows.Forms.Label singleEngineLabel;
        private System.Windows.Forms.Label multiEngineLabel;
        private System.Windows.Forms.Label multiPilotTimeLabel;
        private System.Windows.Forms.Label totalTimeOfFlightLabel;
        private System.Windows.Forms.Label picNameLabel;
        private System.Windows.Forms.Label landingsLabel;
        private System.Windows.Forms.Label landingsDayLabel;
        private System.Windows.Forms.Label landingsNightLabel;
        private System.Windows.Forms.Label operationalConditionTimeLabel;
        private System.Windows.Forms.Label nightTimeLabel;
        private System.Windows.Forms.Label ifrTimeLabel;
        private System.Windows.Forms.Label pilotFunctionTimeLabel;
        private System.Windows.Forms.Label picTimeLabel;
        private System.Windows.Forms.Label copiTimeLabel;
        private System.Windows.Forms.Label dualTimeLabel;
        private System.Windows.Forms.Label instructorTimeLabel;
        private System.Windows.Forms.Label remarksLabel;
    }
}
