// Stand-in for Microsoft SQL Server (not the real server): TDS data types (MS-TDS 2.2.5.4, TYPE_INFO and
// TYPE_VARBYTE), written from the protocol documentation: reading RPC parameter types and values, writing
// column metadata, row values and output parameters, and coercing engine values to the declared type.
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

sealed class TdsType
{
    // fixed-length types
    public const byte Null = 0x1F, Int1 = 0x30, Bit = 0x32, Int2 = 0x34, Int4 = 0x38, DateTim4 = 0x3A, Flt4 = 0x3B,
        Money = 0x3C, DateTime = 0x3D, Flt8 = 0x3E, Money4 = 0x7A, Int8 = 0x7F;
    // byte-length types
    public const byte Guid = 0x24, IntN = 0x26, BitN = 0x68, DecimalN = 0x6A, NumericN = 0x6C, FltN = 0x6D,
        MoneyN = 0x6E, DateTimN = 0x6F, DateN = 0x28, TimeN = 0x29, DateTime2N = 0x2A, DateTimeOffsetN = 0x2B,
        LegacyDecimal = 0x37, LegacyNumeric = 0x3F, LegacyChar = 0x2F, LegacyVarChar = 0x27, LegacyBinary = 0x2D,
        LegacyVarBinary = 0x25;
    // ushort-length types
    public const byte BigVarBinary = 0xA5, BigVarChar = 0xA7, BigBinary = 0xAD, BigChar = 0xAF, NVarChar = 0xE7,
        NChar = 0xEF;
    // long types
    public const byte Text = 0x23, Image = 0x22, NText = 0x63, Xml = 0xF1;

    public byte Id;
    public int MaxLength;          // from TYPE_INFO (bytes); 0xFFFF = max (PLP) for the ushort-length types
    public byte Precision, Scale;
    public byte[] Collation;       // 5 bytes for character types

    public static readonly byte[] DefaultCollation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 };   // Turkish_CI_AS

    static readonly System.DateTime Base1900 = new System.DateTime(1900, 1, 1);

    public bool IsPlp => Id == Xml || ((Id == NVarChar || Id == BigVarChar || Id == BigVarBinary) && MaxLength == 0xFFFF);
    public bool IsUnicode => Id == NVarChar || Id == NChar || Id == NText || Id == Xml;

    public override string ToString() => $"0x{Id:X2}({MaxLength},{Precision},{Scale})";

    // ---------------------------------------------------------------- from the engine's column types

    public static TdsType FromColumn(ResultColumn c, IEnumerable<object[]> rows, int index)
    {
        switch (c.Type)
        {
            case ColType.Bit: return new TdsType { Id = BitN, MaxLength = 1 };
            case ColType.TinyInt: return new TdsType { Id = IntN, MaxLength = 1 };
            case ColType.SmallInt: return new TdsType { Id = IntN, MaxLength = 2 };
            case ColType.Int: return new TdsType { Id = IntN, MaxLength = 4 };
            case ColType.BigInt: return new TdsType { Id = IntN, MaxLength = 8 };
            case ColType.Real: return new TdsType { Id = FltN, MaxLength = 4 };
            case ColType.Float: return new TdsType { Id = FltN, MaxLength = 8 };
            case ColType.Decimal:
            {
                byte p = c.Precision is >= 1 and <= 38 ? c.Precision : (byte)18;
                byte s = Math.Min(c.Scale, p);
                return new TdsType { Id = DecimalN, Precision = p, Scale = s, MaxLength = DecimalLength(p) };
            }
            case ColType.Money: return new TdsType { Id = MoneyN, MaxLength = 8 };
            case ColType.DateTime: return new TdsType { Id = DateTimN, MaxLength = 8 };
            case ColType.SmallDateTime: return new TdsType { Id = DateTimN, MaxLength = 4 };
            case ColType.Date: return new TdsType { Id = DateN, MaxLength = 3 };
            case ColType.Time: return new TdsType { Id = TimeN, Scale = 7, MaxLength = 5 };
            case ColType.UniqueIdentifier: return new TdsType { Id = Guid, MaxLength = 16 };
            case ColType.VarBinary:
            {
                // String and varbinary columns are declared as max or 8000 bytes by scanning the
                // row values, so two results from one column can differ. SQL Server describes a
                // column from its declared type and length, and sends each column's own collation
                // rather than one fixed collation for all text.
                bool big = rows.Any(r => index < r.Length && r[index] is byte[] b && b.Length > 8000);
                return new TdsType { Id = BigVarBinary, MaxLength = big ? 0xFFFF : 8000 };
            }
            default:
            {
                bool big = rows.Any(r => index < r.Length && r[index] is string s && s.Length > 4000);
                return new TdsType { Id = NVarChar, MaxLength = big ? 0xFFFF : 8000, Collation = DefaultCollation };
            }
        }
    }

    static int DecimalLength(int precision) => precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17;

    /// <summary>The type used when a value of this (parameter) type is sent back: fixed and legacy types
    /// become their nullable forms, text/ntext/image their max forms.</summary>
    public TdsType ForOutput()
    {
        switch (Id)
        {
            case Int1: return new TdsType { Id = IntN, MaxLength = 1 };
            case Int2: return new TdsType { Id = IntN, MaxLength = 2 };
            case Int4: return new TdsType { Id = IntN, MaxLength = 4 };
            case Int8: return new TdsType { Id = IntN, MaxLength = 8 };
            case Bit: return new TdsType { Id = BitN, MaxLength = 1 };
            case Flt4: return new TdsType { Id = FltN, MaxLength = 4 };
            case Flt8: return new TdsType { Id = FltN, MaxLength = 8 };
            case Money: return new TdsType { Id = MoneyN, MaxLength = 8 };
            case Money4: return new TdsType { Id = MoneyN, MaxLength = 4 };
            case DateTime: return new TdsType { Id = DateTimN, MaxLength = 8 };
            case DateTim4: return new TdsType { Id = DateTimN, MaxLength = 4 };
            case LegacyDecimal: case LegacyNumeric:
                return new TdsType { Id = DecimalN, Precision = Precision, Scale = Scale, MaxLength = DecimalLength(Precision) };
            case LegacyChar: case LegacyVarChar: case Text:
                return new TdsType { Id = BigVarChar, MaxLength = 0xFFFF, Collation = Collation ?? DefaultCollation };
            case NText: return new TdsType { Id = NVarChar, MaxLength = 0xFFFF, Collation = Collation ?? DefaultCollation };
            case LegacyBinary: case LegacyVarBinary: case Image: return new TdsType { Id = BigVarBinary, MaxLength = 0xFFFF };
            case Null: return new TdsType { Id = IntN, MaxLength = 4 };
            default: return this;
        }
    }

    // ---------------------------------------------------------------- TYPE_INFO

    public static TdsType ReadTypeInfo(TdsReader r)
    {
        var t = new TdsType { Id = r.Byte() };
        switch (t.Id)
        {
            case Null: case Int1: case Bit: case Int2: case Int4: case DateTim4: case Flt4: case Money:
            case DateTime: case Flt8: case Money4: case Int8:
                t.MaxLength = FixedLength(t.Id);
                break;
            case Guid: case IntN: case BitN: case FltN: case MoneyN: case DateTimN:
            case LegacyBinary: case LegacyVarBinary:
                t.MaxLength = r.Byte();
                break;
            case LegacyChar: case LegacyVarChar:
                t.MaxLength = r.Byte();
                t.Collation = r.Bytes(5);
                break;
            case DecimalN: case NumericN: case LegacyDecimal: case LegacyNumeric:
                t.MaxLength = r.Byte();
                t.Precision = r.Byte();
                t.Scale = r.Byte();
                break;
            case DateN:
                t.MaxLength = 3;
                break;
            case TimeN: case DateTime2N: case DateTimeOffsetN:
                t.Scale = r.Byte();
                break;
            case BigVarBinary: case BigBinary:
                t.MaxLength = r.UInt16();
                break;
            case BigVarChar: case BigChar: case NVarChar: case NChar:
                t.MaxLength = r.UInt16();
                t.Collation = r.Bytes(5);
                break;
            case Text: case NText:
                t.MaxLength = r.Int32();
                t.Collation = r.Bytes(5);
                break;
            case Image:
                t.MaxLength = r.Int32();
                break;
            case Xml:
                if (r.Byte() != 0) { r.BVarChar(); r.BVarChar(); r.UsVarChar(); }
                t.MaxLength = 0xFFFF;
                break;
            default:
                // Types not listed here, among them sql_variant, user-defined types and
                // table-valued parameters, throw in this stub, while SQL Server accepts them as
                // RPC parameters.
                throw new NotSupportedException($"TDS data type 0x{t.Id:X2} is not supported by this server");
        }
        return t;
    }

    static int FixedLength(byte id) => id switch
    {
        Null => 0, Int1 => 1, Bit => 1, Int2 => 2, Int4 => 4, DateTim4 => 4, Flt4 => 4, Money4 => 4, _ => 8
    };

    public void WriteTypeInfo(TdsWriter w)
    {
        w.Byte(Id);
        switch (Id)
        {
            case Guid: case IntN: case BitN: case FltN: case MoneyN: case DateTimN:
                w.Byte((byte)MaxLength);
                break;
            case DecimalN: case NumericN:
                w.Byte((byte)MaxLength);
                w.Byte(Precision);
                w.Byte(Scale);
                break;
            case DateN:
                break;
            case TimeN: case DateTime2N: case DateTimeOffsetN:
                w.Byte(Scale);
                break;
            case BigVarBinary: case BigBinary:
                w.UInt16((ushort)MaxLength);
                break;
            case BigVarChar: case BigChar: case NVarChar: case NChar:
                w.UInt16((ushort)MaxLength);
                w.Bytes(Collation ?? DefaultCollation);
                break;
            case Xml:
                w.Byte(0);
                break;
            default:
                throw new NotSupportedException($"cannot describe TDS type 0x{Id:X2}");
        }
    }

    // ---------------------------------------------------------------- values from the client

    public object ReadValue(TdsReader r)
    {
        switch (Id)
        {
            case Null: return null;
            case Int1: case Bit: case Int2: case Int4: case DateTim4: case Flt4: case Money:
            case DateTime: case Flt8: case Money4: case Int8:
                return DecodeFixed(r, Id, FixedLength(Id));
            case Guid: case IntN: case BitN: case FltN: case MoneyN: case DateTimN:
            {
                int len = r.Byte();
                if (len == 0) return null;
                byte fixedId = Id switch
                {
                    Guid => Guid,
                    IntN => len switch { 1 => Int1, 2 => Int2, 4 => Int4, _ => Int8 },
                    BitN => Bit,
                    FltN => len == 4 ? Flt4 : Flt8,
                    MoneyN => len == 4 ? Money4 : Money,
                    _ => len == 4 ? DateTim4 : DateTime,
                };
                return DecodeFixed(r, fixedId, len);
            }
            case DecimalN: case NumericN: case LegacyDecimal: case LegacyNumeric:
            {
                int len = r.Byte();
                if (len == 0) return null;
                bool positive = r.Byte() == 1;
                var mag = new BigInteger(r.Bytes(len - 1), isUnsigned: true, isBigEndian: false);
                return MakeDecimal(positive ? mag : -mag, Scale);
            }
            case DateN:
            {
                int len = r.Byte();
                if (len == 0) return null;
                return System.DateTime.MinValue.AddDays(ReadUInt(r, 3));
            }
            case TimeN:
            {
                int len = r.Byte();
                if (len == 0) return null;
                return new TimeSpan(TimeTicks(ReadUInt(r, len), Scale));
            }
            case DateTime2N:
            {
                int len = r.Byte();
                if (len == 0) return null;
                long ticks = TimeTicks(ReadUInt(r, len - 3), Scale);
                return System.DateTime.MinValue.AddDays(ReadUInt(r, 3)).AddTicks(ticks);
            }
            case DateTimeOffsetN:
            {
                int len = r.Byte();
                if (len == 0) return null;
                long ticks = TimeTicks(ReadUInt(r, len - 5), Scale);
                var utc = System.DateTime.MinValue.AddDays(ReadUInt(r, 3)).AddTicks(ticks);
                short offset = r.Int16();
                // The offset itself is dropped and the result is a plain DateTime, while SQL
                // Server keeps the offset as part of a datetimeoffset value.
                return utc.AddMinutes(offset);   // the wall-clock time of the offset
            }
            case LegacyChar: case LegacyVarChar: case LegacyBinary: case LegacyVarBinary:
            {
                int len = r.Byte();
                if (len == 0xFF) return null;
                return Bytes2Value(r.Bytes(len));
            }
            case BigVarBinary: case BigBinary: case BigVarChar: case BigChar: case NVarChar: case NChar: case Xml:
            {
                if (IsPlp) return ReadPlp(r) is byte[] plp ? Bytes2Value(plp) : null;
                int len = r.UInt16();
                if (len == 0xFFFF) return null;
                return Bytes2Value(r.Bytes(len));
            }
            case Text: case NText: case Image:
            {
                // In RPC parameters these carry a 4-byte length (-1 for NULL) and no text pointer.
                int len = r.Int32();
                if (len < 0) return null;
                return Bytes2Value(r.Bytes(len));
            }
        }
        throw new NotSupportedException($"TDS data type 0x{Id:X2} is not supported by this server");
    }

    static object DecodeFixed(TdsReader r, byte id, int len)
    {
        switch (id)
        {
            case Int1: return r.Byte();
            case Bit: return r.Byte() != 0;
            case Int2: return r.Int16();
            case Int4: return r.Int32();
            case Int8: return r.Int64();
            case Flt4: return r.Single();
            case Flt8: return r.Double();
            case Money4: return r.Int32() / 10000m;
            case Money:
            {
                long hi = r.Int32();
                uint lo = r.UInt32();
                return ((hi << 32) | lo) / 10000m;
            }
            case DateTim4:
            {
                int days = r.UInt16(), minutes = r.UInt16();
                return Base1900.AddDays(days).AddMinutes(minutes);
            }
            case DateTime:
            {
                int days = r.Int32();
                uint ticks300 = r.UInt32();
                return Base1900.AddDays(days).AddTicks((long)(ticks300 / 0.3 + 0.5) * TimeSpan.TicksPerMillisecond);
            }
            case Guid: return new System.Guid(r.Bytes(16));
        }
        r.Skip(len);
        return null;
    }

    object Bytes2Value(byte[] b)
    {
        if (Id is BigVarBinary or BigBinary or Image or LegacyBinary or LegacyVarBinary) return b;
        if (IsUnicode) return Encoding.Unicode.GetString(b);
        return CodePageEncoding(Collation).GetString(b);
    }

    static byte[] ReadPlp(TdsReader r)
    {
        ulong total = r.UInt64();
        if (total == 0xFFFFFFFFFFFFFFFF) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int chunk = r.Int32();
            if (chunk == 0) break;
            ms.Write(r.Bytes(chunk));
        }
        return ms.ToArray();
    }

    static long ReadUInt(TdsReader r, int bytes)
    {
        long v = 0;
        for (int i = 0; i < bytes; i++) v |= (long)r.Byte() << (8 * i);
        return v;
    }

    static long TimeTicks(long units, int scale)
    {
        for (int i = scale; i < 7; i++) units *= 10;
        return units;
    }

    static object MakeDecimal(BigInteger value, int scale)
    {
        var mag = BigInteger.Abs(value);
        if (scale <= 28 && mag < (BigInteger.One << 96))
        {
            var bytes = mag.ToByteArray(isUnsigned: true, isBigEndian: false);
            Array.Resize(ref bytes, 12);
            return new decimal(BitConverter.ToInt32(bytes, 0), BitConverter.ToInt32(bytes, 4), BitConverter.ToInt32(bytes, 8),
                value.Sign < 0, (byte)scale);
        }
        // Values wider than 96 bits or with a scale above 28 come back as a double and can lose
        // digits, while SQL Server keeps a decimal of up to 38 digits exactly.
        return (double)value / Math.Pow(10, scale);
    }

    // ---------------------------------------------------------------- code pages of the collations

    static TdsType() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); }

    public static Encoding CodePageEncoding(byte[] collation)
    {
        int cp = 1254;
        if (collation != null && collation.Length == 5)
        {
            int lcid = collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16);
            int sortId = collation[4];
            if (sortId != 0) cp = SortIdCodePage(sortId);
            else
            {
                try { cp = new CultureInfo(lcid).TextInfo.ANSICodePage; } catch { cp = 1252; }
            }
        }
        try { return Encoding.GetEncoding(cp); } catch { return Encoding.Latin1; }
    }

    static int SortIdCodePage(int sortId) => sortId switch
    {
        30 or 31 or 32 or 33 or 34 => 437,
        40 or 41 or 42 or 43 or 44 or 49 or 55 or 56 or 57 or 58 or 59 or 60 or 61 => 850,
        80 or 81 or 82 or 83 or 84 or 85 or 86 or 87 or 88 or 89 or 90 or 91 or 92 or 93 or 94 or 95 or 96 => 1250,
        104 or 105 or 106 or 107 or 108 => 1251,
        112 or 113 or 114 or 120 or 121 or 122 or 124 => 1253,
        128 or 129 or 130 => 1254,
        136 or 137 or 138 => 1255,
        144 or 145 or 146 => 1256,
        152 or 153 or 154 or 155 or 156 or 157 or 158 or 159 or 160 => 1257,
        _ => 1252,
    };

    // ---------------------------------------------------------------- values to the client

    /// <summary>Writes a value (TYPE_VARBYTE) of this type, coercing it first.</summary>
    public void WriteValue(TdsWriter w, object v)
    {
        if (v is DBNull) v = null;
        switch (Id)
        {
            case BitN:
                if (v == null) { w.Byte(0); return; }
                w.Byte(1); w.Byte(TdsConvert.ToBool(v) ? (byte)1 : (byte)0);
                return;
            case IntN:
            {
                if (v == null) { w.Byte(0); return; }
                long n = TdsConvert.ToInt64(v);
                w.Byte((byte)MaxLength);
                switch (MaxLength)
                {
                    case 1:
                        if (n < 0 || n > 255) throw Overflow("tinyint");
                        w.Byte((byte)n); break;
                    case 2:
                        if (n < short.MinValue || n > short.MaxValue) throw Overflow("smallint");
                        w.Int16((short)n); break;
                    case 4:
                        if (n < int.MinValue || n > int.MaxValue) throw Overflow("int");
                        w.Int32((int)n); break;
                    default: w.Int64(n); break;
                }
                return;
            }
            case FltN:
            {
                if (v == null) { w.Byte(0); return; }
                double d = TdsConvert.ToDouble(v);
                w.Byte((byte)MaxLength);
                if (MaxLength == 4) w.Single((float)d); else w.Double(d);
                return;
            }
            case MoneyN:
            {
                if (v == null) { w.Byte(0); return; }
                decimal m = Math.Round(TdsConvert.ToDecimal(v), 4, MidpointRounding.AwayFromZero);
                w.Byte((byte)MaxLength);
                if (MaxLength == 4)
                {
                    if (m < -214748.3648m || m > 214748.3647m) throw Overflow("smallmoney");
                    w.Int32((int)(m * 10000m));
                }
                else
                {
                    if (m < -922337203685477.5808m || m > 922337203685477.5807m) throw Overflow("money");
                    long raw = (long)(m * 10000m);
                    w.Int32((int)(raw >> 32));
                    w.UInt32((uint)raw);
                }
                return;
            }
            case DecimalN: case NumericN:
                if (v == null) { w.Byte(0); return; }
                WriteDecimal(w, TdsConvert.ToDecimal(v));
                return;
            case DateTimN:
            {
                if (v == null) { w.Byte(0); return; }
                var dt = TdsConvert.ToDateTime(v);
                w.Byte((byte)MaxLength);
                if (MaxLength == 4)
                {
                    // Only whole seconds decide the rounding here, so 29.999 seconds rounds down.
                    // SQL Server rounds smalldatetime up from 29.999 seconds.
                    var rounded = new System.DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0).AddMinutes(dt.Second >= 30 ? 1 : 0);
                    int days = (rounded.Date - Base1900).Days;
                    if (days < 0 || days > 65535) throw Overflow("smalldatetime");
                    w.UInt16((ushort)days);
                    w.UInt16((ushort)rounded.TimeOfDay.TotalMinutes);
                }
                else
                {
                    if (dt < new System.DateTime(1753, 1, 1)) throw Overflow("datetime");
                    int days = (dt.Date - Base1900).Days;
                    long ticks300 = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond, MidpointRounding.AwayFromZero);
                    if (ticks300 >= 300L * 86400) { days++; ticks300 = 0; }
                    w.Int32(days);
                    w.UInt32((uint)ticks300);
                }
                return;
            }
            case DateN:
            {
                if (v == null) { w.Byte(0); return; }
                var dt = TdsConvert.ToDateTime(v);
                w.Byte(3);
                WriteUInt(w, (dt.Date - System.DateTime.MinValue).Days, 3);
                return;
            }
            case TimeN:
            {
                if (v == null) { w.Byte(0); return; }
                var ts = TdsConvert.ToTimeSpan(v);
                if (ts < TimeSpan.Zero || ts >= TimeSpan.FromDays(1)) throw Overflow("time");
                int len = TimeLength(Scale);
                w.Byte((byte)len);
                WriteUInt(w, TimeUnits(ts.Ticks, Scale), len);
                return;
            }
            case DateTime2N: case DateTimeOffsetN:
            {
                if (v == null) { w.Byte(0); return; }
                var dt = TdsConvert.ToDateTime(v);
                int len = TimeLength(Scale);
                bool offset = Id == DateTimeOffsetN;
                w.Byte((byte)(len + 3 + (offset ? 2 : 0)));
                WriteUInt(w, TimeUnits(dt.TimeOfDay.Ticks, Scale), len);
                WriteUInt(w, (dt.Date - System.DateTime.MinValue).Days, 3);
                // The offset is always written as zero, so the local date and time are sent as if
                // they were UTC. SQL Server sends the stored UTC time together with the value's
                // own offset.
                if (offset) w.Int16(0);
                return;
            }
            case Guid:
                if (v == null) { w.Byte(0); return; }
                w.Byte(16); w.Bytes(TdsConvert.ToGuid(v).ToByteArray());
                return;
            case NVarChar: case NChar: case BigVarChar: case BigChar: case Xml:
            {
                byte[] b = null;
                if (v != null)
                {
                    string s = TdsConvert.ToStr(v);
                    if (!IsPlp && IsUnicode && s.Length > MaxLength / 2) s = s.Substring(0, MaxLength / 2);
                    b = IsUnicode ? Encoding.Unicode.GetBytes(s) : CodePageEncoding(Collation).GetBytes(s);
                    if (!IsPlp && b.Length > MaxLength) Array.Resize(ref b, MaxLength);
                }
                WriteBytesValue(w, b);
                return;
            }
            case BigVarBinary: case BigBinary:
            {
                byte[] b = v == null ? null : TdsConvert.ToBytes(v);
                if (b != null && !IsPlp && b.Length > MaxLength) Array.Resize(ref b, MaxLength);
                WriteBytesValue(w, b);
                return;
            }
        }
        throw new NotSupportedException($"cannot send TDS type 0x{Id:X2}");
    }

    void WriteBytesValue(TdsWriter w, byte[] b)
    {
        if (IsPlp)
        {
            if (b == null) { w.UInt64(0xFFFFFFFFFFFFFFFF); return; }
            w.UInt64((ulong)b.Length);
            if (b.Length > 0) { w.Int32(b.Length); w.Bytes(b); }
            w.Int32(0);
            return;
        }
        if (b == null) { w.UInt16(0xFFFF); return; }
        w.UInt16((ushort)b.Length);
        w.Bytes(b);
    }

    void WriteDecimal(TdsWriter w, decimal d)
    {
        int[] bits = decimal.GetBits(d);
        var mag = (new BigInteger((uint)bits[2]) << 64) | (new BigInteger((uint)bits[1]) << 32) | new BigInteger((uint)bits[0]);
        int scale = (bits[3] >> 16) & 0xFF;
        bool negative = bits[3] < 0;
        if (scale < Scale) mag *= BigInteger.Pow(10, Scale - scale);
        else if (scale > Scale)
        {
            var div = BigInteger.Pow(10, scale - Scale);
            var q = BigInteger.DivRem(mag, div, out var rem);
            if (rem * 2 >= div) q += 1;     // round half away from zero
            mag = q;
        }
        if (mag >= BigInteger.Pow(10, Precision)) throw Overflow($"numeric({Precision},{Scale})");
        int len = MaxLength is 5 or 9 or 13 or 17 ? MaxLength : DecimalLength(Precision);
        w.Byte((byte)len);
        w.Byte(negative && !mag.IsZero ? (byte)0 : (byte)1);
        var bytes = mag.ToByteArray(isUnsigned: true, isBigEndian: false);
        var outBytes = new byte[len - 1];
        Array.Copy(bytes, outBytes, Math.Min(bytes.Length, outBytes.Length));
        w.Bytes(outBytes);
    }

    static int TimeLength(int scale) => scale <= 2 ? 3 : scale <= 4 ? 4 : 5;

    static long TimeUnits(long ticks, int scale)
    {
        long div = 1;
        for (int i = scale; i < 7; i++) div *= 10;
        return ticks / div;
    }

    static void WriteUInt(TdsWriter w, long v, int bytes)
    {
        for (int i = 0; i < bytes; i++) w.Byte((byte)(v >> (8 * i)));
    }

    static SqlErrorException Overflow(string type) =>
        new SqlErrorException(8115, $"Arithmetic overflow error converting expression to data type {type}.");
}

/// <summary>Coerces the values the engine hands over (long, double, string, ...) to a declared type.</summary>
static class TdsConvert
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
    static readonly CultureInfo Turkish = MakeTurkish();

    static CultureInfo MakeTurkish()
    {
        try { return new CultureInfo("tr-TR"); } catch (CultureNotFoundException) { return null; }
    }

    /// <summary>
    /// A string that is neither a number nor true or false makes double.Parse throw a
    /// FormatException here, while SQL Server reports such a cast to bit as a conversion error.
    /// </summary>
    public static bool ToBool(object v) => v switch
    {
        bool b => b,
        string s => s.Trim() switch
        {
            "1" => true, "0" => false,
            var t when t.Equals("true", StringComparison.OrdinalIgnoreCase) => true,
            var t when t.Equals("false", StringComparison.OrdinalIgnoreCase) => false,
            var t => ToDouble(t) != 0,
        },
        _ => ToDouble(v) != 0,
    };

    public static long ToInt64(object v) => v switch
    {
        bool b => b ? 1 : 0,
        double d => (long)Math.Truncate(d),
        float f => (long)Math.Truncate(f),
        decimal m => (long)decimal.Truncate(m),
        string s => long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var n) ? n
            : (long)Math.Truncate(double.Parse(s.Trim(), NumberStyles.Float, Inv)),
        DateTime dt => (long)(dt - Base1900).TotalDays,
        _ => Convert.ToInt64(v, Inv),
    };

    public static double ToDouble(object v) => v switch
    {
        bool b => b ? 1 : 0,
        string s => double.Parse(s.Trim(), NumberStyles.Float, Inv),
        DateTime dt => (dt - Base1900).TotalDays,
        _ => Convert.ToDouble(v, Inv),
    };

    public static decimal ToDecimal(object v) => v switch
    {
        bool b => b ? 1 : 0,
        double d => (decimal)d,
        float f => (decimal)f,
        string s => decimal.TryParse(s.Trim(), NumberStyles.Float, Inv, out var m) ? m : (decimal)double.Parse(s.Trim(), NumberStyles.Float, Inv),
        _ => Convert.ToDecimal(v, Inv),
    };

    static readonly string[] DateFormats =
    {
        "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd",
        "yyyyMMdd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFFK", "yyyy-MM-dd HH:mm:ss.FFFFFFFzzz",
    };

    public static DateTime ToDateTime(object v)
    {
        switch (v)
        {
            case DateTime dt: return dt;
            case DateTimeOffset dto: return dto.DateTime;
            case TimeSpan ts: return Base1900 + ts;
            case string s:
            {
                s = s.Trim();
                if (DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out var dt)) return dt;
                if (DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out dt)) return dt;
                if (Turkish != null && DateTime.TryParse(s, Turkish, DateTimeStyles.AllowWhiteSpaces, out dt)) return dt;
                throw new SqlErrorException(241, "Conversion failed when converting date and/or time from character string.");
            }
            case byte[]: throw new SqlErrorException(241, "Conversion failed when converting binary to date and/or time.");
            default: return Base1900.AddDays(ToDouble(v));
        }
    }

    public static TimeSpan ToTimeSpan(object v)
    {
        switch (v)
        {
            case TimeSpan ts: return ts;
            case DateTime dt: return dt.TimeOfDay;
            case DateTimeOffset dto: return dto.TimeOfDay;
            case string s:
                s = s.Trim();
                if (TimeSpan.TryParse(s, Inv, out var t)) return t;
                return ToDateTime(s).TimeOfDay;
            default: return ToDateTime(v).TimeOfDay;
        }
    }

    public static Guid ToGuid(object v) => v switch
    {
        Guid g => g,
        byte[] b when b.Length == 16 => new Guid(b),
        string s => Guid.TryParse(s.Trim(), out var g) ? g
            : throw new SqlErrorException(8169, "Conversion failed when converting from a character string to uniqueidentifier."),
        _ => throw new SqlErrorException(8169, $"Conversion failed when converting {v.GetType().Name} to uniqueidentifier."),
    };

    /// <summary>
    /// DateTime values become ISO-style text here, while SQL Server's default conversion of
    /// datetime to a string gives the form "Jan  1 2000 12:00AM".
    /// </summary>
    public static string ToStr(object v) => v switch
    {
        string s => s,
        bool b => b ? "1" : "0",
        DateTime dt => dt.ToString(dt.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fff", Inv),
        Guid g => g.ToString("D").ToUpperInvariant(),
        byte[] b => "0x" + Convert.ToHexString(b),
        double d => d.ToString("R", Inv),
        float f => f.ToString("R", Inv),
        IFormattable f => f.ToString(null, Inv),
        _ => v.ToString(),
    };

    public static byte[] ToBytes(object v) => v switch
    {
        byte[] b => b,
        string s => Encoding.Unicode.GetBytes(s),
        Guid g => g.ToByteArray(),
        bool b => new[] { b ? (byte)1 : (byte)0 },
        byte b => new[] { b },
        short n => BigEndian(BitConverter.GetBytes(n)),
        int n => BigEndian(BitConverter.GetBytes(n)),
        long n => BigEndian(BitConverter.GetBytes(n)),
        _ => Encoding.Unicode.GetBytes(ToStr(v)),
    };

    static byte[] BigEndian(byte[] b) { Array.Reverse(b); return b; }
}
