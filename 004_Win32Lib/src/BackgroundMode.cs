namespace Win32Lib
{
    /// <summary>
    /// Possible values:
    /// OPAQUE -> Text background is filled with the current background color
    /// TRANSPARENT -> No background fill is done
    /// </summary>
    public enum BackgroundMode
    {
        /// <summary>
        /// Values for SetBkMode; zero is not a valid mode.
        /// </summary>
        TRANSPARENT = 1,
        OPAQUE = 2
    }
}
