/*
 * A side-panel user control with three stacked sections (donate, tasks, info and feedback) whose
 * task section follows the mode of an ObjectDiv. Assigning Mode picks which of the three task
 * links show, relabels them, shrinks the task section to fit and then raises ModeChanged. Clicks
 * on a task link are turned into a slot index (0, 1 or 2) and forwarded through TaskLinkPressed
 * together with the current mode. Info and feedback links first ask the owning MainForm whether
 * the current object may be left, then open a web page or local help file in a modal URLOpenForm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using UIComponents;
using UserInterface.ObjectPanels;

namespace UserInterface
{
    public partial class TasksPanel : UserControl
    {
        /// <summary>
        /// Starts at the enum's zero value, so assigning that same mode before any other does
        /// nothing and leaves the designer labels in place.
        /// </summary>
        private ObjectDiv.Modes _mode;

        private EventHandler _modeChanged;

        private TaskLinkPressedHandler _taskLinkPressed;

        public TasksPanel()
        {
            // The baseline height must be read after InitializeComponent has sized the task
            // section; the field initializer alone leaves it at 0.
            InitializeComponent();

            _initialTasksListPanelHeight = tasksListPanel.Height;   
        }

        public void OnObjectDivModelChanged(object sender, EventArgs e)
        {
            // The sender must be an ObjectDiv; any other sender makes the cast throw.
            ObjectDiv objectDiv = (ObjectDiv)sender;
            Mode = objectDiv.Mode;
        }

        public ObjectDiv.Modes Mode
        {
            set
            {
                // Re-assigning the current mode skips both the layout pass and the ModeChanged
                // event.
                if (_mode != value)
                {
                    _mode = value;
                    // Maps each task link to whether it is shown in the new mode; Disabled keeps
                    // the old texts, and FlightsList relabels only slot 0 because the other two
                    // are hidden.
                    Dictionary<LinkLabel, bool> labels = new Dictionary<LinkLabel, bool>();
                    switch (value)
                    {
                        case ObjectDiv.Modes.Disabled:
                            labels[task0Label] = false;
                            labels[task1Label] = false;
                            labels[task2Label] = false;
                            break;
                        case ObjectDiv.Modes.View:
                            task0Label.Text = "New";
                            task1Label.Text = "Delete";
                            labels[task0Label] = true;
                            labels[task1Label] = true;
                            labels[task2Label] = false;
                            break;
                        case ObjectDiv.Modes.Edit:
                            task0Label.Text = "Save";
                            task1Label.Text = "Revert";
                            labels[task0Label] = true;
                            labels[task1Label] = true;
                            labels[task2Label] = false;
                            break;
                        case ObjectDiv.Modes.Chart:
                            task0Label.Text = "Page setup";
                            task1Label.Text = "Print preview";
                            task2Label.Text = "Print";
                            labels[task0Label] = true;
                            labels[task1Label] = true;
                            labels[task2Label] = true;
                            break;
                        case ObjectDiv.Modes.Settings:
                            task0Label.Text = "Save";
                            task1Label.Text = "Revert";
                            labels[task0Label] = true;
                            labels[task1Label] = true;
                            labels[task2Label] = false;
                            break;
                        case ObjectDiv.Modes.FlightsList:
                            task0Label.Text = "Add flight";
                            labels[task0Label] = true;
                            labels[task1Label] = false;
                            labels[task2Label] = false;
                            break;
                        default:
                            throw new ApplicationException("Unsupported mode");
                    }
                    // Adds up the heights of the hidden links so the section can shrink by that
                    // amount.
                    int height = 0;
                    foreach (LinkLabel label in labels.Keys)
                    {
                        label.Visible = labels[label];
                        if (labels[label] == false)
                        {
                            height += label.Height;
                        }
                    }
                    // With no link shown the section collapses to zero height. Otherwise, using
                    // the designer sizes (108 for the section, 22 per link), View hides one link
                    // and gives 108 - 22 = 86, FlightsList hides two and gives 64, and Chart shows
                    // all three and keeps 108.
                    if (labels.ContainsValue(true) == false)
                    {
                        tasksListPanel.Height = 0;
                    }
                    else
                    {
                        tasksListPanel.Height = _initialTasksListPanelHeight - height;
                    }

                    // Raised only after visibility and height are updated, so handlers see the
                    // final layout.
                    OnModeChanged();
                }
            }

            get { return _mode; }
        }

        public event EventHandler ModeChanged
        {
            add { _modeChanged += value; }
            remove { _modeChanged -= value; }
        }

        private void OnModeChanged()
        {
            if (_modeChanged != null)
            {
                _modeChanged(this, EventArgs.Empty);
            }
        }

        void OnPanelGroupSizeChanged(object sender, EventArgs e)
        {
        }


        void OnDonateButtonClick(object sender, EventArgs e)
        {
            // The form is shown modally and disposed once its dialog closes, because ShowDialog
            // does not dispose it.
            URLOpenForm openForm = new URLOpenForm();
            openForm.OpenFile(@"https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=donations%40flightrecords%2eexample&item_name=Pilot%20eLogbook&item_number=1&no_shipping=1&return=http%3a%2f%2fwww%2eflightrecords%2eexample%2f%2fPeL%2fDonationSuccess%2easpx&cancel_return=http%3a%2f%2fwww%2eflightrecords%2eexample%2f%2fPeL%2fDefault%2easpx&cn=Your%20Notes&tax=0&currency_code=CHF&lc=CH&bn=PP%2dDonationsBF&charset=UTF%2d8");
            openForm.ShowDialog(this);
            openForm.Dispose();
        }


        public event TaskLinkPressedHandler TaskLinkPressed
        {
            add { _taskLinkPressed += value; }
            remove { _taskLinkPressed -= value; }
        }

        void OnTaskLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The slot index is worked out only when there is at least one subscriber; otherwise
            // the click is ignored.
            if (_taskLinkPressed != null)
            {
                int taskNumber = -1;
                if (sender == task0Label)
                {
                    taskNumber = 0;
                }
                else if (sender == task1Label)
                {
                    taskNumber = 1;
                }
                else if (sender == task2Label)
                {
                    taskNumber = 2;
                }
                else
                {
                    throw new ApplicationException("Unsupported sender");
                }
                // Passes the mode current at click time, so a handler can tell for example "Save"
                // in Edit from "Save" in Settings, both in slot 0.
                _taskLinkPressed(sender, new TaskLinkEventArgs(Mode, taskNumber));
            }
        }

        /// <summary>
        /// Sets Enabled, which is separate from the Visible flag that Mode controls; changing the
        /// mode does not reset it.
        /// </summary>
        public void EnableTaskLabel(int taskNumber)
        {
            switch (taskNumber)
            {
                case 0 :
                    task0Label.Enabled = true;
                    break;
                case 1:
                    task1Label.Enabled = true;
                    break;
                case 2:
                    task2Label.Enabled = true;
                    break;
                default:
                    throw new ApplicationException("Unsupported task number");
            }
        }

        public void DisableTaskLabel(int taskNumber)
        {
            switch (taskNumber)
            {
                case 0:
                    task0Label.Enabled = false;
                    break;
                case 1:
                    task1Label.Enabled = false;
                    break;
                case 2:
                    task2Label.Enabled = false;
                    break;
                default:
                    throw new ApplicationException("Unsupported task number");
            }
        }

        /// <summary>
        /// Sets all three slots at once and cannot fail, unlike the per-index methods, which throw
        /// outside 0..2.
        /// </summary>
        public void SetLabelsEnabled(bool label0Enabled,
                                       bool label1Enabled,
                                       bool label2Enabled)
        {
            task0Label.Enabled = label0Enabled;
            task1Label.Enabled = label1Enabled;
            task2Label.Enabled = label2Enabled;
        }

        /// <summary>
        /// Removes every subscriber at once, not just one handler.
        /// </summary>
        internal void ClearTaskLinkPressedEvent()
        {
            _taskLinkPressed = null;
        }

        void OnInfoFeedbackLinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            // Check that current object can be unloaded
            MainForm mainForm = this.FindForm() as MainForm;
            // Leaves the current view untouched when the main form reports the edited object
            // cannot be unloaded.
            if (mainForm.CheckObjectCurrentlyEdited() == false)
            {
                return;
            }

            // Read base Url from config file
            string baseUrl = null;
            // Any failure while reading the setting is swallowed, so a missing or bad config entry
            // falls through to the built-in default.
            try
            {
                baseUrl = new System.Configuration.AppSettingsReader().
                    GetValue("BaseUrl", typeof(string)) as string;
            }
            catch { }
            if (string.IsNullOrEmpty(baseUrl))
            {
                baseUrl = "http://www.flightrecords.example/Homepage/PeL";
            }
            if (baseUrl.EndsWith("/") == false)
            {
                baseUrl += "/";
            }

            URLOpenForm openForm = new URLOpenForm();
            string fileName = null;
            // Captures the form's default window settings so that every link except About
            // reapplies them unchanged.
            FormWindowState windowState = openForm.WindowState;
            Size minimumSize = openForm.MinimumSize;
            Size maximumSize = openForm.MaximumSize;
            Size size = openForm.Size;
            if (sender == homeLinkLabel)
            {
                fileName = baseUrl + "Default.aspx";
            }
            else if (sender == faqLocalLinkLabel)
            {
                // Local help files are looked up in a Help folder under the application's startup
                // directory.
                fileName = Application.StartupPath +
                    System.IO.Path.DirectorySeparatorChar +
                    "Help" +
                    System.IO.Path.DirectorySeparatorChar +
                    "FAQ.html";
            }
            else if (sender == faqOnlineLinkLabel)
            {
                fileName = baseUrl + "FAQ.aspx";
            }
            else if (sender == latestVersionLinkLabel)
            {
                fileName = baseUrl + "Download.aspx";
            }
            else if (sender == contactLinkLabel)
            {
                fileName = baseUrl + "Contact.aspx";
            }
            else if (sender == aboutLinkLabel)
            {
                fileName = Application.StartupPath +
                    System.IO.Path.DirectorySeparatorChar +
                    "Help" +
                    System.IO.Path.DirectorySeparatorChar +
                    "About.html";
                // About gets a fixed 450 by 450 window, since minimum, maximum and size are all
                // set to the same value.
                windowState = FormWindowState.Normal;
                maximumSize = new Size(450, 450);
                size = minimumSize = maximumSize;
            }
            else
            {
                throw new ApplicationException("Unknown link label");
            }
            // Settings are applied before OpenFile and ShowDialog so the window opens at the
            // chosen geometry.
            openForm.WindowState = windowState;
            openForm.Size = size;
            openForm.MinimumSize = minimumSize;
            openForm.MaximumSize = maximumSize;
            openForm.OpenFile(fileName);
            openForm.ShowDialog(this);
            openForm.Dispose();
        }

        /// <summary>
        /// Baseline height of the task section with all three links shown; the Mode setter
        /// subtracts hidden link heights from it.
        /// </summary>
        private int _initialTasksListPanelHeight = 0;
    }
}
