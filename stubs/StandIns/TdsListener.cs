// SQL Server stand-in: a TDS 7.4 listener on 127.0.0.1 that runs each stored-procedure call (RPC) as
// the MariaDB procedure of the same name and returns all its result sets. It speaks what Mono's
// System.Data.SqlClient sends: PRELOGIN (answered ENCRYPT_NOT_SUP), LOGIN7 (checked by opening a
// MariaDB connection with the login's user and password), RPC and ATTENTION.
using System.Buffers.Binary;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace StandIns;

sealed class TdsListener(int port, string mariaDbSocket)
{
    public async Task Run()
    {
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        while (true)
        {
            var client = await listener.AcceptTcpClientAsync();
            _ = Task.Run(() => new TdsSession(client, mariaDbSocket).Serve());
        }
    }
}

sealed class TdsSession(TcpClient client, string mariaDbSocket)
{
    const byte Prelogin = 0x12, Login7 = 0x10, Rpc = 0x03, Attention = 0x06, Reply = 0x04;
    const ulong PlpNull = ulong.MaxValue;
    static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];

    readonly NetworkStream stream = client.GetStream();
    MySqlConnection? db;
    int packetSize = 4096;

    public void Serve()
    {
        using (client)
        {
            try
            {
                while (ReadMessage() is var (type, data) && data != null)
                {
                    var reply = new TdsWriter();
                    var loggedIn = true;
                    // Any message type other than these four, including a SQL batch, is answered
                    // with error 50000 rather than run as SQL Server would run it.
                    if (type == Prelogin) WritePrelogin(reply);
                    else if (type == Login7) loggedIn = Login(data, reply);
                    else if (type == Rpc) RunProcedure(data, reply);
                    else if (type == Attention) reply.Done(0xFD, 0x0020, 0, 0);
                    else reply.Error(50000, $"TDS message type {type} is not supported by the stand-in").Done(0xFD, 0x0002, 0, 0);
                    Send(reply);
                    if (!loggedIn) return;
                }
            }
            catch (IOException) { }
            finally
            {
                db?.Dispose();
            }
        }
    }

    (byte type, byte[]? data) ReadMessage()
    {
        var message = new MemoryStream();
        var header = new byte[8];
        byte type = 0;
        while (true)
        {
            if (!ReadExactly(header)) return (0, null);
            type = header[0];
            var body = new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8];
            if (!ReadExactly(body)) return (0, null);
            message.Write(body);
            if ((header[1] & 0x01) != 0) return (type, message.ToArray());
        }
    }

    bool ReadExactly(byte[] buffer)
    {
        for (var read = 0; read < buffer.Length;)
        {
            var n = stream.Read(buffer, read, buffer.Length - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    void Send(TdsWriter reply)
    {
        var data = reply.ToArray();
        byte packetId = 1;
        var offset = 0;
        do
        {
            var length = Math.Min(packetSize - 8, data.Length - offset);
            var packet = new byte[length + 8];
            packet[0] = Reply;
            packet[1] = (byte)(offset + length == data.Length ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)packet.Length);
            packet[6] = packetId++;
            Array.Copy(data, offset, packet, 8, length);
            stream.Write(packet);
            offset += length;
        } while (offset < data.Length);
    }

    // Options VERSION, ENCRYPTION (2: not supported), INSTOPT and MARS, then the terminator.
    static void WritePrelogin(TdsWriter reply)
    {
        (byte token, byte[] value)[] options = [(0, [15, 0, 0x07, 0xD0, 0, 0]), (1, [2]), (2, [0]), (4, [0])];
        var offset = options.Length * 5 + 1;
        foreach (var (token, value) in options)
        {
            reply.Byte(token).UShortBigEndian((ushort)offset).UShortBigEndian((ushort)value.Length);
            offset += value.Length;
        }
        reply.Byte(0xFF);
        foreach (var (_, value) in options) reply.Bytes(value);
    }

    bool Login(byte[] login, TdsWriter reply)
    {
        // Each field is given by its offset and its length in characters.
        byte[] Field(int at) => login.AsSpan(BinaryPrimitives.ReadUInt16LittleEndian(login.AsSpan(at)),
            BinaryPrimitives.ReadUInt16LittleEndian(login.AsSpan(at + 2)) * 2).ToArray();
        packetSize = Math.Max(512, (int)BinaryPrimitives.ReadUInt32LittleEndian(login.AsSpan(8)));
        var user = Encoding.Unicode.GetString(Field(40));
        // The password is sent with each byte's nibbles swapped, then XORed with 0xA5.
        var password = Field(44).Select(b => (byte)((b ^ 0xA5) << 4 & 0xF0 | (b ^ 0xA5) >> 4)).ToArray();
        var database = Encoding.Unicode.GetString(Field(68));
        try
        {
            db = new MySqlConnection(new MySqlConnectionStringBuilder
            {
                Server = mariaDbSocket, ConnectionProtocol = MySqlConnectionProtocol.UnixSocket,
                UserID = user, Password = Encoding.Unicode.GetString(password), Database = database,
            }.ConnectionString);
            db.Open();
        }
        catch (MySqlException ex)
        {
            reply.Error(18456, $"Login failed for user '{user}'. {ex.Message}", 14).Done(0xFD, 0x0002, 0, 0);
            return false;
        }
        // The database, the SQL collation (which the client sends with its string parameters) and
        // the packet size.
        reply.EnvChange(1, database, "master")
            .Byte(0xE3).UShort(8).Byte(7).Byte(5).Bytes(Collation).Byte(0)
            .EnvChange(4, packetSize.ToString(), packetSize.ToString());
        var program = new TdsWriter().Byte(1).Bytes([0x74, 0, 0, 4]).BVarChar("Benchmark stand-in").Bytes([15, 0, 0x07, 0xD0]).ToArray();
        reply.Byte(0xAD).UShort((ushort)program.Length).Bytes(program).Done(0xFD, 0, 0, 0);
        return true;
    }

    // The RPC's parameters are matched by name to the procedure's; one the call leaves out goes as NULL.
    void RunProcedure(byte[] request, TdsWriter reply)
    {
        try
        {
            var (name, arguments) = ParseRpc(new TdsReader(request));
            var parameters = new List<string>();
            using (var lookup = new MySqlCommand("SELECT PARAMETER_NAME FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() " +
                "AND SPECIFIC_NAME = @name AND ROUTINE_TYPE = 'PROCEDURE' ORDER BY ORDINAL_POSITION", db))
            {
                lookup.Parameters.AddWithValue("@name", name);
                using var names = lookup.ExecuteReader();
                while (names.Read()) parameters.Add(names.GetString(0));
            }
            using var call = new MySqlCommand($"CALL `{name.Replace("`", "``")}`({string.Join(", ", parameters.Select((_, i) => "@p" + i))})", db);
            for (var i = 0; i < parameters.Count; i++)
            {
                call.Parameters.AddWithValue("@p" + i, arguments.TryGetValue(parameters[i], out var value) ? value : DBNull.Value);
            }
            using var reader = call.ExecuteReader();
            do
            {
                if (reader.FieldCount > 0) WriteResultSet(reader, reply);
            } while (reader.NextResult());
            // The return status is always 0 on success, whatever the MariaDB procedure does, where
            // SQL Server would send the procedure's RETURN value.
            reply.Byte(0x79).Int(0).Done(0xFE, 0, 0, 0);
        }
        catch (Exception ex) when (ex is MySqlException or NotSupportedException)
        {
            reply.Error(50000, ex.Message).Byte(0x79).Int(-6).Done(0xFE, 0x0002, 0, 0);
        }
    }

    static (string name, Dictionary<string, object> arguments) ParseRpc(TdsReader rpc)
    {
        rpc.Skip(rpc.Int32() - 4); // ALL_HEADERS
        var nameLength = rpc.UInt16();
        if (nameLength == 0xFFFF) throw new NotSupportedException("Only procedures called by name are supported by the stand-in");
        var name = rpc.Unicode(nameLength);
        // Any database or schema prefix is dropped, so the procedure is always looked up in the
        // database the login opened, where SQL Server would resolve the qualified name.
        name = name.Split('.').Last().Trim('[', ']');
        rpc.UInt16(); // option flags
        var arguments = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        // Reading stops at the first byte of 0x80 or above, so only the first of several RPCs
        // batched in one message is run, where SQL Server runs each of them.
        while (!rpc.AtEnd && rpc.Peek() < 0x80)
        {
            // A parameter sent without a name gets an empty name here and so matches none of the
            // procedure's parameters, which then go as NULL, where SQL Server binds unnamed
            // parameters by position.
            var parameter = rpc.Unicode(rpc.Byte()).TrimStart('@');
            // Skipping the status byte means a parameter marked for output is only passed in and
            // no return value token comes back for it, unlike SQL Server.
            rpc.Byte(); // status flags
            arguments[parameter] = ReadValue(rpc);
        }
        return (name, arguments);
    }

    static object ReadValue(TdsReader rpc)
    {
        var type = rpc.Byte();
        switch (type)
        {
            case 0x26: // INTN
                rpc.Byte();
                var size = rpc.Byte();
                return size switch { 0 => DBNull.Value, 1 => rpc.Byte(), 2 => rpc.Int16(), 4 => rpc.Int32(), _ => rpc.Int64() };
            case 0x68: // BITN
                rpc.Byte();
                return rpc.Byte() == 0 ? DBNull.Value : rpc.Byte() != 0;
            case 0x6D: // FLTN
                rpc.Byte();
                return rpc.Byte() switch { 0 => DBNull.Value, 4 => BitConverter.Int32BitsToSingle(rpc.Int32()), _ => BitConverter.Int64BitsToDouble(rpc.Int64()) };
            case 0x6F: // DATETIMN: days since 1900-01-01 and 1/300 seconds, or days and minutes
                rpc.Byte();
                return rpc.Byte() switch
                {
                    0 => DBNull.Value,
                    4 => new DateTime(1900, 1, 1).AddDays(rpc.UInt16()).AddMinutes(rpc.UInt16()),
                    _ => new DateTime(1900, 1, 1).AddDays(rpc.Int32()).AddTicks((long)Math.Round(rpc.UInt32() * (TimeSpan.TicksPerSecond / 300.0))),
                };
            case 0x2A: // DATETIME2N: time in units of the scale, then days since 0001-01-01
                var scale = rpc.Byte();
                var length = rpc.Byte();
                if (length == 0) return DBNull.Value;
                var time = rpc.UnsignedLittleEndian(length - 3) * (long)Math.Pow(10, 7 - scale);
                return new DateTime(rpc.UnsignedLittleEndian(3) * TimeSpan.TicksPerDay + time);
            case 0xE7: // NVARCHAR
            case 0xEF: // NCHAR
                var maxLength = rpc.UInt16();
                rpc.Skip(5); // collation
                if (maxLength != 0xFFFF)
                {
                    var bytes = rpc.UInt16();
                    return bytes == 0xFFFF ? DBNull.Value : rpc.Unicode(bytes / 2);
                }
                if (rpc.UInt64() == PlpNull) return DBNull.Value;
                var text = new StringBuilder();
                for (var chunk = rpc.Int32(); chunk != 0; chunk = rpc.Int32()) text.Append(rpc.Unicode(chunk / 2));
                return text.ToString();
            default:
                throw new NotSupportedException($"Parameter type 0x{type:X2} is not supported by the stand-in");
        }
    }

    enum Kind { Bit, Int, BigInt, DateTime, Text }

    // Integers go as INTN, bits as BITN, datetimes as DATETIME2N(7), all else as NVARCHAR(MAX).
    static Kind KindOf(Type type) => Type.GetTypeCode(type) switch
    {
        TypeCode.Boolean => Kind.Bit,
        TypeCode.SByte or TypeCode.Byte or TypeCode.Int16 or TypeCode.UInt16 or TypeCode.Int32 => Kind.Int,
        TypeCode.UInt32 or TypeCode.Int64 or TypeCode.UInt64 => Kind.BigInt,
        TypeCode.DateTime => Kind.DateTime,
        _ => Kind.Text,
    };

    static void WriteResultSet(MySqlDataReader reader, TdsWriter reply)
    {
        var types = Enumerable.Range(0, reader.FieldCount).Select(reader.GetFieldType).ToArray();
        reply.Byte(0x81).UShort((ushort)types.Length);
        for (var i = 0; i < types.Length; i++)
        {
            // Every column is declared nullable here, whatever the MariaDB column allows, where
            // SQL Server reports each column's real nullability.
            reply.Int(0).UShort(0x0001);
            _ = KindOf(types[i]) switch
            {
                Kind.Bit => reply.Byte(0x68).Byte(1),
                Kind.Int => reply.Byte(0x26).Byte(4),
                Kind.BigInt => reply.Byte(0x26).Byte(8),
                Kind.DateTime => reply.Byte(0x2A).Byte(7),
                _ => reply.Byte(0xE7).UShort(0xFFFF).Bytes(Collation),
            };
            reply.BVarChar(reader.GetName(i));
        }
        long rows = 0;
        while (reader.Read())
        {
            var values = new object[types.Length];
            reader.GetValues(values);
            reply.Byte(0xD1);
            for (var i = 0; i < types.Length; i++)
            {
                var value = values[i];
                var kind = KindOf(types[i]);
                if (value is DBNull) reply.Bytes(kind == Kind.Text ? BitConverter.GetBytes(PlpNull) : [0]);
                else if (kind == Kind.Bit) reply.Byte(1).Byte(Convert.ToBoolean(value) ? (byte)1 : (byte)0);
                else if (kind == Kind.Int) reply.Byte(4).Int(Convert.ToInt32(value));
                else if (kind == Kind.BigInt) reply.Byte(8).Long(Convert.ToInt64(value));
                else if (kind == Kind.DateTime)
                {
                    var ticks = ((DateTime)value).Ticks;
                    reply.Byte(8).UnsignedLittleEndian(ticks % TimeSpan.TicksPerDay, 5).UnsignedLittleEndian(ticks / TimeSpan.TicksPerDay, 3);
                }
                else
                {
                    // A decimal, float or double column therefore reaches the client as
                    // invariant-culture text, where SQL Server would send it with its numeric
                    // type.
                    var text = Encoding.Unicode.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)!);
                    reply.Long(text.Length);
                    if (text.Length > 0) reply.Int(text.Length).Bytes(text);
                    reply.Int(0);
                }
            }
            rows++;
        }
        reply.Done(0xFF, 0x0011, 0x00C1, rows);
    }
}

sealed class TdsReader(byte[] data)
{
    int position;
    public bool AtEnd => position >= data.Length;
    public byte Peek() => data[position];
    public byte Byte() => data[position++];
    public void Skip(int count) => position += count;
    ReadOnlySpan<byte> Take(int count) { position += count; return data.AsSpan(position - count, count); }
    public short Int16() => BinaryPrimitives.ReadInt16LittleEndian(Take(2));
    public ushort UInt16() => BinaryPrimitives.ReadUInt16LittleEndian(Take(2));
    public int Int32() => BinaryPrimitives.ReadInt32LittleEndian(Take(4));
    public uint UInt32() => BinaryPrimitives.ReadUInt32LittleEndian(Take(4));
    public long Int64() => BinaryPrimitives.ReadInt64LittleEndian(Take(8));
    public ulong UInt64() => BinaryPrimitives.ReadUInt64LittleEndian(Take(8));
    public string Unicode(int chars) => Encoding.Unicode.GetString(Take(chars * 2));
    public long UnsignedLittleEndian(int bytes)
    {
        long value = 0;
        var span = Take(bytes);
        for (var i = bytes - 1; i >= 0; i--) value = value << 8 | span[i];
        return value;
    }
}

sealed class TdsWriter
{
    readonly MemoryStream data = new();
    public byte[] ToArray() => data.ToArray();
    public TdsWriter Byte(byte value) { data.WriteByte(value); return this; }
    public TdsWriter Bytes(ReadOnlySpan<byte> value) { data.Write(value); return this; }
    public TdsWriter UShort(ushort value) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, value); return Bytes(b); }
    public TdsWriter UShortBigEndian(ushort value) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16BigEndian(b, value); return Bytes(b); }
    public TdsWriter Int(int value) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, value); return Bytes(b); }
    public TdsWriter Long(long value) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, value); return Bytes(b); }
    public TdsWriter UnsignedLittleEndian(long value, int bytes)
    {
        for (var i = 0; i < bytes; i++) data.WriteByte((byte)(value >> (8 * i)));
        return this;
    }
    public TdsWriter BVarChar(string value) => Byte((byte)value.Length).Bytes(Encoding.Unicode.GetBytes(value));
    public TdsWriter UsVarChar(string value) => UShort((ushort)value.Length).Bytes(Encoding.Unicode.GetBytes(value));

    public TdsWriter EnvChange(byte type, string newValue, string oldValue)
    {
        var change = new TdsWriter().Byte(type).BVarChar(newValue).BVarChar(oldValue).ToArray();
        return Byte(0xE3).UShort((ushort)change.Length).Bytes(change);
    }

    public TdsWriter Error(int number, string message, byte severity = 16)
    {
        var error = new TdsWriter().Int(number).Byte(1).Byte(severity).UsVarChar(message).BVarChar("Benchmark stand-in").BVarChar("").Int(1).ToArray();
        return Byte(0xAA).UShort((ushort)error.Length).Bytes(error);
    }

    public TdsWriter Done(byte token, ushort status, ushort command, long rows) => Byte(token).UShort(status).UShort(command).Long(rows);
}
