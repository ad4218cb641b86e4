// Stand-in for the outside "CustomControls" library (AutoClosingForm), which is not among the
// program's parts and no registry serves: written from the program's use of it.
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A form that closes when the user presses Escape and no control of it uses the key
    /// (an edited grid cell, an open drop-down).
    /// </summary>
    public class AutoClosingForm : Form
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape && !IsFocusedListOpen())
            {
                Close();
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// True if the focused control is a combo box with its list open: Mono's ComboBox closes
        /// that list on Escape but does not claim the key before the dialog-key step.
        /// </summary>
        private bool IsFocusedListOpen()
        {
            Control focused = ActiveControl;
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
                focused = ((ContainerControl)focused).ActiveControl;
            ComboBox comboBox = focused as ComboBox;
            return comboBox != null && comboBox.DroppedDown;
        }
    }
}
