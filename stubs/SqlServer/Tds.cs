// Stand-in for SQL Server: the TDS 7.4 encoding of the values and tokens the stand-in reads and writes
// (see Program.cs for the rules).
using System.Data.SqlTypes;
using System.Numerics;
using System.Text;
using NpgsqlTypes;

namespace SqlServer
{
	/// <summary>
	/// Reads a client message (little-endian, as TDS sends it), including RPC parameter values.
	/// </summary>
	internal sealed class TdsReader
	{
		private static readonly DateTime SqlEpoch = new DateTime(1900, 1, 1);

		private readonly byte[] _data;
		public int Position;

		public TdsReader(byte[] data)
		{
			_data = data;
		}

		public bool AtEnd => Position >= _data.Length;

		public byte U8() => _data[Position++];
		public ushort U16() { ushort v = BitConverter.ToUInt16(_data, Position); Position += 2; return v; }
		public int I32() { int v = BitConverter.ToInt32(_data, Position); Position += 4; return v; }
		public long I64() { long v = BitConverter.ToInt64(_data, Position); Position += 8; return v; }
		public byte[] Bytes(int count) { byte[] v = _data.AsSpan(Position, count).ToArray(); Position += count; return v; }
		public string Chars(int count) { string v = Encoding.Unicode.GetString(_data, Position, count * 2); Position += count * 2; return v; }

		/// <summary>Skips ALL_HEADERS at the start of a SQL batch or RPC request.</summary>
		public void SkipAllHeaders()
		{
			Position += BitConverter.ToInt32(_data, Position);
		}

		/// <summary>
		/// Reads one parameter's TYPE_INFO and value; returns the PostgreSQL type and the value (DBNull for NULL,
		/// which keeps its type).
		/// </summary>
		public (NpgsqlDbType Type, object Value) Parameter()
		{
			byte type = U8();
			switch (type)
			{
				case 0x24: // GUID
				{
					U8();
					int length = U8();
					return (NpgsqlDbType.Uuid, length == 0 ? DBNull.Value : new Guid(Bytes(16)));
				}
				case 0x26: // INTN
				{
					int max = U8();
					NpgsqlDbType pgType = max <= 2 ? NpgsqlDbType.Smallint : max == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Bigint;
					int length = U8();
					object value = length switch
					{
						0 => DBNull.Value,
						1 => (short)U8(),
						2 => (short)U16(),
						4 => I32(),
						_ => I64()
					};
					return (pgType, value);
				}
				case 0x68: // BITN
				{
					U8();
					int length = U8();
					return (NpgsqlDbType.Boolean, length == 0 ? DBNull.Value : U8() != 0);
				}
				case 0x6F: // DATETIMN
				{
					U8();
					int length = U8();
					if (length == 0)
						return (NpgsqlDbType.Timestamp, DBNull.Value);
					if (length == 4)
					{
						int days4 = U16();
						return (NpgsqlDbType.Timestamp, SqlEpoch.AddDays(days4).AddMinutes(U16()));
					}
					int days = I32();
					uint ticks = (uint)I32();
					return (NpgsqlDbType.Timestamp, SqlEpoch.AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3)));
				}
				case 0x6A: // DECIMALN
				case 0x6C: // NUMERICN
				{
					U8();
					U8();
					byte scale = U8();
					int length = U8();
					if (length == 0)
						return (NpgsqlDbType.Numeric, DBNull.Value);
					bool positive = U8() == 1;
					BigInteger magnitude = new BigInteger(Bytes(length - 1), isUnsigned: true);
					decimal value = (decimal)magnitude / (decimal)BigInteger.Pow(10, scale);
					return (NpgsqlDbType.Numeric, positive ? value : -value);
				}
				case 0x6E: // MONEYN
				{
					U8();
					int length = U8();
					if (length == 0)
						return (NpgsqlDbType.Numeric, DBNull.Value);
					long money = length == 4 ? I32() : ((long)I32() << 32) | (uint)I32();
					return (NpgsqlDbType.Numeric, money / 10000m);
				}
				case 0x6D: // FLTN
				{
					U8();
					int length = U8();
					object value = length switch
					{
						0 => DBNull.Value,
						4 => (double)BitConverter.ToSingle(Bytes(4)),
						_ => BitConverter.ToDouble(Bytes(8))
					};
					return (NpgsqlDbType.Double, value);
				}
				case 0xE7: // NVARCHAR
				case 0xEF: // NCHAR
				case 0xA7: // BIGVARCHAR
				case 0xAF: // BIGCHAR
				{
					int max = U16();
					Bytes(5); // collation
					byte[] bytes = max == 0xFFFF ? Plp() : ShortLengthBytes();
					Encoding encoding = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.Latin1;
					return (NpgsqlDbType.Text, bytes == null ? DBNull.Value : encoding.GetString(bytes));
				}
				case 0xA5: // BIGVARBINARY
				case 0xAD: // BIGBINARY
				{
					int max = U16();
					byte[] bytes = max == 0xFFFF ? Plp() : ShortLengthBytes();
					return (NpgsqlDbType.Bytea, bytes == null ? DBNull.Value : bytes);
				}
				case 0x63: // NTEXT
				case 0x23: // TEXT
				case 0x22: // IMAGE
				{
					I32();
					if (type != 0x22)
						Bytes(5); // collation
					int length = I32();
					if (length == -1)
						return (type == 0x22 ? NpgsqlDbType.Bytea : NpgsqlDbType.Text, DBNull.Value);
					byte[] bytes = Bytes(length);
					if (type == 0x22)
						return (NpgsqlDbType.Bytea, bytes);
					return (NpgsqlDbType.Text, (type == 0x63 ? Encoding.Unicode : Encoding.Latin1).GetString(bytes));
				}
				default:
					throw new NotSupportedException("The SQL Server stand-in does not take parameters of TDS type 0x" + type.ToString("X2") + ".");
			}
		}

		private byte[] ShortLengthBytes()
		{
			int length = U16();
			return length == 0xFFFF ? null : Bytes(length);
		}

		/// <summary>A PLP value: total length (all ones = NULL), then chunks up to a zero-length one.</summary>
		private byte[] Plp()
		{
			if (I64() == -1)
				return null;
			MemoryStream value = new MemoryStream();
			for (int chunk = I32(); chunk != 0; chunk = I32())
				value.Write(Bytes(chunk));
			return value.ToArray();
		}
	}

	/// <summary>
	/// Builds a server answer (token stream); Program.cs cuts it into packets.
	/// </summary>
	internal sealed class TdsWriter
	{
		/// <summary>Latin1_General_CI_AS style collation (LCID 0x0409, code page 1252).</summary>
		public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

		public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
		public const ushort CommandSelect = 0xC1;

		private static readonly DateTime SqlEpoch = new DateTime(1900, 1, 1);

		private enum Kind { Guid, Bit, Short, Int, Long, Decimal, Float, DateTime, String, Bytes }

		public readonly MemoryStream Stream = new MemoryStream();
		private readonly BinaryWriter _out;

		public TdsWriter()
		{
			_out = new BinaryWriter(Stream, Encoding.Unicode);
		}

		public void U8(int value) => _out.Write((byte)value);
		public void U16(int value) => _out.Write((ushort)value);
		public void I32(int value) => _out.Write(value);
		public void Raw(byte[] value) => _out.Write(value);

		/// <summary>B_VARCHAR: length in characters (one byte), UTF-16 text.</summary>
		public void BVarChar(string value)
		{
			U8(value.Length);
			_out.Write(Encoding.Unicode.GetBytes(value));
		}

		/// <summary>US_VARCHAR: length in characters (two bytes), UTF-16 text.</summary>
		public void UsVarChar(string value)
		{
			U16(value.Length);
			_out.Write(Encoding.Unicode.GetBytes(value));
		}

		/// <summary>A token whose body starts with its own two-byte length.</summary>
		public void LengthToken(byte token, Action<TdsWriter> body)
		{
			TdsWriter inner = new TdsWriter();
			body(inner);
			U8(token);
			U16((int)inner.Stream.Length);
			Raw(inner.Stream.ToArray());
		}

		public void EnvChange(byte type, string newValue, string oldValue)
		{
			LengthToken(0xE3, t => { t.U8(type); t.BVarChar(newValue); t.BVarChar(oldValue); });
		}

		/// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
		public void Done(byte token, ushort status, ushort command, long count)
		{
			U8(token);
			U16(status);
			U16(command);
			_out.Write(count);
		}

		/// <summary>An ERROR token: number 50000, class 16, the message given.</summary>
		public void Error(string message)
		{
			LengthToken(0xAA, t =>
			{
				t.I32(50000);
				t.U8(1); // state
				t.U8(16); // class
				t.UsVarChar(message);
				t.BVarChar("standin");
				t.BVarChar(""); // procedure
				t.I32(1); // line
			});
		}

		/// <summary>
		/// One result set: COLMETADATA with each column's type taken from its .NET type, then one ROW per row.
		/// Decimal columns get precision 38 and the largest scale among their values.
		/// </summary>
		public void ResultSet(string[] names, Type[] types, List<object[]> rows)
		{
			Kind[] kinds = new Kind[names.Length];
			byte[] scales = new byte[names.Length];
			U8(0x81);
			U16(names.Length);
			for (int i = 0; i < names.Length; i++)
			{
				kinds[i] = KindOf(types[i]);
				I32(0); // user type
				U16(0x0001); // flags: nullable
				switch (kinds[i])
				{
					case Kind.Guid: U8(0x24); U8(16); break;
					case Kind.Bit: U8(0x68); U8(1); break;
					case Kind.Short: U8(0x26); U8(2); break;
					case Kind.Int: U8(0x26); U8(4); break;
					case Kind.Long: U8(0x26); U8(8); break;
					case Kind.Float: U8(0x6D); U8(8); break;
					case Kind.DateTime: U8(0x6F); U8(8); break;
					case Kind.Decimal:
						foreach (object[] row in rows)
							if (row[i] is decimal d)
								scales[i] = Math.Max(scales[i], d.Scale);
						U8(0x6A); U8(17); U8(38); U8(scales[i]);
						break;
					case Kind.Bytes: U8(0xA5); U16(0xFFFF); break;
					default: U8(0xE7); U16(0xFFFF); Raw(Collation); break;
				}
				BVarChar(names[i]);
			}
			foreach (object[] row in rows)
			{
				U8(0xD1);
				for (int i = 0; i < names.Length; i++)
					Value(kinds[i], scales[i], row[i]);
			}
		}

		private static Kind KindOf(Type type)
		{
			if (type == typeof(Guid)) return Kind.Guid;
			if (type == typeof(bool)) return Kind.Bit;
			if (type == typeof(short)) return Kind.Short;
			if (type == typeof(int)) return Kind.Int;
			if (type == typeof(long)) return Kind.Long;
			if (type == typeof(decimal)) return Kind.Decimal;
			if (type == typeof(double) || type == typeof(float)) return Kind.Float;
			if (type == typeof(DateTime) || type == typeof(DateOnly)) return Kind.DateTime;
			if (type == typeof(byte[])) return Kind.Bytes;
			return Kind.String;
		}

		private void Value(Kind kind, byte scale, object value)
		{
			bool isNull = value == null || value is DBNull;
			if (kind == Kind.String || kind == Kind.Bytes)
			{
				if (isNull)
				{
					_out.Write(-1L);
					return;
				}
				byte[] bytes = kind == Kind.Bytes ? (byte[])value : Encoding.Unicode.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
				_out.Write((long)bytes.Length);
				if (bytes.Length > 0)
				{
					I32(bytes.Length);
					Raw(bytes);
				}
				I32(0);
				return;
			}
			if (isNull)
			{
				U8(0);
				return;
			}
			switch (kind)
			{
				case Kind.Guid: U8(16); Raw(((Guid)value).ToByteArray()); break;
				case Kind.Bit: U8(1); U8((bool)value ? 1 : 0); break;
				case Kind.Short: U8(2); _out.Write((short)value); break;
				case Kind.Int: U8(4); I32((int)value); break;
				case Kind.Long: U8(8); _out.Write((long)value); break;
				case Kind.Float: U8(8); _out.Write(Convert.ToDouble(value)); break;
				case Kind.DateTime:
				{
					DateTime date = value is DateOnly day ? day.ToDateTime(TimeOnly.MinValue) : (DateTime)value;
					int days = (date.Date - SqlEpoch).Days;
					int ticks = (int)Math.Round(date.TimeOfDay.TotalMilliseconds * 0.3);
					if (ticks == 300 * 86400)
					{
						days++;
						ticks = 0;
					}
					U8(8);
					I32(days);
					I32(ticks);
					break;
				}
				case Kind.Decimal:
				{
					SqlDecimal d = SqlDecimal.ConvertToPrecScale(new SqlDecimal((decimal)value), 38, scale);
					U8(17);
					U8(d.IsPositive ? 1 : 0);
					foreach (int part in d.Data)
						I32(part);
					break;
				}
			}
		}
	}
}
