using System.Windows.Forms;

namespace UserInterface
{
    /// <summary>
    /// A panel shown in the centre of the main form. MainForm.PreparePanel calls the methods in
    /// this order: AssignStatusLabel, AssignTasksPanel, Prepare.
    /// </summary>
    public interface IPanel
    {
        void AssignStatusLabel(ToolStripStatusLabel statusLabel);

        void AssignTasksPanel(TasksPanel tasksPanel);

        void Prepare(params object[] p);
    }
}
