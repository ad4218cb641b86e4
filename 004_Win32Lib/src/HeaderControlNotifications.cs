namespace Win32Lib
{
    /// <summary>
    /// The HeaderControlNotifications enum is used to identify messages reflected
    /// by the listener view from a notification sent by a header control.
    /// </summary>
    public enum HeaderControlNotifications
    {
        /// <summary>
        /// Base value used in message definitions
        /// </summary>
        HDN_FIRST           = (0 - 300),

        /// <summary>
        /// Sent by a header control when the user has begun dragging a divider.
        /// Returning TRUE prevents the tracking.
        /// </summary>
        HDN_BEGINTRACKW     = (HDN_FIRST - 26),

        /// <summary>
        /// Sent by a header control when the user has finished dragging a divider.
        /// </summary>
        HDN_ENDTRACKW       = (HDN_FIRST - 27),

        /// <summary>
        /// Notifies the parent window of a header control that a header item has
        /// been clicked. The user clicks, and then releases, in the header item.  
        /// You can use this notification to sort list view items by column.
        /// </summary>
        HDN_ITEMCLICKW      = (HDN_FIRST - 22)
    }
}
