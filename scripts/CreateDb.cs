// Creates a company database from the database script the way the program's new-database screen does:
// every "kaay" becomes "[" + the database name (the script writes kaay]) and the script runs through SMO on the
// server's master database.
using System;
using System.Data.SqlClient;
using System.IO;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

static class CreateDb
{
    static int Main(string[] a)
    {
        string script = File.ReadAllText(a[2]).Replace("kaay", "[" + a[1]);
        using (var conn = new SqlConnection("Data Source=" + a[0] + ";Initial Catalog=master;User ID=sa;Password=sa;Pooling=false"))
            new Server(new ServerConnection(conn)).ConnectionContext.ExecuteNonQuery(script);
        Console.WriteLine("database " + a[1] + " created");
        return 0;
    }
}
