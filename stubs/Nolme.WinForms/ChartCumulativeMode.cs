// Stand-in for the outside "Nolme.WinForms" library (ChartCumulativeMode), which is not among the program's
// parts and no registry serves: written from the program's use of it.
namespace Nolme.WinForms
{
    /// <summary>
    /// How a Chart draws the columns of one group.
    /// </summary>
    public enum ChartCumulativeMode
    {
        /// <summary>Side by side, each column from the axis base.</summary>
        Cumulative,
        /// <summary>Stacked into one column, each value on top of the previous ones.</summary>
        Accumulation
    }
}
