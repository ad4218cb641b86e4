// Stand-in for the outside "System.Drawing.PieChart" library (ShadowStyle), which is not among the
// program's parts and no registry serves: written from the program's use of it.
namespace System.Drawing.PieChart
{
    /// <summary>
    /// How the sides of a PieChartControl's slices are shaded.
    /// </summary>
    public enum ShadowStyle
    {
        /// <summary>Each side in one darker tone of its slice's colour.</summary>
        UniformShadow
    }
}
