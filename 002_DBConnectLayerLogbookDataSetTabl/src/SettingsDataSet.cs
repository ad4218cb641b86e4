using System;
using System.ComponentModel;
using System.Data;
using DBConnectLayer.Shared;

namespace DBConnectLayer
{
	/// <summary>
	/// The program settings: one row. The settings page binds to the table the DataSet holds.
	/// </summary>
	[DesignerCategory("code")]
	[ToolboxItem(true)]
	[System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
	public class SettingsDataSet : DataSet
	{
		public SettingsDataSet()
		{
			DataSetName = "SettingsDataSet";
			Tables.Add(new SettingsDataTable());
		}

		public SettingsDataTable Settings
		{
			get { return (SettingsDataTable)Tables["Settings"]; }
		}

		/// <summary>
		/// SettingsID is the key of the one row, which Settings_Update needs.
		/// </summary>
		public class SettingsDataTable : TypedTable<SettingsRow>
		{
			public SettingsDataTable() : base("Settings")
			{
				AddColumn("SettingsID", typeof(Guid), false);
				AddColumn("CalculationsBasedOnBlockTime", typeof(Boolean), false);
			}
		}

		public class SettingsRow : TypedRow
		{
			internal SettingsRow(DataRowBuilder builder) : base(builder) { }

			public Boolean CalculationsBasedOnBlockTime { get { return Get<Boolean>(); } set { Set(value); } }
		}
	}
}
