using System;
using System.ComponentModel;
using System.Data;
using DBConnectLayer.Shared;

namespace DBConnectLayer
{
	/// <summary>
	/// Files attached to a flight, a logbook page or an aircraft. Only a container of the typed table, which is used on its own.
	/// </summary>
	[DesignerCategory("code")]
	[ToolboxItem(true)]
	[System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
	public class AttachmentsDataSet : DataSet
	{
		/// <summary>
		/// Type is the kind of object ObjectID names. Rows of a listing carry no Data (DBNull);
		/// Length is the stored size in bytes.
		/// </summary>
		public class AttachmentsDataTable : TypedTable<AttachmentsRow>
		{
			public AttachmentsDataTable() : base("Attachments")
			{
				AddColumn("AttachmentID", typeof(Guid), false);
				AddColumn("Type", typeof(Byte), false);
				AddColumn("ObjectID", typeof(Guid), false);
				AddColumn("Title", typeof(String), false);
				AddColumn("FileName", typeof(String), false);
				AddColumn("DateAndTime", typeof(DateTime), false);
				AddColumn("Data", typeof(Byte[]));
				AddColumn("Length", typeof(Int64), false);
			}

			public AttachmentsRow NewAttachmentsRow() { return (AttachmentsRow)NewRow(); }
			public void AddAttachmentsRow(AttachmentsRow row) { Rows.Add(row); }
		}

		public class AttachmentsRow : TypedRow
		{
			internal AttachmentsRow(DataRowBuilder builder) : base(builder) { }

			public Guid AttachmentID { get { return Get<Guid>(); } set { Set(value); } }
			public Byte Type { get { return Get<Byte>(); } set { Set(value); } }
			public Guid ObjectID { get { return Get<Guid>(); } set { Set(value); } }
			public String Title { get { return Get<String>(); } set { Set(value); } }
			public String FileName { get { return Get<String>(); } set { Set(value); } }
			public DateTime DateAndTime { get { return Get<DateTime>(); } set { Set(value); } }
			public Byte[] Data { get { return Get<Byte[]>(); } set { Set(value); } }
			public Int64 Length { get { return Get<Int64>(); } set { Set(value); } }

			public Boolean IsDataNull() { return IsNull("Data"); }
		}
	}
}
