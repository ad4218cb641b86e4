// Stand-in for the outside "UIComponents" library (XPPanelGroup), which is not among the
// program's parts and no registry serves: written from the program's use of it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace UIComponents
{
    /// <summary>
    /// A scrollable container that stacks its XPPanels from the top, each as wide as the group,
    /// <see cref="PanelSpacing"/> apart, and lays them out again whenever one collapses, expands
    /// or is added or removed. Panels added during initialisation (BeginInit/EndInit) keep the
    /// order of their positions; panels added later go to the bottom.
    /// </summary>
    public class XPPanelGroup : Panel, ISupportInitialize
    {
        private const int Border = 8;

        private readonly List<XPPanel> _panels = new List<XPPanel>();
        private bool _initializing;
        private bool _arranging;
        private int _panelSpacing = 8;

        public XPPanelGroup()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>The background of the group (a vertical gradient).</summary>
        public GradientColor PanelGradient { get; set; } = new GradientColor(Color.FromArgb(123, 162, 231), Color.FromArgb(99, 117, 214));

        /// <summary>The vertical space between two panels.</summary>
        public int PanelSpacing
        {
            get { return _panelSpacing; }
            set { _panelSpacing = value; PerformLayout(); }
        }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            _panels.Sort((a, b) => a.Top.CompareTo(b.Top));
            PerformLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            XPPanel panel = e.Control as XPPanel;
            if (panel != null)
            {
                _panels.Add(panel);
                panel.SizeChanged += OnPanelSizeChanged;
                // Mono lays the group out before it raises ControlAdded: place the new panel now
                PerformLayout();
            }
            base.OnControlAdded(e);
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            XPPanel panel = e.Control as XPPanel;
            if (panel != null)
            {
                _panels.Remove(panel);
                panel.SizeChanged -= OnPanelSizeChanged;
            }
            base.OnControlRemoved(e);
        }

        private void OnPanelSizeChanged(object sender, EventArgs e)
        {
            if (!_arranging)
                PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (!_initializing && !_arranging)
            {
                _arranging = true;
                try
                {
                    int y = AutoScrollPosition.Y + Border;
                    int width = Math.Max(0, ClientSize.Width - 2 * Border);

                    foreach (XPPanel panel in _panels)
                    {
                        panel.SetBounds(AutoScrollPosition.X + Border, y, width, panel.Height);
                        y += panel.Height + _panelSpacing;
                    }
                }
                finally
                {
                    _arranging = false;
                }
            }

            base.OnLayout(levent);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            if (PanelGradient != null && ClientSize.Width > 0 && ClientSize.Height > 0)
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, PanelGradient.Start, PanelGradient.End, LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
