// Stand-in for the outside "UIComponents" library (TextColors), which is not among the program's
// parts and no registry serves: written from the program's use of it.
using System.Drawing;

namespace UIComponents
{
    /// <summary>
    /// The colour an XPPanel's caption text is drawn in.
    /// </summary>
    public class TextColors
    {
        public Color Foreground { get; set; } = SystemColors.ControlText;
    }
}
