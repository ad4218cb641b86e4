namespace Win32Lib
{
    /// <summary>
    /// The HeaderControlHitTestFlags is used to check in what part of the header control
    /// the specified point lies in.
    /// </summary>
    public enum HeaderControlHitTestFlags : uint
    {
        /// <summary>
        /// In no part of the header. If this value is returned, the item field is invalid. 
        /// </summary>
        HHT_NOWHERE     = 0x00000001,
        
        /// <summary>
        /// On the header.
        /// </summary>
        HHT_ONHEADER    = 0x00000002,

        /// <summary>
        /// On the divider between items.
        /// </summary>
        HHT_ONDIVIDER   = 0x00000004,

        /// <summary>
        /// On the divider of an item which has HDF_FIXEDWIDTH.
        /// </summary>
        HHT_ONDIVOPEN   = 0x00000008,

        /// <summary>
        /// Above the control's client area.
        /// </summary>
        HHT_ABOVE       = 0x00000100,

        /// <summary>
        /// Below the control's client area.
        /// </summary>
        HHT_BELOW       = 0x00000200,

        /// <summary>
        /// To the right of the control's client area.
        /// </summary>
        HHT_TORIGHT     = 0x00000400,

        /// <summary>
        /// To the left of the control's client area.
        /// </summary>
        HHT_TOLEFT      = 0x00000800
    }
}
