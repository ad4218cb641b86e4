// Stand-in for the outside "Nolme.WinForms" library (ChartRenderingMode), which is not among the program's
// parts and no registry serves: written from the program's use of it.
namespace Nolme.WinForms
{
    /// <summary>
    /// How a Chart renders shapes and text.
    /// </summary>
    public enum ChartRenderingMode
    {
        /// <summary>Anti-aliased shapes and text, with lines and column edges on whole pixels.</summary>
        SmartAntiAlias
    }
}
