using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CustomControls;

namespace UserInterface.JAA_BAZL_Logbook
{
	/// <summary>
	/// A control that exposes string field of a parent object. The value can be set and
	/// read via the "Value" property. The value must be chosen from a list of possible
	/// values, which can be set with the "SetDataList" method.
	/// </summary>
    public class SelectionControl : MouseCapturingControl
	{
        #region Private members

        private bool _readOnly = false;
		private object _addedDisabledValue = null;
		private EventHandler _valueChanged;
		private string _displayMember;
		private IContainer components;
		private CustomComboBox comboBox;
		private Label label;

        #endregion

        #region Constructor, initialisation

        public SelectionControl()
		{
			InitializeComponent();

			this.GotFocus += new EventHandler(this.OnClick);
			this.comboBox.LostFocus += new EventHandler(this.OnComboBoxLostFocus);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.comboBox = new CustomControls.CustomComboBox();
            this.label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBox
            // 
            this.comboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.comboBox.Location = new System.Drawing.Point(-1, -1);
            this.comboBox.Name = "comboBox";
            this.comboBox.Size = new System.Drawing.Size(75, 20);
            this.comboBox.TabIndex = 1;
            this.comboBox.Visible = false;
            // 
            // label
            // 
            this.label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label.Location = new System.Drawing.Point(1, 3);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(73, 13);
            this.label.TabIndex = 0;
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label.Click += new System.EventHandler(this.OnClick);
            // 
            // SelectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.comboBox);
            this.Controls.Add(this.label);
            this.Name = "SelectionControl";
            this.Size = new System.Drawing.Size(75, 18);
            this.Click += new System.EventHandler(this.OnClick);
            this.BackColorChanged += new System.EventHandler(this.OnBackColorChanged);
            this.SizeChanged += new System.EventHandler(this.OnSizeChanged);
            this.ResumeLayout(false);
		}
        #endregion

        #endregion

        #region Public members

        /// <summary>
        /// The string value to be changed.
        /// </summary>
        public object Value
        {
            get { return this.comboBox.SelectedItem; }
            set 
			{ 
				// A value that is not in the data source is added to it temporarily, so it can
				// still be selected and shown. Only one such extra item is kept; it is removed
				// again on the next assignment, null included.
				if (this.comboBox.DataSource != null)
				{
					IList list = this.comboBox.DataSource as IList;
					bool listChangedForValue = false;
			
					if (this._addedDisabledValue != null)
					{
						// Assumes the data source is a modifiable IList; the as cast gives null
						// for any other type.
						list.Remove(this._addedDisabledValue);
						this._addedDisabledValue = null;
						listChangedForValue = true;
					}
					
					if (value != null && !list.Contains(value))
					{
						list.Add(value);
						this._addedDisabledValue = value;
						listChangedForValue = true;
					}

					if (listChangedForValue)
					{
						// Setting the data source to null and then back forces the combo box to
						// rebind and pick up the changed list contents.
						this.comboBox.DataSource = null;
						this.comboBox.DataSource = list;
					}
				}
			
				this.comboBox.SelectedItem = value;
                
				// UpdateValue also notifies the ValueChanged listeners.
				this.UpdateValue();
            }
        }

        /// <summary>
        /// Specifies the horizontal alignment of the number.
        /// </summary>
        [DefaultValue(ContentAlignment.MiddleCenter)]
        public ContentAlignment TextAlign
        {
            get { return this.label.TextAlign; }
            set { this.label.TextAlign = value; }
        }

        /// <summary>
        /// If true, the control will not allow the value to be changed by the user.
        /// </summary>
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return this._readOnly; }
            set { this._readOnly = value; }
        }

        /// <summary>
        /// Sets the data list.
        /// </summary>
        public void SetDataList(IList list)
        {
            this.comboBox.SetDataList(list);
        }

        /// <summary>
        /// The propert of the objects in the data list to be displayed by the control.
        /// </summary>
        public string DisplayMember
        {
            get { return this._displayMember; }
            set { this._displayMember = value; }
        }

        #endregion

        #region Public event

        public event EventHandler ValueChanged
        {
            add { this._valueChanged += value; }
            remove { this._valueChanged -= value; }
        }

        #endregion

        #region Private methods

        private void UpdateValue()
        {
            object value = this.Value;

            string text = value != null ? value.ToString() : String.Empty;

            string displayMember = this._displayMember;
            // Falls back to the combo box's own DisplayMember when none is set on this control.
            if (String.IsNullOrEmpty(displayMember))
            {
                // Use the base class value
                displayMember = this.comboBox.DisplayMember;
            }

            if (value != null && !String.IsNullOrEmpty(displayMember))
            {
                // If the property is missing or returns null, the exception is swallowed and the
                // label keeps the plain ToString text.
                try
                {
                    // Display a property of the object
                    PropertyInfo propInfo = value.GetType().GetProperty(
                        displayMember,
                        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

                    text = propInfo.GetValue(value, null).ToString();
                }
                catch
                {
                }
            }

            this.label.Text = text;

            // Notify about the change
            if (this._valueChanged != null)
            {
                this._valueChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Automatically keeps the combo box centered vertically.
        /// </summary>
        private void OnSizeChanged(object sender, EventArgs e)
        {
            this.comboBox.Top = (Height - this.comboBox.Height + 1) / 2;
        }

        /// <summary>
        /// Activates the associated combo box.
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {
            // Inside a FlightEntryControl the drop-down opens only in Normal mode; with any
            // other parent it always opens unless ReadOnly.
            if (!this._readOnly)
            {
                FlightEntryControl flightEntryControl = this.Parent as FlightEntryControl;

                if (flightEntryControl == null ||
                    flightEntryControl.Mode == FlightEntryControl.Modes.Normal)
					{
						this.comboBox.Visible = true;
						// A click on the label drops the list open; focus reaching the control
						// itself (sender == this) only shows the combo box.
						if (sender != this)
							this.comboBox.DroppedDown = true;

						this.comboBox.Focus();
					}
            }
        }

        /// <summary>
        /// Updates the value from the text entered by the user.
        /// </summary>
        private void OnComboBoxLostFocus(object sender, EventArgs e)
        {
            // The combo box is visible only while being edited; once focus leaves, the label shows
            // the selection again.
            this.comboBox.Visible = false;
            this.UpdateValue();
        }

        /// <summary>
        /// Automatically updates the background color of the label.
        /// </summary>
        private void OnBackColorChanged(object sender, EventArgs e)
        {
            if (this.BackColor != Color.Transparent)
            {
                this.label.BackColor = this.BackColor;
            }
        }

        #endregion

		#region Destructor

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

        #endregion
	}
}
