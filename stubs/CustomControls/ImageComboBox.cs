// Stand-in for the outside "CustomControls" library (ImageComboBox), which is not among the
// program's parts and no registry serves: written from the program's use of it.
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A combo box whose items (<see cref="ImageComboBoxItem"/>) are drawn with an image of
    /// <see cref="ImageList"/> before their text, indented by their level.
    /// </summary>
    public class ImageComboBox : ComboBox
    {
        private const int IndentWidth = 10;

        /// <summary>
        /// An entry of an ImageComboBox: an image index, a text, an indent level and a Tag for
        /// the owner's object.
        /// </summary>
        public class ImageComboBoxItem
        {
            public ImageComboBoxItem(int imageIndex, string text, int indentLevel)
            {
                ImageIndex = imageIndex;
                Text = text;
                IndentLevel = indentLevel;
            }

            public int ImageIndex { get; set; }

            public string Text { get; set; }

            public int IndentLevel { get; set; }

            public object Tag { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }

        public ImageComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>The images the items' ImageIndex refers to.</summary>
        public ImageList ImageList { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();

            if (e.Index >= 0)
            {
                object item = Items[e.Index];
                ImageComboBoxItem imageItem = item as ImageComboBoxItem;
                int x = e.Bounds.X + 2;

                // The indent applies in the list, not in the edit part
                if (imageItem != null && (e.State & DrawItemState.ComboBoxEdit) == 0)
                    x += imageItem.IndentLevel * IndentWidth;

                if (imageItem != null && ImageList != null && imageItem.ImageIndex >= 0 && imageItem.ImageIndex < ImageList.Images.Count)
                {
                    int size = e.Bounds.Height - 2;
                    e.Graphics.DrawImage(ImageList.Images[imageItem.ImageIndex], x, e.Bounds.Y + 1, size, size);
                    x += size + 2;
                }

                Rectangle textBounds = new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, GetItemText(item), e.Font, textBounds, e.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }

            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
