namespace Win32Lib
{
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Thin static wrappers over user32 that read a control's window style, merge or clear bits,
    /// and write it back.
    /// </summary>
    public class Win32
    {
        /// <summary>
        /// Index values for GetWindowLong and SetWindowLong; negative values address the window's
        /// own fields rather than its extra bytes.
        /// </summary>
        public enum ControlFieldOffsets
        {
            GWL_WNDPROC         = (-4),
            GWL_HINSTANCE       = (-6),
            GWL_HWNDPARENT      = (-8),
            GWL_STYLE           = (-16),
            GWL_EXSTYLE         = (-20),
            GWL_USERDATA        = (-21),
            GWL_ID              = (-12)
        } // ControlFieldOffsets

        /// <summary>
        /// Edit controll styles
        /// </summary>
        public enum EditStyles
        {
            ES_LEFT             = 0x0000,
            ES_CENTER           = 0x0001,
            ES_RIGHT            = 0x0002,
            ES_MULTILINE        = 0x0004,
            ES_UPPERCASE        = 0x0008,
            ES_LOWERCASE        = 0x0010,
            ES_PASSWORD         = 0x0020,
            ES_AUTOVSCROLL      = 0x0040,
            ES_AUTOHSCROLL      = 0x0080,
            ES_NOHIDESEL        = 0x0100,
            ES_OEMCONVERT       = 0x0400,
            ES_READONLY         = 0x0800,
            ES_WANTRETURN       = 0x1000,
            ES_NUMBER           = 0x2000
        } // EditStyles

        /// <summary>
        /// Handles and results are passed as int, so the imports assume 32-bit window handles and
        /// style words.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int GetWindowLong (int hWnd, int nIndex);

        [DllImport("user32.dll")]
        public static extern int SetWindowLong(int hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// Add a style field to a custom Windows control
        /// </summary>
        /// <param name="ctrl">Control to manipulate</param>
        /// <param name="style">New style field to add</param>
        public static void  AddWindowStyle (Control ctrl, EditStyles style)
        {
            int tmp;

            tmp = Win32.GetWindowLong((int)ctrl.Handle, (int)ControlFieldOffsets.GWL_STYLE);

            // The write happens only after the read, so the new value is built from the live style
            // and not a cached one.
            Win32.SetWindowLong((int)ctrl.Handle, (int)ControlFieldOffsets.GWL_STYLE, (tmp | (int)style));
        } // AddWindowStyle

        /// <summary>
        /// Remove a style field from a custom Windows control
        /// </summary>
        /// <param name="ctrl">Control to manipulate</param>
        /// <param name="style">Style field to remove</param>
        public static void RemoveWindowStyle(Control ctrl, EditStyles style)
        {
            int tmp;

            tmp = Win32.GetWindowLong((int)ctrl.Handle, (int)ControlFieldOffsets.GWL_STYLE);

            Win32.SetWindowLong((int)ctrl.Handle, (int)ControlFieldOffsets.GWL_STYLE, (tmp & ~(int)style));
        } // RemoveWindowStyle
    } // Win32
} // Win32Lib
