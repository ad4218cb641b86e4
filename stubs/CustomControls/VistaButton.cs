// Stand-in for the outside "CustomControls" library (VistaButton), which is not among the
// program's parts and no registry serves: written from the program's use of it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A painted button: a rounded body in BaseColor with a ButtonColor face, a glow while the
    /// mouse is over it, an optional background image and image, and centred text. A mouse click,
    /// Space or Enter raises Click.
    /// </summary>
    public class VistaButton : UserControl
    {
        private string _buttonText = string.Empty;
        private Color _baseColor = Color.Black;
        private Color _buttonColor = Color.Black;
        private Color _glowColor = Color.FromArgb(141, 189, 255);
        private int _cornerRadius = 8;
        private Image _backImage;
        private Image _image;
        private ContentAlignment _imageAlign = ContentAlignment.MiddleLeft;
        private Size _imageSize = new Size(24, 24);
        private bool _hover;
        private bool _pressed;

        public VistaButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.Selectable, true);
            BackColor = Color.Transparent;
        }

        /// <summary>The text shown on the button (null shows none).</summary>
        public string ButtonText
        {
            get { return _buttonText; }
            set { _buttonText = value; Invalidate(); }
        }

        /// <summary>The colour of the button's body and border.</summary>
        public Color BaseColor
        {
            get { return _baseColor; }
            set { _baseColor = value; Invalidate(); }
        }

        /// <summary>The colour of the button's face.</summary>
        public Color ButtonColor
        {
            get { return _buttonColor; }
            set { _buttonColor = value; Invalidate(); }
        }

        /// <summary>The colour the face glows in while the mouse is over the button.</summary>
        public Color GlowColor
        {
            get { return _glowColor; }
            set { _glowColor = value; Invalidate(); }
        }

        /// <summary>The radius of the rounded corners (0 for square corners).</summary>
        public int CornerRadius
        {
            get { return _cornerRadius; }
            set { _cornerRadius = value; Invalidate(); }
        }

        /// <summary>An image drawn centred on the face, behind the text.</summary>
        public Image BackImage
        {
            get { return _backImage; }
            set { _backImage = value; Invalidate(); }
        }

        /// <summary>An image drawn at ImageAlign in ImageSize.</summary>
        public Image Image
        {
            get { return _image; }
            set { _image = value; Invalidate(); }
        }

        public ContentAlignment ImageAlign
        {
            get { return _imageAlign; }
            set { _imageAlign = value; Invalidate(); }
        }

        public Size ImageSize
        {
            get { return _imageSize; }
            set { _imageSize = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            Rectangle outer = new Rectangle(0, 0, Width - 1, Height - 1);
            Rectangle inner = Rectangle.Inflate(outer, -1, -1);

            using (GraphicsPath outerPath = RoundedRectangle(outer, _cornerRadius))
            using (GraphicsPath innerPath = RoundedRectangle(inner, Math.Max(0, _cornerRadius - 1)))
            {
                using (Brush baseBrush = new SolidBrush(_baseColor))
                    g.FillPath(baseBrush, outerPath);

                Color face = _pressed ? ControlPaint.Dark(_buttonColor) : _buttonColor;
                using (Brush faceBrush = new SolidBrush(face))
                    g.FillPath(faceBrush, innerPath);

                if (_hover && Enabled && !_pressed)
                {
                    using (Brush glowBrush = new SolidBrush(Color.FromArgb(_buttonColor.A == 0 ? 128 : 160, _glowColor)))
                        g.FillPath(glowBrush, innerPath);
                }

                // The upper half of the face is lighter, which gives the glassy look
                if (inner.Height > 2 && face.A > 0)
                {
                    Rectangle shine = new Rectangle(inner.X, inner.Y, inner.Width, inner.Height / 2);
                    using (GraphicsPath shinePath = RoundedRectangle(shine, Math.Max(0, _cornerRadius - 1)))
                    using (Brush shineBrush = new SolidBrush(Color.FromArgb(70, Color.White)))
                        g.FillPath(shineBrush, shinePath);
                }

                using (Pen borderPen = new Pen(ControlPaint.Dark(_baseColor.A == 0 ? _buttonColor : _baseColor)))
                    g.DrawPath(borderPen, outerPath);
            }

            if (_backImage != null)
            {
                g.DrawImage(_backImage, (Width - _backImage.Width) / 2, (Height - _backImage.Height) / 2,
                    _backImage.Width, _backImage.Height);
            }

            if (_image != null)
            {
                g.DrawImage(_image, AlignedRectangle(ClientRectangle, _imageSize, _imageAlign));
            }

            if (!string.IsNullOrEmpty(_buttonText))
            {
                using (StringFormat format = new StringFormat())
                {
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    Color textColor = Enabled ? ForeColor : SystemColors.GrayText;
                    using (Brush textBrush = new SolidBrush(textColor))
                        g.DrawString(_buttonText, Font, textBrush, ClientRectangle, format);
                }
            }

            if (Focused && ShowFocusCues)
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(ClientRectangle, -3, -3));
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _hover = false;
            _pressed = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _pressed = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter)
                OnClick(EventArgs.Empty);
            base.OnKeyUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }

        private static GraphicsPath RoundedRectangle(Rectangle r, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            int d = Math.Min(radius * 2, Math.Min(r.Width, r.Height));

            if (d <= 0)
            {
                path.AddRectangle(r);
                return path;
            }

            path.AddArc(r.X, r.Y, d, d, 180, 90);
            path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }

        private static Rectangle AlignedRectangle(Rectangle area, Size size, ContentAlignment alignment)
        {
            int x;
            int y;

            if ((alignment & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0)
                x = area.X + 4;
            else if ((alignment & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                x = area.Right - size.Width - 4;
            else
                x = area.X + (area.Width - size.Width) / 2;

            if ((alignment & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0)
                y = area.Y + 4;
            else if ((alignment & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
                y = area.Bottom - size.Height - 4;
            else
                y = area.Y + (area.Height - size.Height) / 2;

            return new Rectangle(new Point(x, y), size);
        }
    }
}
