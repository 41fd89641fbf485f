/*
 * Holds a currency's name, code, buy rate and sell rate, and reads, saves and deletes rows of the
 * Doviz table. Both new and edited currencies go through one stored procedure. Durum only picks
 * the message wording and is never sent to the database. Deletion asks the user for confirmation
 * and then removes rows by code. KayitliDovizleriGetir and DovizSil reassign the DBLocal field,
 * while DovizKaydetGuncelle uses its own local connection.
 */
using System;
using System.Linq;
using Dravidor.Otomasyon.Data;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Servis
{
    public class Doviz
    {

        #region Özellikler
        private string _dAdi;
        private string _dKod;
        private decimal _dAlis;
        private decimal _dSatis;

        public string DAdi
        {
            get { return _dAdi; }
            set { _dAdi = value; }
        }

        public string DKod
        {
            get { return _dKod; }
            set { _dKod = value; }
        }

        public decimal DAlis
        {
            get { return _dAlis; }
            set { _dAlis = value; }
        }

        public decimal DSatis
        {
            get { return _dSatis; }
            set { _dSatis = value; }
        }
        #endregion Özellikler

        DataBaseConnection DBLocal;

        /// <summary>
        /// Returns every column of the Doviz table through GetDataTable rather than MyReader.
        /// </summary>
        public DataTable KayitliDovizleriGetir()
        {
            DBLocal = new DataBaseConnection();
            return DBLocal.GetDataTable("select * from Doviz");
        }

        /// <summary>
        /// The sell rate comes before the buy rate in this signature, but the parameters are bound
        /// by name. Durum 0 picks the save messages and 1 the edit messages; any other value shows
        /// no message.
        /// </summary>
        public void DovizKaydetGuncelle(string DovizAdi, string DovizKod, decimal DovizSatis, decimal DovizAlis, int Durum)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            DBLocal.ConnectionOpen();

            SqlParameter[] myParams =
                {
                    DBLocal.CreateParameter("@DovizAdi",SqlDbType.NVarChar,DovizAdi),
                    DBLocal.CreateParameter("@DovizKod",SqlDbType.NVarChar,DovizKod),
                    DBLocal.CreateParameter("@DovizAlis",SqlDbType.Decimal,DovizAlis),
                    DBLocal.CreateParameter("@DovizSatis",SqlDbType.Decimal,DovizSatis)
                };

            // A zero result from ExecuteStoredPrecodure counts as failure, and any other value as
            // success.
            if (DBLocal.ExecuteStoredPrecodure("Insert-UpdateDoviz", myParams) == 0)
            {
                if (Durum == 0)
                {
                    MessageBox.Show("Doviz Kaydedilemedi", "DRAVIDOR : Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (Durum == 1)
                {

                    MessageBox.Show("Doviz Düzenlenemedi", "DRAVIDOR : Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                if (Durum == 0)
                {
                    MessageBox.Show("Doviz Kaydedildi", "DRAVIDOR : Kayıt İşlemleri", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (Durum == 1)
                {
                    MessageBox.Show("Doviz Düzenlendi", "DRAVIDOR : Kayıt İşlemleri", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            DBLocal.ConnectionClose();
        }

        public void DovizSil(string DovizKod)
        {
            DBLocal = new DataBaseConnection();
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show("Seçili Dövizi Silmek istediğinize Emin Misiniz?", "DRAVIDOR : Silme İşlemleri", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // Quotes are doubled inline in the same way as SqlDegeri in DisSatislar, so a
                    // code with an apostrophe stays inside the literal.
                    DBLocal.MyReader("Delete From Doviz Where DovizKod='" + (DovizKod == null ? null : DovizKod.Replace("'", "''")) + "'");
                    MessageBox.Show("Silme İşlemi Başarı İle Tamamlandı", "DRAVIDOR : Silme İşlemleri", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                    // Any exception from the delete ends up here; only a general error message is
                    // shown, and the exception details are discarded.
                    MessageBox.Show("Silme İşleminde Hata Oluştu", "DRAVIDOR : Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
