/*
 * When a note row gets focus in grvAcikIrsaliyeler or grvTumIrsaliyeler, the handlers store its
 * IrsaliyeID and KOran in shared fields and enable or disable btnIrsaliyeEkle. They then bind that
 * note's 'Bakiye' StokHareketleri rows to grdStokHareketleri. If grvYakitlar has a focused fuel
 * row, they also gather matching YakitGirisDetaylari rows into a three-column table and show the
 * fuel amount left after subtracting those rows. The remaining members re-run that refresh, close
 * the hosting form, and open the FrmCariKartlar dialog and take back a chosen account's ID, code
 * and name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravidor.Otomasyon.Otomasyon.Sipariş_Girisi;
using Dravidor.Otomasyon.Otomasyon.Netsiz_Satis;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmIrsaliyeListesi : UserControl
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal built
        /// by string concatenation, and turns null into an empty string; for example O'Neil becomes
        /// O''Neil.
        /// </summary>
        private static string TirnakKacir(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Reads the focused row of grvAcikIrsaliyeler whatever view raised the event, so sender
        /// and e are never used; btnTamamla_Click relies on this when it passes null for e.
        /// </summary>
        private void grwIrsaliyeler_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row;
            DataBaseConnection DB;

            
            // With an empty grid nothing is touched, so the ID, KOran and every bound grid keep
            // the values from the last refresh.
            if (this.grvAcikIrsaliyeler.RowCount != 0)
            {
                #region Seçilen İrsaliye ID

                  row = this.grvAcikIrsaliyeler.GetFocusedDataRow();
                  DB = new DataBaseConnection();
                  // SecilenİrsaliyeID is the key that every query below filters on, so it must be
                  // set before any of them are built.
                  SecilenİrsaliyeID = row["IrsaliyeID"].ToString();


                  // KOran goes through its string form and Convert.ToDecimal under the current
                  // culture; an empty or non-numeric value throws here, before the button state
                  // changes.
                  KOran = Convert.ToDecimal(row["KOran"].ToString());
                  // The limit is strict: a KOran of exactly 96 keeps the button enabled, while
                  // 96.5 disables it.
                  if (KOran > 96)
                  {
                      btnIrsaliyeEkle.Enabled = false;
                      btnIrsaliyeEkle.ToolTip = "Kapama oranı %96'nın üzerine ise\nkapama işlemi yapılamaz";
                  }
                  else
                  {
                      btnIrsaliyeEkle.Enabled = true;
                      btnIrsaliyeEkle.ToolTip = "Kapama işlemi";
                  }

                if (row.Table.Rows.Count>0)
                {
                // The stock grid is rebound on each focus change, so it only ever shows rows whose
                // HareketID equals the focused note's ID.
                grdStokHareketleri.DataSource=DB.MyReader("select * FROM StokHareketleri where HareketID = '"+ TirnakKacir(this.SecilenİrsaliyeID) +"' AND HareketTipi = 'Bakiye'"); 
                }
               
                #endregion
                #region Kapanacak Yakıt Listesi

                // The fuel row is read from grvYakitlar's focus, not from this view. If grvYakitlar
                // has no focused row, secilenrows is null and the list below is not refreshed.
                DataRow secilenrows= grvYakitlar.GetFocusedDataRow();
                if (secilenrows == null) return;
                // The fuel code must parse as an Int32; it is then joined to the query text as a
                // number.
                SecilenYakitKodu = Convert.ToInt32(secilenrows["YakıtKodu"].ToString());
                DataTable dt1 = new DataTable();
                DataTable dt3 = new DataTable();

                string[] ID = new string[3];
                // The prefix and the code are joined as text, not added, so a SecilenYakitKodu of
                // 12 gives YakıtKodu = 1000012 here, 1025012 in ID[1] and 1050012 in ID[2].
                ID[0] = "select * from YakitGirisDetaylari WHERE IrsaliyeID= '" + TirnakKacir(SecilenİrsaliyeID) + "' and YakıtKodu = 10000" + SecilenYakitKodu + "";
                ID[1] = "select * from YakitGirisDetaylari WHERE IrsaliyeID= '" + TirnakKacir(SecilenİrsaliyeID) + "' and YakıtKodu = 10250" + SecilenYakitKodu + "";
                ID[2] = "select * from YakitGirisDetaylari WHERE IrsaliyeID= '" + TirnakKacir(SecilenİrsaliyeID) + "' and YakıtKodu = 10500" + SecilenYakitKodu + "";

                DataTable dt = new DataTable();
                // Columns added by name alone are string-typed, so the copied FaturaNo, Tarih and
                // Miktarı values are held as text in this table.
                dt.Columns.Add("FaturaNo");
                dt.Columns.Add("Tarih");
                dt.Columns.Add("Miktarı");
                dt.Rows.Clear();

                DB = new DataBaseConnection();

                // i is the index of the next row to fill in dt and stays equal to dt.Rows.Count
                // before each add; a is the running total of every copied Miktarı.
                int i = 0;
                decimal a = 0;
                // dt3 serves only to decide whether the plain-code lookup runs: with no detail
                // rows for the note, only the three prefixed queries below contribute.
                dt3 = DB.MyReader("SELECT * from YakitGirisDetaylari WHERE IrsaliyeID = '" + TirnakKacir(SecilenİrsaliyeID) + "'");
                for (int y = 0; y < dt3.Rows.Count; y++)
                {
                    KapatanID = dt3.Rows[y]["IrsaliyeID"].ToString();
                    // For each detail row of the note, this looks up rows under that row's
                    // IrsaliyeID with the plain fuel code. Since KapatanID comes from rows
                    // filtered on SecilenİrsaliyeID, every pass would run the same query, so the
                    // loop stops after the first pass.
                    dt1 = DB.MyReader("select * FROM YakitGirisDetaylari WHERE IrsaliyeID= '" + TirnakKacir(KapatanID) + "' and YakıtKodu = " + SecilenYakitKodu + "");
                    foreach (DataRow rw in dt1.Rows)
                    {
                        // Rows.Add() with no values appends an empty row at index i, which the
                        // next three lines then fill by column name.
                        dt.Rows.Add();
                        dt.Rows[i]["FaturaNo"] = rw["FaturaNo"];
                        dt.Rows[i]["Tarih"] = rw["Tarih"];
                        dt.Rows[i]["Miktarı"] = rw["Miktarı"];
                        // Each Miktarı is parsed again from its string form, so a null or
                        // non-numeric amount in the database throws and leaves the list and label
                        // unchanged.
                        a = a + Convert.ToDecimal(rw["Miktarı"].ToString());
                        i = i + 1;

                    }
                    // dt1 is replaced by the next query anyway. Clearing it only drops the rows
                    // already copied into dt.
                    dt1.Rows.Clear();
                    break;
                }
                // The rows of the three prefixed codes are appended after any plain-code rows, in
                // the order 10000, 10250, 10500, and add to the same total a.
                for (int z = 0; z < 3; z++)
                {
                    dt1 = DB.MyReader(ID[z]);
                    foreach (DataRow rw in dt1.Rows)
                    {
                        dt.Rows.Add();
                        dt.Rows[i]["FaturaNo"] = rw["FaturaNo"];
                        dt.Rows[i]["Tarih"] = rw["Tarih"];
                        dt.Rows[i]["Miktarı"] = rw["Miktarı"];
                        a = a + Convert.ToDecimal(rw["Miktarı"].ToString());
                        i=i+1;

                    }
                   
                }
                // The usable amount is the focused fuel row's Miktarı minus everything listed; for
                // example 5000 minus rows of 1200 and 800 gives 3000, and it can go negative when
                // the listed rows exceed the fuel amount.
                KullanilirYakitMiktari = Convert.ToDecimal(secilenrows["Miktarı"].ToString()) - a;
                // The list grid and both text displays are only updated after all four lookups
                // finish, so they always show the same total.
                this.grdKapanacakYakitlar.DataSource = dt;
                this.lblKullanilirYakit.Text = string.Format("{0:#,###,###}", KullanilirYakitMiktari.ToString());
                this.txtYakitMiktari.Text = string.Format("{0:#,###,###}", KullanilirYakitMiktari.ToString());
              
                #endregion
            }
        }

        /// <summary>
        /// This does the same as grwIrsaliyeler_FocusedRowChanged, but takes the note from
        /// grvTumIrsaliyeler. Change both together or the two lists will disagree.
        /// </summary>
        private void grwYakitListesi_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        DataRow row;
            DataBaseConnection DB;

            // Unlike the other handler, the emptiness test and the focused row both come from
            // grvTumIrsaliyeler.
            if (this.grvTumIrsaliyeler.RowCount != 0)
            {
                #region Seçilen İrsaliye ID

                row = this.grvTumIrsaliyeler.GetFocusedDataRow();
                DB = new DataBaseConnection();
                SecilenİrsaliyeID = row["IrsaliyeID"].ToString();
                KOran = Convert.ToDecimal(row["KOran"].ToString());

                if (KOran > 96)
                {
                    btnIrsaliyeEkle.Enabled = false;
                    btnIrsaliyeEkle.ToolTip = "Kapama oranı %96'nın üzerine ise\nkapama işlemi yapılamaz";
                }
                else
                {
                    btnIrsaliyeEkle.Enabled = true;
                    btnIrsaliyeEkle.ToolTip = "Kapama işlemi";
                }

                if (row.Table.Rows.Count > 0)
                {
                    grdStokHareketleri.DataSource = DB.MyReader("select * FROM StokHareketleri where HareketID = '" + TirnakKacir(this.SecilenİrsaliyeID) + "' AND HareketTipi = 'Bakiye'");
                }

                #endregion
                #region Kapanacak Yakıt Listesi

                // The fuel row still comes from grvYakitlar, so both handlers compute the same
                // amount for the same note and fuel.
                DataRow secilenrows = grvYakitlar.GetFocusedDataRow();
                if (secilenrows == null) return;
                SecilenYakitKodu = Convert.ToInt32(secilenrows["YakıtKodu"].ToString());
                DataTable dt1 = new DataTable();
                DataTable dt3 = new DataTable();

                string[] ID = new string[3];
                ID[0] = "select * from YakitGirisDetaylari WHERE IrsaliyeID= '" + TirnakKacir(SecilenİrsaliyeID) + "' and YakıtKodu = 10000" + SecilenYakitKodu + "";
                ID[1] = "select * from YakitGirisDetaylari WHERE IrsaliyeID= '" + TirnakKacir(SecilenİrsaliyeID) + "' and YakıtKodu = 10250" + SecilenYakitKodu + "";
                ID[2] = "select * from YakitGirisDetaylari WHERE IrsaliyeID= '" + TirnakKacir(SecilenİrsaliyeID) + "' and YakıtKodu = 10500" + SecilenYakitKodu + "";

                DataTable dt = new DataTable();
                dt.Columns.Add("FaturaNo");
                dt.Columns.Add("Tarih");
                dt.Columns.Add("Miktarı");
                dt.Rows.Clear();

                DB = new DataBaseConnection();

                int i = 0;
                decimal a = 0;
                dt3 = DB.MyReader("SELECT * from YakitGirisDetaylari WHERE IrsaliyeID = '" + TirnakKacir(SecilenİrsaliyeID) + "'");
                for (int y = 0; y < dt3.Rows.Count; y++)
                {
                    KapatanID = dt3.Rows[y]["IrsaliyeID"].ToString();
                    dt1 = DB.MyReader("select * FROM YakitGirisDetaylari WHERE IrsaliyeID= '" + TirnakKacir(KapatanID) + "' and YakıtKodu = " + SecilenYakitKodu + "");
                    foreach (DataRow rw in dt1.Rows)
                    {
                        dt.Rows.Add();
                        dt.Rows[i]["FaturaNo"] = rw["FaturaNo"];
                        dt.Rows[i]["Tarih"] = rw["Tarih"];
                        dt.Rows[i]["Miktarı"] = rw["Miktarı"];
                        a = a + Convert.ToDecimal(rw["Miktarı"].ToString());
                        i = i + 1;

                    }
                    dt1.Rows.Clear();
                    break;
                }
                for (int z = 0; z < 3; z++)
                {
                    dt1 = DB.MyReader(ID[z]);
                    foreach (DataRow rw in dt1.Rows)
                    {
                        dt.Rows.Add();
                        dt.Rows[i]["FaturaNo"] = rw["FaturaNo"];
                        dt.Rows[i]["Tarih"] = rw["Tarih"];
                        dt.Rows[i]["Miktarı"] = rw["Miktarı"];
                        a = a + Convert.ToDecimal(rw["Miktarı"].ToString());
                        i = i + 1;

                    }

                }

                // Writes to the same KullanilirYakitMiktari field as the other handler, so
                // whichever ran last decides the shown value.
                KullanilirYakitMiktari = Convert.ToDecimal(secilenrows["Miktarı"].ToString()) - a;
                this.grdKapanacakYakitlar.DataSource = dt;
                this.lblKullanilirYakit.Text = string.Format("{0:#,###,###}", KullanilirYakitMiktari.ToString());
                this.txtYakitMiktari.Text = string.Format("{0:#,###,###}", KullanilirYakitMiktari.ToString());

                #endregion
            }
        }

        private void btnTamamla_Click(object sender, System.EventArgs e)
        {
            // Re-runs the refresh using grvAcikIrsaliyeler's current focus, even when the note was
            // picked in grvTumIrsaliyeler.
            grwIrsaliyeler_FocusedRowChanged(sender, null);
        }
        private void btnTemizle_Click(object sender, System.EventArgs e)
        {
            // Closes the whole form that hosts this user control, not just this control.
            FindForm().Close();
        }

       public void ParametrelerTextBoxDoldur(string PCariID, string PCariKodu, string PCariAdi)
        {
            // Only the account ID is kept in a field; code and name live only in the text boxes.
            CariID = PCariID;
            txtCariKodu.Text = PCariKodu;
            txtCariAdi.Text = PCariAdi;
        }

        private void txtCariKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The account list is given this control, and ShowDialog blocks until that dialog
            // closes.
            Form f = General.CreateForm(new FrmCariKartlar(this), "Cari Kartlar", 500, 750);
            f.AutoSize = true;
            // GrowAndShrink lets the dialog size itself to its content, so the size passed to
            // CreateForm may not be the final one.
            f.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            f.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose, not from the finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
