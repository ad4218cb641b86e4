namespace Win32Lib
{
    /// <summary>
    /// The MouseActivateFlags enum is used to specify possible return values when
    /// processing the WM_MOUSEACTIVATE message.
    /// </summary>
    public enum MouseActivateFlags
    {
        /// <summary>
        /// Activates the window, and does not discard the mouse message. 
        /// </summary>
        MA_ACTIVATE             = 1,

        /// <summary>
        /// Activates the window and discards the mouse message. 
        /// </summary>
        MA_ACTIVATEANDEAT       = 2,

        /// <summary>
        /// Does not activate the window, and does not discard the mouse message. 
        /// </summary>
        MA_NOACTIVATE           = 3,

        /// <summary>
        /// Does not activate the window, but discards the mouse message.
        /// </summary>
        MA_NOACTIVATEANDEAT     = 4
    }
}
