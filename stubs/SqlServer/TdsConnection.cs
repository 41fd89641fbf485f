// Stand-in for Microsoft SQL Server (not the real server): one client connection of the TDS 7.4 listener,
// written from the MS-TDS protocol documentation. PRELOGIN (no encryption), LOGIN7 (any user and password;
// an integrated-security login is taken as authenticated without an SSPI exchange), then SQL batches, RPC
// (stored procedures, sp_executesql, sp_prepare/sp_prepexec/sp_execute/sp_unprepare), transaction manager
// requests and attention. The statements go to the engine's Session (Engine*.cs), which guards itself
// with its own lock, so connection threads call it directly.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Serves one client socket from first packet to close. Run answers an optional PRELOGIN, then
/// requires LOGIN7, which opens the engine Session. After that, every message goes to Handle, and
/// each reply is built in one TdsWriter and sent once. Prepared handles, the current database and
/// the transaction state belong to this connection alone. Only the transaction descriptor counter
/// is shared across connections. A RESETCONNECTION flag replaces the Session and clears that state,
/// unless SkipTran is set and a TM transaction is open.
/// </summary>
sealed class TdsConnection
{
    static readonly bool Trace = Environment.GetEnvironmentVariable("DRAVIDOR_SQL_TRACE") == "1";

    sealed class RpcParam
    {
        public string Name;
        public bool Output;
        public TdsType Type;
        public object Value;
    }

    readonly Socket _socket;
    readonly Engine _engine;
    readonly ushort _spid;
    TdsTransport _t;
    Session _session;
    string _loginDatabase, _currentDatabase, _user = "";
    readonly Dictionary<int, string> _prepared = new Dictionary<int, string>();
    int _nextHandle = 1;
    byte[] _transaction;              // descriptor of the transaction begun through a TM request
    bool _engineTransaction;          // the engine accepted BEGIN TRANSACTION for it
    static long _transactionCounter;

    public TdsConnection(Socket socket, Engine engine, ushort spid)
    {
        _socket = socket;
        _engine = engine;
        _spid = spid;
    }

    public void Run()
    {
        try
        {
            using var stream = new NetworkStream(_socket, ownsSocket: true);
            _t = new TdsTransport(stream, _spid);
            var m = _t.Read();
            if (m == null) return;
            if (m.Type == TdsMessage.PreLogin)
            {
                if (!PreLogin(m)) return;
                m = _t.Read();
                if (m == null) return;
            }
            if (m.Type != TdsMessage.Login7)
            {
                Log($"expected LOGIN7, got message type 0x{m.Type:X2}; closing");
                return;
            }
            if (!Login(m)) return;
            while ((m = _t.Read()) != null) Handle(m);
        }
        catch (IOException) { }
        catch (SocketException) { }
        catch (Exception ex) { Log("connection ended: " + ex); }
        finally
        {
            if (_session != null) _session.Dispose();
        }
    }

    static void Log(string s) => Console.Error.WriteLine("[sql] " + s);

    // ------------------------------------------------------------------ PRELOGIN

    bool PreLogin(TdsMessage m)
    {
        var d = m.Data;
        byte clientEncrypt = 0;
        for (int i = 0; i + 5 <= d.Length && d[i] != 0xFF; i += 5)
        {
            int offset = (d[i + 1] << 8) | d[i + 2], length = (d[i + 3] << 8) | d[i + 4];
            if (d[i] == 0x01 && length >= 1 && offset < d.Length) clientEncrypt = d[offset];
        }
        // options: VERSION, ENCRYPTION, INSTOPT, THREADID, MARS
        byte[][] values =
        {
            new byte[] { 11, 0, 0x08, 0x34, 0, 0 },    // 11.0.2100.0
            new byte[] { 0x02 },                       // ENCRYPT_NOT_SUP
            new byte[] { 0x00 },                       // instance name matches
            Array.Empty<byte>(),
            new byte[] { 0x00 },                       // no MARS
        };
        var w = new TdsWriter();
        int dataOffset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            w.Byte((byte)i);
            // Only ENCRYPT_NOT_SUP is ever offered, so even the login packet travels unencrypted
            // here. SQL Server negotiates TLS in the PRELOGIN exchange and uses it at least for
            // LOGIN7.
            w.Byte((byte)(dataOffset >> 8)); w.Byte((byte)dataOffset);
            w.Byte((byte)(values[i].Length >> 8)); w.Byte((byte)values[i].Length);
            dataOffset += values[i].Length;
        }
        w.Byte(0xFF);
        foreach (var v in values) w.Bytes(v);
        _t.Send(w.GetBuffer(), w.Count);
        if (clientEncrypt == 0x01 || clientEncrypt == 0x03)
        {
            // The client demands encryption; it will see ENCRYPT_NOT_SUP and give up.
            Log("client demands encryption (TLS), which this stand-in does not offer; closing");
            return false;
        }
        return true;
    }

    // ------------------------------------------------------------------ LOGIN7

    bool Login(TdsMessage m)
    {
        var d = m.Data;
        if (d.Length < 94) { Log("LOGIN7 too short"); return false; }
        int packetSize = BitConverter.ToInt32(d, 8);
        byte optionFlags2 = d[25];
        bool integrated = (optionFlags2 & 0x80) != 0;
        string Field(int at)
        {
            int ib = BitConverter.ToUInt16(d, at), cch = BitConverter.ToUInt16(d, at + 2);
            if (cch == 0 || ib + cch * 2 > d.Length) return "";
            return Encoding.Unicode.GetString(d, ib, cch * 2);
        }
        _user = Field(40);
        string app = Field(48);
        string database = Field(68);
        if (string.IsNullOrWhiteSpace(database)) database = "master";
        if (integrated && _user.Length == 0) _user = Environment.UserName;

        var w = new TdsWriter();
        try
        {
            _session = _engine.OpenSession(database);
        }
        catch (Exception ex)
        {
            int number = ex is SqlErrorException se ? se.Number : 4060;
            TdsTokens.Message(w, true, number, 1, 11, ex is SqlErrorException ? ex.Message
                : $"Cannot open database \"{database}\" requested by the login. The login failed.");
            TdsTokens.Message(w, true, 18456, 1, 14, $"Login failed for user '{_user}'.");
            TdsTokens.Done(w, TdsTokens.TokDone, TdsTokens.DoneError, 0, 0);
            _t.Send(w.GetBuffer(), w.Count);
            Log($"login to '{database}' refused: {ex.Message}");
            return false;
        }
        _loginDatabase = database;
        _currentDatabase = SessionDatabase() ?? database;

        if (packetSize == 0) packetSize = 4096;
        packetSize = Math.Clamp(packetSize, 512, 32767);

        TdsTokens.EnvChange(w, TdsTokens.EnvDatabase, _currentDatabase, "master");
        TdsTokens.EnvChangeBinary(w, TdsTokens.EnvCollation, TdsType.DefaultCollation, null);
        // The language reported is always us_english, and the language field of LOGIN7 is never
        // read. SQL Server sets the session language from the login's request or default.
        TdsTokens.EnvChange(w, TdsTokens.EnvLanguage, "us_english", "");
        TdsTokens.LoginAck(w);
        TdsTokens.EnvChange(w, TdsTokens.EnvPacketSize, packetSize.ToString(), "4096");
        TdsTokens.Done(w, TdsTokens.TokDone, TdsTokens.DoneFinal, 0, 0);
        _t.Send(w.GetBuffer(), w.Count);
        _t.PacketSize = packetSize;
        if (Trace) Log($"login: user '{_user}'{(integrated ? " (integrated security, taken as authenticated)" : "")}, app '{app}', database '{database}', packet size {packetSize}");
        return true;
    }

    string SessionDatabase()
    {
        try { return _session.Database; } catch { return null; }
    }

    // ------------------------------------------------------------------ requests

    void Handle(TdsMessage m)
    {
        var w = new TdsWriter();
        try
        {
            if (m.ResetConnection || m.ResetConnectionSkipTran) ResetConnection(w, keepTransaction: m.ResetConnectionSkipTran);
            switch (m.Type)
            {
                case TdsMessage.SqlBatch: SqlBatch(w, m); break;
                case TdsMessage.Rpc: Rpc(w, m); break;
                case TdsMessage.TransactionManager: TransactionManager(w, m); break;
                // Requests run to completion before the next message is read, so an attention
                // cancels nothing here and only gets a DONE_ATTN. SQL Server stops the request
                // still running.
                case TdsMessage.Attention:
                    TdsTokens.Done(w, TdsTokens.TokDone, TdsTokens.DoneAttn, 0, 0);
                    break;
                default:
                    // Any other message type, bulk load included, gets this error here, while SQL
                    // Server accepts bulk load.
                    TdsTokens.Message(w, true, 50000, 1, 16, $"This SQL Server stand-in does not handle TDS message type 0x{m.Type:X2}.");
                    TdsTokens.Done(w, TdsTokens.TokDone, TdsTokens.DoneError, 0, 0);
                    break;
            }
        }
        catch (Exception ex)
        {
            // The request could not be decoded or handled: answer with an error that ends it.
            Log($"bad request (type 0x{m.Type:X2}): {ex}");
            w.Clear();
            if (ex is InvalidDataException or NotSupportedException)
                TdsTokens.Message(w, true, 8009, 1, 16, "The incoming tabular data stream (TDS) protocol stream is incorrect: " + ex.Message);
            else
                TdsTokens.Message(w, true, ex is SqlErrorException se ? se.Number : 50000, 1, 16, ex.Message);
            TdsTokens.Done(w, m.Type == TdsMessage.Rpc ? TdsTokens.TokDoneProc : TdsTokens.TokDone, TdsTokens.DoneError, 0, 0);
        }
        _t.Send(w.GetBuffer(), w.Count);
    }

    /// <summary>RESETCONNECTION: the pooled connection is taken again; start over on the login database.</summary>
    void ResetConnection(TdsWriter w, bool keepTransaction)
    {
        if (!(keepTransaction && _transaction != null))
        {
            _session.Dispose();
            _session = _engine.OpenSession(_loginDatabase);
            _currentDatabase = SessionDatabase() ?? _loginDatabase;
            _prepared.Clear();
            _transaction = null;
            _engineTransaction = false;
        }
        TdsTokens.EnvChange(w, TdsTokens.EnvResetAck, "", "");
    }

    static void SkipAllHeaders(TdsReader r)
    {
        if (r.Remaining < 4) return;
        int total = BitConverter.ToInt32(r.Buffer, r.Pos);
        if (total >= 4 && total <= r.Remaining) r.Skip(total);
    }

    void SqlBatch(TdsWriter w, TdsMessage m)
    {
        var r = new TdsReader(m.Data);
        SkipAllHeaders(r);
        string sql = r.Unicode(r.Remaining / 2);
        if (Trace) Log("batch: " + sql);
        var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        List<StatementResult> results;
        try
        {
            results = _session.ExecuteBatch(sql, parameters);
        }
        catch (Exception ex)
        {
            DatabaseChange(w);
            Error(w, ex, "");
            TdsTokens.Done(w, TdsTokens.TokDone, TdsTokens.DoneError, 0, 0);
            return;
        }
        DatabaseChange(w);
        long lastDone = WriteResults(w, results, TdsTokens.TokDone, "", out bool failed);
        if (lastDone < 0)
            TdsTokens.Done(w, TdsTokens.TokDone, failed ? TdsTokens.DoneError : TdsTokens.DoneFinal, 0, 0);
        else
        {
            // the last statement's DONE ends the response
            var buf = w.GetBuffer();
            buf[lastDone + 1] &= unchecked((byte)~TdsTokens.DoneMore);
        }
    }

    /// <summary>Writes COLMETADATA/ROW/DONE(INPROC) for each statement, all with DONE_MORE. Returns the
    /// position of the last DONE token written (-1 if none). A value that cannot be sent ends the results
    /// with an ERROR and a DONE_ERROR token.</summary>
    long WriteResults(TdsWriter w, List<StatementResult> results, byte doneToken, string procName, out bool failed)
    {
        long lastDone = -1;
        failed = false;
        foreach (var res in results ?? new List<StatementResult>())
        {
            if (res == null) continue;
            long start = w.Position;
            try
            {
                if (res.Columns != null && res.Columns.Count > 0)
                {
                    var rows = res.Rows ?? new List<object[]>();
                    var types = new TdsType[res.Columns.Count];
                    for (int i = 0; i < types.Length; i++) types[i] = TdsType.FromColumn(res.Columns[i], rows, i);
                    TdsTokens.ColMetadata(w, res.Columns, types);
                    foreach (var row in rows) TdsTokens.Row(w, row ?? Array.Empty<object>(), types);
                    lastDone = w.Position;
                    TdsTokens.Done(w, doneToken, TdsTokens.DoneMore | TdsTokens.DoneCount, TdsTokens.CmdSelect, rows.Count);
                }
                else if (res.RowsAffected >= 0)
                {
                    lastDone = w.Position;
                    TdsTokens.Done(w, doneToken, TdsTokens.DoneMore | TdsTokens.DoneCount, TdsTokens.CmdInsert, res.RowsAffected);
                }
                else
                {
                    lastDone = w.Position;
                    TdsTokens.Done(w, doneToken, TdsTokens.DoneMore, 0, 0);
                }
            }
            catch (Exception ex)
            {
                w.Truncate(start);
                Error(w, ex, procName);
                lastDone = w.Position;
                TdsTokens.Done(w, doneToken, TdsTokens.DoneMore | TdsTokens.DoneError, 0, 0);
                failed = true;
                break;
            }
        }
        return lastDone;
    }

    void Error(TdsWriter w, Exception ex, string procName)
    {
        if (ex is SqlErrorException se)
            TdsTokens.Message(w, true, se.Number, 1, 16, se.Message, procName);
        else
        {
            Log("engine error: " + ex);
            TdsTokens.Message(w, true, 50000, 1, 16, ex.Message, procName);
        }
        if (Trace) Log("error: " + ex.Message);
    }

    void DatabaseChange(TdsWriter w)
    {
        string db = SessionDatabase();
        if (db != null && !string.Equals(db, _currentDatabase, StringComparison.Ordinal))
        {
            TdsTokens.EnvChange(w, TdsTokens.EnvDatabase, db, _currentDatabase);
            TdsTokens.Message(w, false, 5701, 2, 0, $"Changed database context to '{db}'.");
            _currentDatabase = db;
        }
    }

    // ------------------------------------------------------------------ RPC

    void Rpc(TdsWriter w, TdsMessage m)
    {
        var r = new TdsReader(m.Data);
        SkipAllHeaders(r);
        while (r.Remaining > 0)
        {
            string name;
            int nameLength = r.UInt16();
            if (nameLength == 0xFFFF)
            {
                int procId = r.UInt16();
                name = procId switch
                {
                    10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec",
                    15 => "sp_unprepare", _ => "#" + procId,
                };
            }
            else name = r.Unicode(nameLength);
            r.UInt16();     // option flags (recompile, no metadata): nothing to do
            var ps = new List<RpcParam>();
            while (r.Remaining > 0)
            {
                byte b = r.Peek();
                if (b == 0x80 || b == 0xFF || b == 0xFE) { r.Byte(); break; }     // next RPC of the batch
                var p = new RpcParam { Name = r.BVarChar() };
                p.Output = (r.Byte() & 0x01) != 0;
                p.Type = TdsType.ReadTypeInfo(r);
                p.Value = p.Type.ReadValue(r);
                ps.Add(p);
            }
            bool last = r.Remaining == 0;
            CallProcedure(w, name, ps, last);
        }
    }

    static string SpecialName(string name)
    {
        string n = name.Trim().Replace("[", "").Replace("]", "").ToLowerInvariant();
        foreach (var prefix in new[] { "master.dbo.", "master..", "master.sys.", "sys.", "dbo." })
            if (n.StartsWith(prefix)) { n = n.Substring(prefix.Length); break; }
        return n;
    }

    static Dictionary<string, object> ParamDictionary(List<RpcParam> ps, int skip)
    {
        var d = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        for (int i = skip; i < ps.Count; i++)
        {
            string key = string.IsNullOrEmpty(ps[i].Name) ? "@p" + (i - skip) : ps[i].Name.StartsWith("@") ? ps[i].Name : "@" + ps[i].Name;
            d[key] = ps[i].Value;
        }
        return d;
    }

    static string StringParam(List<RpcParam> ps, int index) =>
        index < ps.Count && ps[index].Value != null ? TdsConvert.ToStr(ps[index].Value) : null;

    void CallProcedure(TdsWriter w, string name, List<RpcParam> ps, bool last)
    {
        ushort final = last ? TdsTokens.DoneFinal : TdsTokens.DoneMore;
        string special = SpecialName(name);
        if (Trace) Log($"rpc {name}: " + string.Join(", ", ps.Select(p => $"{p.Name}={Show(p.Value)}{(p.Output ? " out" : "")}")));

        string sql = null;
        int skip = 0;
        int? handleOut = null;
        bool execute = true;
        switch (special)
        {
            case "sp_executesql":
                sql = StringParam(ps, 0); skip = 2;
                break;
            case "sp_prepexec":
                sql = StringParam(ps, 2); skip = 3;
                handleOut = _nextHandle++;
                _prepared[handleOut.Value] = sql;
                break;
            case "sp_prepare":
                sql = StringParam(ps, 2); skip = ps.Count;
                handleOut = _nextHandle++;
                _prepared[handleOut.Value] = sql;
                execute = false;
                break;
            case "sp_execute":
            {
                int h = ps.Count > 0 && ps[0].Value != null ? (int)TdsConvert.ToInt64(ps[0].Value) : -1;
                if (!_prepared.TryGetValue(h, out sql))
                {
                    TdsTokens.Message(w, true, 8179, 1, 16, $"Could not find prepared statement with handle {h}.", name);
                    TdsTokens.Done(w, TdsTokens.TokDoneProc, (ushort)(final | TdsTokens.DoneError), 0, 0);
                    return;
                }
                skip = 1;
                break;
            }
            case "sp_unprepare":
                if (ps.Count > 0 && ps[0].Value != null) _prepared.Remove((int)TdsConvert.ToInt64(ps[0].Value));
                TdsTokens.ReturnStatus(w, 0);
                TdsTokens.Done(w, TdsTokens.TokDoneProc, final, 0, 0);
                return;
            default:
                if (name.StartsWith("#"))
                {
                    // Procedure ids not mapped above get this error here. That includes the
                    // sp_cursor family, which SQL Server runs.
                    TdsTokens.Message(w, true, 2812, 62, 16, $"Could not find stored procedure with id {name.Substring(1)} (cursors are not supported).");
                    TdsTokens.Done(w, TdsTokens.TokDoneProc, (ushort)(final | TdsTokens.DoneError), 0, 0);
                    return;
                }
                break;
        }

        var parameters = ParamDictionary(ps, skip);
        List<StatementResult> results = null;
        int returnValue = 0;
        string procName = sql == null ? name : "";
        try
        {
            if (sql != null)
            {
                if (execute) results = _session.ExecuteBatch(sql, parameters);
            }
            else results = _session.ExecuteProcedure(name, parameters, out returnValue);
        }
        catch (Exception ex)
        {
            DatabaseChange(w);
            Error(w, ex, procName);
            TdsTokens.Done(w, TdsTokens.TokDoneProc, (ushort)(final | TdsTokens.DoneError), 0, 0);
            return;
        }
        DatabaseChange(w);
        WriteResults(w, results, TdsTokens.TokDoneInProc, procName, out bool failed);
        if (failed)
        {
            TdsTokens.Done(w, TdsTokens.TokDoneProc, (ushort)(final | TdsTokens.DoneError), 0, 0);
            return;
        }
        long beforeOutputs = w.Position;
        try
        {
            TdsTokens.ReturnStatus(w, returnValue);
            for (int i = 0; i < ps.Count; i++)
            {
                var p = ps[i];
                if (!p.Output) continue;
                object value;
                if (handleOut != null && i == 0) value = handleOut.Value;
                else if (i < skip) value = p.Value;
                else
                {
                    string key = string.IsNullOrEmpty(p.Name) ? "@p" + (i - skip) : p.Name.StartsWith("@") ? p.Name : "@" + p.Name;
                    parameters.TryGetValue(key, out value);
                }
                TdsTokens.ReturnValue(w, (ushort)i, p.Name, p.Type.ForOutput(), value);
            }
        }
        catch (Exception ex)
        {
            w.Truncate(beforeOutputs);
            Error(w, ex, procName);
            TdsTokens.Done(w, TdsTokens.TokDoneProc, (ushort)(final | TdsTokens.DoneError), 0, 0);
            return;
        }
        TdsTokens.Done(w, TdsTokens.TokDoneProc, final, 0, 0);
    }

    static string Show(object v) => v switch
    {
        null => "NULL",
        string s => "'" + (s.Length > 200 ? s.Substring(0, 200) + "..." : s) + "'",
        byte[] b => $"<{b.Length} bytes>",
        _ => TdsConvert.ToStr(v),
    };

    // ------------------------------------------------------------------ transaction manager

    void TransactionManager(TdsWriter w, TdsMessage m)
    {
        var r = new TdsReader(m.Data);
        SkipAllHeaders(r);
        int request = r.UInt16();
        if (Trace) Log("transaction manager request " + request);
        switch (request)
        {
            case 5:     // TM_BEGIN_XACT
                // The requested isolation level is read and dropped, so the transaction runs at
                // whatever level the engine uses. SQL Server applies the level sent with
                // TM_BEGIN_XACT.
                if (r.Remaining > 0) r.Byte();   // isolation level
                TranName(r);
                Begin(w);
                break;
            case 7:     // TM_COMMIT_XACT
            case 8:     // TM_ROLLBACK_XACT
            {
                string name = TranName(r);
                byte flags = r.Remaining > 0 ? r.Byte() : (byte)0;
                bool commit = request == 7;
                if (!commit && name.Length > 0)
                {
                    // rollback to a save point: the transaction goes on
                    if (_engineTransaction && !EngineTran(w, "ROLLBACK TRANSACTION " + name, report: true))
                    {
                        TdsTokens.Done(w, TdsTokens.TokDone, TdsTokens.DoneError, 0, 0);
                        return;
                    }
                    break;
                }
                var old = _transaction;
                bool ok = !_engineTransaction || EngineTran(w, commit ? "COMMIT TRANSACTION" : "ROLLBACK TRANSACTION", report: true);
                _transaction = null;
                _engineTransaction = false;
                TdsTokens.EnvChangeBinary(w, commit ? TdsTokens.EnvCommitTran : TdsTokens.EnvRollbackTran, null, old ?? new byte[8]);
                if (!ok) { TdsTokens.Done(w, TdsTokens.TokDone, TdsTokens.DoneError, 0, 0); return; }
                if ((flags & 0x01) != 0)
                {
                    if (r.Remaining > 0) r.Byte();   // isolation level of the new transaction
                    Begin(w);
                }
                break;
            }
            case 9:     // TM_SAVE_XACT
            {
                string name = TranName(r);
                if (_engineTransaction && !EngineTran(w, "SAVE TRANSACTION " + name, report: true))
                {
                    TdsTokens.Done(w, TdsTokens.TokDone, TdsTokens.DoneError, 0, 0);
                    return;
                }
                break;
            }
            default:
                // Every other transaction manager request, such as propagating or enlisting in a
                // distributed transaction, is refused here. SQL Server serves those requests.
                TdsTokens.Message(w, true, 8509, 1, 16, "Distributed transactions are not supported by this SQL Server stand-in.");
                TdsTokens.Done(w, TdsTokens.TokDone, TdsTokens.DoneError, 0, 0);
                return;
        }
        TdsTokens.Done(w, TdsTokens.TokDone, TdsTokens.DoneFinal, 0, 0);
    }

    /// <summary>The transaction name of a TM request: SqlClient prefixes it with its length in bytes.</summary>
    static string TranName(TdsReader r)
    {
        if (r.Remaining == 0) return "";
        int bytes = Math.Min(r.Byte(), r.Remaining);
        return r.Unicode(bytes / 2);
    }

    void Begin(TdsWriter w)
    {
        // An engine without T-SQL transactions runs the work unwrapped: the begin still succeeds.
        _engineTransaction = EngineTran(w, "BEGIN TRANSACTION", report: false);
        _transaction = BitConverter.GetBytes(Interlocked.Increment(ref _transactionCounter));
        TdsTokens.EnvChangeBinary(w, TdsTokens.EnvBeginTran, _transaction, null);
    }

    bool EngineTran(TdsWriter w, string sql, bool report)
    {
        try
        {
            _session.ExecuteBatch(sql, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase));
            return true;
        }
        catch (Exception ex)
        {
            if (report) Error(w, ex, "");
            else Log($"engine refused '{sql}' ({ex.Message}); going on without a transaction");
            return false;
        }
    }
}
