using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CustomControls;
using Win32Lib;

namespace UserInterface.JAA_BAZL_Logbook
{
	/// <summary>
	/// A control that exposes an integer field of a parent object. The value can be set and
	/// read via the "Value" property. The max value or min value can be set with the "MaxValue"
	/// and "MinValue" properties.
	/// </summary>
	public class NumberControl : MouseCapturingControl
    {
        #region Private members

        private IContainer components;
		private TextBox textBox;
		private int? _value = null;
        private EventHandler _valueChanged;
        private string _numberFormat = "d";
        private int? _maxValue = null;
        private int _minValue = 0;

        #endregion

        #region Constructor, destructor, initialisation

        public NumberControl()
		{
			InitializeComponent();
			// Reapplies right alignment at the window style level in addition to the TextAlign
			// property.
			Win32.AddWindowStyle(this.textBox, Win32.EditStyles.ES_RIGHT);
		}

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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.textBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox.Location = new System.Drawing.Point(1, 3);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(73, 13);
            this.textBox.TabIndex = 8;
            this.textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox.Validated += new System.EventHandler(this.OnValidated);
            // 
            // NumberControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.textBox);
            this.Name = "NumberControl";
            this.Size = new System.Drawing.Size(75, 18);
            this.Click += new System.EventHandler(this.OnClick);
            this.BackColorChanged += new System.EventHandler(this.OnBackColorChanged);
            this.SizeChanged += new System.EventHandler(this.OnSizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

        #endregion

        #region Public properties

        /// <summary>
        /// The integer value to ber changed.
        /// </summary>
        public int? Value
        {
            get { return this._value; }
            
            set 
            {
                // Out-of-range values are not clamped: anything above MaxValue or below MinValue
                // becomes null, which clears the field. For example, with MaxValue 10, setting 12
                // leaves Value null.
                if (value != null)
                {
                    if (this._maxValue != null && 
                        value > this._maxValue)
                    {
                        value = null;
                    }
                    else if (value < this._minValue)
                    {
                        value = null;
                    }
                }

                this._value = value;
                this.UpdateValue();

                // Raised on every assignment, even when the value did not change, so listeners may
                // run more than once per edit.
                if (this._valueChanged != null)
                {
                    this._valueChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// The format of the number. The default number format is "d".
        /// </summary>
        [DefaultValue("d")]
        public string NumberFormat
        {
            get { return this._numberFormat; }
            set
            {
                this._numberFormat = value;

                this.UpdateValue();
            }
        }

        /// <summary>
        /// Specifies the horizontal alignment of the number.
        /// </summary>
        [DefaultValue(HorizontalAlignment.Right)]
        public HorizontalAlignment TextAlign
        {
            get { return this.textBox.TextAlign; }
            set 
            {
                this.textBox.TextAlign = value;
                // ES_RIGHT is added again only for right alignment, as the constructor does.
                if (value == HorizontalAlignment.Right)
                    Win32.AddWindowStyle(this.textBox, Win32.EditStyles.ES_RIGHT);
            }
        }

        /// <summary>
        /// Specifies the maximum length of the number, in numbers.
        /// </summary>
        [DefaultValue(32767)]
        public int MaxLength
        {
            get { return this.textBox.MaxLength; }
            set { this.textBox.MaxLength = value; }
        }
        
        /// <summary>
        /// The maximum allowable value. (Can be set to null for no maximum.) The default
        /// is null.
        /// </summary>
        [DefaultValue(null)]
        public int? MaxValue
        {
            get { return this._maxValue; }
            set { this._maxValue = value; }
        }

        /// <summary>
        /// The minimum allowable value. The default is 0.
        /// </summary>
        [DefaultValue(0)]
        public int MinValue
        {
            get { return this._minValue; }
            set { this._minValue = value; }
        }

        /// <summary>
        /// If true, the control will not allow the value to be changed by the user.
        /// </summary>
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return this.textBox.ReadOnly; }
            set { this.textBox.ReadOnly = value; }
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
			// Zero and negative values show as an empty box even when they are stored, so a
			// MinValue of 0 still lets a 0 be held but never displayed.
			if (this._value.HasValue && this._value.Value > 0)
				this.textBox.Text = this._value.Value.ToString(this._numberFormat);
			else
				this.textBox.Text = String.Empty;
        }

        /// <summary>
        /// Automatically keeps the text box centered vertically.
        /// </summary>
        private void OnSizeChanged(object sender, EventArgs e)
        {
            // Centres the text box, rounding up. For example, a height of 18 and a box of 13 gives
            // Top = (18 - 13 + 1) / 2 = 3.
            this.textBox.Top = (this.Height - this.textBox.Height + 1) / 2;
        }

        /// <summary>
        /// Activates the associated text box.
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {
            this.textBox.Focus();
        }

        /// <summary>
        /// Updates the value from the text entered by the user.
        /// </summary>
        private void OnValidated(object sender, EventArgs e)
        {
			// Text that does not parse, such as empty or "abc", leaves number null and clears the
			// value rather than keeping the previous one.
			int? number = null;

			try 
			{ number = int.Parse(this.textBox.Text); } 
			catch
			{
			}

			// Going through the Value setter applies the range rules and reformats the text, so
			// the box may show something other than what was typed.
			this.Value = number;
        }

        /// <summary>
        /// Automatically updates the background color of the text box.
        /// </summary>
        private void OnBackColorChanged(object sender, EventArgs e)
        {
            // A transparent colour is not copied, so the text box keeps its own background.
            if (this.BackColor != Color.Transparent)
            {
                this.textBox.BackColor = this.BackColor;
            }
        }

        #endregion
    }
}
