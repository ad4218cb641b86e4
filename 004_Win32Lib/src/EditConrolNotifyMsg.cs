namespace Win32Lib
{
    /// <summary>
    /// The EditConrolNotifyMsg specifies a set of notification messages that are sent
    /// when an event occurs in an edit control
    /// </summary>
    public enum EditConrolNotifyMsg
    {
        /// <summary>
        /// The control is gaining input focus. It has gained input focus and is about 
        /// to display the caret.
        /// </summary>
        EN_SETFOCUS     = 0x0100,

        /// <summary>
        /// The control is losing input focus. It is about to destroy the caret.
        /// </summary>
        EN_KILLFOCUS    = 0x0200,

        /// <summary>
        /// The content of the control has changed. The EN_CHANGE notification message is 
        /// sent after the system updates the screen.
        /// </summary>
        EN_CHANGE       = 0x0300,

        /// <summary>
        /// The control is preparing to alter the content. The notification message is 
        /// sent after WM_CHAR message but before displaying the text
        /// </summary>
        EN_UPDATE       = 0x0400,

        /// <summary>
        /// The control cannot allocate enough memory to meet a specific request.
        /// </summary>
        EN_ERRSPACE     = 0x0500,

        /// <summary>
        /// The current insertion of character would exceed the text limit for the control.
        /// </summary>
        EN_MAXTEXT      = 0x0501,

        /// <summary>
        /// The control has received an event on the horizontal scroll bar.
        /// </summary>
        EN_HSCROLL      = 0x0601,

        /// <summary>
        /// The control has received an event on the vertical scroll bar.
        /// </summary>
        EN_VSCROLL      = 0x0602
    }
}
