// Stand-in for the outside "UIComponents" library (XPPanel), which is not among the program's
// parts and no registry serves: written from the program's use of it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace UIComponents
{
    /// <summary>
    /// A panel with a caption bar (gradient, image, text and an expand/collapse glyph). A click on
    /// the caption, <see cref="TogglePanelState"/> or setting <see cref="PanelState"/> collapses
    /// the panel to its caption or expands it to its expanded height again; PanelStateChanging
    /// (cancelable) is raised before and PanelStateChanged after, from the message loop.
    /// </summary>
    public class XPPanel : Panel
    {
        /// <summary>The height of the caption bar, which is the height of a collapsed panel.</summary>
        public const int CaptionHeight = 28;

        private const int CornerSize = 5;
        private const int GlyphSize = 16;

        private string _caption = string.Empty;
        private Font _captionFont = new Font(Control.DefaultFont, FontStyle.Bold);
        private XPPanelState _panelState = XPPanelState.Normal;
        private int _expandedHeight;
        private bool _captionHover;
        private bool _captionPressed;
        private CancelEventHandler _panelStateChanging;
        private EventHandler _panelStateChanged;

        public XPPanel()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            _expandedHeight = Height;
        }

        public XPPanel(int expandedHeight) : this()
        {
            _expandedHeight = expandedHeight;
            Height = expandedHeight;
        }

        #region Properties

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; Invalidate(); }
        }

        public CornerType CaptionCornerType { get; set; } = CornerType.Top;

        public Font CaptionFont
        {
            get { return _captionFont; }
            set { _captionFont = value; Invalidate(); }
        }

        public GradientColor CaptionGradient { get; set; } = new GradientColor(Color.White, Color.FromArgb(199, 211, 247));

        public LinearGradientMode CaptionGradientMode { get; set; } = LinearGradientMode.Horizontal;

        /// <summary>The colour of the line under the caption.</summary>
        public Color CaptionUnderline { get; set; } = Color.White;

        /// <summary>The glyph shown while collapsed (a drawn arrow if it has no image).</summary>
        public ImageItems CollapsedGlyphs { get; set; } = new ImageItems();

        /// <summary>The glyph shown while expanded (a drawn arrow if it has no image).</summary>
        public ImageItems ExpandedGlyphs { get; set; } = new ImageItems();

        /// <summary>The image shown at the left of the caption.</summary>
        public ImageItems ImageItems { get; set; } = new ImageItems();

        public StringAlignment HorzAlignment { get; set; } = StringAlignment.Near;

        public StringAlignment VertAlignment { get; set; } = StringAlignment.Center;

        /// <summary>If false, the caption has no glyph and a click on it does not collapse or expand.</summary>
        public bool IsPanelStateChangeAllowed { get; set; } = true;

        /// <summary>The background of the panel below the caption.</summary>
        public GradientColor PanelGradient { get; set; } = new GradientColor(Color.FromArgb(214, 223, 247), Color.FromArgb(214, 223, 247));

        public LinearGradientMode PanelGradientMode { get; set; } = LinearGradientMode.Horizontal;

        public TextColors TextColors { get; set; } = new TextColors();

        /// <summary>The caption text colour under the mouse.</summary>
        public TextColors TextHighlightColors { get; set; } = new TextColors();

        public XPPanelStyle XPPanelStyle { get; set; } = XPPanelStyle.Office2007;

        /// <summary>
        /// Normal (expanded) or Minimized (collapsed to the caption). A change raises
        /// PanelStateChanging, which can cancel it, and then PanelStateChanged.
        /// </summary>
        public XPPanelState PanelState
        {
            get { return _panelState; }
            set
            {
                if (value == _panelState)
                    return;

                CancelEventArgs e = new CancelEventArgs();
                OnPanelStateChanging(e);
                if (e.Cancel)
                    return;

                // The children keep their places: collapsing only cuts them off
                SuspendLayout();
                if (value == XPPanelState.Minimized)
                {
                    _expandedHeight = Height;
                    _panelState = value;
                    Height = CaptionHeight;
                }
                else
                {
                    _panelState = value;
                    Height = _expandedHeight;
                }
                ResumeLayout(false);

                Invalidate();
                // As when an animated collapse ends, PanelStateChanged comes from the message loop
                // once the setter has returned; a panel without a window raises it at once.
                if (IsHandleCreated)
                    BeginInvoke((MethodInvoker)delegate { OnPanelStateChanged(EventArgs.Empty); });
                else
                    OnPanelStateChanged(EventArgs.Empty);
            }
        }

        #endregion

        #region Events

        public event CancelEventHandler PanelStateChanging
        {
            add { _panelStateChanging += value; }
            remove { _panelStateChanging -= value; }
        }

        public event EventHandler PanelStateChanged
        {
            add { _panelStateChanged += value; }
            remove { _panelStateChanged -= value; }
        }

        protected virtual void OnPanelStateChanging(CancelEventArgs e)
        {
            if (_panelStateChanging != null)
                _panelStateChanging(this, e);
        }

        protected virtual void OnPanelStateChanged(EventArgs e)
        {
            if (_panelStateChanged != null)
                _panelStateChanged(this, e);
        }

        #endregion

        /// <summary>
        /// Collapses an expanded panel or expands a collapsed one.
        /// </summary>
        public void TogglePanelState()
        {
            PanelState = _panelState == XPPanelState.Normal ? XPPanelState.Minimized : XPPanelState.Normal;
        }

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
            Rectangle body = new Rectangle(0, CaptionHeight, Width, Height - CaptionHeight);

            if (body.Height > 0 && body.Width > 0)
            {
                using (LinearGradientBrush bodyBrush = new LinearGradientBrush(body, PanelGradient.Start, PanelGradient.End, PanelGradientMode))
                    g.FillRectangle(bodyBrush, body);
                using (Pen borderPen = new Pen(CaptionGradient.End))
                    g.DrawRectangle(borderPen, 0, CaptionHeight - 1, Width - 1, body.Height);
            }

            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath captionPath = CaptionPath(caption))
            {
                using (LinearGradientBrush captionBrush = new LinearGradientBrush(caption, CaptionGradient.Start, CaptionGradient.End, CaptionGradientMode))
                    g.FillPath(captionBrush, captionPath);

                if (XPPanelStyle == XPPanelStyle.Office2007)
                {
                    Rectangle shine = new Rectangle(0, 0, Width, CaptionHeight / 2);
                    using (Brush shineBrush = new SolidBrush(Color.FromArgb(60, Color.White)))
                    {
                        g.SetClip(captionPath);
                        g.FillRectangle(shineBrush, shine);
                        g.ResetClip();
                    }
                }

                if (CaptionCornerType != CornerType.None)
                {
                    using (Pen outlinePen = new Pen(CaptionGradient.End))
                        g.DrawPath(outlinePen, captionPath);
                }
            }
            g.SmoothingMode = SmoothingMode.Default;

            using (Pen underlinePen = new Pen(CaptionUnderline))
                g.DrawLine(underlinePen, 0, CaptionHeight - 1, Width - 1, CaptionHeight - 1);

            // Caption image at the left
            int textLeft = 6;
            int imageSize = CaptionHeight - 4;
            Rectangle imageBounds = new Rectangle(4, 2, imageSize, imageSize);
            if (ImageItems.ImageSet != null)
            {
                Size size = ImageItems.ImageSet.Size;
                if (size.Width > 0 && size.Height > 0 && size.Height <= imageSize)
                    imageBounds = new Rectangle(4, (CaptionHeight - size.Height) / 2, size.Width, size.Height);
                else if (size.Width > 0 && size.Height > 0)
                    imageBounds.Width = size.Width * imageSize / size.Height;
            }
            if (ImageItems.Draw(g, imageBounds, false, false))
                textLeft = imageBounds.Right + 4;

            // Glyph at the right
            int textRight = Width - 4;
            if (IsPanelStateChangeAllowed)
            {
                Rectangle glyphBounds = new Rectangle(Width - GlyphSize - 6, (CaptionHeight - GlyphSize) / 2, GlyphSize, GlyphSize);
                ImageItems glyphs = _panelState == XPPanelState.Normal ? ExpandedGlyphs : CollapsedGlyphs;
                if (!glyphs.Draw(g, glyphBounds, _captionHover, _captionPressed))
                    DrawArrowGlyph(g, glyphBounds, _panelState == XPPanelState.Normal);
                textRight = glyphBounds.Left - 4;
            }

            // Caption text
            Rectangle textBounds = new Rectangle(textLeft, 0, Math.Max(0, textRight - textLeft), CaptionHeight);
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            using (Brush textBrush = new SolidBrush(CaptionTextColor))
            {
                format.Alignment = HorzAlignment;
                format.LineAlignment = VertAlignment;
                format.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(_caption, _captionFont ?? Font, textBrush, textBounds, format);
            }
        }

        private Color CaptionTextColor
        {
            get { return _captionHover && IsPanelStateChangeAllowed ? TextHighlightColors.Foreground : TextColors.Foreground; }
        }

        /// <summary>Two chevrons pointing up (expanded: click collapses) or down.</summary>
        private void DrawArrowGlyph(Graphics g, Rectangle bounds, bool up)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen circlePen = new Pen(CaptionTextColor))
            using (Pen arrowPen = new Pen(CaptionTextColor, 2F))
            {
                g.DrawEllipse(circlePen, bounds);
                int cx = bounds.X + bounds.Width / 2;
                for (int i = 0; i < 2; i++)
                {
                    int y = bounds.Y + 5 + i * 4;
                    if (up)
                        g.DrawLines(arrowPen, new Point[] { new Point(cx - 3, y + 3), new Point(cx, y), new Point(cx + 3, y + 3) });
                    else
                        g.DrawLines(arrowPen, new Point[] { new Point(cx - 3, y), new Point(cx, y + 3), new Point(cx + 3, y) });
                }
            }
            g.SmoothingMode = SmoothingMode.Default;
        }

        private GraphicsPath CaptionPath(Rectangle r)
        {
            GraphicsPath path = new GraphicsPath();
            int right = r.Right - 1;
            int bottom = r.Bottom - 1;

            switch (CaptionCornerType)
            {
                case CornerType.Top:
                    path.AddArc(r.X, r.Y, 2 * CornerSize, 2 * CornerSize, 180, 90);
                    path.AddArc(right - 2 * CornerSize, r.Y, 2 * CornerSize, 2 * CornerSize, 270, 90);
                    path.AddLine(right, r.Y + CornerSize, right, bottom);
                    path.AddLine(right, bottom, r.X, bottom);
                    break;

                case CornerType.Sharp:
                    path.AddLine(r.X, r.Y + CornerSize, r.X + CornerSize, r.Y);
                    path.AddLine(r.X + CornerSize, r.Y, right - CornerSize, r.Y);
                    path.AddLine(right - CornerSize, r.Y, right, r.Y + CornerSize);
                    path.AddLine(right, r.Y + CornerSize, right, bottom);
                    path.AddLine(right, bottom, r.X, bottom);
                    break;

                default:
                    path.AddRectangle(new Rectangle(r.X, r.Y, right - r.X, bottom - r.Y));
                    break;
            }

            path.CloseFigure();
            return path;
        }

        #endregion

        #region Mouse

        protected override void OnMouseMove(MouseEventArgs e)
        {
            SetCaptionHover(e.Y < CaptionHeight);
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            SetCaptionHover(false);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Y < CaptionHeight)
            {
                _captionPressed = true;
                Invalidate(new Rectangle(0, 0, Width, CaptionHeight));
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            bool wasPressed = _captionPressed;
            _captionPressed = false;
            Invalidate(new Rectangle(0, 0, Width, CaptionHeight));
            base.OnMouseUp(e);

            if (wasPressed && e.Button == MouseButtons.Left && e.Y < CaptionHeight && e.X >= 0 && e.X < Width &&
                IsPanelStateChangeAllowed)
            {
                TogglePanelState();
            }
        }

        private void SetCaptionHover(bool hover)
        {
            if (hover != _captionHover)
            {
                _captionHover = hover;
                Cursor = hover && IsPanelStateChangeAllowed ? Cursors.Hand : Cursors.Default;
                Invalidate(new Rectangle(0, 0, Width, CaptionHeight));
            }
        }

        #endregion
    }
}
