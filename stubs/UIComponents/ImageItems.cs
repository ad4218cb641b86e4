// Stand-in for the outside "UIComponents" library (ImageItems), which is not among the program's
// parts and no registry serves: written from the program's use of it.
using System.Drawing;
using System.Drawing.Imaging;

namespace UIComponents
{
    /// <summary>
    /// Which images of an <see cref="ImageSet"/> an XPPanel draws for a caption image or glyph:
    /// normally, under the mouse, and while pressed (-1: none).
    /// </summary>
    public class ImageItems
    {
        public ImageSet ImageSet { get; set; }

        public int Normal { get; set; } = -1;

        public int Highlight { get; set; } = -1;

        public int Pressed { get; set; } = -1;

        /// <summary>
        /// Draws the image chosen for the state into bounds; returns false when there is none.
        /// </summary>
        internal bool Draw(Graphics g, Rectangle bounds, bool highlight, bool pressed)
        {
            int index = pressed && Pressed >= 0 ? Pressed : (highlight && Highlight >= 0 ? Highlight : Normal);

            if (ImageSet == null || index < 0 || index >= ImageSet.Images.Count || ImageSet.Images[index] == null)
                return false;

            Image image = ImageSet.Images[index];
            if (ImageSet.TransparentColor.IsEmpty)
            {
                g.DrawImage(image, bounds);
            }
            else
            {
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    attributes.SetColorKey(ImageSet.TransparentColor, ImageSet.TransparentColor);
                    g.DrawImage(image, bounds, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                }
            }
            return true;
        }
    }
}
