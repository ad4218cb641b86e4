namespace Win32Lib
{
    /// <summary>
    /// The ComboBoxMessages enum is used to specify which ComboBox related message to
    /// send to a window handle using the Win32.SendMessage method.
    /// </summary>
    public enum ComboBoxMessages
    {
        /// <summary>
        /// Checks to determine whether a combo box has a drop-down combo box. If it does, 
        /// the function indicates whether the drop-down combo box is dropped or not dropped.
        /// The function returns a nonzero value if a combo box has a drop-down combo box
        /// and it is dropped. 
        /// </summary>
        CB_GETDROPPEDSTATE      = 0x0157
    }
}
