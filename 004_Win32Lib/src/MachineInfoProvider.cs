/*
 * Collects machine details from WMI, the registry, Environment.OSVersion and the kernel32 volume
 * API. The three Get*Info methods share one ManagementScope built in the constructor for the local
 * root\cimv2 namespace. Each one builds a SELECT query, runs it through ExecuteDelayedGet, which
 * retries failing fetches with growing pauses, reads the first returned instance, and copies named
 * properties into a plain holder class whose ToString prints one labelled line per field.
 * GetDomainNameFromRegistry and GetOSText work alone from the platform, and the static
 * GetVolumeSerial needs no instance.
 */
namespace Win32Lib
{
	using System;
	using System.Management;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.Threading;

	public class MachineInfoProvider
	{
		/// <summary>
		/// Filled only by GetOSInfo; each field holds the matching Win32_OperatingSystem property,
		/// or null when WMI reports no value for it.
		/// </summary>
		public class OSInfo
		{
			public string osName;
			public string osVersion;
			public string osManufacturer;
			public string compName;
			public string windowsDir;
			public string serialNumber;

			/// <summary>
			/// Starts from a header and adds each field after a newline; a null field prints as an
			/// empty value because string concatenation treats null as empty.
			/// </summary>
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder("OS info:");
				sb.Append("\nOperating System: " + this.osName);
				sb.Append("\nOS Version: " + this.osVersion);
				sb.Append("\nOS Manufacturer: " + this.osManufacturer);
				sb.Append("\nComputer Name: " + this.compName);
				sb.Append("\nWindows Directory: " + this.windowsDir);
				sb.Append("\nSerial Number: " + this.serialNumber);
				return sb.ToString();
			}
		}

		/// <summary>
		/// Filled only by GetComputerSystemInfo from the first Win32_ComputerSystem instance.
		/// </summary>
		public class ComputerSystemInfo
		{
			public string compManifacturerName;
			public string compModel;
			public string systemType;
			public ulong physicalMemory;
			public string domainName;
			public string username;

			public override string ToString()
			{
				StringBuilder sb = new StringBuilder("Computer system info:");
				sb.Append("\nManifacturer Name: " + this.compManifacturerName);
				sb.Append("\nModel: " + this.compModel);
				sb.Append("\nSystem Type: " + this.systemType);
				sb.Append("\nPhysical Memory (bytes): " + this.physicalMemory);
				sb.Append("\nDomain: " + this.domainName);
				sb.Append("\nUser: " + this.username);
				return sb.ToString();
			}
		}

		/// <summary>
		/// Filled only by GetProcessorInfo from the first Win32_Processor instance.
		/// </summary>
		public class ProcessorInfo
		{
			public string manifacturerName;
			public string processorName;
			public uint maxClockSpeed;
			public uint l2CacheSize;
			public string processorID;

			public override string ToString()
			{
				StringBuilder sb = new StringBuilder("Processor info:");
				sb.Append("\nManifacturer Name: " + this.manifacturerName);
				sb.Append("\nProcessor: " + this.processorName);
				sb.Append("\nMax Clock Speed (Hz): " + this.maxClockSpeed);
				sb.Append("\nL2 Cache Size (bytes): " + this.l2CacheSize);
				sb.Append("\nProcessor ID: " + this.processorID);
				return sb.ToString();
			}
		}

		private const int MAX_HW_IDENTIFIER_LENGTH	 = 50;
		private const int MAX_DIRECTORY_LENGTH		 = 512;

		/// <summary>
		/// Set once by the constructor and reused by every WMI query, so all three lookups target
		/// the same machine namespace.
		/// </summary>
		private System.Management.ManagementScope mngmScope;

		[DllImport("kernel32.dll")] 
		private static extern long GetVolumeInformation( string PathName,
			StringBuilder VolumeNameBuffer, uint VolumeNameSize, ref uint VolumeSerialNumber,
			ref uint MaximumComponentLength, ref uint FileSystemFlags, StringBuilder FileSystemNameBuffer,
			uint FileSystemNameSize);

		/// <summary>
		/// The scope names the local machine explicitly: for a machine named PC1 the path becomes
		/// \\PC1\root\cimv2.
		/// </summary>
		public MachineInfoProvider()
		{
			// Create the scope
			this.mngmScope = new ManagementScope("\\\\" + Environment.MachineName + "\\root\\cimv2");
		}

		public OSInfo GetOSInfo()
		{
			ObjectQuery selectQuery = new ObjectQuery("SELECT * FROM Win32_OperatingSystem");
			ManagementObjectSearcher searcher = new ManagementObjectSearcher(this.mngmScope, selectQuery);										 
			ManagementObjectCollection objCol = ExecuteDelayedGet(searcher);
			
			ManagementObjectCollection.ManagementObjectEnumerator colEnum = objCol.GetEnumerator();
			// Only the first instance is read; the enumerator must be advanced once before Current
			// refers to an object.
			colEnum.MoveNext();		 
			
			ManagementBaseObject currentObject = colEnum.Current;			 
			OSInfo osInfo = new OSInfo();
			osInfo.osName			= (String) currentObject["Caption"];
			osInfo.osVersion		= (String) currentObject["Version"];
			osInfo.osManufacturer   = (String) currentObject["Manufacturer"];
			osInfo.compName		     = (String) currentObject["csname"];
			osInfo.windowsDir		= (String) currentObject["WindowsDirectory"];
			osInfo.serialNumber	     = (String) currentObject["SerialNumber"];
			return osInfo;
		}

		public ComputerSystemInfo GetComputerSystemInfo()
		{
			ObjectQuery selectQuery = new ObjectQuery("SELECT * FROM Win32_ComputerSystem");
			ManagementObjectSearcher searcher = new ManagementObjectSearcher( this.mngmScope, selectQuery);
			ManagementObjectCollection objCol = ExecuteDelayedGet(searcher);
			
			ManagementObjectCollection.ManagementObjectEnumerator colEnum = objCol.GetEnumerator();
			colEnum.MoveNext();

			ManagementBaseObject currentObject = colEnum.Current;
			ComputerSystemInfo compSystemInfo   = new ComputerSystemInfo();

			compSystemInfo.compManifacturerName  = (String) currentObject["Manufacturer"];
			compSystemInfo.compModel		     = (String) currentObject["Model"];
			compSystemInfo.systemType		     = (String) currentObject["SystemType"];
			// The unboxing cast requires a UInt64 value; a null or differently typed property
			// throws here rather than yielding a default.
			compSystemInfo.physicalMemory	     = (UInt64) currentObject["TotalPhysicalMemory"];
			compSystemInfo.domainName		     = (String) currentObject["Domain"];
			compSystemInfo.username		         = (String) currentObject["UserName"];
			return compSystemInfo;
		}

		public ProcessorInfo GetProcessorInfo()
		{
			ObjectQuery selectQuery = new ObjectQuery("SELECT * FROM Win32_processor");
			ManagementObjectSearcher searcher = new ManagementObjectSearcher( this.mngmScope, selectQuery);
			ManagementObjectCollection objCol = ExecuteDelayedGet(searcher);

			ManagementObjectCollection.ManagementObjectEnumerator colEnum = objCol.GetEnumerator();
			colEnum.MoveNext();
			ManagementBaseObject currentObject = colEnum.Current;
			ProcessorInfo procInfo             = new ProcessorInfo();

			procInfo.manifacturerName          = (String) currentObject["Manufacturer"];
			procInfo.processorName             = (String) currentObject["Caption"];
			// Both properties must come back boxed as UInt32; any other type or a null value makes
			// the unboxing throw.
			procInfo.maxClockSpeed             = (UInt32) currentObject["MaxClockSpeed"];
			procInfo.l2CacheSize               = (UInt32) currentObject["L2CacheSize"];
			procInfo.processorID               = (String) currentObject["ProcessorId"];
			return procInfo;
		}

		/// <summary>
		/// Calls Get up to seven times until it returns a collection. Before attempts 2 through 7
		/// it sleeps attempt * 1000 ms, that is 1, 2, ... 6 seconds, so a lookup that keeps failing
		/// waits 21 seconds in total before the seventh exception is rethrown with its original
		/// stack; earlier exceptions are only traced.
		/// </summary>
		private ManagementObjectCollection ExecuteDelayedGet(ManagementObjectSearcher objSearcher)
		{
			int attempt = 0;
			ManagementObjectCollection objCollection = null;
			while (objCollection == null && attempt < 7) {
				if (attempt > 0) {
					Thread.Sleep(attempt * 1000);
				}
				attempt++;

				try {
					objCollection = objSearcher.Get();
				}
				catch (Exception e) {
					System.Diagnostics.Trace.WriteLine("Retrying delayed get because of problem: " + e.Message);
					if (attempt == 7) {
						throw;
					}
				}
			}
			return objCollection;
		}


		public string GetDomainNameFromRegistry()
		{
			// Stays null when any step fails, since every exception in the block below is caught
			// and only traced.
			string domainName = null;
			try {
				string subPath = null;
				string key = null;
				OperatingSystem os = Environment.OSVersion;
				switch (os.Platform) 
				{
					case PlatformID.Win32Windows: 
						// Win95
						subPath = @"System\CurrentControlSet\Services\BXD\VNETSUP";
						key = "Workgroup";
						break;
					case PlatformID.Win32NT: 
						// WinNT2000
						subPath = @"Software\Microsoft\Windows NT\CurrentVersion\Winlogon";
						key = "CachePrimaryDomain";
						break;
					default:
						// This exception is caught by the handler below, so an unsupported
						// platform returns null rather than propagating.
						throw new ApplicationException("Unknown Windows version");
				}
				Microsoft.Win32.RegistryKey regKey = 
					Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subPath);
				domainName = (String) regKey.GetValue(key);
				regKey.Close();
			}
			catch (Exception e) {
				System.Diagnostics.Trace.WriteLine("Could not get domain from registry because of the following problem: " + e.Message);
			}
			return domainName;
		}

		/// <summary>
		/// Maps Environment.OSVersion to a display name, choosing by platform first and version
		/// numbers second; anything unmatched gets a generic label.
		/// </summary>
		public string GetOSText()
		{
			OperatingSystem os = Environment.OSVersion; 
			string sOS = "Unknown";
			switch (os.Platform) 
			{
				case PlatformID.Win32Windows: 
					// The 9x releases share a major number, so the minor one tells them apart:
					// version 4.10 yields "Windows 98" and 4.90 yields "Windows Me".
					switch (os.Version.Minor) // minor != major for win32 ver.
					{
						case 0 : 
							sOS = "Windows 95";
							break;
						case 10 : 
							sOS = "Windows 98";
							break;
						case 90 : 
							sOS = "Windows Me";
							break;
						default :
							sOS = "Unknown Windows";
							break;
					}
					break;
				case PlatformID.Win32NT: 
					switch (os.Version.Major)
					{
						case 3 : 
							sOS = "Windows NT 3.51";
							break;
						case 4 : 
							sOS = "Windows NT 4.0";
							break;
						case 5 : 
							// Only 5.0 maps to Windows 2000; every other 5.x, such as 5.1 or 5.2,
							// yields "Windows XP".
							if (os.Version.Minor == 0)
								sOS = "Windows 2000";
							else
								sOS = "Windows XP";
							break;
						// Major versions above 5, such as 6 or 10, land here.
						default :
							sOS = "Unknown Windows (NT based)";
							break;
					}
					break;
				default:
					// The PlatformID name is appended, e.g. "Non Windows: Unix".
					sOS = "Non Windows: " + os.Platform;
					break;
			}
			return sOS;
		}

		/// <summary>
		/// Returns the serial number for the local (system) drive.
		/// </summary>
		/// <returns>Volume Serial Number</returns>
		public static UInt32 GetVolumeSerial()
		{
			// Null makes the overload fall back to the drive holding the system directory.
			return GetVolumeSerial(null);
		}

		/// <summary>
		/// Returns the serial number for the given drive letter.
		/// </summary>
		/// <returns>Volume Serial Number</returns>
		public static UInt32 GetVolumeSerial( string strDriveLetter )
		{
			UInt32 serNum = 0;
			UInt32 maxCompLen = 0;
			// Both 256-character buffers receive text the method discards; their capacities are
			// passed as the buffer sizes.
			StringBuilder VolLabel = new StringBuilder( 256 ); // Label
			UInt32 VolFlags = 0;
			StringBuilder FSName = new StringBuilder( 256 );

			// Null or empty input defaults to the system directory, e.g. C:\Windows\System32,
			// which the next step reduces to its drive root.
			if( strDriveLetter == null || strDriveLetter.Length == 0 ) {
				strDriveLetter = Environment.SystemDirectory;
			}
			// Only the first character is kept, so "D", "D:" and "D:\data" all become "D:\".
			strDriveLetter = strDriveLetter.Substring( 0, 1 ) + @":\";

			// serNum starts at 0, which is the value returned if the call leaves it unchanged.
			GetVolumeInformation(strDriveLetter,
				VolLabel, (uint)VolLabel.Capacity,
				ref serNum, ref maxCompLen, ref VolFlags,
				FSName, (uint)FSName.Capacity);

			return serNum;
		}
	}
}
