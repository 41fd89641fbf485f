/*
 * Builds a printable chart report from the row focused in treeListVardiya and from the four charts
 * already shown on screen, then previews it. It also shows BtnGrafikRaporu only on the first tab
 * page, opens print previews for five grids, and disposes the designer components. RaporOlustur
 * reads the max fields and the chart bindings, so it gives matching output only after the
 * on-screen charts have been filled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dravidor.Otomasyon.Servis;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Drawing;
using DevExpress.XtraReports.UI;
using Dravidor.Otomasyon.Data;
using DevExpress.XtraCharts;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmVardiya : System.Windows.Forms.UserControl
    {
        private void RaporOlustur()
        {
            // Each call builds a new report, so no settings carry over from an earlier preview.
            RaporGrafik rapor = new RaporGrafik();
            dtBayiBilgisi = yakitHareket.BayiBilgisi();
            // Expects BayiBilgisi to return at least one row; only the first cell of that row is
            // used.
            rapor.xLblBayiAdi.Text = dtBayiBilgisi.Rows[0][0].ToString();
            // Expects a focused node; the code, name and date come from node columns 5, 2 and 6.
            rapor.xLblVardiyaKoduData.Text = treeListVardiya.FocusedNode.GetValue(5).ToString();
            rapor.xLblVardiyaAdiData.Text = treeListVardiya.FocusedNode.GetValue(2).ToString();
            rapor.xLblTarihData.Text = Convert.ToDateTime(treeListVardiya.FocusedNode.GetValue(6)).ToShortDateString();
            // The report chart reuses the on-screen chart's data source, so it plots the same
            // rows.
            rapor.xrChart1.DataSource = chartGenelPerformans.DataSource;
            ((XYDiagram)rapor.xrChart1.Diagram).AxisY.Range.MaxValue = maxGenelPerformans + 50;
            rapor.xrChart1.Series[0].ArgumentDataMember = chartGenelPerformans.Series[0].ArgumentDataMember;
            rapor.xrChart1.Series[0].ValueDataMembers[0] = chartGenelPerformans.Series[0].ValueDataMembers[0];
            // Series 1 and 2 take their argument member from on-screen series 0, so all three
            // series share one argument axis. Each value member comes from the on-screen series
            // with the same index.
            rapor.xrChart1.Series[1].ArgumentDataMember = chartGenelPerformans.Series[0].ArgumentDataMember;
            rapor.xrChart1.Series[1].ValueDataMembers[0] = chartGenelPerformans.Series[1].ValueDataMembers[0];
            rapor.xrChart1.Series[2].ArgumentDataMember = chartGenelPerformans.Series[0].ArgumentDataMember;
            rapor.xrChart1.Series[2].ValueDataMembers[0] = chartGenelPerformans.Series[2].ValueDataMembers[0];
            rapor.xrChart2.DataSource = chartSatisSayisi.DataSource;
            ((XYDiagram)rapor.xrChart2.Diagram).AxisY.Range.MaxValue = maxSatisSayisi + 20;
            rapor.xrChart2.Series[0].ArgumentDataMember = chartSatisSayisi.Series[0].ArgumentDataMember;
            rapor.xrChart2.Series[0].ValueDataMembers[0] = chartSatisSayisi.Series[0].ValueDataMembers[0];
            rapor.xrChart3.DataSource = chartSatisTutari.DataSource;
            ((XYDiagram)rapor.xrChart3.Diagram).AxisY.Range.MaxValue = maxSatisTutari + 100;
            rapor.xrChart3.Series[0].ArgumentDataMember = chartSatisTutari.Series[0].ArgumentDataMember;
            rapor.xrChart3.Series[0].ValueDataMembers[0] = chartSatisTutari.Series[0].ValueDataMembers[0];
            rapor.xrChart4.DataSource = chartSatisMiktari.DataSource;
            ((XYDiagram)rapor.xrChart4.Diagram).AxisY.Range.MaxValue = maxSatisMiktari + 100;
            rapor.xrChart4.Series[0].ArgumentDataMember = chartSatisMiktari.Series[0].ArgumentDataMember;
            rapor.xrChart4.Series[0].ValueDataMembers[0] = chartSatisMiktari.Series[0].ValueDataMembers[0];
            // CreateDocument builds pages from the settings at that moment, so it runs once,
            // after all four charts are set up.
            rapor.CreateDocument();          
            rapor.ShowPreview();
        }

        #region rapor butonu
        private void BtnRapor_Click(object sender, EventArgs e)
        {
            RaporOlustur();
        }
        #endregion

        #region sayfa 1 mi ve butonu gizle   
        /// <summary>
        /// Ties the report button to the first page, where those charts appear.
        /// </summary>
        private void TabKontrol_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (TabKontrol.SelectedTabPageIndex == 0)
            {
                BtnGrafikRaporu.Visible = true;
            }
            else
            {
                BtnGrafikRaporu.Visible = false;
            }
        }
        #endregion

        #region print
        private void BtnIlkVardiyaOzetYazdir_Click(object sender, EventArgs e)
        {
            // The preview opens only when grid printing is available; otherwise the click does
            // nothing.
            if (grdVardiyaOzet.IsPrintingAvailable)
            {
                grdVardiyaOzet.ShowPrintPreview();
            }
        }

        private void BtnIkinciVardiyaOzetYazdir_Click(object sender, EventArgs e)
        {
            if (grdPersonelOzet.IsPrintingAvailable)
            {
                grdPersonelOzet.ShowPrintPreview();
            }
        }

        /// <summary>
        /// This handler and the two below call ShowPrintPreview with no availability check.
        /// </summary>
        private void BtnVardiyaSayacYazdir_Click(object sender, EventArgs e)
        {
            grdSayaclar.ShowPrintPreview();
        }

        private void BtnFisturCikislariYazdir_Click(object sender, EventArgs e)
        {
            grdVeresiyeFisleri.ShowPrintPreview();
        }

        private void BtnPompaNozulSatislarYazdir_Click(object sender, EventArgs e)
        {
            grdPompaNozulSatislari.ShowPrintPreview();
        }
        #endregion

        #region Cleanup
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases components; finalizer calls leave it alone.
            if (disposing && (components != null))
                components.Dispose();
            // Runs on both paths, so the base control still releases its own resources.
            base.Dispose(disposing);
        }
        #endregion
    }
}
