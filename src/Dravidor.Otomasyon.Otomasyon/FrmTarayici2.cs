/*
 * Embeds a browser that opens a branch-specific portal host. On construction it clears the user's
 * cookie folder, reads the distributor's branch value from the service and navigates webBrowser1
 * through a chain of string comparisons. Branches 01 to 12 each get their own host, and any other
 * value lands on the 02 portal.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmTarayici2 : UserControl
    {
        #region Değişkenler

        /// <summary>
        /// Service object whose DagiticiBilgi call supplies the branch value; created with the
        /// control.
        /// </summary>
        Dravidor.Otomasyon.Servis.Servisler servis = new Dravidor.Otomasyon.Servis.Servisler();

        #endregion

        #region Constructor

        public FrmTarayici2()
        {
            // Creates webBrowser1, which every Navigate call below needs.
            InitializeComponent();
            // Runs before the lookup so that navigation starts after the cookie files are gone.
            CookieSil();

            // Only the first row is used; if the service returns no rows, Rows[0] throws and no
            // page is opened.
            DataTable dtDagitici = servis.DagiticiBilgi();

            // The cell is re-read and upper-cased with the current culture for each comparison.
            // For example, 'BAYİ 13' matches none of 01 to 12 and falls to the final else, so it
            // opens the 02 portal.
            if (dtDagitici.Rows[0]["DGT_SUBE_ID"].ToString().ToUpper() == "BAYİ 01")
            { this.webBrowser1.Navigate("portal.bayi01.example"); }
            else if (dtDagitici.Rows[0]["DGT_SUBE_ID"].ToString().ToUpper() == "BAYİ 02")
            { this.webBrowser1.Navigate("portal.bayi02.example"); }
            else if (dtDagitici.Rows[0]["DGT_SUBE_ID"].ToString().ToUpper() == "BAYİ 03")
            { this.webBrowser1.Navigate("portal.bayi03.example"); }
            else if (dtDagitici.Rows[0]["DGT_SUBE_ID"].ToString().ToUpper() == "BAYİ 04")
            { this.webBrowser1.Navigate("portal.bayi04.example"); }
            else if (dtDagitici.Rows[0]["DGT_SUBE_ID"].ToString().ToUpper() == "BAYİ 05")
            { this.webBrowser1.Navigate("portal.bayi05.example"); }
            else if (dtDagitici.Rows[0]["DGT_SUBE_ID"].ToString().ToUpper() == "BAYİ 06")
            { this.webBrowser1.Navigate("portal.bayi06.example"); }
            else if (dtDagitici.Rows[0]["DGT_SUBE_ID"].ToString().ToUpper() == "BAYİ 07")
            { this.webBrowser1.Navigate("portal.bayi07.example"); }
            else if (dtDagitici.Rows[0]["DGT_SUBE_ID"].ToString().ToUpper() == "BAYİ 08")
            { this.webBrowser1.Navigate("portal.bayi08.example"); }
            else if (dtDagitici.Rows[0]["DGT_SUBE_ID"].ToString().ToUpper() == "BAYİ 09")
            { this.webBrowser1.Navigate("portal.bayi09.example"); }
            else if (dtDagitici.Rows[0]["DGT_SUBE_ID"].ToString().ToUpper() == "BAYİ 10")
            { this.webBrowser1.Navigate("portal.bayi10.example"); }
            else if (dtDagitici.Rows[0]["DGT_SUBE_ID"].ToString().ToUpper() == "BAYİ 11")
            { this.webBrowser1.Navigate("portal.bayi11.example"); }
            else if (dtDagitici.Rows[0]["DGT_SUBE_ID"].ToString().ToUpper() == "BAYİ 12")
            { this.webBrowser1.Navigate("portal.bayi12.example"); }
            else
            { this.webBrowser1.Navigate("portal.bayi02.example"); }
        }

        #endregion

        #region Metodlar

        /// <summary>
        /// Deletes each top-level file in the user's Cookies special folder; subfolders are not
        /// visited.
        /// </summary>
        private void CookieSil()
        {
            string[] filePaths = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Cookies));

            foreach (string filePath in filePaths)
            {
                try
                {
                    // Failures, such as a locked file, are swallowed so the remaining files are
                    // still tried.
                    File.Delete(filePath);
                }
                catch (Exception)
                {

                }
            }
        }

        #endregion
    }
}
