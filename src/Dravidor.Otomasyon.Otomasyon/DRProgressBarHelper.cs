using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Shows a grid column's percentage value (the tank fill rate) as a progress bar.
    /// </summary>
    public class DRProgressBarHelper
    {
        public DRProgressBarHelper(GridColumn column)
        {
            Column = column;
            if (column != null && !(column.ColumnEdit is RepositoryItemProgressBar))
            {
                RepositoryItemProgressBar progressBar = new RepositoryItemProgressBar();
                progressBar.Minimum = 0;
                progressBar.Maximum = 100;
                progressBar.ShowTitle = true;
                column.ColumnEdit = progressBar;
            }
        }

        public GridColumn Column { get; private set; }
    }
}
