/*
 * Wraps a borderless TextBox in a bordered control and passes most of its properties straight
 * through to the inner box. Value trims the text and turns an empty result into null. Every
 * TextChanged of the inner box is raised again as ValueChanged, with this control as sender. Size
 * changes keep the box vertically centred, or make it fill the control when Multiline is on.
 * Clicks on the frame move focus into the box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace UserInterface.JAA_BAZL_Logbook
{
  /// <summary>
  /// Bordered text input control.
  /// </summary>
  public partial class TextControl : CustomControls.MouseCapturingControl
  {
    private EventHandler _valueChanged;

		public TextControl()
		{
			this.InitializeComponent();
		}


    /// <summary>
    /// Gets and Sets the Text
    /// </summary>
    public string Value
    {
      get
      {
        // Whitespace-only text such as "   " trims to "" and is returned as null, so callers never
        // get an empty string. The setter does not trim, so setting " A " reads back as "A".
        string toBeReturned = this.textBox.Text.Trim();
        if (string.IsNullOrEmpty(toBeReturned))
          toBeReturned = null;

        return toBeReturned;
      }

      set { this.textBox.Text = value; }
    }

    // ValueChanged event
    public event EventHandler ValueChanged { add { this._valueChanged += value; } remove { this._valueChanged -= value; } }


    private void OnSizeChanged(object sender, EventArgs e)
    {
      if (!this.textBox.Multiline)
      {
        // Centres the single-line box: with the designer sizes, (18 - 13 + 1) / 2 = 3, the same as
        // the designer's Top of 3.
        this.textBox.Top = (this.Height - this.textBox.Height + 1) / 2;
      }
      else
      {
        // Multiline fills the height, leaving one pixel above and below inside the border.
        this.textBox.Top = 1;
        this.textBox.Height = this.Height - 2;
      }
    }

    private void OnClick(object sender, EventArgs e)
    {
      // A click on the frame, outside the inner box, still puts the caret in the text.
      this.textBox.Focus();
    }

    [DefaultValue(32767)]
    public int MaxLength
    {
      get { return this.textBox.MaxLength; }

      set { this.textBox.MaxLength = value; }
    }


    [DefaultValue(HorizontalAlignment.Right)]
    public HorizontalAlignment TextAlign
    {
      get { return this.textBox.TextAlign; }

      set { this.textBox.TextAlign = value; }
    }


    [DefaultValue(false)]
    public bool Multiline
    {
      get { return this.textBox.Multiline; }

      set { this.textBox.Multiline = value; }
    }


    [DefaultValue(false)]
    public bool AcceptsReturn
    {
      get { return this.textBox.AcceptsReturn; }

      set { this.textBox.AcceptsReturn = value; }
    }


    [DefaultValue(false)]
    public bool AcceptsTab
    {
      get { return this.textBox.AcceptsTab; }

      set { this.textBox.AcceptsTab = value; }
    }


    private void OnTextBoxTextChanged(object sender, EventArgs e)
    {
      // Runs on each edit and on each Value set, because both change the inner box's Text.
      if (this._valueChanged != null)
        this._valueChanged(this, e);
    }


    private void OnBackColorChanged(object sender, EventArgs e)
    {
      // A transparent colour is not copied, because a TextBox does not accept a transparent back
      // colour; the inner box keeps its last colour.
      if (this.BackColor != Color.Transparent)
        this.textBox.BackColor = this.BackColor;
    }

    [DefaultValue(false)]
    public bool ReadOnly
    {
      get { return this.textBox.ReadOnly; }
      set { this.textBox.ReadOnly = value; }
    }
  }
}
