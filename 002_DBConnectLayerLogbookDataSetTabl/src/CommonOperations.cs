using System;
using System.Data;
using System.Data.SqlClient;

namespace DBConnectLayer
{
	/// <summary>
	/// Commands for procedures that are called on their own rather than through a table adapter's
	/// SqlDataAdapter. Every command gets its own connection, which is opened for the call and
	/// closed right after it.
	/// </summary>
	internal static class CommonOperations
	{
		/// <summary>
		/// The procedure name is used as given; the caller adds the parameters.
		/// </summary>
		public static SqlCommand GetCommand(String procedureName)
		{
			SqlCommand command = new SqlCommand(procedureName, new SqlConnection(DBConnectLayer.Properties.Settings.Default.Pilot_eLogbookConnectionString));
			command.CommandType = CommandType.StoredProcedure;
			return command;
		}

		/// <summary>
		/// Returns true on success; on failure returns false with the exception in ex and does not
		/// throw.
		/// </summary>
		public static Boolean ExecuteNonQuery(SqlCommand command, out Exception ex)
		{
			ex = null;
			try
			{
				using (SqlConnection connection = command.Connection)
				{
					connection.Open();
					command.ExecuteNonQuery();
				}
				return true;
			}
			catch (Exception e)
			{
				ex = e;
				return false;
			}
		}

		/// <summary>
		/// Returns the first column of the first row, or null when there is no row; failures
		/// throw.
		/// </summary>
		public static Object ExecuteScalar(SqlCommand command)
		{
			using (SqlConnection connection = command.Connection)
			{
				connection.Open();
				return command.ExecuteScalar();
			}
		}
	}
}
