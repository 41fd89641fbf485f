/*
 * Shows pump sales in a filterable, printable, read-only grid, with per-fuel, per-staff and
 * per-pump money totals drawn as panels underneath. On load, LoadArama fills the filter combos and
 * keeps their source tables. LoadRapor then turns the combo texts back into codes or IDs and
 * queries the sales. SetToplam builds the total panels from the result. The refresh button removes
 * the old panels with GrupToplamTemizle before reloading and rebuilding them. Row focus keeps the
 * CardID and PompaIndex values of the current row for the context-menu action that opens the
 * kilometre entry form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Dravidor.Otomasyon.Servis;
using Dravidor.Otomasyon.Data;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Text;
using System.Data.SqlClient;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmPompaSatislari : UserControl
    {
        /// <summary>
        /// Service objects shared by every load. Ser supplies the combo tables and the sales query;
        /// Srvcari supplies only the staff table.
        /// </summary>
        Servisler Ser = new Servisler();
        Cari Srvcari = new Cari();
        /// <summary>
        /// Filled once by LoadArama and kept for the form's life. They serve both the text-to-ID
        /// lookups in LoadRapor and the row lists that SetToplam totals against, so LoadArama must
        /// run before either.
        /// </summary>
        DataTable Yakit, Personel, KartTuru, Pompa, Tank;
        /// <summary>
        /// The panel arrays stay null until the first SetToplam call, and GrupToplamTemizle reads
        /// their lengths. The load handler therefore builds them before any refresh can clear them.
        /// </summary>
        PanelControl[] PnlCtrlYakit;
        Label[] LblYakit;
        MaskedTextBox[] TxtMaskedYakit;
        PanelControl[] PnlCtrlPersonel;
        Label[] LblPersonel;
        MaskedTextBox[] TxtMaskedPersonel;
        PanelControl[] PnlCtrlPompa;
        Label[] LblPompa;
        MaskedTextBox[] TxtMaskedPompa;
        /// <summary>
        /// Latest query result. It is replaced on each LoadRapor call and bound directly as the
        /// grid's data source.
        /// </summary>
        DataTable Rapor;
        /// <summary>
        /// Taken from the PompaIndex column of the focused row, or of the first row after a
        /// refresh, and passed on as the first argument to the kilometre form.
        /// </summary>
        string AracPlaka;
        /// <summary>
        /// Taken from the CardID column in the same way as AracPlaka. Both start empty so the menu
        /// action never passes null before a row is seen.
        /// </summary>
        string Sicilno;
        int SelectedRowIndex;

        public FrmPompaSatislari()
        {
            InitializeComponent();
            AracPlaka = "";
            Sicilno = "";
        }

        private void FrmPompaSatislari_Load(object sender, EventArgs e)
        {
            // The call order matters here. The lookups in LoadRapor need the tables from
            // LoadArama, and SetToplam reads both Rapor and the grid summaries that LoadRapor
            // produced.
            this.groupControlGrup.VerticalScroll.Enabled = true;
            LoadArama();
            LoadRapor();
            this.groupControlGrup.Text = "GRUP TOPLAM";
            SetToplam(Rapor);


        }
        public void LoadArama()
        {
            // Both pickers start at the current day, so the first report covers that day between
            // the two time editors' values. Combo items are appended without clearing, which fits
            // a single call from the load handler.
            this.dteMaksBaslangic.DateTime = DateTime.Now;
            this.dteMaksBitis.DateTime = DateTime.Now;
            Yakit = Ser.YakitFillCombo();
            Personel = Srvcari.PersonelData();
            KartTuru = Ser.KartTuruFillCombo();
            Pompa = Ser.PompaFillCombo();
            Tank = Ser.TankKoduGetir();
            foreach (DataRow item in KartTuru.Rows)
            {
                cmbHareketKartTuru.Properties.Items.Add(item["KartAdi"]);

            }
            foreach (DataRow item in Personel.Rows)
            {
                cmbPersonel.Properties.Items.Add(item["CariAdi"]);

            }
            foreach (DataRow item in Yakit.Rows)
            {
                cmbHareketYakit.Properties.Items.Add(item["YakitAdi"]);
            }
            foreach (DataRow item in Pompa.Rows)
            {
                // The combo named cmbYakit actually lists PompaNo values. Its text goes to the
                // query unconverted, as the pump filter.
                cmbYakit.Properties.Items.Add(item["PompaNo"]);
            }
            foreach (DataRow item in Tank.Rows)
            {
                // Tank items are shown as code plus name separated by one space.
                // TankKodu relies on this exact text.
                textEdit1.Properties.Items.Add(item["TankKodu"] + " " + item["TankAdi"]);
            }
        }
        public void LoadRapor()
        {
             // Each bound is built by joining the picker's short date with the time editor's HH:mm
             // and parsing the result under the current culture. A start time of 08:30, for
             // example, gives 08:30 on the chosen start day. Every other filter goes through a
             // lookup that returns -1 or the Guid.Empty text when nothing is chosen or matched.
             // The pump filter and the key text are passed raw.
             Rapor = Ser.PompaSatislariGetir(Convert.ToDateTime(this.dteMaksBaslangic.DateTime.ToShortDateString() + " " + this.BasSaat.Time.ToString("HH:mm")), Convert.ToDateTime(this.dteMaksBitis.DateTime.ToShortDateString() + " " + this.BitSaat.Time.ToString("HH:mm")),
                                                YakitKoduBul(cmbHareketYakit.Text), HareketTipiBul(cmbHareketTipi.Text), KartTurIDBul(cmbHareketKartTuru.Text),
                                                PersonelIDBul(cmbPersonel.Text), cmbYakit.Text, txtAnahtar.Text,TankKodu(textEdit1.Text));


            gridControlDolumsuzlukRaporu.DataSource = Rapor;
            this.gridControlDolumsuzlukRaporu.RepositoryItems.Add(repositoryItemTextEdit13);
            // The format is set only when rows exist; with no rows the report keeps the column's
            // designer format.
            if (gridViewDolumsuzlukRaporu.RowCount > 0)
                gridViewDolumsuzlukRaporu.Columns["PompaIndex"].DisplayFormat.FormatString = "0.###";

        }
        /// <summary>
        /// Scans Tank linearly for the exact combo text. It returns the Guid.Empty text when no row
        /// matches, which includes an empty selection.
        /// </summary>
        private string TankKodu(string s)
        {
            foreach (DataRow item in Tank.Rows)
            {
                // The match uses the same "TankKodu TankAdi" text built when the tank combo was
                // filled, so both places must join the parts the same way.
                if (item["TankKodu"] + " " + item["TankAdi"] == s)
                {
                    return item["TankID"].ToString();
                }
            }
            return Guid.Empty.ToString();
        }
        /// <summary>
        /// Makes every column visible first, so a column hidden by an earlier call comes back
        /// before the check runs again. In single-column mode it hides Kolon_Isim only when every
        /// row's cell is DBNull. In all-columns mode a string column also counts as empty when each
        /// value is blank or whitespace, while any non-DBNull value keeps a non-string column
        /// visible. With zero rows nothing is hidden.
        /// </summary>
        public void Grid_Verisiolmayan_KolonGizle(bool Tum_Kolonlara_IslemYap, string Kolon_Isim, GridView grd_ref)
        {
            ///Verilerinin hepsinde Veri bulunmayan Colonlari Gizler
            bool deger_Mevcut = false;
            for (int j = 0; j < grd_ref.Columns.Count; j++)
            {
                grd_ref.Columns[j].Visible = true;
            }


            if (grd_ref.RowCount > 0)
            {
                if (Tum_Kolonlara_IslemYap == false)
                {
                    for (int i = 0; i < grd_ref.RowCount; i++)
                    {
                        // Only DBNull counts as missing here; a null returned by the grid compares
                        // unequal and counts as a value.
                        if (grd_ref.GetRowCellValue(i, Kolon_Isim) != DBNull.Value)
                        {
                            deger_Mevcut = true;
                            break;
                        }
                        else
                            deger_Mevcut = false;
                    }

                    if (deger_Mevcut == false)
                    {
                        grd_ref.Columns[Kolon_Isim].Visible = false;
                    }
                }
                else
                {
                    for (int j = 0; j < grd_ref.Columns.Count; j++)
                    {
                        deger_Mevcut = false;

                        for (int i = 0; i < grd_ref.RowCount; i++)
                        {
                            if (grd_ref.GetRowCellValue(i, grd_ref.Columns[j]) != DBNull.Value)
                            {
                                if (grd_ref.Columns[j].ColumnType == typeof(string))
                                {
                                    if (grd_ref.GetRowCellValue(i, grd_ref.Columns[j]).ToString().Trim() != "")
                                    {
                                        deger_Mevcut = true;
                                        break;
                                    }
                                    else
                                    {
                                        deger_Mevcut = false;
                                    }
                                }
                                else
                                {
                                    deger_Mevcut = true;
                                    break;
                                }
                            }
                            else
                                deger_Mevcut = false;

                        }

                        if (deger_Mevcut == false)
                        {
                            grd_ref.Columns[j].Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other lookups this one has no empty check. Empty or unknown text simply scans
        /// every row and falls through to -1. Convert.ToInt32 throws if the matched YakitKodu is
        /// not numeric.
        /// </summary>
        public int YakitKoduBul(string YakitAdi)
        {
            foreach (DataRow item in Yakit.Rows)
            {
                if (item["YakitAdi"].ToString() == YakitAdi)
                {
                    return Convert.ToInt32(item["YakitKodu"].ToString());
                }
            }
            return -1;
        }
        /// <summary>
        /// Returns the KartTurID of the first row whose KartAdi equals the text exactly, or -1 for
        /// empty or unknown text.
        /// </summary>
        public int KartTurIDBul(string KartAdi)
        {
            if (!string.IsNullOrEmpty(KartAdi))
            {
                foreach (DataRow item in KartTuru.Rows)
                {
                    if (item["KartAdi"].ToString() == KartAdi)
                    {
                        return Convert.ToInt32(item["KartTurID"].ToString());
                    }
                }
            }
            return -1;        }
        /// <summary>
        /// Maps the four fixed combo texts to fixed integer codes by exact, case-sensitive
        /// comparison. Any other text, including empty, returns -1.
        /// </summary>
        public int HareketTipiBul(string HareketAdi)
        {
            if (!string.IsNullOrEmpty(HareketAdi))
            {
                if (HareketAdi == "Satış")
                {
                    return 1; 
                }
                else if (HareketAdi == "Kontör Ekliyor")
                {
                    return 17;
                }
                else if (HareketAdi == "Düzeltme")
                {
                    return 14;
                }
                else if (HareketAdi == "Görevlendirme")
                {
                    return 3;
                }

            }
            return -1;

        }
        /// <summary>
        /// Returns the CariID as text for the first staff row whose CariAdi matches. Empty or
        /// unknown names give the Guid.Empty text, so this filter is a string, not an int like the
        /// others.
        /// </summary>
        public string PersonelIDBul(string PersonelAdi)
        {
            if (!string.IsNullOrEmpty(PersonelAdi))
            {
                foreach (DataRow item in Personel.Rows)
                {
                    if (item["CariAdi"].ToString() == PersonelAdi)
                    {
                        return item["CariID"].ToString();
                    }
                }
            }
            return Guid.Empty.ToString();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Prints the grid as it currently appears in landscape, through a preview window,
            // using a new printing system on each click.
            DevExpress.XtraPrinting.PrintableComponentLink pcl = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());
            pcl.Component = (DevExpress.XtraPrinting.IPrintable)gridControlDolumsuzlukRaporu;
            pcl.Landscape = true;
            pcl.ShowPreview();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            //kaydet
            if (txtAnahtar.Text != "")
            {
                // The update runs before the reload, so the refreshed report already reflects it.
                // It runs only when the key field has text.
                UpdateTankHareket();
            }

            // Old panels must be removed first. SetToplam adds new panels at the same positions
            // without clearing the container.
            GrupToplamTemizle();
            LoadRapor();
            if (gridViewDolumsuzlukRaporu.RowCount > 0)
                gridViewDolumsuzlukRaporu.Columns["PompaIndex"].DisplayFormat.FormatString = "0.###";

            SetToplam(Rapor);
            if (this.gridViewDolumsuzlukRaporu.RowCount > 0)
            {
                // Captures the first row's values, so the context-menu action has data even if
                // focus never changes after a refresh.
                Sicilno = gridViewDolumsuzlukRaporu.GetRowCellValue(0, "CardID").ToString();
                AracPlaka = gridViewDolumsuzlukRaporu.GetRowCellValue(0, "PompaIndex").ToString();
            }
        }
        private void UpdateTankHareket()
        {
            // Unlike LoadRapor, the bounds are passed as text in a fixed yyyy-MM-dd HH:mm layout,
            // not parsed into DateTime.
            Ser.YakitHareketUpdate(txtAnahtar.Text, dteMaksBaslangic.DateTime.ToString("yyyy-MM-dd") + " " + BasSaat.Time.ToString("HH:mm"), dteMaksBitis.DateTime.ToString("yyyy-MM-dd") + " " + BitSaat.Time.ToString("HH:mm"));
        }

        /// <summary>
        /// The Rapor parameter shadows the field of the same name. The two overall totals come from
        /// the grid's footer summaries, taking the text after the first '='. If a summary text has
        /// no '=', the index [1] throws. The three groups then sum ToplamPara per fuel name, staff
        /// name and pump number.
        /// </summary>
        public void SetToplam(DataTable Rapor)
        {
            this.textEdit21.Text = gridViewDolumsuzlukRaporu.Columns["ToplamPara"].SummaryText.Split('=')[1];
            this.textEdit16.Text = gridViewDolumsuzlukRaporu.Columns["ToplamLitre"].SummaryText.Split('=')[1];
            PnlCtrlYakit = new PanelControl[Yakit.Rows.Count];
            TxtMaskedYakit = new MaskedTextBox[Yakit.Rows.Count];
            LblYakit = new Label[Yakit.Rows.Count];
            // One running total per Yakit row, in the same order, so index i links a total to its
            // label.
            decimal[] ToplamYakit = new decimal[Yakit.Rows.Count];



            for (int i = 0; i < Yakit.Rows.Count; i++)
            {

                foreach (DataRow item in Rapor.Rows)
                {
                    if (item["Ad"].ToString() == Yakit.Rows[i]["YakitAdi"].ToString())
                    {
                        // Empty or DBNull amounts, whose ToString is empty, count as zero. Two
                        // matching rows of 100 and 50.5 give a total of 150.5.
                        ToplamYakit[i] += Convert.ToDecimal((!string.IsNullOrEmpty(item["ToplamPara"].ToString())) ? item["ToplamPara"].ToString() : "0");
                    }
                }
            }

            for (int c = 0; c < Yakit.Rows.Count; c++)
            {

                PnlCtrlYakit[c] = new PanelControl();
                PnlCtrlYakit[c].LookAndFeel.SkinName = "Dark Side";
                PnlCtrlYakit[c].LookAndFeel.UseDefaultLookAndFeel = false;
                // Rows sit 23 px apart from top 10 but are 24 px tall, so neighbours overlap by
                // one pixel. The third row, c = 2, starts at 56. The three groups are placed side
                // by side at left 0, 350 and 690.
                PnlCtrlYakit[c].Top = c * 23 + 10;
                PnlCtrlYakit[c].Height = 24;
                PnlCtrlYakit[c].Width = 320;
                PnlCtrlYakit[c].Left = 0;
                this.xtraScrollableControlToplamlar.Controls.Add(PnlCtrlYakit[c]);
                LblYakit[c] = new Label();
                LblYakit[c].Name = "Yakit" + c;
                LblYakit[c].Text = Yakit.Rows[c]["YakitAdi"].ToString();
                LblYakit[c].Left = 20;
                LblYakit[c].Width = 180;
                LblYakit[c].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                LblYakit[c].Height = 16;
                LblYakit[c].Font = new System.Drawing.Font(LblYakit[c].Font, System.Drawing.FontStyle.Bold);
                LblYakit[c].Top = 3;
                PnlCtrlYakit[c].Controls.Add(LblYakit[c]);

                TxtMaskedYakit[c] = new MaskedTextBox();
                TxtMaskedYakit[c].Name = "Yakit" + c;
                // The total is shown with the current culture's default decimal formatting,
                // right-to-left so the digits align to the right.
                TxtMaskedYakit[c].Text = ToplamYakit[c].ToString();
                TxtMaskedYakit[c].RightToLeft = RightToLeft.Yes;
                TxtMaskedYakit[c].Font = new System.Drawing.Font(TxtMaskedYakit[c].Font, System.Drawing.FontStyle.Bold);
                TxtMaskedYakit[c].Width = 120;
                TxtMaskedYakit[c].Left = 200;
                TxtMaskedYakit[c].Top = 2;
                TxtMaskedYakit[c].ReadOnly = true;
                PnlCtrlYakit[c].Controls.Add(TxtMaskedYakit[c]);

            }


            PnlCtrlPersonel = new PanelControl[Personel.Rows.Count];
            TxtMaskedPersonel = new MaskedTextBox[Personel.Rows.Count];
            LblPersonel = new Label[Personel.Rows.Count];
            decimal[] ToplamPersonel = new decimal[Personel.Rows.Count];

            for (int i = 0; i < Personel.Rows.Count; i++)
            {

                foreach (DataRow item in Rapor.Rows)
                {
                    // Staff totals match the grid's PersonelAdi against the CariAdi column. A sale by
                    // staff not in the Personel table adds to no panel.
                    if (item["PersonelAdi"].ToString() == Personel.Rows[i]["CariAdi"].ToString())
                    {
                        ToplamPersonel[i] += Convert.ToDecimal((!string.IsNullOrEmpty(item["ToplamPara"].ToString())) ? item["ToplamPara"].ToString() : "0");
                    }
                }
            }
            for (int p = 0; p < Personel.Rows.Count; p++)
            {

                PnlCtrlPersonel[p] = new PanelControl();
                PnlCtrlPersonel[p].LookAndFeel.SkinName = "Dark Side";
                PnlCtrlPersonel[p].LookAndFeel.UseDefaultLookAndFeel = false;
                PnlCtrlPersonel[p].Top = p * 23 + 10;
                PnlCtrlPersonel[p].Height = 24;
                PnlCtrlPersonel[p].Width = 320;
                PnlCtrlPersonel[p].Left = 350;
                this.xtraScrollableControlToplamlar.Controls.Add(PnlCtrlPersonel[p]);
                LblPersonel[p] = new Label();
                // Each group reuses the "Yakit" name prefix, so label and box names repeat across
                // groups and within a panel. Nothing in the shown code looks controls up by these
                // names.
                LblPersonel[p].Name = "Yakit" + p;
                LblPersonel[p].Text = Personel.Rows[p]["CariAdi"].ToString();
                LblPersonel[p].Left = 20;
                LblPersonel[p].Width = 180;
                LblPersonel[p].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                LblPersonel[p].Height = 16;
                LblPersonel[p].Font = new System.Drawing.Font(LblPersonel[p].Font, System.Drawing.FontStyle.Bold);
                LblPersonel[p].Top = 3;
                PnlCtrlPersonel[p].Controls.Add(LblPersonel[p]);

                TxtMaskedPersonel[p] = new MaskedTextBox();
                TxtMaskedPersonel[p].Name = "Yakit" + p;
                TxtMaskedPersonel[p].Text = ToplamPersonel[p].ToString();
                TxtMaskedPersonel[p].RightToLeft = RightToLeft.Yes;
                TxtMaskedPersonel[p].Font = new System.Drawing.Font(TxtMaskedPersonel[p].Font, System.Drawing.FontStyle.Bold);
                TxtMaskedPersonel[p].Width = 120;
                TxtMaskedPersonel[p].Left = 200;
                TxtMaskedPersonel[p].Top = 2;
                TxtMaskedPersonel[p].ReadOnly = true;
                PnlCtrlPersonel[p].Controls.Add(TxtMaskedPersonel[p]);

            }

            PnlCtrlPompa = new PanelControl[Pompa.Rows.Count];
            TxtMaskedPompa = new MaskedTextBox[Pompa.Rows.Count];
            LblPompa = new Label[Pompa.Rows.Count];
            decimal[] ToplamPompa = new decimal[Pompa.Rows.Count];

            for (int i = 0; i < Pompa.Rows.Count; i++)
            {

                foreach (DataRow item in Rapor.Rows)
                {
                    // Pump totals match the grid's PompaAd text against PompaNo, the same values
                    // shown in the pump combo.
                    if (item["PompaAd"].ToString() == Pompa.Rows[i]["PompaNo"].ToString())
                    {
                        ToplamPompa[i] += Convert.ToDecimal((!string.IsNullOrEmpty(item["ToplamPara"].ToString())) ? item["ToplamPara"].ToString() : "0");
                    }
                }
            }
            for (int d = 0; d < Pompa.Rows.Count; d++)
            {

                PnlCtrlPompa[d] = new PanelControl();
                PnlCtrlPompa[d].LookAndFeel.SkinName = "Dark Side";
                PnlCtrlPompa[d].LookAndFeel.UseDefaultLookAndFeel = false;
                PnlCtrlPompa[d].Top = d * 23 + 10;
                PnlCtrlPompa[d].Height = 24;
                PnlCtrlPompa[d].Width = 320;
                PnlCtrlPompa[d].Left = 690;
                this.xtraScrollableControlToplamlar.Controls.Add(PnlCtrlPompa[d]);
                LblPompa[d] = new Label();
                LblPompa[d].Name = "Yakit" + d;
                LblPompa[d].Text = Pompa.Rows[d]["PompaNo"].ToString();
                LblPompa[d].Left = 20;
                LblPompa[d].Width = 180;
                LblPompa[d].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                LblPompa[d].Height = 16;
                LblPompa[d].Font = new System.Drawing.Font(LblPompa[d].Font, System.Drawing.FontStyle.Bold);
                LblPompa[d].Top = 3;
                PnlCtrlPompa[d].Controls.Add(LblPompa[d]);

                TxtMaskedPompa[d] = new MaskedTextBox();
                TxtMaskedPompa[d].Name = "Yakit" + d;
                TxtMaskedPompa[d].Text = ToplamPompa[d].ToString();
                TxtMaskedPompa[d].RightToLeft = RightToLeft.Yes;
                TxtMaskedPompa[d].Font = new System.Drawing.Font(TxtMaskedPompa[d].Font, System.Drawing.FontStyle.Bold);
                TxtMaskedPompa[d].Width = 120;
                TxtMaskedPompa[d].Left = 200;
                TxtMaskedPompa[d].Top = 2;
                TxtMaskedPompa[d].ReadOnly = true;
                PnlCtrlPompa[d].Controls.Add(TxtMaskedPompa[d]);

            }
        }

        /// <summary>
        /// Removes the panels from the container; their child labels and boxes leave with them.
        /// Calling this before the first SetToplam would fail on the null arrays.
        /// </summary>
        public void GrupToplamTemizle()
        {
            for (int g = 0; g < PnlCtrlYakit.Length; g++)
            {
                this.xtraScrollableControlToplamlar.Controls.Remove(PnlCtrlYakit[g]);
            }

            for (int g = 0; g < PnlCtrlPompa.Length; g++)
            {
                this.xtraScrollableControlToplamlar.Controls.Remove(PnlCtrlPompa[g]);
            }

            for (int g = 0; g < PnlCtrlPersonel.Length; g++)
            {
                this.xtraScrollableControlToplamlar.Controls.Remove(PnlCtrlPersonel[g]);
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Uses whatever row values were captured last. If no row was ever seen, both arguments
            // are the empty strings set in the constructor.
            General.CreateForm(new FrmKilometreGirisi(AracPlaka, Sicilno), "KİLOMETRE GİRİŞİ ", 150, 300).Show();
            
        }
        private void gridViewDolumsuzlukRaporu_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // An invalid handle, such as when the grid has no rows, makes the cell read fail.
                // The empty catch then leaves both fields at their previous values.
                SelectedRowIndex = e.FocusedRowHandle;
                Sicilno = gridViewDolumsuzlukRaporu.GetRowCellValue(SelectedRowIndex, "CardID").ToString();
                AracPlaka = gridViewDolumsuzlukRaporu.GetRowCellValue(SelectedRowIndex, "PompaIndex").ToString();
            }
            catch (Exception)
            {
            }
        }
    }
}
