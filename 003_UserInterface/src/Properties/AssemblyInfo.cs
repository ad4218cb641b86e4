using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Pilot eLogbook")]
[assembly: AssemblyProduct("Pilot eLogbook")]
[assembly: ComVisible(false)]

// Sent to the news service at start-up (MainForm.OnDownloadNews).
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
