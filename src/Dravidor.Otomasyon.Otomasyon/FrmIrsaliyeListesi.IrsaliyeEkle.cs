/*
 * Handles adding an irsaliye against a focused grvYakitlar row on the selected irsaliye. Focusing
 * a grvIrsaliyeler row stores SecilenİrsaliyeID and KOran, enables or disables btnIrsaliyeEkle,
 * and loads the tblYakitHareketleri rows for that irsaliye. Focusing or clicking a grvYakitlar row
 * adds up the quantities already recorded against that irsaliye and YakitKodu, and shows what
 * remains. The add button fills the entry fields and shows pnlIrsaliyeEkle in a new modal form.
 * raporlaButton1_Click then writes the records through Servis.DisSatislar, so an irsaliye row and
 * a fuel row must be focused, and the add button pressed, before it runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dravidor.Otomasyon.Servis;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmIrsaliyeListesi : UserControl
    {

        #region Metotlar

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal built by
        /// concatenation. For example, a'b becomes a''b. A null input comes back as null, which
        /// concatenates as nothing.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        /// <summary>
        /// Runs only while KOran is below 97; otherwise it shows the warning. Only a null table
        /// from DisSatisCarisiGetir leads to the empty-list message. The first row's ID is kept in
        /// CariID, which raporlaButton1_Click later parses with new Guid, so it must be in Guid
        /// format.
        /// </summary>
        private void btnIrsaliyeEkle_Click(object sender, EventArgs e)
        {
            if (KOran < 97 )
            {
                GenelParametreler gp = new GenelParametreler();
                DataTable dt = gp.DisSatisCarisiGetir();
                if (dt != null)
                {
                    CariID = dt.Rows[0]["ID"].ToString();
                    txtCariKodu.Text = dt.Rows[0]["Unvan"].ToString();
                    txtCariAdi.Text = dt.Rows[0]["TCNo"].ToString();
                    dtTarih.DateTime = DateTime.Now;
                    txtBelgeSeri.Focus();
                    // A new host form is built on each click and the shared pnlIrsaliyeEkle panel
                    // is moved into it. The dialog blocks until a handler closes frmIrsaliyeEkle.
                    frmIrsaliyeEkle = new Form();
                    frmIrsaliyeEkle.AutoSize = true;
                    frmIrsaliyeEkle.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                    frmIrsaliyeEkle.StartPosition = FormStartPosition.CenterScreen;
                    // Turning off ControlBox removes the title-bar close button. That leaves
                    // btnKaydetIrsaliye_Click and raporlaButton1_Click as the only ways the dialog
                    // ends.
                    frmIrsaliyeEkle.ControlBox = false;
                    frmIrsaliyeEkle.Text = "İrsaliye Ekleme Paneli";
                    frmIrsaliyeEkle.MaximizeBox = false;
                    pnlIrsaliyeEkle.Visible = true;
                    pnlIrsaliyeEkle.Enabled = true;
                    // Placing the panel at the form's origin lets AutoSize with GrowAndShrink fit
                    // the form tightly around it.
                    pnlIrsaliyeEkle.Left = 0;
                    pnlIrsaliyeEkle.Top = 0;
                    frmIrsaliyeEkle.Controls.Add(pnlIrsaliyeEkle);
                    frmIrsaliyeEkle.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Satış Cari Listesi Boş. Lütfen Cari Listesine Cari Bilgilerini Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Yakıt Miktarı Bulunmamaktadır. Yakıt Girişi Yapmanız Gerekmektedir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes the dialog without writing anything; records are written only by
        /// raporlaButton1_Click.
        /// </summary>
        private void btnKaydetIrsaliye_Click(object sender, EventArgs e)
        {
            frmIrsaliyeEkle.Close();
        }

        /// <summary>
        /// Recomputes the remaining quantity for the focused grvYakitlar row under the current
        /// SecilenİrsaliyeID. grvIrsaliyeler_FocusedRowChanged calls it directly. Unlike
        /// grvYakitlar_FocusedRowChanged, it leaves btnIrsaliyeEkle as it is.
        /// </summary>
        private void grvYakitlar_Click(object sender, EventArgs e)
        {
            DataRow dr = grvYakitlar.GetFocusedDataRow();
            if (dr == null) return;
            SecilenYakitKodu = Convert.ToInt32(dr["Kod"].ToString());
            DataTable dt = new DataTable();
            DataTable kapatanid = new DataTable();
            // The three queries are identical, and the loop below runs only for b = 0, so just the
            // first one is executed. It selects the irsaliye's own rows for the selected
            // YakitKodu.
            string[] GirisTipleri = new string[3] { "select IrsaliyeID as ID,EvrakNo,Miktar from tblYakitHareketleri where IrsaliyeID='" + SqlMetni(SecilenİrsaliyeID) + "' and YakitKodu=" + SecilenYakitKodu, "select IrsaliyeID as ID,EvrakNo,Miktar from tblYakitHareketleri where IrsaliyeID='" + SqlMetni(SecilenİrsaliyeID) + "' and YakitKodu=" + SecilenYakitKodu, "select IrsaliyeID as ID,EvrakNo,Miktar from tblYakitHareketleri where IrsaliyeID='" + SqlMetni(SecilenİrsaliyeID) + "' and YakitKodu=" + SecilenYakitKodu };
            DataTable rtn = new DataTable();
            rtn.Columns.Add("ID");
            rtn.Columns.Add("EvrakNo");
            rtn.Columns.Add("Miktar");
            rtn.Rows.Clear();
            DataBaseConnection myReader = new DataBaseConnection();
            int a = 0; decimal Sum = 0;

            // Each BelgeID linked to this irsaliye in KapatanBelgeler is looked up as an
            // IrsaliyeID in tblYakitHareketleri. Its rows for the same YakitKodu count against the
            // quantity.
            string sql = "select BelgeID from KapatanBelgeler where IrsaliyeBelgeID='" + SqlMetni(SecilenİrsaliyeID) + "'";
            kapatanid = myReader.MyReader(sql);

            for (int c2 = 0; c2 < kapatanid.Rows.Count; c2++)
            {
                // This shared field is overwritten on each pass. Afterwards it holds the last
                // BelgeID, or keeps its earlier value when there are no rows.
                KapatanID = kapatanid.Rows[c2]["BelgeID"].ToString();
                string sql2 = "select IrsaliyeID as ID,EvrakNo,Miktar from tblYakitHareketleri where IrsaliyeID='" + SqlMetni(KapatanID) + "' and YakitKodu=" + SecilenYakitKodu;
                dt = myReader.MyReader(sql2);
                foreach (DataRow Row in dt.Rows)
                {
                    // a counts the rows added so far across both loops, so Rows[a] is always the
                    // row just added.
                    rtn.Rows.Add();
                    rtn.Rows[a]["ID"] = Row["ID"];
                    rtn.Rows[a]["EvrakNo"] = Row["EvrakNo"];
                    rtn.Rows[a]["Miktar"] = Row["Miktar"];
                    Sum = Sum + Convert.ToDecimal(Row["Miktar"].ToString());
                    a++;
                }
                dt.Rows.Clear();
            }
            for (int b = 0; b < 1; b++)
            {
                dt = myReader.MyReader(GirisTipleri[b]);
                foreach (DataRow Row in dt.Rows)
                {
                    rtn.Rows.Add();
                    rtn.Rows[a]["ID"] = Row["ID"];
                    rtn.Rows[a]["EvrakNo"] = Row["EvrakNo"];
                    rtn.Rows[a]["Miktar"] = Row["Miktar"];
                    Sum = Sum + Convert.ToDecimal(Row["Miktar"].ToString());
                    a++;
                }
            }
            // Worked example: if the focused row's Miktar is 100, the linked documents hold 30 and
            // 20, and the irsaliye's own rows hold 10, then Sum is 60 and the result is 40. The
            // result goes negative when more is recorded than Miktar.
            KullanilirYakitMiktari = Convert.ToDecimal(dr["Miktar"].ToString()) - Sum;
            grdKapanacakYakitlar.DataSource = rtn;
            lblKullanilirYakit.Text = "1 İle 9 Arasında Kullanılabilir Yakıt: " + string.Format("{0:N2}", KullanilirYakitMiktari.ToString()) + " Tonluk Yakıt";
            // Prefills the amount field, whose text raporlaButton1_Click later saves as the
            // movement quantity.
            txtYakitMiktari.Text = KullanilirYakitMiktari.ToString();
        }

        /// <summary>
        /// When the focused irsaliye changes, stores its ID and KOran, sets the add button's state,
        /// reloads grdStokHareketleri, and then reruns grvYakitlar_Click so the remaining amount
        /// matches the new irsaliye.
        /// </summary>
        private void grvIrsaliyeler_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Any exception from the conversions, the queries or the recomputation is discarded,
            // which can leave the controls partly updated.
            try
            {
                if (grvIrsaliyeler.RowCount != 0)
                {
                    DataRow dr = grvIrsaliyeler.GetFocusedDataRow();
                    DataBaseConnection myReader = new DataBaseConnection();
                    SecilenİrsaliyeID = dr["IrsaliyeID"].ToString();
                    KOran = Convert.ToDecimal(dr["KOran"].ToString());
                    // A KOran above 96 disables the add button. btnIrsaliyeEkle_Click separately
                    // refuses values of 97 or more.
                    if (KOran > 96)
                    {
                        btnIrsaliyeEkle.Enabled = false;
                        btnIrsaliyeEkle.ToolTip = "İrsaliyenin Yakıt Miktarı Tükenmiştir.";
                    }
                    else
                    {
                        btnIrsaliyeEkle.Enabled = true;
                        btnIrsaliyeEkle.ToolTip = "İrsaliye Ekle";
                    }
                    if (dr.Table.Rows.Count > 0)
                    {
                        // Loads every movement of the irsaliye, whatever its YakitKodu, unlike the
                        // filtered list in grdKapanacakYakitlar.
                        grdStokHareketleri.DataSource = myReader.MyReader("select * from tblYakitHareketleri where IrsaliyeID='" + SqlMetni(SecilenİrsaliyeID) + "'");
                    }
                    grvYakitlar_Click(sender, EventArgs.Empty);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Does the same computation as grvYakitlar_Click and also enables or disables the add
        /// button from the recorded total.
        /// </summary>
        private void grvYakitlar_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = grvYakitlar.GetFocusedDataRow();
            if (dr == null) return;
            SecilenYakitKodu = Convert.ToInt32(dr["Kod"].ToString());
            DataTable dt = new DataTable();
            DataTable kapatanid = new DataTable();
            string[] GirisTipleri = new string[3] { "select IrsaliyeID as ID,EvrakNo,Miktar from tblYakitHareketleri where IrsaliyeID='" + SqlMetni(SecilenİrsaliyeID) + "' and YakitKodu=" + SecilenYakitKodu, "select IrsaliyeID as ID,EvrakNo,Miktar from tblYakitHareketleri where IrsaliyeID='" + SqlMetni(SecilenİrsaliyeID) + "' and YakitKodu=" + SecilenYakitKodu, "select IrsaliyeID as ID,EvrakNo,Miktar from tblYakitHareketleri where IrsaliyeID='" + SqlMetni(SecilenİrsaliyeID) + "' and YakitKodu=" + SecilenYakitKodu };
            DataTable rtn = new DataTable();
            rtn.Columns.Add("ID");
            rtn.Columns.Add("EvrakNo");
            rtn.Columns.Add("Miktar");
            rtn.Rows.Clear();
            DataBaseConnection myReader = new DataBaseConnection();
            int a = 0; decimal Sum = 0;

            string sql = "select BelgeID from KapatanBelgeler where IrsaliyeBelgeID='" + SqlMetni(SecilenİrsaliyeID) + "'";
            kapatanid = myReader.MyReader(sql);

            for (int c2 = 0; c2 < kapatanid.Rows.Count; c2++)
            {
                KapatanID = kapatanid.Rows[c2]["BelgeID"].ToString();
                string sql2 = "select IrsaliyeID as ID,EvrakNo,Miktar from tblYakitHareketleri where IrsaliyeID='" + SqlMetni(KapatanID) + "' and YakitKodu=" + SecilenYakitKodu;
                dt = myReader.MyReader(sql2);
                foreach (DataRow Row in dt.Rows)
                {
                    rtn.Rows.Add();
                    rtn.Rows[a]["ID"] = Row["ID"];
                    rtn.Rows[a]["EvrakNo"] = Row["EvrakNo"];
                    rtn.Rows[a]["Miktar"] = Row["Miktar"];
                    Sum = Sum + Convert.ToDecimal(Row["Miktar"].ToString());
                    a++;
                }
                dt.Rows.Clear();
            }
            for (int b = 0; b < 1; b++)
            {
                dt = myReader.MyReader(GirisTipleri[b]);
                foreach (DataRow Row in dt.Rows)
                {
                    rtn.Rows.Add();
                    rtn.Rows[a]["ID"] = Row["ID"];
                    rtn.Rows[a]["EvrakNo"] = Row["EvrakNo"];
                    rtn.Rows[a]["Miktar"] = Row["Miktar"];
                    Sum = Sum + Convert.ToDecimal(Row["Miktar"].ToString());
                    a++;
                }
            }
            KullanilirYakitMiktari = Convert.ToDecimal(dr["Miktar"].ToString()) - Sum;
            // Worked example: with Miktar 100 the limit is 95, so a Sum of 96 disables the button,
            // while exactly 95 leaves it enabled. The else branch enables the button without
            // checking KOran, so whichever of this handler and grvIrsaliyeler_FocusedRowChanged
            // ran last decides the button's state.
            if (Sum > Convert.ToDecimal(dr["Miktar"].ToString()) * Convert.ToDecimal(0.95))
            {
                btnIrsaliyeEkle.Enabled = false;
                btnIrsaliyeEkle.ToolTip = "Kullanılabilir Yakıt Miktarı Yetersizdir.";
            }
            else
            {
                btnIrsaliyeEkle.Enabled = true;
                btnIrsaliyeEkle.ToolTip = "İrsaliye Ekle";
            }
            grdKapanacakYakitlar.DataSource = rtn;
            lblKullanilirYakit.Text = "1 İle 9 Arasında Kullanılabilir Yakıt: " + string.Format("{0:N2}", KullanilirYakitMiktari.ToString()) + " Tonluk Yakıt";
            txtYakitMiktari.Text = KullanilirYakitMiktari.ToString();


        }

        /// <summary>
        /// Writes the new records in a fixed order, all tied to one new Belgeid. Parsing CariID,
        /// SecilenİrsaliyeID, txtYakitMiktari or the date text throws on bad input; nothing after
        /// the failing step runs, while earlier writes stay.
        /// </summary>
        private void raporlaButton1_Click(object sender, EventArgs e)
        {
            // Both dates come from the same dtTarih text, so they are always equal.
            DateTime NavlunTarihi = Convert.ToDateTime(dtTarih.Text);
            DateTime Tarih = Convert.ToDateTime(dtTarih.Text);
            string EvrakNo = txtEvrakNo.Text;
            int BelgeTipiAlimi = 8;
            string muhurnotu;
            // Index 0 gives the first note. Any other index, including -1 when nothing is
            // selected, gives "Çelik Mühürlü".
            if (cmbMuhurTipi.SelectedIndex == 0)
            {
                muhurnotu = "Özel Mühürlü";
            }
            else
            {
                muhurnotu = "Çelik Mühürlü";
            }
            Guid Belgeid = Guid.NewGuid();
            Servis.DisSatislar.IrsaliyeFaturaKayit(Belgeid, txtBelgeSeri.Text, txtEvrakNo.Text, NavlunTarihi, Tarih, muhurnotu, 0, 0, 0, 0, 0, BelgeTipiAlimi, new Guid(CariID));
            DataBaseConnection myReader = new DataBaseConnection();
            // Runs after IrsaliyeFaturaKayit so the row with Belgeid already exists, and sets its
            // Silindi flag to 1. The returned value is not used.
            myReader.MyReader("Update DisSatisFaturlari set Silindi=1 where ID='" + Belgeid + "'");
            Guid EPDKid = Guid.NewGuid();
            Servis.DisSatislar.EPDKTablo5Kayit(Belgeid, txtSatisYapilanIl.Text, new Guid(SecilenİrsaliyeID), EPDKid, SecilenYakitKodu);
            Guid yakithareketleriid = Guid.NewGuid();
            // The quantity is whatever txtYakitMiktari holds: the remaining amount prefilled by
            // the grvYakitlar handlers, unless the user edited it.
            Servis.DisSatislar.YakithareketleriKayit(Tarih, SecilenYakitKodu, Convert.ToDecimal(txtYakitMiktari.Text), 0, 0, Belgeid, yakithareketleriid);
            // Adds the KapatanBelgeler link for the selected irsaliye. That table is the one the
            // grvYakitlar handlers read when totalling recorded quantities.
            Servis.DisSatislar.KapatanBelgelerKayit(new Guid(SecilenİrsaliyeID), yakithareketleriid);
            frmIrsaliyeEkle.Close();
            this.RefreshData();
        }
        #endregion

    }
}
