// Stand-in for SQL Server, which cannot be had here: a small TDS 7.4 server for the part of the protocol that
// Mono's System.Data.SqlClient uses, handing the work to PostgreSQL.
// Usage: SqlServer <port> <PostgreSQL connection string>. Listens on 127.0.0.1; one task and one PostgreSQL
// connection per client connection.
// Rules:
// - RPC `dbo.Name` or `Name` calls the PostgreSQL function dbo."Name" with the parameters by name, "@" dropped:
//   SELECT * FROM dbo."Name"(p1 => $1, ...). sp_executesql (parameterized text) runs its statement with its parameters.
// - A set-returning function answers with its rows (one result set); a function returning integer answers with that
//   number as rows affected (DONEPROC with DONE_COUNT); one returning void with nothing; any other with its one row.
//   RETURNSTATUS is 0; output parameters are not supported.
// - A SQL batch runs as given; its result sets and the rows affected go back.
// - A PostgreSQL error becomes an ERROR token (number 50000, class 16, PostgreSQL's message); the connection stays usable.
// - Types: uuid=UNIQUEIDENTIFIER, boolean=BIT, smallint=SMALLINT/TINYINT, integer=INT, bigint=BIGINT, numeric=DECIMAL,
//   double=FLOAT, timestamp/date=DATETIME, text/varchar=NVARCHAR(MAX), bytea=VARBINARY(MAX).
// - No encryption (PRELOGIN answers NOT_SUP); the login is not checked; the pool's reset flag is accepted and ignored.
using System.Net;
using System.Net.Sockets;
using Npgsql;

namespace SqlServer
{
	internal static class Program
	{
		private static void Main(string[] args)
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
			listener.Start();
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				Task.Run(() => new Session(client, args[1]).Run());
			}
		}
	}

	/// <summary>
	/// One client connection: reads its messages and answers each one.
	/// </summary>
	internal sealed class Session
	{
		/// <summary>Packet size announced at login and used for every answer.</summary>
		private const int PacketSize = 4096;
		private const ushort ProcIdExecuteSql = 10;

		private readonly TcpClient _client;
		private readonly NetworkStream _stream;
		private readonly string _pgConnectionString;
		private NpgsqlConnection _pg;

		public Session(TcpClient client, string pgConnectionString)
		{
			_client = client;
			_stream = client.GetStream();
			_pgConnectionString = pgConnectionString;
		}

		public void Run()
		{
			try
			{
				while (ReadMessage(out byte type, out byte[] payload))
				{
					TdsWriter answer = new TdsWriter();
					switch (type)
					{
						case 0x12: Prelogin(answer); break;
						case 0x10: Login(answer); break;
						case 0x01: Guarded(answer, 0xFD, () => Batch(payload, answer)); break;
						case 0x03: Guarded(answer, 0xFE, () => Rpc(payload, answer)); break;
						case 0x06: answer.Done(0xFD, TdsWriter.DoneAttention, 0, 0); break;
						default:
							answer.Error("The SQL Server stand-in does not take TDS messages of type " + type + ".");
							answer.Done(0xFD, TdsWriter.DoneError, 0, 0);
							break;
					}
					Send(answer);
				}
			}
			catch (Exception ex) when (ex is IOException || ex is SocketException)
			{
				// The client went away.
			}
			finally
			{
				_pg?.Dispose();
				_client.Dispose();
			}
		}

		/// <summary>
		/// Reads one message (packets up to the one with End Of Message); false when the client has closed.
		/// Other status bits (such as the pool's RESETCONNECTION) are accepted and ignored.
		/// </summary>
		private bool ReadMessage(out byte type, out byte[] payload)
		{
			MemoryStream message = new MemoryStream();
			byte[] header = new byte[8];
			type = 0;
			while (true)
			{
				if (_stream.ReadAtLeast(header, 8, throwOnEndOfStream: false) < 8)
				{
					payload = null;
					return false;
				}
				type = header[0];
				byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
				_stream.ReadExactly(body);
				message.Write(body);
				if ((header[1] & 0x01) != 0)
				{
					payload = message.ToArray();
					return true;
				}
			}
		}

		/// <summary>Sends an answer as tabular-result packets of at most PacketSize bytes.</summary>
		private void Send(TdsWriter answer)
		{
			byte[] data = answer.Stream.ToArray();
			int offset = 0;
			byte packetId = 1;
			do
			{
				int length = Math.Min(PacketSize - 8, data.Length - offset);
				bool last = offset + length == data.Length;
				byte[] packet = new byte[length + 8];
				packet[0] = 0x04;
				packet[1] = (byte)(last ? 0x01 : 0x00);
				packet[2] = (byte)((length + 8) >> 8);
				packet[3] = (byte)(length + 8);
				packet[6] = packetId++;
				Array.Copy(data, offset, packet, 8, length);
				_stream.Write(packet);
				offset += length;
			}
			while (offset < data.Length);
		}

		/// <summary>PRELOGIN answer: version, ENCRYPTION = NOT_SUP, instance matched, no MARS.</summary>
		private static void Prelogin(TdsWriter answer)
		{
			answer.Raw(new byte[]
			{
				0x00, 0, 16, 0, 6, // VERSION at 16, 6 bytes
				0x01, 0, 22, 0, 1, // ENCRYPTION at 22
				0x02, 0, 23, 0, 1, // INSTOPT at 23
				0xFF,
				16, 0, 0x07, 0xD0, 0, 0, // 16.0.2000
				0x02, // NOT_SUP
				0x00
			});
		}

		/// <summary>
		/// LOGIN7 answer: opens the PostgreSQL connection, then ENVCHANGE database, packet size and collation,
		/// LOGINACK (TDS 7.4) and DONE.
		/// </summary>
		private void Login(TdsWriter answer)
		{
			try
			{
				_pg = new NpgsqlConnection(_pgConnectionString);
				_pg.Open();
			}
			catch (Exception ex)
			{
				answer.Error(ex.Message);
				answer.Done(0xFD, TdsWriter.DoneError, 0, 0);
				return;
			}
			answer.EnvChange(1, _pg.Database, "master");
			answer.EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
			answer.LengthToken(0xE3, t => { t.U8(7); t.U8(TdsWriter.Collation.Length); t.Raw(TdsWriter.Collation); t.U8(0); });
			answer.LengthToken(0xAD, t =>
			{
				t.U8(1); // SQL_TSQL
				t.Raw(new byte[] { 0x74, 0x00, 0x00, 0x04 });
				t.BVarChar("SQL Server stand-in");
				t.Raw(new byte[] { 16, 0, 0x07, 0xD0 });
			});
			answer.Done(0xFD, 0, 0, 0);
		}

		/// <summary>
		/// Runs a request; on failure the answer is replaced by an ERROR token and a DONE (or DONEPROC) with the
		/// error bit, PostgreSQL's own message text when PostgreSQL raised it.
		/// </summary>
		private static void Guarded(TdsWriter answer, byte doneToken, Action request)
		{
			try
			{
				request();
			}
			catch (Exception ex)
			{
				answer.Stream.SetLength(0);
				answer.Error(ex is PostgresException pg ? pg.MessageText : ex.Message);
				answer.Done(doneToken, TdsWriter.DoneError, 0, 0);
			}
		}

		/// <summary>SQL batch: the text runs as given; every result set goes back, then the rows affected.</summary>
		private void Batch(byte[] payload, TdsWriter answer)
		{
			TdsReader request = new TdsReader(payload);
			request.SkipAllHeaders();
			string sql = request.Chars((payload.Length - request.Position) / 2);
			using NpgsqlCommand command = new NpgsqlCommand(sql, _pg);
			int affected = ResultSets(command, answer, 0xFD);
			answer.Done(0xFD, affected >= 0 ? TdsWriter.DoneCount : (ushort)0, 0, Math.Max(affected, 0));
		}

		/// <summary>
		/// RPC: sp_executesql runs its statement with its parameters; any other name calls dbo."Name" with the
		/// parameters in named notation. The answer ends with RETURNSTATUS 0 and DONEPROC.
		/// </summary>
		private void Rpc(byte[] payload, TdsWriter answer)
		{
			TdsReader request = new TdsReader(payload);
			request.SkipAllHeaders();
			int nameLength = request.U16();
			ushort procId = 0;
			string name = null;
			if (nameLength == 0xFFFF)
				procId = request.U16();
			else
				name = request.Chars(nameLength);
			request.U16(); // option flags
			List<string> names = new List<string>();
			List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
			while (!request.AtEnd)
			{
				names.Add(request.Chars(request.U8()).TrimStart('@'));
				request.U8(); // status flags
				var (type, value) = request.Parameter();
				parameters.Add(new NpgsqlParameter { NpgsqlDbType = type, Value = value });
			}

			int affected = -1;
			if (procId == ProcIdExecuteSql || name == "sp_executesql")
			{
				using NpgsqlCommand command = new NpgsqlCommand((string)parameters[0].Value, _pg);
				for (int i = 2; i < parameters.Count; i++)
				{
					parameters[i].ParameterName = names[i];
					command.Parameters.Add(parameters[i]);
				}
				affected = ResultSets(command, answer, 0xFF);
			}
			else
			{
				string function = name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase) ? name.Substring(4) : name;
				bool returnsSet = true;
				string returnType = null;
				using (NpgsqlCommand lookup = new NpgsqlCommand("SELECT p.proretset, p.prorettype::regtype::text FROM pg_proc p WHERE p.pronamespace = 'dbo'::regnamespace AND p.proname = $1 LIMIT 1", _pg))
				{
					lookup.Parameters.Add(new NpgsqlParameter { Value = function });
					using NpgsqlDataReader reader = lookup.ExecuteReader();
					if (reader.Read())
					{
						returnsSet = reader.GetBoolean(0);
						returnType = reader.GetString(1);
					}
				}

				string arguments = string.Join(", ", names.Select((n, i) => n + " => $" + (i + 1)));
				using NpgsqlCommand command = new NpgsqlCommand("SELECT * FROM dbo.\"" + function + "\"(" + arguments + ")", _pg);
				command.Parameters.AddRange(parameters.ToArray());
				if (!returnsSet && returnType == "integer")
					affected = command.ExecuteScalar() is int count ? count : 0;
				else if (!returnsSet && returnType == "void")
					command.ExecuteNonQuery();
				else
					ResultSets(command, answer, 0xFF);
			}
			answer.U8(0x79); // RETURNSTATUS
			answer.I32(0);
			answer.Done(0xFE, affected >= 0 ? TdsWriter.DoneCount : (ushort)0, 0, Math.Max(affected, 0));
		}

		/// <summary>
		/// Runs a command and writes each result set it returns, each closed by a DONE-type token with its row
		/// count; returns the rows the command's other statements affected (-1 when none).
		/// </summary>
		private static int ResultSets(NpgsqlCommand command, TdsWriter answer, byte doneToken)
		{
			using NpgsqlDataReader reader = command.ExecuteReader();
			do
			{
				if (reader.FieldCount == 0)
					continue;
				string[] columns = new string[reader.FieldCount];
				Type[] types = new Type[reader.FieldCount];
				for (int i = 0; i < columns.Length; i++)
				{
					columns[i] = reader.GetName(i);
					types[i] = reader.GetFieldType(i);
				}
				List<object[]> rows = new List<object[]>();
				while (reader.Read())
				{
					object[] row = new object[columns.Length];
					reader.GetValues(row);
					rows.Add(row);
				}
				answer.ResultSet(columns, types, rows);
				answer.Done(doneToken, TdsWriter.DoneMore | TdsWriter.DoneCount, TdsWriter.CommandSelect, rows.Count);
			}
			while (reader.NextResult());
			return reader.RecordsAffected;
		}
	}
}
