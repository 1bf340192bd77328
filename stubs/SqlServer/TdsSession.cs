// Stands in for Microsoft SQL Server: one client connection speaking TDS 7.4 (PRELOGIN, LOGIN7, SQL batch,
// RPC sp_executesql, attention). Own code, written from the TDS spec facts, not from any product source.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Serves one client connection. Run reads whole TDS messages with ReadMessage, which joins
/// multi-packet messages, and passes each to Handle. Send writes the reply back in packets of the
/// negotiated size. Dispatch answers PRELOGIN with a fixed option list and LOGIN7 with environment
/// changes and a login acknowledgement. It hands batch text, and sp_executesql text with parameters
/// decoded by ReadValue, to the SqlRunner that every session shares. WriteResults turns each
/// StatementResult into error, row and DONE tokens. Not-supported, argument and index errors raised
/// while dispatching get an error reply, and the connection stays open.
/// </summary>
public sealed class TdsSession
{
    private static readonly Encoding Ansi;
    static TdsSession()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        Ansi = Encoding.GetEncoding(1252);
    }

    private readonly TcpClient _client;
    private readonly SqlRunner _runner;
    private readonly int _spid;
    private NetworkStream _net;
    private int _packetSize = 4096;

    public TdsSession(TcpClient client, SqlRunner runner, int spid)
    {
        _client = client;
        _runner = runner;
        _spid = spid;
    }

    public void Run()
    {
        try
        {
            using (_client)
            {
                _net = _client.GetStream();
                while (ReadMessage(out byte type, out byte status, out byte[] body))
                {
                    if (Program.Trace) Console.Error.WriteLine($"[{_spid}] <- type 0x{type:X2} status 0x{status:X2} {body.Length} bytes\n{Hex(body)}");
                    Handle(type, status, body);
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine($"[{_spid}] connection dropped: {e}"); }
    }

    private void Handle(byte type, byte status, byte[] body)
    {
        var w = new TokenWriter();
        try { Dispatch(type, status, body, w); }
        catch (Exception e) when (e is NotSupportedException or ArgumentException or IndexOutOfRangeException)
        {
            w = new TokenWriter(); // a request this stand-in cannot read: answer with an error, keep the connection
            w.Error(50000, e.Message, _spid);
            w.Done(0xFD, 0x02, 0, 0);
        }
        Send(w.ToArray());
    }

    private void Dispatch(byte type, byte status, byte[] body, TokenWriter w)
    {
        switch (type)
        {
            case 0x12: w.Bytes(PreLoginReply()); break;         // raw option list, not tokens
            case 0x10: Login(body, w); break;
            // Only the acknowledgement is sent and nothing is cancelled, unlike SQL Server, which
            // stops the running request.
            case 0x06: w.Done(0xFD, 0x20, 0, 0); break;            // attention: acknowledge
            case 0x01:
            case 0x03:
                // Nothing is reset here, unlike SQL Server, which clears the session's settings on
                // reset.
                if ((status & 0x18) != 0) w.EnvChange(18, TokenWriter.Empty, TokenWriter.Empty); // reset-connection acknowledged
                if (type == 0x01)
                {
                    int start = BinaryPrimitives.ReadInt32LittleEndian(body); // skip ALL_HEADERS
                    string sql = Encoding.Unicode.GetString(body, start, body.Length - start);
                    if (Program.Trace) Console.Error.WriteLine($"[{_spid}] batch: {sql}");
                    WriteResults(w, _runner.RunBatch(sql, new Dictionary<string, object>()), false);
                }
                else Rpc(body, w);
                break;
            default:
                w.Error(50000, $"message type 0x{type:X2} is not supported by this stand-in", _spid);
                w.Done(0xFD, 0x02, 0, 0);
                break;
        }
    }

    // ---- PRELOGIN and LOGIN7 ----

    private static byte[] PreLoginReply()
    {
        // (token, data): VERSION, ENCRYPTION = not supported, INSTOPT, THREADID (empty), MARS off
        var options = new (byte, byte[])[]
        {
            (0x00, new byte[] { 13, 0, 0x0F, 0xA1, 0, 0 }), (0x01, new byte[] { 0x02 }),
            (0x02, new byte[] { 0x00 }), (0x03, new byte[0]), (0x04, new byte[] { 0x00 }),
        };
        var head = new MemoryStream();
        var data = new MemoryStream();
        int offset = options.Length * 5 + 1;
        foreach (var (token, value) in options)
        {
            head.WriteByte(token);
            head.WriteByte((byte)((offset + data.Length) >> 8)); head.WriteByte((byte)(offset + data.Length));
            head.WriteByte((byte)(value.Length >> 8)); head.WriteByte((byte)value.Length);
            data.Write(value);
        }
        head.WriteByte(0xFF);
        data.WriteTo(head);
        return head.ToArray();
    }

    private void Login(byte[] body, TokenWriter w)
    {
        // No user name or password is checked, so every login succeeds, unlike SQL Server. The
        // requested database is only echoed back; every session works on the same single SQLite
        // database.
        int requested = BinaryPrimitives.ReadInt32LittleEndian(body.AsSpan(8));
        string database = LoginString(body, 68);
        if (Program.Trace) Console.Error.WriteLine($"[{_spid}] login: tds 0x{BinaryPrimitives.ReadUInt32LittleEndian(body.AsSpan(4)):X8} packet {requested} user '{LoginString(body, 40)}' app '{LoginString(body, 48)}' db '{database}'");
        int oldSize = _packetSize;
        if (requested >= 512 && requested <= 32767) _packetSize = requested;
        if (database.Length == 0) database = "master";
        w.EnvChange(1, TokenWriter.Chars(database), TokenWriter.Chars("master"));
        w.EnvChange(7, TokenWriter.CollationValue, TokenWriter.Empty);
        w.EnvChange(4, TokenWriter.Chars(_packetSize.ToString()), TokenWriter.Chars(oldSize.ToString()));
        var ack = new TokenWriter();
        ack.Byte(1);                                       // interface: T-SQL
        ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
        ack.BVarChar("Microsoft SQL Server");
        ack.Bytes(new byte[] { 13, 0, 0x0F, 0xA1 });       // program version 13.0.4001
        w.Byte(0xAD);
        w.UShort((ushort)ack.Length);
        w.Bytes(ack.ToArray());
        w.Done(0xFD, 0, 0, 0);
    }

    // LOGIN7 variable part: an (offset, char count) pair at `at`.
    private static string LoginString(byte[] body, int at)
    {
        int offset = BinaryPrimitives.ReadUInt16LittleEndian(body.AsSpan(at));
        int length = BinaryPrimitives.ReadUInt16LittleEndian(body.AsSpan(at + 2));
        return offset + length * 2 <= body.Length ? Encoding.Unicode.GetString(body, offset, length * 2) : "";
    }

    // ---- RPC: sp_executesql ----

    private void Rpc(byte[] body, TokenWriter w)
    {
        var r = new Reader(body) { Pos = BinaryPrimitives.ReadInt32LittleEndian(body) };
        int nameLength = r.UShort();
        string proc = nameLength == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "#") : r.Chars(nameLength);
        r.UShort(); // option flags
        var values = new List<(string Name, object Value)>();
        while (r.Pos < body.Length && body[r.Pos] != 0x80 && body[r.Pos] != 0xFF)
        {
            string name = r.Chars(r.Byte());
            r.Byte(); // status flags
            values.Add((name, ReadValue(r)));
        }
        if (Program.Trace) Console.Error.WriteLine($"[{_spid}] rpc {proc}: " + string.Join(", ", values.Select(v => $"{v.Name}={v.Value ?? "NULL"} ({v.Value?.GetType().Name})")));
        // Only sp_executesql runs. Any other procedure name gets error 2812, even a system
        // procedure that SQL Server provides.
        if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count == 0 || values[0].Value is not string sql)
        {
            w.Error(2812, $"Could not find stored procedure '{proc}'.", _spid);
            w.Done(0xFE, 0x02, 0xE0, 0);
            return;
        }
        var parameters = new Dictionary<string, object>();
        // The second value, the parameter declaration list, is skipped. Values keep the type they
        // were sent with and are not converted to the declared types as SQL Server would.
        foreach (var (name, value) in values.Skip(2)) parameters[name.StartsWith('@') ? name : "@" + name] = value;
        WriteResults(w, _runner.RunBatch(sql, parameters), true);
    }

    private static object ReadValue(Reader r)
    {
        byte type = r.Byte();
        switch (type)
        {
            case 0x1F: return null;                                   // NULLTYPE
            case 0x30: case 0x32: return (long)r.Byte();              // INT1, BIT
            case 0x34: return (long)(short)r.UShort();                // INT2
            case 0x38: return (long)r.Int(4);                         // INT4
            case 0x7F: return r.Int(8);                               // INT8
            case 0x3B: return (double)BitConverter.ToSingle(r.Take(4)); // FLT4
            case 0x3E: return BitConverter.ToDouble(r.Take(8));       // FLT8
            case 0x3D: return Fixed(0x6F, r.Take(8));                 // DATETIME
            case 0x3A: return Fixed(0x6F, r.Take(4));                 // SMALLDATETIME
            case 0x3C: return Fixed(0x6E, r.Take(8));                 // MONEY
            case 0x7A: return Fixed(0x6E, r.Take(4));                 // SMALLMONEY
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: // INTN BITN FLTN MONEYN DATETIMN GUID
            {
                r.Byte(); // max size
                int length = r.Byte();
                return length == 0 ? null : Fixed(type, r.Take(length));
            }
            case 0x6A: case 0x6C:                                     // DECIMALN, NUMERICN
            {
                r.Byte(); r.Byte(); // size, precision
                int scale = r.Byte();
                int length = r.Byte();
                if (length == 0) return null;
                bool positive = r.Byte() == 1;
                var magnitude = new BigInteger(r.Take(length - 1), isUnsigned: true);
                // Decimal and numeric values become double, so digits past double precision are
                // lost, where SQL Server keeps exact decimals.
                double value = (double)magnitude / Math.Pow(10, scale);
                return positive ? value : -value;
            }
            case 0x28:                                                // DATEN
            {
                int length = r.Byte();
                return length == 0 ? null : DateText(DateTime.MinValue.AddDays(r.Int(3)));
            }
            case 0x2A:                                                // DATETIME2N
            {
                int scale = r.Byte();
                int length = r.Byte();
                if (length == 0) return null;
                long time = r.Int(length - 3);
                DateTime date = DateTime.MinValue.AddDays(r.Int(3));
                return DateText(date.AddTicks(time * (long)Math.Pow(10, 7 - scale)));
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: // N/VARCHAR, N/CHAR, VARBINARY, BINARY
            {
                int max = r.UShort();
                bool text = type is 0xE7 or 0xEF or 0xA7 or 0xAF;
                if (text) r.Take(5); // collation
                byte[] bytes = max == 0xFFFF ? r.Plp() : r.UShort() is int n && n != 0xFFFF ? r.Take(n) : null;
                if (bytes == null || !text) return bytes;
                return (type is 0xE7 or 0xEF ? Encoding.Unicode : Ansi).GetString(bytes);
            }
            default:
                throw new NotSupportedException($"parameter type 0x{type:X2} is not supported by this stand-in");
        }
    }

    // Decodes the fixed-size value forms (nullable types carry their size in `b.Length`).
    private static object Fixed(byte type, byte[] b)
    {
        switch (type)
        {
            case 0x26: case 0x68: return b.Length switch
            {
                1 => (long)b[0], 2 => (long)BitConverter.ToInt16(b), 4 => (long)BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b),
            };
            case 0x6D: return b.Length == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
            case 0x6E: // money: 8 bytes as high then low 4-byte halves, or 4 bytes; units of 1/10000
                long units = b.Length == 4 ? BitConverter.ToInt32(b) : ((long)BitConverter.ToInt32(b) << 32) | BitConverter.ToUInt32(b, 4);
                return units / 10000.0;
            case 0x6F: // datetime: days since 1900 + 1/300 s; smalldatetime: days + minutes
                var epoch = new DateTime(1900, 1, 1);
                return DateText(b.Length == 4
                    ? epoch.AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                    : epoch.AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0)));
            case 0x24: return new Guid(b).ToString().ToUpperInvariant();
            default: throw new NotSupportedException($"type 0x{type:X2}");
        }
    }

    private static string DateText(DateTime d) =>
        d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);

    // ---- replies ----

    private void WriteResults(TokenWriter w, List<StatementResult> results, bool rpc)
    {
        bool failed = false;
        for (int i = 0; i < results.Count; i++)
        {
            StatementResult r = results[i];
            if (r.Error != null)
            {
                if (Program.Trace) Console.Error.WriteLine($"[{_spid}] error {r.ErrorNumber}: {r.Error}");
                w.Error(r.ErrorNumber, r.Error, _spid);
                failed = true;
            }
            if (r.Rows != null) w.ResultSet(r.Rows);
            int status = (r.Count >= 0 ? 0x10 : 0) | (r.Error != null ? 0x02 : 0) | (rpc || i < results.Count - 1 ? 0x01 : 0);
            w.Done(rpc ? (byte)0xFF : (byte)0xFD, (ushort)status, r.CurCmd, Math.Max(r.Count, 0));
        }
        if (rpc)
        {
            w.Byte(0x79); w.Int(0);                            // RETURNSTATUS 0
            w.Done(0xFE, (ushort)(failed ? 0x02 : 0), 0xE0, 0); // DONEPROC
        }
        else if (results.Count == 0) w.Done(0xFD, 0, 0, 0);
    }

    // ---- packets ----

    private bool ReadMessage(out byte type, out byte status, out byte[] body)
    {
        var data = new MemoryStream();
        type = status = 0;
        var header = new byte[8];
        for (bool first = true; ; first = false)
        {
            int got = 0;
            while (got < 8)
            {
                int n = _net.Read(header, got, 8 - got);
                if (n == 0) { body = null; return false; }
                got += n;
            }
            if (first) { type = header[0]; status = header[1]; }
            int length = (header[2] << 8) | header[3];
            var payload = new byte[length - 8];
            _net.ReadExactly(payload);
            data.Write(payload);
            if ((header[1] & 0x01) != 0) break;
        }
        body = data.ToArray();
        return true;
    }

    private void Send(byte[] message)
    {
        if (Program.Trace) Console.Error.WriteLine($"[{_spid}] -> {message.Length} bytes\n{Hex(message)}");
        int chunk = _packetSize - 8, offset = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(chunk, message.Length - offset);
            bool last = offset + n >= message.Length;
            var packet = new byte[n + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            packet[2] = (byte)((n + 8) >> 8); packet[3] = (byte)(n + 8);
            packet[4] = (byte)(_spid >> 8); packet[5] = (byte)_spid;
            packet[6] = id++;
            Array.Copy(message, offset, packet, 8, n);
            _net.Write(packet);
            offset += n;
        } while (offset < message.Length);
    }

    private static string Hex(byte[] b)
    {
        var sb = new StringBuilder();
        for (int i = 0; i < Math.Min(b.Length, 1024); i += 32)
            sb.AppendLine("  " + Convert.ToHexString(b, i, Math.Min(32, b.Length - i)));
        return sb.ToString();
    }

    private sealed class Reader
    {
        private readonly byte[] _b;
        public int Pos;
        public Reader(byte[] b) => _b = b;
        public byte Byte() => _b[Pos++];
        public int UShort() => Byte() | (Byte() << 8);
        public byte[] Take(int n) { var r = _b.AsSpan(Pos, n).ToArray(); Pos += n; return r; }
        public string Chars(int n) => Encoding.Unicode.GetString(Take(n * 2));
        public long Int(int n) // little-endian, sign-extended for 4 and 8 bytes
        {
            long v = 0;
            for (int i = 0; i < n; i++) v |= (long)_b[Pos + i] << (8 * i);
            Pos += n;
            return n == 4 ? (int)v : v;
        }
        public byte[] Plp()
        {
            if (BitConverter.ToUInt64(Take(8)) == ulong.MaxValue) return null;
            var data = new MemoryStream();
            for (int n; (n = (int)Int(4)) != 0;) data.Write(Take(n));
            return data.ToArray();
        }
    }
}
