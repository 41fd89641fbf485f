// Stand-in for Microsoft SQL Server (not the real server): the interpreter of T-SQL batches and procedure
// bodies (IF/ELSE, BEGIN/END, DECLARE, SET, RETURN, EXEC) and the DDL the database script uses
// (CREATE/DROP DATABASE, TABLE, VIEW, PROCEDURE). Simple statements go through the Translator to SQLite.
using System.Text;

namespace SqlServerStandIn;

sealed class Arg
{
    public string Name;       // null: positional
    public object Value;      // storage value
    public bool IsDefault;    // DEFAULT keyword: take the declared default
    public string OutVar;     // EXEC ... @v OUTPUT: caller's variable
    public bool Output;       // set after the call when the parameter is an OUTPUT one
    public object Result;
    public SqlType ResultType;
}

public sealed partial class Session
{
    void RunList(List<Stmt> list, Frame f, List<StatementResult> results)
    {
        foreach (var s in list)
        {
            Run(s, f, results);
            if (f.Returned) return;
        }
    }

    void Run(Stmt s, Frame f, List<StatementResult> results)
    {
        switch (s)
        {
            case BlockStmt b: RunList(b.Body, f, results); break;
            case IfStmt i:
                if (Condition(i.Cond, f)) Run(i.Then, f, results);
                else if (i.Else != null) Run(i.Else, f, results);
                break;
            case SimpleStmt x: Simple(x, f, results); break;
        }
    }

    bool Condition(List<Tok> t, Frame f)
    {
        var tr = new Translator(this, f, t);
        var u = tr.Expr(t, 0, t.Count);
        return Run($"SELECT CASE WHEN {u.Sql} THEN 1 ELSE 0 END", tr.Binds, out _, out _)[0][0] is long l && l == 1;
    }

    (object Value, SqlType Type) Scalar(List<Tok> t, int s, int e, Frame f)
    {
        if (s >= e) throw new SqlErrorException(102, $"Incorrect syntax near '{(s > 0 && s <= t.Count ? t[s - 1].T : "")}'.");
        var tr = new Translator(this, f, t);
        var u = tr.Expr(t, s, e);
        return (Run("SELECT " + u.Sql, tr.Binds, out _, out _)[0][0], u.Type);
    }

    Var GetVar(Frame f, string name) =>
        f.Vars.TryGetValue(name, out var v) ? v : throw new SqlErrorException(137, $"Must declare the scalar variable \"{name}\".");

    void Simple(SimpleStmt st, Frame f, List<StatementResult> results)
    {
        var t = st.T;
        int n = t.Count;
        switch (t[0].U)
        {
            case "SELECT": Select(t, f, results); break;
            case "INSERT": case "UPDATE": case "DELETE": Dml(t, f, results); break;
            case "DECLARE":
                foreach (var (a, b) in Lexer.Commas(t, 1, n))
                {
                    if (t[a].K != TK.Var) throw new SqlErrorException(102, $"Incorrect syntax near '{t[a].T}'.");
                    int j = a + 1;
                    if (j < b && t[j].Is("AS")) j++;
                    if (j < b && (t[j].Is("TABLE") || t[j].Is("CURSOR")))
                        throw new SqlErrorException(102, $"DECLARE ... {t[j].U} is not supported by the SQL Server stand-in.");
                    var type = SqlType.Parse(Lexer.ReadType(t, ref j, b));
                    object v = null;
                    if (j < b && t[j].IsOp("=")) v = Values.Coerce(type, Scalar(t, j + 1, b, f).Value, Dmy);
                    else if (j < b) throw new SqlErrorException(102, $"Incorrect syntax near '{t[j].T}'.");
                    f.Vars[t[a].T] = new Var { Type = type, Value = v };
                }
                break;
            case "SET": Set(t, f); break;
            case "RETURN":
                if (n > 1) f.ReturnValue = Convert.ToInt32(Values.Coerce(SqlType.Int, Scalar(t, 1, n, f).Value, Dmy) ?? 0L);
                f.Returned = true;
                break;
            case "EXEC": case "EXECUTE": Exec(t, f, results); break;
            // PRINT evaluates nothing and sends no message, whereas SQL Server returns the text to
            // the client as an informational message.
            case "PRINT": break;
            case "RAISERROR":
                {
                    int s = n > 1 && t[1].IsOp("(") ? 2 : 1;
                    var args = Lexer.Commas(t, s, s == 2 ? Lexer.Match(t, 1, n) : n);
                    // A severity under 11 just skips the statement, while SQL Server still sends
                    // such a RAISERROR to the client as an informational message.
                    if (args.Count > 1 && Convert.ToInt64(Values.Coerce(SqlType.Int, Scalar(t, args[1].s, args[1].e, f).Value, Dmy) ?? 16L) < 11) break;
                    // The error is always number 50000, with the first argument's value as its
                    // text. Placeholders are not filled from the further arguments, a message
                    // number is not looked up, and the state is ignored, all unlike SQL Server's
                    // RAISERROR.
                    throw new SqlErrorException(50000, Convert.ToString(Scalar(t, args[0].s, args[0].e, f).Value));
                }
            case "USE":
                {
                    string db = n > 1 ? t[1].T : "";
                    if (!Eng.DatabaseExists(db)) throw new SqlErrorException(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
                    Database = db;
                    break;
                }
            case "CREATE": case "ALTER": Create(st, f); break;
            case "DROP": Drop(t); break;
            case "TRUNCATE":
                {
                    int i = 2;
                    var tr = new Translator(this, f, t);
                    var (db, name) = tr.ObjectName(Translator.ReadChain(t, ref i, n));
                    if (FindTable(db, name) == null) throw new SqlErrorException(4701, $"Cannot find the object \"{name}\" because it does not exist or you do not have permissions.");
                    // TRUNCATE runs as a plain DELETE, so an identity kept in sqlite_sequence
                    // (IdentityIsRowid) continues after its last value. SQL Server's TRUNCATE
                    // TABLE resets the identity to its seed.
                    Exec($"DELETE FROM {(db != null ? Translator.Q(db) + "." : "")}{Translator.Q(name)}");
                    break;
                }
            // Transactions, GRANT, DENY and REVOKE do nothing. Each statement's changes are kept
            // in SQLite at once, so a ROLLBACK undoes nothing, unlike SQL Server.
            case "BEGIN": case "COMMIT": case "ROLLBACK": case "SAVE": case "GO": case "GRANT": case "DENY": case "REVOKE": break;
            default: throw new SqlErrorException(102, $"Incorrect syntax near '{t[0].T}'.");
        }
    }

    void Set(List<Tok> t, Frame f)
    {
        int n = t.Count;
        if (n < 2) throw new SqlErrorException(102, "Incorrect syntax near 'SET'.");
        if (t[1].K == TK.Var)
        {
            var v = GetVar(f, t[1].T);
            // SET @v += x and the other compound forms fail here with a syntax error, because the
            // third token must be a lone '='. SQL Server accepts them.
            if (n < 3 || !t[2].IsOp("=")) throw new SqlErrorException(102, $"Incorrect syntax near '{(n > 2 ? t[2].T : t[1].T)}'.");
            v.Value = Values.Coerce(v.Type, Scalar(t, 3, n, f).Value, Dmy);
            return;
        }
        string opt = t[1].U, val = n > 2 ? t[2].T.ToUpperInvariant() : "";
        // Only NOCOUNT, DATEFORMAT and LANGUAGE change anything; other SET options are silently
        // ignored. DATEFORMAT is reduced to day-first (starting with D) or not, and every language
        // whose name lacks ENGLISH counts as day-first. SQL Server keeps the full order of each
        // format and of each language.
        switch (opt)
        {
            case "NOCOUNT": NoCount = val == "ON"; break;
            case "DATEFORMAT": Dmy = val.StartsWith("D"); break;
            case "LANGUAGE": Dmy = !val.Contains("ENGLISH"); break;
        }
    }

    // ---------- SELECT and DML ----------

    void Select(List<Tok> t, Frame f, List<StatementResult> results)
    {
        var tr = new Translator(this, f, t);
        var sel = tr.Select(t, 0, t.Count);
        var rows = Run(sel.Sql, tr.Binds, out var cols, out _);
        RowCount = rows.Count;
        if (sel.Assign.Count > 0)
        {
            if (rows.Count == 0) return;
            var last = rows[^1];
            for (int i = 0; i < sel.Assign.Count; i++)
            {
                var v = GetVar(f, sel.Assign[i].Var);
                v.Value = Values.Coerce(v.Type, last[i], Dmy);
            }
            return;
        }
        var byName = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
        foreach (var (name, type) in sel.Items) if (type != null) byName.TryAdd(name, type);
        var res = new StatementResult { Columns = new List<ResultColumn>(), Rows = rows };
        var types = new SqlType[cols.Count];
        for (int i = 0; i < cols.Count; i++)
        {
            string name = cols[i].Name.StartsWith("__expr") ? "" : cols[i].Name;
            SqlType type = SqlType.Parse(cols[i].Decl);
            if (type == null && !sel.HasStar && i < sel.Items.Count) type = sel.Items[i].Type;
            if (type == null && name.Length > 0 && byName.TryGetValue(name, out var bt)) type = bt;
            if (type == null && name.Length > 0) type = tr.ColumnType(null, null, name);
            type ??= Values.TypeByValue(rows, i);
            types[i] = type;
            res.Columns.Add(new ResultColumn { Name = name, Type = type.ColType, Precision = type.Precision, Scale = type.Scale });
        }
        foreach (var row in rows)
            for (int i = 0; i < row.Length; i++) row[i] = Values.ToClr(types[i], row[i], Dmy);
        results.Add(res);
    }

    void Dml(List<Tok> t, Frame f, List<StatementResult> results)
    {
        var tr = new Translator(this, f, t);
        var d = t[0].U == "INSERT" ? tr.Insert(t) : t[0].U == "UPDATE" ? tr.Update(t) : tr.Delete(t);
        Run(d.Sql, tr.Binds, out _, out int changes);
        RowCount = changes;
        if (t[0].U == "INSERT" && changes > 0 && d.Table.Identity == null) LastIdentity = null;
        else if (t[0].U == "INSERT" && changes > 0)
        {
            if (d.Table.IdentityIsRowid) LastIdentity = SQLitePCL.raw.sqlite3_last_insert_rowid(Eng.Conn(Database).Handle);
            else if (d.LastIdentity != null) LastIdentity = d.LastIdentity;
            else if (d.IdentityByMax)
                LastIdentity = Run($"SELECT max({Translator.Q(d.Table.Identity.Name)}) FROM {(d.Db != null ? Translator.Q(d.Db) + "." : "")}{Translator.Q(d.Table.Name)}", null, out _, out _)[0][0];
        }
        if (!NoCount) results.Add(new StatementResult { RowsAffected = changes });
    }

    // ---------- procedures ----------

    void Exec(List<Tok> t, Frame f, List<StatementResult> results)
    {
        int n = t.Count, i = 1;
        string retVar = null;
        if (i + 1 < n && t[i].K == TK.Var && t[i + 1].IsOp("=")) { retVar = t[i].T; GetVar(f, retVar); i += 2; }
        if (i < n && t[i].IsOp("("))
        {
            int c = Lexer.Match(t, i, n);
            string sql = Convert.ToString(Scalar(t, i + 1, c, f).Value);
            RunList(StmtParser.Parse(Lexer.Tokenize(sql), sql), new Frame(), results);
            return;
        }
        if (i >= n || !(t[i].K == TK.Ident || t[i].K == TK.Quoted)) throw new SqlErrorException(102, $"Incorrect syntax near '{t[^1].T}'.");
        int s = i;
        Translator.ReadChain(t, ref i, n);
        string name = ProcName(string.Join(".", t.GetRange(s, i - s).Where(x => !x.IsOp(".")).Select(x => "[" + x.T + "]")));
        if (i < n && t[i].IsOp(".")) throw new SqlErrorException(102, $"Incorrect syntax near '.'.");
        var args = new List<Arg>();
        foreach (var (a, b0) in Lexer.Commas(t, i, n))
        {
            if (a >= b0) throw new SqlErrorException(102, "Incorrect syntax near ','.");
            int b = b0;
            var arg = new Arg();
            int vs = a;
            if (t[a].K == TK.Var && a + 1 < b && t[a + 1].IsOp("=")) { arg.Name = t[a].T; vs = a + 2; }
            if (b - 1 > vs && (t[b - 1].Is("OUTPUT") || t[b - 1].Is("OUT"))) { b--; if (t[vs].K == TK.Var && b - vs == 1) arg.OutVar = t[vs].T; }
            if (b - vs == 1 && t[vs].Is("DEFAULT")) arg.IsDefault = true;
            else arg.Value = Scalar(t, vs, b, f).Value;
            args.Add(arg);
        }
        int ret = CallProc(name, args, results);
        foreach (var a in args.Where(a => a.Output && a.OutVar != null))
        {
            var v = GetVar(f, a.OutVar);
            v.Value = Values.Coerce(v.Type, a.Result, Dmy);
        }
        if (retVar != null) GetVar(f, retVar).Value = (long)ret;
    }

    ProcInfo GetProc(string name)
    {
        var cat = Eng.Cat(Database);
        if (cat.Procs.TryGetValue(name, out var p)) return p;
        if (!cat.ProcText.TryGetValue(name, out var text)) return null;
        return cat.Procs[name] = ParseProc(text);
    }

    int CallProc(string name, List<Arg> args, List<StatementResult> results)
    {
        var proc = GetProc(name) ?? throw new SqlErrorException(2812, $"Could not find stored procedure '{name}'.");
        if (depth >= 32) throw new SqlErrorException(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
        var given = new Dictionary<string, Arg>(StringComparer.OrdinalIgnoreCase);
        for (int pos = 0; pos < args.Count; pos++)
        {
            var a = args[pos];
            if (a.Name == null)
            {
                // by position (also after named arguments, which SQL Server refuses: taken as the argument's place)
                if (pos >= proc.Params.Count) throw new SqlErrorException(8144, $"Procedure or function {proc.Name} has too many arguments specified.");
                given[proc.Params[pos].Name] = a;
                continue;
            }
            string pn = "@" + a.Name.TrimStart('@');
            if (!proc.Params.Any(p => p.Name.Equals(pn, StringComparison.OrdinalIgnoreCase)))
                throw new SqlErrorException(8145, $"{pn} is not a parameter for procedure {proc.Name}.");
            given[pn] = a;
        }
        var f = new Frame();
        foreach (var p in proc.Params)
        {
            // A parameter that is neither passed nor given a default starts as NULL here. SQL
            // Server refuses such a call with error 201, saying the procedure expects a parameter
            // that was not supplied.
            object v = given.TryGetValue(p.Name, out var a) && !a.IsDefault ? a.Value
                : p.Default != null ? Scalar(p.Default, 0, p.Default.Count, f).Value : null;
            f.Vars[p.Name] = new Var { Type = p.Type, Value = Values.Coerce(p.Type, v, Dmy) };
        }
        bool noCount = NoCount;
        depth++;
        try { RunList(proc.Body, f, results); }
        finally { NoCount = noCount; depth--; }
        foreach (var p in proc.Params.Where(p => p.Output))
            if (given.TryGetValue(p.Name, out var a)) { a.Output = true; a.Result = f.Vars[p.Name].Value; a.ResultType = p.Type; }
        return f.ReturnValue;
    }

    static ProcInfo ParseProc(string text)
    {
        var t = Lexer.Tokenize(text);
        int n = t.Count, i = 0;
        while (i < n && !(t[i].Is("PROC") || t[i].Is("PROCEDURE"))) i++;
        i++;
        if (i >= n || !(t[i].K == TK.Ident || t[i].K == TK.Quoted)) throw new SqlErrorException(102, "Incorrect syntax near 'PROCEDURE'.");
        int s = i;
        Translator.ReadChain(t, ref i, n);
        var proc = new ProcInfo { Name = ProcName(string.Join(".", t.GetRange(s, i - s).Where(x => !x.IsOp(".")).Select(x => "[" + x.T + "]"))) };
        bool paren = i < n && t[i].IsOp("(");
        if (paren) i++;
        while (i < n && t[i].K == TK.Var)
        {
            var p = new ParamInfo { Name = t[i++].T };
            if (i < n && t[i].Is("AS")) i++;
            p.Type = SqlType.Parse(Lexer.ReadType(t, ref i, n));
            if (i < n && t[i].IsOp("="))
            {
                int ds = ++i, d = 0;
                while (i < n && !(d == 0 && (t[i].IsOp(",") || t[i].Is("OUTPUT") || t[i].Is("OUT") || t[i].Is("READONLY") || t[i].Is("AS") || t[i].Is("WITH") || t[i].IsOp(")"))))
                {
                    if (t[i].IsOp("(")) d++;
                    if (t[i].IsOp(")")) d--;
                    i++;
                }
                p.Default = t.GetRange(ds, i - ds);
            }
            while (i < n && (t[i].Is("OUTPUT") || t[i].Is("OUT") || t[i].Is("READONLY"))) { p.Output |= !t[i].Is("READONLY"); i++; }
            proc.Params.Add(p);
            if (i < n && t[i].IsOp(",")) i++;
        }
        if (paren && i < n && t[i].IsOp(")")) i++;
        if (i < n && t[i].Is("WITH")) while (i < n && !t[i].Is("AS")) i++;
        if (i >= n || !t[i].Is("AS")) throw new SqlErrorException(156, $"Incorrect syntax near '{(i < n ? t[i].T : proc.Name)}'.");
        proc.Body = StmtParser.Parse(t, text, i + 1);
        return proc;
    }

    // ---------- DDL ----------

    void Create(SimpleStmt st, Frame f)
    {
        var t = st.T;
        int n = t.Count, i = 1;
        bool replace = t[0].Is("ALTER");
        if (i + 1 < n && t[i].Is("OR") && t[i + 1].Is("ALTER")) { replace = true; i += 2; }
        if (i >= n) throw new SqlErrorException(102, $"Incorrect syntax near '{t[0].T}'.");
        switch (t[i].U)
        {
            case "DATABASE":
                if (i + 1 >= n) goto default;
                if (!t[0].Is("ALTER")) Eng.CreateDatabase(t[i + 1].T);
                break;
            // These CREATE forms do nothing. No index is built, so CREATE UNIQUE INDEX enforces no
            // uniqueness, and schemas, logins, users and roles are not created, unlike SQL Server.
            case "SCHEMA": case "UNIQUE": case "CLUSTERED": case "NONCLUSTERED": case "INDEX": case "LOGIN": case "USER": case "ROLE": break;
            case "TABLE": if (replace) goto default; CreateTable(t, i + 1, f); break;
            case "VIEW": CreateView(t, i + 1, f, replace); break;
            case "PROC":
            case "PROCEDURE":
                {
                    var proc = ParseProc(st.Source);
                    var cat = Eng.Cat(Database);
                    // ALTER PROCEDURE on a name with no procedure creates it, where SQL Server
                    // fails with error 208.
                    if (cat.ProcText.ContainsKey(proc.Name) && !replace)
                        throw new SqlErrorException(2714, $"There is already an object named '{proc.Name}' in the database.");
                    Exec("INSERT OR REPLACE INTO __procs(key, name, body) VALUES (@k, @n, @b)",
                        new() { ["@k"] = proc.Name.ToUpperInvariant(), ["@n"] = proc.Name, ["@b"] = st.Source });
                    cat.ProcText[proc.Name] = st.Source;
                    cat.Procs[proc.Name] = proc;
                    break;
                }
            default: throw new SqlErrorException(102, $"{t[0].U} {t[i].U} is not supported by the SQL Server stand-in.");
        }
    }

    void CheckNew(string name)
    {
        var cat = Eng.Cat(Database);
        if (cat.Tables.ContainsKey(name) || cat.ProcText.ContainsKey(name))
            throw new SqlErrorException(2714, $"There is already an object named '{name}' in the database.");
    }

    void CreateTable(List<Tok> t, int i, Frame f)
    {
        int n = t.Count;
        var tr = new Translator(this, f, new List<Tok>());
        if (i >= n || !t[i].IsName()) throw new SqlErrorException(102, "Incorrect syntax near 'TABLE'.");
        var (db, name) = tr.ObjectName(Translator.ReadChain(t, ref i, n));
        if (db != null) throw new SqlErrorException(102, "CREATE TABLE in another database is not supported by the SQL Server stand-in.");
        CheckNew(name);
        if (i >= n || !t[i].IsOp("(")) throw new SqlErrorException(102, $"Incorrect syntax near '{name}'.");
        int close = Lexer.Match(t, i, n);
        var info = new TableInfo { Name = name };
        var defs = new List<(ColumnInfo Col, bool NotNull, string Default, bool Unique)>();
        var pk = new List<string>();
        var uniques = new List<string>();
        List<string> NameList(int j, int e)
        {
            while (j < e && !t[j].IsOp("(")) j++;
            if (j >= e) throw new SqlErrorException(102, $"Incorrect syntax near '{t[e - 1].T}'.");
            int c = Lexer.Match(t, j, e);
            return Lexer.Commas(t, j + 1, c).Select(x => t[x.s].T).ToList();
        }
        foreach (var (a, b) in Lexer.Commas(t, i + 1, close))
        {
            int j = a;
            if (t[j].Is("CONSTRAINT")) j += 2;
            if (j >= b) throw new SqlErrorException(102, $"Incorrect syntax near '{t[b - 1].T}'.");
            if (t[j].Is("PRIMARY")) { pk.AddRange(NameList(j, b)); continue; }
            if (t[j].Is("UNIQUE")) { uniques.Add(string.Join(", ", NameList(j, b).Select(Translator.Q))); continue; }
            // FOREIGN KEY, CHECK and INDEX table elements are dropped, as are column REFERENCES
            // and CHECK clauses below, so none of them is enforced, unlike in SQL Server.
            if (t[j].Is("FOREIGN") || t[j].Is("CHECK") || t[j].Is("INDEX")) continue;
            var col = new ColumnInfo { Name = t[j++].T };
            if (j < b && t[j].Is("AS")) throw new SqlErrorException(102, "Computed columns are not supported by the SQL Server stand-in.");
            col.Type = SqlType.Parse(Lexer.ReadType(t, ref j, b));
            bool notNull = false, unique = false;
            string def = null;
            while (j < b)
            {
                var x = t[j];
                if (x.Is("NOT") && j + 1 < b && t[j + 1].Is("NULL")) { notNull = true; j += 2; }
                else if (x.Is("IDENTITY"))
                {
                    col.Identity = true; j++;
                    if (j < b && t[j].IsOp("("))
                    {
                        int c = Lexer.Match(t, j, b);
                        var args = Lexer.Commas(t, j + 1, c).Select(r => long.Parse(string.Concat(t.GetRange(r.s, r.e - r.s).Select(k => k.T)))).ToList();
                        if (args.Count > 0) col.Seed = args[0];
                        if (args.Count > 1) col.Incr = args[1];
                        j = c + 1;
                    }
                }
                else if (x.Is("CONSTRAINT")) j += 2;
                else if (x.Is("DEFAULT"))
                {
                    int s = ++j;
                    if (j < b && (t[j].IsOp("-") || t[j].IsOp("+"))) j++;
                    if (j < b && t[j].IsOp("(")) j = Lexer.Match(t, j, b) + 1;
                    else { j++; if (j < b && t[j].IsOp("(")) j = Lexer.Match(t, j, b) + 1; }
                    var u = tr.Expr(t, s, j);
                    def = CoerceDefault(col.Type, u);
                }
                else if (x.Is("PRIMARY")) { pk.Add(col.Name); j += 2; }
                else if (x.Is("UNIQUE")) { unique = true; j++; }
                else if (x.Is("REFERENCES"))
                {
                    j++;
                    if (j < b && t[j].IsName()) Translator.ReadChain(t, ref j, b);
                    if (j < b && t[j].IsOp("(")) j = Lexer.Match(t, j, b) + 1;
                }
                else if (x.Is("CHECK")) { j++; if (j < b && t[j].IsOp("(")) j = Lexer.Match(t, j, b) + 1; }
                else j++;   // NULL, CLUSTERED, ROWGUIDCOL, COLLATE x, ON DELETE CASCADE ...
            }
            info.Cols.Add(col);
            defs.Add((col, notNull, def, unique));
        }
        var id = info.Cols.FirstOrDefault(c => c.Identity);
        info.Identity = id;
        info.IdentityIsRowid = id != null && id.Type.IsInteger && pk.Count == 1 && pk[0].Equals(id.Name, StringComparison.OrdinalIgnoreCase);
        var sb = new StringBuilder($"CREATE TABLE {Translator.Q(name)} (");
        var items = new List<string>();
        foreach (var (col, notNull, def, unique) in defs)
        {
            if (info.IdentityIsRowid && col == id) { items.Add(Translator.Q(col.Name) + " INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL"); continue; }
            var c = new StringBuilder(Translator.Q(col.Name) + " " + col.Type.DdlSql);
            // SQLite's NOCASE folds only ASCII letters, so texts that differ only in the case of
            // other letters compare unequal here. SQL Server's default case-insensitive collations
            // treat them as equal.
            if (col.Type.IsText || col.Type.IsGuid) c.Append(" COLLATE NOCASE");
            if (notNull) c.Append(" NOT NULL");
            if (def != null) c.Append(" DEFAULT (").Append(def).Append(')');
            if (unique) c.Append(" UNIQUE");
            items.Add(c.ToString());
        }
        if (pk.Count > 0 && !info.IdentityIsRowid) items.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Translator.Q)) + ")");
        items.AddRange(uniques.Select(u => "UNIQUE (" + u + ")"));
        sb.Append(string.Join(", ", items)).Append(')');
        Exec(sb.ToString());
        if (info.IdentityIsRowid && id.Seed != 1)
            Exec("INSERT INTO sqlite_sequence(name, seq) VALUES (@n, @s)", new() { ["@n"] = name, ["@s"] = id.Seed - 1 });
        SaveColumns(info);
    }

    static string CoerceDefault(SqlType t, Unit u) =>
        t.NeedsCoerce && u.Sql != "NULL" && u.Type?.Name != t.Name && !(u.Type != null && u.Type.IsInteger && (t.IsExact || t.IsBit))
            ? $"__coerce('{t.Sql}', {u.Sql})" : u.Sql;

    void SaveColumns(TableInfo info)
    {
        for (int k = 0; k < info.Cols.Count; k++)
        {
            var c = info.Cols[k];
            Exec("INSERT INTO __columns(tbl, col, ord, type, ident, rowid_ident, seed, incr, isview) VALUES (@t, @c, @o, @ty, @i, @r, @s, @n, @v)",
                new()
                {
                    ["@t"] = info.Name, ["@c"] = c.Name, ["@o"] = (long)k, ["@ty"] = c.Type.Sql, ["@i"] = c.Identity ? 1L : 0L,
                    ["@r"] = c.Identity && info.IdentityIsRowid ? 1L : 0L, ["@s"] = c.Seed, ["@n"] = c.Incr, ["@v"] = info.IsView ? 1L : 0L,
                });
        }
        Eng.Cat(Database).Tables[info.Name] = info;
    }

    void CreateView(List<Tok> t, int i, Frame f, bool replace)
    {
        int n = t.Count;
        var tr = new Translator(this, f, t);
        if (i >= n || !t[i].IsName()) throw new SqlErrorException(102, "Incorrect syntax near 'VIEW'.");
        var (_, name) = tr.ObjectName(Translator.ReadChain(t, ref i, n));
        var cat = Eng.Cat(Database);
        // CREATE OR ALTER VIEW and ALTER VIEW drop an existing view and create it anew. ALTER VIEW
        // on a missing view simply creates it, where SQL Server fails.
        if (replace && cat.Tables.TryGetValue(name, out var old) && old.IsView) DropObject(name, true);
        CheckNew(name);
        string colList = "";
        if (i < n && t[i].IsOp("("))
        {
            int c = Lexer.Match(t, i, n);
            colList = "(" + string.Join(", ", Lexer.Commas(t, i + 1, c).Select(x => Translator.Q(t[x.s].T))) + ")";
            i = c + 1;
        }
        while (i < n && !t[i].Is("AS")) i++;
        if (i + 1 >= n || !t[i + 1].Is("SELECT")) throw new SqlErrorException(156, "Incorrect syntax near the keyword 'AS'.");
        int e = n;
        // WITH CHECK OPTION is cut off and not enforced, whereas SQL Server refuses changes made
        // through the view that would leave rows the view cannot see.
        if (n - 3 > i && t[n - 3].Is("WITH") && t[n - 2].Is("CHECK") && t[n - 1].Is("OPTION")) e = n - 3;
        var sel = tr.Select(t, i + 1, e);
        if (tr.Binds.Count > 0) throw new SqlErrorException(4413, "Views cannot use variables.");
        Exec($"CREATE VIEW {Translator.Q(name)}{colList} AS {sel.Sql}");
        var cols = Run($"SELECT * FROM {Translator.Q(name)} LIMIT 0", null, out var meta, out _);
        var info = new TableInfo { Name = name, IsView = true };
        for (int k = 0; k < meta.Count; k++)
        {
            var type = SqlType.Parse(meta[k].Decl)
                ?? (!sel.HasStar && k < sel.Items.Count ? sel.Items[k].Type : null)
                ?? tr.ColumnType(null, null, meta[k].Name) ?? SqlType.NVarChar;
            info.Cols.Add(new ColumnInfo { Name = meta[k].Name, Type = type });
        }
        SaveColumns(info);
    }

    void DropObject(string name, bool view)
    {
        Exec($"DROP {(view ? "VIEW" : "TABLE")} {Translator.Q(name)}");
        Exec("DELETE FROM __columns WHERE tbl = @t", new() { ["@t"] = name });
        Eng.Cat(Database).Tables.Remove(name);
    }

    void Drop(List<Tok> t)
    {
        int n = t.Count;
        if (n < 3) throw new SqlErrorException(102, $"Incorrect syntax near '{t[^1].T}'.");
        string kind = t[1].U;
        int i = 2;
        bool ifExists = false;
        if (i + 1 < n && t[i].Is("IF") && t[i + 1].Is("EXISTS")) { ifExists = true; i += 2; }
        if (kind is "INDEX" or "SCHEMA" or "USER" or "LOGIN" or "ROLE" or "STATISTICS") return;
        var cat = Eng.Cat(Database);
        foreach (var (a, b) in Lexer.Commas(t, i, n))
        {
            int j = a;
            var parts = Translator.ReadChain(t, ref j, b);
            string name = parts[^1];
            switch (kind)
            {
                case "DATABASE":
                    if (name.Equals(Database, StringComparison.OrdinalIgnoreCase))
                        throw new SqlErrorException(3702, $"Cannot drop database \"{name}\" because it is currently in use.");
                    if (ifExists && !Eng.DatabaseExists(name)) break;
                    Eng.DropDatabase(name);
                    break;
                case "TABLE":
                case "VIEW":
                    {
                        bool view = kind == "VIEW";
                        if (!cat.Tables.TryGetValue(name, out var ti) || ti.IsView != view)
                        {
                            if (ifExists) break;
                            throw new SqlErrorException(3701, $"Cannot drop the {kind.ToLowerInvariant()} '{name}', because it does not exist or you do not have permission.");
                        }
                        DropObject(ti.Name, view);
                        break;
                    }
                case "PROC":
                case "PROCEDURE":
                    {
                        string pn = ProcName(string.Join(".", parts.Select(p => "[" + p + "]")));
                        if (!cat.ProcText.ContainsKey(pn))
                        {
                            if (ifExists) break;
                            throw new SqlErrorException(3701, $"Cannot drop the procedure '{pn}', because it does not exist or you do not have permission.");
                        }
                        Exec("DELETE FROM __procs WHERE key = @k", new() { ["@k"] = pn.ToUpperInvariant() });
                        cat.ProcText.Remove(pn);
                        cat.Procs.Remove(pn);
                        break;
                    }
                default: throw new SqlErrorException(102, $"DROP {kind} is not supported by the SQL Server stand-in.");
            }
        }
    }
}
