// Stand-in for the outside "System.Drawing.PieChart" library (EdgeColorType), which is not among the
// program's parts and no registry serves: written from the program's use of it.
namespace System.Drawing.PieChart
{
    /// <summary>
    /// The colour of the edge lines of a PieChartControl's slices.
    /// </summary>
    public enum EdgeColorType
    {
        /// <summary>The colour the face they border is filled with.</summary>
        FillColor
    }
}
