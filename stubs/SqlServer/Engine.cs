// Stand-in for Microsoft SQL Server (not the real server): the engine that runs T-SQL batches and stored
// procedures on SQLite, one file a database (<dir>/<name>.db). Each database keeps a catalog in side tables:
// __columns (declared SQL Server column types of tables and views) and __procs (CREATE PROCEDURE texts).
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

sealed class ColumnInfo { public string Name; public SqlType Type; public bool Identity; public long Seed = 1, Incr = 1; }

sealed class TableInfo
{
    public string Name;
    public bool IsView;
    public readonly List<ColumnInfo> Cols = new();
    public ColumnInfo Identity;
    public bool IdentityIsRowid;
    public ColumnInfo Col(string n) => Cols.FirstOrDefault(c => string.Equals(c.Name, n, StringComparison.OrdinalIgnoreCase));
}

sealed class ParamInfo { public string Name; public SqlType Type; public List<Tok> Default; public bool Output; }
sealed class ProcInfo { public string Name; public readonly List<ParamInfo> Params = new(); public List<Stmt> Body; }

sealed class Catalog
{
    public readonly Dictionary<string, TableInfo> Tables = new(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, string> ProcText = new(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, ProcInfo> Procs = new(StringComparer.OrdinalIgnoreCase);
}

sealed class Var { public SqlType Type; public object Value; }

sealed class Frame
{
    public readonly Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public bool Returned;
    public int ReturnValue;
}

public sealed class Engine
{
    readonly string dir;
    internal readonly object Gate = new();
    readonly Dictionary<string, SqliteConnection> conns = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, HashSet<string>> attached = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, Catalog> cats = new(StringComparer.OrdinalIgnoreCase);
    internal Session Current;          // the session running (under Gate)
    internal SqlErrorException Pending; // an error thrown inside a SQLite function

    public Engine(string dataDirectory)
    {
        dir = Path.GetFullPath(dataDirectory);
        Directory.CreateDirectory(dir);
        lock (Gate) Conn("master", true);
    }

    internal string PathOf(string db)
    {
        foreach (char c in Path.GetInvalidFileNameChars()) db = db.Replace(c, '_');
        return Path.Combine(dir, db.ToLowerInvariant() + ".db");
    }

    public bool DatabaseExists(string name) => !string.IsNullOrWhiteSpace(name) && File.Exists(PathOf(name));

    public Session OpenSession(string database)
    {
        if (string.IsNullOrEmpty(database)) database = "master";
        if (!DatabaseExists(database))
            throw new SqlErrorException(4060, $"Cannot open database \"{database}\" requested by the login. The login failed.");
        return new Session(this, database);
    }

    internal SqliteConnection Conn(string db, bool create = false)
    {
        if (conns.TryGetValue(db, out var c)) return c;
        string path = PathOf(db);
        if (!create && !File.Exists(path))
            throw new SqlErrorException(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Mode = SqliteOpenMode.ReadWriteCreate, Pooling = false }.ToString());
        c.Open();
        using (var cmd = c.CreateCommand())
        {
            cmd.CommandText = "PRAGMA journal_mode=WAL; PRAGMA synchronous=NORMAL;" +
                "CREATE TABLE IF NOT EXISTS __columns(tbl TEXT COLLATE NOCASE, col TEXT, ord INTEGER, type TEXT, ident INTEGER, rowid_ident INTEGER, seed INTEGER, incr INTEGER, isview INTEGER);" +
                "CREATE TABLE IF NOT EXISTS __procs(key TEXT PRIMARY KEY, name TEXT, body TEXT);";
            cmd.ExecuteNonQuery();
        }
        Values.Register(c, () => Current?.Dmy ?? false, e => Pending = e);
        conns[db] = c;
        attached[db] = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        return c;
    }

    internal Catalog Cat(string db)
    {
        if (cats.TryGetValue(db, out var cat)) return cat;
        cat = new Catalog();
        var c = Conn(db);
        using (var cmd = c.CreateCommand())
        {
            cmd.CommandText = "SELECT tbl, col, type, ident, rowid_ident, seed, incr, isview FROM __columns ORDER BY tbl, ord";
            using var r = cmd.ExecuteReader();
            while (r.Read())
            {
                string tn = r.GetString(0);
                if (!cat.Tables.TryGetValue(tn, out var ti)) cat.Tables[tn] = ti = new TableInfo { Name = tn, IsView = r.GetInt64(7) != 0 };
                var col = new ColumnInfo { Name = r.GetString(1), Type = SqlType.Parse(r.GetString(2)), Identity = r.GetInt64(3) != 0, Seed = r.GetInt64(5), Incr = r.GetInt64(6) };
                ti.Cols.Add(col);
                if (col.Identity) { ti.Identity = col; ti.IdentityIsRowid = r.GetInt64(4) != 0; }
            }
        }
        using (var cmd = c.CreateCommand())
        {
            cmd.CommandText = "SELECT name, body FROM __procs";
            using var r = cmd.ExecuteReader();
            while (r.Read()) cat.ProcText[r.GetString(0)] = r.GetString(1);
        }
        return cats[db] = cat;
    }

    internal void Attach(string current, string db)
    {
        var set = attached[current];
        if (set.Contains(db)) return;
        if (!DatabaseExists(db)) throw new SqlErrorException(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        using var cmd = conns[current].CreateCommand();
        cmd.CommandText = $"ATTACH DATABASE @f AS {Translator.Q(db)}";
        cmd.Parameters.AddWithValue("@f", PathOf(db));
        cmd.ExecuteNonQuery();
        set.Add(db);
    }

    internal void CreateDatabase(string name)
    {
        if (DatabaseExists(name)) throw new SqlErrorException(1801, $"Database '{name}' already exists. Choose a different database name.");
        Conn(name, true);
    }

    internal void DropDatabase(string name)
    {
        if (!DatabaseExists(name)) throw new SqlErrorException(3701, $"Cannot drop the database '{name}', because it does not exist or you do not have permission.");
        foreach (var (db, set) in attached)
            if (set.Remove(name))
                using (var cmd = conns[db].CreateCommand()) { cmd.CommandText = $"DETACH DATABASE {Translator.Q(name)}"; cmd.ExecuteNonQuery(); }
        if (conns.Remove(name, out var c)) c.Dispose();
        attached.Remove(name);
        cats.Remove(name);
        string p = PathOf(name);
        foreach (var f in new[] { p, p + "-wal", p + "-shm" }) File.Delete(f);
    }
}

public sealed partial class Session : IDisposable
{
    internal readonly Engine Eng;
    public string Database { get; private set; }
    internal bool NoCount, Dmy;
    internal object LastIdentity;
    internal long RowCount;
    int depth;

    internal Session(Engine eng, string db) { Eng = eng; Database = db; }

    public void Dispose() { }

    public List<StatementResult> ExecuteBatch(string sql, IDictionary<string, object> parameters)
    {
        // Every session of one engine takes this same Gate, so batches and procedure calls run
        // strictly one at a time, whereas SQL Server runs sessions concurrently under its own
        // locking.
        lock (Eng.Gate)
        {
            Eng.Current = this;
            try
            {
                var results = new List<StatementResult>();
                var frame = new Frame();
                var original = new Dictionary<string, object>();
                if (parameters != null)
                    foreach (var kv in parameters)
                    {
                        string n = "@" + kv.Key.TrimStart('@');
                        frame.Vars[n] = new Var { Type = Values.TypeOfClr(kv.Value), Value = original[n] = Values.ToStorage(kv.Value) };
                    }
                Guard(() => RunList(StmtParser.Parse(Lexer.Tokenize(sql), sql), frame, results));
                if (parameters != null)
                    foreach (var key in parameters.Keys.ToList())
                    {
                        string n = "@" + key.TrimStart('@');
                        var v = frame.Vars[n];
                        if (!Equals(v.Value, original[n])) parameters[key] = Values.ToClr(v.Type, v.Value, Dmy);
                    }
                return results;
            }
            finally { Eng.Current = null; depth = 0; }
        }
    }

    public List<StatementResult> ExecuteProcedure(string name, IDictionary<string, object> parameters, out int returnValue)
    {
        lock (Eng.Gate)
        {
            Eng.Current = this;
            try
            {
                var results = new List<StatementResult>();
                var args = (parameters ?? new Dictionary<string, object>()).Select(kv => new Arg { Name = kv.Key, Value = Values.ToStorage(kv.Value) }).ToList();
                int ret = 0;
                Guard(() => ret = CallProc(ProcName(name), args, results));
                if (parameters != null)
                    foreach (var a in args.Where(a => a.Output)) parameters[a.Name] = Values.ToClr(a.ResultType, a.Result, Dmy);
                returnValue = ret;
                return results;
            }
            finally { Eng.Current = null; depth = 0; }
        }
    }

    void Guard(Action a)
    {
        try { a(); }
        catch (SqlErrorException) { throw; }
        catch (SqliteException e) { throw MapError(e.Message); }
        catch (Exception e) { throw new SqlErrorException(50000, e.Message); }
    }

    /// <summary>A procedure name as sent (brackets, dbo., other schemas, database) in the form it is stored.</summary>
    static string ProcName(string name)
    {
        var parts = new List<string>();
        var cur = new System.Text.StringBuilder();
        bool br = false;
        foreach (char c in name.Trim())
        {
            if (c == '[' && !br) { br = true; continue; }
            if (c == ']' && br) { br = false; continue; }
            if (c == '.' && !br) { parts.Add(cur.ToString()); cur.Clear(); continue; }
            cur.Append(c);
        }
        parts.Add(cur.ToString());
        // Only the last two parts are kept, so a database prefix is dropped and the procedure is
        // looked up in the current database. SQL Server runs db.schema.proc in the named database.
        if (parts.Count >= 3) parts = parts.GetRange(parts.Count - 2, 2);
        if (parts.Count == 2 && (parts[0].Length == 0 || parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase))) parts.RemoveAt(0);
        return string.Join(".", parts);
    }

    static SqlErrorException MapError(string msg)
    {
        Match m;
        if ((m = Regex.Match(msg, @"no such table: (?:\w+\.)?(.+?)'?\.?$")).Success) return new(208, $"Invalid object name '{m.Groups[1].Value}'.");
        if ((m = Regex.Match(msg, @"no such column: (?:.*\.)?(.+?)'?\.?$")).Success) return new(207, $"Invalid column name '{m.Groups[1].Value}'.");
        if ((m = Regex.Match(msg, @"ambiguous column name: (?:.*\.)?(.+?)'?\.?$")).Success) return new(209, $"Ambiguous column name '{m.Groups[1].Value}'.");
        // Every SQLite UNIQUE failure, whether from a primary key or a UNIQUE constraint, becomes
        // error 2627 about a primary key named PK_<table>. SQL Server reports a UNIQUE constraint
        // as a UNIQUE KEY violation under its real name, and a unique index as error 2601.
        if ((m = Regex.Match(msg, @"UNIQUE constraint failed: (\S+?)\.")).Success)
            return new(2627, $"Violation of PRIMARY KEY constraint 'PK_{m.Groups[1].Value}'. Cannot insert duplicate key in object 'dbo.{m.Groups[1].Value}'.");
        if ((m = Regex.Match(msg, @"NOT NULL constraint failed: (\S+?)\.([^'\s]+)")).Success)
            return new(515, $"Cannot insert the value NULL into column '{m.Groups[2].Value}', table 'dbo.{m.Groups[1].Value}'; column does not allow nulls. INSERT fails.");
        if ((m = Regex.Match(msg, "near \"(.*?)\": syntax error")).Success) return new(102, $"Incorrect syntax near '{m.Groups[1].Value}'.");
        if ((m = Regex.Match(msg, @"(?:table|view) (\S+) already exists")).Success) return new(2714, $"There is already an object named '{m.Groups[1].Value}' in the database.");
        if ((m = Regex.Match(msg, @"no such function: (\w+)")).Success) return new(195, $"'{m.Groups[1].Value}' is not a recognized built-in function name.");
        if ((m = Regex.Match(msg, @"unknown database (\S+?)'?\.?$")).Success) return new(208, $"Invalid object name '{m.Groups[1].Value}'.");
        return new(50000, msg);
    }

    // ---------- services for the translator ----------

    internal TableInfo FindTable(string db, string name) => Eng.Cat(db ?? Database).Tables.TryGetValue(name, out var t) ? t : null;

    internal void Attach(string db) => Eng.Attach(Database, db);

    internal bool ObjectExists(string name, string type)
    {
        var t = Lexer.Tokenize(name);
        if (t.Count == 0) return false;
        int i = 0;
        var parts = Translator.ReadChain(t, ref i, t.Count);
        string db = parts.Count >= 3 ? parts[^3] : null;
        if (db != null && (db.Length == 0 || db.Equals(Database, StringComparison.OrdinalIgnoreCase))) db = null;
        if (db != null && !Eng.DatabaseExists(db)) return false;
        var cat = Eng.Cat(db ?? Database);
        string ty = type?.Trim().ToUpperInvariant();
        string obj = parts[^1];
        if (ty is null or "U" or "V" && cat.Tables.TryGetValue(obj, out var ti) && (ty == null || ti.IsView == (ty == "V"))) return true;
        return ty is null or "P" && cat.ProcText.ContainsKey(ProcName(name));
    }

    internal long NextIdentity(string tableSql, ColumnInfo id)
    {
        var v = Run($"SELECT max({Translator.Q(id.Name)}) FROM {tableSql}", null, out _, out _)[0][0];
        // The next value is the current maximum plus the increment, or the seed on an empty table.
        // So once the row holding the top value is deleted, that value is issued again, and an
        // emptied table restarts at the seed. SQL Server's identity counter does not go back when
        // rows are deleted.
        return v == null ? id.Seed : Convert.ToInt64(v) + id.Incr;
    }

    // ---------- running SQL on SQLite ----------

    internal List<object[]> Run(string sql, Dictionary<string, object> binds, out List<(string Name, string Decl)> cols, out int changes)
    {
        var db = Eng.Conn(Database).Handle;
        Eng.Pending = null;
        int rc = raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt st);
        if (rc != raw.SQLITE_OK) { st?.Dispose(); throw Fail(db); }
        using (st)
        {
            if (binds != null)
                foreach (var (k, v) in binds)
                {
                    int ix = raw.sqlite3_bind_parameter_index(st, k);
                    if (ix == 0) continue;
                    switch (v)
                    {
                        case null: raw.sqlite3_bind_null(st, ix); break;
                        case long l: raw.sqlite3_bind_int64(st, ix, l); break;
                        case double d: raw.sqlite3_bind_double(st, ix, d); break;
                        case byte[] b: raw.sqlite3_bind_blob(st, ix, b); break;
                        default: raw.sqlite3_bind_text(st, ix, Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)); break;
                    }
                }
            int n = raw.sqlite3_column_count(st);
            cols = new List<(string, string)>();
            for (int i = 0; i < n; i++) cols.Add((raw.sqlite3_column_name(st, i).utf8_to_string(), raw.sqlite3_column_decltype(st, i).utf8_to_string()));
            var rows = new List<object[]>();
            while (true)
            {
                rc = raw.sqlite3_step(st);
                if (rc == raw.SQLITE_DONE) break;
                if (rc != raw.SQLITE_ROW) throw Fail(db);
                var row = new object[n];
                for (int i = 0; i < n; i++)
                    row[i] = raw.sqlite3_column_type(st, i) switch
                    {
                        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(st, i),
                        raw.SQLITE_FLOAT => raw.sqlite3_column_double(st, i),
                        raw.SQLITE_TEXT => raw.sqlite3_column_text(st, i).utf8_to_string(),
                        raw.SQLITE_BLOB => raw.sqlite3_column_blob(st, i).ToArray(),
                        _ => null,
                    };
                rows.Add(row);
            }
            changes = raw.sqlite3_changes(db);
            return rows;
        }
    }

    SqlErrorException Fail(sqlite3 db)
    {
        var p = Eng.Pending;
        Eng.Pending = null;
        return p ?? MapError(raw.sqlite3_errmsg(db).utf8_to_string());
    }

    internal void Exec(string sql, Dictionary<string, object> binds = null) => Run(sql, binds, out _, out _);
}
