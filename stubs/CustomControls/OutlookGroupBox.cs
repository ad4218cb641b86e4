// Stand-in for the outside "CustomControls" library (OutlookGroupBox), which is not among the
// program's parts and no registry serves: written from the program's use of it.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A container with a caption line at its top: an optional icon or image, the Text in
    /// ForeColor, and a line in LineColor running from the text to the right edge. The children
    /// sit below it (the designer sets Padding accordingly).
    /// </summary>
    public class OutlookGroupBox : Panel
    {
        private Icon _icon;
        private Image _image;
        private bool _isTransparent;
        private Color _lineColor = SystemColors.ControlDark;

        public OutlookGroupBox(IContainer container)
        {
            container.Add(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        /// <summary>An icon drawn before the caption text.</summary>
        public Icon Icon
        {
            get { return _icon; }
            set { _icon = value; Invalidate(); }
        }

        /// <summary>An image drawn before the caption text (when there is no icon).</summary>
        public Image Image
        {
            get { return _image; }
            set { _image = value; Invalidate(); }
        }

        /// <summary>If true, the parent shows through the background.</summary>
        public bool IsTransparent
        {
            get { return _isTransparent; }
            set
            {
                _isTransparent = value;
                if (value)
                    BackColor = Color.Transparent;
            }
        }

        /// <summary>The colour of the caption line.</summary>
        public Color LineColor
        {
            get { return _lineColor; }
            set { _lineColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            int x = 0;
            int captionHeight = Font.Height + 4;

            if (_icon != null)
            {
                g.DrawIcon(_icon, new Rectangle(x, 0, captionHeight, captionHeight));
                x += captionHeight + 2;
            }
            else if (_image != null)
            {
                g.DrawImage(_image, new Rectangle(x, 0, captionHeight, captionHeight));
                x += captionHeight + 2;
            }

            using (Font captionFont = new Font(Font, FontStyle.Bold))
            {
                Size textSize = TextRenderer.MeasureText(g, Text, captionFont);
                TextRenderer.DrawText(g, Text, captionFont, new Point(x, (captionHeight - textSize.Height) / 2), ForeColor);
                x += textSize.Width + 2;
            }

            using (Pen linePen = new Pen(_lineColor))
                g.DrawLine(linePen, x, captionHeight / 2, Width - 1, captionHeight / 2);
        }
    }
}
