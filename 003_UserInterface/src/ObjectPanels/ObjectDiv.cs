using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BusinessObjects;
using UserInterface.EventHandlers;
using System.Timers;
using CustomControls;


namespace UserInterface.ObjectPanels
{
    /// <summary>
    /// Base panel for one business object; derived panels fill controls from the object and write
    /// them back, while this class handles view/edit mode, validation, save, revert and delete.
    /// </summary>
    public class ObjectDiv : UserControl
    {
        public enum Modes { Unknown, Disabled, View, Edit, Chart, Settings, FlightsList };

        private System.ComponentModel.IContainer components;

        protected BusinessObject _businessObject;
        
        private bool _isValid = true;
        private Modes _mode = Modes.View;
        private bool _initializing;

        private EventHandler _modeChanged;
        private StateChangedEventHandler _saveOperationCompleted;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ObjectDiv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "ObjectDiv";
            this.ResumeLayout(false);

        }

        #endregion

        #region Constructor
        public ObjectDiv() {
            InitializeComponent();
        }
        #endregion

        #region Initialization
        public virtual void Initialize(BusinessObject obj)
        {
            _businessObject = obj;
            // While this flag is set the Mode setter ignores assignments, so mode changes made as
            // controls are filled raise no ModeChanged and the panel does not leave view mode.
            _initializing = true;
            UpdateControlsFromObject();
            _initializing = false;
            // Set after the flag is cleared so this assignment takes effect and ModeChanged fires
            // once for the new object.
            Mode = Modes.View;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Indicates if the data set in the panel are valid
        /// </summary>
        public bool IsValid
        {
            get { return _isValid;}
            protected set { _isValid = value; }
        }
        /// <summary>
        /// Returns the business object handled by the panel
        /// </summary>
        public BusinessObject Object {
            get { return _businessObject; }
        }
        /// <summary>
        /// Retrurns the name of the business object, or null if there's no object
        /// </summary>
        public string ObjectName {
            get {
                return this._businessObject != null ? this._businessObject.Name : null;
            }
        }
        /// <summary>
        /// Image to show above the panel. Change this in derived classes as needed
        /// </summary>
        public virtual Image ObjectImage {
            get { return null; }
        }
        /// <summary>
        /// Indicates the mode (edit, view,...) the panel is currently in
        /// </summary>
        public Modes Mode
        {
            get { return _mode; }
            set
            {
                // Assignments during Initialize are dropped entirely, not deferred.
                if (!_initializing)
                {
                    _mode = value;
                    // Fires even when the value equals the current mode.
                    OnModeChanged();
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Signals that the mode the panel is in has changed
        /// </summary>
        public event EventHandler ModeChanged
        {
            add { this._modeChanged += value; }
            remove { this._modeChanged -= value; }
        }
        /// <summary>
        /// Triggers a ModeChanged event
        /// </summary>
        private void OnModeChanged()
        {
            if (this._modeChanged != null)
                this._modeChanged(this, new EventArgs());
        }
        /// <summary>
        /// Virtual function that should be overridden by derived classes in order to update the controls in the
        /// panel with the fields of the object being handled (_busRoute, for example)
        /// </summary>
        virtual protected void UpdateControlsFromObject()
        {
        }
        /// <summary>
        /// Virtual function that will be called when saving a business object to allow management of UI changes
        /// not managed by the controls themselves (UITE needs this)
        /// </summary>
        virtual protected void UpdateObjectFromControls()
        {
        }
        /// <summary>
        /// Discards any changes done to the controls in the panel and reloads the original values
        /// </summary>
        internal void RevertObject()
        {
            if (_businessObject != null)
            {
                // A new object was never saved, so reverting means removing it rather than
                // reloading its controls.
                if (_businessObject.IsNewObject)
                    // A page wasn't fully initialized and then the user decided to cancel the
                    // operation. Just remove the new partially-initialized object
                    DeleteObject();
                else {
                    UpdateControlsFromObject();
                    // Revalidates the reloaded values so IsValid matches the controls again.
                    OnValidate(this, new System.ComponentModel.CancelEventArgs());
                    Mode = Modes.View;
                }
            }
        }
        /// <summary>
        /// Signals that a save or delete operation has finished
        /// </summary>
        public event StateChangedEventHandler ObjectOperationCompleted
        {
            add { this._saveOperationCompleted += value; }
            remove { this._saveOperationCompleted -= value; }
        }
        /// <summary>
        /// Signals that a save or delete operation has finished
        /// </summary>
        private void OnObjectOperationCompleted(StateChangedEventArgs e)
        {
            if (this._saveOperationCompleted != null)
                this._saveOperationCompleted(this, e);
        }
        /// <summary>
        /// Saves the data in the panel controls to the object in the database
        /// </summary>
        internal bool SaveObject()
        {
            // Rejects the save before touching the object; the false result makes
            // CheckForObjectSave cancel the pending action, as a failed save does.
            if (!IsValid)
            {
                MessageBox.Show(this, "Please correct the data before saving it", "Incorrect or Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (_businessObject != null)
            {
                // Writes UI state into the object first so the save sees the edits that controls
                // do not apply themselves.
                UpdateObjectFromControls();
                bool success = _businessObject.Save();
                string message = null;
                if (!success)
                {
                    string err = _businessObject.LastError.Message;
                    // Keeps only the first sentence of the error, e.g. "Duplicate name. Key
                    // exists" becomes "Duplicate name...".
                    int n = err.IndexOf('.');
                    if (n >= 0)
                        err = err.Substring(0, n) + "...";
                    message = string.Format("Problem saving data: {0}", err);
                    // The dialog shows the shortened error alone; the longer message goes to
                    // listeners.
                    MessageBox.Show(ParentForm, err, "Problem Saving Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    message = string.Format("'{0}' saved", _businessObject.Name);
                // Signal the save operation is over
                OnObjectOperationCompleted(new StateChangedEventArgs(StateChangedEventArgs.States.ObjectSaved, success, message));
                // A failed save stays in edit mode, so the edits are kept and the caller stops.
                if (!success)
                    return false;
                Mode = Modes.View;
            }
            // True also when there is no object, so only invalid data or a failed save stops the
            // caller.
            return true;
        }
        /// <summary>
        /// Deletes the object. Derived classes should override as needed to manage changes or checks unique to them
        /// </summary>
        internal void DeleteObject()
        {
            if (_businessObject != null)
            {
                // Controls are copied into the object before deleting, so the object state matches
                // the UI at the time of deletion.
                UpdateObjectFromControls();
                // Name is read before Delete, which may leave the object unusable for the success
                // message.
                string name = _businessObject.Name;
                bool success = _businessObject.Delete();
                string message = null;
                if (!success)
                {
                    string err = _businessObject.LastError.Message;
                    int n = err.IndexOf('.');
                    if (n >= 0)
                        err = err.Substring(0, n) + "...";
                    message = string.Format("Problem deleting data: {0}", err);
                    MessageBox.Show(ParentForm, err, "Problem Deleting Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Go back to view mode
                    Mode = Modes.View;
                    // The selected object was deleted so the ObjectPanel page holding it must collapse
                    for (Control parentCtrl = Parent; parentCtrl != null; parentCtrl = parentCtrl.Parent)
                        if (parentCtrl is ObjectPanel)
                        {
                            ((ObjectPanel)parentCtrl).RemoveActivePanel();
                            break;
                        }
                    message = string.Format("'{0}' deleted", name);
                }
                // Signal the end of the delete operation
                OnObjectOperationCompleted(new StateChangedEventArgs(StateChangedEventArgs.States.ObjectDeleted, success, message));
            }
        }
        #endregion

        #region Virtual functions
        /// <summary>
        /// Virtual function that should be overridden as needed to check the values on the controls
        /// </summary>
        public virtual void OnValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        public virtual bool Focus()
        {
            return base.Focus();
        }
        #endregion

        #region Interface
        /// <summary>
        /// Allows to control whether a panel is in edit mode and there're some changes not saved and
        /// then ask the user for confirmation to save the data or cancel the operation. This function
        /// is normally called before leaving or selecting another item. It'll call Save() to save the
        /// changes or RevertObject() to revert them
        /// </summary>
        /// <param name="e">Cancel stays false if the data was saved or there was nothing to save.
        /// It's set to true if the data wasn't saved because of an user action or a failed save</param>
        internal void CheckForObjectSave(System.ComponentModel.CancelEventArgs e)
        {
            // Only edit mode can hold unsaved changes; other modes leave Cancel untouched.
            if (Mode == Modes.Edit)
            {
                // If validation sets Cancel, no prompt is shown and the caller's action stays
                // cancelled.
                OnValidate(this, e);
                if (!e.Cancel) {
                    // Assumes an object is loaded whenever the panel is in edit mode.
                    string name = _businessObject.Name;
                    if (String.IsNullOrEmpty(name))
                        name = "the object";
                    DialogResult r = MessageBox.Show(this, string.Format("Do you want to save the changes in {0}?", name),
                        "Save Changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    switch (r)
                    {
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;
                        case DialogResult.Yes:
                            if (!SaveObject())
                                e.Cancel = true;
                            break;
                        case DialogResult.No:
                            // Discarding changes reloads the stored values, or deletes the object
                            // if it was never saved.
                            RevertObject();
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the panel containing this object
        /// </summary>
        public UIComponents.XPPanel Panel
        {
            get
            {
                // Null when the direct parent is not an XPPanel.
                return Parent as UIComponents.XPPanel;
            }
        }
        #endregion
    }
}
