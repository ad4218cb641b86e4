using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DBConnectLayer.Shared;

namespace DBConnectLayer.PriceDataSetTableAdapters
{
	public class AircraftPricesTableAdapter : TableAdapter<PriceDataSet.AircraftPricesDataTable>
	{
		public AircraftPricesTableAdapter()
			: base("dbo.AircraftPrice_Insert", "dbo.AircraftPrice_Update", "dbo.AircraftPrice_Delete")
		{
		}

		public SqlDataAdapter InternalAdapter
		{
			get { return Adapter; }
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual PriceDataSet.AircraftPricesDataTable GetData()
		{
			return GetTable("dbo.AircraftPrice_GetAll");
		}

		/// <summary>
		/// True when no other record refers to the row's AircraftPriceID; an ID not stored yet gives true.
		/// </summary>
		public virtual Boolean CanBeDeleted(PriceDataSet.AircraftPricesRow row)
		{
			return QueryCanBeDeleted("dbo.AircraftPrice_CanBeDeleted", "@aircraftPriceID", row.AircraftPriceID);
		}
	}

	public class InstructionPricesTableAdapter : TableAdapter<PriceDataSet.InstructionPricesDataTable>
	{
		public InstructionPricesTableAdapter()
			: base("dbo.InstructionPrice_Insert", "dbo.InstructionPrice_Update", "dbo.InstructionPrice_Delete")
		{
		}

		public SqlDataAdapter InternalAdapter
		{
			get { return Adapter; }
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual PriceDataSet.InstructionPricesDataTable GetData()
		{
			return GetTable("dbo.InstructionPrice_GetAll");
		}

		/// <summary>
		/// True when no other record refers to the row's InstructionPriceID; an ID not stored yet gives true.
		/// </summary>
		public virtual Boolean CanBeDeleted(PriceDataSet.InstructionPricesRow row)
		{
			return QueryCanBeDeleted("dbo.InstructionPrice_CanBeDeleted", "@instructionPriceID", row.InstructionPriceID);
		}
	}

	public class LandingPricesTableAdapter : TableAdapter<PriceDataSet.LandingPricesDataTable>
	{
		public LandingPricesTableAdapter()
			: base("dbo.LandingPrice_Insert", "dbo.LandingPrice_Update", "dbo.LandingPrice_Delete")
		{
		}

		public SqlDataAdapter InternalAdapter
		{
			get { return Adapter; }
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual PriceDataSet.LandingPricesDataTable GetData()
		{
			return GetTable("dbo.LandingPrice_GetAll");
		}

		/// <summary>
		/// True when no other record refers to the row's LandingPriceID; an ID not stored yet gives true.
		/// </summary>
		public virtual Boolean CanBeDeleted(PriceDataSet.LandingPricesRow row)
		{
			return QueryCanBeDeleted("dbo.LandingPrice_CanBeDeleted", "@landingPriceID", row.LandingPriceID);
		}
	}
}
