/*
 * Wraps a single DataRow as a persistent object whose subclass supplies the row, its
 * SqlDataAdapter and its identity. Save and Delete first clear LastError, then send just that one
 * row through the adapter and count success as exactly one affected record. Exceptions are caught
 * and kept in LastError rather than thrown, and a failed delete puts the row back as it was.
 * Equality and hashing rest only on ObjectID. Static helpers filter lists by Enabled and run each
 * type's list initializer, loading logbooks only when asked.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Basics;

namespace BusinessObjects
{
    public abstract class BusinessObject : IEnableable
    {
        #region Instance Properties

        public abstract string Name { get; }
        public override string ToString()
        {
            return Name;
        }
        public override bool Equals(object obj)
        {
            if (!(obj is BusinessObject))
                return false;

            // Only ObjectID is compared, so two instances wrapping different rows with the same ID
            // are equal, and GetHashCode uses the same value to stay consistent with this.
            return ObjectID.Equals((obj as BusinessObject).ObjectID);
        }
        public override int GetHashCode()
        {
            return ObjectID.GetHashCode();
        }

        #endregion


        #region Helper Properties

        protected internal abstract DataRow ObjectRow { get; }

        #endregion


        #region Public Properties

        [System.Reflection.Obfuscation(Exclude = true)] // this property is accessed through reflection
        public abstract Guid ObjectID { get; }

        public bool IsNewObject
        {
            // Detached means the row was never put in a table and Added means it was put there but
            // not yet written, so in both cases there is no stored record.
            get { return ((ObjectRow.RowState == DataRowState.Detached) || (ObjectRow.RowState == DataRowState.Added)); }
        }

        private Exception _lastError = null;
        public Exception LastError
        {
            get { return _lastError; }
            protected set { _lastError = value; }
        }

        protected void ClearLastError()
        {
            _lastError = null;
        }

        #endregion


        #region DB-Connected Properties

        protected abstract SqlDataAdapter ObjectAdapter { get; }

        #endregion


        #region Public Methods

        public virtual bool Save()
        {
            ClearLastError();
            try
            {
                // An unmodified row skips the adapter and still counts as a success, so saving
                // unchanged objects costs no database call.
                if (ObjectRow.RowState != DataRowState.Unchanged)
                {
                    // Update returns the number of affected records, and any count other than one
                    // is turned into an error in LastError.
                    bool result = (ObjectAdapter.Update(new DataRow[] { ObjectRow }) == 1);
                    if (!result)
                        LastError = new ApplicationException("Data record not updated");
                    return result;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                LastError = ex;
                return false;
            }
        }

        public virtual bool CanObjectBeDeleted
        {
            get { return true; }
        }

        public bool Delete()
        {
            ClearLastError();
            try
            {
                // The virtual guard lets a subclass refuse deletion before the row is touched, in
                // which case the row is left as it is.
                if (CanObjectBeDeleted)
                {
                    ObjectRow.Delete();
                    // Deleting a row that was only Added removes it from its table and leaves it
                    // Detached, so there is nothing stored to delete and the database is not
                    // called.
                    if (IsNewObject)
                        return true;
                    else
                    {
                        bool result = (ObjectAdapter.Update(new DataRow[] { ObjectRow }) == 1);
                        if (!result)
                        {
                            // The record stays, so the row is brought back as it was stored.
                            ObjectRow.RejectChanges();
                            LastError = new ApplicationException("Data record not deleted; maybe other objects are connected with it");
                        }
                        return result;
                    }
                }
                else
                {
                    LastError = new ApplicationException("Data record cannot be deleted; maybe other objects are connected with it");
                    return false;
                }
            }
            catch (Exception ex)
            {
                // If the failure came after the row was marked Deleted, restoring it keeps the
                // in-memory object matching the stored record.
                if (ObjectRow.RowState == DataRowState.Deleted)
                    ObjectRow.RejectChanges();
                LastError = ex;
                return false;
            }
        }

        #endregion


        #region Static Members

        public static readonly string NOT_AVAILABLE_TEXT = "N/A";

        #endregion


        #region IEnableable Members

        /// <summary>
        /// By default every object is enabled and cannot be switched off; a subclass must override
        /// both accessors to support this.
        /// </summary>
        public virtual bool Enabled
        {
            get { return true; }
            set { throw new NotSupportedException(); }
        }
        /// <summary>
        /// Builds a new list in the input order and leaves the given list unchanged, for example [A
        /// enabled, B disabled, C enabled] gives [A, C].
        /// </summary>
        public static List<BusinessObject> GetEnabledElements(List<BusinessObject> list)
        {
            List<BusinessObject> enabledList = new List<BusinessObject>();
            foreach (BusinessObject bo in list)
            {
                if (bo.Enabled)
                    enabledList.Add(bo);
            }
            return enabledList;
        }

        #endregion


        #region Static Initialization

        public static void InitializeAllObjectTypes()
        {
            InitializeAllObjectTypes(false);
        }

        /// <summary>
        /// The parameterless overload passes false, so logbooks are only loaded when a caller asks
        /// for them.
        /// </summary>
        public static void InitializeAllObjectTypes(bool initializeLogbooks)
        {
            Aircraft.InitializeAircraftList();
            AircraftPrice.InitializeAircraftPricesList();
            AircraftType.InitializeAircraftTypesList();
            Airport.InitializeAirportsList();
            LandingPrice.InitializeLandingPricesList();
            InstructionPrice.InitializeInstructionPricesList();
            if (initializeLogbooks)
                Logbook.InitializeLogbooksList();
        }

        #endregion
    }
}
