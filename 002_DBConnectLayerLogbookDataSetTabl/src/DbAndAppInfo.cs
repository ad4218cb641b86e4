using System;

namespace DBConnectLayer
{
	/// <summary>
	/// What the start-up check found: the database version after the update and how often the
	/// program has been started, counting the current start. A class, so that "no information" can
	/// be null when the check failed.
	/// </summary>
	public class DbAndAppInfo
	{
		private Version _dbVersion;
		private Int32 _lastWeekUsages;
		private Int32 _lastMonthUsages;
		private Int32 _lastQuarterUsages;
		private Int32 _lastYearUsages;
		private Int32 _totalUsages;

		internal DbAndAppInfo(Version dbVersion, Int32 lastWeekUsages, Int32 lastMonthUsages, Int32 lastQuarterUsages, Int32 lastYearUsages, Int32 totalUsages)
		{
			_dbVersion = dbVersion;
			_lastWeekUsages = lastWeekUsages;
			_lastMonthUsages = lastMonthUsages;
			_lastQuarterUsages = lastQuarterUsages;
			_lastYearUsages = lastYearUsages;
			_totalUsages = totalUsages;
		}

		/// <summary>
		/// All four parts are set (e.g. 1.0.0.0), since callers print each of them.
		/// </summary>
		public Version DbVersion
		{
			get { return _dbVersion; }
		}

		/// <summary>
		/// Starts in the last 7 days.
		/// </summary>
		public Int32 LastWeekUsages
		{
			get { return _lastWeekUsages; }
		}

		/// <summary>
		/// Starts in the last 30 days.
		/// </summary>
		public Int32 LastMonthUsages
		{
			get { return _lastMonthUsages; }
		}

		/// <summary>
		/// Starts in the last 91 days.
		/// </summary>
		public Int32 LastQuarterUsages
		{
			get { return _lastQuarterUsages; }
		}

		/// <summary>
		/// Starts in the last 365 days.
		/// </summary>
		public Int32 LastYearUsages
		{
			get { return _lastYearUsages; }
		}

		public Int32 TotalUsages
		{
			get { return _totalUsages; }
		}
	}
}
