/*
 * Declares the controls of FrmIrsaliyeListesi as private fields in two groups and holds no logic.
 * Fields up to cmdIptal have no initializer, so each stays null until some code assigns it, and
 * touching one before that throws NullReferenceException. The fields after frmIrsaliyeEkle are
 * constructed inline, so they exist as soon as the form instance does, before its constructor body
 * runs. Declaring a control never places it on a container, so none of them is visible until it is
 * added to a Controls collection.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Declarations the other parts need and none holds. FrmIrsaliyeListesi.Designer.cs comes
    /// from another version of the screen: the controls it creates are declared here under its
    /// names. FrmIrsaliyeListesi.IrsaliyeEkle.cs and .IrsaliyeSekmeleri.cs use the controls of
    /// the obfuscated build; no designer of that build is in the repository, so they are declared
    /// here as standalone controls of the types their uses need.
    /// </summary>
    public partial class FrmIrsaliyeListesi
    {
        private DevExpress.XtraGrid.GridControl grdIrsaliyeListesi;
        /// <summary>
        /// A GridView shows rows only once a GridControl uses it as its view, so these view fields
        /// and the grid fields beside them must be linked before any data appears.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView Görünüm1;
        private DevExpress.XtraGrid.Columns.GridColumn colIrsaliyeId;
        private DevExpress.XtraGrid.Columns.GridColumn colIrsaliyeTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colIrsaliyeNo;
        private DevExpress.XtraGrid.Columns.GridColumn colIsaretle;
        private DevExpress.XtraEditors.GroupControl GroupControl1;
        private DevExpress.XtraEditors.LabelControl LabelControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView Görünüm9;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colStok4;
        /// <summary>
        /// A repository item is an editor template, not a control: it changes a cell only when it
        /// is registered with a grid's RepositoryItems and set as a column's ColumnEdit.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RepositoryItemButtonEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox RepositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RepositoryItemButtonEdit6;
        private DevExpress.XtraEditors.GroupControl GroupControl2;
        private DevExpress.XtraEditors.LabelControl LabelControl8;
        private DevExpress.XtraGrid.GridControl grdIrsaliyeKalemleri;
        private DevExpress.XtraGrid.Views.Grid.GridView Görünüm10;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colAlimSatim;
        private DevExpress.XtraGrid.Columns.GridColumn colTransHareketId;
        /// <summary>
        /// The three XtraTabPage fields show only after they are added to XtraTabControl1.TabPages,
        /// and the order of that collection sets the tab order, whatever the order of the fields
        /// here.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl XtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage XtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage XtraTabPage2;
        private DevExpress.XtraGrid.GridControl grdAcikIrsaliyeler;
        private DevExpress.XtraGrid.Views.Grid.GridView Görünüm22;
        private DevExpress.XtraGrid.Columns.GridColumn colIrsaliyeId1;
        private DevExpress.XtraGrid.Columns.GridColumn colIrsaliyeTarih1;
        private DevExpress.XtraGrid.Columns.GridColumn colIrsaliyeNo1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsaretle1;
        private DevExpress.XtraTab.XtraTabPage XtraTabPage3;
        private DevExpress.XtraGrid.GridControl grdTumIrsaliyeler;
        private DevExpress.XtraGrid.Views.Grid.GridView Görünüm11;
        private DevExpress.XtraGrid.Columns.GridColumn colIrsaliyeId2;
        private DevExpress.XtraGrid.Columns.GridColumn colIrsaliyeTarih2;
        private DevExpress.XtraGrid.Columns.GridColumn colIrsaliyeNo2;
        private DevExpress.XtraGrid.Columns.GridColumn colIsaretle2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar7;
        /// <summary>
        /// Both are typed PanelControl despite their names, so code that uses them gets
        /// PanelControl members and nothing more.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl XtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl XtraScrollableControl2;
        private DevExpress.XtraEditors.TextEdit TextEdit16;
        private DevExpress.XtraEditors.LabelControl LabelControl11;
        private DevExpress.XtraEditors.LabelControl LabelControl12;
        private DevExpress.XtraEditors.GroupControl GroupControl3;
        private DevExpress.XtraEditors.GroupControl GroupControl4;
        /// <summary>
        /// A ButtonEdit raises ButtonClick for its embedded buttons, separately from any change to
        /// the text it holds.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtMusteriFirmaAdi;
        private DevExpress.XtraEditors.TextEdit SingleIrsaliyeNo;
        private DevExpress.XtraEditors.LabelControl LabelControl5;
        private DevExpress.XtraEditors.LabelControl LabelControl6;
        private DevExpress.XtraEditors.GroupControl GroupControl5;
        private DevExpress.XtraEditors.TextEdit TextEdit18;
        private DevExpress.XtraEditors.LabelControl LabelControl16;
        private DevExpress.XtraEditors.LabelControl LabelControl19;
        /// <summary>
        /// DateEdit1 and dtTarih further down are two distinct editors, so a date entered in one is
        /// not seen in the other.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit DateEdit1;
        private DevExpress.XtraEditors.TextEdit SingleFaturaNo;
        private DevExpress.XtraEditors.LabelControl LabelControl7;
        /// <summary>
        /// Once created, a ComboBoxEdit offers no choices until its Properties.Items list is
        /// filled.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl LabelControl9;
        private DevExpress.XtraEditors.LabelControl LabelControl10;
        private DevExpress.XtraEditors.LabelControl LabelControl13;
        private DevExpress.XtraEditors.TextEdit TextEdit10;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit5;
        private DevExpress.XtraEditors.LabelControl LabelControl14;
        private DevExpress.XtraEditors.GroupControl GroupControl6;
        private DevExpress.XtraEditors.TextEdit TextEdit17;
        private DevExpress.XtraEditors.LabelControl LabelControl15;
        private DevExpress.XtraEditors.TextEdit TextEdit20;
        private DevExpress.XtraEditors.TextEdit TextEdit23;
        private DevExpress.XtraEditors.LabelControl LabelControl17;
        private DevExpress.XtraEditors.LabelControl LabelControl18;
        /// <summary>
        /// These declarations attach no Click handler to cmdKaydet or cmdIptal.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton cmdKaydet;
        private DevExpress.XtraEditors.SimpleButton cmdIptal;

        /// <summary>
        /// This is the only Form-typed field and, unlike the fields after it, it has no
        /// initializer, so it is null until a form is assigned and code must check it before
        /// showing or closing it.
        /// </summary>
        private System.Windows.Forms.Form frmIrsaliyeEkle;
        /// <summary>
        /// Created with every FrmIrsaliyeListesi instance, so these are never null and each form
        /// gets its own set: two open lists share none of them.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlIrsaliyeEkle = new DevExpress.XtraEditors.PanelControl();
        /// <summary>
        /// Four independent GridView instances with no GridControl, so columns or data set on them
        /// stay off screen until each is made a grid's view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grvYakitlar = new DevExpress.XtraGrid.Views.Grid.GridView();
        private DevExpress.XtraGrid.Views.Grid.GridView grvIrsaliyeler = new DevExpress.XtraGrid.Views.Grid.GridView();
        private DevExpress.XtraGrid.Views.Grid.GridView grvAcikIrsaliyeler = new DevExpress.XtraGrid.Views.Grid.GridView();
        private DevExpress.XtraGrid.Views.Grid.GridView grvTumIrsaliyeler = new DevExpress.XtraGrid.Views.Grid.GridView();
        /// <summary>
        /// Constructed on its own and not linked to grvYakitlar or to any other view field here.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdKapanacakYakitlar = new DevExpress.XtraGrid.GridControl();
        private DevExpress.XtraEditors.LabelControl lblKullanilirYakit = new DevExpress.XtraEditors.LabelControl();
        /// <summary>
        /// A TextEdit holds its amount as string text, so it must be parsed before use, and empty
        /// text fails a plain number parse.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtYakitMiktari = new DevExpress.XtraEditors.TextEdit();
        private DevExpress.XtraEditors.SimpleButton btnIrsaliyeEkle = new DevExpress.XtraEditors.SimpleButton();
        private DevExpress.XtraEditors.TextEdit txtCariKodu = new DevExpress.XtraEditors.TextEdit();
        private DevExpress.XtraEditors.TextEdit txtCariAdi = new DevExpress.XtraEditors.TextEdit();
        private DevExpress.XtraEditors.DateEdit dtTarih = new DevExpress.XtraEditors.DateEdit();
        private DevExpress.XtraEditors.TextEdit txtBelgeSeri = new DevExpress.XtraEditors.TextEdit();
        private DevExpress.XtraEditors.TextEdit txtEvrakNo = new DevExpress.XtraEditors.TextEdit();
        /// <summary>
        /// Starts with an empty Properties.Items list, so it offers no choice until items are
        /// added.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbMuhurTipi = new DevExpress.XtraEditors.ComboBoxEdit();
        private DevExpress.XtraEditors.TextEdit txtSatisYapilanIl = new DevExpress.XtraEditors.TextEdit();
    }
}
