namespace Win32Lib
{
    /// <summary>
    /// Flags for EM_SETMARGINS; left and right can be ORed to set both.
    /// </summary>
    public enum EditControlSetMargin
    {
        /// <summary>
        /// Sets the left margin.
        /// </summary>
        EC_LEFTMARGIN   = 0x0001,

        /// <summary>
        /// Sets the right margin.
        /// </summary>
        EC_RIGHTMARGIN  = 0x0002,

        /// <summary>
        /// use the font metrics to calculate the margins.
        /// </summary>
        EC_USEFONTINFO  = 0xFFFF 
    }
}
