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
        /// <summary>In one column: the first value (the whole) from the axis base, the others (its
        /// parts) stacked on one another from the base, in front of it.</summary>
        Accumulation
    }
}
