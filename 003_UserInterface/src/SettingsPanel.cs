/*
 * Settings page that binds one check box to the Settings table of a typed data set, and loads and
 * saves that table through a table adapter. Prepare and the load task link fill the table, while
 * the save task link and the save-changes prompt write it back. Checking or unchecking the box
 * sets a dirty flag. A load or a successful save clears that flag, and CheckObjectCurrentlyEdited
 * reads it before the user leaves the page. AssignStatusLabel must be called before Prepare or any
 * task, because load and save write their result to that label without a null check.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace UserInterface
{
    public class SettingsPanel : UserControl, IEditingControl, IPanel
    {


        //--------------------------------------------------------------------------
        #region Component Designer generated code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label chartsLabel;
        private UIComponents.XPPanel examplePanel2;
        private CustomControls.OutlookGroupBox outlookGroupBox1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel mainPanel;
        /// <summary>
        /// Bound to Settings.CalculationsBasedOnBlockTime; the label text says unchecked means
        /// flight time is used instead.
        /// </summary>
        private System.Windows.Forms.CheckBox useBlockTimeForCalculationsCheckBox;
        private DBConnectLayer.SettingsDataSet settingsDataSet;

        /// --------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and only on an explicit dispose, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// --------------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chartsLabel = new System.Windows.Forms.Label();
            this.examplePanel2 = new UIComponents.XPPanel(87);
            this.outlookGroupBox1 = new CustomControls.OutlookGroupBox(this.components);
            this.useBlockTimeForCalculationsCheckBox = new System.Windows.Forms.CheckBox();
            this.settingsDataSet = new DBConnectLayer.SettingsDataSet();
            this.label16 = new System.Windows.Forms.Label();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.examplePanel2.SuspendLayout();
            this.outlookGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsDataSet)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartsLabel
            // 
            this.chartsLabel.BackColor = System.Drawing.Color.White;
            this.chartsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.chartsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chartsLabel.Location = new System.Drawing.Point(0, 0);
            this.chartsLabel.Name = "chartsLabel";
            this.chartsLabel.Size = new System.Drawing.Size(623, 50);
            this.chartsLabel.TabIndex = 8;
            this.chartsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // examplePanel2
            // 
            this.examplePanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.examplePanel2.BackColor = System.Drawing.Color.Transparent;
            this.examplePanel2.Caption = "General Settings";
            this.examplePanel2.CaptionCornerType = UIComponents.CornerType.None;
            this.examplePanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.examplePanel2.CaptionGradient.End = System.Drawing.Color.FromArgb(200, 213, 247);
            this.examplePanel2.CaptionGradient.Start = System.Drawing.Color.White;
            this.examplePanel2.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.examplePanel2.CaptionUnderline = System.Drawing.Color.FromArgb(255, 255, 255);
            this.examplePanel2.CollapsedGlyphs.Highlight = 1;
            this.examplePanel2.CollapsedGlyphs.ImageSet = null;
            this.examplePanel2.CollapsedGlyphs.Normal = 0;
            this.examplePanel2.CollapsedGlyphs.Pressed = 1;
            this.examplePanel2.Controls.Add(this.outlookGroupBox1);
            this.examplePanel2.ExpandedGlyphs.Highlight = 3;
            this.examplePanel2.ExpandedGlyphs.ImageSet = null;
            this.examplePanel2.ExpandedGlyphs.Normal = 2;
            this.examplePanel2.ExpandedGlyphs.Pressed = 3;
            this.examplePanel2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.examplePanel2.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.examplePanel2.ImageItems.ImageSet = null;
            this.examplePanel2.Location = new System.Drawing.Point(3, 3);
            this.examplePanel2.Name = "examplePanel2";
            this.examplePanel2.PanelGradient.End = System.Drawing.Color.FromArgb(214, 223, 247);
            this.examplePanel2.PanelGradient.Start = System.Drawing.Color.FromArgb(214, 223, 247);
            this.examplePanel2.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.examplePanel2.Size = new System.Drawing.Size(617, 87);
            this.examplePanel2.TabIndex = 1;
            this.examplePanel2.TextColors.Foreground = System.Drawing.Color.FromArgb(33, 93, 198);
            this.examplePanel2.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(66, 142, 255);
            this.examplePanel2.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // outlookGroupBox1
            // 
            this.outlookGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.outlookGroupBox1.Controls.Add(this.useBlockTimeForCalculationsCheckBox);
            this.outlookGroupBox1.Controls.Add(this.label16);
            this.outlookGroupBox1.ForeColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.outlookGroupBox1.Icon = null;
            this.outlookGroupBox1.Image = null;
            this.outlookGroupBox1.IsTransparent = false;
            this.outlookGroupBox1.LineColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.outlookGroupBox1.Location = new System.Drawing.Point(5, 38);
            this.outlookGroupBox1.Name = "outlookGroupBox1";
            this.outlookGroupBox1.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
            this.outlookGroupBox1.Size = new System.Drawing.Size(607, 43);
            this.outlookGroupBox1.TabIndex = 0;
            this.outlookGroupBox1.Text = "Time settings";
            // 
            // useBlockTimeForCalculationsCheckBox
            // 
            this.useBlockTimeForCalculationsCheckBox.AutoSize = true;
            this.useBlockTimeForCalculationsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingsDataSet, "Settings.CalculationsBasedOnBlockTime", true));
            this.useBlockTimeForCalculationsCheckBox.Location = new System.Drawing.Point(295, 24);
            this.useBlockTimeForCalculationsCheckBox.Name = "useBlockTimeForCalculationsCheckBox";
            this.useBlockTimeForCalculationsCheckBox.Size = new System.Drawing.Size(15, 14);
            this.useBlockTimeForCalculationsCheckBox.TabIndex = 1;
            this.useBlockTimeForCalculationsCheckBox.UseVisualStyleBackColor = true;
            this.useBlockTimeForCalculationsCheckBox.CheckedChanged += new System.EventHandler(this.OnDataChanged);
            // 
            // settingsDataSet
            // 
            this.settingsDataSet.DataSetName = "SettingsDataSet";
            this.settingsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label16.Location = new System.Drawing.Point(1, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(290, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Use block time for calculations (flight time when unchecked)";
            // 
            // mainPanel
            // 
            this.mainPanel.AutoScroll = true;
            this.mainPanel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.mainPanel.Controls.Add(this.examplePanel2);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 50);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(623, 637);
            this.mainPanel.TabIndex = 9;
            // 
            // SettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.chartsLabel);
            this.Name = "SettingsPanel";
            this.Size = new System.Drawing.Size(623, 687);
            this.examplePanel2.ResumeLayout(false);
            this.outlookGroupBox1.ResumeLayout(false);
            this.outlookGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsDataSet)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion


        //--------------------------------------------------------------------------
        #region Constructor
        /// --------------------------------------------------------------------------
        public SettingsPanel()
        {
            // Creates the controls and the binding; the data set stays empty until Prepare loads
            // it.
            InitializeComponent();
        }


        //--------------------------------------------------------------------------
        #endregion
        #region Interface
        /// --------------------------------------------------------------------------
        public void AssignTasksPanel(TasksPanel tasksPanel)
        {
            _tasksPanel = tasksPanel;
            // Routes the tasks panel's link clicks to OnTaskLinkPressed, which handles task
            // numbers 0 and 1.
            _tasksPanel.TaskLinkPressed += new TaskLinkPressedHandler(OnTaskLinkPressed);
            _tasksPanel.SetLabelsEnabled /* mode, delete, select */ (true, true, true);
        }


        /// --------------------------------------------------------------------------
        public void AssignStatusLabel(ToolStripStatusLabel statusLabel)
        {
            _statusLabel = statusLabel;
        }


        /// --------------------------------------------------------------------------
        public void OnValidate(object sender, CancelEventArgs e)
        {
        }


        //--------------------------------------------------------------------------
        #endregion
        #region Eventhandling
        /// --------------------------------------------------------------------------
        private void OnTaskLinkPressed(object sender, TaskLinkEventArgs e)
        {
            // Task 0 validates and then saves, and task 1 reloads from the database.
            switch (e.TaskNumber)
            {
                case 0:
                    CancelEventArgs ce = new CancelEventArgs();
                    // OnValidate sets nothing on the event args, so Cancel stays false and the
                    // save goes ahead.
                    OnValidate(this, ce);
                    if (ce.Cancel)
                    {
                        MessageBox.Show(this, "Please correct the data before saving it",
                            "Incorrect or Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    SaveSettings();
                    break;

                case 1:
                    LoadSettings();
                    break;

                default:
                    // Any task number other than 0 or 1 ends here with an exception.
                    throw new ApplicationException("Unsupported task number");
            }
        }


        /// --------------------------------------------------------------------------
        private void LoadSettings()
        {
            string errorMessage = null;

            try
            {
                // Clearing before Fill makes a reload replace the table's rows rather than adding
                // to them.
                settingsDataSet.Settings.Clear();
                _adapter.Fill(settingsDataSet.Settings);
            }
            catch (Exception ex)
            {
                // The exception text becomes the status message, shown in the error color.
                errorMessage = "Settings could not be loaded: " + ex.Message;
            }

            if (string.IsNullOrEmpty(errorMessage))
            {
                errorMessage = "Settings loaded successfully";
                _statusLabel.ForeColor = Color.Black;
            }
            else
            {
                _statusLabel.ForeColor = ColorManager.ERROR_COLOR;
            }

            _statusLabel.Text = errorMessage;
            // The flag is reset after Fill because the binding can update the check box during the
            // fill and raise CheckedChanged. It is reset even when loading fails.
            _dataChanged = false;
        }


        /// --------------------------------------------------------------------------
        private bool SaveSettings()
        {
            string errorMessage = null;
            bool success = true;

            try
            {
                // Commits the pending bound edit on the first row so that Update sees it. If the
                // table has no rows, this index throws and the catch below reports a failed save.
                settingsDataSet.Settings[0].EndEdit();
                _adapter.Update(settingsDataSet.Settings);
                errorMessage = "Settings saved successfully";
                // The dirty flag is cleared only after Update returns without an exception.
                _dataChanged = false;
            }
            catch (Exception ex)
            {
                errorMessage = "Settings could not be saved: " + ex.Message;
                success = false;
            }

            if (success)
            {
                _statusLabel.ForeColor = Color.Black;
            }
            else
            {
                _statusLabel.ForeColor = ColorManager.ERROR_COLOR;
            }

            _statusLabel.Text = errorMessage;
            // The return value lets CheckObjectCurrentlyEdited keep the user on the page when
            // saving fails.
            return success;
        }


        //--------------------------------------------------------------------------
        #endregion
        #region IPanel Members
        /// --------------------------------------------------------------------------
        public void Prepare(params object[] p)
        {
            // The arguments are ignored; every call reloads from the database and discards unsaved
            // edits.
            LoadSettings();
        }
        #endregion


        //--------------------------------------------------------------------------
        #region IEditingControl Member
        /// --------------------------------------------------------------------------
        public bool CheckObjectCurrentlyEdited()
        {
            // With no changes, the method returns true and shows no prompt.
            if (_dataChanged)
            {
                // Query if the user wants to save the changes:
                CancelEventArgs ce = new CancelEventArgs();
                OnValidate(this, ce);
                // The prompt appears only when validation passes; a cancelled validation returns
                // false without asking.
                if (!ce.Cancel)
                {
                    DialogResult result = MessageBox.Show(this, "Do you want to save the changes in the settings?",
                        "Save Changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    switch (result)
                    {
                        // Cancel keeps the user here, Yes returns false if the save fails, and No
                        // reloads the stored values and returns true.
                        case DialogResult.Cancel: ce.Cancel = true; break;
                        case DialogResult.Yes: if (!SaveSettings()) { ce.Cancel = true; } break;
                        case DialogResult.No: LoadSettings(); break; // Reload old settings.
                    }
                }
                // A false result tells the caller not to leave this panel.
                if (ce.Cancel) return false;
            }

            return true;
        }


        #endregion


        //--------------------------------------------------------------------------
        #region EventHandling

        /// --------------------------------------------------------------------------
        private void OnDataChanged(object sender, EventArgs e)
        {
            // Set only by the check box's CheckedChanged; LoadSettings and a successful
            // SaveSettings clear it.
            _dataChanged = true;
        }


        //--------------------------------------------------------------------------
        #endregion

        //--------------------------------------------------------------------------
        // Data members:

        private DBConnectLayer.SettingsDataSetTableAdapters.SettingsTableAdapter _adapter = new DBConnectLayer.SettingsDataSetTableAdapters.SettingsTableAdapter();
        private TasksPanel _tasksPanel;
        private ToolStripStatusLabel _statusLabel;
        /// <summary>
        /// Marks unsaved edits to the bound settings row.
        /// </summary>
        private bool _dataChanged;
    }
}
