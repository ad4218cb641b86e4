// Stand-in for the outside "CustomControls" library (MouseCapturingControl), which is not among
// the program's parts and no registry serves: written from the program's use of it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A user control that receives the clicks made on its child controls: a click, double-click
    /// or mouse click on any child (at any depth) is raised as this control's own Click,
    /// DoubleClick or MouseClick, with the mouse position in this control's coordinates. A child
    /// that is itself a MouseCapturingControl forwards its own children's clicks, so it is not
    /// descended into.
    /// </summary>
    public class MouseCapturingControl : UserControl
    {
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            Capture(e.Control);
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            Release(e.Control);
            base.OnControlRemoved(e);
        }

        private void Capture(Control control)
        {
            control.Click += OnChildClick;
            control.DoubleClick += OnChildDoubleClick;
            control.MouseClick += OnChildMouseClick;

            if (!(control is MouseCapturingControl))
            {
                control.ControlAdded += OnChildControlAdded;
                control.ControlRemoved += OnChildControlRemoved;
                foreach (Control child in control.Controls)
                    Capture(child);
            }
        }

        private void Release(Control control)
        {
            control.Click -= OnChildClick;
            control.DoubleClick -= OnChildDoubleClick;
            control.MouseClick -= OnChildMouseClick;

            if (!(control is MouseCapturingControl))
            {
                control.ControlAdded -= OnChildControlAdded;
                control.ControlRemoved -= OnChildControlRemoved;
                foreach (Control child in control.Controls)
                    Release(child);
            }
        }

        private void OnChildControlAdded(object sender, ControlEventArgs e)
        {
            Capture(e.Control);
        }

        private void OnChildControlRemoved(object sender, ControlEventArgs e)
        {
            Release(e.Control);
        }

        private void OnChildClick(object sender, EventArgs e)
        {
            OnClick(e);
        }

        private void OnChildDoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }

        private void OnChildMouseClick(object sender, MouseEventArgs e)
        {
            Point location = PointToClient(((Control)sender).PointToScreen(e.Location));
            OnMouseClick(new MouseEventArgs(e.Button, e.Clicks, location.X, location.Y, e.Delta));
        }
    }
}
