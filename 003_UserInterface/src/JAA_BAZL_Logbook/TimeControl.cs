/*
 * Edits a time of day as a nullable DateTime holding only hours and minutes, using an hour box, a
 * colon label and a minute box inside one bordered control. A Win32 edit style limits both boxes
 * to digits. When either box is validated, both are parsed and written back through Value. The
 * Value setter normalises the time, refreshes the boxes and raises ValueChanged. The static
 * ValidateTimes checks a start and end pair and colours whichever control is invalid red.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BusinessObjects;
using CustomControls;
using Win32Lib;

namespace UserInterface.JAA_BAZL_Logbook
{
    public class TimeControl : MouseCapturingControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox hourTextBox;
        private System.Windows.Forms.Label colonLabel;
        private System.Windows.Forms.TextBox minuteTextBox;

        private Nullable<DateTime> _value = null;
        private EventHandler _valueChanged;

        public TimeControl()
        {
            InitializeComponent();

            // ES_NUMBER makes each edit box accept only digit keystrokes; a colon typed into the
            // hour box is handled separately in OnHourTextBoxKeyDown.
            Win32.AddWindowStyle(hourTextBox, Win32.EditStyles.ES_NUMBER);
            Win32.AddWindowStyle(minuteTextBox, Win32.EditStyles.ES_NUMBER);
        }

        public Nullable<DateTime> Value
        {
            get { return _value; }
            set
            {
                // A time of 00:00 counts as no time, so entering 00:00 clears the control.
                if (value.HasValue && value.Value.Hour <= 0 && value.Value.Minute <= 0)
                    value = null;

                // Drops the date and seconds by rebuilding the value on a fixed date; for example
                // 14:37:52 on any day becomes 14:37:00 on 1 Jan 1900.
                if (value.HasValue)
                    value = new DateTime(1900, 01, 01, value.Value.Hour, value.Value.Minute, 0);

                _value = value;

                UpdateValue();

                // Raised on every assignment, even when the value has not changed, so it fires
                // each time either box is validated.
                if (_valueChanged != null)
                    _valueChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler ValueChanged
        {
            add { _valueChanged += value; }
            remove { _valueChanged -= value; }
        }

        /// <summary>
        /// Shows the value as two-digit fields, so 9:05 appears as 09 and 05. A null value blanks
        /// both boxes and the colon.
        /// </summary>
        private void UpdateValue()
        {
            if (_value != null)
            {
                hourTextBox.Text = _value.Value.Hour.ToString("d2");
                minuteTextBox.Text = _value.Value.Minute.ToString("d2");
                this.colonLabel.Text = ":";
            }
            else
                this.colonLabel.Text = hourTextBox.Text = minuteTextBox.Text = string.Empty;
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            // Centres both boxes vertically; for example a height of 18 and a box height of 13
            // give a top of (18 - 13 + 1) / 2 = 3.
            hourTextBox.Top = minuteTextBox.Top = (this.Height - hourTextBox.Height + 1) / 2;
        }

        private void OnMinuteLabelClick(object sender, EventArgs e)
        {
            minuteTextBox.Focus();
        }

        /// <summary>
        /// Always rebuilds the value from both boxes. An empty box makes byte.Parse throw; the
        /// throw is caught and that part stays 0. Hours over 23 or minutes over 59 keep the current
        /// part, or 0 when there is no value. For example, 25:30 typed over a current 08:15 gives
        /// 08:30.
        /// </summary>
        private void OnValidated(object sender, EventArgs e)
        {
            byte hour = 0;
            byte minute = 0;

            try
            {
                hour = byte.Parse(this.hourTextBox.Text);
                if (hour > 23)
                {
                    if (Value != null)
                        hour = (byte)Value.Value.Hour;
                    else
                        hour = 00;
                }
            }
            catch { }

            try
            {
                minute = byte.Parse(this.minuteTextBox.Text);
                if (minute > 59)
                {
                    if (Value != null)
                        minute = (byte)Value.Value.Minute;
                    else
                        minute = 00;
                }
            }
            catch { }

            // The 2008 date is discarded by the Value setter, which also turns 00:00 into null.
            Value = new DateTime(2008, 1, 1, hour, minute, 0);
        }

        private void OnMouseClick(object sender, MouseEventArgs e)
        {
            // A click on the control outside the boxes focuses the hour box when it lands left of
            // the colon's midpoint, and the minute box otherwise.
            if (e.X < colonLabel.Left + (colonLabel.Width / 2))
                hourTextBox.Focus();
            else
                minuteTextBox.Focus();
        }

        private void OnColonLabelClick(object sender, EventArgs e)
        {
            hourTextBox.Focus();
        }

        private void OnBackColorChanged(object sender, EventArgs e)
        {
            // Copies a solid back colour, such as the red or white set by ValidateTimes, onto both
            // boxes so the whole control changes colour. Transparent is not passed on.
            if (BackColor != Color.Transparent)
            {
                this.hourTextBox.BackColor = this.minuteTextBox.BackColor = this.BackColor;
            }
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            // Reads only the hour box; the setter keeps both boxes in step.
            get { return hourTextBox.ReadOnly; }
            set
            {
                hourTextBox.ReadOnly = value;
                minuteTextBox.ReadOnly = value;
            }
        }

        private void OnHourTextBoxKeyDown(object sender, KeyPressEventArgs e)
        {
            // A colon typed in the hour box moves focus to the minutes.
            if (e.KeyChar == ':')
            {
                e.Handled = true; //don't allow colon in text
                minuteTextBox.Focus();
            }
        }

        /// <summary>
        /// valid1 governs the start control and valid2 the end control. The start is invalid when
        /// it is empty while an end is set or a time is required, or when it is not earlier than
        /// the end. The end is invalid when it is empty while a start is set or a time is required.
        /// For example, start 10:00 and end 09:30 returns false with only the start red, and equal
        /// times are also rejected.
        /// </summary>
        internal static bool ValidateTimes(TimeControl startTimeControl, TimeControl endTimeControl, bool timeRequired, bool designMode)
        {
            bool valid1 = true;
            bool valid2 = true;

            if ((startTimeControl.Value == null) && (endTimeControl.Value != null || timeRequired))
                    valid1 = false;
            if ((startTimeControl.Value != null || timeRequired) && (endTimeControl.Value == null))
                    valid2 = false;


            if (startTimeControl.Value != null && endTimeControl.Value != null)
            {
                // The order check is skipped if Flight.GetTimeOnlyValue returns null for either
                // value.
                DateTime? startTime = BusinessObjects.Flight.GetTimeOnlyValue(startTimeControl.Value);
                DateTime? endTime = BusinessObjects.Flight.GetTimeOnlyValue(endTimeControl.Value);

                if (startTime != null && endTime != null && startTime >= endTime)
                {
                    valid1 = false;
                }
            }

            if (!designMode) //Can't set back color at design time
            {
                startTimeControl.BackColor = (valid1 ? Color.White : Color.Red);
                endTimeControl.BackColor = (valid2 ? Color.White : Color.Red);
            }

            return (valid1 && valid2);
        }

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
            this.hourTextBox = new System.Windows.Forms.TextBox();
            this.colonLabel = new System.Windows.Forms.Label();
            this.minuteTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // hourTextBox
            // 
            this.hourTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.hourTextBox.BackColor = System.Drawing.Color.White;
            this.hourTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hourTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.hourTextBox.Location = new System.Drawing.Point(1, 3);
            this.hourTextBox.MaxLength = 2;
            this.hourTextBox.Name = "hourTextBox";
            this.hourTextBox.Size = new System.Drawing.Size(41, 13);
            this.hourTextBox.TabIndex = 8;
            this.hourTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hourTextBox.Validated += new System.EventHandler(this.OnValidated);
            this.hourTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnHourTextBoxKeyDown);
            // 
            // colonLabel
            // 
            this.colonLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.colonLabel.Location = new System.Drawing.Point(42, 3);
            this.colonLabel.Name = "colonLabel";
            this.colonLabel.Size = new System.Drawing.Size(8, 13);
            this.colonLabel.TabIndex = 10;
            this.colonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.colonLabel.Click += new System.EventHandler(this.OnColonLabelClick);
            // 
            // minuteTextBox
            // 
            this.minuteTextBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.minuteTextBox.BackColor = System.Drawing.Color.White;
            this.minuteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.minuteTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.minuteTextBox.Location = new System.Drawing.Point(48, 3);
            this.minuteTextBox.MaxLength = 2;
            this.minuteTextBox.Name = "minuteTextBox";
            this.minuteTextBox.Size = new System.Drawing.Size(14, 13);
            this.minuteTextBox.TabIndex = 11;
            this.minuteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.minuteTextBox.Validated += new System.EventHandler(this.OnValidated);
            // 
            // TimeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.minuteTextBox);
            this.Controls.Add(this.hourTextBox);
            this.Controls.Add(this.colonLabel);
            this.Name = "TimeControl";
            this.Size = new System.Drawing.Size(75, 18);
            this.BackColorChanged += new System.EventHandler(this.OnBackColorChanged);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnMouseClick);
            this.SizeChanged += new System.EventHandler(this.OnSizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
