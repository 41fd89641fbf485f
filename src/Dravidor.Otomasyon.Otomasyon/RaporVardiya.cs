/*
 * Builds two printable shift reports in code: each constructor lays out its bands through
 * RaporParcalari, which places caption labels and grid containers at fixed offsets and returns the
 * value labels and GridControls, kept as public fields. Callers then set the label texts and bind
 * data to the grids before printing or exporting; the reports fill nothing themselves.
 */
using System;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The shift report (FrmVardiya's report button, and the PDF of the shift mail in FrmVardiyaSec):
    /// the dealer, the shift's code, name, opening and closing time, then six grids the caller fills
    /// (stock state, staff sales, discounted sales, tank stock, average prices, current stock) and
    /// the totals.
    /// </summary>
    public class RaporVardiya : XtraReport
    {
        private System.ComponentModel.IContainer components;
        private TopMarginBand TopMargin;
        private DetailBand Detail;
        private BottomMarginBand BottomMargin;
        public XRLabel xLblBayiAdi;
        public XRLabel xLblVardiyaKoduData;
        public XRLabel xLblVardiyaAdiData;
        public XRLabel xLblAcilis;
        public XRLabel xLblKapanis;
        public XRLabel xLblToplamTutar;
        public XRLabel xLblToplamLitre;
        public XRLabel xLblPersonelToplamTutar;
        public XRLabel xLblPersonelToplamLitre;
        public GridControl gridControl1;
        public GridControl gridControl2;
        public GridControl gridControl3;
        public GridControl gridControl4;
        public GridControl gridControl5;
        public GridControl gridControl6;

        public RaporVardiya()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tables sit 200 apart because Tablo uses 20 for the title and 160 for the grid: the
        /// staff-sales table at 200 ends at 380, leaving room for the two staff totals at 390 and
        /// 410 before the next table at 440. The 150 top margin holds the last header label, which
        /// starts at 120 and is 20 tall.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TopMargin = new TopMarginBand();
            this.Detail = new DetailBand();
            this.BottomMargin = new BottomMarginBand();
            this.TopMargin.Controls.Add(RaporParcalari.Etiket("VARDİYA RAPORU", 0, 10));
            this.xLblBayiAdi = RaporParcalari.Deger(this.TopMargin, "Bayi :", 40);
            this.xLblVardiyaKoduData = RaporParcalari.Deger(this.TopMargin, "Vardiya Kodu :", 60);
            this.xLblVardiyaAdiData = RaporParcalari.Deger(this.TopMargin, "Vardiya Adı :", 80);
            this.xLblAcilis = RaporParcalari.Deger(this.TopMargin, "Açılış :", 100);
            this.xLblKapanis = RaporParcalari.Deger(this.TopMargin, "Kapanış :", 120);
            this.gridControl1 = RaporParcalari.Tablo(this.Detail, "Stok Durumu", 0);
            this.gridControl2 = RaporParcalari.Tablo(this.Detail, "Personel Satışları", 200);
            this.xLblPersonelToplamTutar = RaporParcalari.Deger(this.Detail, "Personel Toplam Tutar :", 390);
            this.xLblPersonelToplamLitre = RaporParcalari.Deger(this.Detail, "Personel Toplam Litre :", 410);
            this.gridControl3 = RaporParcalari.Tablo(this.Detail, "İndirimli Satışlar", 440);
            this.gridControl4 = RaporParcalari.Tablo(this.Detail, "Tank Stok Durumu", 640);
            this.gridControl5 = RaporParcalari.Tablo(this.Detail, "Ortalama Birim Fiyatlı Satışlar", 840);
            this.gridControl6 = RaporParcalari.Tablo(this.Detail, "Mevcut Stok Durumu", 1040);
            this.xLblToplamTutar = RaporParcalari.Deger(this.BottomMargin, "Toplam Tutar :", 0);
            this.xLblToplamLitre = RaporParcalari.Deger(this.BottomMargin, "Toplam Litre :", 20);
            this.Bands.AddRange(new Band[] { this.TopMargin, this.Detail, this.BottomMargin });
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 150, 60);
            this.Name = "RaporVardiya";
        }
    }

    /// <summary>
    /// The index report (FrmVardiya's index report button): the shift's nozzle index readings
    /// (gridControl1) and their totals per fuel (gridControl2) with the sales totals.
    /// </summary>
    public class RaporVardiyaEndeks : XtraReport
    {
        private System.ComponentModel.IContainer components;
        private TopMarginBand TopMargin;
        private DetailBand Detail;
        private BottomMarginBand BottomMargin;
        public XRLabel xLblBayiAdi;
        public XRLabel xLblVardiyaKoduData;
        public XRLabel xLblVardiyaAdiData;
        public XRLabel xLblTarihData;
        public XRLabel xLblToplamTutar;
        public XRLabel xLblToplamLitre;
        public XRLabel xLblToplamEndeks;
        public GridControl gridControl1;
        public GridControl gridControl2;

        public RaporVardiyaEndeks()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Same layout as RaporVardiya with three footer labels; the 80 bottom margin fits the last
        /// one at 40 plus 20, and the 130 top margin the date label ending at 120.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TopMargin = new TopMarginBand();
            this.Detail = new DetailBand();
            this.BottomMargin = new BottomMarginBand();
            this.TopMargin.Controls.Add(RaporParcalari.Etiket("VARDİYA ENDEKS RAPORU", 0, 10));
            this.xLblBayiAdi = RaporParcalari.Deger(this.TopMargin, "Bayi :", 40);
            this.xLblVardiyaKoduData = RaporParcalari.Deger(this.TopMargin, "Vardiya Kodu :", 60);
            this.xLblVardiyaAdiData = RaporParcalari.Deger(this.TopMargin, "Vardiya Adı :", 80);
            this.xLblTarihData = RaporParcalari.Deger(this.TopMargin, "Tarih :", 100);
            this.gridControl1 = RaporParcalari.Tablo(this.Detail, "Tabanca Endeksleri", 0);
            this.gridControl2 = RaporParcalari.Tablo(this.Detail, "Yakıt Toplamları", 200);
            this.xLblToplamEndeks = RaporParcalari.Deger(this.BottomMargin, "Toplam Endeks Litre :", 0);
            this.xLblToplamTutar = RaporParcalari.Deger(this.BottomMargin, "Toplam Tutar :", 20);
            this.xLblToplamLitre = RaporParcalari.Deger(this.BottomMargin, "Toplam Litre :", 40);
            this.Bands.AddRange(new Band[] { this.TopMargin, this.Detail, this.BottomMargin });
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 130, 80);
            this.Name = "RaporVardiyaEndeks";
        }
    }

    /// <summary>The labels and grid containers the two shift reports are laid out with.</summary>
    internal static class RaporParcalari
    {
        internal static XRLabel Etiket(string metin, float x, float y)
        {
            XRLabel etiket = new XRLabel();
            etiket.Text = metin;
            etiket.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
            // An x of 0 marks a caption, 300 wide and bold; any other x gives a 400-wide regular
            // label, so a value at 200 reaches 600.
            etiket.SizeF = new SizeF(x == 0 ? 300F : 400F, 20F);
            etiket.Font = new Font("Tahoma", 9F, x == 0 ? FontStyle.Bold : FontStyle.Regular);
            etiket.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            return etiket;
        }

        /// <summary>A caption at the left and, on its right, the label the caller fills (returned).</summary>
        internal static XRLabel Deger(Band band, string baslik, float y)
        {
            // The value label is made first but added after its caption; both share y, so they
            // read as one row.
            XRLabel deger = Etiket("", 200, y);
            band.Controls.Add(Etiket(baslik, 0, y));
            band.Controls.Add(deger);
            return deger;
        }

        /// <summary>A titled grid (its columns are the fields of the rows the caller binds).</summary>
        internal static GridControl Tablo(Band band, string baslik, float y)
        {
            GridControl grid = new GridControl();
            grid.MainView = new GridView();
            WinControlContainer kap = new WinControlContainer();
            kap.WinControl = grid;
            // The grid sits 20 below its title and is 700 by 160, so a table at y spans y to y +
            // 180; placing the next one less than 180 lower makes them overlap.
            kap.LocationFloat = new DevExpress.Utils.PointFloat(0, y + 20);
            kap.SizeF = new SizeF(700F, 160F);
            band.Controls.Add(Etiket(baslik, 0, y));
            band.Controls.Add(kap);
            return grid;
        }
    }
}
