namespace Win32Lib
{
    /// <summary>
    /// The AlphaFlags enum specifies a set of alpha channel flags used with AlphaBlend function
    /// </summary>
    public enum AlphaFlags : byte
    {
        /// <summary>
        /// AC_SRC_ALPHA means the source bitmap carries per-pixel alpha.
        /// </summary>
        AC_SRC_OVER = 0x00,
        AC_SRC_ALPHA = 0x01
    }
}
