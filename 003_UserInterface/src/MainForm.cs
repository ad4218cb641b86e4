/*
 * Main window that shows one control at a time in the center placeholder: either a rotating
 * welcome picture or an object, logbook, chart, settings or flights-list panel that is wired to
 * the shared status label and tasks panel. On load it runs a database update on a background
 * worker while a wait panel is visible, then reports the outcome in the status bar. After that
 * update it starts a second worker that fetches news from a SOAP service and shows the news in a
 * dialog. A counter of pending database operations lets other code ask whether such work is still
 * running.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BusinessObjects;
using UserInterface.ObjectPanels;
using UserInterface.Properties;

namespace UserInterface
{
    public partial class MainForm : CustomControls.AutoClosingForm
    {
        Random _welcomeImageRandom = new Random();
        List<Image> _welcomeImages = new List<Image>();
        /// <summary>
        /// Index of the welcome image on screen. It starts at -1 so the first random pick may be
        /// any index.
        /// </summary>
        int _lastWelcomeImageIndex = -1;
        /// <summary>
        /// The database update raises this in OnLoad and lowers it in OnDBUpdateCompleted. Both run
        /// on the UI thread because the worker is started from the Load handler.
        /// </summary>
        int _asyncDBOperationsInProgress = 0;
        /// <summary>
        /// Non-null only while the load-time update runs. The completion handler clears it, so a
        /// second completion call does nothing.
        /// </summary>
        DBConnectLayer.DBUpdater _dbUpdater;

        public MainForm()
        {
            InitializeComponent();
            // The welcome picture fills the center at startup, so no task links apply yet.
            tasksPanel.Mode = ObjectDiv.Modes.Disabled;

            _welcomeImages.Add(Resources.Boeing787);
            _welcomeImages.Add(Resources.Boeing_747);
            _welcomeImages.Add(Resources.Boeing_747_400F);
            _welcomeImages.Add(Resources.Air_France_Concorde);
            _welcomeImages.Add(Resources.Airbus_A380_Ground);
            _welcomeImages.Add(Resources.Concorde_3);
            _welcomeImages.Add(Resources.concorde_last_flight_red_arrows_escort);
            _welcomeImages.Add(Resources.DSCF5469);
            _welcomeImages.Add(Resources._3_business_jet);
            _welcomeImages.Add(Resources.C22_653_13);
            _welcomeImages.Add(Resources.F18EF02);
            _welcomeImages.Add(Resources.Falcon50EX_1);
            _welcomeImages.Add(Resources.image);

            // Calls the tick handler directly so the first image is chosen at random and sized at
            // once, instead of waiting for the designer's 30000 ms interval.
            this.OnWelcomeImageChangeTimerTick(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds a fresh ObjectPanel. Stale task-link handlers are cleared before the new panel
        /// assigns its own, and the panel is placed in the center before Prepare runs. This path
        /// bypasses Reset, so the welcome timer stays enabled until its next tick finds the picture
        /// gone and disables itself.
        /// </summary>
        internal void PrepareObjectPanel(ObjectType objType)
        {
            ObjectPanel objPanel = new ObjectPanel();
            objPanel.Dock = DockStyle.Fill;
            
            tasksPanel.ClearTaskLinkPressedEvent();
            centerPlaceHolder.Controls.Clear();
            centerPlaceHolder.Controls.Add(objPanel);
            objPanel.AssignStatusLabel(statusLabel);
            objPanel.AssignTasksPanel(tasksPanel);
            objPanel.Prepare(objType);
            tasksPanel.Mode = ObjectDiv.Modes.View;
        }

        /// <summary>
        /// Returns true when the center is empty or its first control is not an IEditingControl.
        /// Otherwise the answer comes from that control.
        /// </summary>
        public bool CheckObjectCurrentlyEdited()
        {
            bool result = true;
            if (centerPlaceHolder.Controls.Count > 0)
            {
                IEditingControl control = centerPlaceHolder.Controls[0] as IEditingControl;
                if (control != null)
                    result = control.CheckObjectCurrentlyEdited();
            }
            return result;
        }

        /// <summary>
        /// Only acts while the welcome picture is shown. If the image is wider or taller than the
        /// placeholder, it is zoomed to fill it. Otherwise it keeps its natural size and is
        /// centered with integer division: a 537x396 image in a 646x605 placeholder lands at (54,
        /// 104).
        /// </summary>
        private void OnCenterPlaceHolderSizeChanged(object sender, EventArgs e)
        {
            if (centerPlaceHolder.Controls.Contains(welcomePictureBox))
            {
                if (centerPlaceHolder.Width < welcomePictureBox.Image.Width ||
                    centerPlaceHolder.Height < welcomePictureBox.Image.Height)
                {
                    welcomePictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                    welcomePictureBox.Location = new Point(0, 0);
                    welcomePictureBox.Size = centerPlaceHolder.Size;
                }
                else
                {
                    welcomePictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
                    welcomePictureBox.Location = new Point(
                        (centerPlaceHolder.Width - welcomePictureBox.Width) / 2,
                        (centerPlaceHolder.Height - welcomePictureBox.Height) / 2);
                }
            }
        }

        /// <summary>
        /// Redraws until the index differs from the last one, so two consecutive ticks never show
        /// the same image. Next(n) yields 0 to n-1. When the picture is not in the center, the
        /// timer is switched off; Reset switches it back on.
        /// </summary>
        private void OnWelcomeImageChangeTimerTick(object sender, EventArgs e)
        {
            if (centerPlaceHolder.Controls.Contains(welcomePictureBox))
            {
                int nextImage = -1;
                do
                {
                    nextImage = _welcomeImageRandom.Next(_welcomeImages.Count);
                }
                while (nextImage == _lastWelcomeImageIndex);
                _lastWelcomeImageIndex = nextImage;
                welcomePictureBox.Image = _welcomeImages[nextImage];

                // A new image may have a different size, so the zoom-or-center decision is made
                // again.
                OnCenterPlaceHolderSizeChanged(this, EventArgs.Empty);
            }
            else
                welcomeImageChangeTimer.Enabled = false;
        }

        public void AddAsyncDBOperationInProgress()
        {
            _asyncDBOperationsInProgress++;
        }

        public void RemoveAsyncDBOperationInProgress()
        {
            _asyncDBOperationsInProgress--;
        }

        public bool IsAsyncDBOperationInProgress
        {
            get { return _asyncDBOperationsInProgress > 0; }
        }

        /// <summary>
        /// Centers the wait panel, then runs UpdateDB on a worker thread. The counter is raised
        /// before the worker starts, so IsAsyncDBOperationInProgress is true for the whole update.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            updatingDatabasePanel.Location = new Point(
                (centerPlaceHolder.Width - updatingDatabasePanel.Width) / 2,
                (centerPlaceHolder.Height - updatingDatabasePanel.Height) / 2);

            _dbUpdater = new DBConnectLayer.DBUpdater();
            System.ComponentModel.BackgroundWorker dbWorker = new System.ComponentModel.BackgroundWorker();
            dbWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(_dbUpdater.UpdateDB);
            dbWorker.RunWorkerCompleted += 
                new System.ComponentModel.RunWorkerCompletedEventHandler(OnDBUpdateCompleted);
            AddAsyncDBOperationInProgress();
            dbWorker.RunWorkerAsync();
        }

        private void OnDBUpdateCompleted(
            object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (_dbUpdater != null)
            {
                if (e.Error == null)
                {
                    if (_dbUpdater.InitialDbVersion != _dbUpdater.DbAndAppInfo.DbVersion)
                    {
                        ShowStatus(string.Format(
                            "Database update completed. " +
                                "Current database version: {0:00}.{1:00}.{2:00}.{3:00}. Usages: {4}",
                            _dbUpdater.DbAndAppInfo.DbVersion.Major,
                            _dbUpdater.DbAndAppInfo.DbVersion.Minor,
                            _dbUpdater.DbAndAppInfo.DbVersion.Build,
                            _dbUpdater.DbAndAppInfo.DbVersion.Revision,
                            _dbUpdater.DbAndAppInfo.TotalUsages),
                            false);
                    }
                    else
                    {
                        ShowStatus(string.Format(
                            "The database is up to date. " +
                                "Current database version: {0:00}.{1:00}.{2:00}.{3:00}. Usages: {4}",
                            _dbUpdater.DbAndAppInfo.DbVersion.Major,
                            _dbUpdater.DbAndAppInfo.DbVersion.Minor,
                            _dbUpdater.DbAndAppInfo.DbVersion.Build,
                            _dbUpdater.DbAndAppInfo.DbVersion.Revision,
                            _dbUpdater.DbAndAppInfo.TotalUsages),
                            false);
                    }
                }
                else
                    ShowStatus(string.Format("Database update failed: {0}", e.Error.Message), true);

                // The news download starts whether the update succeeded or failed.
                System.ComponentModel.BackgroundWorker newsWorker = new System.ComponentModel.BackgroundWorker();
                newsWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(OnDownloadNews);
                newsWorker.RunWorkerCompleted += 
                    new System.ComponentModel.RunWorkerCompletedEventHandler(OnNewsWorkerCompleted);
                // DbAndAppInfo goes in as the worker argument. OnDownloadNews checks its type and
                // sends default usage counts when it does not match.
                newsWorker.RunWorkerAsync(_dbUpdater.DbAndAppInfo);

                _dbUpdater = null;
                updatingDatabasePanel.Visible = false;
                this.RemoveAsyncDBOperationInProgress();
            }
        }

        /// <summary>
        /// Runs on a worker thread. Exceptions from the service call end the worker and reach
        /// OnNewsWorkerCompleted through e.Error. The entry assembly version is sent along with the
        /// usage counts.
        /// </summary>
        private void OnDownloadNews(
            object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            BusinessObjects.NewsService.UsageInfo usageInfo =
                    new BusinessObjects.NewsService.UsageInfo();
            if (e.Argument is DBConnectLayer.DbAndAppInfo)
            {
                DBConnectLayer.DbAndAppInfo dbInfo = (DBConnectLayer.DbAndAppInfo)e.Argument;

                usageInfo.LastWeekUsages = (uint)dbInfo.LastWeekUsages;
                usageInfo.LastMonthUsages = (uint)dbInfo.LastMonthUsages;
                usageInfo.LastQuarterUsages = (uint)dbInfo.LastQuarterUsages;
                usageInfo.LastYearUsages = (uint)dbInfo.LastYearUsages;
                usageInfo.TotalUsages = (uint)dbInfo.TotalUsages;
            }

            BusinessObjects.NewsService.NewsSoapClient client =
                new BusinessObjects.NewsService.NewsSoapClient();

            List<BusinessObjects.INews> news = new List<INews>(
                client.GetNews(
                    System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString(),
                    usageInfo));
            client.Close();

            // Walks backward so RemoveAt does not shift items not yet visited. News never shown
            // before is recorded as shown and kept. News already shown is kept only if it is
            // flagged to show on every start.
            for (int i = news.Count - 1; i >= 0; i--)
            {
                INews item = news[i];
                BusinessObjects.News susiniuseNews = new BusinessObjects.News(item.NewsID);
                if (!susiniuseNews.WasShown)
                    susiniuseNews.MarkShown(item.Title, item.URL, item.ShowOnEveryStart);
                else if (!item.ShowOnEveryStart)
                    news.RemoveAt(i);
            }

            e.Result = news;
        }

        /// <summary>
        /// A null or empty list shows nothing. Any error from the download or from the dialog is
        /// discarded, so news problems never reach the main window.
        /// </summary>
        private void OnNewsWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {
                    List<INews> news = e.Result as List<INews>;
                    if (news != null && news.Count > 0)
                    {
                        NewsForm form = new NewsForm();

                        form.AddNews(news);
                        form.ShowDialog(this);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Error messages use the shared error color; all other messages are shown in black.
        /// </summary>
        internal void ShowStatus(string status, bool isError)
        {
            statusLabel.Text = status;
            if (isError)
                statusLabel.ForeColor = ColorManager.ERROR_COLOR;
            else
                statusLabel.ForeColor = Color.Black;
        }

        /// <summary>
        /// A null argument means returning to the welcome picture: the rotation timer restarts and
        /// task links are disabled. Task-link handlers are cleared in every case. The center is
        /// cleared and refilled only when the control is not already there, so passing the current
        /// control keeps it in place.
        /// </summary>
        public void Reset(Control newControlInCenter)
        {
            if (newControlInCenter == null)
            {
                newControlInCenter = welcomePictureBox;
                welcomeImageChangeTimer.Enabled = true;
                tasksPanel.Mode = ObjectDiv.Modes.Disabled;
            }

            tasksPanel.ClearTaskLinkPressedEvent();
            if (!centerPlaceHolder.Controls.Contains(newControlInCenter))
            {
                centerPlaceHolder.Controls.Clear();
                centerPlaceHolder.Controls.Add(newControlInCenter);
            }
            // The placeholder may have been resized while the picture was hidden, so its layout is
            // recomputed.
            if (newControlInCenter == welcomePictureBox)
                this.OnCenterPlaceHolderSizeChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Dock is set before Reset adds the panel, so it fills the center as soon as it appears.
        /// An IPanel receives the status label and tasks panel before Prepare gets the extra
        /// parameters. The tasks mode is set last, after Reset may have set it to Disabled.
        /// </summary>
        private void PreparePanel(
            UserControl panel, ObjectDiv.Modes mode,
            params object[] prepareMethodParams)
        {
            panel.Dock = DockStyle.Fill;
            this.Reset(panel);
            if (panel is IPanel)
            {
                ((IPanel)panel).AssignStatusLabel(statusLabel);
                ((IPanel)panel).AssignTasksPanel(tasksPanel);
                ((IPanel)panel).Prepare(prepareMethodParams);
            }
            tasksPanel.Mode = mode;
        }

        internal void PrepareLogbookPanel()
        {
            LogbooksPanel panel = new LogbooksPanel();

            // The logbooks view leaves the tasks panel disabled.
            PreparePanel(panel, ObjectDiv.Modes.Disabled);
        }

        internal void PrepareChartsPanel(BusinessObjects.MetaData.ChartType.Groups group)
        {
            ChartsPanel panel = new ChartsPanel();

            // The chart group is forwarded as the single Prepare parameter.
            PreparePanel(panel, ObjectDiv.Modes.Chart, group);
        }

        internal void PrepareSettingsPanel()
        {
            SettingsPanel panel = new SettingsPanel();

            PreparePanel(panel, ObjectDiv.Modes.Settings);
        }

        internal void PrepareFlightsListPanel()
        {
            FlightsListPanel panel = new FlightsListPanel();

            PreparePanel(panel, ObjectDiv.Modes.FlightsList);
        }
    }
}
