// Stand-in for Microsoft SQL Server (not the real server): the server's response tokens (MS-TDS 2.2.7),
// written from the protocol documentation.
namespace SqlServerStandIn;

static class TdsTokens
{
    public const ushort DoneFinal = 0x00, DoneMore = 0x01, DoneError = 0x02, DoneInXact = 0x04, DoneCount = 0x10,
        DoneAttn = 0x20, DoneSrvError = 0x100;
    public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3;
    public const byte TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF;

    public const byte EnvDatabase = 1, EnvLanguage = 2, EnvPacketSize = 4, EnvCollation = 7, EnvBeginTran = 8,
        EnvCommitTran = 9, EnvRollbackTran = 10, EnvResetAck = 18;

    public static string ServerName = Environment.MachineName;

    public static void Done(TdsWriter w, byte token, ushort status, ushort curCmd, long rowCount)
    {
        w.Byte(token);
        w.UInt16(status);
        w.UInt16(curCmd);
        w.Int64(rowCount);
    }

    public static void EnvChange(TdsWriter w, byte type, string newValue, string oldValue)
    {
        w.Byte(0xE3);
        var len = w.BeginLength16();
        w.Byte(type);
        w.BVarChar(newValue);
        w.BVarChar(oldValue);
        w.EndLength16(len);
    }

    public static void EnvChangeBinary(TdsWriter w, byte type, byte[] newValue, byte[] oldValue)
    {
        w.Byte(0xE3);
        var len = w.BeginLength16();
        w.Byte(type);
        w.Byte((byte)(newValue?.Length ?? 0));
        if (newValue != null) w.Bytes(newValue);
        w.Byte((byte)(oldValue?.Length ?? 0));
        if (oldValue != null) w.Bytes(oldValue);
        w.EndLength16(len);
    }

    /// <summary>ERROR (0xAA) or INFO (0xAB) token.</summary>
    public static void Message(TdsWriter w, bool error, int number, byte state, byte cls, string text, string procName = "", int line = 1)
    {
        w.Byte(error ? (byte)0xAA : (byte)0xAB);
        var len = w.BeginLength16();
        w.Int32(number);
        w.Byte(state);
        w.Byte(cls);
        w.UsVarChar(text ?? "");
        w.BVarChar(ServerName);
        w.BVarChar(procName ?? "");
        w.Int32(line);
        w.EndLength16(len);
    }

    /// <summary>LOGINACK for TDS 7.4, "Microsoft SQL Server" 11.0.2100.</summary>
    public static void LoginAck(TdsWriter w)
    {
        w.Byte(0xAD);
        var len = w.BeginLength16();
        w.Byte(1);                                        // interface: T-SQL
        w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });   // TDS 7.4, high byte first
        w.BVarChar("Microsoft SQL Server");
        w.Bytes(new byte[] { 11, 0, 0x08, 0x34 });        // 11.0.2100
        w.EndLength16(len);
    }

    public static void ColMetadata(TdsWriter w, List<ResultColumn> columns, TdsType[] types)
    {
        w.Byte(0x81);
        w.UInt16((ushort)columns.Count);
        for (int i = 0; i < columns.Count; i++)
        {
            w.UInt32(0);          // user type
            // Every column is flagged nullable in this stub, while SQL Server clears that flag for
            // columns declared NOT NULL.
            w.UInt16(0x0009);     // nullable, updateable unknown
            types[i].WriteTypeInfo(w);
            w.BVarChar(columns[i].Name ?? "");
        }
    }

    public static void Row(TdsWriter w, object[] row, TdsType[] types)
    {
        w.Byte(0xD1);
        for (int i = 0; i < types.Length; i++)
            types[i].WriteValue(w, i < row.Length ? row[i] : null);
    }

    public static void ReturnStatus(TdsWriter w, int value)
    {
        w.Byte(0x79);
        w.Int32(value);
    }

    public static void ReturnValue(TdsWriter w, ushort ordinal, string name, TdsType type, object value)
    {
        w.Byte(0xAC);
        w.UInt16(ordinal);
        w.BVarChar(name ?? "");
        w.Byte(0x01);             // output parameter
        w.UInt32(0);              // user type
        w.UInt16(0x0001);         // nullable
        type.WriteTypeInfo(w);
        type.WriteValue(w, value);
    }
}
