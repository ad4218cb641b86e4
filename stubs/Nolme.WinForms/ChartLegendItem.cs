// Stand-in for the outside "Nolme.WinForms" library (ChartLegendItem), which is not among the program's
// parts and no registry serves: written from the program's use of it.
using System;
using System.Drawing;

namespace Nolme.WinForms
{
    /// <summary>
    /// One entry of a ChartLegend: a colour square and its text. Serializable, because a
    /// designer stores a legend's Items in resources.
    /// </summary>
    [Serializable]
    public class ChartLegendItem
    {
        public ChartLegendItem(Color color, string text)
        {
            Color = color;
            Text = text;
        }

        public Color Color { get; set; }

        public string Text { get; set; }
    }
}
