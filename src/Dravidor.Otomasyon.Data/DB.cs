/*
 * Gives callers a short API over DataBaseConnection. Every method forwards straight to the
 * connection it owns. The only additions are an overload that sends no parameters, a second name
 * for GetDataTable, and a flag that picks text or stored-procedure execution.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Dravidor.Otomasyon.Data
{
    /// <summary>
    /// The screens' and drivers' short form of DataBaseConnection, on the same settings.
    /// </summary>
    public class DB
    {
        /// <summary>
        /// Created together with the DB object, so each DB instance has its own connection helper.
        /// </summary>
        DataBaseConnection baglanti = new DataBaseConnection();

        public SqlParameter CreateParameter(string ad, SqlDbType tur, object deger)
        {
            return baglanti.CreateParameter(ad, tur, deger);
        }

        public DataTable GetDataTable(string sql)
        {
            return baglanti.GetDataTable(sql);
        }

        public int SQLCalistir(string sql)
        {
            // Passes null as the parameter array, for statements that take no parameters.
            return baglanti.SQLCalistir(sql, null);
        }

        public int SQLCalistir(string sql, SqlParameter[] parametreler)
        {
            return baglanti.SQLCalistir(sql, parametreler);
        }

        public DataTable SQLCalistirDT(string sql)
        {
            // Does the same as GetDataTable; the DT suffix only marks that a table comes back.
            return baglanti.GetDataTable(sql);
        }

        public int StoredProcedureCalistir(string spAdi, SqlParameter[] parametreler)
        {
            return baglanti.ExecuteStoredPrecodure(spAdi, parametreler);
        }

        public DataTable StoredProcedureCalistirDT(string spAdi, SqlParameter[] parametreler)
        {
            return baglanti.GetDataTableByStoredProcedure(spAdi, parametreler);
        }

        /// <summary>Runs sql as text when metinMi is true (every caller), otherwise as a stored procedure.</summary>
        public int ExecuteNonQuery(string sql, SqlParameter[] parametreler, bool metinMi)
        {
            return metinMi ? baglanti.SQLCalistir(sql, parametreler) : baglanti.ExecuteStoredPrecodure(sql, parametreler);
        }
    }
}
