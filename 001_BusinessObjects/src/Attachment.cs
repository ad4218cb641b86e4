/*
 * Wraps one row of the attachments typed dataset as a business object that can be linked to a
 * flight, a logbook page or an aircraft. A row read from the database is kept as it is once Title
 * and FileName are checked. A null row instead yields a new row with a fresh ID in a table of its
 * own. Binary content is loaded lazily: when a stored row has no Data, the Data getter fetches it
 * by ObjectID. Enumerate reads all attachments of one type for one owner, and SetObject writes the
 * owner's ID into the row so the two are linked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DBConnectLayer;
using DBConnectLayer.AttachmentsDataSetTableAdapters;

namespace BusinessObjects
{
    public class Attachment : BusinessObject
    {
        #region Nested enums
        /// <summary>
        /// Stored in the row as a byte, so Type casts both ways; a stored byte outside these values
        /// reads back as an unnamed Types value.
        /// </summary>
        public enum Types
        {
            Flight = 0,
            LogbookPage = 1,
            Aircraft = 2,
        }
        #endregion

        #region Private data
        private DBConnectLayer.AttachmentsDataSet.AttachmentsRow _row;
        #endregion

        #region Constructors
        public Attachment()
            : this(null, Types.Flight)
        {
        }

        /// <summary>
        /// A non-null row must have a non-empty Title and FileName, or ArgumentNullException is
        /// thrown; the type argument is then ignored and the row keeps its own Type. With a null
        /// row, a new row with empty title, file name and data is built and added to a fresh table.
        /// Its RowState is therefore Added, so the Data getter never tries to load it from storage.
        /// </summary>
        public Attachment(DBConnectLayer.AttachmentsDataSet.AttachmentsRow row, Types type)
        {
            if (row != null)
            {
                if (String.IsNullOrEmpty(row.Title))
                {
                    throw new ArgumentNullException("row.Title");
                }
                if (String.IsNullOrEmpty(row.FileName))
                {
                    throw new ArgumentNullException("row.FileName");
                }
                _row = row;
            }
            else
            {
                DBConnectLayer.AttachmentsDataSet.AttachmentsDataTable table =
                    new DBConnectLayer.AttachmentsDataSet.AttachmentsDataTable();
                _row = table.NewAttachmentsRow();
                _row.AttachmentID = Guid.NewGuid();
                _row.Type = (byte)type;
                _row.ObjectID = Guid.Empty;
                _row.Title = String.Empty;
                _row.FileName = String.Empty;
                _row.DateAndTime = DateTime.Now;
                _row.Data = new byte[0];
                _row.Length = 0;
                table.AddAttachmentsRow(_row);
            }
        }
        #endregion

        #region BusinessObject implementation
        public override string Name
        {
            get { return Title; }
        }

        protected internal override System.Data.DataRow ObjectRow
        {
            get { return _row; }
        }

        public override Guid ObjectID
        {
            get { return _row.AttachmentID; }
        }

        protected override System.Data.SqlClient.SqlDataAdapter ObjectAdapter
        {
            get 
            {
                // A new adapter is created on every read of this property.
                AttachmentsTableAdapter adapter = new AttachmentsTableAdapter();
                return adapter.InternalAdapter; 
            }
        }
        #endregion // BusinessObject implementation

        #region Properties
        public Types Type
        {
            get { return (Types)_row.Type; }
            set { _row.Type = (byte)value; }
        }

        public string Title
        {
            get { return _row.Title; }
            set { _row.Title = value; }
        }

        public string FileName
        {
            get { return _row.FileName; }
            set { _row.FileName = value; }
        }

        public byte[] Data
        {
            get 
            {
                // Only a null Data column triggers loading; a stored empty array is returned
                // unchanged.
                if (_row.IsDataNull())
                {
                    // Modified or Unchanged means the row exists in storage, so missing data can
                    // be fetched by ID. An Added, Detached or Deleted row gets a new empty array,
                    // which is not written back into the row.
                    if ((_row.RowState == DataRowState.Modified) ||
                        (_row.RowState == DataRowState.Unchanged))
                    {
                        Exception error;
                        byte[] loadedData = DBConnectLayer.AttachmentsDataSetTableAdapters.AttachmentsTableAdapter.GetData(ObjectID, out error);
                        if (error != null)
                        {
                            // A load failure comes back through the out parameter and is rethrown
                            // to the caller.
                            throw error;
                        }
                        if (loadedData != null)
                        {
                            // The state is read before the assignment, because assigning Data
                            // turns an Unchanged row into Modified.
                            DataRowState rowState = _row.RowState;
                            _row.Data = loadedData;
                            if (rowState == DataRowState.Unchanged)
                            {
                                // Loading data is not a user edit, so an Unchanged row is brought
                                // back to Unchanged so it is not saved again. Only this row's
                                // changes are accepted; the other rows of the table keep theirs.
                                _row.AcceptChanges();
                            }
                        }
                    }
                    else
                    {
                        return new byte[0];
                    }
                }
                return _row.Data; 
            }
            set { _row.Data = value; }
        }

        public DateTime DateAndTime
        {
            get { return _row.DateAndTime; }
            set { _row.DateAndTime = value; }
        }

        public Int64 Length
        {
            get { return _row.Length; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// obj must not be null, since its ObjectID is read for the query. Each returned row
        /// becomes an Attachment; a row with an empty Title or FileName makes the constructor
        /// throw, which ends the whole call.
        /// </summary>
        public static List<BusinessObject> Enumerate(Types type, BusinessObject obj)
        {
            List<BusinessObject> result = new List<BusinessObject>();
            AttachmentsTableAdapter adapter = new AttachmentsTableAdapter();
            DBConnectLayer.AttachmentsDataSet.AttachmentsDataTable table = adapter.GetData((byte)type, obj.ObjectID);
            foreach (DBConnectLayer.AttachmentsDataSet.AttachmentsRow row in table)
            {
                result.Add(new Attachment(row, type));
            }
            return result;
        }

        /// <summary>
        /// Together with Type, this owner ID is the pair Enumerate queries by.
        /// </summary>
        public void SetObject(BusinessObject businessObject)
        {
            _row.ObjectID = businessObject.ObjectID;
        }
        #endregion
    }
}
