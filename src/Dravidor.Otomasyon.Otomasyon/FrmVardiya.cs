/*
 * Handlers for a shift screen built around a tree of shifts, read by column index: column 11 is
 * passed to the data calls as the shift ID, 6 is the opening time, and 5 and 2 are printed as code
 * and name. Each report button picks an English or a Turkish report by UI culture, fills its
 * labels and grids from the data objects, then builds and previews it. Closing a shift runs a
 * modal dialog, books tank quantities when it returns OK, and reloads the tree. Veri_Yenile binds
 * performance data to a grid and four charts with axis maxima kept in fields, and Veri_Donustur
 * rebinds three more charts to that grid's source. A delivery row click stores the staff name and
 * ID that the account buttons test.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Jsons;
using RFIDReader.Automation;
using SignalR.Client._20.Hubs;
using DevExpress.XtraTreeList.Nodes;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmVardiya : UserControl
    {
        /// <summary>
        /// Deletes the credit receipt whose ID is column 0 of the focused delivery row; with no
        /// focused row the handler does nothing.
        /// </summary>
        private void btnKasaEkstreSil_Click(object sender, EventArgs e)
        {
            if (ViewTeslimat.GetFocusedDataRow() != null)
            {
                // new Guid throws FormatException if column 0 does not hold a GUID string.
                veresiye.VeresiyeFisSil(new Guid(ViewTeslimat.GetFocusedDataRow()[0].ToString()));
            }
        }

        public void BtnKapat_Click(object sender, EventArgs e)
        {
            // If the tree has no focused node, FocusedNode is null and this throws before the
            // dialog is shown.
            string vardiyaID = treeListVardiya.FocusedNode.GetValue(11).ToString();
            FrmVardiyaSec frw = new FrmVardiyaSec(Islist);
            Form f1 = General.CreateForm(frw, "Vardiya Kapatma", 175, 250);
            // ShowDialog blocks until the dialog closes, so the test below reads its final
            // DialogResult.
            f1.ShowDialog();

            if (f1.DialogResult == DialogResult.OK && Tanklar != null)
            {
                // This runs only when the shift-close dialog was confirmed (FrmVardiyaSec sets OK
                // as it closes the shift); a cancel books nothing. Each tank with a shown quantity
                // is booked as a movement with 0 as the last argument.
                foreach (var item in Tanklar)
                {
                    // Empty labels are skipped; otherwise the content is split on single spaces
                    // and the fourth token (index 3) is parsed with the current culture, so four
                    // space-separated words ending in 1250 book 1250. Fewer than four tokens throw
                    // IndexOutOfRangeException.
                    if (!String.IsNullOrEmpty(item.lblYakitMiktar.Content.ToString()))
                        petrolTank.TankHareketKaydet(item.TankID.ToString(), (int)item.YakitKodu, Convert.ToDecimal(item.lblYakitMiktar.Content.ToString().Split(' ')[3]), 0);
                }
            }

            // The tree is reloaded whether the dialog was confirmed or cancelled.
            LoadTreeList();
        }

        /// <summary>
        /// Finds the shift listed just before the focused one in VardiyaSira's row order. It
        /// matches the focused opening time against column 0 and returns column 1 of the row above
        /// the match: with rows (t0,A), (t1,B), (t2,C) and a shift opening at t2, B is returned.
        /// Row 0 is never compared, so a first-row shift or no match gives Guid.Empty, and on
        /// duplicate times the last match wins.
        /// </summary>
        private Guid VardiyaUstBul()
        {            
            DateTime acilisSaati = Convert.ToDateTime((treeListVardiya.FocusedNode.GetValue(6)).ToString());
            DataTable vardiyaStat = vardiya.VardiyaSira();
            // new Guid() equals Guid.Empty, which callers test for as the not-found value.
            Guid vID = new Guid();
            for (int i = 1; i < vardiyaStat.Rows.Count; i++)
            {
                if (acilisSaati == Convert.ToDateTime(vardiyaStat.Rows[i][0].ToString()))
                {
                    vID = new Guid(vardiyaStat.Rows[i - 1][1].ToString());
                }
            }

            return vID;
        }

        /// <summary>
        /// Only a culture named exactly "en-US" gets the English report; every other culture,
        /// "en-GB" included, gets the Turkish one.
        /// </summary>
        private void btnRapor_Click_1(object sender, EventArgs e)
        {
            
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-US")
            {
                printRapor.PrintingSystem = raporVardiyaEn.PrintingSystem;

                // The dealer name is row 0, column 0 of BayiBilgisi, so an empty result throws
                // here before anything is previewed.
                dtBayiBilgisi = yakitHareket.BayiBilgisi();
                raporVardiyaEn.xLblBayiAdi.Text = dtBayiBilgisi.Rows[0][0].ToString();

                raporVardiyaEn.xLblVardiyaKoduData.Text = treeListVardiya.FocusedNode.GetValue(5).ToString();
                raporVardiyaEn.xLblVardiyaAdiData.Text = treeListVardiya.FocusedNode.GetValue(2).ToString();
                raporVardiyaEn.xLblAcilis.Text = Convert.ToDateTime(treeListVardiya.FocusedNode.GetValue(6)).ToString();
                // The same vID is used for the closing-time label and as the second argument to
                // VardiyaStokDurum and VardiyaMevcutStokDurum, which receive Guid.Empty when no
                // earlier shift matched.
                Guid vID = VardiyaUstBul();
                if (vID != Guid.Empty)
                {
                    raporVardiyaEn.xLblKapanis.Text = vardiya.VardiyaKapanisSaati(vID.ToString());
                }
                else
                {
                    raporVardiyaEn.xLblKapanis.Text = "-";
                }
                raporVardiyaEn.gridControl1.DataSource = yakitHareket.VardiyaStokDurumu(treeListVardiya.FocusedNode.GetValue(11).ToString());
                raporVardiyaEn.gridControl2.DataSource = yakitHareket.VardiyaPersonelSatisLari(treeListVardiya.FocusedNode.GetValue(11).ToString());
                raporVardiyaEn.gridControl3.DataSource = vardiya.IndirimliSatislar(treeListVardiya.FocusedNode.GetValue(11).ToString());
                raporVardiyaEn.gridControl4.DataSource = vardiya.VardiyaStokDurum(new Guid(treeListVardiya.FocusedNode.GetValue(11).ToString()), vID);
                raporVardiyaEn.gridControl5.DataSource = yakitHareket.OrtalamaBrFiyatSatislar(treeListVardiya.FocusedNode.GetValue(11).ToString());
                raporVardiyaEn.gridControl6.DataSource = vardiya.VardiyaMevcutStokDurum(new Guid(treeListVardiya.FocusedNode.GetValue(11).ToString()), vID);
                // The staff total labels below get the same PompaSatisToplam and
                // PompaSatisToplamLitre values as the overall totals, each through its own call.
                raporVardiyaEn.xLblToplamTutar.Text = yakitHareket.PompaSatisToplam(treeListVardiya.FocusedNode.GetValue(11).ToString()).ToString();
                raporVardiyaEn.xLblToplamLitre.Text = yakitHareket.PompaSatisToplamLitre(treeListVardiya.FocusedNode.GetValue(11).ToString()).ToString();
                raporVardiyaEn.xLblPersonelToplamLitre.Text = yakitHareket.PompaSatisToplamLitre(treeListVardiya.FocusedNode.GetValue(11).ToString()).ToString();
                raporVardiyaEn.xLblPersonelToplamTutar.Text = yakitHareket.PompaSatisToplam(treeListVardiya.FocusedNode.GetValue(11).ToString()).ToString();
                // CreateDocument lays out pages from the values bound so far, so every label and
                // data source must be set before it, and ShowPreview must come after it.
                raporVardiyaEn.CreateDocument();
                raporVardiyaEn.ShowPreview();
                
            }
            else
            {
                // Mirrors the English branch step for step; a change to either report's filling
                // needs the same change in the other.
                printRapor.PrintingSystem = raporVardiyaTr.PrintingSystem;

                dtBayiBilgisi = yakitHareket.BayiBilgisi();
                raporVardiyaTr.xLblBayiAdi.Text = dtBayiBilgisi.Rows[0][0].ToString();
                raporVardiyaTr.xLblVardiyaKoduData.Text = treeListVardiya.FocusedNode.GetValue(5).ToString();
                raporVardiyaTr.xLblVardiyaAdiData.Text = treeListVardiya.FocusedNode.GetValue(2).ToString();
                raporVardiyaTr.xLblAcilis.Text = Convert.ToDateTime(treeListVardiya.FocusedNode.GetValue(6)).ToString();

                Guid vID = VardiyaUstBul();
                if (vID != Guid.Empty)
                {
                    raporVardiyaTr.xLblKapanis.Text = vardiya.VardiyaKapanisSaati(vID.ToString());
                }
                else
                {
                    raporVardiyaTr.xLblKapanis.Text = "-";
                }

                raporVardiyaTr.gridControl1.DataSource = yakitHareket.VardiyaStokDurumu(treeListVardiya.FocusedNode.GetValue(11).ToString());
                raporVardiyaTr.gridControl2.DataSource = yakitHareket.VardiyaPersonelSatisLari(treeListVardiya.FocusedNode.GetValue(11).ToString());

                raporVardiyaTr.gridControl3.DataSource = vardiya.IndirimliSatislar(treeListVardiya.FocusedNode.GetValue(11).ToString());
                raporVardiyaTr.gridControl4.DataSource = vardiya.VardiyaStokDurum(new Guid(treeListVardiya.FocusedNode.GetValue(11).ToString()), vID);
                raporVardiyaTr.gridControl5.DataSource = yakitHareket.OrtalamaBrFiyatSatislar(treeListVardiya.FocusedNode.GetValue(11).ToString());
                raporVardiyaTr.gridControl6.DataSource = vardiya.VardiyaMevcutStokDurum(new Guid(treeListVardiya.FocusedNode.GetValue(11).ToString()), vID);
                raporVardiyaTr.xLblToplamTutar.Text = yakitHareket.PompaSatisToplam(treeListVardiya.FocusedNode.GetValue(11).ToString()).ToString();
                raporVardiyaTr.xLblToplamLitre.Text = yakitHareket.PompaSatisToplamLitre(treeListVardiya.FocusedNode.GetValue(11).ToString()).ToString();
                raporVardiyaTr.xLblPersonelToplamLitre.Text = yakitHareket.PompaSatisToplamLitre(treeListVardiya.FocusedNode.GetValue(11).ToString()).ToString();
                raporVardiyaTr.xLblPersonelToplamTutar.Text = yakitHareket.PompaSatisToplam(treeListVardiya.FocusedNode.GetValue(11).ToString()).ToString();
                raporVardiyaTr.CreateDocument();
                raporVardiyaTr.ShowPreview();
                
            }
        }

        public void BtnCikis_Click(object sender, EventArgs e)
        {
            // FindForm returns the form that hosts this control, so the whole window closes, not
            // just this control.
            FindForm().Close();
        }

        private void treeListVardiya_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            LoadVardiya();
        }

        void grdTeslimat_Paint(object sender, PaintEventArgs e)
        {
            // The grid is rebound to dtTeslimat on every paint, so it always shows that field's
            // current object.
            grdTeslimat.DataSource = dtTeslimat;
        }

        private void ViewTeslimat_RowClick(object sender, EventArgs e)
        {
            // With no focused row, drTeslimat is null and the indexer below throws
            // NullReferenceException.
            drTeslimat = ViewTeslimat.GetFocusedDataRow();
            // These two fields outlive the click; the account buttons test PersonelAdi before
            // opening FrmCariHareket with this control.
            PersonelAdi = drTeslimat["Personel"].ToString();
            pID = drTeslimat["PersonelID"].ToString();
        }

        private void BtnCariHareket_Click(object sender, EventArgs e)
        {
            // Only an empty string blocks; a null PersonelAdi still passes this test.
            if (PersonelAdi != "")
            {
                // The second argument, 0 here and 1 in BtnCariOde_Click, is the only difference
                // between the two handlers; Show is modeless, so this screen stays usable.
                FrmCariHareket fr = new FrmCariHareket(this, 0);
                General.CreateForm(fr, "Cari Hareketler", 355, 615).Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Personel Seçili Değil");
            }
        }

        private void BtnCariOde_Click(object sender, EventArgs e)
        {
            if (PersonelAdi != "")
            {
                FrmCariHareket fr = new FrmCariHareket(this, 1);
                General.CreateForm(fr, "Cari Hareketler", 355, 615).Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Personel Seçili Değil");
            }
        }

        private void btnTransaction_Click(object sender, EventArgs e)
        {
            // FrmVeresiye is given this control.
            FrmVeresiye frm = new FrmVeresiye(this);
            Form frm1 = General.CreateForm(frm, "Transactions", 400, 400);
            // Mono's WinForms leaves a Fill-docked child out of an AutoSize form's size (the dialog shrank to
            // nothing): undocked, the screen gives the dialog its size.
            frm.Dock = DockStyle.None;
            frm1.AutoSize = true;
            frm1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            frm1.ShowDialog();
        }

        private void BtnKapat_Click_1(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        private void btnRaporEnd_Click(object sender, EventArgs e)
        {

            // The English and Turkish branches below run identical logic on different report
            // objects.
            DataTable dtEndeks;
            DataRow yeni;
            DataRow eski;
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-US")
            {
                printRapor.PrintingSystem = raporEndeksEn.PrintingSystem;

                dtBayiBilgisi = yakitHareket.BayiBilgisi();
                raporEndeksEn.xLblBayiAdi.Text = dtBayiBilgisi.Rows[0][0].ToString();
                raporEndeksEn.xLblVardiyaKoduData.Text = treeListVardiya.FocusedNode.GetValue(5).ToString();
                raporEndeksEn.xLblVardiyaAdiData.Text = treeListVardiya.FocusedNode.GetValue(2).ToString();
                // Only the date part of the opening time is printed on this report.
                raporEndeksEn.xLblTarihData.Text = Convert.ToDateTime(treeListVardiya.FocusedNode.GetValue(6)).ToShortDateString();
                raporEndeksEn.xLblToplamTutar.Text = yakitHareket.PompaSatisToplam(treeListVardiya.FocusedNode.GetValue(11).ToString()).ToString();
                raporEndeksEn.xLblToplamLitre.Text = yakitHareket.PompaSatisToplamLitre(treeListVardiya.FocusedNode.GetValue(11).ToString()).ToString();

                // The added untyped column holds strings. Each row gets its 1-based position
                // within a consecutive run of rows with the same TabancaID: IDs A, A, B give "1",
                // "2", "1", and A, A, A give "1", "2", "3". Runs are only consecutive, so rows
                // must arrive grouped by TabancaID.
                dtEndeks = vardiya.TabancaEndeksRaporu(treeListVardiya.FocusedNode.GetValue(11).ToString());
                dtEndeks.Columns.Add("Tabanca Adedi");

                int say = 0;
                // The loop stops one row early because each step compares a row with the next one;
                // the last row is numbered after the loop.
                for (int i = 0; i < dtEndeks.Rows.Count - 1; i++)
                {
                    say = say + 1;

                    yeni = dtEndeks.Rows[i];
                    eski = dtEndeks.Rows[i + 1];

                    if (yeni["TabancaID"].ToString() == eski["TabancaID"].ToString())
                    {
                        yeni["Tabanca Adedi"] = say.ToString();
                        continue;
                    }
                    else
                    {
                        yeni["Tabanca Adedi"] = say.ToString();
                        // Resetting to 0 lets the next row's increment start the new run at 1.
                        say = 0;
                    }
                }

                // An empty table skips this step; a one-row table never enters the loop, and its
                // row gets say + 1 = 1.
                if (dtEndeks.Rows.Count > 0)
                {
                    yeni = dtEndeks.Rows[dtEndeks.Rows.Count - 1];
                    yeni["Tabanca Adedi"] = (say + 1).ToString();
                }


                raporEndeksEn.gridControl1.DataSource = dtEndeks;

                raporEndeksEn.gridControl2.DataSource = vardiya.TabancaEndeksRaporuKumule(treeListVardiya.FocusedNode.GetValue(11).ToString());
                // ToplamEndeksLitre takes a Guid, so column 11 must parse as one or this throws.
                raporEndeksEn.xLblToplamEndeks.Text = vardiya.ToplamEndeksLitre(new Guid(treeListVardiya.FocusedNode.GetValue(11).ToString())).ToString();

                raporEndeksEn.CreateDocument();
                raporEndeksEn.ShowPreview();
                
            }
            else
            {


                // Same as the English branch, including the run numbering, which must be kept in
                // step with it.
                printRapor.PrintingSystem = raporEndeksTr.PrintingSystem;

                dtBayiBilgisi = yakitHareket.BayiBilgisi();
                raporEndeksTr.xLblBayiAdi.Text = dtBayiBilgisi.Rows[0][0].ToString();
                raporEndeksTr.xLblVardiyaKoduData.Text = treeListVardiya.FocusedNode.GetValue(5).ToString();
                raporEndeksTr.xLblVardiyaAdiData.Text = treeListVardiya.FocusedNode.GetValue(2).ToString();
                raporEndeksTr.xLblTarihData.Text = Convert.ToDateTime(treeListVardiya.FocusedNode.GetValue(6)).ToShortDateString();
                raporEndeksTr.xLblToplamTutar.Text = yakitHareket.PompaSatisToplam(treeListVardiya.FocusedNode.GetValue(11).ToString()).ToString();
                raporEndeksTr.xLblToplamLitre.Text = yakitHareket.PompaSatisToplamLitre(treeListVardiya.FocusedNode.GetValue(11).ToString()).ToString();

                dtEndeks = vardiya.TabancaEndeksRaporu(treeListVardiya.FocusedNode.GetValue(11).ToString());
                // Same run numbering as the English branch: IDs A, A, B become "1", "2", "1".
                dtEndeks.Columns.Add("Tabanca Adedi");

                int say = 0;
                for (int i = 0; i < dtEndeks.Rows.Count - 1; i++)
                {
                    say = say + 1;

                    yeni = dtEndeks.Rows[i];
                    eski = dtEndeks.Rows[i + 1];
                    
                    if (yeni["TabancaID"].ToString() == eski["TabancaID"].ToString())
                    {
                        yeni["Tabanca Adedi"] = say.ToString();
                        continue;
                    }
                    else
                    {
                        yeni["Tabanca Adedi"] = say.ToString();
                        say = 0;
                    }

                }

                if (dtEndeks.Rows.Count > 0)
                {
                    yeni = dtEndeks.Rows[dtEndeks.Rows.Count - 1];
                    // The last row continues the run counted so far, or starts at 1 if the
                    // previous row closed a run.
                    yeni["Tabanca Adedi"] = (say + 1).ToString();
                }


                raporEndeksTr.gridControl1.DataSource = dtEndeks;

                raporEndeksTr.gridControl2.DataSource = vardiya.TabancaEndeksRaporuKumule(treeListVardiya.FocusedNode.GetValue(11).ToString());
                raporEndeksTr.xLblToplamEndeks.Text = vardiya.ToplamEndeksLitre(new Guid(treeListVardiya.FocusedNode.GetValue(11).ToString())).ToString();

                raporEndeksTr.CreateDocument();
                raporEndeksTr.ShowPreview();
                
            }
        }

        private void Veri_Yenile()
        {

            // The header label is built from the stored code, name and date fields, padded with
            // runs of spaces.
            lblVardiyaBilgi.Text = vardiyaHKodu;
            lblVardiyaBilgi.Text += "         " + vardiyaAdi;
            lblVardiyaBilgi.Text += "            " + vardiyaTarihi + "           ";

            DateTime vTarih = Convert.ToDateTime(treeListVardiya.FocusedNode.GetValue(6));

            // The grid's table is also the data source of every chart below. The later
            // GenelPerformansTablosu calls are used only for their column names, so the charts
            // stay bound to this table.
            grdGenelPerformans.DataSource = yakitHareket.GenelPerformansTablosu(vHID);

            chartGenelPerformans.DataSource = grdGenelPerformans.DataSource;

            // The axis maximum is the largest of columns 1 to 3 across all rows. The field
            // maxGenelPerformans is never reset here, so the axis only grows across repeated calls.
            // The +50 on the next line leaves headroom above the tallest bar.
            for (int i = 0; i <= ViewGenelPerformans.RowCount - 1; i++)
            {
                // Rows are read through the grid view, so the view's current order and filter
                // decide which rows are scanned. Convert.ToInt32 rounds fractional values to the
                // nearest even integer and throws on DBNull.
                DataRow vRow = ViewGenelPerformans.GetDataRow(i);
                if ((Convert.ToInt32(vRow.ItemArray[1]) > maxGenelPerformans))
                {
                    maxGenelPerformans = Convert.ToInt32(vRow.ItemArray[1]);
                }
                if ((Convert.ToInt32(vRow.ItemArray[2]) > maxGenelPerformans))
                {
                    maxGenelPerformans = Convert.ToInt32(vRow.ItemArray[2]);
                }
                if ((Convert.ToInt32(vRow.ItemArray[3]) > maxGenelPerformans))
                {
                    maxGenelPerformans = Convert.ToInt32(vRow.ItemArray[3]);
                }
            }

            ((DevExpress.XtraCharts.XYDiagram)this.chartGenelPerformans.Diagram).AxisY.Range.MaxValue = maxGenelPerformans + 50;

            // Series 0, 1 and 2 share column 0 as the argument and take columns 1, 2 and 3 as
            // values, the same three columns scanned for the axis maximum.
            chartGenelPerformans.Series[0].ArgumentDataMember = yakitHareket.GenelPerformansTablosu(vHID).Columns[0].ToString();
            chartGenelPerformans.Series[0].ValueDataMembers[0] = yakitHareket.GenelPerformansTablosu(vHID).Columns[1].ToString();
            chartGenelPerformans.Series[1].ArgumentDataMember = yakitHareket.GenelPerformansTablosu(vHID).Columns[0].ToString();
            chartGenelPerformans.Series[1].ValueDataMembers[0] = yakitHareket.GenelPerformansTablosu(vHID).Columns[2].ToString();
            chartGenelPerformans.Series[2].ArgumentDataMember = yakitHareket.GenelPerformansTablosu(vHID).Columns[0].ToString();
            chartGenelPerformans.Series[2].ValueDataMembers[0] = yakitHareket.GenelPerformansTablosu(vHID).Columns[3].ToString();

            chartSatisSayisi.DataSource = grdGenelPerformans.DataSource;
            // maxSatisSayisi carries over between calls just like maxGenelPerformans. This chart
            // shows column 1 only, with +20 headroom.
            for (int i = 0; i <= ViewGenelPerformans.RowCount - 1; i++)
            {
                // Same row scan as above, restricted to column 1.
                DataRow vRow = ViewGenelPerformans.GetDataRow(i);
                if ((Convert.ToInt32(vRow.ItemArray[1]) > maxSatisSayisi))
                {
                    maxSatisSayisi = Convert.ToInt32(vRow.ItemArray[1]);
                }
            }

            ((DevExpress.XtraCharts.XYDiagram)this.chartSatisSayisi.Diagram).AxisY.Range.MaxValue = maxSatisSayisi + 20;

            // Column names are set after the data source and the axis range.
            this.chartSatisSayisi.Series[0].ArgumentDataMember = yakitHareket.GenelPerformansTablosu(vHID).Columns[0].ToString();
            this.chartSatisSayisi.Series[0].ValueDataMembers[0] = yakitHareket.GenelPerformansTablosu(vHID).Columns[1].ToString();

            chartSatisTutari.DataSource = grdGenelPerformans.DataSource;


            // Column 2 only, with +100 headroom. maxSatisTutari is not reset either.
            for (int i = 0; i <= ViewGenelPerformans.RowCount - 1; i++)
            {
                // Same row scan, restricted to column 2.
                DataRow vRow = ViewGenelPerformans.GetDataRow(i);
                if ((Convert.ToInt32(vRow.ItemArray[2]) > maxSatisTutari))
                {
                    maxSatisTutari = Convert.ToInt32(vRow.ItemArray[2]);
                }
            }


            ((DevExpress.XtraCharts.XYDiagram)this.chartSatisTutari.Diagram).AxisY.Range.MaxValue = maxSatisTutari + 100;

            // Column 0 is the argument and column 2 the value, matching the scan above.
            this.chartSatisTutari.Series[0].ArgumentDataMember = yakitHareket.GenelPerformansTablosu(vHID).Columns[0].ToString();
            this.chartSatisTutari.Series[0].ValueDataMembers[0] = yakitHareket.GenelPerformansTablosu(vHID).Columns[2].ToString();

            chartSatisMiktari.DataSource = grdGenelPerformans.DataSource;


            // Column 3 only, with +100 headroom. maxSatisMiktari is not reset either.
            for (int i = 0; i <= ViewGenelPerformans.RowCount - 1; i++)
            {
                // Same row scan, restricted to column 3.
                DataRow vRow = ViewGenelPerformans.GetDataRow(i);
                if ((Convert.ToInt32(vRow.ItemArray[3]) > maxSatisMiktari))
                {
                    maxSatisMiktari = Convert.ToInt32(vRow.ItemArray[3]);
                }
            }
            ((DevExpress.XtraCharts.XYDiagram)this.chartSatisMiktari.Diagram).AxisY.Range.MaxValue = maxSatisMiktari + 100;

            // Column 0 is the argument and column 3 the value, matching the scan above.
            this.chartSatisMiktari.Series[0].ArgumentDataMember = yakitHareket.GenelPerformansTablosu(vHID).Columns[0].ToString();
            this.chartSatisMiktari.Series[0].ValueDataMembers[0] = yakitHareket.GenelPerformansTablosu(vHID).Columns[3].ToString();

        }

        /// <summary>
        /// Binds the second set of charts to whatever the performance grid holds now, so it shows
        /// the current shift only after Veri_Yenile has set the grid's source. It sets no axis
        /// ranges, so these charts keep their own.
        /// </summary>
        private void Veri_Donustur()
        {
            chartSatisSayisi2.DataSource = grdGenelPerformans.DataSource;
            // The column mapping is the same as the first set: column 0 is the argument, and
            // columns 1, 2 and 3 feed count, amount and quantity.
            chartSatisSayisi2.Series[0].ArgumentDataMember = yakitHareket.GenelPerformansTablosu(vHID).Columns[0].ToString();
            chartSatisSayisi2.Series[0].ValueDataMembers[0] = yakitHareket.GenelPerformansTablosu(vHID).Columns[1].ToString();

            chartSatisTutari2.DataSource = grdGenelPerformans.DataSource;
            chartSatisTutari2.Series[0].ArgumentDataMember = yakitHareket.GenelPerformansTablosu(vHID).Columns[0].ToString();
            chartSatisTutari2.Series[0].ValueDataMembers[0] = yakitHareket.GenelPerformansTablosu(vHID).Columns[2].ToString();

            chartSatisMiktari2.DataSource = grdGenelPerformans.DataSource;
            chartSatisMiktari2.Series[0].ArgumentDataMember = yakitHareket.GenelPerformansTablosu(vHID).Columns[0].ToString();
            chartSatisMiktari2.Series[0].ValueDataMembers[0] = yakitHareket.GenelPerformansTablosu(vHID).Columns[3].ToString();
        }
    }
}
