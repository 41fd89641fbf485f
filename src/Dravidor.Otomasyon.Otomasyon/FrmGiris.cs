using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The login form. FrmYeniFirmaVeritabanı keeps the SQL Server instance in ip; General.CreateForm
    /// takes its resources (the form icon) from this type.
    /// </summary>
    public partial class FrmGiris : Form
    {
        /// <summary>The SQL Server instance the new company database is created on.</summary>
        public static string ip;

        public FrmGiris()
        {
        }
    }
}
