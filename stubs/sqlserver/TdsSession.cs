// Part of the SQL Server stand-in (stubs/sqlserver): one client connection, speaking the part of TDS 7.4
// that Mono's System.Data.SqlClient uses (PRELOGIN without encryption, LOGIN7, SQL batches, RPC sp_executesql,
// attention), with every statement run on a MariaDB connection of its own.
using System.Data.Common;
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn;

class TdsSession
{
    const int PacketSize = 4096;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Epoch = new DateTime(1900, 1, 1);

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly string socket;
    MySqlConnection db;
    readonly HashSet<string> dates = new(StringComparer.OrdinalIgnoreCase);
    readonly HashSet<string> numbers = new(StringComparer.OrdinalIgnoreCase);
    byte packetId;

    public TdsSession(TcpClient client, string socket)
    {
        this.client = client;
        this.socket = socket;
        stream = client.GetStream();
    }

    public void Run()
    {
        try
        {
            while (Read(out byte type, out byte[] message))
            {
                switch (type)
                {
                    case 0x12: Send(PreLogin()); break;
                    case 0x10: if (!Login(message)) return; break;
                    case 0x01: Execute(Encoding.Unicode.GetString(message, AllHeaders(message), message.Length - AllHeaders(message)), new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), false); break;
                    case 0x03:
                        try { Rpc(message); }
                        catch (SqlError e) { Fail(e, true); }
                        break;
                    // The attention reply is sent at once and cancels nothing, unlike SQL Server,
                    // which stops the running batch. Each batch here is answered in full before
                    // the next message is read, so nothing is still running.
                    case 0x06: var done = new TdsWriter(); done.Done(0xFD, DoneAttention, 0, 0); Send(done); break;
                    default: Fail(new SqlError(40000, "The SQL Server stand-in does not take TDS message type " + type + "."), false); break;
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally
        {
            db?.Dispose();
            client.Dispose();
        }
    }

    bool Read(out byte type, out byte[] message)
    {
        var body = new MemoryStream();
        var header = new byte[8];
        type = 0;
        while (true)
        {
            if (!Fill(header)) { message = null; return false; }
            type = header[0];
            var data = new byte[(header[2] << 8 | header[3]) - 8];
            if (!Fill(data)) { message = null; return false; }
            body.Write(data);
            if ((header[1] & 0x01) != 0) break;
        }
        message = body.ToArray();
        return true;
    }

    bool Fill(byte[] buffer)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            int n = stream.Read(buffer, read, buffer.Length - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    void Send(TdsWriter writer)
    {
        byte[] payload = writer.ToArray();
        int offset = 0;
        do
        {
            int length = Math.Min(PacketSize - 8, payload.Length - offset);
            bool last = offset + length >= payload.Length;
            var packet = new byte[length + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            packet[2] = (byte)((length + 8) >> 8);
            packet[3] = (byte)(length + 8);
            packet[5] = 0x33;
            packet[6] = ++packetId;
            Array.Copy(payload, offset, packet, 8, length);
            stream.Write(packet);
            offset += length;
        }
        while (offset < payload.Length);
    }

    static TdsWriter PreLogin()
    {
        var options = new (byte token, byte[] data)[]
        {
            (0x00, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (0x01, new byte[] { 0x02 }), (0x02, new byte[] { 0 }),
            (0x03, new byte[0]), (0x04, new byte[] { 0 })
        };
        var writer = new TdsWriter();
        int offset = options.Length * 5 + 1;
        foreach (var (token, data) in options)
        {
            writer.Byte(token);
            writer.UInt16BigEndian(offset);
            writer.UInt16BigEndian(data.Length);
            offset += data.Length;
        }
        writer.Byte(0xFF);
        foreach (var (_, data) in options) writer.Bytes(data);
        return writer;
    }

    bool Login(byte[] message)
    {
        // Only the database name is read from the LOGIN7 message. The user name and password are
        // never checked, unlike SQL Server, and failing to open the database is the only way a
        // login is refused.
        string database = Encoding.Unicode.GetString(message, BitConverter.ToUInt16(message, 68), BitConverter.ToUInt16(message, 70) * 2);
        try
        {
            db = MariaDb.Open(socket, database);
            using var columns = new MySqlCommand("select distinct column_name, data_type in ('datetime', 'date') from information_schema.columns where table_schema = database() and data_type in ('datetime', 'date', 'int', 'bigint', 'smallint', 'tinyint', 'double', 'float', 'decimal')", db).ExecuteReader();
            while (columns.Read()) (columns.GetInt32(1) == 1 ? dates : numbers).Add(columns.GetString(0));
        }
        catch (MySqlException)
        {
            Fail(new SqlError(4060, "Cannot open database \"" + database + "\" requested by the login. The login failed."), false);
            return false;
        }
        var writer = new TdsWriter();
        writer.EnvChange(1, database, "master");
        writer.Byte(0xE3);
        writer.UInt16(3 + Collation.Length);
        writer.Byte(7);
        writer.Byte((byte)Collation.Length);
        writer.Bytes(Collation);
        writer.Byte(0);
        var ack = new TdsWriter();
        ack.Byte(1);
        ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        ack.BVarChar("Microsoft SQL Server");
        ack.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        writer.Byte(0xAD);
        writer.UInt16(ack.Length);
        writer.Bytes(ack.ToArray());
        // The packet size is always announced as 4096, whatever the client asked for in its login,
        // while SQL Server uses the size the client requests.
        writer.EnvChange(4, PacketSize.ToString(CultureInfo.InvariantCulture), PacketSize.ToString(CultureInfo.InvariantCulture));
        writer.Done(0xFD, 0, 0, 0);
        Send(writer);
        return true;
    }

    static int AllHeaders(byte[] message) => BitConverter.ToInt32(message, 0);

    void Rpc(byte[] message)
    {
        var reader = new TdsReader(message, AllHeaders(message));
        int nameLength = reader.UInt16();
        string procedure = nameLength == 0xFFFF ? (reader.UInt16() == 10 ? "sp_executesql" : "") : reader.Chars(nameLength);
        reader.UInt16();
        // Only sp_executesql can be called, by name or by its procedure id 10. Any other procedure
        // gets error 2812, even one that SQL Server would have run.
        if (!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            Fail(new SqlError(2812, "Could not find stored procedure '" + procedure + "'."), true);
            return;
        }
        var values = new List<(string name, bool missing, object value)>();
        while (reader.More && reader.Peek() != 0xFF && reader.Peek() != 0x80)
        {
            string name = reader.Chars(reader.Byte());
            bool missing = (reader.Byte() & 0x02) != 0;
            values.Add((name, missing, reader.Value()));
        }
        string sql = (string)values[0].value;
        var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (var (name, missing, value) in values.Skip(2))
        {
            if (missing)
            {
                Fail(new SqlError(8178, "The parameterized query '(" + values[1].value + ")" + sql + "' expects the parameter '" + name + "', which was not supplied."), true);
                return;
            }
            parameters[name] = value;
        }
        Execute(sql, parameters, true);
    }

    void Execute(string sql, IDictionary<string, object> parameters, bool rpc)
    {
        var writer = new TdsWriter();
        int lastDone = -1;
        try
        {
            foreach (var statement in TSql.Statements(sql))
            {
                using var command = new MySqlCommand(TSql.Translate(statement, parameters, dates, numbers), db);
                using var reader = command.ExecuteReader();
                do
                {
                    lastDone = writer.Length;
                    if (reader.FieldCount == 0)
                    {
                        writer.Done(rpc ? (byte)0xFF : (byte)0xFD, (ushort)(DoneMore | (reader.RecordsAffected >= 0 ? DoneCount : 0)), 0xC3, Math.Max(reader.RecordsAffected, 0));
                        continue;
                    }
                    var columns = reader.GetColumnSchema().Select(Column.From).ToList();
                    var rows = new List<object[]>();
                    while (reader.Read())
                    {
                        var row = new object[columns.Count];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                    // Integer-like columns, including bigint and decimals of scale 0, are sent as
                    // a 4-byte int and widened to 8 bytes only when a returned value does not fit.
                    // The client may therefore see int where SQL Server would report bigint or
                    // decimal.
                    for (int i = 0; i < columns.Count; i++)
                        if (columns[i].Type == 'i' && rows.Any(row => row[i] is not DBNull && Convert.ToDecimal(row[i]) is > int.MaxValue or < int.MinValue)) columns[i].Type = 'l';
                    writer.ColumnMetadata(columns);
                    foreach (var row in rows)
                    {
                        writer.Byte(0xD1);
                        for (int i = 0; i < columns.Count; i++) columns[i].Write(writer, row[i]);
                    }
                    lastDone = writer.Length;
                    writer.Done(rpc ? (byte)0xFF : (byte)0xFD, DoneMore | DoneCount, 0xC1, rows.Count);
                }
                while (reader.NextResult());
            }
        }
        catch (MySqlException e)
        {
            // MariaDB error numbers and messages are passed on as they are, so a client sees for
            // example 1062 for a duplicate key rather than SQL Server's 2627. The batch also stops
            // at the first failing statement, where SQL Server goes on after many statement-level
            // errors.
            writer.Error(e.Number, e.Message);
            writer.Done(rpc ? (byte)0xFE : (byte)0xFD, DoneError, 0, 0);
            Send(writer);
            return;
        }
        catch (Exception e) when (e is not IOException)
        {
            writer.Error(e is SqlError error ? error.Number : 50000, e.Message);
            writer.Done(rpc ? (byte)0xFE : (byte)0xFD, DoneError, 0, 0);
            Send(writer);
            return;
        }
        if (rpc)
        {
            // The return status is always 0 and no output parameter values follow, unlike SQL
            // Server, which sends back the output parameters of sp_executesql.
            writer.Byte(0x79);
            writer.Int32(0);
            writer.Done(0xFE, 0, 0xE0, 0);
        }
        else if (lastDone >= 0) writer.Patch(lastDone + 1, (ushort)(writer.UInt16At(lastDone + 1) & ~DoneMore));
        else writer.Done(0xFD, 0, 0, 0);
        Send(writer);
    }

    void Fail(SqlError error, bool rpc)
    {
        var writer = new TdsWriter();
        writer.Error(error.Number, error.Message);
        writer.Done(rpc ? (byte)0xFE : (byte)0xFD, DoneError, 0, 0);
        Send(writer);
    }

    class Column
    {
        public string Name;
        public char Type;
        public int Precision, Scale;

        public static Column From(DbColumn c)
        {
            var type = Nullable.GetUnderlyingType(c.DataType ?? typeof(string)) ?? c.DataType ?? typeof(string);
            var column = new Column { Name = c.ColumnName ?? "", Precision = Math.Min(c.NumericPrecision ?? 18, 38), Scale = Math.Min(c.NumericScale ?? 0, 38) };
            if (type == typeof(bool)) column.Type = 'b';
            else if (type == typeof(byte)) column.Type = 'y';
            else if (type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(sbyte)
                || type == typeof(uint) || type == typeof(ulong) || type == typeof(ushort)) column.Type = 'i';
            else if (type == typeof(decimal)) column.Type = column.Scale == 0 ? 'i' : 'm';
            else if (type == typeof(double) || type == typeof(float)) column.Type = 'f';
            else if (type == typeof(DateTime) || type == typeof(DateOnly)) column.Type = 'd';
            else if (type == typeof(byte[])) column.Type = 'x';
            else column.Type = (c.ColumnSize ?? int.MaxValue) <= 4000 ? 's' : 't';
            if (column.Precision < column.Scale || column.Precision == 0) column.Precision = 38;
            return column;
        }

        int DecimalSize => Precision <= 9 ? 5 : Precision <= 19 ? 9 : Precision <= 28 ? 13 : 17;

        public void WriteType(TdsWriter w)
        {
            switch (Type)
            {
                case 'b': w.Byte(0x68); w.Byte(1); break;
                case 'y': w.Byte(0x26); w.Byte(1); break;
                case 'i': w.Byte(0x26); w.Byte(4); break;
                case 'l': w.Byte(0x26); w.Byte(8); break;
                case 'f': w.Byte(0x6D); w.Byte(8); break;
                case 'd': w.Byte(0x6F); w.Byte(8); break;
                case 'm': w.Byte(0x6A); w.Byte((byte)DecimalSize); w.Byte((byte)Precision); w.Byte((byte)Scale); break;
                case 'x': w.Byte(0xA5); w.UInt16(0xFFFF); break;
                case 's': w.Byte(0xE7); w.UInt16(8000); w.Bytes(Collation); break;
                default: w.Byte(0xE7); w.UInt16(0xFFFF); w.Bytes(Collation); break;
            }
        }

        public void Write(TdsWriter w, object value)
        {
            bool isNull = value == null || value is DBNull;
            switch (Type)
            {
                case 'b':
                    w.Byte((byte)(isNull ? 0 : 1));
                    if (!isNull) w.Byte((byte)(Convert.ToBoolean(value) ? 1 : 0));
                    break;
                case 'y':
                    w.Byte((byte)(isNull ? 0 : 1));
                    if (!isNull) w.Byte(Convert.ToByte(value));
                    break;
                case 'i':
                    w.Byte((byte)(isNull ? 0 : 4));
                    if (!isNull) w.Int32(Convert.ToInt32(value, CultureInfo.InvariantCulture));
                    break;
                case 'l':
                    w.Byte((byte)(isNull ? 0 : 8));
                    if (!isNull) w.Bytes(BitConverter.GetBytes(Convert.ToInt64(value, CultureInfo.InvariantCulture)));
                    break;
                case 'f':
                    w.Byte((byte)(isNull ? 0 : 8));
                    if (!isNull) w.Bytes(BitConverter.GetBytes(Convert.ToDouble(value, CultureInfo.InvariantCulture)));
                    break;
                case 'd':
                    w.Byte((byte)(isNull ? 0 : 8));
                    if (isNull) break;
                    var date = value is DateOnly day ? day.ToDateTime(TimeOnly.MinValue) : (DateTime)value;
                    long ticks = (long)Math.Round(date.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                    int days = (date.Date - Epoch).Days;
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    w.Int32(days);
                    w.Int32((int)ticks);
                    break;
                case 'm':
                    w.Byte((byte)(isNull ? 0 : DecimalSize));
                    if (isNull) break;
                    decimal number = Math.Round(Convert.ToDecimal(value, CultureInfo.InvariantCulture), Scale);
                    w.Byte((byte)(number < 0 ? 0 : 1));
                    var digits = BigInteger.Parse(Math.Abs(number).ToString("F" + Scale, CultureInfo.InvariantCulture).Replace(".", ""), CultureInfo.InvariantCulture);
                    var bytes = new byte[DecimalSize - 1];
                    var raw = digits.ToByteArray();
                    Array.Copy(raw, bytes, Math.Min(raw.Length, bytes.Length));
                    w.Bytes(bytes);
                    break;
                case 's':
                    if (isNull) { w.UInt16(0xFFFF); break; }
                    var text = Encoding.Unicode.GetBytes(Text(value));
                    w.UInt16(text.Length);
                    w.Bytes(text);
                    break;
                default:
                    if (isNull) { w.Bytes(BitConverter.GetBytes(ulong.MaxValue)); break; }
                    var data = value is byte[] b ? b : Encoding.Unicode.GetBytes(Text(value));
                    w.Bytes(BitConverter.GetBytes((ulong)data.Length));
                    if (data.Length > 0) { w.Int32(data.Length); w.Bytes(data); }
                    w.Int32(0);
                    break;
            }
        }

        static string Text(object value) => value switch
        {
            TimeSpan t => t.ToString(@"hh\:mm\:ss", CultureInfo.InvariantCulture),
            byte[] b => Encoding.UTF8.GetString(b),
            _ => Convert.ToString(value, CultureInfo.InvariantCulture)
        };
    }

    class TdsWriter
    {
        readonly MemoryStream buffer = new();

        public int Length => (int)buffer.Length;
        public byte[] ToArray() => buffer.ToArray();
        public void Byte(byte b) => buffer.WriteByte(b);
        public void Bytes(byte[] bytes) => buffer.Write(bytes);
        public void UInt16(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
        public void UInt16BigEndian(int v) { Byte((byte)(v >> 8)); Byte((byte)v); }
        public void Int32(int v) => Bytes(BitConverter.GetBytes(v));
        public int UInt16At(int at) { var b = buffer.GetBuffer(); return b[at] | b[at + 1] << 8; }
        public void Patch(int at, ushort v) { var b = buffer.GetBuffer(); b[at] = (byte)v; b[at + 1] = (byte)(v >> 8); }

        public void BVarChar(string s)
        {
            Byte((byte)s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Byte(0xE3);
            UInt16(3 + 2 * (newValue.Length + oldValue.Length));
            Byte(type);
            BVarChar(newValue);
            BVarChar(oldValue);
        }

        public void Done(byte token, ushort status, ushort command, long rows)
        {
            Byte(token);
            UInt16(status);
            UInt16(command);
            Bytes(BitConverter.GetBytes(rows));
        }

        public void Error(int number, string message)
        {
            var body = new TdsWriter();
            body.Int32(number);
            body.Byte(1);
            body.Byte(16);
            body.UInt16(message.Length);
            body.Bytes(Encoding.Unicode.GetBytes(message));
            body.BVarChar("vallatro");
            body.BVarChar("");
            body.Int32(1);
            Byte(0xAA);
            UInt16(body.Length);
            Bytes(body.ToArray());
        }

        public void ColumnMetadata(List<Column> columns)
        {
            Byte(0x81);
            UInt16(columns.Count);
            foreach (var column in columns)
            {
                Int32(0);
                UInt16(0x0001);
                column.WriteType(this);
                BVarChar(column.Name);
            }
        }
    }

    class TdsReader
    {
        readonly byte[] data;
        int at;

        public TdsReader(byte[] data, int at) { this.data = data; this.at = at; }

        public bool More => at < data.Length;
        public byte Peek() => data[at];
        public byte Byte() => data[at++];
        public int UInt16() { int v = data[at] | data[at + 1] << 8; at += 2; return v; }
        public int Int32() { int v = BitConverter.ToInt32(data, at); at += 4; return v; }
        public byte[] Take(int n) { var b = new byte[n]; Array.Copy(data, at, b, 0, n); at += n; return b; }
        public string Chars(int n) => Encoding.Unicode.GetString(Take(n * 2));

        byte[] Plp()
        {
            ulong total = BitConverter.ToUInt64(data, at);
            at += 8;
            if (total == ulong.MaxValue) return null;
            var result = new MemoryStream();
            for (int chunk = Int32(); chunk != 0; chunk = Int32()) result.Write(Take(chunk));
            return result.ToArray();
        }

        public object Value()
        {
            byte type = Byte();
            switch (type)
            {
                case 0x26:
                case 0x6D:
                case 0x68:
                case 0x6F:
                case 0x6E:
                case 0x24:
                {
                    Byte();
                    int length = Byte();
                    if (length == 0) return null;
                    var b = Take(length);
                    return type switch
                    {
                        0x26 => length switch { 1 => (object)(int)b[0], 2 => (int)BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) },
                        0x6D => length == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
                        0x68 => b[0] != 0,
                        0x6F => length == 4
                            ? Epoch.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                            : Epoch.AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0) / 10000) * 10000),
                        0x6E => length == 4 ? BitConverter.ToInt32(b) / 10000m : ((long)BitConverter.ToInt32(b, 0) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m,
                        _ => new Guid(b)
                    };
                }
                case 0x6A:
                case 0x6C:
                {
                    Byte();
                    Byte();
                    int scale = Byte();
                    int length = Byte();
                    if (length == 0) return null;
                    bool positive = Byte() == 1;
                    var magnitude = new BigInteger(Take(length - 1), isUnsigned: true);
                    decimal value = (decimal)magnitude / (decimal)BigInteger.Pow(10, scale);
                    return positive ? value : -value;
                }
                case 0xE7:
                case 0xA7:
                case 0xEF:
                case 0xAF:
                case 0xA5:
                case 0xAD:
                {
                    int max = UInt16();
                    bool text = type != 0xA5 && type != 0xAD;
                    if (text) Take(5);
                    byte[] b;
                    if (max == 0xFFFF) b = Plp();
                    else
                    {
                        int length = UInt16();
                        b = length == 0xFFFF ? null : Take(length);
                    }
                    if (b == null) return null;
                    if (!text) return b;
                    return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                }
                case 0x63:
                case 0x23:
                case 0x22:
                {
                    Int32();
                    if (type != 0x22) Take(5);
                    int length = Int32();
                    if (length == -1) return null;
                    var b = Take(length);
                    return type == 0x63 ? Encoding.Unicode.GetString(b) : type == 0x23 ? Encoding.Latin1.GetString(b) : b;
                }
                case 0x28:
                case 0x2A:
                {
                    int scale = type == 0x2A ? Byte() : 0;
                    int length = Byte();
                    if (length == 0) return null;
                    var b = Take(length);
                    int timeLength = length - 3;
                    long time = 0;
                    for (int i = timeLength - 1; i >= 0; i--) time = time << 8 | b[i];
                    int days = b[timeLength] | b[timeLength + 1] << 8 | b[timeLength + 2] << 16;
                    return DateTime.MinValue.AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale));
                }
            }
            throw new SqlError(8016, "The SQL Server stand-in does not take parameters of TDS type 0x" + type.ToString("X2") + ".");
        }
    }
}
