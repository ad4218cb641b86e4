using System;
using System.Drawing;

namespace UserInterface
{
    public class ColorManager
    {
        public static readonly Color ERROR_COLOR = Color.Red;

        /// <summary>
        /// Returns the color c with the indicated level of saturation
        /// </summary>
        /// <param name="c">The original color (for example, Color.Red)</param>
        /// <param name="index">The stauraration level; if it's 0, it wouldn't apperar 
        /// less saturated at all; if it's 100 then it'll be completely white</param>
        /// <returns></returns>
        public static Color AdjustColor(Color c, float index) {
            // Moves each channel toward 255 by the fraction index, so it expects 0 to 1, not 0 to
            // 100: red (255,0,0) at 0.5 gives (255,127,127). Alpha is dropped, giving an opaque
            // colour.
            return Color.FromArgb(Math.Min(255, (int)(c.R + (255 - c.R) * index)),
                Math.Min(255, (int)(c.G + (255 - c.G) * index)),
                Math.Min(255, (int)(c.B + (255 - c.B) * index)));
        }
    }
}
