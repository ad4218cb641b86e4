/*
 * Reads and writes rows of the Flights table in LogbookDataSet through SQL Server stored
 * procedures. A SqlDataAdapter, built on first use, maps result columns to the Flights table and
 * holds the delete, insert and update procedure commands. A two-command array, also built on first
 * use, feeds the general and first-empty-flight queries. Every command shares one SqlConnection,
 * created from application settings on first use and pushed to each existing command when
 * replaced. Direct Insert, Update and Delete calls set parameters by position and open the
 * connection only for the call. Three static reordering methods run their procedures through
 * CommonOperations instead of this adapter's connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using DBConnectLayer;

namespace DBConnectLayer.LogbookDataSetTableAdapters
{
	[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
	[ToolboxItem(true)]
	[DesignerCategory("code")]
	[DataObject(true)]
	[Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
   public class FlightsTableAdapter : System.ComponentModel.Component {
		/// <summary>
		/// InitAdapter maps each of these names to a Flights column with the same name, so renaming
		/// a column means editing this list as well as the procedures.
		/// </summary>
		private static readonly String[] FlightColumns = new String[] {
			"FlightID", "LogbookPageID", "IndexOnPage", "DateOfFlight", "BlockTimeStart", "BlockTimeEnd",
			"FlightTimeStart", "FlightTimeEnd", "DepartureAirportID", "ArrivalAirportID", "AircraftID",
			"SingleEngineTime", "MultiEngineTime", "MultiPilotTime", "TotalTimeOfFlight", "PICName",
			"LandingsDay", "LandingsNight", "NightTime", "IFRTime", "PICTime", "CopiTime", "DualTime",
			"InstructorTime", "Remark", "AircraftPriceID", "InstructionPriceID", "IsRemarkOnly",
			"InstructionTimeStart", "InstructionTimeEnd", "IsPaid", "LogbookName", "PageIndex", "LogbookType"
		};

		/// <summary>
		/// Stays null until the Adapter property is first read; InitAdapter then fills in the table
		/// mapping and the delete, insert and update commands.
		/// </summary>
		private SqlDataAdapter _adapter;
		private SqlConnection _connection;
		/// <summary>
		/// Index 0 holds the Flight_GetAll query and index 1 holds the Flight_GetFirstEmpty query;
		/// PrepareSelect chooses between them by these indexes.
		/// </summary>
		private SqlCommand[] _commandCollection;
		private Boolean _clearBeforeFill;

		public FlightsTableAdapter()
		{
			ClearBeforeFill = true;
		}

		private SqlDataAdapter Adapter
		{
			get
			{
				if (_adapter == null)
					InitAdapter();
				return _adapter;
			}
		}

		internal SqlConnection Connection
		{
			get
			{
				if (_connection == null)
					InitConnection();
				return _connection;
			}
			// The field is assigned before Adapter and CommandCollection are read. Reading them
			// may build the commands now, and CreateStoredProcedureCommand then picks up this new
			// connection rather than creating a default one from settings.
			set
			{
				_connection = value;
				if (Adapter.InsertCommand != null)
					Adapter.InsertCommand.Connection = value;
				if (Adapter.DeleteCommand != null)
					Adapter.DeleteCommand.Connection = value;
				if (Adapter.UpdateCommand != null)
					Adapter.UpdateCommand.Connection = value;
				// The select commands are updated as well, so queries and writes always share the
				// same connection object.
				foreach (SqlCommand command in CommandCollection)
				{
					if (command != null)
						command.Connection = value;
				}
			}
		}

		protected SqlCommand[] CommandCollection
		{
			get
			{
				if (_commandCollection == null)
					InitCommandCollection();
				return _commandCollection;
			}
		}

		public Boolean ClearBeforeFill
		{
			get { return _clearBeforeFill; }
			set { _clearBeforeFill = value; }
		}

		/// <summary>
		/// Every command from CreateStoredProcedureCommand gets this parameter at index 0, which is
		/// why PrepareSelect and ExecuteCommand start writing argument values at index 1.
		/// </summary>
		private static SqlParameter CreateReturnValueParameter()
		{
			return new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", "");
		}

		/// <summary>
		/// The source column ties the parameter to a DataRow column when Adapter.Update runs; the
		/// select parameters pass null because only method arguments set their values.
		/// </summary>
		private static SqlParameter CreateParameter(String name, SqlDbType type, Int32 size, Byte precision, Byte scale, String sourceColumn)
		{
			return new SqlParameter(name, type, size, ParameterDirection.Input, precision, scale, sourceColumn, DataRowVersion.Current, false, null, "", "", "");
		}

		private SqlCommand CreateStoredProcedureCommand(String procedureName)
		{
			SqlCommand command = new SqlCommand();
			command.Connection = Connection;
			command.CommandText = procedureName;
			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.Add(CreateReturnValueParameter());
			return command;
		}

		/// <summary>
		/// The order here must match the argument order of Insert and Update, because
		/// ExecuteCommand assigns values by position. For example, isRemarkOnly is the fourth
		/// argument and lands in Parameters[4], after the return value at 0. This order differs
		/// from FlightColumns, which places IsRemarkOnly much later.
		/// </summary>
		private static void AddFlightParameters(SqlParameterCollection parameters)
		{
			parameters.Add(CreateParameter("@flightID", SqlDbType.UniqueIdentifier, 16, 0, 0, "FlightID"));
			parameters.Add(CreateParameter("@logbookPageID", SqlDbType.UniqueIdentifier, 16, 0, 0, "LogbookPageID"));
			parameters.Add(CreateParameter("@indexOnPage", SqlDbType.TinyInt, 1, 3, 0, "IndexOnPage"));
			parameters.Add(CreateParameter("@isRemarkOnly", SqlDbType.Bit, 1, 1, 0, "IsRemarkOnly"));
			parameters.Add(CreateParameter("@dateOfFlight", SqlDbType.DateTime, 8, 23, 3, "DateOfFlight"));
			parameters.Add(CreateParameter("@blockTimeStart", SqlDbType.DateTime, 8, 23, 3, "BlockTimeStart"));
			parameters.Add(CreateParameter("@blockTimeEnd", SqlDbType.DateTime, 8, 23, 3, "BlockTimeEnd"));
			parameters.Add(CreateParameter("@flightTimeStart", SqlDbType.DateTime, 8, 23, 3, "FlightTimeStart"));
			parameters.Add(CreateParameter("@flightTimeEnd", SqlDbType.DateTime, 8, 23, 3, "FlightTimeEnd"));
			parameters.Add(CreateParameter("@departureAirportID", SqlDbType.UniqueIdentifier, 16, 0, 0, "DepartureAirportID"));
			parameters.Add(CreateParameter("@arrivalAirportID", SqlDbType.UniqueIdentifier, 16, 0, 0, "ArrivalAirportID"));
			parameters.Add(CreateParameter("@aircraftID", SqlDbType.UniqueIdentifier, 16, 0, 0, "AircraftID"));
			parameters.Add(CreateParameter("@singleEngineTime", SqlDbType.Int, 4, 10, 0, "SingleEngineTime"));
			parameters.Add(CreateParameter("@multiEngineTime", SqlDbType.Int, 4, 10, 0, "MultiEngineTime"));
			parameters.Add(CreateParameter("@multiPilotTime", SqlDbType.Int, 4, 10, 0, "MultiPilotTime"));
			parameters.Add(CreateParameter("@totalTimeOfFlight", SqlDbType.Int, 4, 10, 0, "TotalTimeOfFlight"));
			parameters.Add(CreateParameter("@picName", SqlDbType.NVarChar, 50, 0, 0, "PICName"));
			parameters.Add(CreateParameter("@landingsDay", SqlDbType.TinyInt, 1, 3, 0, "LandingsDay"));
			parameters.Add(CreateParameter("@landingsNight", SqlDbType.TinyInt, 1, 3, 0, "LandingsNight"));
			parameters.Add(CreateParameter("@nightTime", SqlDbType.Int, 4, 10, 0, "NightTime"));
			parameters.Add(CreateParameter("@ifrTime", SqlDbType.Int, 4, 10, 0, "IFRTime"));
			parameters.Add(CreateParameter("@picTime", SqlDbType.Int, 4, 10, 0, "PICTime"));
			parameters.Add(CreateParameter("@copiTime", SqlDbType.Int, 4, 10, 0, "CopiTime"));
			parameters.Add(CreateParameter("@dualTime", SqlDbType.Int, 4, 10, 0, "DualTime"));
			parameters.Add(CreateParameter("@instructorTime", SqlDbType.Int, 4, 10, 0, "InstructorTime"));
			parameters.Add(CreateParameter("@remark", SqlDbType.NVarChar, Int32.MaxValue, 0, 0, "Remark"));
			parameters.Add(CreateParameter("@isPaid", SqlDbType.Bit, 1, 1, 0, "IsPaid"));
			parameters.Add(CreateParameter("@aircraftPriceID", SqlDbType.UniqueIdentifier, 16, 0, 0, "AircraftPriceID"));
			parameters.Add(CreateParameter("@instructionTimeStart", SqlDbType.DateTime, 8, 23, 3, "InstructionTimeStart"));
			parameters.Add(CreateParameter("@instructionTimeEnd", SqlDbType.DateTime, 8, 23, 3, "InstructionTimeEnd"));
			parameters.Add(CreateParameter("@instructionPriceID", SqlDbType.UniqueIdentifier, 16, 0, 0, "InstructionPriceID"));
		}

		/// <summary>
		/// "Table" is the default source table name that SqlDataAdapter.Fill produces, so this
		/// mapping routes query results into the Flights table.
		/// </summary>
		private void InitAdapter()
		{
			_adapter = new SqlDataAdapter();
			System.Data.Common.DataTableMapping mapping = new System.Data.Common.DataTableMapping();
			mapping.SourceTable = "Table";
			mapping.DataSetTable = "Flights";
			foreach (String column in FlightColumns)
				mapping.ColumnMappings.Add(column, column);
			_adapter.TableMappings.Add(mapping);

			// Delete needs only the key, so it gets a single parameter instead of the full flight
			// set.
			_adapter.DeleteCommand = CreateStoredProcedureCommand("dbo.Flight_Delete");
			_adapter.DeleteCommand.Parameters.Add(CreateParameter("@flightID", SqlDbType.UniqueIdentifier, 16, 0, 0, "FlightID"));

			_adapter.InsertCommand = CreateStoredProcedureCommand("dbo.Flight_Insert");
			AddFlightParameters(_adapter.InsertCommand.Parameters);

			// Update uses exactly the same parameter list as insert, so both procedures must
			// accept the same parameters in the same order.
			_adapter.UpdateCommand = CreateStoredProcedureCommand("dbo.Flight_Update");
			AddFlightParameters(_adapter.UpdateCommand.Parameters);
		}

		private void InitConnection()
		{
			_connection = new SqlConnection();
			_connection.ConnectionString = DBConnectLayer.Properties.Settings.Default.Pilot_eLogbookConnectionString;
		}

		/// <summary>
		/// Each query parameter sits at index 1 or later, after the return value, in the order that
		/// Fill, GetData and the first-empty methods pass their arguments.
		/// </summary>
		private void InitCommandCollection()
		{
			_commandCollection = new SqlCommand[2];

			_commandCollection[0] = CreateStoredProcedureCommand("dbo.Flight_GetAll");
			_commandCollection[0].Parameters.Add(CreateParameter("@logbookPageID", SqlDbType.UniqueIdentifier, 16, 0, 0, null));
			_commandCollection[0].Parameters.Add(CreateParameter("@logbookID", SqlDbType.UniqueIdentifier, 16, 0, 0, null));
			_commandCollection[0].Parameters.Add(CreateParameter("@aircraftID", SqlDbType.UniqueIdentifier, 16, 0, 0, null));
			_commandCollection[0].Parameters.Add(CreateParameter("@isPaid", SqlDbType.Bit, 0, 0, 0, null));

			_commandCollection[1] = CreateStoredProcedureCommand("dbo.Flight_GetFirstEmpty");
			_commandCollection[1].Parameters.Add(CreateParameter("@logbookID", SqlDbType.UniqueIdentifier, 16, 0, 0, null));
		}

		/// <summary>
		/// A null argument becomes DBNull.Value, so the procedure receives SQL NULL. For example, a
		/// Guid? with no value is sent as NULL rather than leaving the parameter unset.
		/// </summary>
		private static Object ToDbValue(Object value)
		{
			return value ?? DBNull.Value;
		}

		/// <summary>
		/// The chosen command becomes the adapter's SelectCommand before filling. For example,
		/// Fill(table, pageId, null, null, true) sets Parameters[1] to pageId, [2] and [3] to
		/// DBNull, and [4] to true. Each caller passes a value for every parameter of its command,
		/// so no stale value remains on the shared command from an earlier call.
		/// </summary>
		private void PrepareSelect(Int32 commandIndex, params Object[] values)
		{
			Adapter.SelectCommand = CommandCollection[commandIndex];
			for (Int32 i = 0; i < values.Length; i++)
				Adapter.SelectCommand.Parameters[i + 1].Value = ToDbValue(values[i]);
		}

		/// <summary>
		/// When ClearBeforeFill is false, existing rows stay in the table and the fetched rows are
		/// added to or merged into it. The return value is the row count reported by Fill.
		/// </summary>
		private Int32 FillTable(LogbookDataSet.FlightsDataTable dataTable)
		{
			if (ClearBeforeFill)
				dataTable.Clear();
			return Adapter.Fill(dataTable);
		}

		/// <summary>
		/// A fresh table is created each time, so ClearBeforeFill has no effect here and the caller
		/// owns the result.
		/// </summary>
		private LogbookDataSet.FlightsDataTable GetTable()
		{
			LogbookDataSet.FlightsDataTable dataTable = new LogbookDataSet.FlightsDataTable(true);
			Adapter.Fill(dataTable);
			return dataTable;
		}

		/// <summary>
		/// Values are assigned positionally from index 1, so the order of values must match the
		/// command's parameter order.
		/// </summary>
		private static Int32 ExecuteCommand(SqlCommand command, params Object[] values)
		{
			for (Int32 i = 0; i < values.Length; i++)
				command.Parameters[i + 1].Value = ToDbValue(values[i]);

			ConnectionState previousState = command.Connection.State;
			// State is a flags value, so Open is tested with a bit mask rather than equality.
			if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
				command.Connection.Open();
			try
			{
				return command.ExecuteNonQuery();
			}
			finally
			{
				// The connection is closed only if this method opened it, so a connection the
				// caller opened stays open. The finally block also closes it when ExecuteNonQuery
				// throws.
				if (previousState == ConnectionState.Closed)
					command.Connection.Close();
			}
		}

		/// <summary>
		/// Null arguments are sent as SQL NULL; how Flight_GetAll treats each NULL filter is
		/// decided by the procedure.
		/// </summary>
		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Fill, true)]
		public virtual int Fill(LogbookDataSet.FlightsDataTable dataTable, Guid? logbookPageID, Guid? logbookID, Guid? aircraftID, Boolean? isPaid)
		{
			PrepareSelect(0, logbookPageID, logbookID, aircraftID, isPaid);
			return FillTable(dataTable);
		}

		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual LogbookDataSet.FlightsDataTable GetData(Guid? logbookPageID, Guid? logbookID, Guid? aircraftID, Boolean? isPaid)
		{
			PrepareSelect(0, logbookPageID, logbookID, aircraftID, isPaid);
			return GetTable();
		}

		/// <summary>
		/// The result is read into the given table, subject to ClearBeforeFill, using the
		/// Flight_GetFirstEmpty command at index 1.
		/// </summary>
		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Fill, false)]
		public virtual int FillFirstEmptyFlight(LogbookDataSet.FlightsDataTable dataTable, Guid? logbookID)
		{
			PrepareSelect(1, logbookID);
			return FillTable(dataTable);
		}

		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual LogbookDataSet.FlightsDataTable GetFirstEmptyFlight(Guid? logbookID)
		{
			PrepareSelect(1, logbookID);
			return GetTable();
		}

		/// <summary>
		/// Adapter.Update sends each changed row to the matching command: Added rows to the insert
		/// command, Modified rows to the update command and Deleted rows to the delete command. It
		/// reads parameter values from each parameter's source column.
		/// </summary>
		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		public virtual int Update(LogbookDataSet.FlightsDataTable dataTable)
		{
			return Adapter.Update(dataTable);
		}

		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		public virtual int Update(LogbookDataSet dataSet)
		{
			// "Flights" matches the DataSetTable name set in InitAdapter.
			return Adapter.Update(dataSet, "Flights");
		}

		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		public virtual int Update(DataRow dataRow)
		{
			// Wraps the single row in an array so it goes through the same row-state dispatch as
			// the array overload.
			return Adapter.Update(new DataRow[] { dataRow });
		}

		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		public virtual int Update(DataRow[] dataRows)
		{
			return Adapter.Update(dataRows);
		}

		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public virtual int Delete(Guid? flightID)
		{
			// flightID fills Parameters[1] of Flight_Delete; a null value is sent as SQL NULL.
			return ExecuteCommand(Adapter.DeleteCommand, flightID);
		}

		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public virtual int Insert(Guid? flightID, Guid? logbookPageID, Byte? indexOnPage, Boolean? isRemarkOnly, DateTime? dateOfFlight, DateTime? blockTimeStart, DateTime? blockTimeEnd, DateTime? flightTimeStart, DateTime? flightTimeEnd, Guid? departureAirportID, Guid? arrivalAirportID, Guid? aircraftID, Int32? singleEngineTime, Int32? multiEngineTime, Int32? multiPilotTime, Int32? totalTimeOfFlight, String picName, Byte? landingsDay, Byte? landingsNight, Int32? nightTime, Int32? ifrTime, Int32? picTime, Int32? copiTime, Int32? dualTime, Int32? instructorTime, String remark, Boolean? isPaid, Guid? aircraftPriceID, DateTime? instructionTimeStart, DateTime? instructionTimeEnd, Guid? instructionPriceID)
		{
			// The arguments are passed in AddFlightParameters order; reordering either list
			// without the other would put values into the wrong procedure parameters.
			return ExecuteCommand(Adapter.InsertCommand,
				flightID, logbookPageID, indexOnPage, isRemarkOnly, dateOfFlight, blockTimeStart, blockTimeEnd,
				flightTimeStart, flightTimeEnd, departureAirportID, arrivalAirportID, aircraftID,
				singleEngineTime, multiEngineTime, multiPilotTime, totalTimeOfFlight, picName,
				landingsDay, landingsNight, nightTime, ifrTime, picTime, copiTime, dualTime, instructorTime,
				remark, isPaid, aircraftPriceID, instructionTimeStart, instructionTimeEnd, instructionPriceID);
		}

		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public virtual int Update(Guid? flightID, Guid? logbookPageID, Byte? indexOnPage, Boolean? isRemarkOnly, DateTime? dateOfFlight, DateTime? blockTimeStart, DateTime? blockTimeEnd, DateTime? flightTimeStart, DateTime? flightTimeEnd, Guid? departureAirportID, Guid? arrivalAirportID, Guid? aircraftID, Int32? singleEngineTime, Int32? multiEngineTime, Int32? multiPilotTime, Int32? totalTimeOfFlight, String picName, Byte? landingsDay, Byte? landingsNight, Int32? nightTime, Int32? ifrTime, Int32? picTime, Int32? copiTime, Int32? dualTime, Int32? instructorTime, String remark, Boolean? isPaid, Guid? aircraftPriceID, DateTime? instructionTimeStart, DateTime? instructionTimeEnd, Guid? instructionPriceID)
		{
			// These are the same arguments in the same order as Insert, because the update command
			// was built with the identical parameter list.
			return ExecuteCommand(Adapter.UpdateCommand,
				flightID, logbookPageID, indexOnPage, isRemarkOnly, dateOfFlight, blockTimeStart, blockTimeEnd,
				flightTimeStart, flightTimeEnd, departureAirportID, arrivalAirportID, aircraftID,
				singleEngineTime, multiEngineTime, multiPilotTime, totalTimeOfFlight, picName,
				landingsDay, landingsNight, nightTime, ifrTime, picTime, copiTime, dualTime, instructorTime,
				remark, isPaid, aircraftPriceID, instructionTimeStart, instructionTimeEnd, instructionPriceID);
		}

		/// <summary>
		/// This method is static, so it needs no adapter instance and ignores the Connection
		/// property. The boolean result and ex come straight from CommonOperations.ExecuteNonQuery.
		/// </summary>
		public static Boolean SwapFlights(Guid flight1ID, Guid flight2ID, out Exception ex)
        {
			System.Data.SqlClient.SqlCommand command = CommonOperations.GetCommand("Flight_Swap");
			command.Parameters.Add("@flight1ID", SqlDbType.UniqueIdentifier).Value = flight1ID;
			command.Parameters.Add("@flight2ID", SqlDbType.UniqueIdentifier).Value = flight2ID;
			return CommonOperations.ExecuteNonQuery(command, out ex);
		}
		
		/// <summary>
		/// This has the same shape as SwapFlights; only the procedure name differs, and both IDs
		/// are passed as typed UniqueIdentifier parameters.
		/// </summary>
		public static Boolean MoveFlightBefore(Guid flight1ID, Guid flight2ID, out Exception ex)
        {
			System.Data.SqlClient.SqlCommand command = CommonOperations.GetCommand("Flight_MoveBefore");
			command.Parameters.Add("@flight1ID", SqlDbType.UniqueIdentifier).Value = flight1ID;
			command.Parameters.Add("@flight2ID", SqlDbType.UniqueIdentifier).Value = flight2ID;
			return CommonOperations.ExecuteNonQuery(command, out ex);
		}
		
		/// <summary>
		/// This also mirrors SwapFlights, running Flight_MoveAfter with the two flight IDs in the
		/// given order.
		/// </summary>
		public static Boolean MoveFlightAfter(Guid flight1ID, Guid flight2ID, out Exception ex)
        {
			System.Data.SqlClient.SqlCommand command = CommonOperations.GetCommand("Flight_MoveAfter");
			command.Parameters.Add("@flight1ID", SqlDbType.UniqueIdentifier).Value = flight1ID;
			command.Parameters.Add("@flight2ID", SqlDbType.UniqueIdentifier).Value = flight2ID;
			return CommonOperations.ExecuteNonQuery(command, out ex);
		}
	}
}
