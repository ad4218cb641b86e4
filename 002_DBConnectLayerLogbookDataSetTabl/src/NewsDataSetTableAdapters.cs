using System;
using System.ComponentModel;
using System.Data;
using DBConnectLayer.Shared;

namespace DBConnectLayer.NewsDataSetTableAdapters
{
	/// <summary>
	/// News items are only ever added (once shown), so Update has only an insert command.
	/// </summary>
	public class NewsTableAdapter : TableAdapter<NewsDataSet.NewsDataTable>
	{
		public NewsTableAdapter()
			: base("dbo.News_Insert", null, null)
		{
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual NewsDataSet.NewsDataTable GetData()
		{
			return GetTable("dbo.News_GetAll");
		}

		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual NewsDataSet.NewsDataTable GetDataByID(Guid? newsID)
		{
			return GetTable("dbo.News_GetByID",
				Parameter("@newsID", SqlDbType.UniqueIdentifier, newsID));
		}

		public virtual int Update(NewsDataSet.NewsDataTable dataTable)
		{
			return Adapter.Update(dataTable);
		}
	}
}
