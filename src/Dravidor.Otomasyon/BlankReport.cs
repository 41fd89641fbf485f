/*
 * Empty DevExpress report class with no bands or data binding.
 */
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;

namespace Dravidor.Otomasyon
{
    public class BlankReport : XtraReport
    {
        public BlankReport()
        { }
    }
}
