using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    // TODO: written by the shift report's issue
    public partial class RaporVardiya : DevExpress.XtraReports.UI.XtraReport
    {
        public RaporVardiya()
        {
        }

        public DevExpress.XtraGrid.GridControl gridControl1 = new DevExpress.XtraGrid.GridControl();
        public DevExpress.XtraGrid.GridControl gridControl2 = new DevExpress.XtraGrid.GridControl();
        public DevExpress.XtraGrid.GridControl gridControl3 = new DevExpress.XtraGrid.GridControl();
        public DevExpress.XtraGrid.GridControl gridControl4 = new DevExpress.XtraGrid.GridControl();
        public DevExpress.XtraGrid.GridControl gridControl5 = new DevExpress.XtraGrid.GridControl();
        public DevExpress.XtraGrid.GridControl gridControl6 = new DevExpress.XtraGrid.GridControl();
        public DevExpress.XtraReports.UI.XRLabel xLblAcilis = new DevExpress.XtraReports.UI.XRLabel();
        public DevExpress.XtraReports.UI.XRLabel xLblBayiAdi = new DevExpress.XtraReports.UI.XRLabel();
        public DevExpress.XtraReports.UI.XRLabel xLblKapanis = new DevExpress.XtraReports.UI.XRLabel();
        public DevExpress.XtraReports.UI.XRLabel xLblPersonelToplamLitre = new DevExpress.XtraReports.UI.XRLabel();
        public DevExpress.XtraReports.UI.XRLabel xLblPersonelToplamTutar = new DevExpress.XtraReports.UI.XRLabel();
        public DevExpress.XtraReports.UI.XRLabel xLblToplamLitre = new DevExpress.XtraReports.UI.XRLabel();
        public DevExpress.XtraReports.UI.XRLabel xLblToplamTutar = new DevExpress.XtraReports.UI.XRLabel();
        public DevExpress.XtraReports.UI.XRLabel xLblVardiyaAdiData = new DevExpress.XtraReports.UI.XRLabel();
        public DevExpress.XtraReports.UI.XRLabel xLblVardiyaKoduData = new DevExpress.XtraReports.UI.XRLabel();
        public DevExpress.XtraReports.UI.XRLabel xLblTarihData = new DevExpress.XtraReports.UI.XRLabel();
        public DevExpress.XtraReports.UI.XRLabel xLblToplamEndeks = new DevExpress.XtraReports.UI.XRLabel();
    }
}
