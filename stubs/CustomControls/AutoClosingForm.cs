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
            // Mono's ComboBox closes its open list on Escape but does not claim the key before this step
            Control focused = ActiveControl;
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
                focused = ((ContainerControl)focused).ActiveControl;
            ComboBox comboBox = focused as ComboBox;

            if (keyData == Keys.Escape && (comboBox == null || !comboBox.DroppedDown))
            {
                Close();
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }
    }
}
