/*
 * Lets the user pick one landing price from a combo box, with a lock icon that controls whether
 * the choice can be changed. Mode sets which icon shows and whether the combo is enabled, and
 * clicking an icon switches between Locked and Unlocked. LandingPricesList fills the combo, and
 * Value reads or selects an entry from it. The add button opens AddNewObjectForm, and the callback
 * passes the new price on through PricesListChanged. The owning code then decides whether to
 * update the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace UserInterface
{
  public partial class LandingPriceControl : UserControl
  {
    /// <summary>
    /// Starts as Locked, the enum's first value, which matches the designer state: the combo is
    /// disabled and only the locked icon is visible.
    /// </summary>
    private Modes _mode;
    private List<BusinessObjects.BusinessObject> _landingPricesList;
    private EventHandler _modeChanged;
    private EventHandler _valueChanged;
    private EventHandler<PricesListChangedEventArgs> _pricesListChanged;

    public LandingPriceControl()
    {
      this.InitializeComponent();
    }


    public class PricesListChangedEventArgs : EventArgs
    {
      public BusinessObjects.LandingPrice Price { get; private set; }
      public PricesListChangedEventArgs(BusinessObjects.LandingPrice price)
      {
        this.Price = price;
      }
    }

    #region Mode

    public enum Modes
    {
      Locked,
      Unlocked,
      First
    }


    [DefaultValue(Modes.Locked)]
    public Modes Mode
    {
      get { return this._mode; }
      set
      {
        // Setting the current mode again changes nothing and does not raise ModeChanged.
        if (value != this._mode)
        {
          this._mode = value;

          switch (value)
          {
            case Modes.Locked:
              this.lockedPictureBox.Visible = true;
              this.unlockedPictureBox.Visible = false;
              this.priceComboBox.Enabled = false;
              break;

            case Modes.Unlocked:
              this.lockedPictureBox.Visible = false;
              this.unlockedPictureBox.Visible = true;
              this.priceComboBox.Enabled = true;
              break;

            // Both icons are hidden, so the user cannot lock the row. OnIconClicked handles only
            // Locked and Unlocked and cannot be reached by a click here.
            case Modes.First:
              this.lockedPictureBox.Visible = false;
              this.unlockedPictureBox.Visible = false;
              this.priceComboBox.Enabled = true;
              break;

            default:
              throw new ApplicationException("Unsupported mode");
          }

          // Raised after the icons and the combo have been updated, so handlers see the new state.
          if (this._modeChanged != null)
            this._modeChanged(this, new EventArgs());
        }
      }
    }


    // ModeChanged event
    public event EventHandler ModeChanged { add { this._modeChanged += value; } remove { this._modeChanged -= value; } }


    private void OnIconClicked(object sender, EventArgs e)
    {
      switch (this.Mode)
      {
        case Modes.Locked:
          this.Mode = Modes.Unlocked;
          break;

        case Modes.Unlocked:
          this.Mode = Modes.Locked;
          break;

        default:
          throw new ApplicationException("Unsupported mode");
      }
    }

    #endregion // Mode

    #region DataSource

    /// <summary>
    /// The landing prices list
    /// </summary>
    internal List<BusinessObjects.BusinessObject> LandingPricesList
    {
      get { return this._landingPricesList; }

      set
      {
        // The list is stored and handed to the combo. Items that are not LandingPrice can be
        // listed, but selecting one makes Value return null.
        this._landingPricesList = value;
        this.priceComboBox.SetDataList(value);
      }
    }

    #endregion // DataSource

    #region Get/Set

    /// <summary>
    /// Landing price object
    /// </summary>
    public BusinessObjects.LandingPrice Value
    {
      get
      {
        // The as cast gives null when nothing is selected or the item is not a LandingPrice.
        return this.priceComboBox.SelectedItem as BusinessObjects.LandingPrice;
      }

      set
      {
        this.priceComboBox.SelectElementInDataSource(value);
      }
    }

    #endregion // Get/Set

    // ValueChanged event
    public event EventHandler ValueChanged { add { this._valueChanged += value; } remove { this._valueChanged -= value; } }

    private void OnPriceChanged(object sender, EventArgs e)
    {
      if (this._valueChanged != null)
        this._valueChanged(this, e);
    }


    public void SetIndexInFlight(int indexInFlight)
    {
      // Turns the zero-based index into a one-based label: 0 becomes "1.".
      this.indexLabel.Text = string.Format("{0}.", indexInFlight + 1);
    }


    // PricesListChanged event
    public event EventHandler<PricesListChangedEventArgs> PricesListChanged
    {
      add
      {
        this._pricesListChanged += value;
      }

      remove
      {
        this._pricesListChanged -= value;
      }
    }

    // raise PricesListChanged event
    protected void OnPricesListChanged(PricesListChangedEventArgs e)
    {
      if (this._pricesListChanged != null)
        this._pricesListChanged(this, e);
    }

    /// <summary>
    /// The created object is passed on only if it is a LandingPrice. LandingPricesList is not
    /// changed here, so a subscriber must reassign it for the new price to appear.
    /// </summary>
    private void PriceCreatedCallback(BusinessObjects.BusinessObject newPrice)
    {
      // make sure the price just created is a landing price
      if (newPrice is BusinessObjects.LandingPrice)
      {
        this.OnPricesListChanged(new PricesListChangedEventArgs(newPrice as BusinessObjects.LandingPrice));
      }
    }

    private void OnNewPriceButtonClick(object sender, EventArgs e)
    {
      // The form gets this control and the callback. PriceCreatedCallback runs with the created
      // object.
      AddNewObjectForm.AddNewObject(BusinessObjects.ObjectType.LandingPrice, this, PriceCreatedCallback, null);
    }
  }
}
