// Stand-in for Microsoft SQL Server (not the real server): the T-SQL tokenizer and the statement splitter
// (IF/ELSE, BEGIN/END blocks and simple statements) of the engine that runs T-SQL on SQLite.
using System.Text;

namespace SqlServerStandIn;

enum TK { Ident, Quoted, Var, Str, Num, Hex, Op }

sealed class Tok
{
    public TK K;
    public string T;      // identifier/variable name (without brackets), string value, number or operator text
    public string U;      // upper-case T, for keyword tests
    public int Pos;       // position in the source text
    public override string ToString() => T;
}

static class Lexer
{
    public static List<Tok> Tokenize(string sql)
    {
        var r = new List<Tok>();
        int i = 0, n = sql.Length;
        while (i < n)
        {
            char c = sql[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && sql[i + 1] == '*')
            {
                int depth = 0;
                do
                {
                    if (i + 1 < n && sql[i] == '/' && sql[i + 1] == '*') { depth++; i += 2; }
                    else if (i + 1 < n && sql[i] == '*' && sql[i + 1] == '/') { depth--; i += 2; }
                    else i++;
                } while (depth > 0 && i < n);
                continue;
            }
            int start = i;
            Tok t = new() { Pos = start };
            // The N prefix is dropped, so N'...' and '...' give the same string token and nothing
            // later can tell them apart. SQL Server types a plain literal as varchar and an N
            // literal as nvarchar.
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder();
                i++;
                while (true)
                {
                    if (i >= n) throw new SqlErrorException(105, $"Unclosed quotation mark after the character string '{sb}'.");
                    if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    sb.Append(sql[i++]);
                }
                t.K = TK.Str; t.T = sb.ToString();
            }
            else if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder();
                i++;
                while (true)
                {
                    if (i >= n) throw new SqlErrorException(105, $"Unclosed quotation mark after the character string '{sb}'.");
                    if (sql[i] == close) { if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(sql[i++]);
                }
                t.K = TK.Quoted; t.T = sb.ToString();
            }
            else if (c == '@')
            {
                i++;
                if (i < n && sql[i] == '@') i++;
                while (i < n && IsIdChar(sql[i])) i++;
                t.K = TK.Var; t.T = sql.Substring(start, i - start);
            }
            else if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
            {
                i += 2;
                while (i < n && Uri.IsHexDigit(sql[i])) i++;
                t.K = TK.Hex; t.T = sql.Substring(start + 2, i - start - 2);
            }
            else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
            {
                while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || ((sql[i + 1] == '-' || sql[i + 1] == '+') && i + 2 < n && char.IsDigit(sql[i + 2]))))
                {
                    i += 2;
                    while (i < n && char.IsDigit(sql[i])) i++;
                }
                t.K = TK.Num; t.T = sql.Substring(start, i - start);
            }
            else if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (i < n && IsIdChar(sql[i])) i++;
                t.K = TK.Ident; t.T = sql.Substring(start, i - start);
            }
            else
            {
                string two = i + 1 < n ? sql.Substring(i, 2) : "";
                // Only these compound operators become single tokens. The forms %=, &=, |= and ^=,
                // which SQL Server also accepts, come out as two operator tokens.
                if (two is "<>" or "!=" or "<=" or ">=" or "!<" or "!>" or "+=" or "-=" or "*=" or "/=") { t.T = two; i += 2; }
                else { t.T = c.ToString(); i++; }
                t.K = TK.Op;
            }
            t.U = t.K == TK.Ident ? t.T.ToUpperInvariant() : t.T;
            r.Add(t);
        }
        return r;
    }

    static bool IsIdChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';

    public static bool Is(this Tok t, string kw) => t != null && t.K == TK.Ident && t.U == kw;
    public static bool IsOp(this Tok t, string op) => t != null && t.K == TK.Op && t.T == op;
    public static bool IsName(this Tok t) => t != null && (t.K == TK.Quoted || (t.K == TK.Ident && !Keywords.Contains(t.U)));

    /// <summary>Words that are never names in the statements handled (an identifier that is not one of these
    /// is a table, column or alias name).</summary>
    public static readonly HashSet<string> Keywords = new(StringComparer.Ordinal)
    {
        "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "IN", "IS", "NULL", "LIKE", "ESCAPE", "BETWEEN", "EXISTS", "CASE", "WHEN", "THEN",
        "ELSE", "END", "AS", "ON", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER", "FULL", "CROSS", "GROUP", "BY", "ORDER", "HAVING", "ASC",
        "DESC", "DISTINCT", "ALL", "UNION", "EXCEPT", "INTERSECT", "TOP", "PERCENT", "TIES", "INSERT", "INTO", "VALUES", "UPDATE", "SET",
        "DELETE", "DEFAULT", "OVER", "PARTITION", "ANY", "SOME", "WITH", "COLLATE", "OUTPUT", "OUT", "OPTION", "FOR", "BEGIN", "IF",
        "DECLARE", "RETURN", "EXEC", "EXECUTE", "PRINT", "RAISERROR", "CREATE", "DROP", "ALTER", "TRUNCATE", "WHILE", "USE", "COMMIT",
        "ROLLBACK", "GO", "GRANT", "DENY", "REVOKE", "CURRENT_TIMESTAMP", "ROWS", "RANGE", "UNBOUNDED", "PRECEDING", "FOLLOWING",
        "CURRENT", "ROW",
    };

    /// <summary>First words of a statement; a simple statement ends before one of these at depth 0.</summary>
    public static readonly HashSet<string> Starters = new(StringComparer.Ordinal)
    {
        "SELECT", "INSERT", "UPDATE", "DELETE", "BEGIN", "SET", "DECLARE", "RETURN", "EXEC", "EXECUTE", "IF", "PRINT", "RAISERROR",
        "DROP", "CREATE", "ALTER", "TRUNCATE", "WHILE", "USE", "COMMIT", "ROLLBACK", "SAVE", "GO", "GRANT", "DENY", "REVOKE",
    };

    /// <summary>Index of the token that closes the '(' at i (or CASE...END at i).</summary>
    public static int Match(List<Tok> t, int i, int end)
    {
        int depth = 0;
        for (int j = i; j < end; j++)
        {
            if (t[j].IsOp("(") || t[j].Is("CASE")) depth++;
            else if (t[j].IsOp(")") || t[j].Is("END")) { depth--; if (depth == 0) return j; }
        }
        throw new SqlErrorException(102, $"Incorrect syntax near '{t[end - 1].T}'.");
    }

    /// <summary>Depth-0 positions (parentheses and CASE...END) in [s,e) where pred holds.</summary>
    public static List<int> Split(List<Tok> t, int s, int e, Func<Tok, bool> pred)
    {
        var r = new List<int>();
        int depth = 0;
        for (int j = s; j < e; j++)
        {
            var k = t[j];
            if (k.IsOp("(") || k.Is("CASE")) depth++;
            else if (k.IsOp(")") || k.Is("END")) depth--;
            else if (depth == 0 && pred(k)) r.Add(j);
        }
        return r;
    }

    /// <summary>[s,e) cut at depth-0 commas.</summary>
    public static List<(int s, int e)> Commas(List<Tok> t, int s, int e)
    {
        var r = new List<(int, int)>();
        if (s >= e) return r;
        int from = s;
        foreach (int c in Split(t, s, e, k => k.IsOp(","))) { r.Add((from, c)); from = c + 1; }
        r.Add((from, e));
        return r;
    }

    /// <summary>Text of a type name starting at i (int, nvarchar(50), decimal(18, 2), nvarchar(max)); i moves past it.</summary>
    public static string ReadType(List<Tok> t, ref int i, int end)
    {
        if (i >= end || (t[i].K != TK.Ident && t[i].K != TK.Quoted)) throw new SqlErrorException(102, $"Incorrect syntax near '{(i < end ? t[i].T : "")}'.");
        if (t[i].T.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 2 < end && t[i + 1].IsOp(".")) i += 2;
        var sb = new StringBuilder(t[i++].T);
        if (i < end && (t[i].Is("PRECISION") || t[i].Is("VARYING"))) i++;
        if (i < end && t[i].IsOp("("))
        {
            int close = Match(t, i, end);
            sb.Append('(');
            for (int j = i + 1; j < close; j++) sb.Append(t[j].T);
            sb.Append(')');
            i = close + 1;
        }
        return sb.ToString();
    }
}

abstract class Stmt { }
sealed class BlockStmt : Stmt { public List<Stmt> Body = new(); }
sealed class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
sealed class SimpleStmt : Stmt { public List<Tok> T; public string Source; }

/// <summary>Cuts a batch or a procedure body into statements. T-SQL needs no separators, so a simple
/// statement runs until the next statement keyword at depth 0.</summary>
sealed class StmtParser
{
    readonly List<Tok> t;
    readonly string src;
    int i;

    StmtParser(List<Tok> tokens, string source) { t = tokens; src = source; }

    public static List<Stmt> Parse(List<Tok> tokens, string source, int from = 0)
    {
        var p = new StmtParser(tokens, source) { i = from };
        var r = new List<Stmt>();
        while (true)
        {
            p.SkipSemis();
            if (p.i >= tokens.Count) break;
            if (tokens[p.i].Is("END") || tokens[p.i].Is("ELSE"))
                throw new SqlErrorException(156, $"Incorrect syntax near the keyword '{tokens[p.i].U}'.");
            r.Add(p.Statement());
        }
        return r;
    }

    void SkipSemis() { while (i < t.Count && t[i].IsOp(";")) i++; }

    Stmt Statement()
    {
        SkipSemis();
        if (i >= t.Count) throw new SqlErrorException(102, "Incorrect syntax near the end of the batch.");
        var k = t[i];
        if (k.Is("BEGIN") && !(i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION"))))
        {
            i++;
            var b = new BlockStmt();
            while (true)
            {
                SkipSemis();
                if (i >= t.Count) throw new SqlErrorException(102, "Incorrect syntax: END expected.");
                if (t[i].Is("END")) { i++; break; }
                b.Body.Add(Statement());
            }
            return b;
        }
        if (k.Is("IF"))
        {
            int s = ++i;
            int depth = 0;
            while (i < t.Count)
            {
                var x = t[i];
                if (x.IsOp("(") || x.Is("CASE")) depth++;
                else if (x.IsOp(")") || x.Is("END")) depth--;
                else if (depth == 0 && x.K == TK.Ident && Lexer.Starters.Contains(x.U)) break;
                i++;
            }
            var cond = t.GetRange(s, i - s);
            if (cond.Count == 0) throw new SqlErrorException(102, $"Incorrect syntax near '{k.T}'.");
            var body = Statement();
            var st = new IfStmt { Cond = cond, Then = body };
            SkipSemis();
            if (i < t.Count && t[i].Is("ELSE")) { i++; st.Else = Statement(); }
            return st;
        }
        int start = i;
        if (k.Is("CREATE") || k.Is("ALTER"))
        {
            int j = i + 1;
            if (j + 1 < t.Count && t[j].Is("OR") && t[j + 1].Is("ALTER")) j += 2;
            if (j < t.Count && (t[j].Is("PROC") || t[j].Is("PROCEDURE") || t[j].Is("VIEW") || t[j].Is("FUNCTION") || t[j].Is("TRIGGER")))
            {
                // A CREATE PROCEDURE, VIEW, FUNCTION or TRIGGER takes the whole rest of the batch
                // as its text, even when other statements come before it. SQL Server requires such
                // a CREATE to be the first statement in its batch and refuses it otherwise.
                i = t.Count;
                return new SimpleStmt { T = t.GetRange(start, i - start), Source = src.Substring(k.Pos) };
            }
        }
        i = FindEnd(start);
        return new SimpleStmt { T = t.GetRange(start, i - start) };
    }

    int FindEnd(int s)
    {
        string kind = t[s].U;
        int j = s + 1;
        if (kind == "RETURN" && (j >= t.Count || t[j].IsOp(";") || (t[j].K == TK.Ident && (Lexer.Starters.Contains(t[j].U) || t[j].U is "END" or "ELSE"))))
            return j;
        if (kind == "BEGIN") j++; // BEGIN TRAN
        bool seenSet = false, seenSelect = false, seenValues = false;
        int depth = 0;
        for (; j < t.Count; j++)
        {
            var x = t[j];
            if (x.IsOp("(") || x.Is("CASE")) { depth++; continue; }
            if (x.IsOp(")")) { depth--; continue; }
            if (x.Is("END")) { if (depth == 0) break; depth--; continue; }
            if (depth > 0) continue;
            if (x.IsOp(";") || x.Is("ELSE")) break;
            if (x.Is("VALUES")) seenValues = true;
            if (x.K != TK.Ident || !Lexer.Starters.Contains(x.U)) continue;
            var prev = t[j - 1];
            if (x.U == "SELECT" && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT"))) continue;
            if (x.U == "SELECT" && kind == "INSERT" && !seenSelect && !seenValues) { seenSelect = true; continue; }
            if ((x.U == "EXEC" || x.U == "EXECUTE") && kind == "INSERT" && !seenSelect) { seenSelect = true; continue; }
            if (x.U == "SET" && kind == "UPDATE" && !seenSet) { seenSet = true; continue; }
            break;
        }
        return j;
    }
}
