using System.Data;
using System.Data.SqlClient;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Parameterised queries on the local database, for the code of this project that has values
    /// to pass (DataBaseConnection takes only finished SQL texts). The connection string is the
    /// one DataBaseConnection builds.
    /// </summary>
    internal static class ParametreliSql
    {
        internal static DataTable Sorgu(string sql, params SqlParameter[] parameters)
        {
            DataTable table = new DataTable();
            using (SqlConnection connection = new SqlConnection(new DataBaseConnection().SqlConnStringOlustur()))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(table);
                }
            }
            return table;
        }

        internal static object Scalar(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(new DataBaseConnection().SqlConnStringOlustur()))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        internal static int Komut(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(new DataBaseConnection().SqlConnStringOlustur()))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        internal static SqlParameter Parametre(string name, object value)
        {
            return new SqlParameter(name, value ?? System.DBNull.Value);
        }
    }
}
