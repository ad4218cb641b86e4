/*
 * Holds the large logbook images and builds one button for each entry in Logbook.LogbooksList
 * inside a given parent. The buttons are radio buttons or push buttons. Each button's Tag holds
 * its logbook, so the one shared click handler can tell which logbook was chosen.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace UserInterface
{
  public partial class LogbookButtonsManager : UserControl
  {
    public LogbookButtonsManager()
    {
      this.InitializeComponent();
      // Only the image list is used, so the control itself is never shown.
      this.Visible = false;
    }


    public void PrepareLogbookButtons(bool createRadioButtons, Control parentControl, EventHandler clickEventHandler)
    {
      // construct buttons for each logbook type
      foreach (BusinessObjects.Logbook logbook in BusinessObjects.Logbook.LogbooksList)
      {
        ButtonBase button = null;
        if (createRadioButtons)
        {
          // Puts the radio circle under the text, below the image.
          button = new RadioButton();
          (button as RadioButton).CheckAlign = ContentAlignment.BottomCenter;
        }
        else
        {
          button = new System.Windows.Forms.Button();
        }

        button.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        button.Text = logbook.LogbookName;
        button.BackColor = Color.White;
        button.Padding = new System.Windows.Forms.Padding(7);

        // grab bitmap from image list
        if (logbook.LogbookType.ImageIndex < this.bigImageList.Images.Count)
        {
          // The button is sized around its image: a 100x80 image gives a 123x125 button.
          button.Image = this.bigImageList.Images[logbook.LogbookType.ImageIndex];
          button.Size = new System.Drawing.Size(button.Image.Width + 23, button.Image.Height + 45);
        }
        else
        {
          // If the index is past the end of the list, no image is set, but the button keeps the
          // same size as it would have with an image.
          button.Size = new System.Drawing.Size(this.bigImageList.ImageSize.Width + 23, this.bigImageList.ImageSize.Height + 45);
        }

        // Set logbook
        button.Tag = logbook;

        // set event handler
        if (clickEventHandler != null)
          button.Click += clickEventHandler;

        // add button to control
        parentControl.Controls.Add(button);
      }
    }
  }
}
