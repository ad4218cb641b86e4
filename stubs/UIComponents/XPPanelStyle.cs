// Stand-in for the outside "UIComponents" library (XPPanelStyle), which is not among the program's
// parts and no registry serves: written from the program's use of it.
namespace UIComponents
{
    /// <summary>
    /// The look of an XPPanel.
    /// </summary>
    public enum XPPanelStyle
    {
        /// <summary>A flat caption with a glossy upper half.</summary>
        Office2007
    }
}
