// Stand-in for SQL Server Management Objects, Microsoft.SqlServer.Management.Smo/.Common (not the real library):
// Server(ServerConnection), ServerConnection(SqlConnection) and ConnectionContext.ExecuteNonQuery(script), which
// runs the script over the given System.Data.SqlClient connection batch by batch, split at lines holding only GO.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        private readonly SqlConnection connection;

        public ServerConnection(SqlConnection sqlConnection)
        {
            connection = sqlConnection ?? throw new ArgumentNullException(nameof(sqlConnection));
        }

        /// <summary>Runs each GO-separated batch in order; returns the rows touched by INSERT/UPDATE/DELETE
        /// over all batches, or -1 when none reported a count. A failing batch stops the run and is thrown as
        /// ExecutionFailureException with the SqlException inside.</summary>
        public int ExecuteNonQuery(string sqlCommand)
        {
            int total = -1;
            try
            {
                if (connection.State != ConnectionState.Open) connection.Open();
                foreach (string batch in SplitBatches(sqlCommand))
                {
                    using (SqlCommand cmd = new SqlCommand(batch, connection))
                    {
                        cmd.CommandTimeout = 600; // SMO's default statement timeout, not SqlCommand's 30 s
                        int n = cmd.ExecuteNonQuery();
                        if (n >= 0) total = (total < 0 ? 0 : total) + n;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ExecutionFailureException("An exception occurred while executing a Transact-SQL statement or batch.", ex);
            }
            return total;
        }

        private static IEnumerable<string> SplitBatches(string script)
        {
            StringBuilder batch = new StringBuilder();
            foreach (string line in (script ?? "").Replace("\r\n", "\n").Split('\n'))
            {
                if (string.Equals(line.Trim(), "GO", StringComparison.OrdinalIgnoreCase))
                {
                    if (batch.ToString().Trim().Length > 0) yield return batch.ToString();
                    batch.Clear();
                }
                else batch.Append(line).Append("\r\n");
            }
            if (batch.ToString().Trim().Length > 0) yield return batch.ToString();
        }
    }

    public class ExecutionFailureException : Exception
    {
        public ExecutionFailureException(string message, Exception innerException) : base(message, innerException) { }
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    using Microsoft.SqlServer.Management.Common;

    public class Server
    {
        public Server(ServerConnection serverConnection)
        {
            ConnectionContext = serverConnection;
        }

        public ServerConnection ConnectionContext { get; }
    }
}
