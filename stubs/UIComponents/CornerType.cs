// Stand-in for the outside "UIComponents" library (CornerType), which is not among the program's
// parts and no registry serves: written from the program's use of it.
namespace UIComponents
{
    /// <summary>
    /// The shape of an XPPanel caption's top corners.
    /// </summary>
    public enum CornerType
    {
        /// <summary>No shaping: a plain rectangle.</summary>
        None = 0,
        /// <summary>Rounded top corners.</summary>
        Top,
        /// <summary>Square corners, the caption outlined.</summary>
        Square,
        /// <summary>Cut (bevelled) top corners.</summary>
        Sharp
    }
}
