namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmVeresiye
    {
        /// <summary> 
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Bileşen Tasarımcı üretiminden kodlar

        /// <summary> 
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyiciyle değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVeresiye));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.BtnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CbMusteri = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtnIptal = new DevExpress.XtraEditors.SimpleButton();
            this.BtnBul = new DevExpress.XtraEditors.SimpleButton();
            this.DtTarih = new DevExpress.XtraEditors.DateEdit();
            this.TxtBelgeNo = new System.Windows.Forms.TextBox();
            this.CbTip = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.DGWAra = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DGWBirim = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DGWMiktar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGWBirimFiyat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGWtutar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LblMusteri = new DevExpress.XtraEditors.LabelControl();
            this.BtnKapat = new DevExpress.XtraEditors.PanelControl();
            this.BtnHareketEkle = new DevExpress.XtraEditors.SimpleButton();
            this.BtnHareketuyarla = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.GrpcHareket = new DevExpress.XtraEditors.GroupControl();
            this.BtnHareketSil = new DevExpress.XtraEditors.SimpleButton();
            this.BtnHareketKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.TxtHareketFiyat = new DevExpress.XtraEditors.TextEdit();
            this.CbHareketBirim = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DtHareketTarih = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.GrpcIslemParcalari = new DevExpress.XtraEditors.GroupControl();
            this.TxtHareketAciklama = new DevExpress.XtraEditors.TextEdit();
            this.TxtHareketMiktar = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.CbHareketAra = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dataGridView2 = new DevExpress.XtraGrid.GridControl();
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.barYeniKayit = new System.Windows.Forms.ToolStripMenuItem();
            this.barKaydetDüzenle = new System.Windows.Forms.ToolStripMenuItem();
            this.barsep3 = new System.Windows.Forms.ToolStripSeparator();
            this.barSilDüzenle = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colOzellik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSilButon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.BtnOdemeEkle = new DevExpress.XtraEditors.SimpleButton();
            this.barButtonItem28 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCikis = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.BtnSilOdeme = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKaydetOdeme = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOdmSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdmUrunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.btnOdmIptal = new DevExpress.XtraEditors.SimpleButton();
            this.btnOdmTamam = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOdmAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.barLblmusteri = new DevExpress.XtraEditors.LabelControl();
            this.btnvarliklarimIptal = new DevExpress.XtraEditors.SimpleButton();
            this.btnvarlikLarimTamam = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colselectedOdeme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrunAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirim2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DGWKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiyat2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.CbMusteri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtTarih.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnKapat)).BeginInit();
            this.BtnKapat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpcHareket)).BeginInit();
            this.GrpcHareket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHareketFiyat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbHareketBirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtHareketTarih.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtHareketTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpcIslemParcalari)).BeginInit();
            this.GrpcIslemParcalari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHareketAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHareketMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbHareketAra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.cMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnYeni
            // 
            this.BtnYeni.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnYeni.Appearance.Font")));
            this.BtnYeni.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("BtnYeni.Appearance.ForeColor")));
            this.BtnYeni.Appearance.Options.UseFont = true;
            this.BtnYeni.Appearance.Options.UseForeColor = true;
            this.BtnYeni.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.save2;
            resources.ApplyResources(this.BtnYeni, "BtnYeni");
            this.BtnYeni.LookAndFeel.SkinName = "Sharp";
            this.BtnYeni.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnYeni.Name = "BtnYeni";
            this.BtnYeni.Click += new System.EventHandler(this.btnYeniFis_Click);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // CbMusteri
            // 
            resources.ApplyResources(this.CbMusteri, "CbMusteri");
            this.CbMusteri.Name = "CbMusteri";
            this.CbMusteri.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.CbMusteri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CbMusteri.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.CbMusteri.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cariSecim_ButtonPressed);
            this.CbMusteri.SelectedIndexChanged += new System.EventHandler(this.CbMusteri_SelectedIndexChanged);
            // 
            // BtnIptal
            // 
            resources.ApplyResources(this.BtnIptal, "BtnIptal");
            this.BtnIptal.Name = "BtnIptal";
            // 
            // BtnBul
            // 
            resources.ApplyResources(this.BtnBul, "BtnBul");
            this.BtnBul.Name = "BtnBul";
            this.BtnBul.Click += new System.EventHandler(this.FrmVeresiye_Activated);
            // 
            // DtTarih
            // 
            resources.ApplyResources(this.DtTarih, "DtTarih");
            this.DtTarih.Name = "DtTarih";
            this.DtTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DtTarih.Properties.Buttons"))))});
            this.DtTarih.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // TxtBelgeNo
            // 
            resources.ApplyResources(this.TxtBelgeNo, "TxtBelgeNo");
            this.TxtBelgeNo.Name = "TxtBelgeNo";
            // 
            // CbTip
            // 
            this.CbTip.FormattingEnabled = true;
            this.CbTip.Items.AddRange(new object[] {
            resources.GetString("CbTip.Items"),
            resources.GetString("CbTip.Items1"),
            resources.GetString("CbTip.Items2"),
            resources.GetString("CbTip.Items3"),
            resources.GetString("CbTip.Items4"),
            resources.GetString("CbTip.Items5")});
            resources.ApplyResources(this.CbTip, "CbTip");
            this.CbTip.Name = "CbTip";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = global::System.Drawing.Color.Azure;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DGWAra,
            this.DGWBirim,
            this.DGWMiktar,
            this.DGWBirimFiyat,
            this.DGWtutar});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVeresiye_CellValueChanged);
            // 
            // DGWAra
            // 
            this.DGWAra.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            resources.ApplyResources(this.DGWAra, "DGWAra");
            this.DGWAra.Name = "DGWAra";
            // 
            // DGWBirim
            // 
            this.DGWBirim.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            resources.ApplyResources(this.DGWBirim, "DGWBirim");
            this.DGWBirim.Name = "DGWBirim";
            // 
            // DGWMiktar
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.DGWMiktar.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.DGWMiktar, "DGWMiktar");
            this.DGWMiktar.Name = "DGWMiktar";
            this.DGWMiktar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DGWMiktar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DGWBirimFiyat
            // 
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.DGWBirimFiyat.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.DGWBirimFiyat, "DGWBirimFiyat");
            this.DGWBirimFiyat.Name = "DGWBirimFiyat";
            // 
            // DGWtutar
            // 
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.DGWtutar.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.DGWtutar, "DGWtutar");
            this.DGWtutar.Name = "DGWtutar";
            this.DGWtutar.ReadOnly = true;
            this.DGWtutar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DGWtutar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LblMusteri
            // 
            resources.ApplyResources(this.LblMusteri, "LblMusteri");
            this.LblMusteri.Name = "LblMusteri";
            // 
            // BtnKapat
            // 
            this.BtnKapat.Controls.Add(this.BtnHareketEkle);
            this.BtnKapat.Controls.Add(this.BtnHareketuyarla);
            this.BtnKapat.Controls.Add(this.btnSil);
            this.BtnKapat.Controls.Add(this.BtnKaydet);
            this.BtnKapat.Controls.Add(this.GrpcHareket);
            this.BtnKapat.Controls.Add(this.GrpcIslemParcalari);
            this.BtnKapat.Controls.Add(this.dataGridView2);
            resources.ApplyResources(this.BtnKapat, "BtnKapat");
            this.BtnKapat.LookAndFeel.SkinName = "Foggy";
            this.BtnKapat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnKapat.Name = "BtnKapat";
            // 
            // BtnHareketEkle
            // 
            this.BtnHareketEkle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnHareketEkle.Appearance.Font")));
            this.BtnHareketEkle.Appearance.Options.UseFont = true;
            this.BtnHareketEkle.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.search1;
            this.BtnHareketEkle.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.BtnHareketEkle, "BtnHareketEkle");
            this.BtnHareketEkle.LookAndFeel.SkinName = "Sharp";
            this.BtnHareketEkle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnHareketEkle.Name = "BtnHareketEkle";
            this.BtnHareketEkle.Click += new System.EventHandler(this.btnVeresiyeEkle_Click);
            // 
            // BtnHareketuyarla
            // 
            this.BtnHareketuyarla.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnHareketuyarla.Appearance.Font")));
            this.BtnHareketuyarla.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("BtnHareketuyarla.Appearance.ForeColor")));
            this.BtnHareketuyarla.Appearance.Options.UseFont = true;
            this.BtnHareketuyarla.Appearance.Options.UseForeColor = true;
            this.BtnHareketuyarla.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.delete;
            this.BtnHareketuyarla.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.BtnHareketuyarla, "BtnHareketuyarla");
            this.BtnHareketuyarla.LookAndFeel.SkinName = "Sharp";
            this.BtnHareketuyarla.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnHareketuyarla.Name = "BtnHareketuyarla";
            this.BtnHareketuyarla.Click += new System.EventHandler(this.barButtonItem11_Click);
            // 
            // btnSil
            // 
            this.btnSil.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSil.Appearance.Font")));
            this.btnSil.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnSil.Appearance.ForeColor")));
            this.btnSil.Appearance.Options.UseFont = true;
            this.btnSil.Appearance.Options.UseForeColor = true;
            this.btnSil.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.shut_down2;
            this.btnSil.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnSil, "btnSil");
            this.btnSil.LookAndFeel.SkinName = "Sharp";
            this.btnSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSil.Name = "btnSil";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // BtnKaydet
            // 
            this.BtnKaydet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnKaydet.Appearance.Font")));
            this.BtnKaydet.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("BtnKaydet.Appearance.ForeColor")));
            this.BtnKaydet.Appearance.Options.UseFont = true;
            this.BtnKaydet.Appearance.Options.UseForeColor = true;
            this.BtnKaydet.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.save2;
            this.BtnKaydet.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.BtnKaydet, "BtnKaydet");
            this.BtnKaydet.LookAndFeel.SkinName = "Sharp";
            this.BtnKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnKaydet.Name = "BtnKaydet";
            this.BtnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // GrpcHareket
            // 
            this.GrpcHareket.CaptionImageLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.GrpcHareket.CaptionImagePadding = new System.Windows.Forms.Padding(-12, 0, 0, 0);
            this.GrpcHareket.Controls.Add(this.BtnHareketSil);
            this.GrpcHareket.Controls.Add(this.BtnHareketKaydet);
            this.GrpcHareket.Controls.Add(this.TxtHareketFiyat);
            this.GrpcHareket.Controls.Add(this.CbHareketBirim);
            this.GrpcHareket.Controls.Add(this.DtHareketTarih);
            this.GrpcHareket.Controls.Add(this.labelControl2);
            this.GrpcHareket.Controls.Add(this.labelControl3);
            this.GrpcHareket.Controls.Add(this.labelControl4);
            resources.ApplyResources(this.GrpcHareket, "GrpcHareket");
            this.GrpcHareket.LookAndFeel.SkinName = "Foggy";
            this.GrpcHareket.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GrpcHareket.Name = "GrpcHareket";
            // 
            // BtnHareketSil
            // 
            this.BtnHareketSil.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.add7;
            this.BtnHareketSil.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.BtnHareketSil, "BtnHareketSil");
            this.BtnHareketSil.LookAndFeel.SkinName = "Sharp";
            this.BtnHareketSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnHareketSil.Name = "BtnHareketSil";
            // 
            // BtnHareketKaydet
            // 
            this.BtnHareketKaydet.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YAc;
            this.BtnHareketKaydet.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.BtnHareketKaydet, "BtnHareketKaydet");
            this.BtnHareketKaydet.LookAndFeel.SkinName = "Sharp";
            this.BtnHareketKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnHareketKaydet.Name = "BtnHareketKaydet";
            // 
            // TxtHareketFiyat
            // 
            resources.ApplyResources(this.TxtHareketFiyat, "TxtHareketFiyat");
            this.TxtHareketFiyat.Name = "TxtHareketFiyat";
            // 
            // CbHareketBirim
            // 
            resources.ApplyResources(this.CbHareketBirim, "CbHareketBirim");
            this.CbHareketBirim.Name = "CbHareketBirim";
            this.CbHareketBirim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbHareketBirim.Properties.Buttons"))))});
            this.CbHareketBirim.Properties.LookAndFeel.SkinName = "Sharp";
            this.CbHareketBirim.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // DtHareketTarih
            // 
            resources.ApplyResources(this.DtHareketTarih, "DtHareketTarih");
            this.DtHareketTarih.Name = "DtHareketTarih";
            this.DtHareketTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DtHareketTarih.Properties.Buttons"))))});
            this.DtHareketTarih.Properties.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.DtHareketTarih.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DtHareketTarih.Properties.EditFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.DtHareketTarih.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DtHareketTarih.Properties.LookAndFeel.SkinName = "Sharp";
            this.DtHareketTarih.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.DtHareketTarih.Properties.Mask.EditMask = resources.GetString("DtHareketTarih.Properties.Mask.EditMask");
            this.DtHareketTarih.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("DtHareketTarih.Properties.Mask.UseMaskAsDisplayFormat")));
            this.DtHareketTarih.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // GrpcIslemParcalari
            // 
            this.GrpcIslemParcalari.CaptionImagePadding = new System.Windows.Forms.Padding(-10, 0, 0, 0);
            this.GrpcIslemParcalari.Controls.Add(this.TxtHareketAciklama);
            this.GrpcIslemParcalari.Controls.Add(this.TxtHareketMiktar);
            this.GrpcIslemParcalari.Controls.Add(this.labelControl5);
            this.GrpcIslemParcalari.Controls.Add(this.CbHareketAra);
            this.GrpcIslemParcalari.Controls.Add(this.labelControl6);
            this.GrpcIslemParcalari.Controls.Add(this.labelControl7);
            resources.ApplyResources(this.GrpcIslemParcalari, "GrpcIslemParcalari");
            this.GrpcIslemParcalari.LookAndFeel.SkinName = "Foggy";
            this.GrpcIslemParcalari.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GrpcIslemParcalari.Name = "GrpcIslemParcalari";
            // 
            // TxtHareketAciklama
            // 
            resources.ApplyResources(this.TxtHareketAciklama, "TxtHareketAciklama");
            this.TxtHareketAciklama.Name = "TxtHareketAciklama";
            this.TxtHareketAciklama.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TxtHareketAciklama.Properties.Appearance.BackColor")));
            this.TxtHareketAciklama.Properties.Appearance.Options.UseBackColor = true;
            this.TxtHareketAciklama.Properties.LookAndFeel.SkinName = "Sharp";
            this.TxtHareketAciklama.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // TxtHareketMiktar
            // 
            resources.ApplyResources(this.TxtHareketMiktar, "TxtHareketMiktar");
            this.TxtHareketMiktar.Name = "TxtHareketMiktar";
            this.TxtHareketMiktar.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TxtHareketMiktar.Properties.Appearance.BackColor")));
            this.TxtHareketMiktar.Properties.Appearance.Options.UseBackColor = true;
            this.TxtHareketMiktar.Properties.LookAndFeel.SkinName = "Sharp";
            this.TxtHareketMiktar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl5.Appearance.Font")));
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // CbHareketAra
            // 
            resources.ApplyResources(this.CbHareketAra, "CbHareketAra");
            this.CbHareketAra.Name = "CbHareketAra";
            this.CbHareketAra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CbHareketAra.Properties.LookAndFeel.SkinName = "Sharp";
            this.CbHareketAra.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CbHareketAra.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditOzelKod_ButtonPressed);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl6.Appearance.Font")));
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl7.Appearance.Font")));
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // dataGridView2
            // 
            resources.ApplyResources(this.dataGridView2, "dataGridView2");
            this.dataGridView2.ContextMenuStrip = this.cMenu;
            this.dataGridView2.LookAndFeel.SkinName = "Sharp";
            this.dataGridView2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dataGridView2.MainView = this.gridView2;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit1,
            this.repositoryItemHyperLinkEdit1});
            this.dataGridView2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.barYeniKayit,
            this.barKaydetDüzenle,
            this.barsep3,
            this.barSilDüzenle});
            this.cMenu.Name = "cMenu";
            resources.ApplyResources(this.cMenu, "cMenu");
            // 
            // barYeniKayit
            // 
            resources.ApplyResources(this.barYeniKayit, "barYeniKayit");
            this.barYeniKayit.ForeColor = System.Drawing.Color.Blue;
            this.barYeniKayit.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YKaydet32;
            this.barYeniKayit.Name = "barYeniKayit";
            // 
            // barKaydetDüzenle
            // 
            resources.ApplyResources(this.barKaydetDüzenle, "barKaydetDüzenle");
            this.barKaydetDüzenle.ForeColor = System.Drawing.Color.Red;
            this.barKaydetDüzenle.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YSil16i;
            this.barKaydetDüzenle.Name = "barKaydetDüzenle";
            // 
            // barsep3
            // 
            this.barsep3.Name = "barsep3";
            resources.ApplyResources(this.barsep3, "barsep3");
            // 
            // barSilDüzenle
            // 
            resources.ApplyResources(this.barSilDüzenle, "barSilDüzenle");
            this.barSilDüzenle.ForeColor = System.Drawing.Color.Red;
            this.barSilDüzenle.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YCikis32_1;
            this.barSilDüzenle.Name = "barSilDüzenle";
            // 
            // gridView2
            // 
            this.gridView2.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.ColumnFilterButton.BackColor")));
            this.gridView2.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.ColumnFilterButton.BackColor2")));
            this.gridView2.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.ColumnFilterButton.BorderColor")));
            this.gridView2.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.ColumnFilterButton.ForeColor")));
            this.gridView2.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView2.Appearance.ColumnFilterButton.GradientMode")));
            this.gridView2.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridView2.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridView2.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridView2.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridView2.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView2.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView2.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.Empty.BackColor")));
            this.gridView2.Appearance.Empty.Options.UseBackColor = true;
            this.gridView2.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.EvenRow.BackColor")));
            this.gridView2.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.EvenRow.ForeColor")));
            this.gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView2.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView2.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FilterCloseButton.BackColor")));
            this.gridView2.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FilterCloseButton.BackColor2")));
            this.gridView2.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FilterCloseButton.BorderColor")));
            this.gridView2.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FilterCloseButton.ForeColor")));
            this.gridView2.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView2.Appearance.FilterCloseButton.GradientMode")));
            this.gridView2.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView2.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView2.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FilterPanel.BackColor")));
            this.gridView2.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FilterPanel.ForeColor")));
            this.gridView2.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FixedLine.BackColor")));
            this.gridView2.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedCell.BackColor")));
            this.gridView2.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedCell.ForeColor")));
            this.gridView2.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView2.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedRow.BackColor")));
            this.gridView2.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedRow.ForeColor")));
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FooterPanel.BackColor")));
            this.gridView2.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FooterPanel.BackColor2")));
            this.gridView2.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FooterPanel.BorderColor")));
            this.gridView2.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView2.Appearance.FooterPanel.Font")));
            this.gridView2.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FooterPanel.ForeColor")));
            this.gridView2.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView2.Appearance.FooterPanel.GradientMode")));
            this.gridView2.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView2.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView2.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.GroupButton.BackColor")));
            this.gridView2.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.GroupButton.BorderColor")));
            this.gridView2.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.GroupButton.ForeColor")));
            this.gridView2.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.GroupFooter.BackColor")));
            this.gridView2.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.GroupFooter.BorderColor")));
            this.gridView2.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.GroupFooter.ForeColor")));
            this.gridView2.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.GroupPanel.BackColor")));
            this.gridView2.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.GroupPanel.ForeColor")));
            this.gridView2.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.GroupRow.BackColor")));
            this.gridView2.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.GroupRow.BorderColor")));
            this.gridView2.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridView2.Appearance.GroupRow.Font")));
            this.gridView2.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.GroupRow.ForeColor")));
            this.gridView2.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupRow.Options.UseFont = true;
            this.gridView2.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.HeaderPanel.BackColor")));
            this.gridView2.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.HeaderPanel.BackColor2")));
            this.gridView2.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.HeaderPanel.BorderColor")));
            this.gridView2.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView2.Appearance.HeaderPanel.Font")));
            this.gridView2.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.HeaderPanel.ForeColor")));
            this.gridView2.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView2.Appearance.HeaderPanel.GradientMode")));
            this.gridView2.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.HideSelectionRow.BackColor")));
            this.gridView2.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.HideSelectionRow.ForeColor")));
            this.gridView2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView2.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.HorzLine.BackColor")));
            this.gridView2.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.OddRow.BackColor")));
            this.gridView2.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.OddRow.ForeColor")));
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView2.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.Preview.BackColor")));
            this.gridView2.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.Preview.ForeColor")));
            this.gridView2.Appearance.Preview.Options.UseBackColor = true;
            this.gridView2.Appearance.Preview.Options.UseForeColor = true;
            this.gridView2.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.Row.BackColor")));
            this.gridView2.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.Row.ForeColor")));
            this.gridView2.Appearance.Row.Options.UseBackColor = true;
            this.gridView2.Appearance.Row.Options.UseForeColor = true;
            this.gridView2.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.RowSeparator.BackColor")));
            this.gridView2.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.SelectedRow.BackColor")));
            this.gridView2.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.SelectedRow.ForeColor")));
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.VertLine.BackColor")));
            this.gridView2.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSil,
            this.colOzellik,
            this.colId,
            this.colBirim,
            this.colMiktar,
            this.colFiyat,
            this.colSilButon});
            this.gridView2.GridControl = this.dataGridView2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView2.OptionsView.RowAutoHeight = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewVeresiyeFis_CellValueChanged);
            this.gridView2.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewVeresiyeFis_CellValueChanging);
            // 
            // colSil
            // 
            this.colSil.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colSil.AppearanceHeader.Font")));
            this.colSil.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("colSil.AppearanceHeader.ForeColor")));
            this.colSil.AppearanceHeader.Options.UseFont = true;
            this.colSil.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colSil, "colSil");
            this.colSil.ColumnEdit = this.repositoryItemButtonEdit2;
            this.colSil.FieldName = "UrunSeriNo";
            this.colSil.Name = "colSil";
            // 
            // repositoryItemButtonEdit2
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit2, "repositoryItemButtonEdit2");
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.LookAndFeel.SkinName = "Sharp";
            this.repositoryItemButtonEdit2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.secim_ButtonPressed);
            // 
            // colOzellik
            // 
            this.colOzellik.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colOzellik.AppearanceCell.Font")));
            this.colOzellik.AppearanceCell.Options.UseFont = true;
            this.colOzellik.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colOzellik.AppearanceHeader.Font")));
            this.colOzellik.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("colOzellik.AppearanceHeader.ForeColor")));
            this.colOzellik.AppearanceHeader.Options.UseFont = true;
            this.colOzellik.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colOzellik, "colOzellik");
            this.colOzellik.FieldName = "UrunAdi";
            this.colOzellik.Name = "colOzellik";
            this.colOzellik.OptionsColumn.AllowEdit = false;
            this.colOzellik.OptionsColumn.ReadOnly = true;
            // 
            // colId
            // 
            this.colId.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colId.AppearanceCell.Font")));
            this.colId.AppearanceCell.Options.UseFont = true;
            this.colId.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colId.AppearanceHeader.Font")));
            this.colId.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("colId.AppearanceHeader.ForeColor")));
            this.colId.AppearanceHeader.Options.UseFont = true;
            this.colId.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colId, "colId");
            this.colId.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colId.FieldName = "DGWBirim";
            this.colId.Name = "colId";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.LookAndFeel.SkinName = "Sharp";
            this.repositoryItemButtonEdit1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.yakitSecim_ButtonPressed);
            // 
            // colBirim
            // 
            this.colBirim.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colBirim.AppearanceCell.Font")));
            this.colBirim.AppearanceCell.Options.UseFont = true;
            this.colBirim.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colBirim.AppearanceHeader.Font")));
            this.colBirim.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("colBirim.AppearanceHeader.ForeColor")));
            this.colBirim.AppearanceHeader.Options.UseFont = true;
            this.colBirim.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colBirim, "colBirim");
            this.colBirim.DisplayFormat.FormatString = "N2";
            this.colBirim.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBirim.FieldName = "DGWBirimFiyat";
            this.colBirim.Name = "colBirim";
            this.colBirim.OptionsColumn.AllowEdit = false;
            this.colBirim.OptionsColumn.ReadOnly = true;
            // 
            // colMiktar
            // 
            this.colMiktar.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colMiktar.AppearanceCell.Font")));
            this.colMiktar.AppearanceCell.Options.UseFont = true;
            this.colMiktar.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colMiktar.AppearanceHeader.Font")));
            this.colMiktar.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("colMiktar.AppearanceHeader.ForeColor")));
            this.colMiktar.AppearanceHeader.Options.UseFont = true;
            this.colMiktar.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colMiktar, "colMiktar");
            this.colMiktar.DisplayFormat.FormatString = "N2";
            this.colMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMiktar.FieldName = "DGWMiktar";
            this.colMiktar.Name = "colMiktar";
            this.colMiktar.SummaryItem.DisplayFormat = resources.GetString("colMiktar.SummaryItem.DisplayFormat");
            this.colMiktar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colFiyat
            // 
            this.colFiyat.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colFiyat.AppearanceCell.Font")));
            this.colFiyat.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colFiyat.AppearanceCell.ForeColor")));
            this.colFiyat.AppearanceCell.Options.UseFont = true;
            this.colFiyat.AppearanceCell.Options.UseForeColor = true;
            this.colFiyat.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colFiyat.AppearanceHeader.Font")));
            this.colFiyat.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("colFiyat.AppearanceHeader.ForeColor")));
            this.colFiyat.AppearanceHeader.Options.UseFont = true;
            this.colFiyat.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colFiyat, "colFiyat");
            this.colFiyat.DisplayFormat.FormatString = "c2";
            this.colFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colFiyat.FieldName = "DGWtutar";
            this.colFiyat.Name = "colFiyat";
            this.colFiyat.SummaryItem.DisplayFormat = resources.GetString("colFiyat.SummaryItem.DisplayFormat");
            this.colFiyat.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colSilButon
            // 
            this.colSilButon.AppearanceCell.Options.UseImage = true;
            this.colSilButon.AppearanceHeader.Options.UseImage = true;
            this.colSilButon.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            resources.ApplyResources(this.colSilButon, "colSilButon");
            this.colSilButon.Name = "colSilButon";
            this.colSilButon.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            resources.ApplyResources(this.repositoryItemHyperLinkEdit1, "repositoryItemHyperLinkEdit1");
            this.repositoryItemHyperLinkEdit1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YSil16i;
            this.repositoryItemHyperLinkEdit1.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemHyperLinkEdit1.LookAndFeel.SkinName = "Foggy";
            this.repositoryItemHyperLinkEdit1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.ReadOnly = true;
            this.repositoryItemHyperLinkEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.barButtonItem11_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImagePadding = new System.Windows.Forms.Padding(-10, 0, 0, 0);
            this.groupControl1.Controls.Add(this.BtnOdemeEkle);
            this.groupControl1.Controls.Add(this.barButtonItem28);
            this.groupControl1.Controls.Add(this.BtnCikis);
            this.groupControl1.Controls.Add(this.gridControl1);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.LookAndFeel.SkinName = "Foggy";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            // 
            // BtnOdemeEkle
            // 
            this.BtnOdemeEkle.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.add5;
            this.BtnOdemeEkle.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.BtnOdemeEkle, "BtnOdemeEkle");
            this.BtnOdemeEkle.LookAndFeel.SkinName = "Sharp";
            this.BtnOdemeEkle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnOdemeEkle.Name = "BtnOdemeEkle";
            // 
            // barButtonItem28
            // 
            this.barButtonItem28.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.delete1;
            this.barButtonItem28.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.barButtonItem28, "barButtonItem28");
            this.barButtonItem28.LookAndFeel.SkinName = "Sharp";
            this.barButtonItem28.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barButtonItem28.Name = "barButtonItem28";
            this.barButtonItem28.Click += new System.EventHandler(this.EmptyHandler2);
            // 
            // BtnCikis
            // 
            this.BtnCikis.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.accept4;
            this.BtnCikis.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.BtnCikis, "BtnCikis");
            this.BtnCikis.LookAndFeel.SkinName = "Sharp";
            this.BtnCikis.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnCikis.Name = "BtnCikis";
            this.BtnCikis.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.LookAndFeel.SkinName = "Sharp";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.ColumnFilterButton.BackColor")));
            this.gridView1.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.ColumnFilterButton.BackColor2")));
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.ColumnFilterButton.BorderColor")));
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.ColumnFilterButton.ForeColor")));
            this.gridView1.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.ColumnFilterButton.GradientMode")));
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridView1.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.Empty.BackColor")));
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.EvenRow.BackColor")));
            this.gridView1.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.EvenRow.ForeColor")));
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FilterCloseButton.BackColor")));
            this.gridView1.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FilterCloseButton.BackColor2")));
            this.gridView1.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FilterCloseButton.BorderColor")));
            this.gridView1.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FilterCloseButton.ForeColor")));
            this.gridView1.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.FilterCloseButton.GradientMode")));
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FilterPanel.BackColor")));
            this.gridView1.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FilterPanel.ForeColor")));
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FixedLine.BackColor")));
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FocusedCell.BackColor")));
            this.gridView1.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FocusedCell.ForeColor")));
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FocusedRow.BackColor")));
            this.gridView1.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FocusedRow.ForeColor")));
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FooterPanel.BackColor")));
            this.gridView1.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FooterPanel.BackColor2")));
            this.gridView1.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FooterPanel.BorderColor")));
            this.gridView1.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FooterPanel.ForeColor")));
            this.gridView1.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.FooterPanel.GradientMode")));
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupButton.BackColor")));
            this.gridView1.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupButton.BorderColor")));
            this.gridView1.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupButton.ForeColor")));
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupFooter.BackColor")));
            this.gridView1.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupFooter.BorderColor")));
            this.gridView1.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupFooter.ForeColor")));
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupPanel.BackColor")));
            this.gridView1.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupPanel.ForeColor")));
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupRow.BackColor")));
            this.gridView1.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupRow.BorderColor")));
            this.gridView1.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.GroupRow.Font")));
            this.gridView1.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupRow.ForeColor")));
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HeaderPanel.BackColor")));
            this.gridView1.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HeaderPanel.BackColor2")));
            this.gridView1.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HeaderPanel.BorderColor")));
            this.gridView1.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.HeaderPanel.Font")));
            this.gridView1.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HeaderPanel.ForeColor")));
            this.gridView1.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.HeaderPanel.GradientMode")));
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HideSelectionRow.BackColor")));
            this.gridView1.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HideSelectionRow.ForeColor")));
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HorzLine.BackColor")));
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.OddRow.BackColor")));
            this.gridView1.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.OddRow.ForeColor")));
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.Preview.BackColor")));
            this.gridView1.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.Preview.ForeColor")));
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.Row.BackColor")));
            this.gridView1.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.Row.ForeColor")));
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.RowSeparator.BackColor")));
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.SelectedRow.BackColor")));
            this.gridView1.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.SelectedRow.ForeColor")));
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.VertLine.BackColor")));
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTarih,
            this.colAciklama,
            this.colTutar});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colTarih
            // 
            this.colTarih.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colTarih.AppearanceCell.Font")));
            this.colTarih.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.colTarih, "colTarih");
            this.colTarih.FieldName = "Tarih";
            this.colTarih.Name = "colTarih";
            // 
            // colAciklama
            // 
            this.colAciklama.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colAciklama.AppearanceCell.Font")));
            this.colAciklama.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.colAciklama, "colAciklama");
            this.colAciklama.FieldName = "CekAciklama";
            this.colAciklama.Name = "colAciklama";
            // 
            // colTutar
            // 
            this.colTutar.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colTutar.AppearanceCell.Font")));
            this.colTutar.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.colTutar, "colTutar");
            this.colTutar.FieldName = "Odeme";
            this.colTutar.Name = "colTutar";
            // 
            // groupControl2
            // 
            this.groupControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.groupControl2.CaptionImagePadding = new System.Windows.Forms.Padding(-10, 0, 0, 0);
            this.groupControl2.Controls.Add(this.BtnSilOdeme);
            this.groupControl2.Controls.Add(this.BtnKaydetOdeme);
            this.groupControl2.Controls.Add(this.gridControl2);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.LookAndFeel.SkinName = "Foggy";
            this.groupControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl2.Name = "groupControl2";
            // 
            // BtnSilOdeme
            // 
            this.BtnSilOdeme.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YVardiyeIptal;
            this.BtnSilOdeme.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.BtnSilOdeme, "BtnSilOdeme");
            this.BtnSilOdeme.LookAndFeel.SkinName = "Sharp";
            this.BtnSilOdeme.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnSilOdeme.Name = "BtnSilOdeme";
            this.BtnSilOdeme.Click += new System.EventHandler(this.btnCariIptal_Click);
            // 
            // BtnKaydetOdeme
            // 
            this.BtnKaydetOdeme.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.accept3;
            this.BtnKaydetOdeme.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.BtnKaydetOdeme, "BtnKaydetOdeme");
            this.BtnKaydetOdeme.LookAndFeel.SkinName = "Sharp";
            this.BtnKaydetOdeme.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnKaydetOdeme.Name = "BtnKaydetOdeme";
            this.BtnKaydetOdeme.Click += new System.EventHandler(this.btnCariSec_Click);
            // 
            // gridControl2
            // 
            resources.ApplyResources(this.gridControl2, "gridControl2");
            this.gridControl2.LookAndFeel.SkinName = "Sharp";
            this.gridControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl2.MainView = this.gridView3;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.ColumnFilterButton.BackColor")));
            this.gridView3.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.ColumnFilterButton.BackColor2")));
            this.gridView3.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.ColumnFilterButton.BorderColor")));
            this.gridView3.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.ColumnFilterButton.ForeColor")));
            this.gridView3.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView3.Appearance.ColumnFilterButton.GradientMode")));
            this.gridView3.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView3.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView3.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView3.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridView3.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridView3.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridView3.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridView3.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView3.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridView3.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView3.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView3.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView3.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.Empty.BackColor")));
            this.gridView3.Appearance.Empty.Options.UseBackColor = true;
            this.gridView3.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.EvenRow.BackColor")));
            this.gridView3.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.EvenRow.ForeColor")));
            this.gridView3.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView3.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView3.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.FilterCloseButton.BackColor")));
            this.gridView3.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.FilterCloseButton.BackColor2")));
            this.gridView3.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.FilterCloseButton.BorderColor")));
            this.gridView3.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.FilterCloseButton.ForeColor")));
            this.gridView3.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView3.Appearance.FilterCloseButton.GradientMode")));
            this.gridView3.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView3.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView3.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView3.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.FilterPanel.BackColor")));
            this.gridView3.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.FilterPanel.ForeColor")));
            this.gridView3.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView3.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView3.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.FixedLine.BackColor")));
            this.gridView3.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView3.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.FocusedCell.BackColor")));
            this.gridView3.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.FocusedCell.ForeColor")));
            this.gridView3.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView3.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView3.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.FocusedRow.BackColor")));
            this.gridView3.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.FocusedRow.ForeColor")));
            this.gridView3.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView3.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView3.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.FooterPanel.BackColor")));
            this.gridView3.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.FooterPanel.BackColor2")));
            this.gridView3.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.FooterPanel.BorderColor")));
            this.gridView3.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.FooterPanel.ForeColor")));
            this.gridView3.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView3.Appearance.FooterPanel.GradientMode")));
            this.gridView3.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView3.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView3.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView3.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.GroupButton.BackColor")));
            this.gridView3.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.GroupButton.BorderColor")));
            this.gridView3.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.GroupButton.ForeColor")));
            this.gridView3.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView3.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView3.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridView3.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.GroupFooter.BackColor")));
            this.gridView3.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.GroupFooter.BorderColor")));
            this.gridView3.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.GroupFooter.ForeColor")));
            this.gridView3.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView3.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView3.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView3.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.GroupPanel.BackColor")));
            this.gridView3.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.GroupPanel.ForeColor")));
            this.gridView3.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView3.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView3.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.GroupRow.BackColor")));
            this.gridView3.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.GroupRow.BorderColor")));
            this.gridView3.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridView3.Appearance.GroupRow.Font")));
            this.gridView3.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.GroupRow.ForeColor")));
            this.gridView3.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView3.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView3.Appearance.GroupRow.Options.UseFont = true;
            this.gridView3.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView3.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.HeaderPanel.BackColor")));
            this.gridView3.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.HeaderPanel.BackColor2")));
            this.gridView3.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.HeaderPanel.BorderColor")));
            this.gridView3.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView3.Appearance.HeaderPanel.Font")));
            this.gridView3.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.HeaderPanel.ForeColor")));
            this.gridView3.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView3.Appearance.HeaderPanel.GradientMode")));
            this.gridView3.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView3.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView3.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView3.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView3.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.HideSelectionRow.BackColor")));
            this.gridView3.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.HideSelectionRow.ForeColor")));
            this.gridView3.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView3.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView3.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.HorzLine.BackColor")));
            this.gridView3.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView3.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.OddRow.BackColor")));
            this.gridView3.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.OddRow.ForeColor")));
            this.gridView3.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView3.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView3.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.Preview.BackColor")));
            this.gridView3.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.Preview.ForeColor")));
            this.gridView3.Appearance.Preview.Options.UseBackColor = true;
            this.gridView3.Appearance.Preview.Options.UseForeColor = true;
            this.gridView3.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.Row.BackColor")));
            this.gridView3.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.Row.ForeColor")));
            this.gridView3.Appearance.Row.Options.UseBackColor = true;
            this.gridView3.Appearance.Row.Options.UseForeColor = true;
            this.gridView3.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.RowSeparator.BackColor")));
            this.gridView3.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView3.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.SelectedRow.BackColor")));
            this.gridView3.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.SelectedRow.ForeColor")));
            this.gridView3.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView3.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView3.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView3.Appearance.VertLine.BackColor")));
            this.gridView3.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOdmSeriNo,
            this.colOdmUrunAdi});
            this.gridView3.GridControl = this.gridControl2;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView3.OptionsView.EnableAppearanceOddRow = true;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colOdmSeriNo
            // 
            this.colOdmSeriNo.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colOdmSeriNo.AppearanceCell.Font")));
            this.colOdmSeriNo.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.colOdmSeriNo, "colOdmSeriNo");
            this.colOdmSeriNo.FieldName = "UrunSeriNo";
            this.colOdmSeriNo.Name = "colOdmSeriNo";
            // 
            // colOdmUrunAdi
            // 
            this.colOdmUrunAdi.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colOdmUrunAdi.AppearanceCell.Font")));
            this.colOdmUrunAdi.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.colOdmUrunAdi, "colOdmUrunAdi");
            this.colOdmUrunAdi.FieldName = "UrunAdi";
            this.colOdmUrunAdi.Name = "colOdmUrunAdi";
            // 
            // groupControl4
            // 
            this.groupControl4.CaptionImagePadding = new System.Windows.Forms.Padding(-10, 0, 0, 0);
            this.groupControl4.Controls.Add(this.btnOdmIptal);
            this.groupControl4.Controls.Add(this.btnOdmTamam);
            this.groupControl4.Controls.Add(this.gridControl4);
            resources.ApplyResources(this.groupControl4, "groupControl4");
            this.groupControl4.LookAndFeel.SkinName = "Foggy";
            this.groupControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl4.Name = "groupControl4";
            // 
            // btnOdmIptal
            // 
            this.btnOdmIptal.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.delete1;
            this.btnOdmIptal.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.btnOdmIptal, "btnOdmIptal");
            this.btnOdmIptal.LookAndFeel.SkinName = "Sharp";
            this.btnOdmIptal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnOdmIptal.Name = "btnOdmIptal";
            this.btnOdmIptal.Click += new System.EventHandler(this.btnYakitIptal_Click);
            // 
            // btnOdmTamam
            // 
            this.btnOdmTamam.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.accept4;
            this.btnOdmTamam.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.btnOdmTamam, "btnOdmTamam");
            this.btnOdmTamam.LookAndFeel.SkinName = "Sharp";
            this.btnOdmTamam.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnOdmTamam.Name = "btnOdmTamam";
            this.btnOdmTamam.Click += new System.EventHandler(this.btnYakitSec_Click);
            // 
            // gridControl4
            // 
            resources.ApplyResources(this.gridControl4, "gridControl4");
            this.gridControl4.LookAndFeel.SkinName = "Sharp";
            this.gridControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl4.MainView = this.gridView5;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.ColumnFilterButton.BackColor")));
            this.gridView5.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.ColumnFilterButton.BackColor2")));
            this.gridView5.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.ColumnFilterButton.BorderColor")));
            this.gridView5.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.ColumnFilterButton.ForeColor")));
            this.gridView5.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView5.Appearance.ColumnFilterButton.GradientMode")));
            this.gridView5.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView5.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView5.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView5.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridView5.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridView5.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridView5.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridView5.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView5.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridView5.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView5.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView5.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView5.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.Empty.BackColor")));
            this.gridView5.Appearance.Empty.Options.UseBackColor = true;
            this.gridView5.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.EvenRow.BackColor")));
            this.gridView5.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.EvenRow.ForeColor")));
            this.gridView5.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView5.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView5.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.FilterCloseButton.BackColor")));
            this.gridView5.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.FilterCloseButton.BackColor2")));
            this.gridView5.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.FilterCloseButton.BorderColor")));
            this.gridView5.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.FilterCloseButton.ForeColor")));
            this.gridView5.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView5.Appearance.FilterCloseButton.GradientMode")));
            this.gridView5.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView5.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView5.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView5.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.FilterPanel.BackColor")));
            this.gridView5.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.FilterPanel.ForeColor")));
            this.gridView5.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView5.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView5.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.FixedLine.BackColor")));
            this.gridView5.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView5.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.FocusedCell.BackColor")));
            this.gridView5.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.FocusedCell.ForeColor")));
            this.gridView5.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView5.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView5.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.FocusedRow.BackColor")));
            this.gridView5.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.FocusedRow.ForeColor")));
            this.gridView5.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView5.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView5.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.FooterPanel.BackColor")));
            this.gridView5.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.FooterPanel.BackColor2")));
            this.gridView5.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.FooterPanel.BorderColor")));
            this.gridView5.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.FooterPanel.ForeColor")));
            this.gridView5.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView5.Appearance.FooterPanel.GradientMode")));
            this.gridView5.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView5.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView5.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView5.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.GroupButton.BackColor")));
            this.gridView5.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.GroupButton.BorderColor")));
            this.gridView5.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.GroupButton.ForeColor")));
            this.gridView5.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView5.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView5.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridView5.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.GroupFooter.BackColor")));
            this.gridView5.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.GroupFooter.BorderColor")));
            this.gridView5.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.GroupFooter.ForeColor")));
            this.gridView5.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView5.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView5.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView5.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.GroupPanel.BackColor")));
            this.gridView5.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.GroupPanel.ForeColor")));
            this.gridView5.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView5.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView5.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.GroupRow.BackColor")));
            this.gridView5.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.GroupRow.BorderColor")));
            this.gridView5.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridView5.Appearance.GroupRow.Font")));
            this.gridView5.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.GroupRow.ForeColor")));
            this.gridView5.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView5.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView5.Appearance.GroupRow.Options.UseFont = true;
            this.gridView5.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView5.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.HeaderPanel.BackColor")));
            this.gridView5.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.HeaderPanel.BackColor2")));
            this.gridView5.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.HeaderPanel.BorderColor")));
            this.gridView5.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView5.Appearance.HeaderPanel.Font")));
            this.gridView5.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.HeaderPanel.ForeColor")));
            this.gridView5.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView5.Appearance.HeaderPanel.GradientMode")));
            this.gridView5.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView5.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView5.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView5.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView5.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.HideSelectionRow.BackColor")));
            this.gridView5.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.HideSelectionRow.ForeColor")));
            this.gridView5.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView5.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView5.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.HorzLine.BackColor")));
            this.gridView5.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView5.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.OddRow.BackColor")));
            this.gridView5.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.OddRow.ForeColor")));
            this.gridView5.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView5.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView5.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.Preview.BackColor")));
            this.gridView5.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.Preview.ForeColor")));
            this.gridView5.Appearance.Preview.Options.UseBackColor = true;
            this.gridView5.Appearance.Preview.Options.UseForeColor = true;
            this.gridView5.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.Row.BackColor")));
            this.gridView5.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.Row.ForeColor")));
            this.gridView5.Appearance.Row.Options.UseBackColor = true;
            this.gridView5.Appearance.Row.Options.UseForeColor = true;
            this.gridView5.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.RowSeparator.BackColor")));
            this.gridView5.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView5.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.SelectedRow.BackColor")));
            this.gridView5.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.SelectedRow.ForeColor")));
            this.gridView5.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView5.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView5.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView5.Appearance.VertLine.BackColor")));
            this.gridView5.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOdmAciklama});
            this.gridView5.GridControl = this.gridControl4;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsSelection.MultiSelect = true;
            this.gridView5.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView5.OptionsView.EnableAppearanceOddRow = true;
            this.gridView5.OptionsView.ShowAutoFilterRow = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // colOdmAciklama
            // 
            this.colOdmAciklama.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colOdmAciklama.AppearanceCell.Font")));
            this.colOdmAciklama.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.colOdmAciklama, "colOdmAciklama");
            this.colOdmAciklama.Name = "colOdmAciklama";
            // 
            // groupControl3
            // 
            this.groupControl3.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl3.AppearanceCaption.Font")));
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.CaptionImage = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.search2;
            this.groupControl3.CaptionImagePadding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.groupControl3.Controls.Add(this.barLblmusteri);
            this.groupControl3.Controls.Add(this.btnvarliklarimIptal);
            this.groupControl3.Controls.Add(this.btnvarlikLarimTamam);
            this.groupControl3.Controls.Add(this.gridControl3);
            resources.ApplyResources(this.groupControl3, "groupControl3");
            this.groupControl3.LookAndFeel.SkinName = "Foggy";
            this.groupControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl3.Name = "groupControl3";
            // 
            // barLblmusteri
            // 
            this.barLblmusteri.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("barLblmusteri.Appearance.Font")));
            this.barLblmusteri.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("barLblmusteri.Appearance.ForeColor")));
            resources.ApplyResources(this.barLblmusteri, "barLblmusteri");
            this.barLblmusteri.Name = "barLblmusteri";
            // 
            // btnvarliklarimIptal
            // 
            this.btnvarliklarimIptal.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.delete3;
            this.btnvarliklarimIptal.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.btnvarliklarimIptal, "btnvarliklarimIptal");
            this.btnvarliklarimIptal.LookAndFeel.SkinName = "Sharp";
            this.btnvarliklarimIptal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnvarliklarimIptal.Name = "btnvarliklarimIptal";
            this.btnvarliklarimIptal.Click += new System.EventHandler(this.btnSecimIptal_Click);
            // 
            // btnvarlikLarimTamam
            // 
            this.btnvarlikLarimTamam.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.accept3;
            this.btnvarlikLarimTamam.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.btnvarlikLarimTamam, "btnvarlikLarimTamam");
            this.btnvarlikLarimTamam.LookAndFeel.SkinName = "Sharp";
            this.btnvarlikLarimTamam.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnvarlikLarimTamam.Name = "btnvarlikLarimTamam";
            this.btnvarlikLarimTamam.Click += new System.EventHandler(this.btnSec_Click);
            // 
            // gridControl3
            // 
            resources.ApplyResources(this.gridControl3, "gridControl3");
            this.gridControl3.LookAndFeel.SkinName = "Sharp";
            this.gridControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl3.MainView = this.gridView4;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.ColumnFilterButton.BackColor")));
            this.gridView4.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.ColumnFilterButton.BackColor2")));
            this.gridView4.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.ColumnFilterButton.BorderColor")));
            this.gridView4.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.ColumnFilterButton.ForeColor")));
            this.gridView4.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.ColumnFilterButton.GradientMode")));
            this.gridView4.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView4.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView4.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView4.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridView4.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridView4.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridView4.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridView4.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridView4.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView4.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView4.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView4.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.Empty.BackColor")));
            this.gridView4.Appearance.Empty.Options.UseBackColor = true;
            this.gridView4.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.EvenRow.BackColor")));
            this.gridView4.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.EvenRow.ForeColor")));
            this.gridView4.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView4.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView4.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FilterCloseButton.BackColor")));
            this.gridView4.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FilterCloseButton.BackColor2")));
            this.gridView4.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FilterCloseButton.BorderColor")));
            this.gridView4.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FilterCloseButton.ForeColor")));
            this.gridView4.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.FilterCloseButton.GradientMode")));
            this.gridView4.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView4.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView4.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView4.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FilterPanel.BackColor")));
            this.gridView4.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FilterPanel.ForeColor")));
            this.gridView4.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView4.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView4.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FixedLine.BackColor")));
            this.gridView4.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView4.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FocusedCell.BackColor")));
            this.gridView4.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FocusedCell.ForeColor")));
            this.gridView4.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView4.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView4.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FocusedRow.BackColor")));
            this.gridView4.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FocusedRow.ForeColor")));
            this.gridView4.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView4.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView4.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FooterPanel.BackColor")));
            this.gridView4.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FooterPanel.BackColor2")));
            this.gridView4.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FooterPanel.BorderColor")));
            this.gridView4.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FooterPanel.ForeColor")));
            this.gridView4.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.FooterPanel.GradientMode")));
            this.gridView4.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView4.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView4.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView4.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupButton.BackColor")));
            this.gridView4.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupButton.BorderColor")));
            this.gridView4.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupButton.ForeColor")));
            this.gridView4.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView4.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView4.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridView4.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupFooter.BackColor")));
            this.gridView4.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupFooter.BorderColor")));
            this.gridView4.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupFooter.ForeColor")));
            this.gridView4.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView4.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView4.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView4.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupPanel.BackColor")));
            this.gridView4.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupPanel.ForeColor")));
            this.gridView4.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView4.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView4.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupRow.BackColor")));
            this.gridView4.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupRow.BorderColor")));
            this.gridView4.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridView4.Appearance.GroupRow.Font")));
            this.gridView4.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupRow.ForeColor")));
            this.gridView4.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView4.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView4.Appearance.GroupRow.Options.UseFont = true;
            this.gridView4.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView4.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.HeaderPanel.BackColor")));
            this.gridView4.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.HeaderPanel.BackColor2")));
            this.gridView4.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.HeaderPanel.BorderColor")));
            this.gridView4.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView4.Appearance.HeaderPanel.Font")));
            this.gridView4.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.HeaderPanel.ForeColor")));
            this.gridView4.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.HeaderPanel.GradientMode")));
            this.gridView4.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView4.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView4.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView4.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView4.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.HideSelectionRow.BackColor")));
            this.gridView4.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.HideSelectionRow.ForeColor")));
            this.gridView4.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView4.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView4.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.HorzLine.BackColor")));
            this.gridView4.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView4.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.OddRow.BackColor")));
            this.gridView4.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.OddRow.ForeColor")));
            this.gridView4.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView4.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView4.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.Preview.BackColor")));
            this.gridView4.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.Preview.ForeColor")));
            this.gridView4.Appearance.Preview.Options.UseBackColor = true;
            this.gridView4.Appearance.Preview.Options.UseForeColor = true;
            this.gridView4.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.Row.BackColor")));
            this.gridView4.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.Row.ForeColor")));
            this.gridView4.Appearance.Row.Options.UseBackColor = true;
            this.gridView4.Appearance.Row.Options.UseForeColor = true;
            this.gridView4.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.RowSeparator.BackColor")));
            this.gridView4.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView4.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.SelectedRow.BackColor")));
            this.gridView4.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.SelectedRow.ForeColor")));
            this.gridView4.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView4.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView4.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.VertLine.BackColor")));
            this.gridView4.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colselectedOdeme,
            this.colUrunAdi,
            this.colBirim2,
            this.DGWKodu,
            this.colAdi,
            this.colFiyat2});
            this.gridView4.GridControl = this.gridControl3;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsSelection.MultiSelect = true;
            this.gridView4.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView4.OptionsView.EnableAppearanceOddRow = true;
            this.gridView4.OptionsView.ShowAutoFilterRow = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colselectedOdeme
            // 
            resources.ApplyResources(this.colselectedOdeme, "colselectedOdeme");
            this.colselectedOdeme.FieldName = "UrunSeriNo";
            this.colselectedOdeme.Name = "colselectedOdeme";
            // 
            // colUrunAdi
            // 
            resources.ApplyResources(this.colUrunAdi, "colUrunAdi");
            this.colUrunAdi.FieldName = "UrunAdi";
            this.colUrunAdi.Name = "colUrunAdi";
            // 
            // colBirim2
            // 
            resources.ApplyResources(this.colBirim2, "colBirim2");
            this.colBirim2.FieldName = "DGWBirim";
            this.colBirim2.Name = "colBirim2";
            // 
            // DGWKodu
            // 
            resources.ApplyResources(this.DGWKodu, "DGWKodu");
            this.DGWKodu.DisplayFormat.FormatString = "N2";
            this.DGWKodu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DGWKodu.FieldName = "varliklarimKodu";
            this.DGWKodu.Name = "DGWKodu";
            // 
            // colAdi
            // 
            resources.ApplyResources(this.colAdi, "colAdi");
            this.colAdi.DisplayFormat.FormatString = "c2";
            this.colAdi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAdi.FieldName = "varliklarimAdi";
            this.colAdi.Name = "colAdi";
            // 
            // colFiyat2
            // 
            resources.ApplyResources(this.colFiyat2, "colFiyat2");
            this.colFiyat2.DisplayFormat.FormatString = "c2";
            this.colFiyat2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colFiyat2.FieldName = "varliklarimFiyat";
            this.colFiyat2.Name = "colFiyat2";
            // 
            // FrmVeresiye
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.BtnKapat);
            this.Controls.Add(this.LblMusteri);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BtnIptal);
            this.Controls.Add(this.BtnBul);
            this.Controls.Add(this.DtTarih);
            this.Controls.Add(this.TxtBelgeNo);
            this.Controls.Add(this.CbTip);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BtnYeni);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.CbMusteri);
            this.Name = "FrmVeresiye";
            this.Load += new System.EventHandler(this.FrmVeresiye_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CbMusteri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtTarih.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnKapat)).EndInit();
            this.BtnKapat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrpcHareket)).EndInit();
            this.GrpcHareket.ResumeLayout(false);
            this.GrpcHareket.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHareketFiyat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbHareketBirim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtHareketTarih.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtHareketTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpcIslemParcalari)).EndInit();
            this.GrpcIslemParcalari.ResumeLayout(false);
            this.GrpcIslemParcalari.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHareketAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHareketMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbHareketAra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.cMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton BtnYeni;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.ComboBoxEdit CbMusteri;
        private DevExpress.XtraEditors.SimpleButton BtnIptal;
        private DevExpress.XtraEditors.SimpleButton BtnBul;
        private DevExpress.XtraEditors.DateEdit DtTarih;
        private System.Windows.Forms.TextBox TxtBelgeNo;
        private System.Windows.Forms.ComboBox CbTip;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView dataGridView1;
        private DevExpress.XtraEditors.LabelControl LblMusteri;
        private DevExpress.XtraEditors.PanelControl BtnKapat;
        private DevExpress.XtraEditors.GroupControl GrpcIslemParcalari;
        private DevExpress.XtraGrid.GridControl dataGridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colUrunAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colBirim;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colSilButon;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.GroupControl GrpcHareket;
        private DevExpress.XtraEditors.SimpleButton BtnHareketSil;
        private DevExpress.XtraEditors.SimpleButton BtnHareketKaydet;
        private DevExpress.XtraEditors.TextEdit TxtHareketFiyat;
        private DevExpress.XtraEditors.ComboBoxEdit CbHareketBirim;
        private DevExpress.XtraEditors.DateEdit DtHareketTarih;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtHareketAciklama;
        private DevExpress.XtraEditors.TextEdit TxtHareketMiktar;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit CbHareketAra;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.SimpleButton BtnHareketEkle;
        private DevExpress.XtraEditors.SimpleButton BtnHareketuyarla;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton BtnOdemeEkle;
        private DevExpress.XtraEditors.SimpleButton barButtonItem28;
        private DevExpress.XtraEditors.SimpleButton BtnCikis;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colOzellik;
        private System.Windows.Forms.ContextMenuStrip cMenu;
        private System.Windows.Forms.ToolStripMenuItem barYeniKayit;
        private System.Windows.Forms.ToolStripMenuItem barKaydetDüzenle;
        private System.Windows.Forms.ToolStripSeparator barsep3;
        private System.Windows.Forms.ToolStripMenuItem barSilDüzenle;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colOdmSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colOdmUrunAdi;
        private DevExpress.XtraEditors.SimpleButton BtnKaydetOdeme;
        private DevExpress.XtraEditors.SimpleButton BtnSilOdeme;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.SimpleButton btnOdmIptal;
        private DevExpress.XtraEditors.SimpleButton btnOdmTamam;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn colOdmAciklama;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl barLblmusteri;
        private DevExpress.XtraEditors.SimpleButton btnvarliklarimIptal;
        private DevExpress.XtraEditors.SimpleButton btnvarlikLarimTamam;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colselectedOdeme;
        private DevExpress.XtraGrid.Columns.GridColumn colBirim2;
        private DevExpress.XtraGrid.Columns.GridColumn DGWKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colFiyat2;
        private DevExpress.XtraGrid.Columns.GridColumn colSil;
        private System.Windows.Forms.DataGridViewComboBoxColumn DGWAra;
        private System.Windows.Forms.DataGridViewComboBoxColumn DGWBirim;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGWMiktar;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGWBirimFiyat;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGWtutar;
    }
}
