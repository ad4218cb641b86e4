// Stand-in for the outside "Nolme.WinForms" library (ChartDescription), which is not among the program's
// parts and no registry serves: written from the program's use of it.
using System.Collections.Generic;
using System.Drawing;

namespace Nolme.WinForms
{
    /// <summary>
    /// What a Chart shows and how: its columns (ColumnsPerGroup of them form a group and take
    /// the ItemColors in turn), the vertical axis range and step, fonts, margins (pixels) and
    /// the gaps between columns or groups (a gap for each; the last given applies to the rest).
    /// </summary>
    public class ChartDescription
    {
        private static readonly Color[] DefaultItemColors = new Color[]
        {
            Color.FromArgb(49, 106, 197), Color.FromArgb(255, 153, 0), Color.FromArgb(80, 170, 80),
            Color.FromArgb(200, 50, 50), Color.FromArgb(140, 90, 190), Color.FromArgb(0, 170, 190),
            Color.FromArgb(230, 200, 40), Color.FromArgb(150, 100, 60), Color.FromArgb(240, 120, 180),
            Color.FromArgb(120, 120, 120)
        };

        public string MainTitle { get; set; } = string.Empty;

        public List<ChartColumn> Columns { get; } = new List<ChartColumn>();

        public int ColumnsPerGroup { get; set; } = 1;

        public Color[] ItemColors { get; } = (Color[])DefaultItemColors.Clone();

        public decimal VerticalAxisMinValue { get; internal set; }

        public decimal VerticalAxisMaxValue { get; internal set; } = 1;

        /// <summary>The distance between two grid lines of the vertical axis (0: none).</summary>
        public decimal VerticalAxisStep { get; set; }

        /// <summary>The format of the values written on the columns and the axis.</summary>
        public string ColumnTextFormat { get; set; } = "N0";

        public ChartRenderingMode RenderingMode { get; set; } = ChartRenderingMode.SmartAntiAlias;

        /// <summary>If true, the columns are drawn as boxes with their top and side visible.</summary>
        public bool DisplayHiddenSides { get; set; }

        public int BottomMargin { get; set; } = 40;

        public int LeftMargin { get; set; } = 40;

        public int RightMargin { get; set; } = 10;

        /// <summary>The font of the values.</summary>
        public Font ColumnFont { get; set; } = new Font("Arial", 8F, FontStyle.Italic);

        /// <summary>The font of the column titles.</summary>
        public Font ColumnTitleFont { get; set; } = new Font("Arial", 8F);

        /// <summary>The font of the main title and the axis labels.</summary>
        public Font LegendFont { get; set; } = new Font("Arial", 8F);

        public int[] MarginsBetweenColumnsOrGroups { get; set; } = new int[] { 10 };
    }
}
