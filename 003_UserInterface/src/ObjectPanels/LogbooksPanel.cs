/*
 * Shows a panel headed Logbooks whose scrolling flow panel holds logbook buttons. Clicking a
 * button opens a modal LogbookForm for that button's logbook. Each Prepare call rebuilds the
 * buttons: it clears the panel, reinitialises the logbook list, and has the LogbookButtonsManager
 * create buttons with OnLogbookButtonClick as their click handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BusinessObjects;
using UserInterface.JAA_BAZL_Logbook;

namespace UserInterface.ObjectPanels
{
    public class LogbooksPanel : UserControl, IPanel
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel buttonsPanel;
        private System.Windows.Forms.Label objectTypeNameLabel;
        private LogbookButtonsManager logbookButtonsManager;

        private TasksPanel _tasksPanel;
        private ToolStripStatusLabel _statusLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.objectTypeNameLabel = new System.Windows.Forms.Label();
            this.logbookButtonsManager = new LogbookButtonsManager();
            this.SuspendLayout();
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.AutoScroll = true;
            this.buttonsPanel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonsPanel.Location = new System.Drawing.Point(0, 50);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(545, 615);
            this.buttonsPanel.TabIndex = 0;
            // 
            // objectTypeNameLabel
            // 
            this.objectTypeNameLabel.BackColor = System.Drawing.Color.White;
            this.objectTypeNameLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.objectTypeNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.objectTypeNameLabel.Location = new System.Drawing.Point(0, 0);
            this.objectTypeNameLabel.Name = "objectTypeNameLabel";
            this.objectTypeNameLabel.Size = new System.Drawing.Size(545, 50);
            this.objectTypeNameLabel.TabIndex = 8;
            this.objectTypeNameLabel.Text = "Logbooks";
            this.objectTypeNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LogbooksPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.logbookButtonsManager);
            this.Controls.Add(this.buttonsPanel);
            this.Controls.Add(this.objectTypeNameLabel);
            this.Name = "LogbooksPanel";
            this.Size = new System.Drawing.Size(545, 665);
            this.ResumeLayout(false);
        }

        public LogbooksPanel()
        {
            InitializeComponent();
        }

        public void AssignTasksPanel(TasksPanel tasksPanel)
        {
            _tasksPanel = tasksPanel;
            // Calls SetLabelsEnabled on the shared TasksPanel with all three flags true as soon as
            // the panel is assigned.
            _tasksPanel.SetLabelsEnabled(true, true, true);
        }

        public void Prepare(params object[] p)
        {
            // Buttons from earlier Prepare calls are removed before the list is reinitialised and
            // new buttons are created.
            buttonsPanel.Controls.Clear();

            Logbook.InitializeLogbooksList();
            logbookButtonsManager.PrepareLogbookButtons(false, buttonsPanel, new EventHandler(OnLogbookButtonClick));
        }

        public void OnLogbookButtonClick(object sender, EventArgs e)
        {
            // Each button carries its Logbook in Tag. The form is shown modally over the parent
            // form and disposed once it closes.
            LogbookForm form = new LogbookForm();
            form.Initialize(((Button)sender).Tag as Logbook);
            form.ShowDialog(this.ParentForm);
            form.Dispose();
        }

        public void AssignStatusLabel(ToolStripStatusLabel statusLabel)
        {
            _statusLabel = statusLabel;
        }
    }
}
