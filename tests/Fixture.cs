using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using BusinessObjects;
using DBConnectLayer;
using UserInterface;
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

	/// <summary>
	/// Reaches the forms' private members and answers their modal windows from a timer, so the tests
	/// drive the screens as a user's clicks do and no test waits for a user.
	/// </summary>
	internal static class UI
	{
		private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, Private).GetValue(owner);
		}

		/// <summary>
		/// Calls the private (or inherited protected) method that takes these arguments.
		/// </summary>
		public static object Call(object owner, string method, params object[] args)
		{
			return owner.GetType().InvokeMember(method, BindingFlags.InvokeMethod | Private, null, owner, args);
		}

		/// <summary>
		/// The first control of type T below parent, or null.
		/// </summary>
		public static T Find<T>(Control parent) where T : Control
		{
			foreach (Control child in parent.Controls)
			{
				T found = child as T ?? Find<T>(child);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>
		/// A main form whose background workers report back on this thread, as under Application.Run.
		/// </summary>
		public static MainForm NewMainForm()
		{
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			return new MainForm();
		}

		/// <summary>
		/// Lets the form handle its messages and worker completions until done, for at most 30 s.
		/// </summary>
		public static void Pump(Func<bool> done)
		{
			DateTime end = DateTime.Now.AddSeconds(30);
			while (!done() && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			Assert.True(done(), "timed out");
		}

		/// <summary>
		/// Runs open, which shows a modal window of type T, and drives each such window as WhileModal
		/// below does; fails when none was shown.
		/// </summary>
		public static void WhileModal<T>(Action open, Action<T> drive) where T : Form
		{
			Assert.True(WhileModal(open, typeof(T).Name, window => drive((T)window)) > 0, typeof(T).Name + " was not shown");
		}

		/// <summary>
		/// The texts of the message boxes that action shows, each answered "No".
		/// </summary>
		public static List<string> MessageBoxes(Action action)
		{
			List<string> texts = new List<string>();
			WhileModal(action, "MessageBoxForm", box => texts.Add(Field<string>(box, "msgbox_text")));
			return texts;
		}

		/// <summary>
		/// Runs open, which shows a modal window, and hands each window of that type to handle from a
		/// timer ticking in the window's message loop; a window that handle neither closed nor
		/// answered is closed (message boxes answered "No"). An exception in handle is thrown after
		/// the window closed. Any window still open after 20 seconds is closed, so a wrong window
		/// cannot hang the run. Gives the number of windows handled.
		/// </summary>
		private static int WhileModal(Action open, string windowType, Action<Form> handle)
		{
			ExceptionDispatchInfo error = null;
			List<Form> handled = new List<Form>();
			DateTime giveUp = DateTime.Now.AddSeconds(20);
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
			{
				timer.Tick += delegate
				{
					foreach (Form window in Application.OpenForms.Cast<Form>().ToArray())
					{
						if (DateTime.Now > giveUp && window.Visible)
						{
							error = error ?? ExceptionDispatchInfo.Capture(new TimeoutException("Still open: " + window.Text));
							window.DialogResult = DialogResult.No;
							continue;
						}
						if (window.GetType().Name != windowType || !window.Visible || handled.Contains(window))
							continue;
						handled.Add(window);
						bool closing = false;
						window.FormClosing += delegate { closing = true; };
						try
						{
							handle(window);
						}
						catch (Exception e)
						{
							error = error ?? ExceptionDispatchInfo.Capture(e);
						}
						if (!closing && window.Visible && window.DialogResult == DialogResult.None)
						{
							if (windowType == "MessageBoxForm")
								window.DialogResult = DialogResult.No;
							else
								WhileModal(window.Close, "MessageBoxForm", box => { });
						}
					}
				};
				timer.Start();
				open();
			}
			if (error != null)
				error.Throw();
			return handled.Count;
		}
	}
}
