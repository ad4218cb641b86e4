using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using BusinessObjects;
using UserInterface;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The news at start-up (J2) through MainForm's own handlers, against the news stand-in on the
	/// program's endpoint and the database.
	/// </summary>
	[Collection("Database")]
	public class NewsTests
	{
		private readonly DatabaseFixture _fixture;

		public NewsTests(DatabaseFixture fixture)
		{
			_fixture = fixture;
		}

		/// <summary>
		/// Starts the news stand-in as the solution build leaves it, on the port of the program's
		/// endpoint, serving the given news file.
		/// </summary>
		private static Process StartNewsService(string newsFile, [CallerFilePath] string source = null)
		{
			string standIn = Path.Combine(Path.GetDirectoryName(source), "..", "stubs", "NewsService", "bin", "Debug", "net10.0", "NewsService.dll");
			int port = new BusinessObjects.NewsService.NewsSoapClient().Endpoint.Address.Uri.Port;
			Process process = Process.Start(new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet",
				string.Format("\"{0}\" {1} \"{2}\"", standIn, port, newsFile)) { UseShellExecute = false, RedirectStandardOutput = true });
			// It writes one line once it listens.
			Assert.NotNull(process.StandardOutput.ReadLine());
			return process;
		}

		/// <summary>
		/// The program always runs with an entry assembly, whose version OnDownloadNews sends; the test
		/// runner's domain has none until it has run a program, so an empty one is run in it.
		/// </summary>
		private static void RunAnEmptyProgram()
		{
			if (Assembly.GetEntryAssembly() != null)
				return;
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			AssemblyBuilder program = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("EmptyProgram"), AssemblyBuilderAccess.Save, dir);
			TypeBuilder type = program.DefineDynamicModule("EmptyProgram", "EmptyProgram.exe").DefineType("Program");
			MethodBuilder main = type.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(void), Type.EmptyTypes);
			main.GetILGenerator().Emit(OpCodes.Ret);
			type.CreateType();
			program.SetEntryPoint(main);
			program.Save("EmptyProgram.exe");
			AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(dir, "EmptyProgram.exe"));
			Directory.Delete(dir, true);
		}

		/// <summary>
		/// Runs the form's news handler on a worker thread, as its BackgroundWorker does.
		/// </summary>
		private static List<INews> DownloadNews(MainForm form, object dbInfo)
		{
			DoWorkEventArgs e = new DoWorkEventArgs(dbInfo);
			Task.Run(() => UI.Call(form, "OnDownloadNews", null, e)).Wait();
			return (List<INews>)e.Result;
		}

		[Fact]
		public void News_NewItemsShowOnce_MarkedItemsOnEveryStart()
		{
			Guid once = Guid.NewGuid();
			Guid always = Guid.NewGuid();
			string newsFile = Path.GetTempFileName();
			File.WriteAllText(newsFile, string.Format(
				"<news><item id=\"{0}\" title=\"Once\" url=\"http://127.0.0.1/once.html\" showOnEveryStart=\"false\" />" +
				"<item id=\"{1}\" title=\"Always\" url=\"http://127.0.0.1/always.html\" showOnEveryStart=\"true\" /></news>", once, always));
			RunAnEmptyProgram();
			Process newsService = StartNewsService(newsFile);
			try
			{
				using (MainForm form = new MainForm())
				{
					List<INews> first = DownloadNews(form, _fixture.Updater.DbAndAppInfo);
					Assert.Equal(new[] { once, always }, first.Select(n => n.NewsID));
					Assert.True(new News(once).WasShown);
					Assert.Contains(once, News.GetAll().Select(n => n.NewsID));

					List<INews> second = DownloadNews(form, _fixture.Updater.DbAndAppInfo);
					Assert.Equal(new[] { always }, second.Select(n => n.NewsID));

					// The News window shows one tab per item left.
					string[] tabs = null;
					UI.WhileModal<NewsForm>(
						() => UI.Call(form, "OnNewsWorkerCompleted", null, new RunWorkerCompletedEventArgs(second, null, false)),
						f => tabs = UI.Field<TabControl>(f, "tabControl").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
					Assert.Equal(new[] { "Always" }, tabs);
				}
			}
			finally
			{
				newsService.Kill();
				newsService.WaitForExit();
				File.Delete(newsFile);
			}
		}
	}
}
