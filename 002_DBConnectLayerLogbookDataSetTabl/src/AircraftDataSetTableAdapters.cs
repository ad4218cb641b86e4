using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DBConnectLayer.Shared;

namespace DBConnectLayer.AircraftDataSetTableAdapters
{
	public class AircraftTableAdapter : TableAdapter<AircraftDataSet.AircraftDataTable>
	{
		public AircraftTableAdapter()
			: base("dbo.Aircraft_Insert", "dbo.Aircraft_Update", "dbo.Aircraft_Delete")
		{
		}

		public SqlDataAdapter InternalAdapter
		{
			get { return Adapter; }
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual AircraftDataSet.AircraftDataTable GetData()
		{
			return GetTable("dbo.Aircraft_GetAll");
		}

		/// <summary>
		/// True when no other record refers to the row's AircraftID; an ID not stored yet gives true.
		/// </summary>
		public virtual Boolean CanBeDeleted(AircraftDataSet.AircraftRow row)
		{
			return QueryCanBeDeleted("dbo.Aircraft_CanBeDeleted", "@aircraftID", row.AircraftID);
		}
	}

	public class AircraftTypesTableAdapter : TableAdapter<AircraftDataSet.AircraftTypesDataTable>
	{
		public AircraftTypesTableAdapter()
			: base("dbo.AircraftType_Insert", "dbo.AircraftType_Update", "dbo.AircraftType_Delete")
		{
		}

		public SqlDataAdapter InternalAdapter
		{
			get { return Adapter; }
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual AircraftDataSet.AircraftTypesDataTable GetData()
		{
			return GetTable("dbo.AircraftType_GetAll");
		}

		/// <summary>
		/// True when no other record refers to the row's AircraftTypeID; an ID not stored yet gives true.
		/// </summary>
		public virtual Boolean CanBeDeleted(AircraftDataSet.AircraftTypesRow row)
		{
			return QueryCanBeDeleted("dbo.AircraftType_CanBeDeleted", "@aircraftTypeID", row.AircraftTypeID);
		}
	}
}
