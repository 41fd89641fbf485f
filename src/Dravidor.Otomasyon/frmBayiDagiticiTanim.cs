using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon
{
    /// <summary>
    /// Shows the dealer rows (first table) and distributor rows (second table) that the licence server sent
    /// after the service password (frmOtomasyon.dtset), and saves the chosen pair as the station's BayiBilgisi
    /// row. A value the dealer table lacks is taken from the distributor table, so one table holding both
    /// works too.
    /// </summary>
    public partial class frmBayiDagiticiTanim : UserControl
    {
        DataSet veri;

        public frmBayiDagiticiTanim(DataSet ds)
        {
            InitializeComponent();
            veri = ds;
            if (veri.Tables.Count > 0)
                gridBayi.DataSource = veri.Tables[0];
            if (veri.Tables.Count > 1)
                gridDagitici.DataSource = veri.Tables[1];
        }

        /// <summary>
        /// BayiBilgisi holds one row: it is updated when there is one, inserted otherwise.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            DataRow bayi = gridViewBayi.GetFocusedDataRow();
            DataRow dagitici = gridViewDagitici.GetFocusedDataRow();
            if (bayi == null)
            {
                MessageBox.Show("Lütfen bir bayi seçiniz.", "DRAVIDOR : Bayi ve Dağıtıcı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                DataBaseConnection db = new DataBaseConnection();
                SqlParameter[] prm = {
                    db.CreateParameter("@BayiID", SqlDbType.UniqueIdentifier, GuidDeger(bayi, dagitici, "BayiID")),
                    db.CreateParameter("@BayiLisansNo", SqlDbType.NVarChar, Deger(bayi, dagitici, "BayiLisansNo")),
                    db.CreateParameter("@BayiAdi", SqlDbType.NVarChar, Deger(bayi, dagitici, "BayiAdi")),
                    db.CreateParameter("@BayiTipi", SqlDbType.NVarChar, Deger(bayi, dagitici, "BayiTipi")),
                    db.CreateParameter("@DagiticiID", SqlDbType.UniqueIdentifier, GuidDeger(dagitici, bayi, "DagiticiID")),
                    db.CreateParameter("@DagiticiLisansNo", SqlDbType.NVarChar, Deger(dagitici, bayi, "DagiticiLisansNo")),
                    db.CreateParameter("@DagiticiAdi", SqlDbType.NVarChar, Deger(dagitici, bayi, "DagiticiAdi")),
                    db.CreateParameter("@Sifre", SqlDbType.NVarChar, Deger(bayi, dagitici, "Sifre"))
                };
                int kayit = Convert.ToInt32(db.MyScalar("Select count(*) from BayiBilgisi"));
                if (kayit > 0)
                    db.SQLCalistir("Update BayiBilgisi set BayiID=@BayiID,BayiLisansNo=@BayiLisansNo,BayiAdi=@BayiAdi,BayiTipi=@BayiTipi,DagiticiID=@DagiticiID,DagiticiLisansNo=@DagiticiLisansNo,DagiticiAdi=@DagiticiAdi,Sifre=@Sifre", prm);
                else
                    db.SQLCalistir("Insert into BayiBilgisi (BayiID,BayiLisansNo,BayiAdi,BayiTipi,DagiticiID,DagiticiLisansNo,DagiticiAdi,Sifre) values (@BayiID,@BayiLisansNo,@BayiAdi,@BayiTipi,@DagiticiID,@DagiticiLisansNo,@DagiticiAdi,@Sifre)", prm);
                MessageBox.Show("Bayi ve dağıtıcı bilgileri kaydedildi.", "DRAVIDOR : Bayi ve Dağıtıcı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Form frm = this.FindForm();
                if (frm != null)
                    frm.Close();
            }
            catch (Exception ex)
            {
                string hata = "Hata No:00049- " + DateTime.Now + "\n";
                hata += "Hata Mesajı  :" + ex.Message + "\n";
                hata += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", hata);
                MessageBox.Show("Bayi bilgileri kaydedilemedi: " + ex.Message, "DRAVIDOR : Bayi ve Dağıtıcı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Form frm = this.FindForm();
            if (frm != null)
                frm.Close();
        }

        /// <summary>The column's value from the first row that has the column; null when neither has it.</summary>
        static object Deger(DataRow ilk, DataRow ikinci, string kolon)
        {
            if (ilk != null && ilk.Table.Columns.Contains(kolon))
                return ilk[kolon];
            if (ikinci != null && ikinci.Table.Columns.Contains(kolon))
                return ikinci[kolon];
            return null;
        }

        /// <summary>As Deger, with a Guid written as text turned into a Guid for the uniqueidentifier parameter.</summary>
        static object GuidDeger(DataRow ilk, DataRow ikinci, string kolon)
        {
            object deger = Deger(ilk, ikinci, kolon);
            if (deger is string && !string.IsNullOrEmpty((string)deger))
                return new Guid((string)deger);
            return deger;
        }
    }
}
