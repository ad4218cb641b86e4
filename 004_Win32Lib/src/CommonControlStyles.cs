namespace Win32Lib
{
    /// <summary>
    /// The CommonControlStyles enum is used to for the WindowStyle
    /// parameter of the Win32.CreateWindowEx method to specify various
    /// style effects to a window being create, including the location
    /// where the common control is to be displayed.
    /// </summary>
    public enum CommonControlStyles
    {
        /// <summary>
        /// CCS_TOP, CCS_NOMOVEY and CCS_BOTTOM share the low two bits; CCS_BOTTOM is 3 and so
        /// contains both others.
        /// </summary>
        CCS_TOP             = 0x00000001,
        CCS_NOMOVEY         = 0x00000002,
        CCS_BOTTOM          = 0x00000003,
        CCS_NORESIZE        = 0x00000004,
        CCS_NOPARENTALIGN   = 0x00000008,
        CCS_ADJUSTABLE      = 0x00000020,
        CCS_NODIVIDER       = 0x00000040,
        CCS_VERT            = 0x00000080,
        /// <summary>
        /// The vertical variants reuse the horizontal bits with CCS_VERT added, so left is top
        /// turned vertical.
        /// </summary>
        CCS_LEFT            = (CCS_VERT | CCS_TOP),
        CCS_RIGHT           = (CCS_VERT | CCS_BOTTOM),
        CCS_NOMOVEX         = (CCS_VERT | CCS_NOMOVEY)
    }
}
