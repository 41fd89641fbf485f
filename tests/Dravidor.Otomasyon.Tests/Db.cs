using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Dravidor.Otomasyon.Data;
using Xunit;

namespace Dravidor.Otomasyon.Tests
{
    /// <summary>
    /// Writes the program's settings file X:\ConfigurationFile.txt in the working folder, pointing at the
    /// SQL Server stand-in: server 127.0.0.1,DRAVIDOR_SQL_PORT (14330), database DRAVIDOR_SQL_DB (Dravidor), user sa.
    /// </summary>
    public class Db
    {
        public Db()
        {
            // Under MONO_IOMAP=all the Windows path opens as X:/ConfigurationFile.txt, so the folder is made too.
            Directory.CreateDirectory("X:");
            File.WriteAllLines(@"X:\ConfigurationFile.txt", new[] { "127.0.0.1," + Ortam("DRAVIDOR_SQL_PORT", "14330"), Ortam("DRAVIDOR_SQL_DB", "Dravidor"), "sa", "test" });
        }

        static string Ortam(string ad, string varsayilan)
        {
            string deger = Environment.GetEnvironmentVariable(ad);
            return string.IsNullOrEmpty(deger) ? varsayilan : deger;
        }

        /// <summary>A short value no other row has.</summary>
        public static string Benzersiz()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>The rows of a parameterised query, to check what the code saved.</summary>
        public static DataTable Sorgu(string sql, params SqlParameter[] parametreler)
        {
            using (SqlConnection baglanti = new SqlConnection(new DataBaseConnection().SqlConnStringOlustur()))
            using (SqlCommand komut = new SqlCommand(sql, baglanti))
            {
                komut.Parameters.AddRange(parametreler);
                DataTable dt = new DataTable();
                new SqlDataAdapter(komut).Fill(dt);
                return dt;
            }
        }

        /// <summary>The row whose column holds the value, or null.</summary>
        public static DataRow Satir(DataTable dt, string kolon, object deger)
        {
            foreach (DataRow dr in dt.Rows)
                if (string.Equals(dr[kolon].ToString(), deger.ToString(), StringComparison.OrdinalIgnoreCase))
                    return dr;
            return null;
        }
    }

    [CollectionDefinition("Db")]
    public class DbCollection : ICollectionFixture<Db> { }
}
