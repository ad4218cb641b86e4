namespace DBConnectLayer.Properties
{
	/// <summary>
	/// Settings of the data layer. The connection string is read from the application
	/// configuration file's connectionStrings entry named
	/// "DBConnectLayer.Properties.Settings.Pilot_eLogbookConnectionString"; without that entry the
	/// default value below is used.
	/// </summary>
	internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		[System.Configuration.ApplicationScopedSetting()]
		[System.Configuration.SpecialSetting(System.Configuration.SpecialSetting.ConnectionString)]
		[System.Configuration.DefaultSettingValue("Data Source=127.0.0.1,14330;Initial Catalog=pilot_elogbook;User ID=logbook;Password=logbook;Pooling=true")]
		public string Pilot_eLogbookConnectionString
		{
			get
			{
				// Mono's settings provider does not look in connectionStrings, so the entry is read
				// here first.
				System.Configuration.ConnectionStringSettings entry = System.Configuration.ConfigurationManager.ConnectionStrings["DBConnectLayer.Properties.Settings.Pilot_eLogbookConnectionString"];
				return ((entry != null) ? entry.ConnectionString : ((string)(this["Pilot_eLogbookConnectionString"])));
			}
		}
	}
}
