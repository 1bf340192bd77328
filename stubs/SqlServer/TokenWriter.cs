// Stands in for Microsoft SQL Server: builds the TDS reply tokens (ENVCHANGE, ERROR, COLMETADATA, ROW, DONE).
// Own code, written from the TDS spec facts, not from any product source.
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Nothing to comment here.
/// </summary>
public sealed class TokenWriter
{
    // LCID 1033, case-insensitive flags, sort id 52 (code page 1252)
    private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    private readonly MemoryStream _s = new();

    public int Length => (int)_s.Length;
    public byte[] ToArray() => _s.ToArray();

    public void Byte(byte b) => _s.WriteByte(b);
    public void Bytes(byte[] b) => _s.Write(b);
    public void UShort(int v) => _s.Write(BitConverter.GetBytes((ushort)v));
    public void Int(int v) => _s.Write(BitConverter.GetBytes(v));
    public void Long(long v) => _s.Write(BitConverter.GetBytes(v));

    public void BVarChar(string s)
    {
        if (s.Length > 255) s = s.Substring(0, 255);
        Byte((byte)s.Length);
        Bytes(Encoding.Unicode.GetBytes(s));
    }

    public void UsVarChar(string s)
    {
        UShort(s.Length);
        Bytes(Encoding.Unicode.GetBytes(s));
    }

    public static readonly byte[] Empty = { 0 };
    public static readonly byte[] CollationValue = new byte[] { 5 }.Concat(Collation).ToArray();

    /// B_VARCHAR as ENVCHANGE wants it: 1-byte char count + UTF-16.
    public static byte[] Chars(string s) => new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();

    /// ENVCHANGE; the new and old values come already in their B_VARCHAR / B_VARBYTE form.
    public void EnvChange(byte type, byte[] nv, byte[] ov)
    {
        Byte(0xE3);
        UShort(1 + nv.Length + ov.Length);
        Byte(type);
        Bytes(nv);
        Bytes(ov);
    }

    public void Done(byte token, ushort status, ushort curCmd, long count)
    {
        Byte(token);
        UShort(status);
        UShort(curCmd);
        Long(count);
    }

    public void Error(int number, string message, int spid)
    {
        if (message.Length > 4000) message = message.Substring(0, 4000);
        var body = new TokenWriter();
        body.Int(number);
        body.Byte(1);  // state
        body.Byte(16); // class
        body.UsVarChar(message);
        body.BVarChar("SqlServerStandIn");
        body.BVarChar("");
        body.Int(1);   // line number
        Byte(0xAA);
        UShort(body.Length);
        Bytes(body.ToArray());
    }

    public void ResultSet(ResultSet set)
    {
        Byte(0x81);
        UShort(set.Names.Count);
        for (int i = 0; i < set.Names.Count; i++)
        {
            Int(0);        // user type
            // Every column is flagged nullable, each NVARCHAR column is declared 8000 bytes long,
            // and each string column gets one fixed collation, whatever the table defines; SQL
            // Server sends each column's own nullability, length and collation.
            UShort(0x0001); // flags: nullable
            switch (set.Kinds[i])
            {
                case ColKind.Int4: Byte(0x26); Byte(4); break;
                case ColKind.Int8: Byte(0x26); Byte(8); break;
                case ColKind.Bit: Byte(0x68); Byte(1); break;
                case ColKind.Float: Byte(0x6D); Byte(8); break;
                case ColKind.NVarChar: Byte(0xE7); UShort(8000); Bytes(Collation); break;
                case ColKind.NVarCharMax: Byte(0xE7); UShort(0xFFFF); Bytes(Collation); break;
            }
            BVarChar(set.Names[i]);
        }
        foreach (object[] row in set.Rows)
        {
            Byte(0xD1);
            for (int i = 0; i < row.Length; i++) Value(set.Kinds[i], row[i]);
        }
    }

    private void Value(ColKind kind, object v)
    {
        switch (kind)
        {
            case ColKind.Int4:
            case ColKind.Int8:
            case ColKind.Bit:
            case ColKind.Float:
                if (v == null) { Byte(0); return; }
                byte[] b = v switch
                {
                    int n => BitConverter.GetBytes(n),
                    long n => BitConverter.GetBytes(n),
                    bool f => new[] { (byte)(f ? 1 : 0) },
                    _ => BitConverter.GetBytes((double)v),
                };
                Byte((byte)b.Length);
                Bytes(b);
                return;
            case ColKind.NVarChar:
                if (v == null) { UShort(0xFFFF); return; }
                byte[] text = Encoding.Unicode.GetBytes((string)v);
                UShort(text.Length);
                Bytes(text);
                return;
            default: // PLP: total length, one chunk, terminator
                if (v == null) { Long(-1); return; }
                byte[] data = Encoding.Unicode.GetBytes((string)v);
                Long(data.Length);
                if (data.Length > 0) { Int(data.Length); Bytes(data); }
                Int(0);
                return;
        }
    }
}
