/*
 * Distinct bit values naming which list-view item members are valid; combine them with bitwise OR.
 */
namespace Win32Lib
{
    public enum ListViewItemFlags
    {
        LVIF_TEXT       = 0x00000001,
        LVIF_IMAGE      = 0x00000002,
        LVIF_PARAM      = 0x00000004,
        LVIF_STATE      = 0x00000008,
        LVIF_INDENT     = 0x00000010,
        LVIF_NORECOMPUTE= 0x00000800
    }
}
