/*
 * Loads two database tables when the control loads and binds each to its own grid, whose columns
 * the designer declares by field name. It then sizes every column to its content, reusing one
 * connection object for both queries.
 */
using System;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Registrator;
using System.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmVersiyonGoster : UserControl
    {
        private DataBaseConnection dbtgOtomasyon;
        private DataTable DataOtomasyon;
        private DataTable DataServis;

        public FrmVersiyonGoster()
        {
            InitializeComponent();
            dbtgOtomasyon = new DataBaseConnection();
        }

        /// <summary>
        /// Both queries run one after the other; the servis grid is filled only once the first
        /// query has returned.
        /// </summary>
        private void FrmVersiyonGoster_Load(object sender, EventArgs e)
        {
          DataOtomasyon = dbtgOtomasyon.GetDataTable("Select * From BetaCreator");
          gridPublic.DataSource = DataOtomasyon;
            // The designer turns off ColumnAutoWidth, so BestFit is the only step that widens each
            // column to fit the loaded rows.
            for (int i = 0; i < gridViewPublic.Columns.Count; i++)
            {
                gridViewPublic.Columns[i].BestFit();
            }

          DataServis = dbtgOtomasyon.GetDataTable("Select * From BetaCreatorServis");
          gridServis.DataSource = DataServis;
            for (int i = 0; i < gridViewServis.Columns.Count; i++)
            {
                gridViewServis.Columns[i].BestFit();
            }
        }

    }
}
