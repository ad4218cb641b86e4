namespace UserInterface.JAA_BAZL_Logbook
{
    partial class FlightEntryControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.aircraftTypeLabel = new System.Windows.Forms.Label();
            this.borderLabel = new System.Windows.Forms.Label();
            this.remarkOnlyControl = new TextControl();
            this.dayControl = new NumberControl();
            this.arrivalTimeControl = new TimeControl();
            this.arrivalAirportControl = new SelectionControl();
            this.remarkControl = new TextControl();
            this.instructorTimeControl = new FlightTimeControl();
            this.dualTimeControl = new FlightTimeControl();
            this.copiTimeControl = new FlightTimeControl();
            this.picTimeControl = new FlightTimeControl();
            this.ifrTimeControl = new FlightTimeControl();
            this.nightTimeControl = new FlightTimeControl();
            this.landingsNightControl = new NumberControl();
            this.landingsDayControl = new NumberControl();
            this.picControl = new TextControl();
            this.totalTimeOfFlightControl = new FlightTimeControl();
            this.multiPilotTimeControl = new FlightTimeControl();
            this.multiEnglineTimeControl = new FlightTimeControl();
            this.singleEngineTimeControl = new FlightTimeControl();
            this.departureTimeControl = new TimeControl();
            this.aircraftControl = new SelectionControl();
            this.departureAiportControl = new SelectionControl();
            this.monthControl = new NumberControl();
            this.SuspendLayout();
            // 
            // aircraftTypeLabel
            // 
            this.aircraftTypeLabel.BackColor = System.Drawing.Color.White;
            this.aircraftTypeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aircraftTypeLabel.Location = new System.Drawing.Point(178, 1);
            this.aircraftTypeLabel.Name = "aircraftTypeLabel";
            this.aircraftTypeLabel.Size = new System.Drawing.Size(99, 20);
            this.aircraftTypeLabel.TabIndex = 4;
            this.aircraftTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // borderLabel
            // 
            this.borderLabel.BackColor = System.Drawing.Color.White;
            this.borderLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.borderLabel.Location = new System.Drawing.Point(0, 0);
            this.borderLabel.Name = "borderLabel";
            this.borderLabel.Size = new System.Drawing.Size(1498, 41);
            this.borderLabel.TabIndex = 25;
            this.borderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // remarkOnlyControl
            // 
            this.remarkOnlyControl.AcceptsReturn = true;
            this.remarkOnlyControl.AcceptsTab = true;
            this.remarkOnlyControl.BackColor = System.Drawing.Color.White;
            this.remarkOnlyControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.remarkOnlyControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.remarkOnlyControl.Location = new System.Drawing.Point(1, 1);
            this.remarkOnlyControl.Margin = new System.Windows.Forms.Padding(4);
            this.remarkOnlyControl.MaxLength = 400;
            this.remarkOnlyControl.Multiline = true;
            this.remarkOnlyControl.Name = "remarkOnlyControl";
            this.remarkOnlyControl.Size = new System.Drawing.Size(1496, 39);
            this.remarkOnlyControl.TabIndex = 26;
            this.remarkOnlyControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.remarkOnlyControl.Value = null;
            this.remarkOnlyControl.Visible = false;
            this.remarkOnlyControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // dayControl
            // 
            this.dayControl.BackColor = System.Drawing.Color.White;
            this.dayControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dayControl.Location = new System.Drawing.Point(1, 1);
            this.dayControl.MaxLength = 2;
            this.dayControl.MaxValue = ((int?)(31));
            this.dayControl.Name = "dayControl";
            this.dayControl.NumberFormat = "d2";
            this.dayControl.Size = new System.Drawing.Size(31, 39);
            this.dayControl.TabIndex = 0;
            this.dayControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dayControl.Value = null;
            this.dayControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // arrivalTimeControl
            // 
            this.arrivalTimeControl.BackColor = System.Drawing.Color.White;
            this.arrivalTimeControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arrivalTimeControl.Location = new System.Drawing.Point(120, 20);
            this.arrivalTimeControl.Name = "arrivalTimeControl";
            this.arrivalTimeControl.Size = new System.Drawing.Size(58, 20);
            this.arrivalTimeControl.TabIndex = 6;
            this.arrivalTimeControl.Value = null;
            this.arrivalTimeControl.DoubleClick += new System.EventHandler(this.OnFlightTimeDoubleClick);
            this.arrivalTimeControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // arrivalAirportControl
            // 
            this.arrivalAirportControl.BackColor = System.Drawing.Color.White;
            this.arrivalAirportControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arrivalAirportControl.DisplayMember = "ICAOCode";
            this.arrivalAirportControl.Location = new System.Drawing.Point(120, 1);
            this.arrivalAirportControl.Name = "arrivalAirportControl";
            this.arrivalAirportControl.Size = new System.Drawing.Size(58, 20);
            this.arrivalAirportControl.TabIndex = 3;
            this.arrivalAirportControl.Value = null;
            this.arrivalAirportControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // remarkControl
            // 
            this.remarkControl.AcceptsReturn = true;
            this.remarkControl.AcceptsTab = true;
            this.remarkControl.BackColor = System.Drawing.Color.White;
            this.remarkControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.remarkControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.remarkControl.Location = new System.Drawing.Point(1247, 1);
            this.remarkControl.MaxLength = 180;
            this.remarkControl.Multiline = true;
            this.remarkControl.Name = "remarkControl";
            this.remarkControl.Size = new System.Drawing.Size(250, 39);
            this.remarkControl.TabIndex = 21;
            this.remarkControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.remarkControl.Value = null;
            this.remarkControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // instructorTimeControl
            // 
            this.instructorTimeControl.BackColor = System.Drawing.Color.White;
            this.instructorTimeControl.Location = new System.Drawing.Point(1170, 1);
            this.instructorTimeControl.Name = "instructorTimeControl";
            this.instructorTimeControl.Size = new System.Drawing.Size(77, 39);
            this.instructorTimeControl.TabIndex = 20;
            this.instructorTimeControl.Value = null;
            this.instructorTimeControl.DoubleClick += new System.EventHandler(this.OnFlightTimeDoubleClick);
            this.instructorTimeControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // dualTimeControl
            // 
            this.dualTimeControl.BackColor = System.Drawing.Color.White;
            this.dualTimeControl.Location = new System.Drawing.Point(1093, 1);
            this.dualTimeControl.Name = "dualTimeControl";
            this.dualTimeControl.Size = new System.Drawing.Size(77, 39);
            this.dualTimeControl.TabIndex = 19;
            this.dualTimeControl.Value = null;
            this.dualTimeControl.DoubleClick += new System.EventHandler(this.OnFlightTimeDoubleClick);
            this.dualTimeControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // copiTimeControl
            // 
            this.copiTimeControl.BackColor = System.Drawing.Color.White;
            this.copiTimeControl.Location = new System.Drawing.Point(1016, 1);
            this.copiTimeControl.Name = "copiTimeControl";
            this.copiTimeControl.Size = new System.Drawing.Size(77, 39);
            this.copiTimeControl.TabIndex = 18;
            this.copiTimeControl.Value = null;
            this.copiTimeControl.DoubleClick += new System.EventHandler(this.OnFlightTimeDoubleClick);
            this.copiTimeControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // picTimeControl
            // 
            this.picTimeControl.BackColor = System.Drawing.Color.White;
            this.picTimeControl.Location = new System.Drawing.Point(939, 1);
            this.picTimeControl.Name = "picTimeControl";
            this.picTimeControl.Size = new System.Drawing.Size(77, 39);
            this.picTimeControl.TabIndex = 17;
            this.picTimeControl.Value = null;
            this.picTimeControl.DoubleClick += new System.EventHandler(this.OnFlightTimeDoubleClick);
            this.picTimeControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // ifrTimeControl
            // 
            this.ifrTimeControl.BackColor = System.Drawing.Color.White;
            this.ifrTimeControl.Location = new System.Drawing.Point(862, 1);
            this.ifrTimeControl.Name = "ifrTimeControl";
            this.ifrTimeControl.Size = new System.Drawing.Size(77, 39);
            this.ifrTimeControl.TabIndex = 16;
            this.ifrTimeControl.Value = null;
            this.ifrTimeControl.DoubleClick += new System.EventHandler(this.OnFlightTimeDoubleClick);
            this.ifrTimeControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // nightTimeControl
            // 
            this.nightTimeControl.BackColor = System.Drawing.Color.White;
            this.nightTimeControl.Location = new System.Drawing.Point(785, 1);
            this.nightTimeControl.Name = "nightTimeControl";
            this.nightTimeControl.Size = new System.Drawing.Size(77, 39);
            this.nightTimeControl.TabIndex = 15;
            this.nightTimeControl.Value = null;
            this.nightTimeControl.DoubleClick += new System.EventHandler(this.OnFlightTimeDoubleClick);
            this.nightTimeControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // landingsNightControl
            // 
            this.landingsNightControl.BackColor = System.Drawing.Color.White;
            this.landingsNightControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.landingsNightControl.Location = new System.Drawing.Point(745, 1);
            this.landingsNightControl.Name = "landingsNightControl";
            this.landingsNightControl.Size = new System.Drawing.Size(40, 39);
            this.landingsNightControl.TabIndex = 14;
            this.landingsNightControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.landingsNightControl.Value = null;
            this.landingsNightControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // landingsDayControl
            // 
            this.landingsDayControl.BackColor = System.Drawing.Color.White;
            this.landingsDayControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.landingsDayControl.Location = new System.Drawing.Point(705, 1);
            this.landingsDayControl.Name = "landingsDayControl";
            this.landingsDayControl.Size = new System.Drawing.Size(40, 39);
            this.landingsDayControl.TabIndex = 13;
            this.landingsDayControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.landingsDayControl.Value = null;
            this.landingsDayControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // picControl
            // 
            this.picControl.BackColor = System.Drawing.Color.White;
            this.picControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picControl.Location = new System.Drawing.Point(585, 1);
            this.picControl.MaxLength = 20;
            this.picControl.Name = "picControl";
            this.picControl.Size = new System.Drawing.Size(120, 39);
            this.picControl.TabIndex = 12;
            this.picControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.picControl.Value = null;
            this.picControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // totalTimeOfFlightControl
            // 
            this.totalTimeOfFlightControl.BackColor = System.Drawing.Color.White;
            this.totalTimeOfFlightControl.Location = new System.Drawing.Point(508, 1);
            this.totalTimeOfFlightControl.Name = "totalTimeOfFlightControl";
            this.totalTimeOfFlightControl.Size = new System.Drawing.Size(77, 39);
            this.totalTimeOfFlightControl.TabIndex = 11;
            this.totalTimeOfFlightControl.Value = null;
            this.totalTimeOfFlightControl.DoubleClick += new System.EventHandler(this.OnFlightTimeDoubleClick);
            this.totalTimeOfFlightControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // multiPilotTimeControl
            // 
            this.multiPilotTimeControl.BackColor = System.Drawing.Color.White;
            this.multiPilotTimeControl.Location = new System.Drawing.Point(431, 1);
            this.multiPilotTimeControl.Name = "multiPilotTimeControl";
            this.multiPilotTimeControl.Size = new System.Drawing.Size(77, 39);
            this.multiPilotTimeControl.TabIndex = 10;
            this.multiPilotTimeControl.Value = null;
            this.multiPilotTimeControl.DoubleClick += new System.EventHandler(this.OnFlightTimeDoubleClick);
            this.multiPilotTimeControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // multiEnglineTimeControl
            // 
            this.multiEnglineTimeControl.BackColor = System.Drawing.Color.White;
            this.multiEnglineTimeControl.Location = new System.Drawing.Point(354, 1);
            this.multiEnglineTimeControl.Name = "multiEnglineTimeControl";
            this.multiEnglineTimeControl.Size = new System.Drawing.Size(77, 39);
            this.multiEnglineTimeControl.TabIndex = 9;
            this.multiEnglineTimeControl.Value = null;
            this.multiEnglineTimeControl.DoubleClick += new System.EventHandler(this.OnFlightTimeDoubleClick);
            this.multiEnglineTimeControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // singleEngineTimeControl
            // 
            this.singleEngineTimeControl.BackColor = System.Drawing.Color.White;
            this.singleEngineTimeControl.Location = new System.Drawing.Point(277, 1);
            this.singleEngineTimeControl.Name = "singleEngineTimeControl";
            this.singleEngineTimeControl.Size = new System.Drawing.Size(77, 39);
            this.singleEngineTimeControl.TabIndex = 8;
            this.singleEngineTimeControl.Value = null;
            this.singleEngineTimeControl.DoubleClick += new System.EventHandler(this.OnFlightTimeDoubleClick);
            this.singleEngineTimeControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // departureTimeControl
            // 
            this.departureTimeControl.BackColor = System.Drawing.Color.White;
            this.departureTimeControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.departureTimeControl.Location = new System.Drawing.Point(62, 20);
            this.departureTimeControl.Name = "departureTimeControl";
            this.departureTimeControl.Size = new System.Drawing.Size(58, 20);
            this.departureTimeControl.TabIndex = 5;
            this.departureTimeControl.Value = null;
            this.departureTimeControl.DoubleClick += new System.EventHandler(this.OnFlightTimeDoubleClick);
            this.departureTimeControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // aircraftControl
            // 
            this.aircraftControl.BackColor = System.Drawing.Color.White;
            this.aircraftControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aircraftControl.DisplayMember = "Registration";
            this.aircraftControl.Location = new System.Drawing.Point(178, 20);
            this.aircraftControl.Name = "aircraftControl";
            this.aircraftControl.Size = new System.Drawing.Size(99, 20);
            this.aircraftControl.TabIndex = 7;
            this.aircraftControl.Value = null;
            this.aircraftControl.ValueChanged += new System.EventHandler(this.OnAircraftChanged);
            // 
            // departureAiportControl
            // 
            this.departureAiportControl.BackColor = System.Drawing.Color.White;
            this.departureAiportControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.departureAiportControl.DisplayMember = "ICAOCode";
            this.departureAiportControl.Location = new System.Drawing.Point(62, 1);
            this.departureAiportControl.Name = "departureAiportControl";
            this.departureAiportControl.Size = new System.Drawing.Size(58, 20);
            this.departureAiportControl.TabIndex = 2;
            this.departureAiportControl.Value = null;
            this.departureAiportControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // monthControl
            // 
            this.monthControl.BackColor = System.Drawing.Color.White;
            this.monthControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.monthControl.Location = new System.Drawing.Point(31, 1);
            this.monthControl.MaxLength = 2;
            this.monthControl.MaxValue = ((int?)(12));
            this.monthControl.Name = "monthControl";
            this.monthControl.NumberFormat = "d2";
            this.monthControl.Size = new System.Drawing.Size(31, 39);
            this.monthControl.TabIndex = 1;
            this.monthControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.monthControl.Value = null;
            this.monthControl.ValueChanged += new System.EventHandler(this.OnFlightValueChanged);
            // 
            // FlightEntryControl
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.remarkOnlyControl);
            this.Controls.Add(this.dayControl);
            this.Controls.Add(this.arrivalTimeControl);
            this.Controls.Add(this.arrivalAirportControl);
            this.Controls.Add(this.remarkControl);
            this.Controls.Add(this.instructorTimeControl);
            this.Controls.Add(this.dualTimeControl);
            this.Controls.Add(this.copiTimeControl);
            this.Controls.Add(this.picTimeControl);
            this.Controls.Add(this.ifrTimeControl);
            this.Controls.Add(this.nightTimeControl);
            this.Controls.Add(this.landingsNightControl);
            this.Controls.Add(this.landingsDayControl);
            this.Controls.Add(this.picControl);
            this.Controls.Add(this.totalTimeOfFlightControl);
            this.Controls.Add(this.multiPilotTimeControl);
            this.Controls.Add(this.multiEnglineTimeControl);
            this.Controls.Add(this.singleEngineTimeControl);
            this.Controls.Add(this.departureTimeControl);
            this.Controls.Add(this.aircraftControl);
            this.Controls.Add(this.aircraftTypeLabel);
            this.Controls.Add(this.departureAiportControl);
            this.Controls.Add(this.monthControl);
            this.Controls.Add(this.borderLabel);
            this.Name = "FlightEntryControl";
            this.Size = new System.Drawing.Size(1498, 41);
            this.Click += new System.EventHandler(this.OnClick);
            this.ResumeLayout(false);

        }

        private NumberControl dayControl;
        private NumberControl monthControl;
        private SelectionControl departureAiportControl;
        private System.Windows.Forms.Label aircraftTypeLabel;
        private SelectionControl aircraftControl;
        private TimeControl departureTimeControl;
        private FlightTimeControl singleEngineTimeControl;
        private FlightTimeControl multiEnglineTimeControl;
        private FlightTimeControl totalTimeOfFlightControl;
        private FlightTimeControl multiPilotTimeControl;
        private TextControl picControl;
        private NumberControl landingsNightControl;
        private NumberControl landingsDayControl;
        private FlightTimeControl copiTimeControl;
        private FlightTimeControl picTimeControl;
        private FlightTimeControl ifrTimeControl;
        private FlightTimeControl nightTimeControl;
        private FlightTimeControl instructorTimeControl;
        private FlightTimeControl dualTimeControl;
        private TextControl remarkControl;
        private System.Windows.Forms.Label borderLabel;
        private TimeControl arrivalTimeControl;
        private SelectionControl arrivalAirportControl;
        private TextControl remarkOnlyControl;

        #endregion
    }
}
