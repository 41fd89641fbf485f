namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmPompaSatislari
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPompaSatislari));
            this.GroupControlArama = new DevExpress.XtraEditors.GroupControl();
            this.textEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelTank = new DevExpress.XtraEditors.LabelControl();
            this.cmbPersonel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelPersonel = new DevExpress.XtraEditors.LabelControl();
            this.cmbHareketKartTuru = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelKartTuru = new DevExpress.XtraEditors.LabelControl();
            this.cmbHareketTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelHareketTipi = new DevExpress.XtraEditors.LabelControl();
            this.cmbYakit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelPompa = new DevExpress.XtraEditors.LabelControl();
            this.txtAnahtar = new DevExpress.XtraEditors.TextEdit();
            this.labelAnahtar = new DevExpress.XtraEditors.LabelControl();
            this.cmbHareketYakit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelYakit = new DevExpress.XtraEditors.LabelControl();
            this.button2 = new DevExpress.XtraEditors.SimpleButton();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelBitis = new DevExpress.XtraEditors.LabelControl();
            this.labelBaslangic = new DevExpress.XtraEditors.LabelControl();
            this.BitSaat = new DevExpress.XtraEditors.TimeEdit();
            this.BasSaat = new DevExpress.XtraEditors.TimeEdit();
            this.dteMaksBitis = new DevExpress.XtraEditors.DateEdit();
            this.dteMaksBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.groupControlGrup = new DevExpress.XtraEditors.GroupControl();
            this.xtraScrollableControlToplamlar = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControlToplam = new DevExpress.XtraEditors.PanelControl();
            this.textEdit21 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit16 = new DevExpress.XtraEditors.TextEdit();
            this.labelToplamLitre = new DevExpress.XtraEditors.LabelControl();
            this.labelToplamPara = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControlAna = new DevExpress.XtraEditors.XtraScrollableControl();
            this.gridControlDolumsuzlukRaporu = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewDolumsuzlukRaporu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPompaIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPompaAd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYakit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToplamPara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToplamLitre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHareketTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControlArama)).BeginInit();
            this.GroupControlArama.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPersonel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHareketKartTuru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHareketTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYakit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnahtar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHareketYakit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BitSaat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BasSaat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMaksBitis.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMaksBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMaksBaslangic.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMaksBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGrup)).BeginInit();
            this.groupControlGrup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlToplam)).BeginInit();
            this.panelControlToplam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
            this.xtraScrollableControlAna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDolumsuzlukRaporu)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDolumsuzlukRaporu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit13.VistaTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupControlArama
            // 
            resources.ApplyResources(this.GroupControlArama, "GroupControlArama");
            this.GroupControlArama.Controls.Add(this.textEdit1);
            this.GroupControlArama.Controls.Add(this.labelTank);
            this.GroupControlArama.Controls.Add(this.cmbPersonel);
            this.GroupControlArama.Controls.Add(this.labelPersonel);
            this.GroupControlArama.Controls.Add(this.cmbHareketKartTuru);
            this.GroupControlArama.Controls.Add(this.labelKartTuru);
            this.GroupControlArama.Controls.Add(this.cmbHareketTipi);
            this.GroupControlArama.Controls.Add(this.labelHareketTipi);
            this.GroupControlArama.Controls.Add(this.cmbYakit);
            this.GroupControlArama.Controls.Add(this.labelPompa);
            this.GroupControlArama.Controls.Add(this.txtAnahtar);
            this.GroupControlArama.Controls.Add(this.labelAnahtar);
            this.GroupControlArama.Controls.Add(this.cmbHareketYakit);
            this.GroupControlArama.Controls.Add(this.labelYakit);
            this.GroupControlArama.Controls.Add(this.button2);
            this.GroupControlArama.Controls.Add(this.button1);
            this.GroupControlArama.Controls.Add(this.labelBitis);
            this.GroupControlArama.Controls.Add(this.labelBaslangic);
            this.GroupControlArama.Controls.Add(this.BitSaat);
            this.GroupControlArama.Controls.Add(this.BasSaat);
            this.GroupControlArama.Controls.Add(this.dteMaksBitis);
            this.GroupControlArama.Controls.Add(this.dteMaksBaslangic);
            this.GroupControlArama.LookAndFeel.SkinName = "Black";
            this.GroupControlArama.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GroupControlArama.Name = "GroupControlArama";
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.AccessibleDescription = resources.GetString("textEdit1.Properties.AccessibleDescription");
            this.textEdit1.Properties.AccessibleName = resources.GetString("textEdit1.Properties.AccessibleName");
            this.textEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("textEdit1.Properties.AutoHeight")));
            this.textEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("textEdit1.Properties.Buttons"))))});
            this.textEdit1.Properties.NullValuePrompt = resources.GetString("textEdit1.Properties.NullValuePrompt");
            this.textEdit1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEdit1.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelTank
            // 
            resources.ApplyResources(this.labelTank, "labelTank");
            this.labelTank.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelTank.Appearance.DisabledImage")));
            this.labelTank.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelTank.Appearance.Font")));
            this.labelTank.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelTank.Appearance.ForeColor")));
            this.labelTank.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelTank.Appearance.GradientMode")));
            this.labelTank.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelTank.Appearance.HoverImage")));
            this.labelTank.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelTank.Appearance.Image")));
            this.labelTank.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelTank.Appearance.PressedImage")));
            this.labelTank.LookAndFeel.SkinName = "Dark Side";
            this.labelTank.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelTank.Name = "labelTank";
            // 
            // cmbPersonel
            // 
            resources.ApplyResources(this.cmbPersonel, "cmbPersonel");
            this.cmbPersonel.Name = "cmbPersonel";
            this.cmbPersonel.Properties.AccessibleDescription = resources.GetString("cmbPersonel.Properties.AccessibleDescription");
            this.cmbPersonel.Properties.AccessibleName = resources.GetString("cmbPersonel.Properties.AccessibleName");
            this.cmbPersonel.Properties.AutoHeight = ((bool)(resources.GetObject("cmbPersonel.Properties.AutoHeight")));
            this.cmbPersonel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPersonel.Properties.Buttons"))))});
            this.cmbPersonel.Properties.NullValuePrompt = resources.GetString("cmbPersonel.Properties.NullValuePrompt");
            this.cmbPersonel.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbPersonel.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelPersonel
            // 
            resources.ApplyResources(this.labelPersonel, "labelPersonel");
            this.labelPersonel.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelPersonel.Appearance.DisabledImage")));
            this.labelPersonel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelPersonel.Appearance.Font")));
            this.labelPersonel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelPersonel.Appearance.ForeColor")));
            this.labelPersonel.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelPersonel.Appearance.GradientMode")));
            this.labelPersonel.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelPersonel.Appearance.HoverImage")));
            this.labelPersonel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelPersonel.Appearance.Image")));
            this.labelPersonel.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelPersonel.Appearance.PressedImage")));
            this.labelPersonel.LookAndFeel.SkinName = "Dark Side";
            this.labelPersonel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelPersonel.Name = "labelPersonel";
            // 
            // cmbHareketKartTuru
            // 
            resources.ApplyResources(this.cmbHareketKartTuru, "cmbHareketKartTuru");
            this.cmbHareketKartTuru.Name = "cmbHareketKartTuru";
            this.cmbHareketKartTuru.Properties.AccessibleDescription = resources.GetString("cmbHareketKartTuru.Properties.AccessibleDescription");
            this.cmbHareketKartTuru.Properties.AccessibleName = resources.GetString("cmbHareketKartTuru.Properties.AccessibleName");
            this.cmbHareketKartTuru.Properties.AutoHeight = ((bool)(resources.GetObject("cmbHareketKartTuru.Properties.AutoHeight")));
            this.cmbHareketKartTuru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbHareketKartTuru.Properties.Buttons"))))});
            this.cmbHareketKartTuru.Properties.NullValuePrompt = resources.GetString("cmbHareketKartTuru.Properties.NullValuePrompt");
            this.cmbHareketKartTuru.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbHareketKartTuru.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelKartTuru
            // 
            resources.ApplyResources(this.labelKartTuru, "labelKartTuru");
            this.labelKartTuru.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelKartTuru.Appearance.DisabledImage")));
            this.labelKartTuru.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelKartTuru.Appearance.Font")));
            this.labelKartTuru.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelKartTuru.Appearance.ForeColor")));
            this.labelKartTuru.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelKartTuru.Appearance.GradientMode")));
            this.labelKartTuru.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelKartTuru.Appearance.HoverImage")));
            this.labelKartTuru.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelKartTuru.Appearance.Image")));
            this.labelKartTuru.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelKartTuru.Appearance.PressedImage")));
            this.labelKartTuru.LookAndFeel.SkinName = "Dark Side";
            this.labelKartTuru.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelKartTuru.Name = "labelKartTuru";
            // 
            // cmbHareketTipi
            // 
            resources.ApplyResources(this.cmbHareketTipi, "cmbHareketTipi");
            this.cmbHareketTipi.Name = "cmbHareketTipi";
            this.cmbHareketTipi.Properties.AccessibleDescription = resources.GetString("cmbHareketTipi.Properties.AccessibleDescription");
            this.cmbHareketTipi.Properties.AccessibleName = resources.GetString("cmbHareketTipi.Properties.AccessibleName");
            this.cmbHareketTipi.Properties.AutoHeight = ((bool)(resources.GetObject("cmbHareketTipi.Properties.AutoHeight")));
            this.cmbHareketTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbHareketTipi.Properties.Buttons"))))});
            this.cmbHareketTipi.Properties.Items.AddRange(new object[] {
            resources.GetString("cmbHareketTipi.Properties.Items"),
            resources.GetString("cmbHareketTipi.Properties.Items1"),
            resources.GetString("cmbHareketTipi.Properties.Items2"),
            resources.GetString("cmbHareketTipi.Properties.Items3")});
            this.cmbHareketTipi.Properties.NullValuePrompt = resources.GetString("cmbHareketTipi.Properties.NullValuePrompt");
            this.cmbHareketTipi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbHareketTipi.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelHareketTipi
            // 
            resources.ApplyResources(this.labelHareketTipi, "labelHareketTipi");
            this.labelHareketTipi.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelHareketTipi.Appearance.DisabledImage")));
            this.labelHareketTipi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelHareketTipi.Appearance.Font")));
            this.labelHareketTipi.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelHareketTipi.Appearance.ForeColor")));
            this.labelHareketTipi.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelHareketTipi.Appearance.GradientMode")));
            this.labelHareketTipi.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelHareketTipi.Appearance.HoverImage")));
            this.labelHareketTipi.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelHareketTipi.Appearance.Image")));
            this.labelHareketTipi.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelHareketTipi.Appearance.PressedImage")));
            this.labelHareketTipi.LookAndFeel.SkinName = "Dark Side";
            this.labelHareketTipi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelHareketTipi.Name = "labelHareketTipi";
            // 
            // cmbYakit
            // 
            resources.ApplyResources(this.cmbYakit, "cmbYakit");
            this.cmbYakit.Name = "cmbYakit";
            this.cmbYakit.Properties.AccessibleDescription = resources.GetString("cmbYakit.Properties.AccessibleDescription");
            this.cmbYakit.Properties.AccessibleName = resources.GetString("cmbYakit.Properties.AccessibleName");
            this.cmbYakit.Properties.AutoHeight = ((bool)(resources.GetObject("cmbYakit.Properties.AutoHeight")));
            this.cmbYakit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbYakit.Properties.Buttons"))))});
            this.cmbYakit.Properties.NullValuePrompt = resources.GetString("cmbYakit.Properties.NullValuePrompt");
            this.cmbYakit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbYakit.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelPompa
            // 
            resources.ApplyResources(this.labelPompa, "labelPompa");
            this.labelPompa.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelPompa.Appearance.DisabledImage")));
            this.labelPompa.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelPompa.Appearance.Font")));
            this.labelPompa.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelPompa.Appearance.ForeColor")));
            this.labelPompa.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelPompa.Appearance.GradientMode")));
            this.labelPompa.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelPompa.Appearance.HoverImage")));
            this.labelPompa.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelPompa.Appearance.Image")));
            this.labelPompa.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelPompa.Appearance.PressedImage")));
            this.labelPompa.LookAndFeel.SkinName = "Dark Side";
            this.labelPompa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelPompa.Name = "labelPompa";
            // 
            // txtAnahtar
            // 
            resources.ApplyResources(this.txtAnahtar, "txtAnahtar");
            this.txtAnahtar.Name = "txtAnahtar";
            this.txtAnahtar.Properties.AccessibleDescription = resources.GetString("txtAnahtar.Properties.AccessibleDescription");
            this.txtAnahtar.Properties.AccessibleName = resources.GetString("txtAnahtar.Properties.AccessibleName");
            this.txtAnahtar.Properties.AutoHeight = ((bool)(resources.GetObject("txtAnahtar.Properties.AutoHeight")));
            this.txtAnahtar.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtAnahtar.Properties.Mask.AutoComplete")));
            this.txtAnahtar.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtAnahtar.Properties.Mask.BeepOnError")));
            this.txtAnahtar.Properties.Mask.EditMask = resources.GetString("txtAnahtar.Properties.Mask.EditMask");
            this.txtAnahtar.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtAnahtar.Properties.Mask.IgnoreMaskBlank")));
            this.txtAnahtar.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtAnahtar.Properties.Mask.MaskType")));
            this.txtAnahtar.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtAnahtar.Properties.Mask.PlaceHolder")));
            this.txtAnahtar.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtAnahtar.Properties.Mask.SaveLiteral")));
            this.txtAnahtar.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtAnahtar.Properties.Mask.ShowPlaceHolders")));
            this.txtAnahtar.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtAnahtar.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtAnahtar.Properties.NullValuePrompt = resources.GetString("txtAnahtar.Properties.NullValuePrompt");
            this.txtAnahtar.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtAnahtar.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelAnahtar
            // 
            resources.ApplyResources(this.labelAnahtar, "labelAnahtar");
            this.labelAnahtar.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelAnahtar.Appearance.DisabledImage")));
            this.labelAnahtar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelAnahtar.Appearance.Font")));
            this.labelAnahtar.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAnahtar.Appearance.ForeColor")));
            this.labelAnahtar.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelAnahtar.Appearance.GradientMode")));
            this.labelAnahtar.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelAnahtar.Appearance.HoverImage")));
            this.labelAnahtar.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelAnahtar.Appearance.Image")));
            this.labelAnahtar.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelAnahtar.Appearance.PressedImage")));
            this.labelAnahtar.LookAndFeel.SkinName = "Dark Side";
            this.labelAnahtar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelAnahtar.Name = "labelAnahtar";
            // 
            // cmbHareketYakit
            // 
            resources.ApplyResources(this.cmbHareketYakit, "cmbHareketYakit");
            this.cmbHareketYakit.Name = "cmbHareketYakit";
            this.cmbHareketYakit.Properties.AccessibleDescription = resources.GetString("cmbHareketYakit.Properties.AccessibleDescription");
            this.cmbHareketYakit.Properties.AccessibleName = resources.GetString("cmbHareketYakit.Properties.AccessibleName");
            this.cmbHareketYakit.Properties.AutoHeight = ((bool)(resources.GetObject("cmbHareketYakit.Properties.AutoHeight")));
            this.cmbHareketYakit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbHareketYakit.Properties.Buttons"))))});
            this.cmbHareketYakit.Properties.NullValuePrompt = resources.GetString("cmbHareketYakit.Properties.NullValuePrompt");
            this.cmbHareketYakit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbHareketYakit.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelYakit
            // 
            resources.ApplyResources(this.labelYakit, "labelYakit");
            this.labelYakit.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelYakit.Appearance.DisabledImage")));
            this.labelYakit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelYakit.Appearance.Font")));
            this.labelYakit.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelYakit.Appearance.ForeColor")));
            this.labelYakit.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelYakit.Appearance.GradientMode")));
            this.labelYakit.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelYakit.Appearance.HoverImage")));
            this.labelYakit.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelYakit.Appearance.Image")));
            this.labelYakit.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelYakit.Appearance.PressedImage")));
            this.labelYakit.LookAndFeel.SkinName = "Dark Side";
            this.labelYakit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelYakit.Name = "labelYakit";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("button2.Appearance.Font")));
            this.button2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("button2.Appearance.ForeColor")));
            this.button2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("button2.Appearance.GradientMode")));
            this.button2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("button2.Appearance.Image")));
            this.button2.Appearance.Options.UseFont = true;
            this.button2.Appearance.Options.UseForeColor = true;
            this.button2.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.print1;
            this.button2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.button2.LookAndFeel.SkinName = "Dark Side";
            this.button2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.button2.Name = "button2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("button1.Appearance.Font")));
            this.button1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("button1.Appearance.ForeColor")));
            this.button1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("button1.Appearance.GradientMode")));
            this.button1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("button1.Appearance.Image")));
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Appearance.Options.UseForeColor = true;
            this.button1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.Parameter40;
            this.button1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.button1.LookAndFeel.SkinName = "Dark Side";
            this.button1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // labelBitis
            // 
            resources.ApplyResources(this.labelBitis, "labelBitis");
            this.labelBitis.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelBitis.Appearance.DisabledImage")));
            this.labelBitis.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelBitis.Appearance.Font")));
            this.labelBitis.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelBitis.Appearance.ForeColor")));
            this.labelBitis.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelBitis.Appearance.GradientMode")));
            this.labelBitis.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelBitis.Appearance.HoverImage")));
            this.labelBitis.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelBitis.Appearance.Image")));
            this.labelBitis.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelBitis.Appearance.PressedImage")));
            this.labelBitis.LookAndFeel.SkinName = "Dark Side";
            this.labelBitis.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelBitis.Name = "labelBitis";
            // 
            // labelBaslangic
            // 
            resources.ApplyResources(this.labelBaslangic, "labelBaslangic");
            this.labelBaslangic.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelBaslangic.Appearance.DisabledImage")));
            this.labelBaslangic.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelBaslangic.Appearance.Font")));
            this.labelBaslangic.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelBaslangic.Appearance.ForeColor")));
            this.labelBaslangic.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelBaslangic.Appearance.GradientMode")));
            this.labelBaslangic.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelBaslangic.Appearance.HoverImage")));
            this.labelBaslangic.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelBaslangic.Appearance.Image")));
            this.labelBaslangic.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelBaslangic.Appearance.PressedImage")));
            this.labelBaslangic.LookAndFeel.SkinName = "Dark Side";
            this.labelBaslangic.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelBaslangic.Name = "labelBaslangic";
            // 
            // BitSaat
            // 
            resources.ApplyResources(this.BitSaat, "BitSaat");
            this.BitSaat.Name = "BitSaat";
            this.BitSaat.Properties.AccessibleDescription = resources.GetString("BitSaat.Properties.AccessibleDescription");
            this.BitSaat.Properties.AccessibleName = resources.GetString("BitSaat.Properties.AccessibleName");
            this.BitSaat.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BitSaat.Properties.Appearance.Font")));
            this.BitSaat.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BitSaat.Properties.Appearance.GradientMode")));
            this.BitSaat.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BitSaat.Properties.Appearance.Image")));
            this.BitSaat.Properties.Appearance.Options.UseFont = true;
            this.BitSaat.Properties.AutoHeight = ((bool)(resources.GetObject("BitSaat.Properties.AutoHeight")));
            this.BitSaat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.BitSaat.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("BitSaat.Properties.Mask.AutoComplete")));
            this.BitSaat.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("BitSaat.Properties.Mask.BeepOnError")));
            this.BitSaat.Properties.Mask.EditMask = resources.GetString("BitSaat.Properties.Mask.EditMask");
            this.BitSaat.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("BitSaat.Properties.Mask.IgnoreMaskBlank")));
            this.BitSaat.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("BitSaat.Properties.Mask.MaskType")));
            this.BitSaat.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("BitSaat.Properties.Mask.PlaceHolder")));
            this.BitSaat.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("BitSaat.Properties.Mask.SaveLiteral")));
            this.BitSaat.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("BitSaat.Properties.Mask.ShowPlaceHolders")));
            this.BitSaat.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("BitSaat.Properties.Mask.UseMaskAsDisplayFormat")));
            this.BitSaat.Properties.NullValuePrompt = resources.GetString("BitSaat.Properties.NullValuePrompt");
            this.BitSaat.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("BitSaat.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // BasSaat
            // 
            resources.ApplyResources(this.BasSaat, "BasSaat");
            this.BasSaat.Name = "BasSaat";
            this.BasSaat.Properties.AccessibleDescription = resources.GetString("BasSaat.Properties.AccessibleDescription");
            this.BasSaat.Properties.AccessibleName = resources.GetString("BasSaat.Properties.AccessibleName");
            this.BasSaat.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BasSaat.Properties.Appearance.Font")));
            this.BasSaat.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BasSaat.Properties.Appearance.GradientMode")));
            this.BasSaat.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BasSaat.Properties.Appearance.Image")));
            this.BasSaat.Properties.Appearance.Options.UseFont = true;
            this.BasSaat.Properties.AutoHeight = ((bool)(resources.GetObject("BasSaat.Properties.AutoHeight")));
            this.BasSaat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.BasSaat.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("BasSaat.Properties.Mask.AutoComplete")));
            this.BasSaat.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("BasSaat.Properties.Mask.BeepOnError")));
            this.BasSaat.Properties.Mask.EditMask = resources.GetString("BasSaat.Properties.Mask.EditMask");
            this.BasSaat.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("BasSaat.Properties.Mask.IgnoreMaskBlank")));
            this.BasSaat.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("BasSaat.Properties.Mask.MaskType")));
            this.BasSaat.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("BasSaat.Properties.Mask.PlaceHolder")));
            this.BasSaat.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("BasSaat.Properties.Mask.SaveLiteral")));
            this.BasSaat.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("BasSaat.Properties.Mask.ShowPlaceHolders")));
            this.BasSaat.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("BasSaat.Properties.Mask.UseMaskAsDisplayFormat")));
            this.BasSaat.Properties.NullValuePrompt = resources.GetString("BasSaat.Properties.NullValuePrompt");
            this.BasSaat.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("BasSaat.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // dteMaksBitis
            // 
            resources.ApplyResources(this.dteMaksBitis, "dteMaksBitis");
            this.dteMaksBitis.Name = "dteMaksBitis";
            this.dteMaksBitis.Properties.AccessibleDescription = resources.GetString("dteMaksBitis.Properties.AccessibleDescription");
            this.dteMaksBitis.Properties.AccessibleName = resources.GetString("dteMaksBitis.Properties.AccessibleName");
            this.dteMaksBitis.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dteMaksBitis.Properties.Appearance.Font")));
            this.dteMaksBitis.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("dteMaksBitis.Properties.Appearance.GradientMode")));
            this.dteMaksBitis.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("dteMaksBitis.Properties.Appearance.Image")));
            this.dteMaksBitis.Properties.Appearance.Options.UseFont = true;
            this.dteMaksBitis.Properties.AutoHeight = ((bool)(resources.GetObject("dteMaksBitis.Properties.AutoHeight")));
            this.dteMaksBitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteMaksBitis.Properties.Buttons"))))});
            this.dteMaksBitis.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dteMaksBitis.Properties.Mask.AutoComplete")));
            this.dteMaksBitis.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dteMaksBitis.Properties.Mask.BeepOnError")));
            this.dteMaksBitis.Properties.Mask.EditMask = resources.GetString("dteMaksBitis.Properties.Mask.EditMask");
            this.dteMaksBitis.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dteMaksBitis.Properties.Mask.IgnoreMaskBlank")));
            this.dteMaksBitis.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dteMaksBitis.Properties.Mask.MaskType")));
            this.dteMaksBitis.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dteMaksBitis.Properties.Mask.PlaceHolder")));
            this.dteMaksBitis.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dteMaksBitis.Properties.Mask.SaveLiteral")));
            this.dteMaksBitis.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dteMaksBitis.Properties.Mask.ShowPlaceHolders")));
            this.dteMaksBitis.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dteMaksBitis.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dteMaksBitis.Properties.NullValuePrompt = resources.GetString("dteMaksBitis.Properties.NullValuePrompt");
            this.dteMaksBitis.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dteMaksBitis.Properties.NullValuePromptShowForEmptyValue")));
            this.dteMaksBitis.Properties.VistaTimeProperties.AccessibleDescription = resources.GetString("dteMaksBitis.Properties.VistaTimeProperties.AccessibleDescription");
            this.dteMaksBitis.Properties.VistaTimeProperties.AccessibleName = resources.GetString("dteMaksBitis.Properties.VistaTimeProperties.AccessibleName");
            this.dteMaksBitis.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("dteMaksBitis.Properties.VistaTimeProperties.AutoHeight")));
            this.dteMaksBitis.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteMaksBitis.Properties.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dteMaksBitis.Properties.VistaTimeProperties.Mask.AutoComplete")));
            this.dteMaksBitis.Properties.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("dteMaksBitis.Properties.VistaTimeProperties.Mask.BeepOnError")));
            this.dteMaksBitis.Properties.VistaTimeProperties.Mask.EditMask = resources.GetString("dteMaksBitis.Properties.VistaTimeProperties.Mask.EditMask");
            this.dteMaksBitis.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dteMaksBitis.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.dteMaksBitis.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dteMaksBitis.Properties.VistaTimeProperties.Mask.MaskType")));
            this.dteMaksBitis.Properties.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("dteMaksBitis.Properties.VistaTimeProperties.Mask.PlaceHolder")));
            this.dteMaksBitis.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dteMaksBitis.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.dteMaksBitis.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dteMaksBitis.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.dteMaksBitis.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dteMaksBitis.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.dteMaksBitis.Properties.VistaTimeProperties.NullValuePrompt = resources.GetString("dteMaksBitis.Properties.VistaTimeProperties.NullValuePrompt");
            this.dteMaksBitis.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dteMaksBitis.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // dteMaksBaslangic
            // 
            resources.ApplyResources(this.dteMaksBaslangic, "dteMaksBaslangic");
            this.dteMaksBaslangic.Name = "dteMaksBaslangic";
            this.dteMaksBaslangic.Properties.AccessibleDescription = resources.GetString("dteMaksBaslangic.Properties.AccessibleDescription");
            this.dteMaksBaslangic.Properties.AccessibleName = resources.GetString("dteMaksBaslangic.Properties.AccessibleName");
            this.dteMaksBaslangic.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dteMaksBaslangic.Properties.Appearance.Font")));
            this.dteMaksBaslangic.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("dteMaksBaslangic.Properties.Appearance.GradientMode")));
            this.dteMaksBaslangic.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("dteMaksBaslangic.Properties.Appearance.Image")));
            this.dteMaksBaslangic.Properties.Appearance.Options.UseFont = true;
            this.dteMaksBaslangic.Properties.AutoHeight = ((bool)(resources.GetObject("dteMaksBaslangic.Properties.AutoHeight")));
            this.dteMaksBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteMaksBaslangic.Properties.Buttons"))))});
            this.dteMaksBaslangic.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dteMaksBaslangic.Properties.Mask.AutoComplete")));
            this.dteMaksBaslangic.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dteMaksBaslangic.Properties.Mask.BeepOnError")));
            this.dteMaksBaslangic.Properties.Mask.EditMask = resources.GetString("dteMaksBaslangic.Properties.Mask.EditMask");
            this.dteMaksBaslangic.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dteMaksBaslangic.Properties.Mask.IgnoreMaskBlank")));
            this.dteMaksBaslangic.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dteMaksBaslangic.Properties.Mask.MaskType")));
            this.dteMaksBaslangic.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dteMaksBaslangic.Properties.Mask.PlaceHolder")));
            this.dteMaksBaslangic.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dteMaksBaslangic.Properties.Mask.SaveLiteral")));
            this.dteMaksBaslangic.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dteMaksBaslangic.Properties.Mask.ShowPlaceHolders")));
            this.dteMaksBaslangic.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dteMaksBaslangic.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dteMaksBaslangic.Properties.NullValuePrompt = resources.GetString("dteMaksBaslangic.Properties.NullValuePrompt");
            this.dteMaksBaslangic.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dteMaksBaslangic.Properties.NullValuePromptShowForEmptyValue")));
            this.dteMaksBaslangic.Properties.VistaTimeProperties.AccessibleDescription = resources.GetString("dteMaksBaslangic.Properties.VistaTimeProperties.AccessibleDescription");
            this.dteMaksBaslangic.Properties.VistaTimeProperties.AccessibleName = resources.GetString("dteMaksBaslangic.Properties.VistaTimeProperties.AccessibleName");
            this.dteMaksBaslangic.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("dteMaksBaslangic.Properties.VistaTimeProperties.AutoHeight")));
            this.dteMaksBaslangic.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteMaksBaslangic.Properties.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dteMaksBaslangic.Properties.VistaTimeProperties.Mask.AutoComplete")));
            this.dteMaksBaslangic.Properties.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("dteMaksBaslangic.Properties.VistaTimeProperties.Mask.BeepOnError")));
            this.dteMaksBaslangic.Properties.VistaTimeProperties.Mask.EditMask = resources.GetString("dteMaksBaslangic.Properties.VistaTimeProperties.Mask.EditMask");
            this.dteMaksBaslangic.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dteMaksBaslangic.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.dteMaksBaslangic.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dteMaksBaslangic.Properties.VistaTimeProperties.Mask.MaskType")));
            this.dteMaksBaslangic.Properties.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("dteMaksBaslangic.Properties.VistaTimeProperties.Mask.PlaceHolder")));
            this.dteMaksBaslangic.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dteMaksBaslangic.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.dteMaksBaslangic.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dteMaksBaslangic.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.dteMaksBaslangic.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dteMaksBaslangic.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.dteMaksBaslangic.Properties.VistaTimeProperties.NullValuePrompt = resources.GetString("dteMaksBaslangic.Properties.VistaTimeProperties.NullValuePrompt");
            this.dteMaksBaslangic.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dteMaksBaslangic.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // groupControlGrup
            // 
            resources.ApplyResources(this.groupControlGrup, "groupControlGrup");
            this.groupControlGrup.AlwaysScrollActiveControlIntoView = false;
            this.groupControlGrup.Controls.Add(this.xtraScrollableControlToplamlar);
            this.groupControlGrup.Controls.Add(this.panelControlToplam);
            this.groupControlGrup.FireScrollEventOnMouseWheel = true;
            this.groupControlGrup.LookAndFeel.SkinName = "Dark Side";
            this.groupControlGrup.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControlGrup.Name = "groupControlGrup";
            // 
            // xtraScrollableControlToplamlar
            // 
            resources.ApplyResources(this.xtraScrollableControlToplamlar, "xtraScrollableControlToplamlar");
            this.xtraScrollableControlToplamlar.Name = "xtraScrollableControlToplamlar";
            // 
            // panelControlToplam
            // 
            resources.ApplyResources(this.panelControlToplam, "panelControlToplam");
            this.panelControlToplam.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("panelControlToplam.Appearance.Font")));
            this.panelControlToplam.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlToplam.Appearance.GradientMode")));
            this.panelControlToplam.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControlToplam.Appearance.Image")));
            this.panelControlToplam.Appearance.Options.UseFont = true;
            this.panelControlToplam.Controls.Add(this.textEdit21);
            this.panelControlToplam.Controls.Add(this.textEdit16);
            this.panelControlToplam.Controls.Add(this.labelToplamLitre);
            this.panelControlToplam.Controls.Add(this.labelToplamPara);
            this.panelControlToplam.LookAndFeel.SkinName = "Dark Side";
            this.panelControlToplam.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlToplam.Name = "panelControlToplam";
            // 
            // textEdit21
            // 
            resources.ApplyResources(this.textEdit21, "textEdit21");
            this.textEdit21.Name = "textEdit21";
            this.textEdit21.Properties.AccessibleDescription = resources.GetString("textEdit21.Properties.AccessibleDescription");
            this.textEdit21.Properties.AccessibleName = resources.GetString("textEdit21.Properties.AccessibleName");
            this.textEdit21.Properties.AutoHeight = ((bool)(resources.GetObject("textEdit21.Properties.AutoHeight")));
            this.textEdit21.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEdit21.Properties.Mask.AutoComplete")));
            this.textEdit21.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEdit21.Properties.Mask.BeepOnError")));
            this.textEdit21.Properties.Mask.EditMask = resources.GetString("textEdit21.Properties.Mask.EditMask");
            this.textEdit21.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEdit21.Properties.Mask.IgnoreMaskBlank")));
            this.textEdit21.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit21.Properties.Mask.MaskType")));
            this.textEdit21.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEdit21.Properties.Mask.PlaceHolder")));
            this.textEdit21.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEdit21.Properties.Mask.SaveLiteral")));
            this.textEdit21.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEdit21.Properties.Mask.ShowPlaceHolders")));
            this.textEdit21.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit21.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit21.Properties.NullValuePrompt = resources.GetString("textEdit21.Properties.NullValuePrompt");
            this.textEdit21.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEdit21.Properties.NullValuePromptShowForEmptyValue")));
            this.textEdit21.Properties.ReadOnly = true;
            // 
            // textEdit16
            // 
            resources.ApplyResources(this.textEdit16, "textEdit16");
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Properties.AccessibleDescription = resources.GetString("textEdit16.Properties.AccessibleDescription");
            this.textEdit16.Properties.AccessibleName = resources.GetString("textEdit16.Properties.AccessibleName");
            this.textEdit16.Properties.AutoHeight = ((bool)(resources.GetObject("textEdit16.Properties.AutoHeight")));
            this.textEdit16.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEdit16.Properties.Mask.AutoComplete")));
            this.textEdit16.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEdit16.Properties.Mask.BeepOnError")));
            this.textEdit16.Properties.Mask.EditMask = resources.GetString("textEdit16.Properties.Mask.EditMask");
            this.textEdit16.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEdit16.Properties.Mask.IgnoreMaskBlank")));
            this.textEdit16.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit16.Properties.Mask.MaskType")));
            this.textEdit16.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEdit16.Properties.Mask.PlaceHolder")));
            this.textEdit16.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEdit16.Properties.Mask.SaveLiteral")));
            this.textEdit16.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEdit16.Properties.Mask.ShowPlaceHolders")));
            this.textEdit16.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit16.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit16.Properties.NullValuePrompt = resources.GetString("textEdit16.Properties.NullValuePrompt");
            this.textEdit16.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEdit16.Properties.NullValuePromptShowForEmptyValue")));
            this.textEdit16.Properties.ReadOnly = true;
            // 
            // labelToplamLitre
            // 
            resources.ApplyResources(this.labelToplamLitre, "labelToplamLitre");
            this.labelToplamLitre.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelToplamLitre.Appearance.DisabledImage")));
            this.labelToplamLitre.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelToplamLitre.Appearance.Font")));
            this.labelToplamLitre.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelToplamLitre.Appearance.GradientMode")));
            this.labelToplamLitre.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelToplamLitre.Appearance.HoverImage")));
            this.labelToplamLitre.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelToplamLitre.Appearance.Image")));
            this.labelToplamLitre.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelToplamLitre.Appearance.PressedImage")));
            this.labelToplamLitre.Name = "labelToplamLitre";
            // 
            // labelToplamPara
            // 
            resources.ApplyResources(this.labelToplamPara, "labelToplamPara");
            this.labelToplamPara.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelToplamPara.Appearance.DisabledImage")));
            this.labelToplamPara.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelToplamPara.Appearance.Font")));
            this.labelToplamPara.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelToplamPara.Appearance.GradientMode")));
            this.labelToplamPara.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelToplamPara.Appearance.HoverImage")));
            this.labelToplamPara.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelToplamPara.Appearance.Image")));
            this.labelToplamPara.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelToplamPara.Appearance.PressedImage")));
            this.labelToplamPara.Name = "labelToplamPara";
            // 
            // xtraScrollableControlAna
            // 
            resources.ApplyResources(this.xtraScrollableControlAna, "xtraScrollableControlAna");
            this.xtraScrollableControlAna.Controls.Add(this.gridControlDolumsuzlukRaporu);
            this.xtraScrollableControlAna.Controls.Add(this.groupControlGrup);
            this.xtraScrollableControlAna.Controls.Add(this.GroupControlArama);
            this.xtraScrollableControlAna.FireScrollEventOnMouseWheel = true;
            this.xtraScrollableControlAna.Name = "xtraScrollableControlAna";
            // 
            // gridControlDolumsuzlukRaporu
            // 
            resources.ApplyResources(this.gridControlDolumsuzlukRaporu, "gridControlDolumsuzlukRaporu");
            this.gridControlDolumsuzlukRaporu.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControlDolumsuzlukRaporu.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlDolumsuzlukRaporu.EmbeddedNavigator.AccessibleDescription");
            this.gridControlDolumsuzlukRaporu.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlDolumsuzlukRaporu.EmbeddedNavigator.AccessibleName");
            this.gridControlDolumsuzlukRaporu.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlDolumsuzlukRaporu.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlDolumsuzlukRaporu.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlDolumsuzlukRaporu.EmbeddedNavigator.Anchor")));
            this.gridControlDolumsuzlukRaporu.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlDolumsuzlukRaporu.EmbeddedNavigator.BackgroundImage")));
            this.gridControlDolumsuzlukRaporu.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlDolumsuzlukRaporu.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlDolumsuzlukRaporu.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlDolumsuzlukRaporu.EmbeddedNavigator.ImeMode")));
            this.gridControlDolumsuzlukRaporu.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlDolumsuzlukRaporu.EmbeddedNavigator.MaximumSize")));
            this.gridControlDolumsuzlukRaporu.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlDolumsuzlukRaporu.EmbeddedNavigator.TextLocation")));
            this.gridControlDolumsuzlukRaporu.EmbeddedNavigator.ToolTip = resources.GetString("gridControlDolumsuzlukRaporu.EmbeddedNavigator.ToolTip");
            this.gridControlDolumsuzlukRaporu.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlDolumsuzlukRaporu.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlDolumsuzlukRaporu.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlDolumsuzlukRaporu.EmbeddedNavigator.ToolTipTitle");
            this.gridControlDolumsuzlukRaporu.LookAndFeel.SkinName = "Dark Side";
            this.gridControlDolumsuzlukRaporu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlDolumsuzlukRaporu.MainView = this.gridViewDolumsuzlukRaporu;
            this.gridControlDolumsuzlukRaporu.Name = "gridControlDolumsuzlukRaporu";
            this.gridControlDolumsuzlukRaporu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit13});
            this.gridControlDolumsuzlukRaporu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDolumsuzlukRaporu});
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // gridViewDolumsuzlukRaporu
            // 
            resources.ApplyResources(this.gridViewDolumsuzlukRaporu, "gridViewDolumsuzlukRaporu");
            this.gridViewDolumsuzlukRaporu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPompaIndex,
            this.colPompaAd,
            this.colTarih,
            this.colYakit,
            this.colPersonel,
            this.colToplamPara,
            this.colBirimFiyat,
            this.colToplamLitre,
            this.colCardID,
            this.colHareketTipi,
            this.colAciklama,
            this.colKodu,
            this.colPlaka});
            this.gridViewDolumsuzlukRaporu.GridControl = this.gridControlDolumsuzlukRaporu;
            this.gridViewDolumsuzlukRaporu.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewDolumsuzlukRaporu.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewDolumsuzlukRaporu.GroupSummary"))), resources.GetString("gridViewDolumsuzlukRaporu.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewDolumsuzlukRaporu.GroupSummary2"))), resources.GetString("gridViewDolumsuzlukRaporu.GroupSummary3"))});
            this.gridViewDolumsuzlukRaporu.Name = "gridViewDolumsuzlukRaporu";
            this.gridViewDolumsuzlukRaporu.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDolumsuzlukRaporu.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDolumsuzlukRaporu.OptionsBehavior.Editable = false;
            this.gridViewDolumsuzlukRaporu.OptionsBehavior.ReadOnly = true;
            this.gridViewDolumsuzlukRaporu.OptionsPrint.PrintDetails = true;
            this.gridViewDolumsuzlukRaporu.OptionsPrint.PrintFilterInfo = true;
            this.gridViewDolumsuzlukRaporu.OptionsPrint.UsePrintStyles = true;
            this.gridViewDolumsuzlukRaporu.OptionsView.ShowAutoFilterRow = true;
            this.gridViewDolumsuzlukRaporu.OptionsView.ShowFooter = true;
            this.gridViewDolumsuzlukRaporu.OptionsView.ShowViewCaption = true;
            this.gridViewDolumsuzlukRaporu.PaintStyleName = "Skin";
            this.gridViewDolumsuzlukRaporu.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewDolumsuzlukRaporu_FocusedRowChanged);
            // 
            // colPompaIndex
            // 
            resources.ApplyResources(this.colPompaIndex, "colPompaIndex");
            this.colPompaIndex.FieldName = "PompaIndex";
            this.colPompaIndex.Name = "colPompaIndex";
            this.colPompaIndex.SummaryItem.DisplayFormat = resources.GetString("colPompaIndex.SummaryItem.DisplayFormat");
            this.colPompaIndex.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            // 
            // colPompaAd
            // 
            resources.ApplyResources(this.colPompaAd, "colPompaAd");
            this.colPompaAd.FieldName = "PompaAd";
            this.colPompaAd.Name = "colPompaAd";
            // 
            // colTarih
            // 
            resources.ApplyResources(this.colTarih, "colTarih");
            this.colTarih.FieldName = "Tarih";
            this.colTarih.Name = "colTarih";
            // 
            // colYakit
            // 
            resources.ApplyResources(this.colYakit, "colYakit");
            this.colYakit.FieldName = "Ad";
            this.colYakit.Name = "colYakit";
            // 
            // colPersonel
            // 
            resources.ApplyResources(this.colPersonel, "colPersonel");
            this.colPersonel.FieldName = "PersonelAdi";
            this.colPersonel.Name = "colPersonel";
            // 
            // colToplamPara
            // 
            resources.ApplyResources(this.colToplamPara, "colToplamPara");
            this.colToplamPara.FieldName = "ToplamPara";
            this.colToplamPara.Name = "colToplamPara";
            this.colToplamPara.SummaryItem.DisplayFormat = resources.GetString("colToplamPara.SummaryItem.DisplayFormat");
            this.colToplamPara.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colBirimFiyat
            // 
            resources.ApplyResources(this.colBirimFiyat, "colBirimFiyat");
            this.colBirimFiyat.FieldName = "BirimFiyat";
            this.colBirimFiyat.Name = "colBirimFiyat";
            // 
            // colToplamLitre
            // 
            resources.ApplyResources(this.colToplamLitre, "colToplamLitre");
            this.colToplamLitre.FieldName = "ToplamLitre";
            this.colToplamLitre.Name = "colToplamLitre";
            this.colToplamLitre.SummaryItem.DisplayFormat = resources.GetString("colToplamLitre.SummaryItem.DisplayFormat");
            this.colToplamLitre.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colCardID
            // 
            resources.ApplyResources(this.colCardID, "colCardID");
            this.colCardID.FieldName = "CardID";
            this.colCardID.Name = "colCardID";
            // 
            // colHareketTipi
            // 
            resources.ApplyResources(this.colHareketTipi, "colHareketTipi");
            this.colHareketTipi.FieldName = "HareketTipi";
            this.colHareketTipi.Name = "colHareketTipi";
            // 
            // colAciklama
            // 
            resources.ApplyResources(this.colAciklama, "colAciklama");
            this.colAciklama.FieldName = "Aciklama";
            this.colAciklama.Name = "colAciklama";
            // 
            // colKodu
            // 
            resources.ApplyResources(this.colKodu, "colKodu");
            this.colKodu.FieldName = "Kodu";
            this.colKodu.Name = "colKodu";
            // 
            // colPlaka
            // 
            resources.ApplyResources(this.colPlaka, "colPlaka");
            this.colPlaka.FieldName = "Plaka";
            this.colPlaka.Name = "colPlaka";
            // 
            // repositoryItemTextEdit13
            // 
            resources.ApplyResources(this.repositoryItemTextEdit13, "repositoryItemTextEdit13");
            this.repositoryItemTextEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemTextEdit13.Buttons"))))});
            this.repositoryItemTextEdit13.DisplayFormat.FormatString = "0.###";
            this.repositoryItemTextEdit13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTextEdit13.EditFormat.FormatString = "0.###";
            this.repositoryItemTextEdit13.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTextEdit13.LookAndFeel.SkinName = "Dark Side";
            this.repositoryItemTextEdit13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemTextEdit13.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit13.Mask.AutoComplete")));
            this.repositoryItemTextEdit13.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit13.Mask.BeepOnError")));
            this.repositoryItemTextEdit13.Mask.EditMask = resources.GetString("repositoryItemTextEdit13.Mask.EditMask");
            this.repositoryItemTextEdit13.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit13.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit13.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit13.Mask.MaskType")));
            this.repositoryItemTextEdit13.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit13.Mask.PlaceHolder")));
            this.repositoryItemTextEdit13.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit13.Mask.SaveLiteral")));
            this.repositoryItemTextEdit13.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit13.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit13.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit13.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit13.Name = "repositoryItemTextEdit13";
            this.repositoryItemTextEdit13.VistaTimeProperties.AccessibleDescription = resources.GetString("repositoryItemTextEdit13.VistaTimeProperties.AccessibleDescription");
            this.repositoryItemTextEdit13.VistaTimeProperties.AccessibleName = resources.GetString("repositoryItemTextEdit13.VistaTimeProperties.AccessibleName");
            this.repositoryItemTextEdit13.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("repositoryItemTextEdit13.VistaTimeProperties.AutoHeight")));
            this.repositoryItemTextEdit13.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTextEdit13.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit13.VistaTimeProperties.Mask.AutoComplete")));
            this.repositoryItemTextEdit13.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit13.VistaTimeProperties.Mask.BeepOnError")));
            this.repositoryItemTextEdit13.VistaTimeProperties.Mask.EditMask = resources.GetString("repositoryItemTextEdit13.VistaTimeProperties.Mask.EditMask");
            this.repositoryItemTextEdit13.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit13.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit13.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit13.VistaTimeProperties.Mask.MaskType")));
            this.repositoryItemTextEdit13.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit13.VistaTimeProperties.Mask.PlaceHolder")));
            this.repositoryItemTextEdit13.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit13.VistaTimeProperties.Mask.SaveLiteral")));
            this.repositoryItemTextEdit13.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit13.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit13.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit13.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit13.VistaTimeProperties.NullValuePrompt = resources.GetString("repositoryItemTextEdit13.VistaTimeProperties.NullValuePrompt");
            this.repositoryItemTextEdit13.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("repositoryItemTextEdit13.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // FrmPompaSatislari
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControlAna);
            this.Name = "FrmPompaSatislari";
            this.Load += new System.EventHandler(this.FrmPompaSatislari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GroupControlArama)).EndInit();
            this.GroupControlArama.ResumeLayout(false);
            this.GroupControlArama.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPersonel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHareketKartTuru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHareketTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYakit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnahtar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHareketYakit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BitSaat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BasSaat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMaksBitis.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMaksBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMaksBaslangic.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMaksBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGrup)).EndInit();
            this.groupControlGrup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlToplam)).EndInit();
            this.panelControlToplam.ResumeLayout(false);
            this.panelControlToplam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).EndInit();
            this.xtraScrollableControlAna.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDolumsuzlukRaporu)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDolumsuzlukRaporu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit13.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit13)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl GroupControlArama;
        private DevExpress.XtraEditors.SimpleButton button2;
        private DevExpress.XtraEditors.SimpleButton button1;
        private DevExpress.XtraEditors.LabelControl labelBitis;
        private DevExpress.XtraEditors.LabelControl labelBaslangic;
        private DevExpress.XtraEditors.TimeEdit BitSaat;
        private DevExpress.XtraEditors.TimeEdit BasSaat;
        private DevExpress.XtraEditors.DateEdit dteMaksBitis;
        private DevExpress.XtraEditors.DateEdit dteMaksBaslangic;
        private DevExpress.XtraEditors.LabelControl labelYakit;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPersonel;
        private DevExpress.XtraEditors.LabelControl labelPersonel;
        private DevExpress.XtraEditors.ComboBoxEdit cmbHareketKartTuru;
        private DevExpress.XtraEditors.LabelControl labelKartTuru;
        private DevExpress.XtraEditors.ComboBoxEdit cmbHareketTipi;
        private DevExpress.XtraEditors.LabelControl labelHareketTipi;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYakit;
        private DevExpress.XtraEditors.LabelControl labelPompa;
        private DevExpress.XtraEditors.TextEdit txtAnahtar;
        private DevExpress.XtraEditors.LabelControl labelAnahtar;
        private DevExpress.XtraEditors.ComboBoxEdit cmbHareketYakit;
        private DevExpress.XtraEditors.GroupControl groupControlGrup;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private DevExpress.XtraEditors.LabelControl labelToplamLitre;
        private DevExpress.XtraEditors.PanelControl panelControlToplam;
        private DevExpress.XtraEditors.TextEdit textEdit21;
        private DevExpress.XtraEditors.LabelControl labelToplamPara;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlAna;
        private DevExpress.XtraGrid.GridControl gridControlDolumsuzlukRaporu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDolumsuzlukRaporu;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemTextEdit13;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlToplamlar;
        private DevExpress.XtraGrid.Columns.GridColumn colPompaIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colPompaAd;
        private DevExpress.XtraGrid.Columns.GridColumn colTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colYakit;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonel;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamPara;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamLitre;
        private DevExpress.XtraGrid.Columns.GridColumn colCardID;
        private DevExpress.XtraGrid.Columns.GridColumn colHareketTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraEditors.ComboBoxEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelTank;
        private DevExpress.XtraGrid.Columns.GridColumn colKodu;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaka;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    }
}
