namespace Win32Lib
{
    /// <summary>
    /// The ActivateState enum is used to specify the activation state passed to
    /// the window through the WM_ACTIVATE messages wParam.
    /// </summary>
    public enum ActivateState
    {
        /// <summary>
        /// Values carried in the low word of WM_ACTIVATE's wParam.
        /// </summary>
        WA_INACTIVE     = 0x0000,
        WA_ACTIVE       = 0x0001,
        WA_CLICKACTIVE  = 0x0002
    }
}
