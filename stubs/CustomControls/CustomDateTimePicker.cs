// Stand-in for the outside "CustomControls" library (CustomDateTimePicker), which is not among
// the program's parts and no registry serves: written from the program's use of it.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A date/time picker that shows its BackColor (used to mark invalid dates in red): the
    /// stock picker paints its date field in the window colour, so the BackColor is laid over
    /// that field, leaving the text readable.
    /// </summary>
    public class CustomDateTimePicker : DateTimePicker
    {
        [Browsable(true)]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle field = new Rectangle(2, 2, Width - 4 - SystemInformation.VerticalScrollBarWidth, Height - 4);
            using (Brush tint = new SolidBrush(Color.FromArgb(96, BackColor)))
                e.Graphics.FillRectangle(tint, field);
        }
    }
}
