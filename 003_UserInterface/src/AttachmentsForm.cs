/*
 * Shows the attachments of one business object in a sizable tool window. An ObjectPanel fills the
 * centre, a TasksPanel and a Close button are docked on the right, and a status strip runs along
 * the bottom. The constructor connects the status label and tasks panel to the object panel.
 * SetObjectAndType then gives the panel its object and prepares it. Every close, from the button
 * or the window frame, passes through OnFormClosing, which cancels it when the object panel's edit
 * check returns false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using System.Drawing;
using CustomControls;
using UserInterface.ObjectPanels;

namespace UserInterface
{
    public class AttachmentsForm : AutoClosingForm
    {
        private System.ComponentModel.IContainer components = null;
        private UIComponents.ImageSet minimizeMaximizeImageSet;
        private TasksPanel tasksPanel;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.Panel centerPlaceHolder;
        private UserInterface.ObjectPanels.ObjectPanel objectPanel;
        private CustomControls.VistaButton closeButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;

        public AttachmentsForm()
        {
            InitializeComponent();

            // Designer initialisation leaves Mode at Unknown, so view mode is set here afterwards.
            tasksPanel.Mode = ObjectDiv.Modes.View;
            // Connected in the constructor, so both are in place before SetObjectAndType prepares
            // the panel.
            objectPanel.AssignStatusLabel(statusLabel);
            objectPanel.AssignTasksPanel(tasksPanel);
        }

        
        public void SetObjectAndType(Attachment.Types type, BusinessObject obj)
        {
            // Hands the owning object and attachment type to the panel, then prepares it to show
            // attachments.
            objectPanel.SetObjectAndTypeForAttachments(type, obj);
            objectPanel.Prepare(ObjectType.Attachment);
        }

        public bool CheckObjectCurrentlyEdited()
        {
            return objectPanel.CheckObjectCurrentlyEdited();
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // A false result from the edit check keeps the form open.
            if (!CheckObjectCurrentlyEdited())
                e.Cancel = true;
        }

        private void OnCloseButtonClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Error messages use ColorManager.ERROR_COLOR and all others plain black.
        /// </summary>
        internal void ShowStatus(string status, bool isError)
        {
            statusLabel.Text = status;
            if (isError)
                statusLabel.ForeColor = ColorManager.ERROR_COLOR;
            else
                statusLabel.ForeColor = Color.Black;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttachmentsForm));
            this.minimizeMaximizeImageSet = new UIComponents.ImageSet();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.centerPlaceHolder = new System.Windows.Forms.Panel();
            this.objectPanel = new UserInterface.ObjectPanels.ObjectPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tasksPanel = new UserInterface.TasksPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.closeButton = new CustomControls.VistaButton();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip.SuspendLayout();
            this.centerPlaceHolder.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // minimizeMaximizeImageSet
            // 
            this.minimizeMaximizeImageSet.Images.AddRange(new System.Drawing.Image[] {
            (System.Drawing.Image)resources.GetObject("minimizeMaximizeImageSet.Images"),
            (System.Drawing.Image)resources.GetObject("minimizeMaximizeImageSet.Images1"),
            (System.Drawing.Image)resources.GetObject("minimizeMaximizeImageSet.Images2"),
            (System.Drawing.Image)resources.GetObject("minimizeMaximizeImageSet.Images3")});
            this.minimizeMaximizeImageSet.Size = new System.Drawing.Size(21, 21);
            this.minimizeMaximizeImageSet.TransparentColor = System.Drawing.Color.Empty;
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.Color.FromArgb(226, 238, 255);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 492);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(642, 22);
            this.statusStrip.TabIndex = 5;
            this.statusStrip.Text = "statusStrip";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // centerPlaceHolder
            // 
            this.centerPlaceHolder.Controls.Add(this.objectPanel);
            this.centerPlaceHolder.Controls.Add(this.panel1);
            this.centerPlaceHolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.centerPlaceHolder.Location = new System.Drawing.Point(0, 0);
            this.centerPlaceHolder.Name = "centerPlaceHolder";
            this.centerPlaceHolder.Size = new System.Drawing.Size(642, 492);
            this.centerPlaceHolder.TabIndex = 6;
            // 
            // objectPanel
            // 
            this.objectPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectPanel.Location = new System.Drawing.Point(0, 0);
            this.objectPanel.Name = "objectPanel";
            this.objectPanel.Size = new System.Drawing.Size(452, 492);
            this.objectPanel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tasksPanel);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(452, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(190, 492);
            this.panel1.TabIndex = 8;
            // 
            // tasksPanel
            // 
            this.tasksPanel.BackColor = System.Drawing.Color.Transparent;
            this.tasksPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tasksPanel.Location = new System.Drawing.Point(0, 50);
            this.tasksPanel.Mode = UserInterface.ObjectPanels.ObjectDiv.Modes.Unknown;
            this.tasksPanel.Name = "tasksPanel";
            this.tasksPanel.Size = new System.Drawing.Size(190, 411);
            this.tasksPanel.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.panel2.Controls.Add(this.closeButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 461);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(190, 31);
            this.panel2.TabIndex = 9;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.closeButton.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.closeButton.BaseColor = System.Drawing.Color.FromArgb(122, 150, 223);
            this.closeButton.ButtonColor = System.Drawing.Color.FromArgb(157, 185, 235);
            this.closeButton.ButtonText = "Close";
            this.closeButton.CornerRadius = 2;
            this.closeButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.closeButton.Location = new System.Drawing.Point(114, 2);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 27);
            this.closeButton.TabIndex = 7;
            this.closeButton.Click += new System.EventHandler(this.OnCloseButtonClick);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 50);
            this.label1.TabIndex = 8;
            // 
            // AttachmentsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(642, 514);
            this.Controls.Add(this.centerPlaceHolder);
            this.Controls.Add(this.statusStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(650, 540);
            this.Name = "AttachmentsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Attachments";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.centerPlaceHolder.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
