// Stand-in for the outside "Nolme.WinForms" library (ChartLegend), which is not among the
// program's parts and no registry serves: written from the program's use of it.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Nolme.WinForms
{
    /// <summary>
    /// The legend of a Chart: the main title and the items of its
    /// <see cref="ChartLegendDescription"/>, each a colour square and a text.
    /// <see cref="DoDraw"/> draws the same legend onto any Graphics (a printer page).
    /// </summary>
    public class ChartLegend : Control
    {
        private ChartLegendDescription _chartLegendDescription = new ChartLegendDescription();
        private Color _backColor2 = Color.Transparent;
        private LinearGradientMode _gradientMode = LinearGradientMode.Vertical;

        public ChartLegend(IContainer container)
        {
            container.Add(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>The second colour of the background gradient (from BackColor).</summary>
        public Color BackColor2
        {
            get { return _backColor2; }
            set { _backColor2 = value; Invalidate(); }
        }

        public LinearGradientMode GradientMode
        {
            get { return _gradientMode; }
            set { _gradientMode = value; Invalidate(); }
        }

        public ChartLegendDescription ChartLegendDescription
        {
            get { return _chartLegendDescription; }
            set { _chartLegendDescription = value; Invalidate(); }
        }

        /// <summary>
        /// Adds an item of the given colour and text.
        /// </summary>
        public void AddItem(Color color, string text)
        {
            _chartLegendDescription.Items.Add(new ChartLegendItem(color, text));
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DoDraw(e.Graphics, ClientRectangle);
        }

        /// <summary>
        /// Draws the legend into bounds of the given Graphics; items that do not fit are left out.
        /// </summary>
        public void DoDraw(Graphics g, Rectangle bounds)
        {
            ChartLegendDescription d = _chartLegendDescription;
            GraphicsState state = g.Save();
            try
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

                if ((BackColor.A > 0 || _backColor2.A > 0) && bounds.Width > 0 && bounds.Height > 0)
                {
                    using (LinearGradientBrush brush = new LinearGradientBrush(bounds, BackColor, _backColor2, _gradientMode))
                        g.FillRectangle(brush, bounds);
                }

                float left = bounds.X + d.LeftMargin;
                float right = bounds.Right - d.RightMargin;
                float bottom = bounds.Bottom - d.BottomMargin;
                float y = bounds.Y + d.TopMargin;

                using (Brush textBrush = new SolidBrush(ForeColor))
                using (StringFormat format = new StringFormat())
                {
                    format.LineAlignment = StringAlignment.Center;
                    format.Trimming = StringTrimming.EllipsisCharacter;

                    if (!string.IsNullOrEmpty(d.MainTitle))
                    {
                        float titleHeight = g.MeasureString(d.MainTitle, d.MainTitleFont, (int)(right - left)).Height;
                        g.DrawString(d.MainTitle, d.MainTitleFont, textBrush, new RectangleF(left, y, right - left, titleHeight));
                        y += titleHeight;
                    }

                    y += d.ItemTopMargin;

                    foreach (object entry in d.Items)
                    {
                        ChartLegendItem item = entry as ChartLegendItem;
                        if (item == null)
                            continue;

                        float rowHeight = System.Math.Max(d.ItemSize, d.ItemFont.GetHeight(g));
                        if (y + rowHeight > bottom)
                            break;

                        RectangleF square = new RectangleF(left + d.ItemLeftMargin, y + (rowHeight - d.ItemSize) / 2, d.ItemSize, d.ItemSize);
                        using (Brush colorBrush = new SolidBrush(item.Color))
                            g.FillRectangle(colorBrush, square);
                        using (Pen edge = new Pen(ControlPaint.Dark(item.Color)))
                            g.DrawRectangle(edge, square.X, square.Y, square.Width, square.Height);

                        float textLeft = square.Right + d.ItemRightMargin;
                        if (right > textLeft)
                            g.DrawString(item.Text, d.ItemFont, textBrush, new RectangleF(textLeft, y, right - textLeft, rowHeight), format);

                        y += rowHeight + d.ItemBottomMargin;
                    }
                }
            }
            finally
            {
                g.Restore(state);
            }
        }
    }
}
