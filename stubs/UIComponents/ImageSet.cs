// Stand-in for the outside "UIComponents" library (ImageSet), which is not among the program's
// parts and no registry serves: written from the program's use of it.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace UIComponents
{
    /// <summary>
    /// A set of images of one size, used for an XPPanel's caption image and glyphs.
    /// </summary>
    public class ImageSet : Component
    {
        private readonly List<Image> _images = new List<Image>();

        /// <summary>The images, by index.</summary>
        public List<Image> Images
        {
            get { return _images; }
        }

        /// <summary>The size the images are drawn in.</summary>
        public Size Size { get; set; } = new Size(16, 16);

        /// <summary>The colour drawn transparent (Color.Empty: none).</summary>
        public Color TransparentColor { get; set; } = Color.Empty;
    }
}
