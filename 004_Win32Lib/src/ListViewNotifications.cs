namespace Win32Lib
{
    /// <summary>
    /// The ListViewNotifications enum is used to identify messages reflected
    /// by the listener view from a notification sent by a list view control
    /// </summary>
    public enum ListViewNotifications
    {
        /// <summary>
        /// Codes count downward from -100; LVN_GETDISPINFOW is -177.
        /// </summary>
        LVN_FIRST           = (0 - 100),
        LVN_GETDISPINFOW    = (LVN_FIRST - 77),
        /// <summary>
        /// The A form, unlike GETDISPINFOW above, so its text is ANSI.
        /// </summary>
        LVN_SETDISPINFOA    = (LVN_FIRST - 51)
    }
}
