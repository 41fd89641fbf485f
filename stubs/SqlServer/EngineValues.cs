// Stand-in for Microsoft SQL Server (not the real server): SQL Server data types, value conversion between
// .NET values, SQLite storage and declared column types, date parsing, and the T-SQL built-in functions
// the engine registers on each SQLite connection.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>A declared SQL Server type such as nvarchar(50) or decimal(18,2).</summary>
sealed class SqlType
{
    public string Name = "nvarchar";   // lower-case base name
    public int Length = -1;            // -1: max or not given
    public byte Precision = 18, Scale;

    static readonly Dictionary<string, SqlType> cache = new(StringComparer.OrdinalIgnoreCase);

    public static SqlType Parse(string text)
    {
        if (string.IsNullOrWhiteSpace(text)) return null;
        lock (cache)
        {
            if (cache.TryGetValue(text, out var c)) return c;
            var t = new SqlType();
            string s = text.Trim().Replace("[", "").Replace("]", "");
            int p = s.IndexOf('(');
            string name = (p < 0 ? s : s.Substring(0, p)).Trim().ToLowerInvariant();
            string[] args = p < 0 ? Array.Empty<string>() : s.Substring(p + 1).TrimEnd(')', ' ').Split(',');
            switch (name)
            {
                case "integer": name = "int"; break;
                // Both collapse to datetime here, so a datetimeoffset loses its offset and
                // fractions are cut to milliseconds, unlike SQL Server, where these are distinct
                // types with up to seven fractional digits.
                case "datetime2": case "datetimeoffset": name = "datetime"; break;
                case "sysname": name = "nvarchar"; args = new[] { "128" }; break;
                case "xml": case "sql_variant": case "hierarchyid": name = "nvarchar"; break;
                case "smallmoney": name = "money"; break;
                case "timestamp": case "rowversion": name = "varbinary"; args = new[] { "8" }; break;
                case "double": name = "float"; break;
            }
            t.Name = name;
            if (t.IsExact)
            {
                if (name == "money") { t.Precision = 19; t.Scale = 4; }
                else
                {
                    t.Precision = 18; t.Scale = 0;
                    if (args.Length > 0 && byte.TryParse(args[0].Trim(), out var pr)) t.Precision = pr;
                    if (args.Length > 1 && byte.TryParse(args[1].Trim(), out var sc)) t.Scale = sc;
                }
            }
            else if (args.Length > 0 && int.TryParse(args[0].Trim(), out var len)) t.Length = len;
            cache[text] = t;
            return t;
        }
    }

    public string Sql => IsExact && Name != "money" ? $"{Name}({Precision},{Scale})"
        : Length > 0 ? $"{Name}({Length})" : (Name is "nvarchar" or "varchar" or "varbinary") ? Name + "(max)" : Name;
    /// <summary>The name as written in SQLite DDL (SQLite takes no "(max)"); read back as the declared type.</summary>
    public string DdlSql => Length > 0 || IsExact ? Sql : Name;
    public override string ToString() => Sql;

    public bool IsText => Name is "nvarchar" or "varchar" or "nchar" or "char" or "ntext" or "text";
    public bool IsDate => Name is "datetime" or "smalldatetime" or "date";
    public bool IsTime => Name == "time";
    public bool IsInteger => Name is "tinyint" or "smallint" or "int" or "bigint";
    public bool IsExact => Name is "decimal" or "numeric" or "money";
    public bool IsFloat => Name is "float" or "real";
    public bool IsBit => Name == "bit";
    public bool IsGuid => Name == "uniqueidentifier";
    public bool IsBinary => Name is "binary" or "varbinary" or "image";
    public bool IsNumber => IsInteger || IsExact || IsFloat || IsBit;
    /// <summary>Types whose values the engine normalises when they are assigned or compared.</summary>
    public bool NeedsCoerce => IsDate || IsTime || IsBit || IsGuid || IsExact;
    /// <summary>Rank for arithmetic result types (SQL Server's type precedence, numbers only).</summary>
    public int Rank => Name switch { "float" => 7, "real" => 6, "decimal" or "numeric" => 5, "money" => 5, "bigint" => 4, "int" => 3, "smallint" => 2, "tinyint" => 1, "bit" => 0, _ => -1 };

    public ColType ColType => Name switch
    {
        "bit" => ColType.Bit, "tinyint" => ColType.TinyInt, "smallint" => ColType.SmallInt, "int" => ColType.Int,
        "bigint" => ColType.BigInt, "real" => ColType.Real, "float" => ColType.Float, "decimal" or "numeric" => ColType.Decimal,
        "money" => ColType.Money, "datetime" => ColType.DateTime, "smalldatetime" => ColType.SmallDateTime, "date" => ColType.Date,
        "time" => ColType.Time, "uniqueidentifier" => ColType.UniqueIdentifier, "binary" or "varbinary" or "image" => ColType.VarBinary,
        _ => ColType.NVarChar,
    };

    public static readonly SqlType NVarChar = Parse("nvarchar"), Int = Parse("int"), BigInt = Parse("bigint"), Float = Parse("float"),
        DateTime = Parse("datetime"), Guid = Parse("uniqueidentifier"), VarBinary = Parse("varbinary"), Bit = Parse("bit"),
        Identity = Parse("numeric(38,0)");
}

static class Values
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    /// <summary>
    /// Dates keep the exact millisecond in this format, unlike SQL Server, whose datetime rounds
    /// fractions to .000, .003 or .007 seconds and whose datetime2 keeps up to seven fractional
    /// digits.
    /// </summary>
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

    public static string FormatDate(DateTime d) => d.ToString(DateFormat, Inv);
    public static string FormatTime(TimeSpan t) => new DateTime(2000, 1, 1).Add(new TimeSpan(t.Ticks % TimeSpan.TicksPerDay)).ToString("HH:mm:ss.fff", Inv);
    public static string FormatDouble(double d) => d.ToString("G15", Inv);

    static SqlErrorException ConvError(object v, SqlType t) => t.IsDate || t.IsTime
        ? new SqlErrorException(241, "Conversion failed when converting date and/or time from character string.")
        : t.IsGuid ? new SqlErrorException(8169, "Conversion failed when converting from a character string to uniqueidentifier.")
        : t.IsExact ? new SqlErrorException(8114, $"Error converting data type nvarchar to {t.Name}.")
        : new SqlErrorException(245, $"Conversion failed when converting the nvarchar value '{v}' to data type {t.Name}.");

    /// <summary>A .NET value (parameter) as SQLite stores it.</summary>
    public static object ToStorage(object v) => v switch
    {
        null or DBNull => null,
        string s => s,
        Guid g => g.ToString(),
        DateTime d => FormatDate(d),
        DateTimeOffset o => FormatDate(o.DateTime),
        bool b => b ? 1L : 0L,
        byte or sbyte or short or ushort or int or uint or long => Convert.ToInt64(v),
        ulong u => u <= long.MaxValue ? (long)u : (double)u,
        decimal m => decimal.Truncate(m) == m && Math.Abs(m) < long.MaxValue ? (long)m : (double)m,
        float f => (double)f,
        double d => d,
        TimeSpan t => FormatTime(t),
        byte[] b => b,
        char c => c.ToString(),
        _ => Convert.ToString(v, Inv),
    };

    /// <summary>The SQL Server type of a .NET parameter value.</summary>
    public static SqlType TypeOfClr(object v) => v switch
    {
        bool => SqlType.Bit, byte => SqlType.Parse("tinyint"), short => SqlType.Parse("smallint"), int => SqlType.Int,
        long => SqlType.BigInt, decimal m => SqlType.Parse($"decimal(38,{(decimal.GetBits(m)[3] >> 16) & 0xFF})"), double => SqlType.Float, float => SqlType.Parse("real"),
        DateTime or DateTimeOffset => SqlType.DateTime, Guid => SqlType.Guid, byte[] => SqlType.VarBinary,
        TimeSpan => SqlType.Parse("time"), _ => SqlType.NVarChar,
    };

    static bool TryNumber(string s, out double d)
    {
        s = s.Trim();
        if (double.TryParse(s, NumberStyles.Float, Inv, out d)) return true;
        return s.Contains(',') && !s.Contains('.') && double.TryParse(s.Replace(',', '.'), NumberStyles.Float, Inv, out d);
    }

    /// <summary>A storage value converted to the storage form of declared type t (what SQL Server's implicit
    /// conversion on assignment does).</summary>
    public static object Coerce(SqlType t, object v, bool dmy)
    {
        if (v == null || v is DBNull) return null;
        if (t == null) return v;
        if (t.IsText)
        {
            string s = v switch { string x => x, double d => FormatDouble(d), byte[] b => Encoding.UTF8.GetString(b), _ => Convert.ToString(v, Inv) };
            // Text that is too long is always cut silently here. SQL Server cuts it on CAST but
            // raises a truncation error when such a string goes into a column with ANSI_WARNINGS
            // on. SQL Server also pads char and nchar with spaces, which this does not.
            return t.Length > 0 && s.Length > t.Length && t.Name is "nchar" or "char" or "nvarchar" or "varchar" ? s.Substring(0, t.Length) : s;
        }
        if (t.IsBit)
        {
            if (v is long l) return l != 0 ? 1L : 0L;
            if (v is double d) return d != 0 ? 1L : 0L;
            string s = Convert.ToString(v, Inv).Trim();
            if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
            if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
            if (TryNumber(s, out var n)) return n != 0 ? 1L : 0L;
            throw ConvError(v, t);
        }
        if (t.IsInteger)
        {
            if (v is long) return v;
            if (v is double d) return (long)Math.Truncate(d);
            string s = Convert.ToString(v, Inv).Trim();
            if (long.TryParse(s, NumberStyles.Integer, Inv, out var l)) return l;
            // A decimal string such as '1.5' becomes 1 here, whereas SQL Server fails with error
            // 245 when converting it to an integer type. No range check is made for tinyint,
            // smallint or int either.
            if (TryNumber(s, out var n)) return (long)Math.Truncate(n);
            throw ConvError(v, t);
        }
        if (t.IsExact || t.IsFloat)
        {
            double d;
            if (v is long l) return v;
            if (v is double dd) d = dd;
            else if (!TryNumber(Convert.ToString(v, Inv), out d)) throw ConvError(v, t);
            // Exact numerics are held as doubles rounded to at most 15 places, and Precision is
            // never checked. SQL Server's decimal is exact to 38 digits and raises arithmetic
            // overflow when a value exceeds the declared precision.
            if (t.IsExact) d = Math.Round(d, Math.Min((int)t.Scale, 15), MidpointRounding.AwayFromZero);
            return d;
        }
        if (t.IsDate)
        {
            DateTime dt;
            if (v is long or double) dt = new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v));
            else if (!TryParseDate(Convert.ToString(v, Inv), dmy, out dt)) throw ConvError(v, t);
            if (t.Name == "date") dt = dt.Date;
            else if (t.Name == "smalldatetime") dt = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0).AddMinutes(dt.Second >= 30 ? 1 : 0);
            return FormatDate(dt);
        }
        if (t.IsTime)
        {
            string s = Convert.ToString(v, Inv).Trim();
            if (TimeSpan.TryParse(s, Inv, out var ts) && ts.Ticks >= 0 && ts.Days == 0) return FormatTime(ts);
            if (TryParseDate(s, dmy, out var dt)) return FormatTime(dt.TimeOfDay);
            throw ConvError(v, t);
        }
        if (t.IsGuid)
        {
            if (v is byte[] b && b.Length == 16) return new Guid(b).ToString();
            if (Guid.TryParse(Convert.ToString(v, Inv).Trim(), out var g)) return g.ToString();
            throw ConvError(v, t);
        }
        // SQL Server turns an int into big-endian bytes of the int's own width and an nvarchar
        // into UTF-16 bytes. Here any number gives eight bytes in BitConverter's order and any
        // string gives UTF-8.
        if (t.IsBinary)
            return v is byte[] ? v : v is string s ? Encoding.UTF8.GetBytes(s) : BitConverter.GetBytes(Convert.ToInt64(v, Inv));
        return v;
    }

    /// <summary>A storage value as the .NET value the client gets for a column of type t.</summary>
    public static object ToClr(SqlType t, object v, bool dmy)
    {
        if (v == null || v is DBNull) return null;
        try
        {
            switch (t.ColType)
            {
                case ColType.Bit: return (long)Coerce(t, v, dmy) != 0;
                case ColType.TinyInt: return checked((byte)(long)Coerce(t, v, dmy));
                case ColType.SmallInt: return checked((short)(long)Coerce(t, v, dmy));
                case ColType.Int: return checked((int)(long)Coerce(t, v, dmy));
                case ColType.BigInt: return (long)Coerce(t, v, dmy);
                case ColType.Real: return (float)Convert.ToDouble(Coerce(t, v, dmy), Inv);
                case ColType.Float: return Convert.ToDouble(Coerce(t, v, dmy), Inv);
                case ColType.Decimal:
                case ColType.Money:
                    {
                        object c = Coerce(t, v, dmy);
                        decimal m = c is long l ? l : (decimal)(double)c;
                        return Math.Round(m, t.Scale, MidpointRounding.AwayFromZero);
                    }
                case ColType.DateTime:
                case ColType.SmallDateTime:
                case ColType.Date:
                    {
                        string s = v as string;
                        if (s != null && DateTime.TryParseExact(s, DateFormat, Inv, DateTimeStyles.None, out var d)) return t.Name == "date" ? d.Date : d;
                        return DateTime.ParseExact((string)Coerce(t, v, dmy), DateFormat, Inv);
                    }
                case ColType.Time: return TimeSpan.Parse((string)Coerce(t, v, dmy), Inv);
                case ColType.UniqueIdentifier: return Guid.Parse((string)Coerce(t, v, dmy));
                case ColType.VarBinary: return (byte[])Coerce(t, v, dmy);
                default: return (string)Coerce(SqlType.NVarChar, v, dmy);
            }
        }
        catch (OverflowException)
        {
            throw new SqlErrorException(8115, $"Arithmetic overflow error converting expression to data type {t.Name}.");
        }
    }

    /// <summary>The result type of a column whose type is not declared: from its values.</summary>
    public static SqlType TypeByValue(List<object[]> rows, int col)
    {
        bool any = false, big = false, real = false, text = false, blob = false;
        foreach (var r in rows)
        {
            switch (r[col])
            {
                case long l: any = true; if (l < int.MinValue || l > int.MaxValue) big = true; break;
                case double: any = true; real = true; break;
                case string: text = true; break;
                case byte[]: blob = true; break;
            }
        }
        if (text) return SqlType.NVarChar;
        if (blob) return SqlType.VarBinary;
        if (real) return SqlType.Float;
        if (any) return big ? SqlType.BigInt : SqlType.Int;
        return SqlType.Int;
    }

    // ---- dates ----
    static readonly Regex isoRx = new(@"^(\d{4})-(\d{1,2})-(\d{1,2})(?:[T ]+(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:[.,](\d+))?)?\s*(AM|PM)?)?$", RegexOptions.IgnoreCase);
    static readonly Regex compactRx = new(@"^(\d{4})(\d{2})(\d{2})(?:\s+(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:\.(\d+))?)?)?$");
    static readonly Regex ymdSlashRx = new(@"^(\d{4})[/.](\d{1,2})[/.](\d{1,2})(?:\s+(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:\.(\d+))?)?)?$");
    static readonly Regex numRx = new(@"^(\d{1,2})([./-])(\d{1,2})\2(\d{2}|\d{4})(?:\s+(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:[.,](\d+))?)?\s*(AM|PM|ÖÖ|ÖS)?)?$", RegexOptions.IgnoreCase);
    static readonly Regex monRx = new(@"^(\d{1,2})[/ .-]+(\p{L}+)[/ .,-]+(\d{4})(?:\s+(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:\.(\d+))?)?\s*(AM|PM)?)?$", RegexOptions.IgnoreCase);
    static readonly Regex monFirstRx = new(@"^(\p{L}+)\s+(\d{1,2}),?\s+(\d{4})(?:\s+(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:\.(\d+))?)?\s*(AM|PM)?)?$", RegexOptions.IgnoreCase);
    static readonly Regex timeRx = new(@"^(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:\.(\d+))?)?\s*(AM|PM)?$", RegexOptions.IgnoreCase);
    static readonly string[] monthsEn = { "jan", "feb", "mar", "apr", "may", "jun", "jul", "aug", "sep", "oct", "nov", "dec" };
    static readonly string[] monthsTr = { "oca", "şub", "mar", "nis", "may", "haz", "tem", "ağu", "eyl", "eki", "kas", "ara" };

    static int Month(string name)
    {
        string m = name.ToLower(new CultureInfo("tr-TR"));
        if (m.Length < 3) return 0;
        m = m.Substring(0, 3);
        int i = Array.IndexOf(monthsEn, m);
        if (i < 0) i = Array.IndexOf(monthsTr, m);
        if (i < 0) i = Array.IndexOf(monthsEn, name.ToLowerInvariant().Substring(0, 3));
        return i + 1;
    }

    static bool Make(int y, int mo, int d, Group h, Group mi, Group s, Group f, Group ampm, out DateTime r)
    {
        r = default;
        if (y < 100) y += y < 50 ? 2000 : 1900;
        int hh = h.Success ? int.Parse(h.Value) : 0, mm = mi.Success ? int.Parse(mi.Value) : 0, ss = s.Success ? int.Parse(s.Value) : 0;
        int ms = f.Success ? int.Parse((f.Value + "00").Substring(0, 3)) : 0;
        if (ampm.Success)
        {
            string a = ampm.Value.ToUpperInvariant();
            bool pm = a == "PM" || a == "ÖS";
            if (pm && hh < 12) hh += 12;
            if (!pm && hh == 12) hh = 0;
        }
        if (mo < 1 || mo > 12 || d < 1 || y < 1 || y > 9999 || d > DateTime.DaysInMonth(y, mo) || hh > 23 || mm > 59 || ss > 59) return false;
        r = new DateTime(y, mo, d, hh, mm, ss, ms);
        return true;
    }

    /// <summary>Reads a date the way SQL Server reads a string literal (the forms the program pastes).</summary>
    public static bool TryParseDate(string s, bool dmy, out DateTime r)
    {
        r = default;
        if (s == null) return false;
        s = s.Trim();
        Match m;
        // These forms are always read as year-month-day here, but SQL Server's datetime reads
        // 'yyyy-mm-dd' as year-day-month when DATEFORMAT is dmy.
        if ((m = isoRx.Match(s)).Success || (m = compactRx.Match(s)).Success || (m = ymdSlashRx.Match(s)).Success)
            return Make(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value), m.Groups[4], m.Groups[5], m.Groups[6], m.Groups[7], m.Groups.Count > 8 ? m.Groups[8] : Match.Empty.Groups[0], out r);
        if ((m = numRx.Match(s)).Success)
        {
            int a = int.Parse(m.Groups[1].Value), b = int.Parse(m.Groups[3].Value), y = int.Parse(m.Groups[4].Value);
            // SQL Server orders the numbers by DATEFORMAT for every separator and rejects an
            // impossible month with error 242. Here a dot always means day first, and a failed
            // order is retried with the two numbers swapped.
            bool dayFirst = m.Groups[2].Value == "." || dmy;
            // when the order in force gives no date (a 13th month), the other order is taken
            return Make(y, dayFirst ? b : a, dayFirst ? a : b, m.Groups[5], m.Groups[6], m.Groups[7], m.Groups[8], m.Groups[9], out r)
                || Make(y, dayFirst ? a : b, dayFirst ? b : a, m.Groups[5], m.Groups[6], m.Groups[7], m.Groups[8], m.Groups[9], out r);
        }
        if ((m = monRx.Match(s)).Success)
            return Make(int.Parse(m.Groups[3].Value), Month(m.Groups[2].Value), int.Parse(m.Groups[1].Value), m.Groups[4], m.Groups[5], m.Groups[6], m.Groups[7], m.Groups[8], out r);
        if ((m = monFirstRx.Match(s)).Success)
            return Make(int.Parse(m.Groups[3].Value), Month(m.Groups[1].Value), int.Parse(m.Groups[2].Value), m.Groups[4], m.Groups[5], m.Groups[6], m.Groups[7], m.Groups[8], out r);
        if ((m = timeRx.Match(s)).Success)
            return Make(1900, 1, 1, m.Groups[1], m.Groups[2], m.Groups[3], m.Groups[4], m.Groups[5], out r);
        return false;
    }

    static DateTime ReadDate(object v, bool dmy)
    {
        if (v is long or double) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v));
        if (TryParseDate(Convert.ToString(v, Inv), dmy, out var d)) return d;
        throw new SqlErrorException(241, "Conversion failed when converting date and/or time from character string.");
    }

    /// <summary>
    /// iso_week, microsecond and nanosecond raise error 155 here, though SQL Server accepts them.
    /// </summary>
    static string Part(string p) => p.ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => "year", "quarter" or "qq" or "q" => "quarter", "month" or "mm" or "m" => "month",
        "dayofyear" or "dy" or "y" => "dayofyear", "day" or "dd" or "d" => "day", "week" or "wk" or "ww" => "week",
        "weekday" or "dw" or "w" => "weekday", "hour" or "hh" => "hour", "minute" or "mi" or "n" => "minute",
        "second" or "ss" or "s" => "second", "millisecond" or "ms" => "millisecond",
        _ => throw new SqlErrorException(155, $"'{p}' is not a recognized datepart option."),
    };

    static object DateAdd(string part, object n, object d, bool dmy)
    {
        if (n == null || d == null) return null;
        DateTime x = ReadDate(d, dmy);
        double k = Convert.ToDouble(n, Inv);
        int i = (int)Math.Truncate(k);
        x = Part(part) switch
        {
            "year" => x.AddYears(i), "quarter" => x.AddMonths(3 * i), "month" => x.AddMonths(i), "week" => x.AddDays(7 * i),
            "hour" => x.AddHours(i), "minute" => x.AddMinutes(i), "second" => x.AddSeconds(i), "millisecond" => x.AddMilliseconds(i),
            _ => x.AddDays(i),
        };
        return FormatDate(x);
    }

    static object DateDiff(string part, object a, object b, bool dmy)
    {
        if (a == null || b == null) return null;
        DateTime x = ReadDate(a, dmy), y = ReadDate(b, dmy);
        long Ticks(long unit) => y.Ticks / unit - x.Ticks / unit;
        return Part(part) switch
        {
            "year" => (long)(y.Year - x.Year),
            "quarter" => (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3),
            "month" => (long)((y.Year - x.Year) * 12 + y.Month - x.Month),
            "week" => (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).Days / 7),
            "hour" => Ticks(TimeSpan.TicksPerHour), "minute" => Ticks(TimeSpan.TicksPerMinute), "second" => Ticks(TimeSpan.TicksPerSecond),
            "millisecond" => Ticks(TimeSpan.TicksPerMillisecond),
            _ => (long)(y.Date - x.Date).Days,
        };
    }

    static object DatePart(string part, object d, bool dmy)
    {
        if (d == null) return null;
        DateTime x = ReadDate(d, dmy);
        // weekday and week count from Sunday here, as SQL Server does only under DATEFIRST 7; SQL
        // Server follows the session's SET DATEFIRST.
        return Part(part) switch
        {
            "year" => (long)x.Year, "quarter" => (long)((x.Month - 1) / 3 + 1), "month" => (long)x.Month, "dayofyear" => (long)x.DayOfYear,
            "week" => (long)((x.DayOfYear - 1 + (int)new DateTime(x.Year, 1, 1).DayOfWeek) / 7 + 1), "weekday" => (long)x.DayOfWeek + 1,
            "hour" => (long)x.Hour, "minute" => (long)x.Minute, "second" => (long)x.Second, "millisecond" => (long)x.Millisecond,
            _ => (long)x.Day,
        };
    }

    static readonly Dictionary<int, string> dateStyles = new()
    {
        [1] = "MM/dd/yy", [101] = "MM/dd/yyyy", [3] = "dd/MM/yy", [103] = "dd/MM/yyyy", [4] = "dd.MM.yy", [104] = "dd.MM.yyyy",
        [5] = "dd-MM-yy", [105] = "dd-MM-yyyy", [8] = "HH:mm:ss", [108] = "HH:mm:ss", [112] = "yyyyMMdd", [23] = "yyyy-MM-dd",
        [20] = "yyyy-MM-dd HH:mm:ss", [120] = "yyyy-MM-dd HH:mm:ss", [21] = DateFormat, [121] = DateFormat, [126] = "yyyy-MM-ddTHH:mm:ss.fff",
    };

    /// <summary>CONVERT(type, v, style) / CAST(v AS type); src is the static type of v when known.</summary>
    public static object Convert_(string type, object v, object style, string src, bool dmy)
    {
        if (v == null) return null;
        var t = SqlType.Parse(type);
        var st = SqlType.Parse(src);
        int sty = style == null ? -1 : Convert.ToInt32(style, Inv);
        if (t.IsText)
        {
            string s = null;
            bool srcDate = st != null ? st.IsDate : sty >= 0 && v is string vs && isoRx.IsMatch(vs);
            if (srcDate && v is string)
            {
                DateTime d = ReadDate(v, dmy);
                // An unknown style falls back to the default text here, while SQL Server rejects a
                // style it does not support for dates.
                if (sty >= 0 && dateStyles.TryGetValue(sty, out var f)) s = d.ToString(f, Inv);
                else if (st != null && st.Name == "date") s = d.ToString("yyyy-MM-dd", Inv);
                else s = d.ToString("MMM", Inv) + " " + d.Day.ToString(Inv).PadLeft(2) + " " + d.Year + " " + d.ToString("h:mm", Inv).PadLeft(5) + d.ToString("tt", Inv);
            }
            else if (st != null && st.IsExact && v is long or double) s = Convert.ToDouble(v, Inv).ToString("F" + st.Scale, Inv);
            else if (st != null && st.IsTime && v is string ts && TimeSpan.TryParse(ts, Inv, out var tsv)) s = tsv.ToString(@"hh\:mm\:ss\.fffffff", Inv);
            int len = t.Length > 0 ? t.Length : 30;
            s ??= (string)Coerce(t, v, dmy);
            return t.Name is "ntext" or "text" || type.Contains("max", StringComparison.OrdinalIgnoreCase) || s.Length <= len ? s : s.Substring(0, len);
        }
        if (t.IsDate && v is string str)
        {
            bool d1 = sty is 3 or 103 or 4 or 104 or 5 or 105 ? true : sty is 1 or 101 ? false : dmy;
            if (!TryParseDate(str, d1, out var d)) throw ConvError(v, t);
            return Coerce(t, FormatDate(d), dmy);
        }
        return Coerce(t, v, dmy);
    }

    static object Round(object x, object n, object f)
    {
        if (x == null || n == null) return null;
        int k = Convert.ToInt32(n, Inv);
        if (x is long l)
        {
            if (k >= 0) return l;
            long p = (long)Math.Pow(10, -k);
            return f != null && Convert.ToInt64(f, Inv) != 0 ? l / p * p : (long)Math.Round((double)l / p, MidpointRounding.AwayFromZero) * p;
        }
        double d = Convert.ToDouble(x, Inv);
        if (f != null && Convert.ToInt64(f, Inv) != 0) { double p = Math.Pow(10, k); return Math.Truncate(d * p) / p; }
        if (k >= 0) return Math.Round(d, Math.Min(k, 15), MidpointRounding.AwayFromZero);
        double q = Math.Pow(10, -k);
        return Math.Round(d / q, MidpointRounding.AwayFromZero) * q;
    }

    static string Str(object v) => v == null ? null : v is double d ? FormatDouble(d) : v is byte[] b ? Encoding.UTF8.GetString(b) : Convert.ToString(v, Inv);

    /// <summary>Registers the T-SQL built-ins on a connection; dmy() gives the current session's DATEFORMAT,
    /// fail(e) remembers an error thrown inside a function so the engine can report its number.</summary>
    public static void Register(SqliteConnection c, Func<bool> dmy, Action<SqlErrorException> fail)
    {
        T Guard<T>(Func<T> f) { try { return f(); } catch (SqlErrorException e) { fail(e); throw; } }
        c.CreateFunction("__getdate", () => FormatDate(DateTime.Now));
        c.CreateFunction("__getutcdate", () => FormatDate(DateTime.UtcNow));
        c.CreateFunction("__newid", () => Guid.NewGuid().ToString());
        c.CreateFunction("__coerce", (string t, object v) => Guard(() => Coerce(SqlType.Parse(t), v, dmy())), true);
        c.CreateFunction("__convert", (string t, object v, object style, string src) => Guard(() => Convert_(t, v, style, src, dmy())), true);
        c.CreateFunction("__dateadd", (string p, object n, object d) => Guard(() => DateAdd(p, n, d, dmy())), true);
        c.CreateFunction("__datediff", (string p, object a, object b) => Guard(() => DateDiff(p, a, b, dmy())), true);
        c.CreateFunction("__datepart", (string p, object d) => Guard(() => DatePart(p, d, dmy())), true);
        c.CreateFunction("__upper", (object s) => Str(s)?.ToUpperInvariant(), true);
        c.CreateFunction("__lower", (object s) => Str(s)?.ToLowerInvariant(), true);
        c.CreateFunction("__len", (object s) => Str(s) is string x ? (object)(long)x.TrimEnd(' ').Length : null, true);
        // A negative length gives an empty string here, while SQL Server's LEFT and RIGHT raise an
        // invalid length error.
        c.CreateFunction("__left", (object s, object n) => Str(s) is string x && n != null ? x.Substring(0, Math.Clamp(Convert.ToInt32(n, Inv), 0, x.Length)) : null, true);
        c.CreateFunction("__right", (object s, object n) => Str(s) is string x && n != null ? x.Substring(x.Length - Math.Clamp(Convert.ToInt32(n, Inv), 0, x.Length)) : null, true);
        c.CreateFunction("__charindex", (object f, object s, object start) =>
        {
            string a = Str(f), b = Str(s);
            if (a == null || b == null) return (object)null;
            int from = start == null ? 0 : Math.Max(0, Convert.ToInt32(start, Inv) - 1);
            return from > b.Length ? 0L : (long)(b.IndexOf(a, from, StringComparison.OrdinalIgnoreCase) + 1);
        }, true);
        // A negative count gives an empty string here, while SQL Server's REPLICATE returns NULL.
        c.CreateFunction("__replicate", (object s, object n) => Str(s) is string x && n != null ? string.Concat(Enumerable.Repeat(x, Math.Max(0, Convert.ToInt32(n, Inv)))) : null, true);
        // Only what double parsing accepts counts as numeric here, so '$' or '-' give 0, while SQL
        // Server's ISNUMERIC returns 1 for them.
        c.CreateFunction("__isnumeric", (object s) => s is long or double ? 1L : s is string x && TryNumber(x, out _) ? 1L : 0L, true);
        c.CreateFunction("__round", (object x, object n, object f) => Round(x, n, f), true);
    }
}
