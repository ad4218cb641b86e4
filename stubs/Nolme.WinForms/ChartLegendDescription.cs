// Stand-in for the outside "Nolme.WinForms" library (ChartLegendDescription), which is not among the program's
// parts and no registry serves: written from the program's use of it.
using System.Collections;
using System.Drawing;

namespace Nolme.WinForms
{
    /// <summary>
    /// What a ChartLegend shows and how: a main title, then its items (ChartLegendItem), one a
    /// line. The margins are in pixels: LeftMargin, TopMargin, RightMargin and BottomMargin
    /// around everything; ItemTopMargin above the first item; ItemBottomMargin below each item;
    /// ItemLeftMargin before and ItemRightMargin after an item's colour square of ItemSize.
    /// </summary>
    public class ChartLegendDescription
    {
        public string MainTitle { get; set; } = string.Empty;

        public Font MainTitleFont { get; set; } = new Font("Arial", 10F, FontStyle.Bold);

        public ArrayList Items { get; set; } = new ArrayList();

        public Font ItemFont { get; set; } = new Font("Arial", 8F);

        public int ItemSize { get; set; } = 10;

        public int LeftMargin { get; set; }

        public int TopMargin { get; set; }

        public int RightMargin { get; set; }

        public int BottomMargin { get; set; }

        public int ItemTopMargin { get; set; }

        public int ItemBottomMargin { get; set; }

        public int ItemLeftMargin { get; set; }

        public int ItemRightMargin { get; set; }
    }
}
