// Stand-in for the outside "Nolme.WinForms" library (Chart), which is not among the program's
// parts and no registry serves: written from the program's use of it.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Nolme.WinForms
{
    /// <summary>
    /// A column chart: the columns of <see cref="ChartDescription"/> over a vertical axis with
    /// grid lines, each column with its value above it and its title below the axis.
    /// <see cref="DoDraw"/> draws the same chart onto any Graphics (a printer page).
    /// </summary>
    public class Chart : Control
    {
        private const int TopMargin = 10;
        private const int DepthSize = 6;

        private readonly ChartDescription _chartDescription = new ChartDescription();
        private Color _backColor2 = Color.Transparent;
        private Color _borderColor = Color.Transparent;
        private ChartCumulativeMode _cumulativeMode = ChartCumulativeMode.Cumulative;
        private LinearGradientMode _gradientMode = LinearGradientMode.Vertical;

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>The second colour of the background gradient (from BackColor).</summary>
        public Color BackColor2
        {
            get { return _backColor2; }
            set { _backColor2 = value; Invalidate(); }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        public ChartCumulativeMode CumulativeMode
        {
            get { return _cumulativeMode; }
            set { _cumulativeMode = value; Invalidate(); }
        }

        public LinearGradientMode GradientMode
        {
            get { return _gradientMode; }
            set { _gradientMode = value; Invalidate(); }
        }

        public ChartDescription ChartDescription
        {
            get { return _chartDescription; }
        }

        /// <summary>
        /// Adds a column of the given value and returns it.
        /// </summary>
        public ChartColumn AddColumn(decimal value)
        {
            ChartColumn column = new ChartColumn(value);
            _chartDescription.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// Sets the vertical axis range from the columns: from 0 (or the lowest value, if
        /// negative) to the highest value (group total when accumulating), rounded up to one
        /// significant digit (205 gives 300).
        /// </summary>
        public void AdjustVerticalAxis()
        {
            decimal min = 0;
            decimal max = 0;
            int perGroup = ColumnsPerGroup;

            for (int i = 0; i < _chartDescription.Columns.Count; i++)
            {
                decimal value = _chartDescription.Columns[i].Value;
                if (_cumulativeMode == ChartCumulativeMode.Accumulation)
                {
                    if (i % perGroup == 0)
                        value = GroupTotal(i / perGroup);
                    else
                        continue;
                }
                min = Math.Min(min, value);
                max = Math.Max(max, value);
            }

            _chartDescription.VerticalAxisMinValue = -RoundUp(-min);
            _chartDescription.VerticalAxisMaxValue = max > 0 ? RoundUp(max) : (min < 0 ? 0 : 1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DoDraw(e.Graphics, ClientRectangle);
        }

        /// <summary>
        /// Draws the chart into bounds of the given Graphics.
        /// </summary>
        public void DoDraw(Graphics g, Rectangle bounds)
        {
            ChartDescription d = _chartDescription;
            GraphicsState state = g.Save();
            try
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.PixelOffsetMode = PixelOffsetMode.Half;
                g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

                if ((BackColor.A > 0 || _backColor2.A > 0) && bounds.Width > 0 && bounds.Height > 0)
                {
                    using (LinearGradientBrush brush = new LinearGradientBrush(bounds, BackColor, _backColor2, _gradientMode))
                        g.FillRectangle(brush, bounds);
                }
                if (_borderColor.A > 0)
                {
                    using (Pen borderPen = new Pen(_borderColor))
                        g.DrawRectangle(borderPen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                }

                int top = bounds.Y + TopMargin;
                if (!string.IsNullOrEmpty(d.MainTitle))
                {
                    SizeF titleSize = g.MeasureString(d.MainTitle, d.LegendFont);
                    using (Brush titleBrush = new SolidBrush(ForeColor))
                        g.DrawString(d.MainTitle, d.LegendFont, titleBrush, bounds.X + (bounds.Width - titleSize.Width) / 2, top);
                    top += (int)Math.Ceiling(titleSize.Height);
                }

                Rectangle plot = new Rectangle(bounds.X + d.LeftMargin, top,
                    bounds.Width - d.LeftMargin - d.RightMargin, bounds.Bottom - d.BottomMargin - top);
                if (plot.Width <= 0 || plot.Height <= 0)
                    return;

                decimal min = d.VerticalAxisMinValue;
                decimal max = d.VerticalAxisMaxValue > min ? d.VerticalAxisMaxValue : min + 1;

                DrawAxis(g, plot, min, max);
                DrawColumns(g, plot, min, max);
            }
            finally
            {
                g.Restore(state);
            }
        }

        private int ColumnsPerGroup
        {
            get { return Math.Max(1, _chartDescription.ColumnsPerGroup); }
        }

        /// <summary>
        /// The height of an accumulated group: its first column (the whole) or the sum of the
        /// others (its parts), whichever is larger.
        /// </summary>
        private decimal GroupTotal(int group)
        {
            decimal total = 0;
            int perGroup = ColumnsPerGroup;
            for (int i = group * perGroup + 1; i < Math.Min(_chartDescription.Columns.Count, (group + 1) * perGroup); i++)
                total += _chartDescription.Columns[i].Value;
            return group * perGroup < _chartDescription.Columns.Count ? Math.Max(_chartDescription.Columns[group * perGroup].Value, total) : total;
        }

        private static decimal RoundUp(decimal value)
        {
            if (value <= 0)
                return 0;
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10((double)value)));
            return (decimal)(Math.Ceiling((double)value / magnitude) * magnitude);
        }

        private static float ValueToY(Rectangle plot, decimal min, decimal max, decimal value)
        {
            return plot.Bottom - (float)((value - min) / (max - min)) * plot.Height;
        }

        private void DrawAxis(Graphics g, Rectangle plot, decimal min, decimal max)
        {
            ChartDescription d = _chartDescription;

            using (Pen gridPen = new Pen(Color.FromArgb(90, ForeColor)))
            using (Brush textBrush = new SolidBrush(ForeColor))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Far;
                format.LineAlignment = StringAlignment.Center;
                gridPen.DashStyle = DashStyle.Dot;

                if (d.VerticalAxisStep > 0)
                {
                    for (decimal value = min; value <= max; value += d.VerticalAxisStep)
                    {
                        float y = ValueToY(plot, min, max, value);
                        g.DrawLine(gridPen, plot.Left, y, plot.Right, y);
                        RectangleF labelBounds = new RectangleF(plot.Left - d.LeftMargin, y - d.LegendFont.Height, d.LeftMargin - 4, 2 * d.LegendFont.Height);
                        g.DrawString(value.ToString(d.ColumnTextFormat), d.LegendFont, textBrush, labelBounds, format);
                    }
                }
            }

            using (Pen axisPen = new Pen(ForeColor))
            {
                g.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                float zero = ValueToY(plot, min, max, Math.Max(min, Math.Min(max, 0)));
                g.DrawLine(axisPen, plot.Left, zero, plot.Right, zero);
            }
        }

        private int Gap(int index)
        {
            int[] gaps = _chartDescription.MarginsBetweenColumnsOrGroups;
            if (gaps == null || gaps.Length == 0)
                return 0;
            return gaps[Math.Min(index, gaps.Length - 1)];
        }

        private void DrawColumns(Graphics g, Rectangle plot, decimal min, decimal max)
        {
            ChartDescription d = _chartDescription;
            int count = d.Columns.Count;
            if (count == 0)
                return;

            int perGroup = ColumnsPerGroup;
            bool stacked = _cumulativeMode == ChartCumulativeMode.Accumulation;
            // Side by side, a group of one column is a column: the gaps are between columns
            int groups = (count + perGroup - 1) / perGroup;

            float totalGaps = 0;
            for (int i = 0; i < groups; i++)
                totalGaps += Gap(i);
            float slotWidth = Math.Max(1F, (plot.Width - totalGaps) / groups);
            float columnWidth = stacked ? slotWidth : slotWidth / perGroup;

            using (Brush textBrush = new SolidBrush(ForeColor))
            using (StringFormat centred = new StringFormat())
            {
                centred.Alignment = StringAlignment.Center;
                centred.LineAlignment = StringAlignment.Far;

                float x = plot.Left;
                for (int group = 0; group < groups; group++)
                {
                    x += Gap(group) / 2F;
                    decimal baseValue = Math.Max(min, Math.Min(max, 0));
                    string groupTitle = null;

                    for (int i = group * perGroup; i < Math.Min(count, (group + 1) * perGroup); i++)
                    {
                        ChartColumn column = d.Columns[i];
                        int inGroup = i - group * perGroup;
                        Color color = d.ItemColors[inGroup % d.ItemColors.Length];
                        float left = stacked ? x : x + inGroup * columnWidth;

                        decimal from = stacked ? baseValue : Math.Max(min, Math.Min(max, 0));
                        decimal to = Math.Max(min, Math.Min(max, from + column.Value));
                        float y1 = ValueToY(plot, min, max, Math.Max(from, to));
                        float y2 = ValueToY(plot, min, max, Math.Min(from, to));
                        RectangleF columnBounds = new RectangleF(left + 1, y1, Math.Max(1F, columnWidth - 2), y2 - y1);

                        DrawColumn(g, columnBounds, color);

                        string valueText = column.Value.ToString(d.ColumnTextFormat);
                        if (!stacked)
                        {
                            RectangleF textBounds = new RectangleF(left - 10, y1 - 2 * d.ColumnFont.Height - 2, columnWidth + 20, 2 * d.ColumnFont.Height);
                            g.DrawString(valueText, d.ColumnFont, textBrush, textBounds, centred);
                            if (column.Title != null)
                                DrawColumnTitle(g, plot, left + columnWidth / 2, column.Title);
                        }
                        else
                        {
                            if (columnBounds.Height >= d.ColumnFont.Height && column.Value != 0)
                            {
                                using (StringFormat middle = new StringFormat())
                                {
                                    middle.Alignment = StringAlignment.Center;
                                    middle.LineAlignment = StringAlignment.Center;
                                    g.DrawString(valueText, d.ColumnFont, textBrush, columnBounds, middle);
                                }
                            }
                            if (column.Title != null)
                                groupTitle = column.Title;
                        }

                        // The parts stack from the base again, in front of the whole
                        baseValue = inGroup == 0 ? from : to;
                    }

                    if (stacked)
                    {
                        float y = ValueToY(plot, min, max, Math.Min(max, GroupTotal(group)));
                        RectangleF textBounds = new RectangleF(x - 10, y - 2 * d.ColumnFont.Height - 2, slotWidth + 20, 2 * d.ColumnFont.Height);
                        g.DrawString(GroupTotal(group).ToString(d.ColumnTextFormat), d.ColumnFont, textBrush, textBounds, centred);
                        if (groupTitle != null)
                            DrawColumnTitle(g, plot, x + slotWidth / 2, groupTitle);
                    }

                    x += slotWidth + Gap(group) / 2F;
                }
            }
        }

        private void DrawColumn(Graphics g, RectangleF bounds, Color color)
        {
            if (bounds.Height <= 0)
                return;

            if (_chartDescription.DisplayHiddenSides)
            {
                // The top and the right side, as seen from above and to the right
                PointF[] topSide = new PointF[]
                {
                    new PointF(bounds.Left, bounds.Top), new PointF(bounds.Left + DepthSize, bounds.Top - DepthSize),
                    new PointF(bounds.Right + DepthSize, bounds.Top - DepthSize), new PointF(bounds.Right, bounds.Top)
                };
                PointF[] rightSide = new PointF[]
                {
                    new PointF(bounds.Right, bounds.Top), new PointF(bounds.Right + DepthSize, bounds.Top - DepthSize),
                    new PointF(bounds.Right + DepthSize, bounds.Bottom - DepthSize), new PointF(bounds.Right, bounds.Bottom)
                };
                using (Brush light = new SolidBrush(ControlPaint.Light(color)))
                    g.FillPolygon(light, topSide);
                using (Brush dark = new SolidBrush(ControlPaint.Dark(color)))
                    g.FillPolygon(dark, rightSide);
            }

            using (LinearGradientBrush brush = new LinearGradientBrush(
                new RectangleF(bounds.X - 1, bounds.Y, bounds.Width + 2, bounds.Height), ControlPaint.Light(color), color, LinearGradientMode.Horizontal))
                g.FillRectangle(brush, bounds);
            using (Pen edge = new Pen(ControlPaint.Dark(color)))
                g.DrawRectangle(edge, bounds.X, bounds.Y, bounds.Width, bounds.Height);
        }

        /// <summary>
        /// Writes a title downwards from the horizontal axis, below the given x.
        /// </summary>
        private void DrawColumnTitle(Graphics g, Rectangle plot, float x, string title)
        {
            ChartDescription d = _chartDescription;
            GraphicsState state = g.Save();
            try
            {
                g.TranslateTransform(x, plot.Bottom + 4);
                g.RotateTransform(90F);
                using (Brush textBrush = new SolidBrush(ForeColor))
                using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
                {
                    format.LineAlignment = StringAlignment.Center;
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    RectangleF titleBounds = new RectangleF(0, -d.ColumnTitleFont.Height, Math.Max(1, d.BottomMargin - 8), 2 * d.ColumnTitleFont.Height);
                    g.DrawString(title, d.ColumnTitleFont, textBrush, titleBounds, format);
                }
            }
            finally
            {
                g.Restore(state);
            }
        }
    }
}
