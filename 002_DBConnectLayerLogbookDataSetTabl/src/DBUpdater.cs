using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace DBConnectLayer
{
	/// <summary>
	/// Brings the database to the version this build carries and counts the program's starts. Each
	/// database version has its script embedded as DBConnectLayer.Database.&lt;version&gt;.sql (e.g.
	/// 01.00.00.00.sql); UpdateDB runs, in version order, every script newer than the stored version.
	/// </summary>
	public class DBUpdater
	{
		private const String ScriptPrefix = "DBConnectLayer.Database.";
		private const String ScriptSuffix = ".sql";

		private Version _initialDbVersion;
		private DbAndAppInfo _dbAndAppInfo;

		public DBUpdater()
		{
		}

		/// <summary>
		/// The version stored before UpdateDB ran; null for a new database.
		/// </summary>
		public Version InitialDbVersion
		{
			get { return _initialDbVersion; }
		}

		/// <summary>
		/// Set by a successful UpdateDB; null before it and after a failure.
		/// </summary>
		public DbAndAppInfo DbAndAppInfo
		{
			get { return _dbAndAppInfo; }
		}

		/// <summary>
		/// Meant to run as a BackgroundWorker's DoWork: a failure throws, and the worker hands the
		/// exception on in RunWorkerCompletedEventArgs.Error. The arguments are not used.
		/// </summary>
		public void UpdateDB(object sender, DoWorkEventArgs e)
		{
			using (SqlConnection connection = new SqlConnection(DBConnectLayer.Properties.Settings.Default.Pilot_eLogbookConnectionString))
			{
				connection.Open();

				Version version = ReadVersion(connection);
				_initialDbVersion = version;

				// Each script runs as one batch; the version is stored after each, so a failing
				// script leaves the last version that was reached.
				foreach (KeyValuePair<Version, String> script in GetScripts())
				{
					if (version != null && script.Key <= version)
						continue;

					SqlCommand batch = new SqlCommand(ReadScript(script.Value), connection);
					batch.ExecuteNonQuery();

					SqlCommand setVersion = CreateProcedureCommand("dbo.DbInfo_SetVersion", connection);
					setVersion.Parameters.Add("@version", SqlDbType.NVarChar, -1).Value = script.Key.ToString();
					setVersion.ExecuteNonQuery();
					version = script.Key;
				}

				CreateProcedureCommand("dbo.Usage_Register", connection).ExecuteNonQuery();

				using (SqlDataReader reader = CreateProcedureCommand("dbo.Usage_GetStatistics", connection).ExecuteReader())
				{
					reader.Read();
					_dbAndAppInfo = new DbAndAppInfo(version,
						Convert.ToInt32(reader["LastWeekUsages"]), Convert.ToInt32(reader["LastMonthUsages"]),
						Convert.ToInt32(reader["LastQuarterUsages"]), Convert.ToInt32(reader["LastYearUsages"]),
						Convert.ToInt32(reader["TotalUsages"]));
				}
			}
		}

		private static SqlCommand CreateProcedureCommand(String procedureName, SqlConnection connection)
		{
			SqlCommand command = new SqlCommand(procedureName, connection);
			command.CommandType = CommandType.StoredProcedure;
			return command;
		}

		/// <summary>
		/// A new database has no version table yet, so the catalog is asked first; null means no
		/// version is stored.
		/// </summary>
		private static Version ReadVersion(SqlConnection connection)
		{
			SqlCommand tableExists = new SqlCommand("SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = 'dbo' AND table_name = 'DbInfo'", connection);
			if (Convert.ToInt32(tableExists.ExecuteScalar()) == 0)
				return null;

			String version = CreateProcedureCommand("dbo.DbInfo_GetVersion", connection).ExecuteScalar() as String;
			return (version == null) ? null : new Version(version);
		}

		/// <summary>
		/// The embedded scripts by version, lowest first; the file name is the version, e.g.
		/// 01.00.00.00.sql is version 1.0.0.0.
		/// </summary>
		private static SortedList<Version, String> GetScripts()
		{
			SortedList<Version, String> scripts = new SortedList<Version, String>();
			foreach (String name in typeof(DBUpdater).Assembly.GetManifestResourceNames())
			{
				if (name.StartsWith(ScriptPrefix) && name.EndsWith(ScriptSuffix))
					scripts.Add(new Version(name.Substring(ScriptPrefix.Length, name.Length - ScriptPrefix.Length - ScriptSuffix.Length)), name);
			}
			return scripts;
		}

		private static String ReadScript(String resourceName)
		{
			using (Stream stream = typeof(DBUpdater).Assembly.GetManifestResourceStream(resourceName))
			using (StreamReader reader = new StreamReader(stream))
			{
				return reader.ReadToEnd();
			}
		}
	}
}
