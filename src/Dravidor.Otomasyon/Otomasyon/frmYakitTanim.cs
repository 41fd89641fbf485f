/*
 * Shows the fuel records in the Yakit table, lets the user change a selected record's short name,
 * unit price and status, and adds fuel types whose IDs are not yet in the table. On construction
 * it creates a DB, reads dealer data from BayiBilgisi and fills YakitListesi, which is then bound
 * to the gcYakit grid. Focusing a grid row copies that Yakitlar into the editors. The save button
 * writes the editors back into the same object, runs an UPDATE and reloads the whole list. Each
 * method catches its own exceptions and appends a numbered entry to ErrorLog.txt, so no exception
 * reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using System.IO;
using System.Data.SqlClient;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class frmYakitTanim : UserControl
    {
        private List<Yakitlar> _yakitListesi;
        private BayiBilgileri _bayiBilgileri;
        private DB _db;
        public frmYakitTanim()
        {
            InitializeComponent();
            try
            {
                // Db has to be set before the two loads below, since both query through it.
                // YakitListesi must exist too, because yakitlariGetir clears the existing list
                // rather than creating one.
                Db = new DB();
                YakitListesi = new List<Yakitlar>();
                bayiBilgileriniAl();
                yakitlariGetir();
            }
            catch (Exception ex)
            {
                // Every catch in this class logs the same way: a numbered header with the current
                // time, the exception message and a separator line, appended to ErrorLog.txt in
                // the working directory. The exception is then swallowed.
                string err = "Hata No:00036- "+DateTime.Now+"\n";
                err += "Hata Mesajı  :" + ex.Message + "\n";
                err += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", err);
            }
        }
        public String ConnStr { get; set; }
        public List<Yakitlar> YakitListesi
        {
            get { return _yakitListesi; }
            set { _yakitListesi = value; }
        }
        public BayiBilgileri BayiBilgileri
        {
            get { return _bayiBilgileri; }
            set { _bayiBilgileri = value; }
        }
        public DB Db
        {
            get { return _db; }
            set { _db = value; }
        }
        public MServer Mserver { get; set; }
        /// <summary>
        /// Inserts each fuel type from YakitTurleriniGetir whose ID yakitKontrol does not find,
        /// then reloads the grid so new rows appear. Rows whose ID already exists are skipped, not
        /// updated.
        /// </summary>
        private void yakitTurleriniKaydet()
        {
            try
            {
                List<Yakitlar> yakitlar = YakitTurleriniGetir();
                foreach (Yakitlar yakit in yakitlar)
                {
                    if (!yakitKontrol(yakit.YakitID.ToString()))
                    {
                        YakitKaydet(yakit);
                    }
                }
                yakitlariGetir();
            }
            catch (Exception ex)
            {
                string err = "Hata No:00037- " + DateTime.Now + "\n";
                err += "Hata Mesajı  :" + ex.Message + "\n";
                err += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", err);
            }
        }
        /// <summary>
        /// Callers always get a list back, never null, even when the try fails.
        /// </summary>
        public List<Yakitlar> YakitTurleriniGetir()
        {
            List<Yakitlar> yakitlar = new List<Yakitlar>();
            try
            {                
            }
            catch (Exception ex)
            {
                string err = "Hata No:00038- " + DateTime.Now + "\n";
                err += "Hata Mesajı  :" + ex.Message + "\n";
                err += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", err);
            }            
            return yakitlar;
        }
        /// <summary>
        /// Each call reads every YakitID from the table and compares string forms, so checking n
        /// fuel types runs n full queries. A failed query is logged and returns false, which the
        /// caller treats as "not present".
        /// </summary>
        private bool yakitKontrol(String yakitID)
        {
            try
            {
                DataTable dtYakitler = Db.GetDataTable("Select YakitID from Yakit");
                foreach (DataRow row in dtYakitler.Rows)
                {
                    if(row["YakitID"].ToString()==yakitID)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                string err = "Hata No:00039- " + DateTime.Now + "\n";
                err += "Hata Mesajı  :" + ex.Message + "\n";
                err += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", err);
            }
            return false;
        }
        /// <summary>
        /// The full name is written to both YakitAdi and YakitAdi2, so a new record's short name
        /// starts out equal to its full name until edited here. YakitDurum is not part of the
        /// insert.
        /// </summary>
        private void YakitKaydet(Yakitlar yakit)
        {
            try
            {
                SqlParameter[] param ={
                                   Db.CreateParameter("YakitID",SqlDbType.UniqueIdentifier,yakit.YakitID),
                                   Db.CreateParameter("YakitAdi",SqlDbType.NVarChar,yakit.YakitAdi),
                                   Db.CreateParameter("YakitAdi2",System.Data.SqlDbType.NVarChar,yakit.YakitAdi),
                                   Db.CreateParameter("YakitBirimFiyati",System.Data.SqlDbType.Decimal,yakit.YakitBirimFiyati),
                                   Db.CreateParameter("YakitKodu", System.Data.SqlDbType.Int,yakit.YakitKodu)
                               };
                String sql = "Insert into yakit (YakitID,YakitAdi,YakitAdi2,YakitBirimFiyati,YakitKodu) values (@YakitID,@YakitAdi,@YakitAdi2,@YakitBirimFiyati,@YakitKodu)";
                Db.ExecuteNonQuery(sql, param, true);
            }
            catch (Exception ex)
            {
                string err = "Hata No:00040- " + DateTime.Now + "\n";
                err += "Hata Mesajı  :" + ex.Message + "\n";
                err += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", err);
            }            
        }
        /// <summary>
        /// Only the first BayiBilgisi row is read; with no rows BayiBilgileri stays null.
        /// DagiticiID and BayiID go through new Guid(string), which throws on text that is not a
        /// GUID and sends the whole read to the log.
        /// </summary>
        private void bayiBilgileriniAl()
        {
            try
            {
                DataTable dtBayi = Db.GetDataTable("Select * from BayiBilgisi");
                if (dtBayi.Rows.Count > 0)
                {
                    BayiBilgileri = new BayiBilgileri(new Guid(dtBayi.Rows[0]["DagiticiID"].ToString()),
                                                      new Guid(dtBayi.Rows[0]["BayiID"].ToString()),
                                                       dtBayi.Rows[0]["Sifre"].ToString(),
                                                       dtBayi.Rows[0]["BayiTipi"].ToString(),
                                                       dtBayi.Rows[0]["BayiAdi"].ToString());
                }
            }
            catch (Exception ex)
            {
                string err = "Hata No:00041- " + DateTime.Now + "\n";
                err += "Hata Mesajı  :" + ex.Message + "\n";
                err += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", err);
            }
        }
        /// <summary>
        /// Rebuilds YakitListesi from every Yakit row. Each cell goes through ToString and then a
        /// Convert call, so a NULL cell becomes an empty string and throws. The loop then stops,
        /// the list keeps only the rows added before it, and DataSource is not reassigned.
        /// </summary>
        private void yakitlariGetir()
        {
            try
            {
                YakitListesi.Clear();
                DataTable dtYakitler = Db.GetDataTable("Select * from Yakit");
                foreach (DataRow row in dtYakitler.Rows)
                {
                    Yakitlar yakit = new Yakitlar();
                    yakit.YakitAdi = row["YakitAdi"].ToString();
                    yakit.YakitAdi2 = row["YakitAdi2"].ToString();
                    yakit.YakitBirimFiyati = Convert.ToDecimal(row["YakitBirimFiyati"].ToString());
                    yakit.YakitID = new Guid(row["YakitID"].ToString());
                    yakit.YakitKodu = Convert.ToInt32(row["YakitKodu"].ToString());
                    yakit.YakitDurum = Convert.ToBoolean(row["YakitDurum"].ToString());
                    YakitListesi.Add(yakit);
                }
                gcYakit.DataSource = YakitListesi;
            }
            catch (Exception ex)
            {
                string err = "Hata No:00042- " + DateTime.Now + "\n";
                err += "Hata Mesajı  :" + ex.Message + "\n";
                err += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", err);
            }
        }
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // GetFocusedRow returns the bound Yakitlar object, or null when no data row is
                // focused; in that case the editors keep their previous values. Of the editors
                // filled here, only txtYakitAdi is read-only.
                Yakitlar yakit = (Yakitlar)gridView1.GetFocusedRow();
                if (yakit != null)
                {
                    txtYakitAdi.Text = yakit.YakitAdi;
                    txtYakitKisaAdi.Text = yakit.YakitAdi2;
                    txtYakitBirimFiyati.Text = yakit.YakitBirimFiyati.ToString();
                    chkYakitDurumu.Checked = yakit.YakitDurum;
                }
            }
            catch (Exception ex)
            {
                string err = "Hata No:00043- " + DateTime.Now + "\n";
                err += "Hata Mesajı  :" + ex.Message + "\n";
                err += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", err);
            }
        }
        private void btnYakitlariGetir_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog blocks until the FrmSifre dialog closes. The import then runs only if
                // the shared static frmOtomasyon.dtset holds at least one table.
                General.CreateForm(new FrmSifre("YT", frmOtomasyon.srLocal), "DRAVIDOR : Servis Şifre ", 145, 305).ShowDialog();
                if (frmOtomasyon.dtset.Tables.Count > 0)
                {
                    yakitTurleriniKaydet();
                }
            }
            catch (Exception ex)
            {
                string err = "Hata No:00044- " + DateTime.Now + "\n";
                err += "Hata Mesajı  :" + ex.Message + "\n";
                err += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", err);
            }
        }
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Edits go straight into the focused list object. With no focused row, yakit is
                // null and the next line throws, which is logged as 00045. If the price text does
                // not parse under the current culture, Convert.ToDecimal throws after YakitAdi2
                // has already changed in memory, and neither the update nor the reload runs.
                Yakitlar yakit = (Yakitlar)gridView1.GetFocusedRow();
                yakit.YakitAdi2 = txtYakitKisaAdi.Text;
                yakit.YakitBirimFiyati = Convert.ToDecimal(txtYakitBirimFiyati.Text);
                yakit.YakitDurum = chkYakitDurumu.Checked;
                yakitDegisiklikleriniKaydet(yakit);
                // yakitDegisiklikleriniKaydet logs its own errors, so this reload also runs after
                // a failed update. It then replaces the in-memory edits with what the table holds.
                yakitlariGetir();
            }
            catch (Exception ex)
            {
                string err = "Hata No:00045- " + DateTime.Now + "\n";
                err += "Hata Mesajı  :" + ex.Message + "\n";
                err += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", err);
            }
        }
        /// <summary>
        /// Writes all six fields back, matching on YakitID. YakitAdi and YakitKodu are sent
        /// unchanged from the loaded object, so from the save button only the short name, price and
        /// status change.
        /// </summary>
        private void yakitDegisiklikleriniKaydet(Yakitlar yakit)
        {
            try
            {
                SqlParameter[] param ={
                                      Db.CreateParameter("YakitAdi",System.Data.SqlDbType.NVarChar ,yakit.YakitAdi),
                                      Db.CreateParameter("YakitKodu",System.Data.SqlDbType.Int,yakit.YakitKodu),
                                      Db.CreateParameter("YakitBirimFiyati",System.Data.SqlDbType.Decimal,yakit.YakitBirimFiyati),
                                      Db.CreateParameter("YakitID",System.Data.SqlDbType.UniqueIdentifier,yakit.YakitID),
                                      Db.CreateParameter("YakitAdi2",System.Data.SqlDbType.NVarChar,yakit.YakitAdi2),
                                      Db.CreateParameter("YakitDurum", System.Data.SqlDbType.Bit,yakit.YakitDurum)
                                  };
                Db.ExecuteNonQuery("Update Yakit Set YakitAdi = @YakitAdi, YakitKodu = @YakitKodu, YakitBirimFiyati = @YakitBirimFiyati, YakitAdi2=@YakitAdi2, YakitDurum=@YakitDurum where YakitId=@YakitId", param, true);
            }
            catch (Exception ex)
            {
                string err = "Hata No:00046- " + DateTime.Now + "\n";
                err += "Hata Mesajı  :" + ex.Message + "\n";
                err += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", err);
            }
        }        
    }
}
