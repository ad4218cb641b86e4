using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CustomControls;
using Win32Lib;

namespace UserInterface.JAA_BAZL_Logbook
{
    /// <summary>
    /// A control that exposes a duration (a time of flight) as hours and minutes, shown as
    /// "h:mm". Unlike a time of day, the hours are not limited to 23, so page totals such as
    /// 1234:05 fit. The value can be set and read via the "Value" property; null leaves the
    /// control empty.
    /// </summary>
    public partial class FlightTimeControl : MouseCapturingControl
    {
        private TimeSpan? _value = null;
        private EventHandler _valueChanged;

        public FlightTimeControl()
        {
            InitializeComponent();

            // Only allow digits to be typed
            Win32.AddWindowStyle(hourTextBox, Win32.EditStyles.ES_NUMBER);
            Win32.AddWindowStyle(minuteTextBox, Win32.EditStyles.ES_NUMBER);
        }

        /// <summary>
        /// The duration. A duration under one minute counts as "no time" and is stored as null, and
        /// seconds are dropped, so 1:30:45 becomes 1:30.
        /// </summary>
        public TimeSpan? Value
        {
            get { return _value; }
            set
            {
                if (value.HasValue && value.Value.TotalMinutes < 1)
                    value = null;

                if (value.HasValue)
                    value = new TimeSpan(0, (int)value.Value.TotalMinutes, 0);

                _value = value;

                // The boxes are refreshed and ValueChanged is raised on every assignment, even
                // when the value stays the same.
                UpdateValue();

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
        /// If true, the control will not allow the value to be changed by the user.
        /// </summary>
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return hourTextBox.ReadOnly; }
            set
            {
                hourTextBox.ReadOnly = value;
                minuteTextBox.ReadOnly = value;
            }
        }

        private void UpdateValue()
        {
            if (_value != null)
            {
                hourTextBox.Text = ((int)_value.Value.TotalHours).ToString();
                minuteTextBox.Text = _value.Value.Minutes.ToString("d2");
                colonLabel.Text = ":";
            }
            else
                colonLabel.Text = hourTextBox.Text = minuteTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Keeps the boxes centered vertically.
        /// </summary>
        private void OnSizeChanged(object sender, EventArgs e)
        {
            hourTextBox.Top = minuteTextBox.Top = colonLabel.Top = (this.Height - hourTextBox.Height + 1) / 2;
        }

        /// <summary>
        /// Updates the value from the text entered by the user. An empty part counts as 0, and
        /// minutes above 59 carry into the hours, so 0:90 becomes 1:30.
        /// </summary>
        private void OnValidated(object sender, EventArgs e)
        {
            int hours = 0;
            int minutes = 0;

            int.TryParse(hourTextBox.Text, out hours);
            int.TryParse(minuteTextBox.Text, out minutes);

            Value = new TimeSpan(hours, minutes, 0);
        }

        private void OnMouseClick(object sender, MouseEventArgs e)
        {
            // A click to the left of the colon's midpoint goes to the hours box, and a click to
            // the right goes to the minutes box.
            if (e.X < colonLabel.Left + (colonLabel.Width / 2))
                hourTextBox.Focus();
            else
                minuteTextBox.Focus();
        }

        private void OnColonLabelClick(object sender, EventArgs e)
        {
            hourTextBox.Focus();
        }

        private void OnHourTextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ':')
            {
                e.Handled = true; //don't allow colon in text
                minuteTextBox.Focus();
            }
        }

        private void OnBackColorChanged(object sender, EventArgs e)
        {
            // Transparent is not copied to the text boxes, so they keep their last solid color.
            if (BackColor != Color.Transparent)
            {
                hourTextBox.BackColor = minuteTextBox.BackColor = BackColor;
            }
        }
    }
}
