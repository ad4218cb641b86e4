/*
 * Event data for a pressed task link that carries its task number and the panel mode; both can
 * only be read after construction.
 */
using System;

namespace UserInterface
{
    public class TaskLinkEventArgs : EventArgs
    {
        public TaskLinkEventArgs (ObjectPanels.ObjectDiv.Modes mode, int taskNumber)
        {
            _mode = mode;
            _taskNumber = taskNumber;
        }

        public ObjectPanels.ObjectDiv.Modes Mode
        {
            get { return _mode; }
        }

        public int TaskNumber
        {
            get { return _taskNumber; }
        }

        private ObjectPanels.ObjectDiv.Modes _mode = ObjectPanels.ObjectDiv.Modes.Disabled;
        /// <summary>
        /// The constructor always overwrites this -1 default.
        /// </summary>
        private int _taskNumber = -1;
    }
}
