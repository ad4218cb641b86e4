using System;
using System.Collections.Generic;
using System.ComponentModel;
using BusinessObjects;
using DBConnectLayer;
using Xunit;

// The business objects keep static lists and the tests share one database, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Brings the database up to date once before the tests, as MainForm does at every start (J1).
	/// </summary>
	public class DatabaseFixture
	{
		public DatabaseFixture()
		{
			Updater = new DBUpdater();
			Updater.UpdateDB(null, new DoWorkEventArgs(null));
		}

		public DBUpdater Updater { get; private set; }
	}

	[CollectionDefinition("Database")]
	public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
	{
	}

	/// <summary>
	/// Makes and saves the objects the tests work on, each with a unique name so reruns on the same
	/// database do not meet earlier data.
	/// </summary>
	internal static class Data
	{
		public static string Unique(string prefix)
		{
			return prefix + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		public static T Saved<T>(T obj) where T : BusinessObject
		{
			Assert.True(obj.Save(), "Save failed: " + obj.LastError);
			return obj;
		}

		public static void Deleted(BusinessObject obj)
		{
			Assert.True(obj.Delete(), "Delete failed: " + obj.LastError);
		}

		/// <summary>
		/// The object with the same ID in a freshly loaded list, or null.
		/// </summary>
		public static T Find<T>(List<BusinessObject> list, T obj) where T : BusinessObject
		{
			return (T)list.Find(o => o.ObjectID == obj.ObjectID);
		}

		public static AircraftType NewType(bool multi = false)
		{
			return Saved(new AircraftType { AircraftName = Unique("Type"), ICAOCode = Unique("T"), MultiEngine = multi, MultiPilot = multi });
		}

		public static Aircraft NewAircraft(AircraftType type = null)
		{
			return Saved(new Aircraft { Registration = Unique("HB"), AircraftTypeID = (type ?? NewType()).ObjectID });
		}

		public static Airport NewAirport()
		{
			return Saved(new Airport { AirportName = Unique("Airport"), ICAOCode = Unique("L") });
		}

		public static Logbook NewLogbook()
		{
			return Saved(new Logbook { LogbookName = Unique("Logbook") });
		}

		/// <summary>
		/// A new object over the stored logbook row, as the logbook lists hand it out.
		/// </summary>
		public static Logbook Reloaded(Logbook logbook)
		{
			return Find(Logbook.Enumerate(), logbook);
		}

		/// <summary>
		/// Opens the logbook on its last page as LogbookForm.Initialize does.
		/// </summary>
		public static LogbookPage OpenLastPage(Logbook logbook)
		{
			logbook.LoadPagesFromDB();
			logbook.CurrentPageIndex = logbook.Pages.Count - 1;
			return logbook.CurrentPage;
		}

		public static void SavePage(LogbookPage page)
		{
			Assert.True(page.Save(), "Page save failed: " + page.LastError);
		}

		/// <summary>
		/// Fills the fields a pilot enters for a simple flight.
		/// </summary>
		public static Flight Fly(Flight flight, Aircraft aircraft, int minutes, byte landingsDay)
		{
			flight.DateOfFlight = DateTime.Today;
			flight.AircraftID = aircraft.ObjectID;
			flight.PICName = "Self";
			flight.TotalTimeOfFlight = TimeSpan.FromMinutes(minutes);
			flight.LandingsDay = landingsDay;
			return flight;
		}
	}
}
