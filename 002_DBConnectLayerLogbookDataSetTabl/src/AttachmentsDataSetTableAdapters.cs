using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using DBConnectLayer.Shared;

namespace DBConnectLayer.AttachmentsDataSetTableAdapters
{
	/// <summary>
	/// Listings come without the file contents, which are read one attachment at a time through
	/// the static GetData. Insert and Update send every column but Length, which the database
	/// computes; an update with Data NULL keeps the stored contents.
	/// </summary>
	public class AttachmentsTableAdapter : TableAdapter<AttachmentsDataSet.AttachmentsDataTable>
	{
		public AttachmentsTableAdapter()
			: base("dbo.Attachment_Insert", "dbo.Attachment_Update", "dbo.Attachment_Delete")
		{
		}

		public SqlDataAdapter InternalAdapter
		{
			get { return Adapter; }
		}

		protected override Boolean IsRowParameter(DataColumn column)
		{
			return column.ColumnName != "Length";
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual AttachmentsDataSet.AttachmentsDataTable GetData(Byte? type, Guid? objectID)
		{
			return GetTable("dbo.Attachment_GetByObject",
				Parameter("@type", SqlDbType.TinyInt, type),
				Parameter("@objectID", SqlDbType.UniqueIdentifier, objectID));
		}

		/// <summary>
		/// The stored contents of the attachment, or null when there are none. Failures do not
		/// throw: they return null with the exception in error.
		/// </summary>
		public static Byte[] GetData(Guid attachmentID, out Exception error)
		{
			error = null;
			try
			{
				SqlCommand command = CommonOperations.GetCommand("dbo.Attachment_GetData");
				command.Parameters.Add("@attachmentID", SqlDbType.UniqueIdentifier).Value = attachmentID;
				return CommonOperations.ExecuteScalar(command) as Byte[];
			}
			catch (Exception ex)
			{
				error = ex;
				return null;
			}
		}
	}
}
