/*
 * Builds a tank fill-level screen. At construction and again on each RefreshData call, it loads
 * the dealer contact fields and the province list, reads every active account ID, and runs
 * SP_DolulukBilgisi for each account. Every returned tank row is copied into three newly built
 * tables: one with all tanks, one with tanks whose fill value is above 97, and one with the rest.
 * These tables are then bound to grdDoluluk, grdDolulukStoklari and gridControl1, replacing the
 * previous data sources. The close button and a double-click on gridControl1 only hide the form
 * that hosts this control.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using Dravidor.Otomasyon.Data;
using System.Data.SqlClient;
using Dravidor.Otomasyon.Servis;

using DevExpress.XtraReports.UI;
using System.Data;
using DevExpress.XtraEditors;

using System.Threading;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;

#endregion

namespace Dravidor.Otomasyon.Otomasyon;

public partial class FrmIrsaliyeListesi : System.Windows.Forms.UserControl
{
    public Guid DagiticiID { get; set; }

    public string SecilenİrsaliyeID;
    public int SecilenYakitKodu = 0;
    private Form parentform;

    public string CariID;

    public decimal KullanilirYakitMiktari = 0;
    public string KapatanID;

    public decimal KOran = 0;

    private System.ComponentModel.IContainer components;
    private GridControl gridControl1;
    private GridView gridView1;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private GridColumn gridColumn3;
    private GroupControl groupControl1;
    private GridView gridView2;
    private RepositoryItemButtonEdit repositoryItemButtonEdit1;
    private GridColumn gridColumn4;
    private RepositoryItemButtonEdit repositoryItemButtonEdit2;
    private GridColumn gridColumn5;
    private RepositoryItemComboBox repositoryItemComboBox1;
    private GroupControl groupControl2;
    private GridControl gridControl2;
    private GridView gridView3;
    private GridColumn gridColumn6;
    private GridColumn gridColumn7;
    private GridColumn gridColumn8;
    private LabelControl labelControl1;
    private GridColumn dummyBérLevel2;
    private XtraTabControl xtraTabControl1;
    private XtraTabPage xtraTabPage1;
    private XtraTabPage xtraTabPage2;
    private XtraTabPage xtraTabPage3;
    private PanelControl panelControl1;
    private GroupControl groupControl3;
    private GroupControl groupControl4;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private DateEdit dateEdit1;
    private TextEdit textEdit1;
    private LabelControl labelControl4;
    private ComboBoxEdit cmbil;
    private LabelControl labelControl5;
    private LabelControl labelControl6;
    private LabelControl labelControl7;
    private TextEdit textEdit2;
    private ComboBoxEdit comboBoxEdit1;
    private LabelControl labelControl8;
    private GroupControl groupControl5;
    private TextEdit txtAdres;
    private LabelControl labelControl9;
    private TextEdit txtTel;
    private TextEdit txtEposta;
    private LabelControl labelControl10;
    private LabelControl labelControl11;
    private SimpleButton btnKapat;
    private SimpleButton simpleButton1;
    private SimpleButton simpleButton2;
    private SimpleButton btnCariKaydet;
    private RepositoryItemProgressBar repositoryItemProgressBar1;
    private RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
    private RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar2;
    private RepositoryItemProgressBar repositoryItemProgressBar2;
    private GridColumn gridColumn9;
    private LabelControl labelControl12;
    private LabelControl labelControl13;
    private LabelControl labelControl14;
    private PanelControl panelControl2;
    private TextEdit textEdit3;
    public GridControl grdStokHareketleri;
    private TextEdit textEdit4;
    private GridControl grdDolulukStoklari;
    private GridView gridView4;
    private GridColumn gridColumn10;
    private GridColumn gridColumn11;
    private GridColumn gridColumn12;
    private GridColumn NdummyBérLevel;
    private RepositoryItemProgressBar repositoryItemProgressBar3;
    private RepositoryItemProgressBar repositoryItemProgressBar4;
    private RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar3;
    private RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar4;
    private GridControl grdDoluluk;
    private GridView gridView5;
    private GridColumn gridColumn13;
    private GridColumn gridColumn14;
    private GridColumn gridColumn15;
    private GridColumn dummyBérLevel;
    private RepositoryItemProgressBar repositoryItemProgressBar5;
    private RepositoryItemProgressBar repositoryItemProgressBar6;
    private RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar5;
    private RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar6;
    private GroupControl groupControl6;
    private TextEdit textEdit5;
    private LabelControl labelControl15;
    private LabelControl labelControl16;
    private ButtonEdit buttonEdit1;

    /// <summary>
    /// Copies the e-mail, phone and address from the first row returned by Bayi.BayiBilgi into the
    /// contact text boxes. Any further rows are ignored, and an empty table makes Rows[0] throw
    /// IndexOutOfRangeException.
    /// </summary>
    public void bayiBilgileriniGetir()
    {
        DataTable dt = new Bayi().BayiBilgi();
        txtEposta.Text = dt.Rows[0]["epotakLiviNo"].ToString();
        txtTel.Text = dt.Rows[0]["officeTel"].ToString();
        txtAdres.Text = dt.Rows[0]["address"].ToString();
    }

    /// <summary>
    /// Refills the province combo from Adres.IlList. The Clear call comes first because both the
    /// constructor and RefreshData run this method; without it, each refresh would append another
    /// copy of every province.
    /// </summary>
    public void illeriGetir()
    {
        Adres adr = new Adres();
        cmbil.Properties.Items.Clear();
        string[] il = adr.IlList();
        foreach (string item in il)
        {
            cmbil.Properties.Items.Add(item);

        }
    }
    /// <summary>
    /// Loads all data synchronously while the control is being constructed, so any database or
    /// parsing exception below escapes from the constructor itself.
    /// </summary>
    public FrmIrsaliyeListesi()
    {
        // Must run before anything else here, because the helper calls and grid bindings below
        // write into controls that it creates.
        InitializeComponent();


        DataBaseConnection db = new DataBaseConnection();
        DataTable dt = new DataTable();

        bayiBilgileriniGetir();
        illeriGetir();

        DataTable dt2 = new DataTable();
        // Each returned cariID drives one stored procedure call below. If the query yields no
        // rows, the save button is disabled and all three grids are bound to empty tables.
        dt = db.MyReader("SELECT cariID FROM Dravidor.dbo.varyasyonlar WHERE active=1");
        #region Hesap Bilgisi Olduğu Zaman
        if (dt.Rows.Count == 0)
        {
            btnCariKaydet.Enabled = false;
        }
        else
        {
            btnCariKaydet.Enabled = true;
        }

        #endregion


        #region Doygunluk
        // All three tables get the same six columns declared without a type, so each is a string
        // column (the DataColumn default) and values such as doluluk and shipmentDate are held as
        // text.
        DataTable dtDoluluk = new DataTable();
        dtDoluluk.Clear();
        dtDoluluk.Columns.Add("id");
        dtDoluluk.Columns.Add("humanReadableId");
        dtDoluluk.Columns.Add("tankName");
        dtDoluluk.Columns.Add("shipmentDate");
        dtDoluluk.Columns.Add("doluluk");
        dtDoluluk.Columns.Add("bekleyenSipariş");

        DataTable dtDolulukDoygunTank = new DataTable();
        dtDolulukDoygunTank.Clear();
        dtDolulukDoygunTank.Columns.Add("id");
        dtDolulukDoygunTank.Columns.Add("humanReadableId");
        dtDolulukDoygunTank.Columns.Add("tankName");
        dtDolulukDoygunTank.Columns.Add("shipmentDate");
        dtDolulukDoygunTank.Columns.Add("doluluk");
        dtDolulukDoygunTank.Columns.Add("bekleyenSipariş");

        DataTable dtDolulukBosTank = new DataTable();
        dtDolulukBosTank.Clear();
        dtDolulukBosTank.Columns.Add("id");
        dtDolulukBosTank.Columns.Add("humanReadableId");
        dtDolulukBosTank.Columns.Add("tankName");
        dtDolulukBosTank.Columns.Add("shipmentDate");
        dtDolulukBosTank.Columns.Add("doluluk");
        dtDolulukBosTank.Columns.Add("bekleyenSipariş");

        // These counters track the position of the row just added to the saturated and the other
        // table. Both tables start empty and each branch adds exactly one row before writing, so
        // Rows[counter] is the new row. Example: a first tank at 99 lands at index 0 of the
        // saturated table and rowIndexDolu becomes 1, while rowIndexBos stays 0.
        int rowIndexDolu = 0;
        int rowIndexBos = 0;

        for (int i = 0; i < dt.Rows.Count; i++)
        {
            // new Guid throws FormatException when a cariID value is not a GUID string, and the
            // exception leaves the constructor before any grid is bound.
            Guid id = new Guid(dt.Rows[i]["cariID"].ToString());
            // The account ID reaches SP_DolulukBilgisi through a single UniqueIdentifier parameter
            // named active.
            SqlParameter[] sqlParameters = new SqlParameter[1]
            {
                db.CreateParameter("active", SqlDbType.UniqueIdentifier, id)
            };
            dt2 = db.GetDataTableByStoredProcedure("SP_DolulukBilgisi", sqlParameters);
            // One row is added to the all-tanks table for each tank returned for the account.
            foreach (DataRow DR in dt2.Rows)
            {
                // Rows.Add with an empty array appends a row whose six fields start as DBNull;
                // they are then filled one by one.
                DataRow satir = dtDoluluk.Rows.Add(new object[] { });
                satir["id"] = DR["id"];
                satir["humanReadableId"] = DR["humanReadableId"];
                satir["tankName"] = DR["tankName"];
                // Convert.ToDateTime followed by ToShortDateString uses the current culture, so
                // the grid shows the date as text in that culture's short form. A DBNull shipment
                // date throws InvalidCastException here.
                satir["shipmentDate"] = Convert.ToDateTime(DR["shipmentDate"]).ToShortDateString();
                satir["doluluk"] = DR["doluluk"];
                satir["bekleyenSipariş"] = DR["bekleyenSipariş"];

                DRProgressBarHelper DRProgress = new DRProgressBarHelper(dummyBérLevel);


                // The split is strictly greater than 97: a tank at 97 goes to the other table, and
                // one at 97.5 goes to the saturated table. The value is parsed from its string
                // form in the current culture, and an empty or DBNull value throws
                // FormatException.
                if (Convert.ToDecimal(DR["doluluk"].ToString()) > 97)
                {
                    dtDolulukDoygunTank.Rows.Add(new object[] { });
                    dtDolulukDoygunTank.Rows[rowIndexDolu]["id"] = DR["id"];
                    dtDolulukDoygunTank.Rows[rowIndexDolu]["humanReadableId"] = DR["humanReadableId"];
                    dtDolulukDoygunTank.Rows[rowIndexDolu]["tankName"] = DR["tankName"];
                    dtDolulukDoygunTank.Rows[rowIndexDolu]["shipmentDate"] = Convert.ToDateTime(DR["shipmentDate"]).ToShortDateString();
                    dtDolulukDoygunTank.Rows[rowIndexDolu]["doluluk"] = DR["doluluk"];
                    dtDolulukDoygunTank.Rows[rowIndexDolu]["bekleyenSipariş"] = DR["bekleyenSipariş"];

                    DRProgressBarHelper DRProgress2 = new DRProgressBarHelper(NdummyBérLevel);
                    rowIndexDolu += 1;
                }
                else
                {
                    dtDolulukBosTank.Rows.Add(new object[] { });
                    dtDolulukBosTank.Rows[rowIndexBos]["id"] = DR["id"];
                    dtDolulukBosTank.Rows[rowIndexBos]["humanReadableId"] = DR["humanReadableId"];
                    dtDolulukBosTank.Rows[rowIndexBos]["tankName"] = DR["tankName"];
                    dtDolulukBosTank.Rows[rowIndexBos]["shipmentDate"] = Convert.ToDateTime(DR["shipmentDate"]).ToShortDateString();
                    dtDolulukBosTank.Rows[rowIndexBos]["doluluk"] = DR["doluluk"];
                    dtDolulukBosTank.Rows[rowIndexBos]["bekleyenSipariş"] = DR["bekleyenSipariş"];

                    DRProgressBarHelper DRProgress2 = new DRProgressBarHelper(dummyBérLevel2);
                    rowIndexBos += 1;
                }



            }
        }
        // Binding happens only after every account has been processed, so each grid receives a
        // complete, newly built table that replaces its previous data source.
        grdDoluluk.DataSource = dtDoluluk;
        grdDolulukStoklari.DataSource = dtDolulukDoygunTank;
        gridControl1.DataSource = dtDolulukBosTank;
        #endregion

    }

    /// <summary>
    /// Repeats the constructor's load without InitializeComponent, rebuilding every table from
    /// scratch instead of updating the bound ones. It runs on the calling thread, so the UI is
    /// blocked through the 100 ms pause and all database calls.
    /// </summary>
    public void RefreshData()
    {
        DataBaseConnection db = new DataBaseConnection();
        System.Threading.Thread.Sleep(100);
        DataTable dt = new DataTable();

        bayiBilgileriniGetir();
        illeriGetir();

        DataTable dt2 = new DataTable();
        // As in the constructor, the save button's state is recomputed here, so it reflects
        // whether active accounts exist at the time of the latest refresh.
        dt = db.MyReader("SELECT cariID FROM Dravidor.dbo.varyasyonlar WHERE active=1");
        #region Hesap Bilgisi Olduğu Zaman
        if (dt.Rows.Count == 0)
        {
            btnCariKaydet.Enabled = false;
        }
        else
        {
            btnCariKaydet.Enabled = true;
        }

        #endregion


        #region Doygunluk
        DataTable dtDoluluk = new DataTable();
        dtDoluluk.Clear();
        dtDoluluk.Columns.Add("id");
        dtDoluluk.Columns.Add("humanReadableId");
        dtDoluluk.Columns.Add("tankName");
        dtDoluluk.Columns.Add("shipmentDate");
        dtDoluluk.Columns.Add("doluluk");
        dtDoluluk.Columns.Add("bekleyenSipariş");

        DataTable dtDolulukDoygunTank = new DataTable();
        dtDolulukDoygunTank.Clear();
        dtDolulukDoygunTank.Columns.Add("id");
        dtDolulukDoygunTank.Columns.Add("humanReadableId");
        dtDolulukDoygunTank.Columns.Add("tankName");
        dtDolulukDoygunTank.Columns.Add("shipmentDate");
        dtDolulukDoygunTank.Columns.Add("doluluk");
        dtDolulukDoygunTank.Columns.Add("bekleyenSipariş");

        DataTable dtDolulukBosTank = new DataTable();
        dtDolulukBosTank.Clear();
        dtDolulukBosTank.Columns.Add("id");
        dtDolulukBosTank.Columns.Add("humanReadableId");
        dtDolulukBosTank.Columns.Add("tankName");
        dtDolulukBosTank.Columns.Add("shipmentDate");
        dtDolulukBosTank.Columns.Add("doluluk");
        dtDolulukBosTank.Columns.Add("bekleyenSipariş");

        int rowIndexDolu = 0;
        int rowIndexBos = 0;

        for (int i = 0; i < dt.Rows.Count; i++)
        {
            Guid id = new Guid(dt.Rows[i]["cariID"].ToString());
            SqlParameter[] sqlParameters = new SqlParameter[1]
            {
                db.CreateParameter("active", SqlDbType.UniqueIdentifier, id)
            };
            dt2 = db.GetDataTableByStoredProcedure("SP_DolulukBilgisi", sqlParameters);
            // The same copy-and-split runs here. Any change to the columns, threshold or date
            // formatting must be made in both this loop and the constructor's, or the grids will
            // differ depending on whether they were filled at construction or by a refresh.
            foreach (DataRow DR in dt2.Rows)
            {
                DataRow satir = dtDoluluk.Rows.Add(new object[] { });
                satir["id"] = DR["id"];
                satir["humanReadableId"] = DR["humanReadableId"];
                satir["tankName"] = DR["tankName"];
                satir["shipmentDate"] = Convert.ToDateTime(DR["shipmentDate"]).ToShortDateString();
                satir["doluluk"] = DR["doluluk"];
                satir["bekleyenSipariş"] = DR["bekleyenSipariş"];

                DRProgressBarHelper DRProgress = new DRProgressBarHelper(dummyBérLevel);


                if (Convert.ToDecimal(DR["doluluk"].ToString()) > 97)
                {
                    dtDolulukDoygunTank.Rows.Add(new object[] { });
                    dtDolulukDoygunTank.Rows[rowIndexDolu]["id"] = DR["id"];
                    dtDolulukDoygunTank.Rows[rowIndexDolu]["humanReadableId"] = DR["humanReadableId"];
                    dtDolulukDoygunTank.Rows[rowIndexDolu]["tankName"] = DR["tankName"];
                    dtDolulukDoygunTank.Rows[rowIndexDolu]["shipmentDate"] = Convert.ToDateTime(DR["shipmentDate"]).ToShortDateString();
                    dtDolulukDoygunTank.Rows[rowIndexDolu]["doluluk"] = DR["doluluk"];
                    dtDolulukDoygunTank.Rows[rowIndexDolu]["bekleyenSipariş"] = DR["bekleyenSipariş"];

                    DRProgressBarHelper DRProgress2 = new DRProgressBarHelper(NdummyBérLevel);
                    rowIndexDolu += 1;
                }
                else
                {
                    dtDolulukBosTank.Rows.Add(new object[] { });
                    dtDolulukBosTank.Rows[rowIndexBos]["id"] = DR["id"];
                    dtDolulukBosTank.Rows[rowIndexBos]["humanReadableId"] = DR["humanReadableId"];
                    dtDolulukBosTank.Rows[rowIndexBos]["tankName"] = DR["tankName"];
                    dtDolulukBosTank.Rows[rowIndexBos]["shipmentDate"] = Convert.ToDateTime(DR["shipmentDate"]).ToShortDateString();
                    dtDolulukBosTank.Rows[rowIndexBos]["doluluk"] = DR["doluluk"];
                    dtDolulukBosTank.Rows[rowIndexBos]["bekleyenSipariş"] = DR["bekleyenSipariş"];

                    DRProgressBarHelper DRProgress2 = new DRProgressBarHelper(dummyBérLevel2);
                    rowIndexBos += 1;
                }



            }
        }
        // grdDoluluk gets every tank, grdDolulukStoklari the above-97 tanks and gridControl1 the
        // rest; gridControl1 is also the grid whose double-click hides the form.
        grdDoluluk.DataSource = dtDoluluk;
        grdDolulukStoklari.DataSource = dtDolulukDoygunTank;
        gridControl1.DataSource = dtDolulukBosTank;
        #endregion
    }
    /// <summary>
    /// Hides the hosting form rather than closing it, so the form and this control stay alive and
    /// can be shown again. FindForm returns null when the control is not on a form, and the Hide
    /// call would then throw NullReferenceException.
    /// </summary>
    private void btnKapat_Click(object sender, EventArgs e)
    {
        this.FindForm().Hide();
    }
    /// <summary>
    /// Any double-click on the below-threshold grid, whether on a row or on empty space, hides the
    /// hosting form in the same way as the close button.
    /// </summary>
    private void gridControl1_DoubleClick(object sender, EventArgs e)
    {
        this.FindForm().Hide();
    }
    private void simpleButton1_Click(object sender, EventArgs e)
    {

    }
}
