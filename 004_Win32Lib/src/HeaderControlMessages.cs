namespace Win32Lib
{
    /// <summary>
    /// The HeaderControlMessages enum is used to specify which Header Control Message
    /// to send to a callback window using the Win32.SendMessage method. Detailed information
    /// about each messages an it's parameter can be found on the MSDN:
    /// http://msdn.microsoft.com/en-us/library/bb775204(VS.85).aspx
    /// </summary>
    public enum HeaderControlMessages
    {
        /// <summary>
        /// Messages are offsets from HDM_FIRST; HDM_GETITEMRECT is 0x1207.
        /// </summary>
        HDM_FIRST               = 0x1200,
        HDM_GETITEMRECT         = HDM_FIRST + 7,
        HDM_HITTEST             = HDM_FIRST + 6,
        HDM_SETIMAGELIST        = HDM_FIRST + 8,
        /// <summary>
        /// The W suffix marks the Unicode form, so item text is UTF-16.
        /// </summary>
        HDM_GETITEMW            = HDM_FIRST + 11,
        HDM_ORDERTOINDEX        = HDM_FIRST + 15
    }
}
