/*
 * Checks three start-up paths against the shared database. It runs DBUpdater twice and compares
 * the second run's starting version and usage counts with the first run's results. It stores a
 * news item as shown and reads it back through a second News object built from the same ID. It
 * flips the stored block-time setting through the settings table adapter, reads it back through
 * Settings, and then restores it.
 */
using System;
using System.ComponentModel;
using BusinessObjects;
using DBConnectLayer;
using DBConnectLayer.SettingsDataSetTableAdapters;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The start-up paths: database update and usages (J1), news already shown (J2), and the settings
	/// row (J18).
	/// </summary>
	[Collection("Database")]
	public class DatabaseTests
	{
		public DatabaseTests(DatabaseFixture fixture)
		{
		}

		[Fact]
		public void UpdateDB_AtTheNextStart_FindsTheDatabaseUpToDateAndCountsTheStart()
		{
			// Tests that show MainForm count starts too, so the count is taken right before.
			DBUpdater before = new DBUpdater();
			// UpdateDB has a DoWork handler's signature. Calling it directly with a null sender
			// and empty event args runs it on the test thread, so its results can be read as soon
			// as it returns.
			before.UpdateDB(null, new DoWorkEventArgs(null));
			DbAndAppInfo first = before.DbAndAppInfo;
			Assert.True(first.DbVersion >= new Version(1, 0, 0, 0));

			// The second run starts from the database the first one left, so its InitialDbVersion
			// must equal the first run's final version.
			DBUpdater next = new DBUpdater();
			next.UpdateDB(null, new DoWorkEventArgs(null));

			Assert.Equal(first.DbVersion, next.InitialDbVersion);
			// An unchanged version means no update step ran on the second start.
			Assert.Equal(next.InitialDbVersion, next.DbAndAppInfo.DbVersion);
			// Each usage count rises by exactly one start. For example, TotalUsages 41 becomes 42.
			Assert.Equal(first.TotalUsages + 1, next.DbAndAppInfo.TotalUsages);
			Assert.Equal(first.LastWeekUsages + 1, next.DbAndAppInfo.LastWeekUsages);
			Assert.Equal(first.LastYearUsages + 1, next.DbAndAppInfo.LastYearUsages);
		}

		[Fact]
		public void News_MarkShown_IsRememberedForTheNextStart()
		{
			Guid newsID = Guid.NewGuid();
			News news = new News(newsID);
			Assert.False(news.WasShown);

			// The third argument is the value later read back as ShowOnEveryStart.
			Assert.True(news.MarkShown("Test news", "http://127.0.0.1/news.html", true));

			// A second object built from the same ID must see the title, URL and flag that the
			// first one stored.
			News atNextStart = new News(newsID);
			Assert.True(atNextStart.WasShown);
			Assert.Equal("Test news", atNextStart.Title);
			Assert.Equal("http://127.0.0.1/news.html", atNextStart.URL);
			Assert.True(atNextStart.ShowOnEveryStart);
		}

		[Fact]
		public void Settings_SavedAsSettingsPanelDoes_DecideTheCalculationTime()
		{
			SettingsTableAdapter adapter = new SettingsTableAdapter();
			SettingsDataSet settingsDataSet = new SettingsDataSet();
			adapter.Fill(settingsDataSet.Settings);
			// The settings table is expected to hold exactly one row.
			Assert.Equal(1, settingsDataSet.Settings.Count);
			bool stored = settingsDataSet.Settings[0].CalculationsBasedOnBlockTime;
			try
			{
				settingsDataSet.Settings[0].CalculationsBasedOnBlockTime = !stored;
				// EndEdit commits the row change so Update writes it; Update returns the number of
				// rows written, here 1.
				settingsDataSet.Settings[0].EndEdit();
				Assert.Equal(1, adapter.Update(settingsDataSet.Settings));

				Assert.Equal(!stored, new Settings().CalculationsBasedOnBlockTime);
			}
			finally
			{
				// Restoring in finally puts the stored value back even when an assertion above
				// fails, so later tests see the setting unchanged.
				settingsDataSet.Settings[0].CalculationsBasedOnBlockTime = stored;
				adapter.Update(settingsDataSet.Settings);
			}
			Assert.Equal(stored, new Settings().CalculationsBasedOnBlockTime);
		}
	}
}
