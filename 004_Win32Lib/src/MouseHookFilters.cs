namespace Win32Lib
{
    /// <summary>
    /// A set of predefined filter code for an MOUSEPROC filter hook. Filter code
    /// specify the reason for a filter or a notification condition.
    /// </summary>
    public enum MouseHookFilters
    {
        /// <summary>
        /// Codes are not contiguous; 3 and 4 are skipped.
        /// </summary>
        MSGF_DIALOGBOX      = 0,
        MSGF_MESSAGEBOX     = 1,
        MSGF_MENU           = 2,
        MSGF_SCROLLBAR      = 5,
        MSGF_NEXTWINDOW     = 6
    }
}
