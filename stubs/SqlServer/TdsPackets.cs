// Stand-in for Microsoft SQL Server (not the real server): TDS packet framing (MS-TDS 2.2.3), written from
// the protocol documentation. A message is one or more packets; the last one carries the EOM status bit.
using System.Text;

namespace SqlServerStandIn;

/// <summary>One client message (all packets up to EOM joined).</summary>
sealed class TdsMessage
{
    public const byte SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, BulkLoad = 0x07, TransactionManager = 0x0E,
        Login7 = 0x10, Sspi = 0x11, PreLogin = 0x12;

    public byte Type;
    public byte Status;     // status of the first packet
    public byte[] Data;

    public bool ResetConnection => (Status & 0x08) != 0;
    public bool ResetConnectionSkipTran => (Status & 0x10) != 0;
}

/// <summary>Reads client messages and writes server messages in packets of the negotiated size.</summary>
sealed class TdsTransport
{
    const byte StatusEom = 0x01, StatusIgnore = 0x02;
    const byte TabularResult = 0x04;

    readonly Stream _stream;
    readonly ushort _spid;
    readonly byte[] _header = new byte[8];
    public int PacketSize = 4096;

    public TdsTransport(Stream stream, ushort spid) { _stream = stream; _spid = spid; }

    /// <summary>Next message; null when the client closed the connection between messages.
    /// A message the client marked IGNORE (it gave up sending it) is skipped.</summary>
    public TdsMessage Read()
    {
        while (true)
        {
            var body = new MemoryStream();
            byte type = 0, status = 0;
            bool first = true, ignore = false;
            while (true)
            {
                if (!ReadExact(_header, 8))
                {
                    if (first) return null;
                    throw new EndOfStreamException("connection closed inside a message");
                }
                int length = (_header[2] << 8) | _header[3];
                if (length < 8) throw new InvalidDataException("bad TDS packet length " + length);
                var payload = new byte[length - 8];
                if (!ReadExact(payload, payload.Length)) throw new EndOfStreamException("connection closed inside a packet");
                if (first) { type = _header[0]; status = _header[1]; first = false; }
                if ((_header[1] & StatusIgnore) != 0) ignore = true;
                body.Write(payload, 0, payload.Length);
                if ((_header[1] & StatusEom) != 0) break;
            }
            if (ignore) continue;
            return new TdsMessage { Type = type, Status = status, Data = body.ToArray() };
        }
    }

    bool ReadExact(byte[] buffer, int count)
    {
        int done = 0;
        while (done < count)
        {
            int n = _stream.Read(buffer, done, count - done);
            if (n <= 0) return false;
            done += n;
        }
        return true;
    }

    /// <summary>Sends one server message (a token stream), split into packets.</summary>
    public void Send(byte[] data, int count, byte type = TabularResult)
    {
        int room = PacketSize - 8;
        int offset = 0;
        byte packetId = 1;
        var packet = new byte[PacketSize];
        do
        {
            int n = Math.Min(room, count - offset);
            bool last = offset + n >= count;
            packet[0] = type;
            packet[1] = last ? StatusEom : (byte)0;
            packet[2] = (byte)((n + 8) >> 8);
            packet[3] = (byte)(n + 8);
            packet[4] = (byte)(_spid >> 8);
            packet[5] = (byte)_spid;
            packet[6] = packetId++;
            packet[7] = 0;
            Buffer.BlockCopy(data, offset, packet, 8, n);
            _stream.Write(packet, 0, n + 8);
            offset += n;
        } while (offset < count);
        _stream.Flush();
    }
}

/// <summary>Little-endian reader over a message body.</summary>
sealed class TdsReader
{
    readonly byte[] _b;
    public int Pos;

    public TdsReader(byte[] b, int pos = 0) { _b = b; Pos = pos; }

    public int Length => _b.Length;
    public int Remaining => _b.Length - Pos;
    public byte[] Buffer => _b;

    void Need(int n)
    {
        if (n < 0 || Pos + n > _b.Length) throw new InvalidDataException("TDS message ends too early");
    }

    public byte Byte() { Need(1); return _b[Pos++]; }
    public byte Peek() { Need(1); return _b[Pos]; }
    public ushort UInt16() { Need(2); var v = (ushort)(_b[Pos] | (_b[Pos + 1] << 8)); Pos += 2; return v; }
    public short Int16() => (short)UInt16();
    public uint UInt32() { Need(4); var v = BitConverter.ToUInt32(_b, Pos); Pos += 4; return v; }
    public int Int32() => (int)UInt32();
    public ulong UInt64() { Need(8); var v = BitConverter.ToUInt64(_b, Pos); Pos += 8; return v; }
    public long Int64() => (long)UInt64();
    public float Single() { Need(4); var v = BitConverter.ToSingle(_b, Pos); Pos += 4; return v; }
    public double Double() { Need(8); var v = BitConverter.ToDouble(_b, Pos); Pos += 8; return v; }

    public byte[] Bytes(int n)
    {
        Need(n);
        var r = new byte[n];
        System.Buffer.BlockCopy(_b, Pos, r, 0, n);
        Pos += n;
        return r;
    }

    public void Skip(int n) { Need(n); Pos += n; }

    /// <summary>n UTF-16 characters.</summary>
    public string Unicode(int chars)
    {
        Need(chars * 2);
        var s = Encoding.Unicode.GetString(_b, Pos, chars * 2);
        Pos += chars * 2;
        return s;
    }

    public string BVarChar() => Unicode(Byte());
    public string UsVarChar() => Unicode(UInt16());
}

/// <summary>Little-endian writer building a server message.</summary>
sealed class TdsWriter
{
    readonly MemoryStream _ms = new MemoryStream();

    public long Position => _ms.Position;
    public void Truncate(long position) { _ms.SetLength(position); _ms.Position = position; }
    public byte[] GetBuffer() => _ms.GetBuffer();
    public int Count => (int)_ms.Length;
    public void Clear() => Truncate(0);

    public void Byte(byte v) => _ms.WriteByte(v);
    public void UInt16(ushort v) { _ms.WriteByte((byte)v); _ms.WriteByte((byte)(v >> 8)); }
    public void Int16(short v) => UInt16((ushort)v);
    public void UInt32(uint v) { Span<byte> s = stackalloc byte[4]; BitConverter.TryWriteBytes(s, v); _ms.Write(s); }
    public void Int32(int v) => UInt32((uint)v);
    public void UInt64(ulong v) { Span<byte> s = stackalloc byte[8]; BitConverter.TryWriteBytes(s, v); _ms.Write(s); }
    public void Int64(long v) => UInt64((ulong)v);
    public void Single(float v) { Span<byte> s = stackalloc byte[4]; BitConverter.TryWriteBytes(s, v); _ms.Write(s); }
    public void Double(double v) { Span<byte> s = stackalloc byte[8]; BitConverter.TryWriteBytes(s, v); _ms.Write(s); }
    public void Bytes(byte[] v) => _ms.Write(v, 0, v.Length);
    public void Bytes(byte[] v, int offset, int count) => _ms.Write(v, offset, count);
    public void Unicode(string s) => Bytes(Encoding.Unicode.GetBytes(s ?? ""));

    /// <summary>Byte-length-prefixed UTF-16 string (at most 255 characters).</summary>
    public void BVarChar(string s)
    {
        s ??= "";
        if (s.Length > 255) s = s.Substring(0, 255);
        Byte((byte)s.Length);
        Unicode(s);
    }

    /// <summary>UShort-length-prefixed UTF-16 string.</summary>
    public void UsVarChar(string s)
    {
        s ??= "";
        if (s.Length > 65535) s = s.Substring(0, 65535);
        UInt16((ushort)s.Length);
        Unicode(s);
    }

    /// <summary>Writes a USHORT length placeholder; call EndLength16 with the returned position.</summary>
    public long BeginLength16() { var p = Position; UInt16(0); return p; }

    public void EndLength16(long placeholder)
    {
        long end = Position;
        int len = (int)(end - placeholder - 2);
        var buf = _ms.GetBuffer();
        buf[placeholder] = (byte)len;
        buf[placeholder + 1] = (byte)(len >> 8);
    }
}
