namespace Win32Lib
{
    /// <summary>
    /// The CommonControlInitFlags enum is used to specify which common controls class
    /// to register using the Win32.InitCommonControl[s]Ex methods
    /// </summary>
    public enum CommonControlInitFlags
    {
        /// <summary>
        /// Bit flags combined with OR to choose which control classes to register.
        /// </summary>
        ICC_LISTVIEW_CLASSES    = 0x00000001,
        ICC_TREEVIEW_CLASSES    = 0x00000002,
        ICC_BAR_CLASSES         = 0x00000004,
        ICC_TAB_CLASSES         = 0x00000008,
        ICC_UPDOWN_CLASS        = 0x00000010,
        ICC_PROGRESS_CLASS      = 0x00000020,
        ICC_HOTKEY_CLASS        = 0x00000040,
        ICC_ANIMATE_CLASS       = 0x00000080,
        /// <summary>
        /// Covers the eight class bits below 0x100, and so equals all of them ORed together.
        /// </summary>
        ICC_WIN95_CLASSES       = 0x000000FF,
        ICC_DATE_CLASSES        = 0x00000100,
        ICC_USEREX_CLASSES      = 0x00000200,
        ICC_COOL_CLASSES        = 0x00000400,
        ICC_INTERNET_CLASSES    = 0x00000800,
        ICC_PAGESCROLLER_CLASS  = 0x00001000,   // New to IE 4.0. Page scroller
        ICC_NATIVEFNTCTL_CLASS  = 0x00002000    // New to IE 4.0. native font support
    }
}
