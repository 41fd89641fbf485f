using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Detail panel of the account and cash-box trees: the selected record's row is shown in
    /// vGridControl, filled from outside through DataSource.
    /// </summary>
    public class ECPanel : UserControl
    {
        public ECPanel()
        {
            vGridControl = new DataGridView();
            vGridControl.Dock = DockStyle.Fill;
            vGridControl.ReadOnly = true;
            vGridControl.AllowUserToAddRows = false;
            Dock = DockStyle.Fill;
            Controls.Add(vGridControl);
        }

        public DataGridView vGridControl { get; private set; }
    }
}
