/*
 * Shows a filterable grid of flight rows and saves cell edits back to the database, running each
 * database step on a BackgroundWorker while a centered wait panel is visible. Prepare reloads the
 * shared business object lists. It then fills the grid's combo box columns and the filter combo
 * boxes from them, and calls LoadFlights. LoadFlights and SaveFlights both unbind the grid and run
 * the adapter on the bound Flights table under the same two locks. Their completed handlers rebind
 * the grid and mark remark-only rows again. Each worker start and completion is reported to the
 * containing MainForm, so the panel must sit on one and have a status label assigned first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DBConnectLayer;
using BusinessObjects;

namespace UserInterface
{
    public partial class FlightsListPanel : UserControl, IEditingControl, IPanel
    {
        /// <summary>
        /// A single adapter serves all loads and saves, and it is the first lock object taken by
        /// both worker methods.
        /// </summary>
        private DBConnectLayer.LogbookDataSetTableAdapters.FlightsTableAdapter _adapter = new DBConnectLayer.LogbookDataSetTableAdapters.FlightsTableAdapter();
        private TasksPanel _tasksPanel = null;
        private ToolStripStatusLabel _statusLabel = null;
        /// <summary>
        /// The three filter values are read from the controls on the UI thread in LoadFlights and
        /// only read by the worker, which must not touch the controls itself; null is passed to
        /// Fill for a filter that is not set.
        /// </summary>
        private Guid? _logbookID = null;
        private Guid? _aircraftID = null;
        private bool? _isPaid = null;
        /// <summary>
        /// Binding saved while the grid is unbound; the designer binds the grid to logbookDataSet
        /// with member "Flights", so these normally hold that pair.
        /// </summary>
        public object _originalDataSource;
        public string _originalDataMember;

        public FlightsListPanel()
        {
            InitializeComponent();
        }

        public void AssignTasksPanel(TasksPanel tasksPanel)
        {
            _tasksPanel = tasksPanel;
            _tasksPanel.TaskLinkPressed += new TaskLinkPressedHandler(OnTaskLinkPressed);
            // Only the "Add flight" task is handled, so only its label is enabled.
            _tasksPanel.SetLabelsEnabled(true, false, false);
        }

        public void AssignStatusLabel(ToolStripStatusLabel statusLabel)
        {
            _statusLabel = statusLabel;
        }

        public void OnValidate(object sender, CancelEventArgs e)
        {
        }

        private void OnTaskLinkPressed(object sender, TaskLinkEventArgs e)
        {
            int taskNumber = e.TaskNumber;
            switch (taskNumber)
            {
                case 0:     // Add flight
                    AddFlightForm form = new AddFlightForm();
                    form.Prepare((MainForm)FindForm(), null);
                    // A confirmed dialog triggers a full Prepare, so both the business object
                    // lists and the flights are reloaded and the new flight can appear in the
                    // grid.
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        Prepare();
                    }
                    break;

                default:
                    throw new ApplicationException("Unsupported task number");
            }
        }

        /// <summary>
        /// The arguments are ignored; each call restarts the whole chain, first the object lists
        /// and then the flights.
        /// </summary>
        public void Prepare(params object[] p)
        {
            LoadAdditionalObjects();
        }

        #region Additional objects load

        private void LoadAdditionalObjects()
        {
            CenterPlaceWaitPanel();

            // Load the additional objects in the background
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(LoadAdditionalObjectsDoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnLoadAdditionalObjectsCompleted);

            // Register an asynchronous DB operation
            ((MainForm)FindForm()).AddAsyncDBOperationInProgress();

            bw.RunWorkerAsync();
        }

        public void LoadAdditionalObjectsDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; an exception here reaches the completed handler as
            // e.Error instead of being thrown.
            BusinessObjects.BusinessObject.InitializeAllObjectTypes(true);  // Refresh from database
        }

        private void OnLoadAdditionalObjectsCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread. Even when loading the lists failed, the columns and filters
            // are still set up from whatever lists exist, and the flights are still loaded.
            if (e.Error != null)
            {
                _statusLabel.Text = "Additional objects could not be loaded: " + e.Error.Message;
                _statusLabel.ForeColor = ColorManager.ERROR_COLOR;
            }
            else
            {
                _statusLabel.Text = "Additional objects loaded successfully";
                _statusLabel.ForeColor = Color.Black;
            }
            // An exception while setting up the columns or filters only replaces the status text;
            // the steps after the catch still run.
            try
            {
                // Clear preloaded flights from binding source DataTable
                logbookDataSet.Flights.Clear();

                // Prepare comboboxes to show available options and fill grid with data
                PrepareComboBoxColumnData(departureAirportIDDataGridViewTextBoxColumn, Airport.AirportsList);
                PrepareComboBoxColumnData(arrivalAirportIDDataGridViewTextBoxColumn, Airport.AirportsList);
                PrepareComboBoxColumnData(aircraftIDDataGridViewTextBoxColumn, Aircraft.AircraftList);
                PrepareComboBoxColumnData(aircraftPriceIDDataGridViewTextBoxColumn, BusinessObjects.AircraftPrice.AircraftPricesList);
                PrepareComboBoxColumnData(instructionPriceIDDataGridViewTextBoxColumn, BusinessObjects.InstructionPrice.InstructionPricesList);

                // Prepare filter controls for showing  objects
                logbookComboBox.SetDataList(Logbook.LogbooksList);
                aircraftComboBox.SetDataList(Aircraft.AircraftList);
            }
            catch (Exception ex)
            {
                _statusLabel.Text = ex.Message;
                _statusLabel.ForeColor = ColorManager.ERROR_COLOR;
            }

            // Remove the asynchronous DB operation
            ((MainForm)FindForm()).RemoveAsyncDBOperationInProgress();

            // The pending-operation count is lowered before LoadFlights raises it again, so each
            // start stays paired with exactly one removal.
            LoadFlights();
        }

        #endregion

        #region Flights load and save

        /// <summary>
        /// Returns the selected object's ObjectID, or null when the selection is not a
        /// BusinessObject, for example when nothing is selected.
        /// </summary>
        private Guid? GetBusinessObjectParameterValue(CustomControls.CustomComboBox comboBox)
        {
            if (comboBox.SelectedValue is BusinessObject)
                return ((BusinessObject)comboBox.SelectedValue).ObjectID;
            else
                return null;
        }

        private void LoadFlights()
        {
            CenterPlaceWaitPanel();

            // The grid is unbound while the worker clears and fills the bound table on another
            // thread. The saved source and member are bound again in the completed handler; while
            // an earlier load or save has the grid unbound, the source it saved is kept.
            if (flightsGridView.DataSource != null)
            {
                _originalDataSource = flightsGridView.DataSource;
                _originalDataMember = flightsGridView.DataMember;
            }
            flightsGridView.DataSource = null;   // detach all
            
            _logbookID = GetBusinessObjectParameterValue(logbookComboBox);
            _aircraftID = GetBusinessObjectParameterValue(aircraftComboBox);
            // Maps the three-state check box: Indeterminate gives null, Checked gives true and
            // Unchecked gives false.
            _isPaid = isPaidCheckBox.CheckState == CheckState.Indeterminate ? null : (bool?)(isPaidCheckBox.CheckState == CheckState.Checked);

            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(LoadFlightsDoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnLoadFlightsCompleted);
            ((MainForm)FindForm()).AddAsyncDBOperationInProgress();

            bw.RunWorkerAsync();
        }

        public void LoadFlightsDoWork(object sender, DoWorkEventArgs e)
        {
            // Both workers take the adapter lock first and the table lock second. Keeping this
            // order in any new worker avoids two workers each holding one lock while waiting for
            // the other.
            lock (_adapter)
            {
                lock (logbookDataSet.Flights)
                {
                    logbookDataSet.Flights.Clear();
                    _adapter.Fill(logbookDataSet.Flights, null, _logbookID, _aircraftID, _isPaid);

                    // Calculate page index for each row -> this is not stored in the database
                    foreach (LogbookDataSet.FlightsRow row in logbookDataSet.Flights)
                    {
                        // Turns the stored page index into the shown page number. For example, a
                        // stored 3 with a step of 2 and a start of 1 becomes 2 * 3 + 1 = 7, and
                        // rows lacking either value keep what was loaded. The AcceptChanges call
                        // after the loop marks these edits as unchanged, so a later Update does
                        // not write the computed number back.
                        if (!row.IsPageIndexNull() && !row.IsLogbookTypeNull())
                            row.PageIndex = LogbookType.GetPageNumberStep(row.LogbookType) * row.PageIndex + LogbookType.GetStartPageNumber(row.LogbookType);
                    }

                    // Let the record know that the changes are in effect
                    logbookDataSet.AcceptChanges();
                }
            }
        }

        private void OnLoadFlightsCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                _statusLabel.Text = "Flights could not be loaded: " + e.Error.Message;
                _statusLabel.ForeColor = ColorManager.ERROR_COLOR;
            }
            else
            {
                _statusLabel.Text = "Flights loaded successfully";
                _statusLabel.ForeColor = Color.Black;
            }
            
            try
            {
                // Attach grid to data source
                flightsGridView.DataSource = _originalDataSource;
                flightsGridView.DataMember = _originalDataMember;

                // Mark rows as disabled if they are remark only
                foreach (DataGridViewRow row in flightsGridView.Rows)
                {
                    // Rebinding recreates the grid rows, so the read-only marks must be set again
                    // after every rebind. The cast relies on each grid row being bound to a
                    // FlightsRow, which holds because the grid does not allow the user to add
                    // rows.
                    LogbookDataSet.FlightsRow rowObject = (LogbookDataSet.FlightsRow)((DataRowView)row.DataBoundItem).Row;
                    if (rowObject.IsRemarkOnly)
                    {
                        // The row is locked as a whole and then only the remark cell is reopened,
                        // so a remark-only flight can only have its remark edited.
                        row.ReadOnly = true;
                        row.Cells[remarkDataGridViewTextBoxColumn.Name].ReadOnly = false;
                    }
                }
            }
            catch (Exception ex)
            {
                _statusLabel.Text = ex.Message;
                _statusLabel.ForeColor = ColorManager.ERROR_COLOR;
            }

            // Hide wait panel
            pleaseWaitPanel.Visible = false;
            
            // Remove the asynchronous DB operation
            ((MainForm)FindForm()).RemoveAsyncDBOperationInProgress();
        }

        /// <summary>
        /// Called through BeginInvoke from OnCellEndEdit after each committed cell edit.
        /// </summary>
        private void SaveFlights()
        {
            CenterPlaceWaitPanel();

            // As for a load, the grid is unbound while the worker writes the bound table on another
            // thread, and bound again in the completed handler.
            if (flightsGridView.DataSource != null)
            {
                _originalDataSource = flightsGridView.DataSource;
                _originalDataMember = flightsGridView.DataMember;
            }
            flightsGridView.DataSource = null;

            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(SaveFlightsDoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnSaveFlightsCompleted);

            // Register an asynchronous DB operation
            ((MainForm)FindForm()).AddAsyncDBOperationInProgress();

            bw.RunWorkerAsync();
        }

        public void SaveFlightsDoWork(object sender, DoWorkEventArgs e)
        {
            lock (_adapter)
            {
                lock (logbookDataSet.Flights)
                {
                    // Update writes only added, changed or deleted rows and returns the number of
                    // rows affected, which reaches the completed handler through e.Result.
                    e.Result = _adapter.Update(logbookDataSet.Flights);
                }
            }
        }

        private void OnSaveFlightsCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                _statusLabel.Text = "Flights could not be saved: " + e.Error.Message;
                _statusLabel.ForeColor = ColorManager.ERROR_COLOR;
            }
            else
            {
                // For example, with two changed rows the status reads "2 flights saved
                // successfully at" followed by the current local time.
                _statusLabel.Text = string.Format("{0} flights saved successfully at {1}", e.Result, DateTime.Now);
                _statusLabel.ForeColor = Color.Black;
            }

            try
            {
                // Attach grid to data source
                flightsGridView.DataSource = _originalDataSource;
                flightsGridView.DataMember = _originalDataMember;
                
                // Mark rows as disabled if they are remark only
                foreach (DataGridViewRow row in flightsGridView.Rows)
                {
                    LogbookDataSet.FlightsRow rowObject = (LogbookDataSet.FlightsRow)((DataRowView)row.DataBoundItem).Row;
                    if (rowObject.IsRemarkOnly)
                    {
                        row.ReadOnly = true;
                        row.Cells[remarkDataGridViewTextBoxColumn.Name].ReadOnly = false;
                    }
                }
            }
            catch (Exception ex)
            {
                _statusLabel.Text = ex.Message;
                _statusLabel.ForeColor = ColorManager.ERROR_COLOR;
            }

            // Hide wait panel
            pleaseWaitPanel.Visible = false;

            // Remove the asynchronous DB operation
            ((MainForm)FindForm()).RemoveAsyncDBOperationInProgress();
        }

        #endregion

        /// <summary>
        /// Each combo box cell stores the row's ID and shows the Name of the list object whose
        /// ObjectID matches that ID.
        /// </summary>
        private void PrepareComboBoxColumnData(DataGridViewComboBoxColumn column, List<BusinessObject> list)
        {
            column.DataSource = list;
            column.ValueMember = "ObjectID";
            column.DisplayMember = "Name";
        }

        public bool CheckObjectCurrentlyEdited()
        {
            return true;
        }

        private void CenterPlaceWaitPanel()
        {
            // Centers the wait panel in the control. For example, a 318 by 100 panel in a 1192 by
            // 1200 control is placed at (437, 550).
            pleaseWaitPanel.Location = new Point((Width - pleaseWaitPanel.Width) / 2, (Height - pleaseWaitPanel.Height) / 2);
            pleaseWaitPanel.Visible = true;
        }

        private void OnDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shows the grid's data errors, such as a typed value that cannot be converted, in a
            // message box instead of the grid's default error dialog.
            MessageBox.Show(this, e.Exception.Message, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Ending the edit on the DataRow commits the proposed values into the row, where
            // column constraints can throw; a row that rejects them is not saved.
            try
            {
                ((DataRowView)flightsGridView.Rows[e.RowIndex].DataBoundItem).Row.EndEdit();
            }
            catch (Exception ex)
            {
                // The edit is not saved; the error is shown instead.
                _statusLabel.Text = ex.Message;
                _statusLabel.ForeColor = ColorManager.ERROR_COLOR;
                return;
            }

            // Every finished cell edit saves the whole table at once. Only rows with changes are
            // written. The save unbinds the grid, so it starts once the grid has ended the edit.
            BeginInvoke(new MethodInvoker(SaveFlights));
        }

        private void OnFilterButtonClick(object sender, EventArgs e)
        {
            LoadFlights();
        }
    }
}
