// Stand-in for the outside "CustomControls" library (AutoClosingForm), which is not among the
// program's parts and no registry serves: written from the program's use of it.
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A form that closes when the user presses Escape.
    /// </summary>
    public class AutoClosingForm : Form
    {
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
