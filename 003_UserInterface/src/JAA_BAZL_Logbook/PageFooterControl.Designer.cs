namespace UserInterface.JAA_BAZL_Logbook
{
    partial class PageFooterControl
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
            this.landingsNightThisPageControl = new NumberControl();
            this.landingsDayThisPageControl = new NumberControl();
            this.signatureLabel = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.landingsNightPreviousPagesControl = new NumberControl();
            this.landingsDayPreviousPagesControl = new NumberControl();
            this.landingsNightTotalControl = new NumberControl();
            this.landingsDayTotalControl = new NumberControl();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.instructorTimeTotalControl = new FlightTimeControl();
            this.instructorTimePreviousPagesControl = new FlightTimeControl();
            this.instructorTimeThisPageControl = new FlightTimeControl();
            this.dualTimeTotalControl = new FlightTimeControl();
            this.dualTimePreviousPagesControl = new FlightTimeControl();
            this.dualTimeThisPageControl = new FlightTimeControl();
            this.copiTimeTotalControl = new FlightTimeControl();
            this.copiTimePreviousPagesControl = new FlightTimeControl();
            this.copiTimeThisPageControl = new FlightTimeControl();
            this.picTimeTotalControl = new FlightTimeControl();
            this.picTimePreviousPagesControl = new FlightTimeControl();
            this.picTimeThisPageControl = new FlightTimeControl();
            this.ifrTimeTotalControl = new FlightTimeControl();
            this.ifrTimePreviousPagesControl = new FlightTimeControl();
            this.ifrTimeThisPageControl = new FlightTimeControl();
            this.nightTimeTotalControl = new FlightTimeControl();
            this.nightTimePreviousPagesControl = new FlightTimeControl();
            this.nightTimeThisPageControl = new FlightTimeControl();
            this.timeOfFlightTimeTotalControl = new FlightTimeControl();
            this.timeOfFlightTimePreviousPagesControl = new FlightTimeControl();
            this.timeOfFlightTimeThisPageControl = new FlightTimeControl();
            this.multiPilotTimeTotalControl = new FlightTimeControl();
            this.multiPilotTimePreviousPagesControl = new FlightTimeControl();
            this.multiPilotTimeThisPageControl = new FlightTimeControl();
            this.multiEngineTimeTotalControl = new FlightTimeControl();
            this.multiEngineTimePreviousPagesControl = new FlightTimeControl();
            this.multiEngineTimeThisPageControl = new FlightTimeControl();
            this.singleEngineTimeTotalControl = new FlightTimeControl();
            this.singleEngineTimePreviousPagesControl = new FlightTimeControl();
            this.singleEngineTimeThisPageControl = new FlightTimeControl();
            this.SuspendLayout();
            // 
            // landingsNightThisPageControl
            // 
            this.landingsNightThisPageControl.BackColor = System.Drawing.Color.White;
            this.landingsNightThisPageControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.landingsNightThisPageControl.Location = new System.Drawing.Point(745, 1);
            this.landingsNightThisPageControl.Name = "landingsNightThisPageControl";
            this.landingsNightThisPageControl.ReadOnly = true;
            this.landingsNightThisPageControl.Size = new System.Drawing.Size(40, 20);
            this.landingsNightThisPageControl.TabIndex = 17;
            this.landingsNightThisPageControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.landingsNightThisPageControl.Value = null;
            // 
            // landingsDayThisPageControl
            // 
            this.landingsDayThisPageControl.BackColor = System.Drawing.Color.White;
            this.landingsDayThisPageControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.landingsDayThisPageControl.Location = new System.Drawing.Point(705, 1);
            this.landingsDayThisPageControl.Name = "landingsDayThisPageControl";
            this.landingsDayThisPageControl.ReadOnly = true;
            this.landingsDayThisPageControl.Size = new System.Drawing.Size(40, 20);
            this.landingsDayThisPageControl.TabIndex = 16;
            this.landingsDayThisPageControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.landingsDayThisPageControl.Value = null;
            // 
            // signatureLabel
            // 
            this.signatureLabel.BackColor = System.Drawing.Color.White;
            this.signatureLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.signatureLabel.Location = new System.Drawing.Point(1247, 21);
            this.signatureLabel.Name = "signatureLabel";
            this.signatureLabel.Size = new System.Drawing.Size(250, 40);
            this.signatureLabel.TabIndex = 24;
            this.signatureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1498, 81);
            this.label11.TabIndex = 25;
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(4, 41);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(273, 20);
            this.label18.TabIndex = 32;
            this.label18.Text = "Total Time";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(4, 2);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(273, 19);
            this.label20.TabIndex = 36;
            this.label20.Text = "Total this Page";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(4, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(273, 20);
            this.label21.TabIndex = 37;
            this.label21.Text = "Total previous pages";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.White;
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label34.Location = new System.Drawing.Point(1247, 1);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(250, 20);
            this.label34.TabIndex = 53;
            this.label34.Text = "I certify that the entries in this log are true. (Pilot\'s signature)";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // landingsNightPreviousPagesControl
            // 
            this.landingsNightPreviousPagesControl.BackColor = System.Drawing.Color.White;
            this.landingsNightPreviousPagesControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.landingsNightPreviousPagesControl.Location = new System.Drawing.Point(745, 21);
            this.landingsNightPreviousPagesControl.Name = "landingsNightPreviousPagesControl";
            this.landingsNightPreviousPagesControl.ReadOnly = true;
            this.landingsNightPreviousPagesControl.Size = new System.Drawing.Size(40, 20);
            this.landingsNightPreviousPagesControl.TabIndex = 93;
            this.landingsNightPreviousPagesControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.landingsNightPreviousPagesControl.Value = null;
            // 
            // landingsDayPreviousPagesControl
            // 
            this.landingsDayPreviousPagesControl.BackColor = System.Drawing.Color.White;
            this.landingsDayPreviousPagesControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.landingsDayPreviousPagesControl.Location = new System.Drawing.Point(705, 21);
            this.landingsDayPreviousPagesControl.Name = "landingsDayPreviousPagesControl";
            this.landingsDayPreviousPagesControl.ReadOnly = true;
            this.landingsDayPreviousPagesControl.Size = new System.Drawing.Size(40, 20);
            this.landingsDayPreviousPagesControl.TabIndex = 92;
            this.landingsDayPreviousPagesControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.landingsDayPreviousPagesControl.Value = null;
            // 
            // landingsNightTotalControl
            // 
            this.landingsNightTotalControl.BackColor = System.Drawing.Color.White;
            this.landingsNightTotalControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.landingsNightTotalControl.Location = new System.Drawing.Point(745, 41);
            this.landingsNightTotalControl.Name = "landingsNightTotalControl";
            this.landingsNightTotalControl.ReadOnly = true;
            this.landingsNightTotalControl.Size = new System.Drawing.Size(40, 20);
            this.landingsNightTotalControl.TabIndex = 95;
            this.landingsNightTotalControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.landingsNightTotalControl.Value = null;
            // 
            // landingsDayTotalControl
            // 
            this.landingsDayTotalControl.BackColor = System.Drawing.Color.White;
            this.landingsDayTotalControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.landingsDayTotalControl.Location = new System.Drawing.Point(705, 41);
            this.landingsDayTotalControl.Name = "landingsDayTotalControl";
            this.landingsDayTotalControl.ReadOnly = true;
            this.landingsDayTotalControl.Size = new System.Drawing.Size(40, 20);
            this.landingsDayTotalControl.TabIndex = 94;
            this.landingsDayTotalControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.landingsDayTotalControl.Value = null;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(704, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(792, 62);
            this.label5.TabIndex = 96;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(276, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(310, 62);
            this.label6.TabIndex = 97;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(1, 1);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(1496, 79);
            this.label7.TabIndex = 98;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // instructorTimeTotalControl
            // 
            this.instructorTimeTotalControl.BackColor = System.Drawing.Color.White;
            this.instructorTimeTotalControl.Location = new System.Drawing.Point(1170, 41);
            this.instructorTimeTotalControl.Name = "instructorTimeTotalControl";
            this.instructorTimeTotalControl.ReadOnly = true;
            this.instructorTimeTotalControl.Size = new System.Drawing.Size(77, 20);
            this.instructorTimeTotalControl.TabIndex = 91;
            this.instructorTimeTotalControl.Value = null;
            // 
            // instructorTimePreviousPagesControl
            // 
            this.instructorTimePreviousPagesControl.BackColor = System.Drawing.Color.White;
            this.instructorTimePreviousPagesControl.Location = new System.Drawing.Point(1170, 21);
            this.instructorTimePreviousPagesControl.Name = "instructorTimePreviousPagesControl";
            this.instructorTimePreviousPagesControl.ReadOnly = true;
            this.instructorTimePreviousPagesControl.Size = new System.Drawing.Size(77, 20);
            this.instructorTimePreviousPagesControl.TabIndex = 90;
            this.instructorTimePreviousPagesControl.Value = null;
            // 
            // instructorTimeThisPageControl
            // 
            this.instructorTimeThisPageControl.BackColor = System.Drawing.Color.White;
            this.instructorTimeThisPageControl.Location = new System.Drawing.Point(1170, 1);
            this.instructorTimeThisPageControl.Name = "instructorTimeThisPageControl";
            this.instructorTimeThisPageControl.ReadOnly = true;
            this.instructorTimeThisPageControl.Size = new System.Drawing.Size(77, 20);
            this.instructorTimeThisPageControl.TabIndex = 89;
            this.instructorTimeThisPageControl.Value = null;
            // 
            // dualTimeTotalControl
            // 
            this.dualTimeTotalControl.BackColor = System.Drawing.Color.White;
            this.dualTimeTotalControl.Location = new System.Drawing.Point(1093, 41);
            this.dualTimeTotalControl.Name = "dualTimeTotalControl";
            this.dualTimeTotalControl.ReadOnly = true;
            this.dualTimeTotalControl.Size = new System.Drawing.Size(77, 20);
            this.dualTimeTotalControl.TabIndex = 88;
            this.dualTimeTotalControl.Value = null;
            // 
            // dualTimePreviousPagesControl
            // 
            this.dualTimePreviousPagesControl.BackColor = System.Drawing.Color.White;
            this.dualTimePreviousPagesControl.Location = new System.Drawing.Point(1093, 21);
            this.dualTimePreviousPagesControl.Name = "dualTimePreviousPagesControl";
            this.dualTimePreviousPagesControl.ReadOnly = true;
            this.dualTimePreviousPagesControl.Size = new System.Drawing.Size(77, 20);
            this.dualTimePreviousPagesControl.TabIndex = 87;
            this.dualTimePreviousPagesControl.Value = null;
            // 
            // dualTimeThisPageControl
            // 
            this.dualTimeThisPageControl.BackColor = System.Drawing.Color.White;
            this.dualTimeThisPageControl.Location = new System.Drawing.Point(1093, 1);
            this.dualTimeThisPageControl.Name = "dualTimeThisPageControl";
            this.dualTimeThisPageControl.ReadOnly = true;
            this.dualTimeThisPageControl.Size = new System.Drawing.Size(77, 20);
            this.dualTimeThisPageControl.TabIndex = 86;
            this.dualTimeThisPageControl.Value = null;
            // 
            // copiTimeTotalControl
            // 
            this.copiTimeTotalControl.BackColor = System.Drawing.Color.White;
            this.copiTimeTotalControl.Location = new System.Drawing.Point(1016, 41);
            this.copiTimeTotalControl.Name = "copiTimeTotalControl";
            this.copiTimeTotalControl.ReadOnly = true;
            this.copiTimeTotalControl.Size = new System.Drawing.Size(77, 20);
            this.copiTimeTotalControl.TabIndex = 85;
            this.copiTimeTotalControl.Value = null;
            // 
            // copiTimePreviousPagesControl
            // 
            this.copiTimePreviousPagesControl.BackColor = System.Drawing.Color.White;
            this.copiTimePreviousPagesControl.Location = new System.Drawing.Point(1016, 21);
            this.copiTimePreviousPagesControl.Name = "copiTimePreviousPagesControl";
            this.copiTimePreviousPagesControl.ReadOnly = true;
            this.copiTimePreviousPagesControl.Size = new System.Drawing.Size(77, 20);
            this.copiTimePreviousPagesControl.TabIndex = 84;
            this.copiTimePreviousPagesControl.Value = null;
            // 
            // copiTimeThisPageControl
            // 
            this.copiTimeThisPageControl.BackColor = System.Drawing.Color.White;
            this.copiTimeThisPageControl.Location = new System.Drawing.Point(1016, 1);
            this.copiTimeThisPageControl.Name = "copiTimeThisPageControl";
            this.copiTimeThisPageControl.ReadOnly = true;
            this.copiTimeThisPageControl.Size = new System.Drawing.Size(77, 20);
            this.copiTimeThisPageControl.TabIndex = 83;
            this.copiTimeThisPageControl.Value = null;
            // 
            // picTimeTotalControl
            // 
            this.picTimeTotalControl.BackColor = System.Drawing.Color.White;
            this.picTimeTotalControl.Location = new System.Drawing.Point(939, 41);
            this.picTimeTotalControl.Name = "picTimeTotalControl";
            this.picTimeTotalControl.ReadOnly = true;
            this.picTimeTotalControl.Size = new System.Drawing.Size(77, 20);
            this.picTimeTotalControl.TabIndex = 82;
            this.picTimeTotalControl.Value = null;
            // 
            // picTimePreviousPagesControl
            // 
            this.picTimePreviousPagesControl.BackColor = System.Drawing.Color.White;
            this.picTimePreviousPagesControl.Location = new System.Drawing.Point(939, 21);
            this.picTimePreviousPagesControl.Name = "picTimePreviousPagesControl";
            this.picTimePreviousPagesControl.ReadOnly = true;
            this.picTimePreviousPagesControl.Size = new System.Drawing.Size(77, 20);
            this.picTimePreviousPagesControl.TabIndex = 81;
            this.picTimePreviousPagesControl.Value = null;
            // 
            // picTimeThisPageControl
            // 
            this.picTimeThisPageControl.BackColor = System.Drawing.Color.White;
            this.picTimeThisPageControl.Location = new System.Drawing.Point(939, 1);
            this.picTimeThisPageControl.Name = "picTimeThisPageControl";
            this.picTimeThisPageControl.ReadOnly = true;
            this.picTimeThisPageControl.Size = new System.Drawing.Size(77, 20);
            this.picTimeThisPageControl.TabIndex = 80;
            this.picTimeThisPageControl.Value = null;
            // 
            // ifrTimeTotalControl
            // 
            this.ifrTimeTotalControl.BackColor = System.Drawing.Color.White;
            this.ifrTimeTotalControl.Location = new System.Drawing.Point(862, 41);
            this.ifrTimeTotalControl.Name = "ifrTimeTotalControl";
            this.ifrTimeTotalControl.ReadOnly = true;
            this.ifrTimeTotalControl.Size = new System.Drawing.Size(77, 20);
            this.ifrTimeTotalControl.TabIndex = 79;
            this.ifrTimeTotalControl.Value = null;
            // 
            // ifrTimePreviousPagesControl
            // 
            this.ifrTimePreviousPagesControl.BackColor = System.Drawing.Color.White;
            this.ifrTimePreviousPagesControl.Location = new System.Drawing.Point(862, 21);
            this.ifrTimePreviousPagesControl.Name = "ifrTimePreviousPagesControl";
            this.ifrTimePreviousPagesControl.ReadOnly = true;
            this.ifrTimePreviousPagesControl.Size = new System.Drawing.Size(77, 20);
            this.ifrTimePreviousPagesControl.TabIndex = 78;
            this.ifrTimePreviousPagesControl.Value = null;
            // 
            // ifrTimeThisPageControl
            // 
            this.ifrTimeThisPageControl.BackColor = System.Drawing.Color.White;
            this.ifrTimeThisPageControl.Location = new System.Drawing.Point(862, 1);
            this.ifrTimeThisPageControl.Name = "ifrTimeThisPageControl";
            this.ifrTimeThisPageControl.ReadOnly = true;
            this.ifrTimeThisPageControl.Size = new System.Drawing.Size(77, 20);
            this.ifrTimeThisPageControl.TabIndex = 77;
            this.ifrTimeThisPageControl.Value = null;
            // 
            // nightTimeTotalControl
            // 
            this.nightTimeTotalControl.BackColor = System.Drawing.Color.White;
            this.nightTimeTotalControl.Location = new System.Drawing.Point(785, 41);
            this.nightTimeTotalControl.Name = "nightTimeTotalControl";
            this.nightTimeTotalControl.ReadOnly = true;
            this.nightTimeTotalControl.Size = new System.Drawing.Size(77, 20);
            this.nightTimeTotalControl.TabIndex = 76;
            this.nightTimeTotalControl.Value = null;
            // 
            // nightTimePreviousPagesControl
            // 
            this.nightTimePreviousPagesControl.BackColor = System.Drawing.Color.White;
            this.nightTimePreviousPagesControl.Location = new System.Drawing.Point(785, 21);
            this.nightTimePreviousPagesControl.Name = "nightTimePreviousPagesControl";
            this.nightTimePreviousPagesControl.ReadOnly = true;
            this.nightTimePreviousPagesControl.Size = new System.Drawing.Size(77, 20);
            this.nightTimePreviousPagesControl.TabIndex = 75;
            this.nightTimePreviousPagesControl.Value = null;
            // 
            // nightTimeThisPageControl
            // 
            this.nightTimeThisPageControl.BackColor = System.Drawing.Color.White;
            this.nightTimeThisPageControl.Location = new System.Drawing.Point(785, 1);
            this.nightTimeThisPageControl.Name = "nightTimeThisPageControl";
            this.nightTimeThisPageControl.ReadOnly = true;
            this.nightTimeThisPageControl.Size = new System.Drawing.Size(77, 20);
            this.nightTimeThisPageControl.TabIndex = 74;
            this.nightTimeThisPageControl.Value = null;
            // 
            // timeOfFlightTimeTotalControl
            // 
            this.timeOfFlightTimeTotalControl.BackColor = System.Drawing.Color.White;
            this.timeOfFlightTimeTotalControl.Location = new System.Drawing.Point(508, 41);
            this.timeOfFlightTimeTotalControl.Name = "timeOfFlightTimeTotalControl";
            this.timeOfFlightTimeTotalControl.ReadOnly = true;
            this.timeOfFlightTimeTotalControl.Size = new System.Drawing.Size(77, 20);
            this.timeOfFlightTimeTotalControl.TabIndex = 73;
            this.timeOfFlightTimeTotalControl.Value = null;
            // 
            // timeOfFlightTimePreviousPagesControl
            // 
            this.timeOfFlightTimePreviousPagesControl.BackColor = System.Drawing.Color.White;
            this.timeOfFlightTimePreviousPagesControl.Location = new System.Drawing.Point(508, 21);
            this.timeOfFlightTimePreviousPagesControl.Name = "timeOfFlightTimePreviousPagesControl";
            this.timeOfFlightTimePreviousPagesControl.ReadOnly = true;
            this.timeOfFlightTimePreviousPagesControl.Size = new System.Drawing.Size(77, 20);
            this.timeOfFlightTimePreviousPagesControl.TabIndex = 72;
            this.timeOfFlightTimePreviousPagesControl.Value = null;
            // 
            // timeOfFlightTimeThisPageControl
            // 
            this.timeOfFlightTimeThisPageControl.BackColor = System.Drawing.Color.White;
            this.timeOfFlightTimeThisPageControl.Location = new System.Drawing.Point(508, 1);
            this.timeOfFlightTimeThisPageControl.Name = "timeOfFlightTimeThisPageControl";
            this.timeOfFlightTimeThisPageControl.ReadOnly = true;
            this.timeOfFlightTimeThisPageControl.Size = new System.Drawing.Size(77, 20);
            this.timeOfFlightTimeThisPageControl.TabIndex = 71;
            this.timeOfFlightTimeThisPageControl.Value = null;
            // 
            // multiPilotTimeTotalControl
            // 
            this.multiPilotTimeTotalControl.BackColor = System.Drawing.Color.White;
            this.multiPilotTimeTotalControl.Location = new System.Drawing.Point(431, 41);
            this.multiPilotTimeTotalControl.Name = "multiPilotTimeTotalControl";
            this.multiPilotTimeTotalControl.ReadOnly = true;
            this.multiPilotTimeTotalControl.Size = new System.Drawing.Size(77, 20);
            this.multiPilotTimeTotalControl.TabIndex = 70;
            this.multiPilotTimeTotalControl.Value = null;
            // 
            // multiPilotTimePreviousPagesControl
            // 
            this.multiPilotTimePreviousPagesControl.BackColor = System.Drawing.Color.White;
            this.multiPilotTimePreviousPagesControl.Location = new System.Drawing.Point(431, 21);
            this.multiPilotTimePreviousPagesControl.Name = "multiPilotTimePreviousPagesControl";
            this.multiPilotTimePreviousPagesControl.ReadOnly = true;
            this.multiPilotTimePreviousPagesControl.Size = new System.Drawing.Size(77, 20);
            this.multiPilotTimePreviousPagesControl.TabIndex = 69;
            this.multiPilotTimePreviousPagesControl.Value = null;
            // 
            // multiPilotTimeThisPageControl
            // 
            this.multiPilotTimeThisPageControl.BackColor = System.Drawing.Color.White;
            this.multiPilotTimeThisPageControl.Location = new System.Drawing.Point(431, 1);
            this.multiPilotTimeThisPageControl.Name = "multiPilotTimeThisPageControl";
            this.multiPilotTimeThisPageControl.ReadOnly = true;
            this.multiPilotTimeThisPageControl.Size = new System.Drawing.Size(77, 20);
            this.multiPilotTimeThisPageControl.TabIndex = 68;
            this.multiPilotTimeThisPageControl.Value = null;
            // 
            // multiEngineTimeTotalControl
            // 
            this.multiEngineTimeTotalControl.BackColor = System.Drawing.Color.White;
            this.multiEngineTimeTotalControl.Location = new System.Drawing.Point(354, 41);
            this.multiEngineTimeTotalControl.Name = "multiEngineTimeTotalControl";
            this.multiEngineTimeTotalControl.ReadOnly = true;
            this.multiEngineTimeTotalControl.Size = new System.Drawing.Size(77, 20);
            this.multiEngineTimeTotalControl.TabIndex = 67;
            this.multiEngineTimeTotalControl.Value = null;
            // 
            // multiEngineTimePreviousPagesControl
            // 
            this.multiEngineTimePreviousPagesControl.BackColor = System.Drawing.Color.White;
            this.multiEngineTimePreviousPagesControl.Location = new System.Drawing.Point(354, 21);
            this.multiEngineTimePreviousPagesControl.Name = "multiEngineTimePreviousPagesControl";
            this.multiEngineTimePreviousPagesControl.ReadOnly = true;
            this.multiEngineTimePreviousPagesControl.Size = new System.Drawing.Size(77, 20);
            this.multiEngineTimePreviousPagesControl.TabIndex = 66;
            this.multiEngineTimePreviousPagesControl.Value = null;
            // 
            // multiEngineTimeThisPageControl
            // 
            this.multiEngineTimeThisPageControl.BackColor = System.Drawing.Color.White;
            this.multiEngineTimeThisPageControl.Location = new System.Drawing.Point(354, 1);
            this.multiEngineTimeThisPageControl.Name = "multiEngineTimeThisPageControl";
            this.multiEngineTimeThisPageControl.ReadOnly = true;
            this.multiEngineTimeThisPageControl.Size = new System.Drawing.Size(77, 20);
            this.multiEngineTimeThisPageControl.TabIndex = 65;
            this.multiEngineTimeThisPageControl.Value = null;
            // 
            // singleEngineTimeTotalControl
            // 
            this.singleEngineTimeTotalControl.BackColor = System.Drawing.Color.White;
            this.singleEngineTimeTotalControl.Location = new System.Drawing.Point(277, 41);
            this.singleEngineTimeTotalControl.Name = "singleEngineTimeTotalControl";
            this.singleEngineTimeTotalControl.ReadOnly = true;
            this.singleEngineTimeTotalControl.Size = new System.Drawing.Size(77, 20);
            this.singleEngineTimeTotalControl.TabIndex = 64;
            this.singleEngineTimeTotalControl.Value = null;
            // 
            // singleEngineTimePreviousPagesControl
            // 
            this.singleEngineTimePreviousPagesControl.BackColor = System.Drawing.Color.White;
            this.singleEngineTimePreviousPagesControl.Location = new System.Drawing.Point(277, 21);
            this.singleEngineTimePreviousPagesControl.Name = "singleEngineTimePreviousPagesControl";
            this.singleEngineTimePreviousPagesControl.ReadOnly = true;
            this.singleEngineTimePreviousPagesControl.Size = new System.Drawing.Size(77, 20);
            this.singleEngineTimePreviousPagesControl.TabIndex = 63;
            this.singleEngineTimePreviousPagesControl.Value = null;
            // 
            // singleEngineTimeThisPageControl
            // 
            this.singleEngineTimeThisPageControl.BackColor = System.Drawing.Color.White;
            this.singleEngineTimeThisPageControl.Location = new System.Drawing.Point(277, 1);
            this.singleEngineTimeThisPageControl.Name = "singleEngineTimeThisPageControl";
            this.singleEngineTimeThisPageControl.ReadOnly = true;
            this.singleEngineTimeThisPageControl.Size = new System.Drawing.Size(77, 20);
            this.singleEngineTimeThisPageControl.TabIndex = 62;
            this.singleEngineTimeThisPageControl.Value = null;
            // 
            // PageFooterControl
            // 
            this.Controls.Add(this.landingsNightTotalControl);
            this.Controls.Add(this.landingsDayTotalControl);
            this.Controls.Add(this.landingsNightPreviousPagesControl);
            this.Controls.Add(this.landingsDayPreviousPagesControl);
            this.Controls.Add(this.instructorTimeTotalControl);
            this.Controls.Add(this.instructorTimePreviousPagesControl);
            this.Controls.Add(this.instructorTimeThisPageControl);
            this.Controls.Add(this.dualTimeTotalControl);
            this.Controls.Add(this.dualTimePreviousPagesControl);
            this.Controls.Add(this.dualTimeThisPageControl);
            this.Controls.Add(this.copiTimeTotalControl);
            this.Controls.Add(this.copiTimePreviousPagesControl);
            this.Controls.Add(this.copiTimeThisPageControl);
            this.Controls.Add(this.picTimeTotalControl);
            this.Controls.Add(this.picTimePreviousPagesControl);
            this.Controls.Add(this.picTimeThisPageControl);
            this.Controls.Add(this.ifrTimeTotalControl);
            this.Controls.Add(this.ifrTimePreviousPagesControl);
            this.Controls.Add(this.ifrTimeThisPageControl);
            this.Controls.Add(this.nightTimeTotalControl);
            this.Controls.Add(this.nightTimePreviousPagesControl);
            this.Controls.Add(this.nightTimeThisPageControl);
            this.Controls.Add(this.timeOfFlightTimeTotalControl);
            this.Controls.Add(this.timeOfFlightTimePreviousPagesControl);
            this.Controls.Add(this.timeOfFlightTimeThisPageControl);
            this.Controls.Add(this.multiPilotTimeTotalControl);
            this.Controls.Add(this.multiPilotTimePreviousPagesControl);
            this.Controls.Add(this.multiPilotTimeThisPageControl);
            this.Controls.Add(this.multiEngineTimeTotalControl);
            this.Controls.Add(this.multiEngineTimePreviousPagesControl);
            this.Controls.Add(this.multiEngineTimeThisPageControl);
            this.Controls.Add(this.singleEngineTimeTotalControl);
            this.Controls.Add(this.singleEngineTimePreviousPagesControl);
            this.Controls.Add(this.singleEngineTimeThisPageControl);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.signatureLabel);
            this.Controls.Add(this.landingsNightThisPageControl);
            this.Controls.Add(this.landingsDayThisPageControl);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label11);
            this.Name = "PageFooterControl";
            this.Size = new System.Drawing.Size(1498, 81);
            this.ResumeLayout(false);

        }

		#endregion

        private NumberControl landingsNightThisPageControl;
        private NumberControl landingsDayThisPageControl;
        private System.Windows.Forms.Label signatureLabel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label34;
        private FlightTimeControl singleEngineTimeThisPageControl;
        private FlightTimeControl singleEngineTimePreviousPagesControl;
        private FlightTimeControl singleEngineTimeTotalControl;
        private FlightTimeControl multiEngineTimeTotalControl;
        private FlightTimeControl multiEngineTimePreviousPagesControl;
        private FlightTimeControl multiEngineTimeThisPageControl;
        private FlightTimeControl timeOfFlightTimeTotalControl;
        private FlightTimeControl timeOfFlightTimePreviousPagesControl;
        private FlightTimeControl timeOfFlightTimeThisPageControl;
        private FlightTimeControl multiPilotTimeTotalControl;
        private FlightTimeControl multiPilotTimePreviousPagesControl;
        private FlightTimeControl multiPilotTimeThisPageControl;
        private FlightTimeControl ifrTimeTotalControl;
        private FlightTimeControl ifrTimePreviousPagesControl;
        private FlightTimeControl ifrTimeThisPageControl;
        private FlightTimeControl nightTimeTotalControl;
        private FlightTimeControl nightTimePreviousPagesControl;
        private FlightTimeControl nightTimeThisPageControl;
        private FlightTimeControl copiTimeTotalControl;
        private FlightTimeControl copiTimePreviousPagesControl;
        private FlightTimeControl copiTimeThisPageControl;
        private FlightTimeControl picTimeTotalControl;
        private FlightTimeControl picTimePreviousPagesControl;
        private FlightTimeControl picTimeThisPageControl;
        private FlightTimeControl instructorTimeTotalControl;
        private FlightTimeControl instructorTimePreviousPagesControl;
        private FlightTimeControl instructorTimeThisPageControl;
        private FlightTimeControl dualTimeTotalControl;
        private FlightTimeControl dualTimePreviousPagesControl;
        private FlightTimeControl dualTimeThisPageControl;
        private NumberControl landingsNightPreviousPagesControl;
        private NumberControl landingsDayPreviousPagesControl;
        private NumberControl landingsNightTotalControl;
        private NumberControl landingsDayTotalControl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
    }
}
