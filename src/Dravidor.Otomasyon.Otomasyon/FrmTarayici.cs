/*
 * Embeds a browser that opens a web page chosen by branch. On construction it empties the current
 * user's cookie folder, reads the distributor record from the service, maps its branch value to
 * one of a fixed set of addresses and navigates there. Cookies are deleted before navigation, so
 * the page loads without the cookie files that were in that folder.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmTarayici : UserControl
    {
        #region Değişkenler

        /// <summary>
        /// Service object whose DagiticiBilgi call supplies the branch value; it is created with
        /// the control, before the constructor body runs.
        /// </summary>
        Dravidor.Otomasyon.Servis.Servisler servis = new Dravidor.Otomasyon.Servis.Servisler();

        #endregion

        #region Constructor

        public FrmTarayici()
        {
            // Must run first: it creates webBrowser, which the Navigate call at the end uses.
            InitializeComponent();
            CookieSil();

            // Only the first row is read; an empty table makes Rows[0] throw, and the constructor
            // fails before any navigation.
            DataTable dtDagitici = servis.DagiticiBilgi();

            string link = string.Empty;

            // ToUpper uses the current culture, so a stored 'bayi 13' becomes 'BAYİ 13' and
            // matches its case only under a Turkish culture; elsewhere it becomes 'BAYI 13' and
            // takes the default.
            switch (dtDagitici.Rows[0]["DGT_SUBE_ID"].ToString().ToUpper())
            {
                case "BAYİ 01":
                    link = "http://www.bayi01.example/EPD/Default.aspx?BC=No";
                    break;
                case "BAYİ 13":
                    link = "http://www.bayi13.example/EPD/Default.aspx?BC=No";
                    break;
                case "BAYİ 14":
                    link = "http://www.bayi14.example/EPD/Default.aspx?BC=No";
                    break;
                case "BAYİ 15":
                    link = "http://www.bayi15.example/EPD/Default.aspx?BC=No";
                    break;
                case "BAYİ 16":
                    link = "http://www.bayi16.example/EPD/Default.aspx?BC=No";
                    break;
                case "BAYİ 17":
                    link = "http://www.bayi17.example/EPD/Default.aspx?BC=No";
                    break;
                case "BAYİ 10":
                    link = "http://www.bayi10.example/EPD/Default.aspx?BC=No";
                    break;
                case "BAYİ 18":
                    link = "http://www.bayi18.example/EPD/Default.aspx?BC=No";
                    break;
                case "BAYİ 02":
                    link = "http://www.bayi02.example/EPD/Default.aspx?BC=No";
                    break;
                case "BAYİ 11":
                    link = "http://www.bayi11.example/EPD/Default.aspx?BC=No";
                    break;
                case "BAYİ 05":
                    link = "http://www.bayi05.example/EPD/Default.aspx?BC=No";
                    break;
                case "BAYİ 03":
                    link = "http://www.bayi03.example/EPD/Default.aspx?BC=No";
                    break;
                case "BAYİ 12":
                    link = "http://www.bayi12.example/EPD/Default.aspx?BC=No";
                    break;
                case "BAYİ 19":
                    link = "http://www.bayi19.example/EPD/Default.aspx?BC=No";
                    break;
                case "BAYİ 04":
                    link = "http://www.bayi04.example/EPD/Default.aspx?BC=No";
                    break;
                case "BAYİ 20":
                    link = "http://www.bayi20.example/EPD/Default.aspx?BC=No";
                    break;
                // Any value not listed, including branches 06 to 09, gets the main address.
                default: 
                    link = "http://www.dravidor.example/EPD/Default.aspx?BC=No"; 
                    break;
            }

            webBrowser.Navigate(link);
        }

        #endregion

        #region Metodlar

        /// <summary>
        /// Deletes each file directly inside the user's Cookies special folder; GetFiles lists only
        /// the top level, so subfolders stay.
        /// </summary>
        private void CookieSil()
        {
            string[] filePaths = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Cookies));

            foreach (string filePath in filePaths)
            {
                try
                {
                    // A file that cannot be deleted, for example one in use, is skipped silently
                    // and the loop goes on with the rest.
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
