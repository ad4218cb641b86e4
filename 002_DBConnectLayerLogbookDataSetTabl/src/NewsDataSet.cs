/*
 * Holds the news items as typed rows. NewsDataTable declares four NOT NULL columns, and NewsRow
 * reads and writes each of them through TypedRow.Get and Set under its own property name.
 * NewsTableAdapter sends each column as an insert parameter, with NewsID sent as @newsID.
 */
using System;
using System.ComponentModel;
using System.Data;
using DBConnectLayer.Shared;

namespace DBConnectLayer
{
	/// <summary>
	/// The news items already shown. Only a container of the typed table, which is used on its own.
	/// </summary>
	[DesignerCategory("code")]
	[ToolboxItem(true)]
	[System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
	public class NewsDataSet : DataSet
	{
		public class NewsDataTable : TypedTable<NewsRow>
		{
			public NewsDataTable() : base("News")
			{
				// No column has a default value, so all four must be set before AddNewsRow.
				AddColumn("NewsID", typeof(Guid), false);
				AddColumn("Title", typeof(String), false);
				AddColumn("URL", typeof(String), false);
				AddColumn("ShowOnEveryStart", typeof(Boolean), false);
			}

			public NewsRow NewNewsRow() { return (NewsRow)NewRow(); }
			public void AddNewsRow(NewsRow row) { Rows.Add(row); }
		}

		public class NewsRow : TypedRow
		{
			internal NewsRow(DataRowBuilder builder) : base(builder) { }

			public Guid NewsID { get { return Get<Guid>(); } set { Set(value); } }
			public String Title { get { return Get<String>(); } set { Set(value); } }
			public String URL { get { return Get<String>(); } set { Set(value); } }
			public Boolean ShowOnEveryStart { get { return Get<Boolean>(); } set { Set(value); } }
		}
	}
}
