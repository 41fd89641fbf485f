// Stand-in for Microsoft SQL Server (not the real server): the seam between the TDS listener (Tds*.cs)
// and the engine that runs T-SQL on SQLite (Engine*.cs).
namespace SqlServerStandIn;

/// <summary>SQL Server column types as reported to the client in COLMETADATA.</summary>
public enum ColType { Bit, TinyInt, SmallInt, Int, BigInt, Real, Float, Decimal, Money, DateTime, SmallDateTime, Date, Time, UniqueIdentifier, NVarChar, VarBinary }

public sealed class ResultColumn
{
    public string Name = "";
    public ColType Type = ColType.NVarChar;
    public byte Precision = 18, Scale = 4;   // for Decimal
}

/// <summary>One statement's outcome: a result set (Set != null) or a row count (RowsAffected >= 0; -1 = none).</summary>
public sealed class StatementResult
{
    public List<ResultColumn> Columns;          // null when the statement returns no rows
    public List<object[]> Rows;                 // values: null (NULL), bool, byte, short, int, long, float, double, decimal, DateTime, TimeSpan, Guid, string, byte[]
    public int RowsAffected = -1;
}

/// <summary>An error the client sees as a SQL Server error (TDS ERROR token).</summary>
public sealed class SqlErrorException : Exception
{
    public int Number { get; }
    public SqlErrorException(int number, string message) : base(message) { Number = number; }
}

/*  The engine's API (Engine.cs), used by the listener:

    public sealed class Engine
    {
        public Engine(string dataDirectory);                 // one SQLite file per database: <dir>/<name>.db; "master" always exists
        public bool DatabaseExists(string name);
        public Session OpenSession(string database);         // throws SqlErrorException(4060, ...) if it does not exist
    }
    public sealed class Session : IDisposable                // one per client connection; not thread-safe
    {
        public string Database { get; }                      // changes with USE
        // A SQL batch (may hold several statements; GO lines are not sent by clients). Parameters come from
        // sp_executesql: names with '@', matched case-insensitively; values are .NET values (see StatementResult).
        public List<StatementResult> ExecuteBatch(string sql, IDictionary<string, object> parameters);
        // An RPC call of a stored procedure created by CREATE PROCEDURE (name as sent: may have [brackets],
        // a schema such as dbo. or Webden.). Output parameters are written back into 'parameters'.
        public List<StatementResult> ExecuteProcedure(string name, IDictionary<string, object> parameters, out int returnValue);
    }
*/
