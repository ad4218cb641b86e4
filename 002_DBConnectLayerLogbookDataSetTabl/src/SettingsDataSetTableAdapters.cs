/*
 * Reads the single settings row and writes it back. Fill clears the table first so a refill does
 * not add rows, GetData returns a fresh table, and Update sends the row's columns to
 * Settings_Update.
 */
using System.ComponentModel;
using DBConnectLayer.Shared;

namespace DBConnectLayer.SettingsDataSetTableAdapters
{
	/// <summary>
	/// The database holds exactly one settings row, so Update only ever changes that row.
	/// </summary>
	public class SettingsTableAdapter : TableAdapter<SettingsDataSet.SettingsDataTable>
	{
		/// <summary>
		/// No insert or delete command is built, so Update accepts only modified rows;
		/// SqlDataAdapter throws for added or deleted ones.
		/// </summary>
		public SettingsTableAdapter()
			: base(null, "dbo.Settings_Update", null)
		{
		}

		[DataObjectMethod(DataObjectMethodType.Fill, true)]
		public virtual int Fill(SettingsDataSet.SettingsDataTable dataTable)
		{
			return FillTable(dataTable, true, "dbo.Settings_Get");
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual SettingsDataSet.SettingsDataTable GetData()
		{
			return GetTable("dbo.Settings_Get");
		}

		public virtual int Update(SettingsDataSet.SettingsDataTable dataTable)
		{
			return Adapter.Update(dataTable);
		}
	}
}
