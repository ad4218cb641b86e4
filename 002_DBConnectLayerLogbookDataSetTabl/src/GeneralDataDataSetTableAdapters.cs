using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DBConnectLayer.Shared;

namespace DBConnectLayer.GeneralDataDataSetTableAdapters
{
	public class AirportsTableAdapter : TableAdapter<GeneralDataDataSet.AirportsDataTable>
	{
		public AirportsTableAdapter()
			: base("dbo.Airport_Insert", "dbo.Airport_Update", "dbo.Airport_Delete")
		{
		}

		public SqlDataAdapter InternalAdapter
		{
			get { return Adapter; }
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual GeneralDataDataSet.AirportsDataTable GetData()
		{
			return GetTable("dbo.Airport_GetAll");
		}

		/// <summary>
		/// True when no other record refers to the row's AirportID; an ID not stored yet gives true.
		/// </summary>
		public virtual Boolean CanBeDeleted(GeneralDataDataSet.AirportsRow row)
		{
			return QueryCanBeDeleted("dbo.Airport_CanBeDeleted", "@airportID", row.AirportID);
		}
	}
}
