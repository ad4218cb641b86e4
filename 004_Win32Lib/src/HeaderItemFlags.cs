namespace Win32Lib
{
    /// <summary>
    /// The HeaderItemFlags enum is used to specify which memebers of the structure are supplied
    /// Detailed information about each flag can be found on the MSDN:
    /// http://msdn.microsoft.com/en-us/library/bb774869(VS.85).aspx
    /// </summary>
    public enum HeaderItemFlags
    {
        /// <summary>
        /// Bit flags saying which HDITEM fields are valid.
        /// </summary>
        HDI_WIDTH       = 0x0001,
        /// <summary>
        /// Same bit as HDI_WIDTH, so the two cannot be told apart.
        /// </summary>
        HDI_HEIGHT      = HDI_WIDTH,    // HDI_HEIGHT is the new name for HUI_WIDTH
        HDI_TEXT        = 0x0002,
        HDI_FORMAT      = 0x0004,
        HDI_LPARAM      = 0x0008,
        HDI_BITMAP      = 0x0010,
        HDI_IMAGE       = 0x0020,
        HDI_DI_SETITEM  = 0x0040,
        HDI_ORDER       = 0x0080
    }
}
