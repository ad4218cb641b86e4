// Stand-in for the outside "UIComponents" library (XPPanelState), which is not among the program's
// parts and no registry serves: written from the program's use of it.
namespace UIComponents
{
    /// <summary>
    /// Whether an XPPanel shows its contents.
    /// </summary>
    public enum XPPanelState
    {
        /// <summary>Expanded: caption and contents.</summary>
        Normal,
        /// <summary>Collapsed to its caption.</summary>
        Minimized
    }
}
