// Stand-in for Microsoft SQL Server (not the real server): rewrites one T-SQL statement (SELECT, INSERT,
// UPDATE, DELETE or an expression) into SQLite SQL. A light rewriter over tokens, not a full parser: it works
// level by level (parentheses, CASE...END), knows the declared column types of the tables a statement names,
// and from them decides string '+', date/bit conversions and the result column types.
using System.Text;

namespace SqlServerStandIn;

/// <summary>A translated piece of an expression: an operand ('o'), an operator ('p') or a keyword ('k').</summary>
sealed class Unit
{
    public string Sql;
    public SqlType Type;
    public char Kind = 'o';
    public bool IsColumn;
    public string Name;
}

sealed class TableRef { public string Db, Name; public TableInfo Info; }

sealed class SelectResult
{
    public string Sql;
    public readonly List<(string Name, SqlType Type)> Items = new();
    public readonly List<(string Var, Unit U)> Assign = new();
    public bool HasStar;
}

sealed class DmlResult { public string Sql; public TableInfo Table; public string Db; public long? LastIdentity; public bool IdentityByMax; }

sealed class Translator
{
    readonly Session S;
    readonly Frame F;
    readonly Dictionary<string, TableRef> aliases = new(StringComparer.OrdinalIgnoreCase);
    readonly List<TableRef> tables = new();
    readonly Dictionary<string, string> varNames = new(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, object> Binds = new();
    int exprN;

    static readonly HashSet<string> Hints = new(StringComparer.OrdinalIgnoreCase)
    { "NOLOCK", "READUNCOMMITTED", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "TABLOCK", "TABLOCKX", "NOWAIT", "READPAST", "XLOCK", "PAGLOCK", "READCOMMITTED", "SERIALIZABLE", "REPEATABLEREAD" };
    static readonly HashSet<string> Clause = new(StringComparer.Ordinal)
    { "FROM", "WHERE", "GROUP", "HAVING", "ORDER", "UNION", "EXCEPT", "INTERSECT", "INTO", "OPTION", "FOR" };
    static readonly HashSet<string> Cmp = new() { "=", "<>", "!=", "<", ">", "<=", ">=" };

    public Translator(Session s, Frame f, List<Tok> stmt)
    {
        S = s; F = f;
        CollectTables(stmt);
    }

    public static string Q(string name) => "[" + name.Replace("]", "]]") + "]";
    static string Lit(string s) => s == null ? "NULL" : "'" + s.Replace("'", "''") + "'";
    static SqlErrorException Syntax(List<Tok> t, int i) =>
        new(102, $"Incorrect syntax near '{(i < t.Count ? t[i].T : t.Count > 0 ? t[^1].T : "")}'.");

    // ---------- names ----------

    public static List<string> ReadChain(List<Tok> t, ref int j, int e)
    {
        var parts = new List<string> { t[j].T };
        j++;
        while (j < e && t[j].IsOp("."))
        {
            j++;
            if (j < e && t[j].IsOp(".")) { parts.Add(""); continue; }
            if (j < e && (t[j].K == TK.Ident || t[j].K == TK.Quoted)) { parts.Add(t[j].T); j++; }
            else if (j < e && t[j].IsOp("*")) { parts.Add("*"); j++; break; }
            else break;
        }
        return parts;
    }

    /// <summary>Database (null = current) and object name of a table or procedure name.</summary>
    public (string Db, string Name) ObjectName(List<string> p)
    {
        string db = p.Count >= 4 ? p[^3] : p.Count == 3 ? p[0] : null;
        if (db != null && (db.Length == 0 || db.Equals(S.Database, StringComparison.OrdinalIgnoreCase))) db = null;
        return (db, p[^1]);
    }

    string TableSql(string db, string name)
    {
        if (db == null) return Q(name);
        S.Attach(db);
        return Q(db) + "." + Q(name);
    }

    void CollectTables(List<Tok> t)
    {
        int n = t.Count;
        for (int i = 0; i < n; i++)
        {
            var k = t[i];
            bool intro = k.Is("FROM") || k.Is("JOIN") || k.Is("UPDATE") || k.Is("INTO")
                || (k.Is("DELETE") && !(i + 1 < n && t[i + 1].Is("FROM"))) || (k.Is("INSERT") && !(i + 1 < n && t[i + 1].Is("INTO")));
            if (!intro) continue;
            int j = i + 1;
            while (j < n && t[j].IsName())
            {
                var (db, name) = ObjectName(ReadChain(t, ref j, n));
                var tr = new TableRef { Db = db, Name = name, Info = S.FindTable(db, name) };
                tables.Add(tr);
                aliases[name] = tr;
                // Table hints in a WITH (...) list are skipped and never reach SQLite, so NOLOCK,
                // UPDLOCK, HOLDLOCK and the like change nothing in this stub, whereas SQL Server
                // applies the locking or isolation each hint asks for.
                if (j + 1 < n && t[j].Is("WITH") && t[j + 1].IsOp("(")) j = Lexer.Match(t, j + 1, n) + 1;
                else if (j < n && t[j].IsOp("(") && IsHint(t, j, Lexer.Match(t, j, n))) j = Lexer.Match(t, j, n) + 1;
                if (j < n && t[j].Is("AS")) j++;
                if (j < n && t[j].IsName()) { aliases[t[j].T] = tr; j++; }
                if (k.Is("FROM") && j < n && t[j].IsOp(",")) { j++; continue; }
                break;
            }
        }
    }

    static bool IsHint(List<Tok> t, int open, int close)
    {
        bool any = false;
        for (int j = open + 1; j < close; j++)
        {
            if (t[j].IsOp(",")) continue;
            if (t[j].K != TK.Ident || !Hints.Contains(t[j].T)) return false;
            any = true;
        }
        return any;
    }

    /// <summary>Declared type of column col, qualified by an alias/table (or not).</summary>
    public SqlType ColumnType(string db, string qualifier, string col)
    {
        if (qualifier != null)
        {
            if (db == null && aliases.TryGetValue(qualifier, out var tr)) return tr.Info?.Col(col)?.Type;
            return S.FindTable(db, qualifier)?.Col(col)?.Type;
        }
        foreach (var tr in tables)
            if (tr.Info?.Col(col) is ColumnInfo c) return c.Type;
        return null;
    }

    Unit Chain(List<Tok> t, ref int i, int e)
    {
        var p = ReadChain(t, ref i, e);
        string db = null;
        if (p.Count >= 3 && (p[1].Length == 0 || p[1].Equals("dbo", StringComparison.OrdinalIgnoreCase))) { db = p[0]; p = p.GetRange(2, p.Count - 2); }
        else if (p.Count >= 2 && p[0].Equals("dbo", StringComparison.OrdinalIgnoreCase)) p = p.GetRange(1, p.Count - 1);
        else if (p.Count == 3) p = p.GetRange(1, 2);
        if (db != null && db.Equals(S.Database, StringComparison.OrdinalIgnoreCase)) db = null;
        string sql = string.Join(".", p.Select(x => x == "*" ? "*" : Q(x)));
        if (db != null) { S.Attach(db); sql = Q(db) + "." + sql; }
        string col = p[^1];
        SqlType type = col == "*" ? null : ColumnType(db, p.Count >= 2 ? p[^2] : null, col);
        return new Unit { Sql = sql, Type = type, IsColumn = type != null, Name = col == "*" ? null : col };
    }

    Unit Var(string name)
    {
        switch (name.ToUpperInvariant())
        {
            case "@@IDENTITY": Binds["@__identity"] = S.LastIdentity; return new Unit { Sql = "@__identity", Type = SqlType.Identity };
            case "@@ROWCOUNT": return new Unit { Sql = S.RowCount.ToString(), Type = SqlType.Int };
            // @@ERROR and @@TRANCOUNT are always 0 in this stub, unlike SQL Server, where @@ERROR
            // gives the error number of the last statement and @@TRANCOUNT counts the open
            // transactions of the session.
            case "@@ERROR": case "@@TRANCOUNT": return new Unit { Sql = "0", Type = SqlType.Int };
            // @@SPID is fixed at 51 in this stub, whereas SQL Server returns the id of the current
            // session, which differs between connections.
            case "@@SPID": return new Unit { Sql = "51", Type = SqlType.Parse("smallint") };
            // @@VERSION and @@SERVERNAME return fixed text here, unlike SQL Server, which reports
            // its actual build and the name of the server instance.
            case "@@VERSION": return new Unit { Sql = Lit("Microsoft SQL Server stand-in on SQLite"), Type = SqlType.NVarChar };
            case "@@SERVERNAME": return new Unit { Sql = Lit("localhost"), Type = SqlType.NVarChar };
        }
        if (!F.Vars.TryGetValue(name, out var v)) throw new SqlErrorException(137, $"Must declare the scalar variable \"{name}\".");
        if (!varNames.TryGetValue(name, out var p)) { p = "@p" + varNames.Count; varNames[name] = p; }
        Binds[p] = v.Value;
        return new Unit { Sql = p, Type = v.Type };
    }

    static Unit Number(string s)
    {
        if (s.Contains('e') || s.Contains('E')) return new Unit { Sql = s, Type = SqlType.Float };
        int dot = s.IndexOf('.');
        if (dot >= 0)
        {
            int scale = s.Length - dot - 1, prec = Math.Max(scale, s.Replace(".", "").TrimStart('0').Length);
            return new Unit { Sql = s.StartsWith('.') ? "0" + s : s.EndsWith('.') ? s + "0" : s, Type = SqlType.Parse($"decimal({Math.Min(38, Math.Max(prec, 1))},{scale})") };
        }
        if (long.TryParse(s, out var l)) return new Unit { Sql = s, Type = l is >= int.MinValue and <= int.MaxValue ? SqlType.Int : SqlType.BigInt };
        return new Unit { Sql = s + ".0", Type = SqlType.Parse("decimal(38,0)") };
    }

    // ---------- expressions ----------

    /// <summary>Translates the tokens [s,e) of one level.</summary>
    public Unit Expr(List<Tok> t, int s, int e)
    {
        var us = new List<Unit>();
        int i = s;
        while (i < e)
        {
            var k = t[i];
            switch (k.K)
            {
                case TK.Str: us.Add(new Unit { Sql = Lit(k.T), Type = SqlType.NVarChar }); i++; break;
                case TK.Num: us.Add(Number(k.T)); i++; break;
                case TK.Hex: us.Add(new Unit { Sql = "X'" + (k.T.Length % 2 == 1 ? "0" : "") + k.T + "'", Type = SqlType.VarBinary }); i++; break;
                case TK.Var: us.Add(Var(k.T)); i++; break;
                case TK.Quoted: us.Add(Chain(t, ref i, e)); break;
                case TK.Op:
                    if (k.T == "(")
                    {
                        int c = Lexer.Match(t, i, e);
                        if (!IsHint(t, i, c)) us.Add(Paren(t, i + 1, c));
                        i = c + 1;
                    }
                    else if (k.T == ";") i++;
                    else { us.Add(new Unit { Sql = k.T switch { "!<" => ">=", "!>" => "<=", _ => k.T }, Kind = 'p' }); i++; }
                    break;
                default:
                    if (k.U == "CASE") { int c = Lexer.Match(t, i, e); us.Add(Case(t, i, c)); i = c + 1; }
                    else if (i + 1 < e && t[i + 1].IsOp("(") && (!Lexer.Keywords.Contains(k.U) || k.U is "LEFT" or "RIGHT"))
                    {
                        int c = Lexer.Match(t, i + 1, e);
                        if (IsHint(t, i + 1, c)) us.Add(Chain(t, ref i, e));
                        else us.Add(Func(k, t, i + 2, c));
                        i = c + 1;
                    }
                    else if (k.U == "WITH" && i + 1 < e && t[i + 1].IsOp("(")) i = Lexer.Match(t, i + 1, e) + 1;
                    else if (k.U == "SELECT") { var sel = Select(t, i, e); us.Add(new Unit { Sql = sel.Sql, Type = sel.Items.FirstOrDefault().Type }); i = e; }
                    else if (k.U == "CURRENT_TIMESTAMP") { us.Add(new Unit { Sql = "__getdate()", Type = SqlType.DateTime }); i++; }
                    else if (k.U == "COLLATE") i += 2;
                    else if (k.U == "NULL") { us.Add(new Unit { Sql = "NULL" }); i++; }
                    else if (Lexer.Keywords.Contains(k.U)) { us.Add(new Unit { Sql = k.U, Kind = 'k' }); i++; }
                    else us.Add(Chain(t, ref i, e));
                    break;
            }
        }
        return Combine(us);
    }

    Unit Paren(List<Tok> t, int s, int e)
    {
        if (s < e && t[s].Is("SELECT"))
        {
            var sel = Select(t, s, e);
            return new Unit { Sql = "(" + sel.Sql + ")", Type = sel.Items.FirstOrDefault().Type };
        }
        var u = Expr(t, s, e);
        return new Unit { Sql = "(" + u.Sql + ")", Type = u.Type, IsColumn = u.IsColumn, Name = u.Name };
    }

    Unit Case(List<Tok> t, int s, int c)
    {
        var pos = Lexer.Split(t, s + 1, c, k => k.Is("WHEN") || k.Is("THEN") || k.Is("ELSE"));
        var sb = new StringBuilder("CASE");
        int first = pos.Count > 0 ? pos[0] : c;
        if (first > s + 1) sb.Append(' ').Append(Expr(t, s + 1, first).Sql);
        SqlType thenT = null, elseT = null;
        for (int x = 0; x < pos.Count; x++)
        {
            var u = Expr(t, pos[x] + 1, x + 1 < pos.Count ? pos[x + 1] : c);
            string kw = t[pos[x]].U;
            sb.Append(' ').Append(kw).Append(' ').Append(u.Sql);
            if (kw == "THEN") thenT ??= u.Type;
            if (kw == "ELSE") elseT = u.Type;
        }
        return new Unit { Sql = sb.Append(" END").ToString(), Type = thenT ?? elseT };
    }

    static SqlType Widen(SqlType t) => t != null && (t.Name is "tinyint" or "smallint" or "bit") ? SqlType.Int
        : t != null && t.IsExact && t.Name != "money" ? SqlType.Parse($"decimal(38,{t.Scale})") : t;

    Unit Func(Tok nameTok, List<Tok> t, int s, int e)
    {
        string name = nameTok.U;
        var a = Lexer.Commas(t, s, e);
        Unit Arg(int k) => k < a.Count ? Expr(t, a[k].s, a[k].e) : throw new SqlErrorException(174, $"The {name.ToLowerInvariant()} function requires more arguments.");
        string Args() => string.Join(", ", a.Select(x => Expr(t, x.s, x.e).Sql));
        Unit U(string sql, SqlType type) => new() { Sql = sql, Type = type };
        string Part(int k) => Lit(t[a[k].s].T.Trim('\'').ToLowerInvariant());
        switch (name)
        {
            case "CONVERT":
            case "TRY_CONVERT":
                {
                    int j = a[0].s;
                    string type = Lexer.ReadType(t, ref j, a[0].e);
                    var x = Arg(1);
                    return U($"__convert({Lit(type)}, {x.Sql}, {(a.Count > 2 ? Arg(2).Sql : "NULL")}, {Lit(x.Type?.Sql)})", SqlType.Parse(type));
                }
            case "CAST":
            case "TRY_CAST":
                {
                    var asPos = Lexer.Split(t, s, e, k => k.Is("AS"));
                    if (asPos.Count == 0) throw Syntax(t, e);
                    var x = Expr(t, s, asPos[0]);
                    int j = asPos[0] + 1;
                    string type = Lexer.ReadType(t, ref j, e);
                    return U($"__convert({Lit(type)}, {x.Sql}, NULL, {Lit(x.Type?.Sql)})", SqlType.Parse(type));
                }
            case "ISNULL": { var x = Arg(0); var y = Arg(1); return U($"ifnull({x.Sql}, {y.Sql})", x.Type ?? y.Type); }
            case "COALESCE": { var xs = a.Select(x => Expr(t, x.s, x.e)).ToList(); return U($"coalesce({string.Join(", ", xs.Select(x => x.Sql))})", xs.FirstOrDefault(x => x.Type != null)?.Type); }
            case "NULLIF": { var x = Arg(0); return U($"nullif({x.Sql}, {Arg(1).Sql})", x.Type); }
            case "IIF": { var c = Arg(0); var x = Arg(1); var y = Arg(2); return U($"iif({c.Sql}, {x.Sql}, {y.Sql})", x.Type ?? y.Type); }
            case "LEN": return U($"__len({Arg(0).Sql})", SqlType.Int);
            // DATALENGTH maps to SQLite length(), which counts characters for text, so an nvarchar
            // value gives its character count here, unlike SQL Server, which returns bytes (two
            // per nvarchar character).
            case "DATALENGTH": return U($"length({Arg(0).Sql})", SqlType.Int);
            case "SUBSTRING": return U($"substr({Args()})", SqlType.NVarChar);
            case "LEFT": return U($"__left({Args()})", SqlType.NVarChar);
            case "RIGHT": return U($"__right({Args()})", SqlType.NVarChar);
            case "LTRIM": case "RTRIM": case "TRIM": case "REPLACE": return U($"{name.ToLowerInvariant()}({Args()})", SqlType.NVarChar);
            case "UPPER": return U($"__upper({Args()})", SqlType.NVarChar);
            case "LOWER": return U($"__lower({Args()})", SqlType.NVarChar);
            case "CHARINDEX": return U($"__charindex({Arg(0).Sql}, {Arg(1).Sql}, {(a.Count > 2 ? Arg(2).Sql : "NULL")})", SqlType.Int);
            case "REPLICATE": return U($"__replicate({Args()})", SqlType.NVarChar);
            case "SPACE": return U($"__replicate(' ', {Arg(0).Sql})", SqlType.NVarChar);
            case "CONCAT": return U("(" + string.Join(" || ", a.Select(x => $"ifnull({Expr(t, x.s, x.e).Sql}, '')")) + ")", SqlType.NVarChar);
            // SYSDATETIME is typed datetime here, like GETDATE, while SQL Server returns
            // datetime2(7) for it; SYSUTCDATETIME likewise gets datetime below instead of
            // datetime2(7).
            case "GETDATE": case "SYSDATETIME": return U("__getdate()", SqlType.DateTime);
            case "GETUTCDATE": case "SYSUTCDATETIME": return U("__getutcdate()", SqlType.DateTime);
            case "NEWID": return U("__newid()", SqlType.Guid);
            case "DATEADD": { var d = Arg(2); return U($"__dateadd({Part(0)}, {Arg(1).Sql}, {d.Sql})", d.Type != null && d.Type.IsDate ? d.Type : SqlType.DateTime); }
            case "DATEDIFF": return U($"__datediff({Part(0)}, {Arg(1).Sql}, {Arg(2).Sql})", SqlType.Int);
            case "DATEPART": return U($"__datepart({Part(0)}, {Arg(1).Sql})", SqlType.Int);
            case "YEAR": case "MONTH": case "DAY": return U($"__datepart('{name.ToLowerInvariant()}', {Arg(0).Sql})", SqlType.Int);
            case "ROUND": { var x = Arg(0); return U($"__round({x.Sql}, {Arg(1).Sql}, {(a.Count > 2 ? Arg(2).Sql : "NULL")})", x.Type); }
            case "ABS": { var x = Arg(0); return U($"abs({x.Sql})", x.Type); }
            case "ISNUMERIC": return U($"__isnumeric({Arg(0).Sql})", SqlType.Int);
            case "COUNT": return U($"count({Expr(t, s, e).Sql})", SqlType.Int);
            case "COUNT_BIG": return U($"count({Expr(t, s, e).Sql})", SqlType.BigInt);
            case "SUM": { var x = Expr(t, s, e); return U($"sum({x.Sql})", Widen(x.Type)); }
            case "AVG":
                {
                    var x = Expr(t, s, e);
                    return U($"avg({x.Sql})", x.Type != null && x.Type.IsExact && x.Type.Name != "money" ? SqlType.Parse($"decimal(38,{Math.Max(6, (int)x.Type.Scale)})") : Widen(x.Type));
                }
            case "MIN": case "MAX": { var x = Expr(t, s, e); return U($"{name.ToLowerInvariant()}({x.Sql})", x.Type); }
            case "ROW_NUMBER": case "RANK": case "DENSE_RANK": return U(name.ToLowerInvariant() + "()", SqlType.BigInt);
            // SCOPE_IDENTITY and IDENT_CURRENT both read the session's last identity here, and the
            // table argument of IDENT_CURRENT is ignored; in SQL Server, SCOPE_IDENTITY is limited
            // to the current scope and IDENT_CURRENT returns the last identity of the named table
            // in any session.
            case "SCOPE_IDENTITY": case "IDENT_CURRENT": return Var("@@IDENTITY");
            case "OBJECT_ID":
                if (a.Count == 0 || t[a[0].s].K != TK.Str) throw Syntax(t, s);
                // OBJECT_ID gives 1 for any existing object and NULL otherwise in this stub,
                // whereas SQL Server returns that object's own id, which differs from object to
                // object.
                return U(S.ObjectExists(t[a[0].s].T, a.Count > 1 && t[a[1].s].K == TK.Str ? t[a[1].s].T : null) ? "1" : "NULL", SqlType.Int);
            case "DB_ID":
                // DB_ID gives 1 for the current database and for every existing database, unlike
                // SQL Server, which returns each database's own id.
                if (a.Count == 0) return U("1", SqlType.Int);
                if (t[a[0].s].K != TK.Str) throw Syntax(t, s);
                return U(S.Eng.DatabaseExists(t[a[0].s].T) ? "1" : "NULL", SqlType.Int);
            // DB_NAME ignores any argument and always returns the current database name, unlike
            // SQL Server, where DB_NAME(id) names the database with that id.
            case "DB_NAME": return U(Lit(S.Database), SqlType.NVarChar);
        }
        return U($"{nameTok.T}({Args()})", null);
    }

    /// <summary>Joins the units of one level: string '+' becomes '||', values compared with date/bit
    /// operands are read as dates/bits.</summary>
    Unit Combine(List<Unit> us)
    {
        bool Plus(int k) => k >= 0 && k < us.Count && us[k].Kind == 'p' && us[k].Sql == "+";
        bool Opd(int k) => k >= 0 && k < us.Count && us[k].Kind == 'o';
        for (int k = 0; k < us.Count; k++)
        {
            if (!Plus(k) || !Opd(k - 1) || !Opd(k + 1)) continue;
            int a = k - 1, b = k + 1;
            while (Plus(a - 1) && Opd(a - 2)) a -= 2;
            while (Plus(b + 1) && Opd(b + 2)) b += 2;
            // left to right as SQL Server does: text + text is concatenation, a number on either side makes it addition
            bool accText = us[a].Type?.IsText == true, accNum = us[a].Type?.IsNumber == true;
            for (int x = a + 2; x <= b; x += 2)
            {
                bool txt = us[x].Type?.IsText == true, num = us[x].Type?.IsNumber == true;
                bool concat = (accText || txt) && !(accNum || num);
                if (concat) us[x - 1].Sql = "||";
                accText = concat;
                accNum = !concat && (accNum || num);
            }
            k = b;
        }
        // a division with a decimal, numeric or money operand in its chain of * / % divides exactly, as SQL Server does;
        // SQLite keeps integral decimals as integers and would divide those as integers
        for (int k = 0; k < us.Count; k++)
        {
            if (us[k].Kind != 'p' || us[k].Sql != "/" || !Opd(k - 1) || !Opd(k + 1)) continue;
            int a = k - 1;
            while (a >= 2 && us[a - 1].Kind == 'p' && us[a - 1].Sql is "*" or "/" or "%" && Opd(a - 2)) a -= 2;
            bool exact = us[k + 1].Type?.IsExact == true;
            for (int x = a; x < k; x += 2) exact |= us[x].Type?.IsExact == true;
            if (exact && !us[a].Sql.StartsWith("1.0 * ")) us[a].Sql = "1.0 * " + us[a].Sql;
        }
        for (int k = 0; k < us.Count; k++)
        {
            if (us[k].Kind == 'p' && Cmp.Contains(us[k].Sql) && Opd(k - 1) && Opd(k + 1))
            {
                CoerceSide(us[k - 1], us[k + 1]);
                CoerceSide(us[k + 1], us[k - 1]);
            }
            else if (us[k].Kind == 'k' && us[k].Sql == "BETWEEN")
            {
                int l = k - 1;
                if (l >= 0 && us[l].Kind == 'k' && us[l].Sql == "NOT") l--;
                if (Opd(l) && Opd(k + 1)) CoerceSide(us[l], us[k + 1]);
                if (Opd(l) && k + 3 < us.Count && us[k + 2].Sql == "AND" && Opd(k + 3)) CoerceSide(us[l], us[k + 3]);
            }
        }
        var r = new Unit { Sql = string.Join(" ", us.Select(u => u.Sql)) };
        var opds = us.Where(u => u.Kind == 'o').ToList();
        if (opds.Count == 1 && us.All(u => u.Kind != 'p'))
        {
            r.Type = opds[0].Type; r.IsColumn = opds[0].IsColumn && us.Count == 1; r.Name = opds[0].Name;
        }
        else if (opds.Count > 0 && us.All(u => u.Kind == 'o' || (u.Kind == 'p' && u.Sql is "+" or "-" or "*" or "/" or "%" or "||")))
        {
            if (us.Any(u => u.Sql == "||")) r.Type = SqlType.NVarChar;
            else if (opds.All(u => u.Type != null && u.Type.IsNumber))
            {
                r.Type = opds.Select(u => u.Type).OrderByDescending(x => x.Rank).First();
                if (r.Type.Name == "bit") r.Type = SqlType.Int;
                if (r.Type.IsExact)
                {
                    int scale = opds.Max(u => u.Type.IsExact ? u.Type.Scale : 0);
                    r.Type = SqlType.Parse($"decimal(38,{(us.Any(u => u.Sql == "/") ? Math.Max(scale, 6) : scale)})");
                }
            }
        }
        return r;
    }

    static void CoerceSide(Unit typed, Unit other)
    {
        var t = typed.Type;
        if (t == null || other.Sql == "NULL") return;
        if (t.IsDate && other.Type?.IsDate != true || t.IsTime && other.Type?.IsTime != true || t.IsBit && other.Type?.IsNumber != true
            || t.IsGuid && other.Type?.IsGuid != true)
            other.Sql = $"__coerce({Lit(t.Sql)}, {other.Sql})";
    }

    /// <summary>A value assigned to a column of type t, in the form SQLite should store.</summary>
    static string CoerceTo(SqlType t, Unit u)
    {
        if (t == null || !t.NeedsCoerce || u.Sql == "NULL") return u.Sql;
        if (u.Type != null && (u.Type.Name == t.Name && (!t.IsExact || u.Type.Scale <= t.Scale) || t.IsExact && u.Type.IsInteger || t.IsBit && u.Type.IsBit)) return u.Sql;
        return $"__coerce({Lit(t.Sql)}, {u.Sql})";
    }

    // ---------- statements ----------

    public SelectResult Select(List<Tok> t, int s, int e, List<SqlType> targetTypes = null)
    {
        var r = new SelectResult();
        int i = s + 1;
        var sb = new StringBuilder("SELECT ");
        if (i < e && t[i].Is("DISTINCT")) { sb.Append("DISTINCT "); i++; }
        else if (i < e && t[i].Is("ALL")) i++;
        string limit = null;
        if (i < e && t[i].Is("TOP"))
        {
            i++;
            if (i < e && t[i].IsOp("(")) { int c = Lexer.Match(t, i, e); limit = Expr(t, i + 1, c).Sql; i = c + 1; }
            else { limit = Expr(t, i, i + 1).Sql; i++; }
            if (i < e && t[i].Is("PERCENT")) throw new SqlErrorException(102, "TOP ... PERCENT is not supported by the SQL Server stand-in.");
            // WITH TIES is accepted but dropped, so only the plain LIMIT applies, unlike SQL
            // Server, which also returns rows that tie with the last row in the ORDER BY order.
            if (i + 1 < e && t[i].Is("WITH") && t[i + 1].Is("TIES")) i += 2;
        }
        var ends = Lexer.Split(t, i, e, k => k.K == TK.Ident && Clause.Contains(k.U));
        int listEnd = ends.Count > 0 ? ends[0] : e;
        var parts = new List<string>();
        int idx = 0;
        foreach (var (a, b) in Lexer.Commas(t, i, listEnd))
        {
            if (a >= b) throw Syntax(t, a);
            if (t[a].K == TK.Var && !t[a].T.StartsWith("@@") && a + 1 < b && t[a + 1].IsOp("="))
            {
                var v = Expr(t, a + 2, b);
                r.Assign.Add((t[a].T, v));
                parts.Add(v.Sql);
                continue;
            }
            string alias = null;
            int xs = a, xe = b;
            if (b - a >= 3 && (t[a].IsName() || t[a].K == TK.Str) && t[a + 1].IsOp("=")) { alias = t[a].T; xs = a + 2; }
            else if (b - a >= 2)
            {
                var last = t[b - 1]; var prev = t[b - 2];
                if (prev.Is("AS") && (last.K is TK.Ident or TK.Quoted or TK.Str)) { alias = last.T; xe = b - 2; }
                else if ((last.K is TK.Quoted or TK.Str || last.IsName()) && !prev.IsOp(".")
                    && (prev.K != TK.Op || prev.T == ")") && !(prev.K == TK.Ident && Lexer.Keywords.Contains(prev.U) && prev.U != "END" && prev.U != "NULL"))
                { alias = last.T; xe = b - 1; }
            }
            bool star = t[xe - 1].IsOp("*") && (xe - xs == 1 || t[xe - 2].IsOp("."));
            var u = Expr(t, xs, xe);
            if (star) { parts.Add(u.Sql); r.HasStar = true; idx++; continue; }
            string name = alias ?? u.Name;
            string sql = targetTypes != null && idx < targetTypes.Count ? CoerceTo(targetTypes[idx], u) : u.Sql;
            parts.Add(sql + " AS " + Q(name ?? "__expr" + (++exprN)));
            r.Items.Add((name ?? "", u.Type));
            idx++;
        }
        if (r.Assign.Count > 0 && r.Assign.Count != parts.Count)
            throw new SqlErrorException(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
        sb.Append(string.Join(", ", parts));
        var un = Lexer.Split(t, listEnd, e, k => k.Is("UNION") || k.Is("EXCEPT") || k.Is("INTERSECT"));
        int tailEnd = un.Count > 0 ? un[0] : e;
        if (tailEnd > listEnd) sb.Append(' ').Append(Expr(t, listEnd, tailEnd).Sql);
        if (un.Count > 0)
        {
            int j = un[0] + 1;
            sb.Append(' ').Append(t[un[0]].U);
            if (j < e && t[j].Is("ALL")) { sb.Append(" ALL"); j++; }
            if (j >= e || !t[j].Is("SELECT")) throw Syntax(t, j);
            sb.Append(' ').Append(Select(t, j, e).Sql);
        }
        if (limit != null) sb.Append(" LIMIT ").Append(limit);
        r.Sql = sb.ToString();
        return r;
    }

    TableInfo Target(List<Tok> t, ref int i, out string db, out string name)
    {
        if (i >= t.Count || !t[i].IsName()) throw Syntax(t, i);
        (db, name) = ObjectName(ReadChain(t, ref i, t.Count));
        var info = S.FindTable(db, name) ?? throw new SqlErrorException(208, $"Invalid object name '{name}'.");
        if (i + 1 < t.Count && t[i].Is("WITH") && t[i + 1].IsOp("(")) i = Lexer.Match(t, i + 1, t.Count) + 1;
        return info;
    }

    public DmlResult Insert(List<Tok> t)
    {
        int n = t.Count, i = 1;
        if (i < n && t[i].Is("INTO")) i++;
        var info = Target(t, ref i, out var db, out var name);
        if (info.IsView) throw new SqlErrorException(4405, $"View or function '{name}' is not updatable.");
        var cols = new List<ColumnInfo>();
        if (i < n && t[i].IsOp("("))
        {
            int c = Lexer.Match(t, i, n);
            foreach (var (a, b) in Lexer.Commas(t, i + 1, c))
            {
                string cn = t[b - 1].T;
                cols.Add(info.Col(cn) ?? throw new SqlErrorException(207, $"Invalid column name '{cn}'."));
            }
            i = c + 1;
        }
        else cols.AddRange(info.Cols.Where(c => !c.Identity));
        var id = info.Identity;
        bool addId = id != null && !info.IdentityIsRowid && !cols.Contains(id);
        var r = new DmlResult { Table = info, Db = db };
        string table = TableSql(db, name);
        string colList = string.Join(", ", cols.Select(c => Q(c.Name)).Concat(addId ? new[] { Q(id.Name) } : Array.Empty<string>()));
        if (i < n && t[i].Is("VALUES"))
        {
            i++;
            long next = addId ? S.NextIdentity(table, id) : 0;
            var rows = new List<string>();
            while (i < n && t[i].IsOp("("))
            {
                int c = Lexer.Match(t, i, n);
                var vals = Lexer.Commas(t, i + 1, c);
                if (vals.Count != cols.Count)
                    throw vals.Count < cols.Count
                        ? new SqlErrorException(109, "There are more columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.")
                        : new SqlErrorException(110, "There are fewer columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
                var vs = vals.Select((v, k) => CoerceTo(cols[k].Type, Expr(t, v.s, v.e))).ToList();
                if (addId) { vs.Add(next.ToString()); r.LastIdentity = next; next += id.Incr; }
                rows.Add("(" + string.Join(", ", vs) + ")");
                i = c + 1;
                if (i < n && t[i].IsOp(",")) i++;
            }
            if (i < n) throw Syntax(t, i);
            r.Sql = $"INSERT INTO {table} ({colList}) VALUES {string.Join(", ", rows)}";
        }
        else if (i < n && t[i].Is("SELECT"))
        {
            var sel = Select(t, i, n, cols.Select(c => c.Type).ToList());
            string sql = sel.Sql;
            if (addId)
            {
                sql = $"SELECT __s.*, (SELECT ifnull(max({Q(id.Name)}), {id.Seed - id.Incr}) FROM {table}) + {id.Incr} * row_number() OVER () FROM ({sql}) AS __s";
                r.IdentityByMax = true;
            }
            r.Sql = $"INSERT INTO {table} ({colList}) {sql}";
        }
        else if (i + 1 < n && t[i].Is("DEFAULT") && t[i + 1].Is("VALUES"))
            r.Sql = addId ? $"INSERT INTO {table} ({Q(id.Name)}) VALUES ({r.LastIdentity = S.NextIdentity(table, id)})" : $"INSERT INTO {table} DEFAULT VALUES";
        else throw Syntax(t, i);
        return r;
    }

    public DmlResult Update(List<Tok> t)
    {
        int n = t.Count, i = 1;
        var info = Target(t, ref i, out var db, out var name);
        if (i >= n || !t[i].Is("SET")) throw Syntax(t, i);
        i++;
        var stops = Lexer.Split(t, i, n, k => k.Is("FROM") || k.Is("WHERE") || k.Is("OPTION") || k.Is("OUTPUT"));
        int setEnd = stops.Count > 0 ? stops[0] : n;
        if (setEnd < n && !t[setEnd].Is("WHERE"))
            throw new SqlErrorException(102, $"Incorrect syntax near '{t[setEnd].T}': UPDATE ... {t[setEnd].U} is not supported by the SQL Server stand-in.");
        var sets = new List<string>();
        foreach (var (a, b) in Lexer.Commas(t, i, setEnd))
        {
            int eq = a;
            while (eq < b && !(t[eq].K == TK.Op && t[eq].T is "=" or "+=" or "-=" or "*=" or "/=")) eq++;
            if (eq >= b || eq == a || t[a].K == TK.Var) throw Syntax(t, a);
            string cn = t[eq - 1].T;
            var col = info.Col(cn) ?? throw new SqlErrorException(207, $"Invalid column name '{cn}'.");
            var u = Expr(t, eq + 1, b);
            if (t[eq].T != "=")
            {
                string op = t[eq].T.Substring(0, 1);
                if (op == "+" && col.Type.IsText) op = "||";
                u = new Unit { Sql = $"{Q(col.Name)} {op} ({u.Sql})", Type = col.Type };
            }
            sets.Add(Q(col.Name) + " = " + CoerceTo(col.Type, u));
        }
        string where = setEnd < n ? " " + Expr(t, setEnd, n).Sql : "";
        return new DmlResult { Sql = $"UPDATE {TableSql(db, name)} SET {string.Join(", ", sets)}{where}", Table = info, Db = db };
    }

    public DmlResult Delete(List<Tok> t)
    {
        int n = t.Count, i = 1;
        if (i < n && t[i].Is("FROM")) i++;
        var info = Target(t, ref i, out var db, out var name);
        if (i < n && t[i].Is("FROM"))
            throw new SqlErrorException(102, "Incorrect syntax near 'FROM': DELETE ... FROM ... is not supported by the SQL Server stand-in.");
        return new DmlResult { Sql = $"DELETE FROM {TableSql(db, name)}" + (i < n ? " " + Expr(t, i, n).Sql : ""), Table = info, Db = db };
    }
}
