namespace Win32Lib
{
    /// <summary>
    /// The ListViewMessages enum is used to specify which predefined message 
    /// to send to a callback window using the Win32.SendMessage method
    /// </summary>
    public enum ListViewMessages
    {
        /// <summary>
        /// Offsets from LVM_FIRST; LVM_GETITEMRECT is 0x100E.
        /// </summary>
        LVM_FIRST               = 0x1000,
        LVM_GETSUBITEMRECT      = (LVM_FIRST + 56),
        LVM_GETITEMSTATE        = (LVM_FIRST + 44),
        /// <summary>
        /// Unicode form, so returned text is UTF-16.
        /// </summary>
        LVM_GETITEMTEXTW        = (LVM_FIRST + 115),
        LVM_GETITEMRECT         = (LVM_FIRST + 14)
    }
}
