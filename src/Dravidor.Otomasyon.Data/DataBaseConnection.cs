using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace Dravidor.Otomasyon.Data
{
    /// <summary>
    /// The program's access to its SQL Server database. The settings are four lines: server,
    /// database, user and password. Every method opens the connection when it is closed and closes
    /// it again afterwards; after ConnectionOpen it stays open until ConnectionClose.
    /// </summary>
    public class DataBaseConnection
    {
        /// <summary>The settings file that FrmYeniFirmaVeritabanı writes.</summary>
        const string AyarDosyasi = @"X:\ConfigurationFile.txt";

        string sunucu, veritabani, kullanici, sifre;
        SqlConnection baglanti;

        public DataBaseConnection()
            : this(new DosyaIslemleri(AyarDosyasi).DosyaOku())
        {
        }

        public DataBaseConnection(ArrayList ayarlar)
        {
            sunucu = Ayar(ayarlar, 0);
            // FrmYeniFirmaVeritabanı writes the database name as "[" + name, an opening bracket only.
            veritabani = Ayar(ayarlar, 1).TrimStart('[').TrimEnd(']');
            kullanici = Ayar(ayarlar, 2);
            sifre = Ayar(ayarlar, 3);
            baglanti = new SqlConnection(SqlConnStringOlustur());
        }

        static string Ayar(ArrayList ayarlar, int sira)
        {
            return ayarlar != null && ayarlar.Count > sira && ayarlar[sira] != null ? ayarlar[sira].ToString().Trim() : "";
        }

        /// <summary>True when the settings file exists.</summary>
        public static bool GetMyProperty()
        {
            return new DosyaIslemleri(AyarDosyasi).DosyaOku(AyarDosyasi) != null;
        }

        public static Guid GuidOlustur()
        {
            return Guid.NewGuid();
        }

        public string SqlConnStringOlustur()
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            sb.DataSource = sunucu;
            sb.InitialCatalog = veritabani;
            sb.UserID = kullanici;
            sb.Password = sifre;
            return sb.ConnectionString;
        }

        public void ConnectionOpen()
        {
            lock (baglanti)
                if (baglanti.State != ConnectionState.Open)
                    baglanti.Open();
        }

        public void ConnectionClose()
        {
            lock (baglanti)
                baglanti.Close();
        }

        /// <summary>1 when the database can be reached, 0 otherwise.</summary>
        public int DataBaseConnectionTestSonuclandir()
        {
            try
            {
                using (SqlConnection test = new SqlConnection(SqlConnStringOlustur()))
                    test.Open();
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>A parameter for the methods below; a null value is sent as NULL.</summary>
        public SqlParameter CreateParameter(string ad, SqlDbType tur, object deger)
        {
            SqlParameter parametre = new SqlParameter(ad, tur);
            parametre.Value = deger ?? DBNull.Value;
            return parametre;
        }

        /// <summary>
        /// Runs one command on the shared connection. The parameters are taken off the command
        /// afterwards, so a caller may pass the same SqlParameter objects again.
        /// </summary>
        T Calistir<T>(string metin, CommandType tur, SqlParameter[] parametreler, Func<SqlCommand, T> islem)
        {
            lock (baglanti)
            {
                bool acikti = baglanti.State == ConnectionState.Open;
                using (SqlCommand komut = new SqlCommand(metin, baglanti))
                {
                    komut.CommandType = tur;
                    if (parametreler != null)
                        komut.Parameters.AddRange(parametreler);
                    try
                    {
                        if (!acikti)
                            baglanti.Open();
                        return islem(komut);
                    }
                    finally
                    {
                        komut.Parameters.Clear();
                        if (!acikti)
                            baglanti.Close();
                    }
                }
            }
        }

        DataTable Tablo(string metin, CommandType tur, SqlParameter[] parametreler)
        {
            return Calistir(metin, tur, parametreler, komut =>
            {
                DataTable dt = new DataTable();
                new SqlDataAdapter(komut).Fill(dt);
                return dt;
            });
        }

        int Komut(string metin, CommandType tur, SqlParameter[] parametreler)
        {
            return Calistir(metin, tur, parametreler, komut => komut.ExecuteNonQuery());
        }

        /// <summary>The first result set of the text; a DELETE or UPDATE just runs and gives an empty table.</summary>
        public DataTable MyReader(string sql)
        {
            return Tablo(sql, CommandType.Text, null);
        }

        public DataTable GetDataTable(string sql)
        {
            return Tablo(sql, CommandType.Text, null);
        }

        /// <summary>The first result set of parameterised text.</summary>
        public DataTable GetDataTable(string sql, SqlParameter[] parametreler)
        {
            return Tablo(sql, CommandType.Text, parametreler);
        }

        /// <summary>The first result set of a prepared command's text, run with its parameters.</summary>
        public DataTable GetDataTable(SqlCommand komut)
        {
            SqlParameter[] parametreler = new SqlParameter[komut.Parameters.Count];
            komut.Parameters.CopyTo(parametreler, 0);
            komut.Parameters.Clear();
            return Tablo(komut.CommandText, CommandType.Text, parametreler);
        }

        public DataTable SelectSQLCalistir(string sql)
        {
            return Tablo(sql, CommandType.Text, null);
        }

        public DataTable SelectSQLCalistir(SqlCommand komut)
        {
            return GetDataTable(komut);
        }

        public DataSet DBSelect(string sql)
        {
            return Calistir(sql, CommandType.Text, null, komut =>
            {
                DataSet ds = new DataSet();
                new SqlDataAdapter(komut).Fill(ds);
                return ds;
            });
        }

        /// <summary>The first column of the first row, or null when the text returns no rows (a DELETE, say).</summary>
        public object MyScalar(string sql)
        {
            return Calistir(sql, CommandType.Text, null, komut => komut.ExecuteScalar());
        }

        /// <summary>The first column of the first row of parameterised text, or null when it returns no rows.</summary>
        public object MyScalar(string sql, SqlParameter[] parametreler)
        {
            return Calistir(sql, CommandType.Text, parametreler, komut => komut.ExecuteScalar());
        }

        /// <summary>
        /// Runs a stored procedure and gives the number of rows it affected, so callers read a
        /// value above 0 as saved.
        /// </summary>
        public int ExecuteStoredPrecodure(string spAdi, SqlParameter[] parametreler)
        {
            return Komut(spAdi, CommandType.StoredProcedure, parametreler);
        }

        /// <summary>
        /// Runs the text as a batch (a procedure name alone is a valid batch on SQL Server); Grup.cs
        /// passes a DELETE. Gives the number of rows affected.
        /// </summary>
        public int ExecuteStoredPrecodure(string spAdi)
        {
            return Komut(spAdi, CommandType.Text, null);
        }

        public DataTable GetDataTableByStoredProcedure(string spAdi, SqlParameter[] parametreler)
        {
            return Tablo(spAdi, CommandType.StoredProcedure, parametreler);
        }

        public DataTable GetDataTableByStoredProcedure(string spAdi)
        {
            return Tablo(spAdi, CommandType.StoredProcedure, null);
        }

        /// <summary>Runs parameterised text and gives the number of rows affected.</summary>
        public int SQLCalistir(string sql, SqlParameter[] parametreler)
        {
            return Komut(sql, CommandType.Text, parametreler);
        }

        /// <summary>The number of rows affected; 0 means nothing matched, -1 that the text was a SELECT.</summary>
        public int InsertUpdateSqlCalistir(string sql)
        {
            return Komut(sql, CommandType.Text, null);
        }

        public int ExecuteDML(string sql)
        {
            return Komut(sql, CommandType.Text, null);
        }
    }
}
