using System;
using System.Data;
using System.Collections.Generic;

using DBConnectLayer;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates an aircraft type object, as defined in the database.
	/// </summary>
	public class AircraftType : BusinessObject
	{
		static List<BusinessObject> s_aircraftTypes;

		/// <summary>
		/// This holds the actual data in the form of a ADO.NET row
		/// </summary>
		AircraftDataSet.AircraftTypesRow _row;

		#region public static List<BusinessObject> AircraftTypesList

		/// <summary>
		/// A global accessor for retrieving the current aircraft-types list
		/// Initialized in the InitializeAircraftTypesList() method
		/// </summary>
		public static List<BusinessObject> AircraftTypesList
		{
			get
			{
				// Until InitializeAircraftTypesList has run, callers get a fresh empty list on
				// every call, so items added to it are not kept.
				if (s_aircraftTypes != null)
					return s_aircraftTypes;
				return new List<BusinessObject>();
			}
		}
		#endregion
		#region public static List<BusinessObject> InitializeAircraftTypesList()

		/// <summary>
		/// Initializes the aircraft-types list
		/// </summary>
		/// <returns>Initialized static var s_aircraftTypes</returns>
		public static List<BusinessObject> InitializeAircraftTypesList()
		{
			// Each call re-reads the table and replaces the cached list, so earlier references
			// keep the old objects.
			s_aircraftTypes = AircraftType.Enumerate();
			return s_aircraftTypes;
		}
		#endregion

		#region public AircraftType()

		/// <summary>
		/// default constructor for the structure. Creates a new aircraft object (nulls for all properties)
		/// </summary>
		public AircraftType() : this(null) { }
		#endregion
		#region public AircraftType(AircraftDataSet.AircraftTypesRow row)
		/// <summary>
		/// Constructs an object out of a aircraft-type row, as retrieved from the DB.
		/// </summary>
		/// <param name="row">The row, as retrieved from the DB.</param>
		public AircraftType(AircraftDataSet.AircraftTypesRow row)
		{
			// A row from the database must carry both a name and an ICAO code; an empty value here
			// throws instead of building a half-filled object.
			if (row != null)
			{
				if (string.IsNullOrEmpty(row.AircraftTypeName))
					throw new ArgumentNullException("row.AircraftTypeName");
				if (string.IsNullOrEmpty(row.ICAOCode))
					throw new ArgumentNullException("row.ICAOCode");
				_row = row;
				return;
			}
			// Without a row, a new detached table is created so the fresh row has a table to
			// belong to and gets a new ID with empty strings.
			DBConnectLayer.AircraftDataSet.AircraftTypesDataTable table = new DBConnectLayer.AircraftDataSet.AircraftTypesDataTable();
			_row = table.NewAircraftTypesRow();
			_row.AircraftTypeID = Guid.NewGuid();
			_row.AircraftTypeName = string.Empty;
			_row.ICAOCode = string.Empty;
			// The new row is added to its table, so it is saved as an insert when this object's
			// adapter updates that table.
			table.AddAircraftTypesRow(_row);
		}
		#endregion

		/// <summary>
		/// Override to return the internal row
		/// </summary>
		protected internal override DataRow ObjectRow
		{
			get { return _row; }
		}

		/// <summary>
		/// Returns the object (aircraft type) ID as a <see cref="Guid"/>
		/// </summary>
		public override Guid ObjectID
		{
			get { return _row.AircraftTypeID; }
		}

		/// <summary>
		/// Contains the object (aircraft type) adapter
		/// </summary>
		protected override System.Data.SqlClient.SqlDataAdapter ObjectAdapter
		{
			get
			{
				// A new table adapter is built on every read, so callers should fetch this once
				// per save rather than per row.
				DBConnectLayer.AircraftDataSetTableAdapters.AircraftTypesTableAdapter adapter =
					new DBConnectLayer.AircraftDataSetTableAdapters.AircraftTypesTableAdapter();
				return adapter.InternalAdapter;
			}
		}
		#region public string Name

		/// <summary>
		/// Gets the name for the type
		/// </summary>
		public override string Name
		{
			get
			{
				// With an ICAO code the name reads as "Cessna 172 (C172)"; without one only the
				// name is shown.
				string template = @"{0} ({1})";
				if (string.IsNullOrEmpty(_row.ICAOCode))
					template = @"{0}";
				return string.Format(template,
					string.IsNullOrEmpty(_row.AircraftTypeName) ? NOT_AVAILABLE_TEXT : _row.AircraftTypeName,
					_row.ICAOCode);
			}
		}
		#endregion
		#region public bool Enabled

		/// <summary>
		/// Gets or sets whether the type is enabled
		/// </summary>
		public override bool Enabled
		{
			get { return _row.Enabled; }
			set { _row.Enabled = value; }
		}
		#endregion

        #region public string AircraftName

        /// <summary>
		/// Gets or sets the Type name
		/// </summary>
		public string AircraftName
		{
			get { return _row.AircraftTypeName; }
			set
			{
				_row.AircraftTypeName = value;
			}
		}
		#endregion
		#region public string ICAOCode

		/// <summary>
		/// Gets or sets the ICAO code.
		/// </summary>
		public string ICAOCode
		{
			get { return _row.ICAOCode; }
			set { _row.ICAOCode = value; }
		}
		#endregion
		#region public bool MultiEngine

		/// <summary>
		/// Is the aircraft multi-engined
		/// </summary>
		public bool MultiEngine
		{
			get { return _row.MultiEngine; }
			set { _row.MultiEngine = value; }
		}
		#endregion
		#region public bool MultiPilot

		/// <summary>
		/// Is the aircraft multi-pilot
		/// </summary>
		public bool MultiPilot
		{
			get { return _row.MultiPilot; }
			set { _row.MultiPilot = value; }
		}
		#endregion

		/// <summary>
		/// Utility function for enumerating the aircraft types from the data adapter
		/// </summary>
		/// <returns>A generic list of the aircraft types</returns>
		public static List<BusinessObject> Enumerate()
		{
			List<BusinessObject> outputList = new List<BusinessObject>();

			DBConnectLayer.AircraftDataSetTableAdapters.AircraftTypesTableAdapter tableAdapter =
				new DBConnectLayer.AircraftDataSetTableAdapters.AircraftTypesTableAdapter();

			DBConnectLayer.AircraftDataSet.AircraftTypesDataTable types = tableAdapter.GetData();

			// Every database row goes through the validating constructor, so one row with an empty
			// name or ICAO code makes the whole enumeration throw.
			foreach (DBConnectLayer.AircraftDataSet.AircraftTypesRow row in types.Rows)
				outputList.Add(new AircraftType(row));

			return outputList;
		}

		/// <summary>
		/// Whether deletion is allowed is decided by the adapter's CanBeDeleted, with a query on
		/// each read.
		/// </summary>
		public override bool CanObjectBeDeleted
		{
			get
			{
				DBConnectLayer.AircraftDataSetTableAdapters.AircraftTypesTableAdapter tableAdapter =
						new DBConnectLayer.AircraftDataSetTableAdapters.AircraftTypesTableAdapter();
				return tableAdapter.CanBeDeleted(this._row);
			}
		}
	}
}
