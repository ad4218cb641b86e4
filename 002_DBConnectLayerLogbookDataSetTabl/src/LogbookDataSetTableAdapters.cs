using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using DBConnectLayer.Shared;

namespace DBConnectLayer.LogbookDataSetTableAdapters
{
	/// <summary>
	/// Update also takes rows of a table renamed by the caller; columns then map by name.
	/// </summary>
	public class LandingPricesPerFlightTableAdapter : TableAdapter<LogbookDataSet.LandingPricesPerFlightDataTable>
	{
		public LandingPricesPerFlightTableAdapter()
			: base("dbo.LandingPricePerFlight_Insert", "dbo.LandingPricePerFlight_Update", "dbo.LandingPricePerFlight_Delete")
		{
		}

		public SqlDataAdapter InternalAdapter
		{
			get { return Adapter; }
		}

		[DataObjectMethod(DataObjectMethodType.Fill, true)]
		public virtual int Fill(LogbookDataSet.LandingPricesPerFlightDataTable dataTable, Guid? flightID)
		{
			return FillTable(dataTable, true, "dbo.LandingPricePerFlight_GetByFlight",
				Parameter("@flightID", SqlDbType.UniqueIdentifier, flightID));
		}

		public virtual int Update(DataRow[] dataRows)
		{
			return Adapter.Update(dataRows);
		}
	}

	public class LogbooksTableAdapter : TableAdapter<LogbookDataSet.LogbooksDataTable>
	{
		public LogbooksTableAdapter()
			: base("dbo.Logbook_Insert", "dbo.Logbook_Update", "dbo.Logbook_Delete")
		{
		}

		public SqlDataAdapter InternalAdapter
		{
			get { return Adapter; }
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual LogbookDataSet.LogbooksDataTable GetData()
		{
			return GetTable("dbo.Logbook_GetAll");
		}
	}

	public class LogbookPagesTableAdapter : TableAdapter<LogbookDataSet.LogbookPagesDataTable>
	{
		public LogbookPagesTableAdapter()
			: base("dbo.LogbookPage_Insert", "dbo.LogbookPage_Update", "dbo.LogbookPage_Delete")
		{
		}

		public SqlDataAdapter InternalAdapter
		{
			get { return Adapter; }
		}

		[DataObjectMethod(DataObjectMethodType.Fill, true)]
		public virtual int Fill(LogbookDataSet.LogbookPagesDataTable dataTable, Guid? logbookID)
		{
			return FillTable(dataTable, true, "dbo.LogbookPage_GetByLogbook",
				Parameter("@logbookID", SqlDbType.UniqueIdentifier, logbookID));
		}

		/// <summary>
		/// Adds the page to the rows already in the table (or refreshes it if it is there) without
		/// clearing them, because the table holds the logbook's loaded pages.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Fill, false)]
		public virtual int FillByID(LogbookDataSet.LogbookPagesDataTable dataTable, Guid? logbookPageID)
		{
			return FillTable(dataTable, false, "dbo.LogbookPage_GetByID",
				Parameter("@logbookPageID", SqlDbType.UniqueIdentifier, logbookPageID));
		}

		/// <summary>
		/// The logbook's last page holding fewer than flightsPerPage flights: no row or one.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual LogbookDataSet.LogbookPagesDataTable GetLastPageWithSpace(Guid? logbookID, int? flightsPerPage)
		{
			return GetTable("dbo.LogbookPage_GetLastWithSpace",
				Parameter("@logbookID", SqlDbType.UniqueIdentifier, logbookID),
				Parameter("@flightsPerPage", SqlDbType.Int, flightsPerPage));
		}
	}

	public class LogbookPagePreviousPagesInfoTableAdapter : TableAdapter<LogbookDataSet.LogbookPagePreviousPagesInfoDataTable>
	{
		/// <summary>
		/// One row of sums over the flights on the logbook's pages before the given page; the
		/// logbook is passed as well because the page may not be stored yet.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Fill, true)]
		public virtual int Fill(LogbookDataSet.LogbookPagePreviousPagesInfoDataTable dataTable, Guid? logbookPageID, Guid? logbookID)
		{
			return FillTable(dataTable, true, "dbo.LogbookPage_GetPreviousPagesInfo",
				Parameter("@logbookPageID", SqlDbType.UniqueIdentifier, logbookPageID),
				Parameter("@logbookID", SqlDbType.UniqueIdentifier, logbookID));
		}
	}
}
