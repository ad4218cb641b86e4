/*
 * Declares the airports table and its row: the constructor declares four columns, none of which
 * accepts DBNull, and each row property reads or writes the column of the same name. New rows come
 * from NewAirportsRow and join the table through AddAirportsRow.
 */
using System;
using System.ComponentModel;
using System.Data;
using DBConnectLayer.Shared;

namespace DBConnectLayer
{
	/// <summary>
	/// Airports. Only a container of the typed table, which is used on its own.
	/// </summary>
	[DesignerCategory("code")]
	[ToolboxItem(true)]
	[System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
	public class GeneralDataDataSet : DataSet
	{
		public class AirportsDataTable : TypedTable<AirportsRow>
		{
			public AirportsDataTable() : base("Airports")
			{
				AddColumn("AirportID", typeof(Guid), false);
				AddColumn("AirportName", typeof(String), false);
				AddColumn("ICAOCode", typeof(String), false);
				// Defaults to true, so a new airport is enabled unless Enabled is set to false.
				AddColumn("Enabled", typeof(Boolean), false, true);
			}

			public AirportsRow NewAirportsRow() { return (AirportsRow)NewRow(); }
			public void AddAirportsRow(AirportsRow row) { Rows.Add(row); }
		}

		public class AirportsRow : TypedRow
		{
			internal AirportsRow(DataRowBuilder builder) : base(builder) { }

			public Guid AirportID { get { return Get<Guid>(); } set { Set(value); } }
			public String AirportName { get { return Get<String>(); } set { Set(value); } }
			public String ICAOCode { get { return Get<String>(); } set { Set(value); } }
			public Boolean Enabled { get { return Get<Boolean>(); } set { Set(value); } }
		}
	}
}
