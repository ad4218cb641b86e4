using System;
using System.Collections.Generic;

using DBConnectLayer;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates a news item
	/// </summary>
	public class News : INews
	{
		/// <summary>
		/// While _row is null the item is treated as unseen; the backing fields below keep values
		/// set before it is saved.
		/// </summary>
		NewsDataSet.NewsRow _row;
		string _title;
		string _url;
		bool _showOnEveryStart;

		/// <summary>
		/// The guid identifying the news item
		/// </summary>
		public Guid NewsID { get; private set; }

		/// <summary>
		/// Constructs an instance from a persisted row.
		/// </summary>
		/// <param name="row">The row.</param>
		private News(NewsDataSet.NewsRow row)
		{
			_row = row;
			NewsID = row.NewsID;
		}

		/// <summary>
		/// Constructs an instance from an ID
		/// </summary>
		/// <param name="newsID">The news ID.</param>
		public News(Guid newsID)
		{
			NewsID = newsID;
		}

		/// <summary>
		/// Loads the news-item information from the db.
		/// </summary>
		void LoadFromDb()
		{
			// A row that is already loaded is never re-read, so once found the item stays shown
			// for the life of this object.
			if(_row == null)
				try
				{
					DBConnectLayer.NewsDataSetTableAdapters.NewsTableAdapter newsTA =
						new DBConnectLayer.NewsDataSetTableAdapters.NewsTableAdapter();
					NewsDataSet.NewsDataTable newsTable = newsTA.GetDataByID(NewsID);
					if(newsTable.Rows.Count > 0)
						_row = newsTable[0];
				}
				catch { }
		}
		/// <summary>
		/// Was the news-item shown to the user
		/// </summary>
		public bool WasShown
		{
			get
			{
				LoadFromDb();
				// Being shown means only that a row for this ID exists in the database.
				return _row != null;
			}
		}
		/// <summary>
		/// Marks the news item as <see cref="WasShown"/>
		/// </summary>
		/// <param name="title">The title.</param>
		/// <param name="url">The URL.</param>
		/// <param name="showOnEveryStart">Determines whether the news-item will be shown on every program start</param>
		/// <returns>False on error</returns>
		public bool MarkShown(string title, string url, bool showOnEveryStart)
		{
			LoadFromDb();
			// A row is written only once; if one exists, true is returned and the new title, URL
			// and flag are ignored.
			if (_row == null)
				try
				{
					NewsDataSet.NewsDataTable newsTable = new DBConnectLayer.NewsDataSet.NewsDataTable();
					_row = newsTable.NewNewsRow();
					_row.NewsID = NewsID;
					_row.Title = title;
					_row.URL = url;
					_row.ShowOnEveryStart = showOnEveryStart;
					newsTable.AddNewsRow(_row);

					DBConnectLayer.NewsDataSetTableAdapters.NewsTableAdapter newsTA =
						new DBConnectLayer.NewsDataSetTableAdapters.NewsTableAdapter();
					newsTA.Update(newsTable);
					return true;
				}
				catch { return false; }
			else
				return true;
		}
		/// <summary>
		/// Gets or sets the title.
		/// </summary>
		/// <value>The title.</value>
		public string Title
		{
			// Before the row exists, values set here come from the backing field; once it exists
			// the row wins.
			get { return _row != null ? _row.Title : _title; }
			set
			{
				_title = value;
				if (_row != null)
					_row.Title = value;
			}
		}
		/// <summary>
		/// Gets or sets the URL.
		/// </summary>
		/// <value>The URL.</value>
		public string URL
		{
			get { return _row != null ? _row.URL : _url; }
			set
			{
				_url = value;
				if (_row != null)
					_row.URL = value;
			}
		}
		/// <summary>
		/// Gets or sets a value indicating whether [show on every start].
		/// </summary>
		/// <value><c>true</c> if [show on every start]; otherwise, <c>false</c>.</value>
		public bool ShowOnEveryStart
		{
			get
			{
				return _row != null ? _row.ShowOnEveryStart : _showOnEveryStart;
			}
			set
			{
				_showOnEveryStart = value;
				if (_row != null)
					_row.ShowOnEveryStart = value;
			}
		}

		/// <summary>
		/// Gets all.
		/// </summary>
		/// <returns></returns>
		public static List<INews> GetAll()
		{
			List<INews> output = new List<INews>();
			try
			{
				DBConnectLayer.NewsDataSetTableAdapters.NewsTableAdapter newsTA =
					new DBConnectLayer.NewsDataSetTableAdapters.NewsTableAdapter();
				NewsDataSet.NewsDataTable newsTable = newsTA.GetData();
				foreach (NewsDataSet.NewsRow newsRow in newsTable.Rows)
					output.Add(new News(newsRow));
			}
			catch{}
			return output;
		}
    }
}
