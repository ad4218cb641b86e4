using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace DBConnectLayer.Shared
{
	/// <summary>
	/// What the table adapters share, after FlightsTableAdapter: a SqlDataAdapter whose result set
	/// "Table" maps column by column onto TTable, stored-procedure commands on one connection built
	/// from the connection string setting, and the Insert/Update/Delete commands that
	/// SqlDataAdapter.Update runs for added, modified and deleted rows.
	/// </summary>
	[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
	[ToolboxItem(true)]
	[DesignerCategory("code")]
	[DataObject(true)]
	[Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	public abstract class TableAdapter<TTable> : Component where TTable : DataTable, new()
	{
		private static readonly Dictionary<Type, SqlDbType> SqlDbTypes = new Dictionary<Type, SqlDbType> {
			{ typeof(Guid), SqlDbType.UniqueIdentifier }, { typeof(Boolean), SqlDbType.Bit },
			{ typeof(Byte), SqlDbType.TinyInt }, { typeof(Int32), SqlDbType.Int }, { typeof(Int64), SqlDbType.BigInt },
			{ typeof(DateTime), SqlDbType.DateTime }, { typeof(Decimal), SqlDbType.Decimal },
			{ typeof(String), SqlDbType.NVarChar }, { typeof(Byte[]), SqlDbType.VarBinary }
		};

		private readonly String _insertProcedure;
		private readonly String _updateProcedure;
		private readonly String _deleteProcedure;
		private SqlDataAdapter _adapter;
		private SqlConnection _connection;

		protected TableAdapter() : this(null, null, null)
		{
		}

		/// <summary>
		/// Insert and Update get one parameter per row column (see IsRowParameter), Delete one for
		/// the first column, the key. A null name leaves that command out.
		/// </summary>
		protected TableAdapter(String insertProcedure, String updateProcedure, String deleteProcedure)
		{
			_insertProcedure = insertProcedure;
			_updateProcedure = updateProcedure;
			_deleteProcedure = deleteProcedure;
		}

		protected SqlDataAdapter Adapter
		{
			get
			{
				if (_adapter == null)
					InitAdapter();
				return _adapter;
			}
		}

		private SqlConnection Connection
		{
			get
			{
				if (_connection == null)
					_connection = new SqlConnection(DBConnectLayer.Properties.Settings.Default.Pilot_eLogbookConnectionString);
				return _connection;
			}
		}

		/// <summary>
		/// Whether Insert and Update send this column; expression columns are never sent.
		/// </summary>
		protected virtual Boolean IsRowParameter(DataColumn column)
		{
			return column.Expression.Length == 0;
		}

		private void InitAdapter()
		{
			TTable table = new TTable();
			_adapter = new SqlDataAdapter();
			DataTableMapping mapping = _adapter.TableMappings.Add("Table", table.TableName);
			foreach (DataColumn column in table.Columns)
			{
				if (column.Expression.Length == 0)
					mapping.ColumnMappings.Add(column.ColumnName, column.ColumnName);
			}

			if (_insertProcedure != null)
				_adapter.InsertCommand = CreateRowCommand(_insertProcedure, table.Columns);
			if (_updateProcedure != null)
				_adapter.UpdateCommand = CreateRowCommand(_updateProcedure, table.Columns);
			if (_deleteProcedure != null)
				_adapter.DeleteCommand = CreateCommand(_deleteProcedure, CreateRowParameter(table.Columns[0]));
		}

		private SqlCommand CreateRowCommand(String procedureName, DataColumnCollection columns)
		{
			SqlCommand command = CreateCommand(procedureName);
			foreach (DataColumn column in columns)
			{
				if (IsRowParameter(column))
					command.Parameters.Add(CreateRowParameter(column));
			}
			return command;
		}

		private SqlCommand CreateCommand(String procedureName, params SqlParameter[] parameters)
		{
			SqlCommand command = new SqlCommand(procedureName, Connection);
			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));
			command.Parameters.AddRange(parameters);
			return command;
		}

		/// <summary>
		/// The parameter is the column name in camel case, a leading abbreviation lowered as a
		/// whole: AircraftID gives @aircraftID, ICAOCode @icaoCode, URL @url. Strings and binaries
		/// are sent as MAX types.
		/// </summary>
		private static SqlParameter CreateRowParameter(DataColumn column)
		{
			String name = column.ColumnName;
			Int32 capitals = 0;
			while (capitals < name.Length && Char.IsUpper(name[capitals]))
				capitals++;
			Int32 lowered = (capitals > 1 && capitals < name.Length) ? capitals - 1 : capitals;
			SqlParameter parameter = new SqlParameter("@" + name.Substring(0, lowered).ToLowerInvariant() + name.Substring(lowered), SqlDbTypes[column.DataType]);
			parameter.SourceColumn = name;
			if (column.DataType == typeof(String) || column.DataType == typeof(Byte[]))
				parameter.Size = -1;
			return parameter;
		}

		/// <summary>
		/// An input value for a select; null is sent as SQL NULL.
		/// </summary>
		protected static SqlParameter Parameter(String name, SqlDbType type, Object value)
		{
			SqlParameter parameter = new SqlParameter(name, type);
			parameter.Value = value ?? DBNull.Value;
			return parameter;
		}

		/// <summary>
		/// With clear false the fetched rows are merged into the table's rows (by primary key where
		/// the table has one).
		/// </summary>
		protected Int32 FillTable(TTable dataTable, Boolean clear, String procedureName, params SqlParameter[] parameters)
		{
			Adapter.SelectCommand = CreateCommand(procedureName, parameters);
			if (clear)
				dataTable.Clear();
			return Adapter.Fill(dataTable);
		}

		protected TTable GetTable(String procedureName, params SqlParameter[] parameters)
		{
			TTable dataTable = new TTable();
			FillTable(dataTable, false, procedureName, parameters);
			return dataTable;
		}

		/// <summary>
		/// Asks the database whether other records still refer to the object with this ID; the
		/// procedure answers true (or 1) when none do.
		/// </summary>
		protected static Boolean QueryCanBeDeleted(String procedureName, String parameterName, Guid objectID)
		{
			SqlCommand command = CommonOperations.GetCommand(procedureName);
			command.Parameters.Add(parameterName, SqlDbType.UniqueIdentifier).Value = objectID;
			return Convert.ToBoolean(CommonOperations.ExecuteScalar(command));
		}
	}
}
