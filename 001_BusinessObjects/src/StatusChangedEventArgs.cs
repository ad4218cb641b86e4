/*
 * Carries a status message and whether it reports an error; both are fixed by the constructor and
 * read-only afterwards.
 */
using System;

namespace BusinessObjects
{
    public class StatusChangedEventArgs : EventArgs
    {
        private string _status;
        private bool _isError;

        public StatusChangedEventArgs(string status, bool isError)
        {
            _status = status;
            _isError = isError;
        }

        public string Status
        {
            get { return _status; }
        }
        
        public bool IsError
        {
            get { return _isError; }
        }
    }
}
