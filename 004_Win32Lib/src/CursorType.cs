namespace Win32Lib
{
    using System;

    /// <summary>
    /// The CursorType enum is used to specify which cursor id to pass to the
    /// Win32.LoadCurosr method
    /// </summary>
    public enum CursorType : uint
    {
        /// <summary>
        /// Resource ids for LoadCursor; they are integers, not strings, and the gaps in the range
        /// are intended.
        /// </summary>
        IDC_ARROW       = 32512,   /* Standard arrow */
        IDC_IBEAM       = 32513,   /* I-beam */
        IDC_WAIT        = 32514,   /* Hourglass */
        IDC_CROSS       = 32515,   /* Crosshair */
        IDC_UPARROW     = 32516,   /* Vertical arrow */
        /// <summary>
        /// Kept for old code only; IDC_SIZEALL is the current equivalent.
        /// </summary>
        IDC_SIZE        = 32640,   /* Obsolete for applications marked version 4.0 or later. Use IDC_SIZEALL. Sizing point 4-pointed arrow pointing north, south, east, and west */
        /// <summary>
        /// Kept for old code only; IDC_ARROW is the current equivalent.
        /// </summary>
        IDC_ICON        = 32641,   /* Obsolete for applications marked version 4.0 or later. Use IDC_ARROW. Standard icon of the user's operating system */
        IDC_SIZENWSE    = 32642,   /* Sizing point 2-pointed arrow pointing northwest and southeast */
        IDC_SIZENESW    = 32643,   /* Sizing point 2-pointed arrow pointing northeast and southwest */
        IDC_SIZEWE      = 32644,   /* Sizing point 2-pointed arrow pointing west and east */
        IDC_SIZENS      = 32645,   /* Sizing point 2-pointed arrow pointing north and south */
        IDC_SIZEALL     = 32646,   /* Sizing point 4-pointed arrow pointing north, south, east, and west—returned previously with IDC_SIZE */
        IDC_NO          = 32648,   /* Slashed circle indicating no drop is allowed */
        IDC_HAND        = 32649,   /* Hand-pointing index finger */
        IDC_APPSTARTING = 32650,   /* Standard arrow with small hourglass */
        IDC_HELP        = 32651    /* Arrow with question mark */
    }
}
