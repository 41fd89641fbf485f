/*
 * Saves a module parameter tied to a staff member through a stored procedure and reads Cariler
 * rows for external sales. The Cari comes either from the PID stored in the parameter row with
 * ModulTur 8 and ModulTip 21, or from the CariID on a given IrsaliyeFatura document. Each method
 * creates its own DataBaseConnection with the parameterless constructor. Both lookups run two
 * queries, use only the first row of the first query and return null when that query finds no
 * rows.
 */
using System;
using Dravidor.Otomasyon.Data;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Dravidor.Otomasyon.Servis
{
    public class GenelParametreler
    {
        /// <summary>
        /// Sends PersonelID, ModulTur and ModulTip to "GenelParametrelerInsertUpdate". A return of
        /// 0 shows the failure message, and any other value shows the success message.
        /// </summary>
        public void ParametreKayit(Guid PersonelID, int ModulTur, int ModulTip)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            DBLocal.ConnectionOpen();
            SqlParameter[] spParametre = new SqlParameter[3] 
            {
                DBLocal.CreateParameter("@PersonelID", SqlDbType.UniqueIdentifier,PersonelID), 
                DBLocal.CreateParameter("@ModulTur", SqlDbType.Int, ModulTur),
                DBLocal.CreateParameter("@ModulTip", SqlDbType.Int,ModulTip)
            };
            if (DBLocal.ExecuteStoredPrecodure("GenelParametrelerInsertUpdate", spParametre) == 0)
            {
                MessageBox.Show("Parametreler Kaydedilemedi");
            }
            else
            {
                MessageBox.Show("Parametreler Başarıyla Kaydedildi");
                DBLocal.ConnectionClose();
            }
        }
        /// <summary>
        /// Dış Satışa ait plasmandaki Dış Cariyi geri gönderir...
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable DisSatisCarisiGetir()
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            // If several parameter rows match, only the first is used, and its PID is treated as a
            // CariID.
            DataTable dt= DBLocal.MyReader("Select PID From Parametreler where ModulTur=8 and ModulTip=21");
            if (dt.Rows.Count != 0)
            {
                // Single quotes in the value are doubled before it goes inside the SQL literal, so
                // O'Ne becomes O''Ne. The returned table can still be empty if no Cariler row has
                // that id.
                DataTable dtCari = DBLocal.MyReader("Select CariID,CariKodu,CariAdi From Cariler where CariID='" + dt.Rows[0]["PID"].ToString().Replace("'", "''") + "'");
                return dtCari;
            }
            return null;
        }
        /// <summary>
        /// Dış Satışa ait seçili plasmandaki Dış Cariyi geri gönderir...
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable SeciliDisSatisCarisiGetir(string BelgeID)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            // A null BelgeID is replaced by an empty string before its quotes are doubled.
            DataTable dt = DBLocal.MyReader("Select CariID From IrsaliyeFatura where BelgeID='" + (BelgeID ?? "").Replace("'", "''") + "'");
            if (dt.Rows.Count != 0)
            {
                DataTable dtCari = DBLocal.MyReader("Select CariID,CariKodu,CariAdi From Cariler where CariID='" + dt.Rows[0]["CariID"].ToString().Replace("'", "''") + "'");
                return dtCari;
            }
            // Callers must check for null here, since a missing document gives null rather than an
            // empty table.
            return null;
        }
    }
}
