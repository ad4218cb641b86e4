// Stand-in for the outside "CustomControls" library (CustomRichTextBox), which is not among the
// program's parts and no registry serves: written from the program's use of it.
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A rich text box that can print its text page by page. Mono has no EM_FORMATRANGE, so the
    /// plain text is measured and drawn with Graphics in the control's font.
    /// </summary>
    public class CustomRichTextBox : RichTextBox
    {
        /// <summary>
        /// Lays out the characters from charFrom up to charTo in e.MarginBounds of the page and,
        /// unless measureOnly, draws them. Returns the index of the first character that did not
        /// fit (charTo when all fitted).
        /// </summary>
        public int FormatRange(bool measureOnly, PrintPageEventArgs e, int charFrom, int charTo)
        {
            string text = Text.Substring(charFrom, charTo - charFrom);
            RectangleF bounds = e.MarginBounds;

            using (StringFormat format = new StringFormat(StringFormatFlags.LineLimit))
            {
                format.Trimming = StringTrimming.Word;
                format.SetTabStops(0F, new float[] { 100F });

                int charsFitted;
                int linesFilled;
                e.Graphics.MeasureString(text, Font, bounds.Size, format, out charsFitted, out linesFilled);

                if (!measureOnly)
                {
                    using (Brush brush = new SolidBrush(ForeColor))
                        e.Graphics.DrawString(text.Substring(0, charsFitted), Font, brush, bounds, format);
                }

                return charFrom + charsFitted;
            }
        }

        /// <summary>
        /// Ends a sequence of FormatRange calls. Drawing with Graphics keeps no state between
        /// pages, so there is nothing to release.
        /// </summary>
        public void FormatRangeDone()
        {
        }
    }
}
