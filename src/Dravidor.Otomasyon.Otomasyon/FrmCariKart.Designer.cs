#pragma warning disable 1591

namespace Dravidor.Otomasyon.Otomasyon
{
	partial class FrmCariKart
	{
		private global::System.Windows.Forms.Label LblCariTip;
		private global::System.Windows.Forms.Label LblVergiNo;
		private global::System.Windows.Forms.Label LblVergiDaire;
		private global::System.Windows.Forms.Label LblTelefon;
		private global::System.Windows.Forms.Label LblCariIl;
		private global::System.Windows.Forms.Label LblCariIlce;
		private global::System.Windows.Forms.Label LblCariKodu;
		private global::System.Windows.Forms.Label LblCariAdi;
		private global::System.Windows.Forms.Label LblCariYetkili;
		private global::DevExpress.XtraTab.XtraTabControl TabCariKart;
		private global::DevExpress.XtraEditors.GroupControl GrpIletisim;
		private global::System.Windows.Forms.Label LblTel2;
		private global::System.Windows.Forms.Label LblTel1;
		private global::System.Windows.Forms.Label LblFax;
		private global::DevExpress.XtraEditors.LabelControl LblAdres1;
		private global::DevExpress.XtraEditors.LabelControl LblAdres2;
		private global::DevExpress.XtraEditors.GroupControl GrpVergi;
		private global::DevExpress.XtraEditors.GroupControl GrpCariBilgi;
		private global::DevExpress.XtraEditors.GroupControl GrpUstCari;
		private global::System.Windows.Forms.Label LblUstCariAdi;
		private global::System.Windows.Forms.Label LblUstCariKodu;
		private global::DevExpress.XtraTab.XtraTabPage TabPageKart;
		private global::System.Windows.Forms.GroupBox GrpKartDetay;
		private global::DevExpress.XtraEditors.TextEdit TxtPuanGetiri3;
		private global::DevExpress.XtraEditors.LabelControl LblPuanGetiri3;
		private global::DevExpress.XtraEditors.TextEdit TxtPuanKatsayi3;
		private global::DevExpress.XtraEditors.LabelControl LblPuanKatsayi3;
		private global::DevExpress.XtraEditors.TextEdit TxtPuanGetiri2;
		private global::DevExpress.XtraEditors.LabelControl LblPuanGetiri2;
		private global::DevExpress.XtraEditors.TextEdit TxtPuanKatsayi2;
		private global::DevExpress.XtraEditors.LabelControl LblPuanKatsayi2;
		private global::DevExpress.XtraEditors.LabelControl LblPuanGetiri1;
		private global::DevExpress.XtraEditors.TextEdit TxtPuanGetiri1;
		private global::DevExpress.XtraEditors.LabelControl LblPuanKatsayi1;
		private global::DevExpress.XtraEditors.TextEdit TxtPuanKatsayi1;
		private global::DevExpress.XtraEditors.LabelControl LblPuanTur;
		/// <summary>
		/// Read-only, with exactly two items loaded from resources.
		/// </summary>
		private global::DevExpress.XtraEditors.ComboBoxEdit CmbPuanTur;
		private global::DevExpress.XtraEditors.LabelControl LblKrediLimit;
		private global::DevExpress.XtraEditors.LabelControl LblKartSecenek1;
		private global::DevExpress.XtraEditors.CheckEdit ChkPuan;
		/// <summary>
		/// TxtKrediLimit, TxtArttirimOran and TxtIndirimOran are read-only. The other card text
		/// fields are editable.
		/// </summary>
		private global::DevExpress.XtraEditors.TextEdit TxtKrediLimit;
		private global::DevExpress.XtraEditors.LabelControl LblArttirimOran;
		private global::DevExpress.XtraEditors.LabelControl LblKartSecenek2;
		private global::DevExpress.XtraEditors.CheckEdit ChkVeresiye;
		private global::DevExpress.XtraEditors.TextEdit TxtArttirimOran;
		private global::DevExpress.XtraEditors.LabelControl LblIndirimOran;
		private global::DevExpress.XtraEditors.LabelControl LblKartSecenek3;
		/// <summary>
		/// ChkArttirimYuzdemi and ChkIndirimYuzdemi are read-only. The other four options can be
		/// toggled.
		/// </summary>
		private global::DevExpress.XtraEditors.CheckEdit ChkArttirimYuzdemi;
		private global::DevExpress.XtraEditors.LabelControl LblKartSecenek4;
		private global::DevExpress.XtraEditors.CheckEdit ChkArttirim;
		private global::DevExpress.XtraEditors.TextEdit TxtIndirimOran;
		private global::DevExpress.XtraEditors.LabelControl LblKartAlan11;
		private global::DevExpress.XtraEditors.LabelControl LblKartSecenek5;
		private global::DevExpress.XtraEditors.CheckEdit ChkIndirimYuzdemi;
		private global::DevExpress.XtraEditors.LabelControl LblKartSecenek6;
		private global::DevExpress.XtraEditors.CheckEdit ChkIndirim;
		private global::DevExpress.XtraEditors.GroupControl GrpKartlar;
		/// <summary>
		/// KeyFieldName is "KartID" and ParentFieldName is empty, so cards load as a flat list with
		/// no nesting.
		/// </summary>
		private global::DevExpress.XtraTreeList.TreeList TreeKartlar;
		private global::DevExpress.XtraTreeList.Columns.TreeListColumn ColKartNo;
		/// <summary>
		/// KeyFieldName is "CariKartID" with no parent field, so the card types load flat. Its only
		/// column is bound to "kartAdi", and it uses "CariAdi" as its resource key and Name.
		/// </summary>
		private global::DevExpress.XtraTreeList.TreeList TreeAltKartTurleri;
		private global::DevExpress.XtraTreeList.Columns.TreeListColumn ColKartTuruAdi;
		private global::DevExpress.XtraEditors.GroupControl GrpKartCari;
		private global::System.Windows.Forms.Label LblCariAd2;
		private global::System.Windows.Forms.Label LblCariKod2;
		private global::DevExpress.XtraEditors.GroupControl GrpKartKayit;
		private global::System.Windows.Forms.Label LblKartTurleri;
		private global::System.Windows.Forms.Label LblKartlar;
		private global::DevExpress.XtraEditors.LabelControl LblBaslik;

		/// <summary>
		/// Builds both tabs. Nearly all positions, sizes, texts and masks come from the form's
		/// resource file through ApplyResources and GetString, so layout or mask changes belong
		/// there rather than in this method. Every BeginInit and SuspendLayout at the top is
		/// matched by an EndInit or ResumeLayout near the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCariKart));
			this.CbCariTip = new DevExpress.XtraEditors.ComboBoxEdit();
			this.LblCariTip = new System.Windows.Forms.Label();
			this.TxtVergiNo = new DevExpress.XtraEditors.TextEdit();
			this.TxtVergiDaire = new DevExpress.XtraEditors.TextEdit();
			this.TxtTelefon = new DevExpress.XtraEditors.TextEdit();
			this.LblVergiNo = new System.Windows.Forms.Label();
			this.LblVergiDaire = new System.Windows.Forms.Label();
			this.LblTelefon = new System.Windows.Forms.Label();
			this.CbCariIlce = new DevExpress.XtraEditors.ComboBoxEdit();
			this.CbCariIl = new DevExpress.XtraEditors.ComboBoxEdit();
			this.LblCariIl = new System.Windows.Forms.Label();
			this.LblCariIlce = new System.Windows.Forms.Label();
			this.TxtCariAdi = new DevExpress.XtraEditors.TextEdit();
			this.TxtCariKodu = new DevExpress.XtraEditors.TextEdit();
			this.LblCariKodu = new System.Windows.Forms.Label();
			this.TxtCariYetkili = new DevExpress.XtraEditors.TextEdit();
			this.LblCariAdi = new System.Windows.Forms.Label();
			this.LblCariYetkili = new System.Windows.Forms.Label();
			this.BtnCariKaydet = new DevExpress.XtraEditors.SimpleButton();
			this.BtnCariYeni = new DevExpress.XtraEditors.SimpleButton();
			this.BtnCariIptal = new DevExpress.XtraEditors.SimpleButton();
			this.BtnCariSil = new DevExpress.XtraEditors.SimpleButton();
			this.BtnCariDuzelt = new DevExpress.XtraEditors.SimpleButton();
			this.TabCariKart = new DevExpress.XtraTab.XtraTabControl();
			this.TabPageGenel = new DevExpress.XtraTab.XtraTabPage();
			this.chkEdit = new DevExpress.XtraEditors.CheckEdit();
			this.GrpIletisim = new DevExpress.XtraEditors.GroupControl();
			this.TxtTel2 = new DevExpress.XtraEditors.TextEdit();
			this.LblTel2 = new System.Windows.Forms.Label();
			this.TxtTel1 = new DevExpress.XtraEditors.TextEdit();
			this.LblTel1 = new System.Windows.Forms.Label();
			this.TxtFax = new DevExpress.XtraEditors.TextEdit();
			this.LblFax = new System.Windows.Forms.Label();
			this.TxtAdres1 = new DevExpress.XtraEditors.MemoEdit();
			this.LblAdres1 = new DevExpress.XtraEditors.LabelControl();
			this.LblAdres2 = new DevExpress.XtraEditors.LabelControl();
			this.TxtAdres2 = new DevExpress.XtraEditors.MemoEdit();
			this.GrpVergi = new DevExpress.XtraEditors.GroupControl();
			this.GrpCariBilgi = new DevExpress.XtraEditors.GroupControl();
			this.GrpUstCari = new DevExpress.XtraEditors.GroupControl();
			this.LblUstCariAdi = new System.Windows.Forms.Label();
			this.TxtUstCariAdi = new DevExpress.XtraEditors.TextEdit();
			this.LblUstCariKodu = new System.Windows.Forms.Label();
			this.TxtUstCariKodu = new DevExpress.XtraEditors.TextEdit();
			this.TabPageKart = new DevExpress.XtraTab.XtraTabPage();
			this.BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
			this.GrpKartDetay = new System.Windows.Forms.GroupBox();
			this.TxtPuanGetiri3 = new DevExpress.XtraEditors.TextEdit();
			this.LblPuanGetiri3 = new DevExpress.XtraEditors.LabelControl();
			this.TxtPuanKatsayi3 = new DevExpress.XtraEditors.TextEdit();
			this.LblPuanKatsayi3 = new DevExpress.XtraEditors.LabelControl();
			this.TxtPuanGetiri2 = new DevExpress.XtraEditors.TextEdit();
			this.LblPuanGetiri2 = new DevExpress.XtraEditors.LabelControl();
			this.TxtPuanKatsayi2 = new DevExpress.XtraEditors.TextEdit();
			this.LblPuanKatsayi2 = new DevExpress.XtraEditors.LabelControl();
			this.LblPuanGetiri1 = new DevExpress.XtraEditors.LabelControl();
			this.TxtPuanGetiri1 = new DevExpress.XtraEditors.TextEdit();
			this.LblPuanKatsayi1 = new DevExpress.XtraEditors.LabelControl();
			this.TxtPuanKatsayi1 = new DevExpress.XtraEditors.TextEdit();
			this.LblPuanTur = new DevExpress.XtraEditors.LabelControl();
			this.CmbPuanTur = new DevExpress.XtraEditors.ComboBoxEdit();
			this.LblKrediLimit = new DevExpress.XtraEditors.LabelControl();
			this.LblKartSecenek1 = new DevExpress.XtraEditors.LabelControl();
			this.ChkPuan = new DevExpress.XtraEditors.CheckEdit();
			this.TxtKrediLimit = new DevExpress.XtraEditors.TextEdit();
			this.LblArttirimOran = new DevExpress.XtraEditors.LabelControl();
			this.LblKartSecenek2 = new DevExpress.XtraEditors.LabelControl();
			this.ChkVeresiye = new DevExpress.XtraEditors.CheckEdit();
			this.TxtArttirimOran = new DevExpress.XtraEditors.TextEdit();
			this.LblIndirimOran = new DevExpress.XtraEditors.LabelControl();
			this.LblKartSecenek3 = new DevExpress.XtraEditors.LabelControl();
			this.ChkArttirimYuzdemi = new DevExpress.XtraEditors.CheckEdit();
			this.LblKartSecenek4 = new DevExpress.XtraEditors.LabelControl();
			this.ChkArttirim = new DevExpress.XtraEditors.CheckEdit();
			this.TxtIndirimOran = new DevExpress.XtraEditors.TextEdit();
			this.LblKartAlan11 = new DevExpress.XtraEditors.LabelControl();
			this.LblKartSecenek5 = new DevExpress.XtraEditors.LabelControl();
			this.ChkIndirimYuzdemi = new DevExpress.XtraEditors.CheckEdit();
			this.LblKartSecenek6 = new DevExpress.XtraEditors.LabelControl();
			this.ChkIndirim = new DevExpress.XtraEditors.CheckEdit();
			this.GrpKartlar = new DevExpress.XtraEditors.GroupControl();
			this.TreeKartlar = new DevExpress.XtraTreeList.TreeList();
			this.ColKartNo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.TreeAltKartTurleri = new DevExpress.XtraTreeList.TreeList();
			this.ColKartTuruAdi = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.BtnKartDuzenle = new DevExpress.XtraEditors.SimpleButton();
			this.BtnKartSil = new DevExpress.XtraEditors.SimpleButton();
			this.BtnCik = new DevExpress.XtraEditors.SimpleButton();
			this.BtnYeniKartEkle = new DevExpress.XtraEditors.SimpleButton();
			this.GrpKartCari = new DevExpress.XtraEditors.GroupControl();
			this.TxtCariAd2 = new DevExpress.XtraEditors.TextEdit();
			this.LblCariAd2 = new System.Windows.Forms.Label();
			this.LblCariKod2 = new System.Windows.Forms.Label();
			this.TxtCariKod2 = new DevExpress.XtraEditors.TextEdit();
			this.GrpKartKayit = new DevExpress.XtraEditors.GroupControl();
			this.BtnCik2 = new DevExpress.XtraEditors.SimpleButton();
			this.BtnKartkayit = new DevExpress.XtraEditors.SimpleButton();
			this.LblKartTurleri = new System.Windows.Forms.Label();
			this.CmbKartTurleri = new DevExpress.XtraEditors.ComboBoxEdit();
			this.LblKartlar = new System.Windows.Forms.Label();
			this.CmbKartlar = new DevExpress.XtraEditors.ComboBoxEdit();
			this.LblBaslik = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.CbCariTip.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtVergiNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtVergiDaire.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTelefon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CbCariIlce.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CbCariIl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCariAdi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCariKodu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCariYetkili.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TabCariKart)).BeginInit();
			this.TabCariKart.SuspendLayout();
			this.TabPageGenel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrpIletisim)).BeginInit();
			this.GrpIletisim.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TxtTel2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTel1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtAdres1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtAdres2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrpVergi)).BeginInit();
			this.GrpVergi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrpCariBilgi)).BeginInit();
			this.GrpCariBilgi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrpUstCari)).BeginInit();
			this.GrpUstCari.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TxtUstCariAdi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtUstCariKodu.Properties)).BeginInit();
			this.TabPageKart.SuspendLayout();
			this.GrpKartDetay.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TxtPuanGetiri3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPuanKatsayi3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPuanGetiri2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPuanKatsayi2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPuanGetiri1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPuanKatsayi1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CmbPuanTur.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkPuan.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtKrediLimit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkVeresiye.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtArttirimOran.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkArttirimYuzdemi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkArttirim.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtIndirimOran.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkIndirimYuzdemi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkIndirim.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrpKartlar)).BeginInit();
			this.GrpKartlar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TreeKartlar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TreeAltKartTurleri)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrpKartCari)).BeginInit();
			this.GrpKartCari.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TxtCariAd2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCariKod2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrpKartKayit)).BeginInit();
			this.GrpKartKayit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CmbKartTurleri.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CmbKartlar.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// CbCariTip
			// 
			resources.ApplyResources(this.CbCariTip, "CbCariTip");
			this.CbCariTip.Name = "CbCariTip";
			this.CbCariTip.Properties.AccessibleDescription = resources.GetString("CbCariTip.Properties.AccessibleDescription");
			this.CbCariTip.Properties.AccessibleName = resources.GetString("CbCariTip.Properties.AccessibleName");
			this.CbCariTip.Properties.AutoHeight = ((bool)(resources.GetObject("CbCariTip.Properties.AutoHeight")));
			this.CbCariTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbCariTip.Properties.Buttons"))))});
			this.CbCariTip.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.CbCariTip.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.CbCariTip.Properties.NullValuePrompt = resources.GetString("CbCariTip.Properties.NullValuePrompt");
			this.CbCariTip.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbCariTip.Properties.NullValuePromptShowForEmptyValue")));
			this.CbCariTip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// LblCariTip
			// 
			resources.ApplyResources(this.LblCariTip, "LblCariTip");
			this.LblCariTip.Name = "LblCariTip";
			// 
			// TxtVergiNo
			// 
			resources.ApplyResources(this.TxtVergiNo, "TxtVergiNo");
			this.TxtVergiNo.Name = "TxtVergiNo";
			this.TxtVergiNo.Properties.AccessibleDescription = resources.GetString("TxtVergiNo.Properties.AccessibleDescription");
			this.TxtVergiNo.Properties.AccessibleName = resources.GetString("TxtVergiNo.Properties.AccessibleName");
			this.TxtVergiNo.Properties.AutoHeight = ((bool)(resources.GetObject("TxtVergiNo.Properties.AutoHeight")));
			this.TxtVergiNo.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.TxtVergiNo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.TxtVergiNo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtVergiNo.Properties.Mask.AutoComplete")));
			this.TxtVergiNo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtVergiNo.Properties.Mask.BeepOnError")));
			this.TxtVergiNo.Properties.Mask.EditMask = resources.GetString("TxtVergiNo.Properties.Mask.EditMask");
			this.TxtVergiNo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtVergiNo.Properties.Mask.IgnoreMaskBlank")));
			this.TxtVergiNo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtVergiNo.Properties.Mask.MaskType")));
			this.TxtVergiNo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtVergiNo.Properties.Mask.PlaceHolder")));
			this.TxtVergiNo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtVergiNo.Properties.Mask.SaveLiteral")));
			this.TxtVergiNo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtVergiNo.Properties.Mask.ShowPlaceHolders")));
			this.TxtVergiNo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtVergiNo.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtVergiNo.Properties.NullValuePrompt = resources.GetString("TxtVergiNo.Properties.NullValuePrompt");
			this.TxtVergiNo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtVergiNo.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// TxtVergiDaire
			// 
			resources.ApplyResources(this.TxtVergiDaire, "TxtVergiDaire");
			this.TxtVergiDaire.Name = "TxtVergiDaire";
			this.TxtVergiDaire.Properties.AccessibleDescription = resources.GetString("TxtVergiDaire.Properties.AccessibleDescription");
			this.TxtVergiDaire.Properties.AccessibleName = resources.GetString("TxtVergiDaire.Properties.AccessibleName");
			this.TxtVergiDaire.Properties.AutoHeight = ((bool)(resources.GetObject("TxtVergiDaire.Properties.AutoHeight")));
			this.TxtVergiDaire.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.TxtVergiDaire.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.TxtVergiDaire.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtVergiDaire.Properties.Mask.AutoComplete")));
			this.TxtVergiDaire.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtVergiDaire.Properties.Mask.BeepOnError")));
			this.TxtVergiDaire.Properties.Mask.EditMask = resources.GetString("TxtVergiDaire.Properties.Mask.EditMask");
			this.TxtVergiDaire.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtVergiDaire.Properties.Mask.IgnoreMaskBlank")));
			this.TxtVergiDaire.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtVergiDaire.Properties.Mask.MaskType")));
			this.TxtVergiDaire.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtVergiDaire.Properties.Mask.PlaceHolder")));
			this.TxtVergiDaire.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtVergiDaire.Properties.Mask.SaveLiteral")));
			this.TxtVergiDaire.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtVergiDaire.Properties.Mask.ShowPlaceHolders")));
			this.TxtVergiDaire.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtVergiDaire.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtVergiDaire.Properties.NullValuePrompt = resources.GetString("TxtVergiDaire.Properties.NullValuePrompt");
			this.TxtVergiDaire.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtVergiDaire.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// TxtTelefon
			// 
			resources.ApplyResources(this.TxtTelefon, "TxtTelefon");
			this.TxtTelefon.Name = "TxtTelefon";
			this.TxtTelefon.Properties.AccessibleDescription = resources.GetString("TxtTelefon.Properties.AccessibleDescription");
			this.TxtTelefon.Properties.AccessibleName = resources.GetString("TxtTelefon.Properties.AccessibleName");
			this.TxtTelefon.Properties.AutoHeight = ((bool)(resources.GetObject("TxtTelefon.Properties.AutoHeight")));
			this.TxtTelefon.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.TxtTelefon.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.TxtTelefon.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtTelefon.Properties.Mask.AutoComplete")));
			this.TxtTelefon.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtTelefon.Properties.Mask.BeepOnError")));
			this.TxtTelefon.Properties.Mask.EditMask = resources.GetString("TxtTelefon.Properties.Mask.EditMask");
			this.TxtTelefon.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtTelefon.Properties.Mask.IgnoreMaskBlank")));
			this.TxtTelefon.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtTelefon.Properties.Mask.MaskType")));
			this.TxtTelefon.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtTelefon.Properties.Mask.PlaceHolder")));
			this.TxtTelefon.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtTelefon.Properties.Mask.SaveLiteral")));
			this.TxtTelefon.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtTelefon.Properties.Mask.ShowPlaceHolders")));
			this.TxtTelefon.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtTelefon.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtTelefon.Properties.NullValuePrompt = resources.GetString("TxtTelefon.Properties.NullValuePrompt");
			this.TxtTelefon.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtTelefon.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// LblVergiNo
			// 
			resources.ApplyResources(this.LblVergiNo, "LblVergiNo");
			this.LblVergiNo.Name = "LblVergiNo";
			// 
			// LblVergiDaire
			// 
			resources.ApplyResources(this.LblVergiDaire, "LblVergiDaire");
			this.LblVergiDaire.Name = "LblVergiDaire";
			// 
			// LblTelefon
			// 
			resources.ApplyResources(this.LblTelefon, "LblTelefon");
			this.LblTelefon.Name = "LblTelefon";
			// 
			// CbCariIlce
			// 
			resources.ApplyResources(this.CbCariIlce, "CbCariIlce");
			this.CbCariIlce.Name = "CbCariIlce";
			this.CbCariIlce.Properties.AccessibleDescription = resources.GetString("CbCariIlce.Properties.AccessibleDescription");
			this.CbCariIlce.Properties.AccessibleName = resources.GetString("CbCariIlce.Properties.AccessibleName");
			this.CbCariIlce.Properties.AutoHeight = ((bool)(resources.GetObject("CbCariIlce.Properties.AutoHeight")));
			this.CbCariIlce.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbCariIlce.Properties.Buttons"))))});
			this.CbCariIlce.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.CbCariIlce.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.CbCariIlce.Properties.NullValuePrompt = resources.GetString("CbCariIlce.Properties.NullValuePrompt");
			this.CbCariIlce.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbCariIlce.Properties.NullValuePromptShowForEmptyValue")));
			this.CbCariIlce.Enter += new System.EventHandler(this.IlceListesiniDoldur);
			// 
			// CbCariIl
			// 
			resources.ApplyResources(this.CbCariIl, "CbCariIl");
			this.CbCariIl.Name = "CbCariIl";
			this.CbCariIl.Properties.AccessibleDescription = resources.GetString("CbCariIl.Properties.AccessibleDescription");
			this.CbCariIl.Properties.AccessibleName = resources.GetString("CbCariIl.Properties.AccessibleName");
			this.CbCariIl.Properties.AutoHeight = ((bool)(resources.GetObject("CbCariIl.Properties.AutoHeight")));
			this.CbCariIl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CbCariIl.Properties.Buttons"))))});
			this.CbCariIl.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.CbCariIl.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.CbCariIl.Properties.NullValuePrompt = resources.GetString("CbCariIl.Properties.NullValuePrompt");
			this.CbCariIl.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CbCariIl.Properties.NullValuePromptShowForEmptyValue")));
			this.CbCariIl.SelectedIndexChanged += new System.EventHandler(this.CbCariIl_SelectedIndexChanged);
			// 
			// LblCariIl
			// 
			resources.ApplyResources(this.LblCariIl, "LblCariIl");
			this.LblCariIl.Name = "LblCariIl";
			// 
			// LblCariIlce
			// 
			resources.ApplyResources(this.LblCariIlce, "LblCariIlce");
			this.LblCariIlce.Name = "LblCariIlce";
			// 
			// TxtCariAdi
			// 
			resources.ApplyResources(this.TxtCariAdi, "TxtCariAdi");
			this.TxtCariAdi.Name = "TxtCariAdi";
			this.TxtCariAdi.Properties.AccessibleDescription = resources.GetString("TxtCariAdi.Properties.AccessibleDescription");
			this.TxtCariAdi.Properties.AccessibleName = resources.GetString("TxtCariAdi.Properties.AccessibleName");
			this.TxtCariAdi.Properties.AutoHeight = ((bool)(resources.GetObject("TxtCariAdi.Properties.AutoHeight")));
			this.TxtCariAdi.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.TxtCariAdi.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.TxtCariAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtCariAdi.Properties.Mask.AutoComplete")));
			this.TxtCariAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtCariAdi.Properties.Mask.BeepOnError")));
			this.TxtCariAdi.Properties.Mask.EditMask = resources.GetString("TxtCariAdi.Properties.Mask.EditMask");
			this.TxtCariAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtCariAdi.Properties.Mask.IgnoreMaskBlank")));
			this.TxtCariAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtCariAdi.Properties.Mask.MaskType")));
			this.TxtCariAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtCariAdi.Properties.Mask.PlaceHolder")));
			this.TxtCariAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtCariAdi.Properties.Mask.SaveLiteral")));
			this.TxtCariAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtCariAdi.Properties.Mask.ShowPlaceHolders")));
			this.TxtCariAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtCariAdi.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtCariAdi.Properties.NullValuePrompt = resources.GetString("TxtCariAdi.Properties.NullValuePrompt");
			this.TxtCariAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtCariAdi.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// TxtCariKodu
			// 
			resources.ApplyResources(this.TxtCariKodu, "TxtCariKodu");
			this.TxtCariKodu.Name = "TxtCariKodu";
			this.TxtCariKodu.Properties.AccessibleDescription = resources.GetString("TxtCariKodu.Properties.AccessibleDescription");
			this.TxtCariKodu.Properties.AccessibleName = resources.GetString("TxtCariKodu.Properties.AccessibleName");
			this.TxtCariKodu.Properties.AutoHeight = ((bool)(resources.GetObject("TxtCariKodu.Properties.AutoHeight")));
			this.TxtCariKodu.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.TxtCariKodu.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.TxtCariKodu.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtCariKodu.Properties.Mask.AutoComplete")));
			this.TxtCariKodu.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtCariKodu.Properties.Mask.BeepOnError")));
			this.TxtCariKodu.Properties.Mask.EditMask = resources.GetString("TxtCariKodu.Properties.Mask.EditMask");
			this.TxtCariKodu.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtCariKodu.Properties.Mask.IgnoreMaskBlank")));
			this.TxtCariKodu.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtCariKodu.Properties.Mask.MaskType")));
			this.TxtCariKodu.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtCariKodu.Properties.Mask.PlaceHolder")));
			this.TxtCariKodu.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtCariKodu.Properties.Mask.SaveLiteral")));
			this.TxtCariKodu.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtCariKodu.Properties.Mask.ShowPlaceHolders")));
			this.TxtCariKodu.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtCariKodu.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtCariKodu.Properties.NullValuePrompt = resources.GetString("TxtCariKodu.Properties.NullValuePrompt");
			this.TxtCariKodu.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtCariKodu.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// LblCariKodu
			// 
			resources.ApplyResources(this.LblCariKodu, "LblCariKodu");
			this.LblCariKodu.Name = "LblCariKodu";
			// 
			// TxtCariYetkili
			// 
			resources.ApplyResources(this.TxtCariYetkili, "TxtCariYetkili");
			this.TxtCariYetkili.Name = "TxtCariYetkili";
			this.TxtCariYetkili.Properties.AccessibleDescription = resources.GetString("TxtCariYetkili.Properties.AccessibleDescription");
			this.TxtCariYetkili.Properties.AccessibleName = resources.GetString("TxtCariYetkili.Properties.AccessibleName");
			this.TxtCariYetkili.Properties.AutoHeight = ((bool)(resources.GetObject("TxtCariYetkili.Properties.AutoHeight")));
			this.TxtCariYetkili.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.TxtCariYetkili.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.TxtCariYetkili.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtCariYetkili.Properties.Mask.AutoComplete")));
			this.TxtCariYetkili.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtCariYetkili.Properties.Mask.BeepOnError")));
			this.TxtCariYetkili.Properties.Mask.EditMask = resources.GetString("TxtCariYetkili.Properties.Mask.EditMask");
			this.TxtCariYetkili.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtCariYetkili.Properties.Mask.IgnoreMaskBlank")));
			this.TxtCariYetkili.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtCariYetkili.Properties.Mask.MaskType")));
			this.TxtCariYetkili.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtCariYetkili.Properties.Mask.PlaceHolder")));
			this.TxtCariYetkili.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtCariYetkili.Properties.Mask.SaveLiteral")));
			this.TxtCariYetkili.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtCariYetkili.Properties.Mask.ShowPlaceHolders")));
			this.TxtCariYetkili.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtCariYetkili.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtCariYetkili.Properties.NullValuePrompt = resources.GetString("TxtCariYetkili.Properties.NullValuePrompt");
			this.TxtCariYetkili.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtCariYetkili.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// LblCariAdi
			// 
			resources.ApplyResources(this.LblCariAdi, "LblCariAdi");
			this.LblCariAdi.Name = "LblCariAdi";
			// 
			// LblCariYetkili
			// 
			resources.ApplyResources(this.LblCariYetkili, "LblCariYetkili");
			this.LblCariYetkili.Name = "LblCariYetkili";
			// 
			// BtnCariKaydet
			// 
			resources.ApplyResources(this.BtnCariKaydet, "BtnCariKaydet");
			this.BtnCariKaydet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnCariKaydet.Appearance.Font")));
			this.BtnCariKaydet.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnCariKaydet.Appearance.GradientMode")));
			this.BtnCariKaydet.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnCariKaydet.Appearance.Image")));
			this.BtnCariKaydet.Appearance.Options.UseFont = true;
			this.BtnCariKaydet.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.save2;
			this.BtnCariKaydet.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.BtnCariKaydet.LookAndFeel.SkinName = "Office 2007 Blue";
			this.BtnCariKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtnCariKaydet.Name = "BtnCariKaydet";
			this.BtnCariKaydet.Click += new System.EventHandler(this.BtnCariKaydet_Click);
			// 
			// BtnCariYeni
			// 
			resources.ApplyResources(this.BtnCariYeni, "BtnCariYeni");
			this.BtnCariYeni.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnCariYeni.Appearance.Font")));
			this.BtnCariYeni.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnCariYeni.Appearance.GradientMode")));
			this.BtnCariYeni.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnCariYeni.Appearance.Image")));
			this.BtnCariYeni.Appearance.Options.UseFont = true;
			this.BtnCariYeni.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.add2;
			this.BtnCariYeni.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.BtnCariYeni.LookAndFeel.SkinName = "Office 2007 Blue";
			this.BtnCariYeni.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtnCariYeni.Name = "BtnCariYeni";
			this.BtnCariYeni.Click += new System.EventHandler(this.FormuTemizle);
			// 
			// BtnCariIptal
			// 
			resources.ApplyResources(this.BtnCariIptal, "BtnCariIptal");
			this.BtnCariIptal.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnCariIptal.Appearance.Font")));
			this.BtnCariIptal.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnCariIptal.Appearance.GradientMode")));
			this.BtnCariIptal.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnCariIptal.Appearance.Image")));
			this.BtnCariIptal.Appearance.Options.UseFont = true;
			this.BtnCariIptal.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.shut_down2;
			this.BtnCariIptal.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.BtnCariIptal.LookAndFeel.SkinName = "Office 2007 Blue";
			this.BtnCariIptal.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtnCariIptal.Name = "BtnCariIptal";
			this.BtnCariIptal.Click += new System.EventHandler(this.FormuTemizle);
			// 
			// BtnCariSil
			// 
			resources.ApplyResources(this.BtnCariSil, "BtnCariSil");
			this.BtnCariSil.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnCariSil.Appearance.Font")));
			this.BtnCariSil.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnCariSil.Appearance.GradientMode")));
			this.BtnCariSil.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnCariSil.Appearance.Image")));
			this.BtnCariSil.Appearance.Options.UseFont = true;
			this.BtnCariSil.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.delete4;
			this.BtnCariSil.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.BtnCariSil.LookAndFeel.SkinName = "Office 2007 Blue";
			this.BtnCariSil.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtnCariSil.Name = "BtnCariSil";
			this.BtnCariSil.Click += new System.EventHandler(this.BtnCariSil_Click);
			// 
			// BtnCariDuzelt
			// 
			resources.ApplyResources(this.BtnCariDuzelt, "BtnCariDuzelt");
			this.BtnCariDuzelt.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnCariDuzelt.Appearance.Font")));
			this.BtnCariDuzelt.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnCariDuzelt.Appearance.GradientMode")));
			this.BtnCariDuzelt.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnCariDuzelt.Appearance.Image")));
			this.BtnCariDuzelt.Appearance.Options.UseFont = true;
			this.BtnCariDuzelt.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.pencil1;
			this.BtnCariDuzelt.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.BtnCariDuzelt.LookAndFeel.SkinName = "Office 2007 Blue";
			this.BtnCariDuzelt.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtnCariDuzelt.Name = "BtnCariDuzelt";
			this.BtnCariDuzelt.Click += new System.EventHandler(this.BtnCariDuzelt_Click);
			// 
			// TabCariKart
			// 
			resources.ApplyResources(this.TabCariKart, "TabCariKart");
			this.TabCariKart.LookAndFeel.SkinName = "Caramel";
			this.TabCariKart.LookAndFeel.UseDefaultLookAndFeel = false;
			this.TabCariKart.Name = "TabCariKart";
			this.TabCariKart.SelectedTabPage = this.TabPageGenel;
			this.TabCariKart.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.TabPageGenel,
			this.TabPageKart});
			this.TabCariKart.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabCariKart_SelectedPageChanged);
			// 
			// TabPageGenel
			// 
			resources.ApplyResources(this.TabPageGenel, "TabPageGenel");
			this.TabPageGenel.Controls.Add(this.chkEdit);
			this.TabPageGenel.Controls.Add(this.GrpIletisim);
			this.TabPageGenel.Controls.Add(this.GrpVergi);
			this.TabPageGenel.Controls.Add(this.GrpCariBilgi);
			this.TabPageGenel.Controls.Add(this.GrpUstCari);
			this.TabPageGenel.Controls.Add(this.BtnCariDuzelt);
			this.TabPageGenel.Controls.Add(this.BtnCariSil);
			this.TabPageGenel.Controls.Add(this.BtnCariIptal);
			this.TabPageGenel.Controls.Add(this.BtnCariYeni);
			this.TabPageGenel.Controls.Add(this.BtnCariKaydet);
			this.TabPageGenel.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YCari;
			this.TabPageGenel.Name = "TabPageGenel";
			// 
			// chkEdit
			// 
			resources.ApplyResources(this.chkEdit, "chkEdit");
			this.chkEdit.Name = "chkEdit";
			this.chkEdit.Properties.AccessibleDescription = resources.GetString("chkEdit.Properties.AccessibleDescription");
			this.chkEdit.Properties.AccessibleName = resources.GetString("chkEdit.Properties.AccessibleName");
			this.chkEdit.Properties.AutoHeight = ((bool)(resources.GetObject("chkEdit.Properties.AutoHeight")));
			this.chkEdit.Properties.Caption = resources.GetString("chkEdit.Properties.Caption");
			this.chkEdit.Properties.DisplayValueChecked = resources.GetString("chkEdit.Properties.DisplayValueChecked");
			this.chkEdit.Properties.DisplayValueGrayed = resources.GetString("chkEdit.Properties.DisplayValueGrayed");
			this.chkEdit.Properties.DisplayValueUnchecked = resources.GetString("chkEdit.Properties.DisplayValueUnchecked");
			this.chkEdit.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			// 
			// GrpIletisim
			// 
			resources.ApplyResources(this.GrpIletisim, "GrpIletisim");
			this.GrpIletisim.Controls.Add(this.TxtTelefon);
			this.GrpIletisim.Controls.Add(this.LblTelefon);
			this.GrpIletisim.Controls.Add(this.LblCariIlce);
			this.GrpIletisim.Controls.Add(this.TxtTel2);
			this.GrpIletisim.Controls.Add(this.CbCariIl);
			this.GrpIletisim.Controls.Add(this.LblTel2);
			this.GrpIletisim.Controls.Add(this.LblCariIl);
			this.GrpIletisim.Controls.Add(this.TxtTel1);
			this.GrpIletisim.Controls.Add(this.LblTel1);
			this.GrpIletisim.Controls.Add(this.CbCariIlce);
			this.GrpIletisim.Controls.Add(this.TxtFax);
			this.GrpIletisim.Controls.Add(this.LblFax);
			this.GrpIletisim.Controls.Add(this.TxtAdres1);
			this.GrpIletisim.Controls.Add(this.LblAdres1);
			this.GrpIletisim.Controls.Add(this.LblAdres2);
			this.GrpIletisim.Controls.Add(this.TxtAdres2);
			this.GrpIletisim.LookAndFeel.SkinName = "Caramel";
			this.GrpIletisim.LookAndFeel.UseDefaultLookAndFeel = false;
			this.GrpIletisim.Name = "GrpIletisim";
			// 
			// TxtTel2
			// 
			resources.ApplyResources(this.TxtTel2, "TxtTel2");
			this.TxtTel2.Name = "TxtTel2";
			this.TxtTel2.Properties.AccessibleDescription = resources.GetString("TxtTel2.Properties.AccessibleDescription");
			this.TxtTel2.Properties.AccessibleName = resources.GetString("TxtTel2.Properties.AccessibleName");
			this.TxtTel2.Properties.AutoHeight = ((bool)(resources.GetObject("TxtTel2.Properties.AutoHeight")));
			this.TxtTel2.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.TxtTel2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.TxtTel2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtTel2.Properties.Mask.AutoComplete")));
			this.TxtTel2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtTel2.Properties.Mask.BeepOnError")));
			this.TxtTel2.Properties.Mask.EditMask = resources.GetString("TxtTel2.Properties.Mask.EditMask");
			this.TxtTel2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtTel2.Properties.Mask.IgnoreMaskBlank")));
			this.TxtTel2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtTel2.Properties.Mask.MaskType")));
			this.TxtTel2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtTel2.Properties.Mask.PlaceHolder")));
			this.TxtTel2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtTel2.Properties.Mask.SaveLiteral")));
			this.TxtTel2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtTel2.Properties.Mask.ShowPlaceHolders")));
			this.TxtTel2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtTel2.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtTel2.Properties.NullValuePrompt = resources.GetString("TxtTel2.Properties.NullValuePrompt");
			this.TxtTel2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtTel2.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// LblTel2
			// 
			resources.ApplyResources(this.LblTel2, "LblTel2");
			this.LblTel2.Name = "LblTel2";
			// 
			// TxtTel1
			// 
			resources.ApplyResources(this.TxtTel1, "TxtTel1");
			this.TxtTel1.Name = "TxtTel1";
			this.TxtTel1.Properties.AccessibleDescription = resources.GetString("TxtTel1.Properties.AccessibleDescription");
			this.TxtTel1.Properties.AccessibleName = resources.GetString("TxtTel1.Properties.AccessibleName");
			this.TxtTel1.Properties.AutoHeight = ((bool)(resources.GetObject("TxtTel1.Properties.AutoHeight")));
			this.TxtTel1.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.TxtTel1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.TxtTel1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtTel1.Properties.Mask.AutoComplete")));
			this.TxtTel1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtTel1.Properties.Mask.BeepOnError")));
			this.TxtTel1.Properties.Mask.EditMask = resources.GetString("TxtTel1.Properties.Mask.EditMask");
			this.TxtTel1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtTel1.Properties.Mask.IgnoreMaskBlank")));
			this.TxtTel1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtTel1.Properties.Mask.MaskType")));
			this.TxtTel1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtTel1.Properties.Mask.PlaceHolder")));
			this.TxtTel1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtTel1.Properties.Mask.SaveLiteral")));
			this.TxtTel1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtTel1.Properties.Mask.ShowPlaceHolders")));
			this.TxtTel1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtTel1.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtTel1.Properties.NullValuePrompt = resources.GetString("TxtTel1.Properties.NullValuePrompt");
			this.TxtTel1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtTel1.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// LblTel1
			// 
			resources.ApplyResources(this.LblTel1, "LblTel1");
			this.LblTel1.Name = "LblTel1";
			// 
			// TxtFax
			// 
			resources.ApplyResources(this.TxtFax, "TxtFax");
			this.TxtFax.Name = "TxtFax";
			this.TxtFax.Properties.AccessibleDescription = resources.GetString("TxtFax.Properties.AccessibleDescription");
			this.TxtFax.Properties.AccessibleName = resources.GetString("TxtFax.Properties.AccessibleName");
			this.TxtFax.Properties.AutoHeight = ((bool)(resources.GetObject("TxtFax.Properties.AutoHeight")));
			this.TxtFax.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.TxtFax.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.TxtFax.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtFax.Properties.Mask.AutoComplete")));
			this.TxtFax.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtFax.Properties.Mask.BeepOnError")));
			this.TxtFax.Properties.Mask.EditMask = resources.GetString("TxtFax.Properties.Mask.EditMask");
			this.TxtFax.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtFax.Properties.Mask.IgnoreMaskBlank")));
			this.TxtFax.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtFax.Properties.Mask.MaskType")));
			this.TxtFax.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtFax.Properties.Mask.PlaceHolder")));
			this.TxtFax.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtFax.Properties.Mask.SaveLiteral")));
			this.TxtFax.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtFax.Properties.Mask.ShowPlaceHolders")));
			this.TxtFax.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtFax.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtFax.Properties.NullValuePrompt = resources.GetString("TxtFax.Properties.NullValuePrompt");
			this.TxtFax.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtFax.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// LblFax
			// 
			resources.ApplyResources(this.LblFax, "LblFax");
			this.LblFax.Name = "LblFax";
			// 
			// TxtAdres1
			// 
			resources.ApplyResources(this.TxtAdres1, "TxtAdres1");
			this.TxtAdres1.Name = "TxtAdres1";
			this.TxtAdres1.Properties.AccessibleDescription = resources.GetString("TxtAdres1.Properties.AccessibleDescription");
			this.TxtAdres1.Properties.AccessibleName = resources.GetString("TxtAdres1.Properties.AccessibleName");
			this.TxtAdres1.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.TxtAdres1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.TxtAdres1.Properties.NullValuePrompt = resources.GetString("TxtAdres1.Properties.NullValuePrompt");
			this.TxtAdres1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtAdres1.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// LblAdres1
			// 
			resources.ApplyResources(this.LblAdres1, "LblAdres1");
			this.LblAdres1.Name = "LblAdres1";
			// 
			// LblAdres2
			// 
			resources.ApplyResources(this.LblAdres2, "LblAdres2");
			this.LblAdres2.Name = "LblAdres2";
			// 
			// TxtAdres2
			// 
			resources.ApplyResources(this.TxtAdres2, "TxtAdres2");
			this.TxtAdres2.Name = "TxtAdres2";
			this.TxtAdres2.Properties.AccessibleDescription = resources.GetString("TxtAdres2.Properties.AccessibleDescription");
			this.TxtAdres2.Properties.AccessibleName = resources.GetString("TxtAdres2.Properties.AccessibleName");
			this.TxtAdres2.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.TxtAdres2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.TxtAdres2.Properties.NullValuePrompt = resources.GetString("TxtAdres2.Properties.NullValuePrompt");
			this.TxtAdres2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtAdres2.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// GrpVergi
			// 
			resources.ApplyResources(this.GrpVergi, "GrpVergi");
			this.GrpVergi.Controls.Add(this.LblVergiNo);
			this.GrpVergi.Controls.Add(this.TxtVergiNo);
			this.GrpVergi.Controls.Add(this.LblVergiDaire);
			this.GrpVergi.Controls.Add(this.TxtVergiDaire);
			this.GrpVergi.LookAndFeel.SkinName = "Caramel";
			this.GrpVergi.LookAndFeel.UseDefaultLookAndFeel = false;
			this.GrpVergi.Name = "GrpVergi";
			// 
			// GrpCariBilgi
			// 
			resources.ApplyResources(this.GrpCariBilgi, "GrpCariBilgi");
			this.GrpCariBilgi.Controls.Add(this.TxtCariAdi);
			this.GrpCariBilgi.Controls.Add(this.LblCariAdi);
			this.GrpCariBilgi.Controls.Add(this.LblCariYetkili);
			this.GrpCariBilgi.Controls.Add(this.TxtCariKodu);
			this.GrpCariBilgi.Controls.Add(this.TxtCariYetkili);
			this.GrpCariBilgi.Controls.Add(this.CbCariTip);
			this.GrpCariBilgi.Controls.Add(this.LblCariKodu);
			this.GrpCariBilgi.Controls.Add(this.LblCariTip);
			this.GrpCariBilgi.LookAndFeel.SkinName = "Caramel";
			this.GrpCariBilgi.LookAndFeel.UseDefaultLookAndFeel = false;
			this.GrpCariBilgi.Name = "GrpCariBilgi";
			// 
			// GrpUstCari
			// 
			resources.ApplyResources(this.GrpUstCari, "GrpUstCari");
			this.GrpUstCari.Controls.Add(this.LblUstCariAdi);
			this.GrpUstCari.Controls.Add(this.TxtUstCariAdi);
			this.GrpUstCari.Controls.Add(this.LblUstCariKodu);
			this.GrpUstCari.Controls.Add(this.TxtUstCariKodu);
			this.GrpUstCari.LookAndFeel.SkinName = "Black";
			this.GrpUstCari.LookAndFeel.UseDefaultLookAndFeel = false;
			this.GrpUstCari.Name = "GrpUstCari";
			// 
			// LblUstCariAdi
			// 
			resources.ApplyResources(this.LblUstCariAdi, "LblUstCariAdi");
			this.LblUstCariAdi.Name = "LblUstCariAdi";
			// 
			// TxtUstCariAdi
			// 
			resources.ApplyResources(this.TxtUstCariAdi, "TxtUstCariAdi");
			this.TxtUstCariAdi.Name = "TxtUstCariAdi";
			this.TxtUstCariAdi.Properties.AccessibleDescription = resources.GetString("TxtUstCariAdi.Properties.AccessibleDescription");
			this.TxtUstCariAdi.Properties.AccessibleName = resources.GetString("TxtUstCariAdi.Properties.AccessibleName");
			this.TxtUstCariAdi.Properties.AutoHeight = ((bool)(resources.GetObject("TxtUstCariAdi.Properties.AutoHeight")));
			this.TxtUstCariAdi.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.TxtUstCariAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtUstCariAdi.Properties.Mask.AutoComplete")));
			this.TxtUstCariAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtUstCariAdi.Properties.Mask.BeepOnError")));
			this.TxtUstCariAdi.Properties.Mask.EditMask = resources.GetString("TxtUstCariAdi.Properties.Mask.EditMask");
			this.TxtUstCariAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtUstCariAdi.Properties.Mask.IgnoreMaskBlank")));
			this.TxtUstCariAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtUstCariAdi.Properties.Mask.MaskType")));
			this.TxtUstCariAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtUstCariAdi.Properties.Mask.PlaceHolder")));
			this.TxtUstCariAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtUstCariAdi.Properties.Mask.SaveLiteral")));
			this.TxtUstCariAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtUstCariAdi.Properties.Mask.ShowPlaceHolders")));
			this.TxtUstCariAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtUstCariAdi.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtUstCariAdi.Properties.NullValuePrompt = resources.GetString("TxtUstCariAdi.Properties.NullValuePrompt");
			this.TxtUstCariAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtUstCariAdi.Properties.NullValuePromptShowForEmptyValue")));
			this.TxtUstCariAdi.Properties.ReadOnly = true;
			// 
			// LblUstCariKodu
			// 
			resources.ApplyResources(this.LblUstCariKodu, "LblUstCariKodu");
			this.LblUstCariKodu.Name = "LblUstCariKodu";
			// 
			// TxtUstCariKodu
			// 
			resources.ApplyResources(this.TxtUstCariKodu, "TxtUstCariKodu");
			this.TxtUstCariKodu.Name = "TxtUstCariKodu";
			this.TxtUstCariKodu.Properties.AccessibleDescription = resources.GetString("TxtUstCariKodu.Properties.AccessibleDescription");
			this.TxtUstCariKodu.Properties.AccessibleName = resources.GetString("TxtUstCariKodu.Properties.AccessibleName");
			this.TxtUstCariKodu.Properties.AutoHeight = ((bool)(resources.GetObject("TxtUstCariKodu.Properties.AutoHeight")));
			this.TxtUstCariKodu.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtUstCariKodu.Properties.Mask.AutoComplete")));
			this.TxtUstCariKodu.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtUstCariKodu.Properties.Mask.BeepOnError")));
			this.TxtUstCariKodu.Properties.Mask.EditMask = resources.GetString("TxtUstCariKodu.Properties.Mask.EditMask");
			this.TxtUstCariKodu.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtUstCariKodu.Properties.Mask.IgnoreMaskBlank")));
			this.TxtUstCariKodu.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtUstCariKodu.Properties.Mask.MaskType")));
			this.TxtUstCariKodu.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtUstCariKodu.Properties.Mask.PlaceHolder")));
			this.TxtUstCariKodu.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtUstCariKodu.Properties.Mask.SaveLiteral")));
			this.TxtUstCariKodu.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtUstCariKodu.Properties.Mask.ShowPlaceHolders")));
			this.TxtUstCariKodu.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtUstCariKodu.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtUstCariKodu.Properties.NullValuePrompt = resources.GetString("TxtUstCariKodu.Properties.NullValuePrompt");
			this.TxtUstCariKodu.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtUstCariKodu.Properties.NullValuePromptShowForEmptyValue")));
			this.TxtUstCariKodu.Properties.ReadOnly = true;
			// 
			// TabPageKart
			// 
			resources.ApplyResources(this.TabPageKart, "TabPageKart");
			this.TabPageKart.Controls.Add(this.BtnKaydet);
			this.TabPageKart.Controls.Add(this.GrpKartDetay);
			this.TabPageKart.Controls.Add(this.GrpKartlar);
			this.TabPageKart.Controls.Add(this.TreeAltKartTurleri);
			this.TabPageKart.Controls.Add(this.BtnKartDuzenle);
			this.TabPageKart.Controls.Add(this.BtnKartSil);
			this.TabPageKart.Controls.Add(this.BtnCik);
			this.TabPageKart.Controls.Add(this.BtnYeniKartEkle);
			this.TabPageKart.Controls.Add(this.GrpKartCari);
			this.TabPageKart.Name = "TabPageKart";
			// 
			// BtnKaydet
			// 
			resources.ApplyResources(this.BtnKaydet, "BtnKaydet");
			this.BtnKaydet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnKaydet.Appearance.Font")));
			this.BtnKaydet.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnKaydet.Appearance.GradientMode")));
			this.BtnKaydet.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnKaydet.Appearance.Image")));
			this.BtnKaydet.Appearance.Options.UseFont = true;
			this.BtnKaydet.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.save1;
			this.BtnKaydet.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.BtnKaydet.LookAndFeel.SkinName = "Office 2007 Blue";
			this.BtnKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtnKaydet.Name = "BtnKaydet";
			this.BtnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
			// 
			// GrpKartDetay
			// 
			resources.ApplyResources(this.GrpKartDetay, "GrpKartDetay");
			this.GrpKartDetay.Controls.Add(this.TxtPuanGetiri3);
			this.GrpKartDetay.Controls.Add(this.LblPuanGetiri3);
			this.GrpKartDetay.Controls.Add(this.TxtPuanKatsayi3);
			this.GrpKartDetay.Controls.Add(this.LblPuanKatsayi3);
			this.GrpKartDetay.Controls.Add(this.TxtPuanGetiri2);
			this.GrpKartDetay.Controls.Add(this.LblPuanGetiri2);
			this.GrpKartDetay.Controls.Add(this.TxtPuanKatsayi2);
			this.GrpKartDetay.Controls.Add(this.LblPuanKatsayi2);
			this.GrpKartDetay.Controls.Add(this.LblPuanGetiri1);
			this.GrpKartDetay.Controls.Add(this.TxtPuanGetiri1);
			this.GrpKartDetay.Controls.Add(this.LblPuanKatsayi1);
			this.GrpKartDetay.Controls.Add(this.TxtPuanKatsayi1);
			this.GrpKartDetay.Controls.Add(this.LblPuanTur);
			this.GrpKartDetay.Controls.Add(this.CmbPuanTur);
			this.GrpKartDetay.Controls.Add(this.LblKrediLimit);
			this.GrpKartDetay.Controls.Add(this.LblKartSecenek1);
			this.GrpKartDetay.Controls.Add(this.ChkPuan);
			this.GrpKartDetay.Controls.Add(this.TxtKrediLimit);
			this.GrpKartDetay.Controls.Add(this.LblArttirimOran);
			this.GrpKartDetay.Controls.Add(this.LblKartSecenek2);
			this.GrpKartDetay.Controls.Add(this.ChkVeresiye);
			this.GrpKartDetay.Controls.Add(this.TxtArttirimOran);
			this.GrpKartDetay.Controls.Add(this.LblIndirimOran);
			this.GrpKartDetay.Controls.Add(this.LblKartSecenek3);
			this.GrpKartDetay.Controls.Add(this.ChkArttirimYuzdemi);
			this.GrpKartDetay.Controls.Add(this.LblKartSecenek4);
			this.GrpKartDetay.Controls.Add(this.ChkArttirim);
			this.GrpKartDetay.Controls.Add(this.TxtIndirimOran);
			this.GrpKartDetay.Controls.Add(this.LblKartAlan11);
			this.GrpKartDetay.Controls.Add(this.LblKartSecenek5);
			this.GrpKartDetay.Controls.Add(this.ChkIndirimYuzdemi);
			this.GrpKartDetay.Controls.Add(this.LblKartSecenek6);
			this.GrpKartDetay.Controls.Add(this.ChkIndirim);
			this.GrpKartDetay.Name = "GrpKartDetay";
			this.GrpKartDetay.TabStop = false;
			// 
			// TxtPuanGetiri3
			// 
			resources.ApplyResources(this.TxtPuanGetiri3, "TxtKartAlan1");
			this.TxtPuanGetiri3.Name = "TxtKartAlan1";
			this.TxtPuanGetiri3.Properties.AccessibleDescription = resources.GetString("TxtKartAlan1.Properties.AccessibleDescription");
			this.TxtPuanGetiri3.Properties.AccessibleName = resources.GetString("TxtKartAlan1.Properties.AccessibleName");
			this.TxtPuanGetiri3.Properties.AutoHeight = ((bool)(resources.GetObject("TxtKartAlan1.Properties.AutoHeight")));
			this.TxtPuanGetiri3.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtKartAlan1.Properties.Mask.AutoComplete")));
			this.TxtPuanGetiri3.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtKartAlan1.Properties.Mask.BeepOnError")));
			this.TxtPuanGetiri3.Properties.Mask.EditMask = resources.GetString("TxtKartAlan1.Properties.Mask.EditMask");
			this.TxtPuanGetiri3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtKartAlan1.Properties.Mask.IgnoreMaskBlank")));
			this.TxtPuanGetiri3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtKartAlan1.Properties.Mask.MaskType")));
			this.TxtPuanGetiri3.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtKartAlan1.Properties.Mask.PlaceHolder")));
			this.TxtPuanGetiri3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtKartAlan1.Properties.Mask.SaveLiteral")));
			this.TxtPuanGetiri3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtKartAlan1.Properties.Mask.ShowPlaceHolders")));
			this.TxtPuanGetiri3.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtKartAlan1.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtPuanGetiri3.Properties.NullValuePrompt = resources.GetString("TxtKartAlan1.Properties.NullValuePrompt");
			this.TxtPuanGetiri3.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtKartAlan1.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// LblPuanGetiri3
			// 
			resources.ApplyResources(this.LblPuanGetiri3, "LblKartAlan1");
			this.LblPuanGetiri3.Name = "LblKartAlan1";
			// 
			// TxtPuanKatsayi3
			// 
			resources.ApplyResources(this.TxtPuanKatsayi3, "TxtKartAlan2");
			this.TxtPuanKatsayi3.Name = "TxtKartAlan2";
			this.TxtPuanKatsayi3.Properties.AccessibleDescription = resources.GetString("TxtKartAlan2.Properties.AccessibleDescription");
			this.TxtPuanKatsayi3.Properties.AccessibleName = resources.GetString("TxtKartAlan2.Properties.AccessibleName");
			this.TxtPuanKatsayi3.Properties.AutoHeight = ((bool)(resources.GetObject("TxtKartAlan2.Properties.AutoHeight")));
			this.TxtPuanKatsayi3.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtKartAlan2.Properties.Mask.AutoComplete")));
			this.TxtPuanKatsayi3.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtKartAlan2.Properties.Mask.BeepOnError")));
			this.TxtPuanKatsayi3.Properties.Mask.EditMask = resources.GetString("TxtKartAlan2.Properties.Mask.EditMask");
			this.TxtPuanKatsayi3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtKartAlan2.Properties.Mask.IgnoreMaskBlank")));
			this.TxtPuanKatsayi3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtKartAlan2.Properties.Mask.MaskType")));
			this.TxtPuanKatsayi3.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtKartAlan2.Properties.Mask.PlaceHolder")));
			this.TxtPuanKatsayi3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtKartAlan2.Properties.Mask.SaveLiteral")));
			this.TxtPuanKatsayi3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtKartAlan2.Properties.Mask.ShowPlaceHolders")));
			this.TxtPuanKatsayi3.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtKartAlan2.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtPuanKatsayi3.Properties.NullValuePrompt = resources.GetString("TxtKartAlan2.Properties.NullValuePrompt");
			this.TxtPuanKatsayi3.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtKartAlan2.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// LblPuanKatsayi3
			// 
			resources.ApplyResources(this.LblPuanKatsayi3, "LblKartAlan2");
			this.LblPuanKatsayi3.Name = "LblKartAlan2";
			// 
			// TxtPuanGetiri2
			// 
			resources.ApplyResources(this.TxtPuanGetiri2, "TxtKartAlan3");
			this.TxtPuanGetiri2.Name = "TxtKartAlan3";
			this.TxtPuanGetiri2.Properties.AccessibleDescription = resources.GetString("TxtKartAlan3.Properties.AccessibleDescription");
			this.TxtPuanGetiri2.Properties.AccessibleName = resources.GetString("TxtKartAlan3.Properties.AccessibleName");
			this.TxtPuanGetiri2.Properties.AutoHeight = ((bool)(resources.GetObject("TxtKartAlan3.Properties.AutoHeight")));
			this.TxtPuanGetiri2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtKartAlan3.Properties.Mask.AutoComplete")));
			this.TxtPuanGetiri2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtKartAlan3.Properties.Mask.BeepOnError")));
			this.TxtPuanGetiri2.Properties.Mask.EditMask = resources.GetString("TxtKartAlan3.Properties.Mask.EditMask");
			this.TxtPuanGetiri2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtKartAlan3.Properties.Mask.IgnoreMaskBlank")));
			this.TxtPuanGetiri2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtKartAlan3.Properties.Mask.MaskType")));
			this.TxtPuanGetiri2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtKartAlan3.Properties.Mask.PlaceHolder")));
			this.TxtPuanGetiri2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtKartAlan3.Properties.Mask.SaveLiteral")));
			this.TxtPuanGetiri2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtKartAlan3.Properties.Mask.ShowPlaceHolders")));
			this.TxtPuanGetiri2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtKartAlan3.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtPuanGetiri2.Properties.NullValuePrompt = resources.GetString("TxtKartAlan3.Properties.NullValuePrompt");
			this.TxtPuanGetiri2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtKartAlan3.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// LblPuanGetiri2
			// 
			resources.ApplyResources(this.LblPuanGetiri2, "LblKartAlan3");
			this.LblPuanGetiri2.Name = "LblKartAlan3";
			// 
			// TxtPuanKatsayi2
			// 
			resources.ApplyResources(this.TxtPuanKatsayi2, "TxtKartAlan4");
			this.TxtPuanKatsayi2.Name = "TxtKartAlan4";
			this.TxtPuanKatsayi2.Properties.AccessibleDescription = resources.GetString("TxtKartAlan4.Properties.AccessibleDescription");
			this.TxtPuanKatsayi2.Properties.AccessibleName = resources.GetString("TxtKartAlan4.Properties.AccessibleName");
			this.TxtPuanKatsayi2.Properties.AutoHeight = ((bool)(resources.GetObject("TxtKartAlan4.Properties.AutoHeight")));
			this.TxtPuanKatsayi2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtKartAlan4.Properties.Mask.AutoComplete")));
			this.TxtPuanKatsayi2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtKartAlan4.Properties.Mask.BeepOnError")));
			this.TxtPuanKatsayi2.Properties.Mask.EditMask = resources.GetString("TxtKartAlan4.Properties.Mask.EditMask");
			this.TxtPuanKatsayi2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtKartAlan4.Properties.Mask.IgnoreMaskBlank")));
			this.TxtPuanKatsayi2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtKartAlan4.Properties.Mask.MaskType")));
			this.TxtPuanKatsayi2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtKartAlan4.Properties.Mask.PlaceHolder")));
			this.TxtPuanKatsayi2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtKartAlan4.Properties.Mask.SaveLiteral")));
			this.TxtPuanKatsayi2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtKartAlan4.Properties.Mask.ShowPlaceHolders")));
			this.TxtPuanKatsayi2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtKartAlan4.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtPuanKatsayi2.Properties.NullValuePrompt = resources.GetString("TxtKartAlan4.Properties.NullValuePrompt");
			this.TxtPuanKatsayi2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtKartAlan4.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// LblPuanKatsayi2
			// 
			resources.ApplyResources(this.LblPuanKatsayi2, "LblKartAlan4");
			this.LblPuanKatsayi2.Name = "LblKartAlan4";
			// 
			// LblPuanGetiri1
			// 
			resources.ApplyResources(this.LblPuanGetiri1, "LblKartAlan5");
			this.LblPuanGetiri1.Name = "LblKartAlan5";
			// 
			// TxtPuanGetiri1
			// 
			resources.ApplyResources(this.TxtPuanGetiri1, "TxtKartAlan5");
			this.TxtPuanGetiri1.Name = "TxtKartAlan5";
			this.TxtPuanGetiri1.Properties.AccessibleDescription = resources.GetString("TxtKartAlan5.Properties.AccessibleDescription");
			this.TxtPuanGetiri1.Properties.AccessibleName = resources.GetString("TxtKartAlan5.Properties.AccessibleName");
			this.TxtPuanGetiri1.Properties.AutoHeight = ((bool)(resources.GetObject("TxtKartAlan5.Properties.AutoHeight")));
			this.TxtPuanGetiri1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtKartAlan5.Properties.Mask.AutoComplete")));
			this.TxtPuanGetiri1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtKartAlan5.Properties.Mask.BeepOnError")));
			this.TxtPuanGetiri1.Properties.Mask.EditMask = resources.GetString("TxtKartAlan5.Properties.Mask.EditMask");
			this.TxtPuanGetiri1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtKartAlan5.Properties.Mask.IgnoreMaskBlank")));
			this.TxtPuanGetiri1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtKartAlan5.Properties.Mask.MaskType")));
			this.TxtPuanGetiri1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtKartAlan5.Properties.Mask.PlaceHolder")));
			this.TxtPuanGetiri1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtKartAlan5.Properties.Mask.SaveLiteral")));
			this.TxtPuanGetiri1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtKartAlan5.Properties.Mask.ShowPlaceHolders")));
			this.TxtPuanGetiri1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtKartAlan5.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtPuanGetiri1.Properties.NullValuePrompt = resources.GetString("TxtKartAlan5.Properties.NullValuePrompt");
			this.TxtPuanGetiri1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtKartAlan5.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// LblPuanKatsayi1
			// 
			resources.ApplyResources(this.LblPuanKatsayi1, "LblKartAlan6");
			this.LblPuanKatsayi1.Name = "LblKartAlan6";
			// 
			// TxtPuanKatsayi1
			// 
			resources.ApplyResources(this.TxtPuanKatsayi1, "TxtKartAlan6");
			this.TxtPuanKatsayi1.Name = "TxtKartAlan6";
			this.TxtPuanKatsayi1.Properties.AccessibleDescription = resources.GetString("TxtKartAlan6.Properties.AccessibleDescription");
			this.TxtPuanKatsayi1.Properties.AccessibleName = resources.GetString("TxtKartAlan6.Properties.AccessibleName");
			this.TxtPuanKatsayi1.Properties.AutoHeight = ((bool)(resources.GetObject("TxtKartAlan6.Properties.AutoHeight")));
			this.TxtPuanKatsayi1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtKartAlan6.Properties.Mask.AutoComplete")));
			this.TxtPuanKatsayi1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtKartAlan6.Properties.Mask.BeepOnError")));
			this.TxtPuanKatsayi1.Properties.Mask.EditMask = resources.GetString("TxtKartAlan6.Properties.Mask.EditMask");
			this.TxtPuanKatsayi1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtKartAlan6.Properties.Mask.IgnoreMaskBlank")));
			this.TxtPuanKatsayi1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtKartAlan6.Properties.Mask.MaskType")));
			this.TxtPuanKatsayi1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtKartAlan6.Properties.Mask.PlaceHolder")));
			this.TxtPuanKatsayi1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtKartAlan6.Properties.Mask.SaveLiteral")));
			this.TxtPuanKatsayi1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtKartAlan6.Properties.Mask.ShowPlaceHolders")));
			this.TxtPuanKatsayi1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtKartAlan6.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtPuanKatsayi1.Properties.NullValuePrompt = resources.GetString("TxtKartAlan6.Properties.NullValuePrompt");
			this.TxtPuanKatsayi1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtKartAlan6.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// LblPuanTur
			// 
			resources.ApplyResources(this.LblPuanTur, "LblKartAlan7");
			this.LblPuanTur.Name = "LblKartAlan7";
			// 
			// CmbPuanTur
			// 
			resources.ApplyResources(this.CmbPuanTur, "CmbKartAlan7");
			this.CmbPuanTur.Name = "CmbKartAlan7";
			this.CmbPuanTur.Properties.AccessibleDescription = resources.GetString("CmbKartAlan7.Properties.AccessibleDescription");
			this.CmbPuanTur.Properties.AccessibleName = resources.GetString("CmbKartAlan7.Properties.AccessibleName");
			this.CmbPuanTur.Properties.AutoHeight = ((bool)(resources.GetObject("CmbKartAlan7.Properties.AutoHeight")));
			this.CmbPuanTur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CmbKartAlan7.Properties.Buttons"))))});
			this.CmbPuanTur.Properties.Items.AddRange(new object[] {
			resources.GetString("CmbKartAlan7.Properties.Items"),
			resources.GetString("CmbKartAlan7.Properties.Items1")});
			this.CmbPuanTur.Properties.NullValuePrompt = resources.GetString("CmbKartAlan7.Properties.NullValuePrompt");
			this.CmbPuanTur.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CmbKartAlan7.Properties.NullValuePromptShowForEmptyValue")));
			this.CmbPuanTur.Properties.ReadOnly = true;
			// 
			// LblKrediLimit
			// 
			resources.ApplyResources(this.LblKrediLimit, "LblKartAlan8");
			this.LblKrediLimit.Name = "LblKartAlan8";
			// 
			// LblKartSecenek1
			// 
			resources.ApplyResources(this.LblKartSecenek1, "LblKartSecenek1");
			this.LblKartSecenek1.Name = "LblKartSecenek1";
			// 
			// ChkPuan
			// 
			resources.ApplyResources(this.ChkPuan, "ChkKartSecenek1");
			this.ChkPuan.Name = "ChkKartSecenek1";
			this.ChkPuan.Properties.AccessibleDescription = resources.GetString("ChkKartSecenek1.Properties.AccessibleDescription");
			this.ChkPuan.Properties.AccessibleName = resources.GetString("ChkKartSecenek1.Properties.AccessibleName");
			this.ChkPuan.Properties.AutoHeight = ((bool)(resources.GetObject("ChkKartSecenek1.Properties.AutoHeight")));
			this.ChkPuan.Properties.Caption = resources.GetString("ChkKartSecenek1.Properties.Caption");
			this.ChkPuan.Properties.DisplayValueChecked = resources.GetString("ChkKartSecenek1.Properties.DisplayValueChecked");
			this.ChkPuan.Properties.DisplayValueGrayed = resources.GetString("ChkKartSecenek1.Properties.DisplayValueGrayed");
			this.ChkPuan.Properties.DisplayValueUnchecked = resources.GetString("ChkKartSecenek1.Properties.DisplayValueUnchecked");
			// 
			// TxtKrediLimit
			// 
			resources.ApplyResources(this.TxtKrediLimit, "TxtKartAlan8");
			this.TxtKrediLimit.Name = "TxtKartAlan8";
			this.TxtKrediLimit.Properties.AccessibleDescription = resources.GetString("TxtKartAlan8.Properties.AccessibleDescription");
			this.TxtKrediLimit.Properties.AccessibleName = resources.GetString("TxtKartAlan8.Properties.AccessibleName");
			this.TxtKrediLimit.Properties.AutoHeight = ((bool)(resources.GetObject("TxtKartAlan8.Properties.AutoHeight")));
			this.TxtKrediLimit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtKartAlan8.Properties.Mask.AutoComplete")));
			this.TxtKrediLimit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtKartAlan8.Properties.Mask.BeepOnError")));
			this.TxtKrediLimit.Properties.Mask.EditMask = resources.GetString("TxtKartAlan8.Properties.Mask.EditMask");
			this.TxtKrediLimit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtKartAlan8.Properties.Mask.IgnoreMaskBlank")));
			this.TxtKrediLimit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtKartAlan8.Properties.Mask.MaskType")));
			this.TxtKrediLimit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtKartAlan8.Properties.Mask.PlaceHolder")));
			this.TxtKrediLimit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtKartAlan8.Properties.Mask.SaveLiteral")));
			this.TxtKrediLimit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtKartAlan8.Properties.Mask.ShowPlaceHolders")));
			this.TxtKrediLimit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtKartAlan8.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtKrediLimit.Properties.NullValuePrompt = resources.GetString("TxtKartAlan8.Properties.NullValuePrompt");
			this.TxtKrediLimit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtKartAlan8.Properties.NullValuePromptShowForEmptyValue")));
			this.TxtKrediLimit.Properties.ReadOnly = true;
			// 
			// LblArttirimOran
			// 
			resources.ApplyResources(this.LblArttirimOran, "LblKartAlan9");
			this.LblArttirimOran.Name = "LblKartAlan9";
			// 
			// LblKartSecenek2
			// 
			resources.ApplyResources(this.LblKartSecenek2, "LblKartSecenek2");
			this.LblKartSecenek2.Name = "LblKartSecenek2";
			// 
			// ChkVeresiye
			// 
			resources.ApplyResources(this.ChkVeresiye, "ChkKartSecenek2");
			this.ChkVeresiye.Name = "ChkKartSecenek2";
			this.ChkVeresiye.Properties.AccessibleDescription = resources.GetString("ChkKartSecenek2.Properties.AccessibleDescription");
			this.ChkVeresiye.Properties.AccessibleName = resources.GetString("ChkKartSecenek2.Properties.AccessibleName");
			this.ChkVeresiye.Properties.AutoHeight = ((bool)(resources.GetObject("ChkKartSecenek2.Properties.AutoHeight")));
			this.ChkVeresiye.Properties.Caption = resources.GetString("ChkKartSecenek2.Properties.Caption");
			this.ChkVeresiye.Properties.DisplayValueChecked = resources.GetString("ChkKartSecenek2.Properties.DisplayValueChecked");
			this.ChkVeresiye.Properties.DisplayValueGrayed = resources.GetString("ChkKartSecenek2.Properties.DisplayValueGrayed");
			this.ChkVeresiye.Properties.DisplayValueUnchecked = resources.GetString("ChkKartSecenek2.Properties.DisplayValueUnchecked");
			// 
			// TxtArttirimOran
			// 
			resources.ApplyResources(this.TxtArttirimOran, "TxtKartAlan9");
			this.TxtArttirimOran.Name = "TxtKartAlan9";
			this.TxtArttirimOran.Properties.AccessibleDescription = resources.GetString("TxtKartAlan9.Properties.AccessibleDescription");
			this.TxtArttirimOran.Properties.AccessibleName = resources.GetString("TxtKartAlan9.Properties.AccessibleName");
			this.TxtArttirimOran.Properties.AutoHeight = ((bool)(resources.GetObject("TxtKartAlan9.Properties.AutoHeight")));
			this.TxtArttirimOran.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtKartAlan9.Properties.Mask.AutoComplete")));
			this.TxtArttirimOran.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtKartAlan9.Properties.Mask.BeepOnError")));
			this.TxtArttirimOran.Properties.Mask.EditMask = resources.GetString("TxtKartAlan9.Properties.Mask.EditMask");
			this.TxtArttirimOran.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtKartAlan9.Properties.Mask.IgnoreMaskBlank")));
			this.TxtArttirimOran.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtKartAlan9.Properties.Mask.MaskType")));
			this.TxtArttirimOran.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtKartAlan9.Properties.Mask.PlaceHolder")));
			this.TxtArttirimOran.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtKartAlan9.Properties.Mask.SaveLiteral")));
			this.TxtArttirimOran.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtKartAlan9.Properties.Mask.ShowPlaceHolders")));
			this.TxtArttirimOran.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtKartAlan9.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtArttirimOran.Properties.NullValuePrompt = resources.GetString("TxtKartAlan9.Properties.NullValuePrompt");
			this.TxtArttirimOran.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtKartAlan9.Properties.NullValuePromptShowForEmptyValue")));
			this.TxtArttirimOran.Properties.ReadOnly = true;
			// 
			// LblIndirimOran
			// 
			resources.ApplyResources(this.LblIndirimOran, "LblKartAlan10");
			this.LblIndirimOran.Name = "LblKartAlan10";
			// 
			// LblKartSecenek3
			// 
			resources.ApplyResources(this.LblKartSecenek3, "LblKartSecenek3");
			this.LblKartSecenek3.Name = "LblKartSecenek3";
			// 
			// ChkArttirimYuzdemi
			// 
			resources.ApplyResources(this.ChkArttirimYuzdemi, "ChkKartSecenek3");
			this.ChkArttirimYuzdemi.Name = "ChkKartSecenek3";
			this.ChkArttirimYuzdemi.Properties.AccessibleDescription = resources.GetString("ChkKartSecenek3.Properties.AccessibleDescription");
			this.ChkArttirimYuzdemi.Properties.AccessibleName = resources.GetString("ChkKartSecenek3.Properties.AccessibleName");
			this.ChkArttirimYuzdemi.Properties.AutoHeight = ((bool)(resources.GetObject("ChkKartSecenek3.Properties.AutoHeight")));
			this.ChkArttirimYuzdemi.Properties.Caption = resources.GetString("ChkKartSecenek3.Properties.Caption");
			this.ChkArttirimYuzdemi.Properties.DisplayValueChecked = resources.GetString("ChkKartSecenek3.Properties.DisplayValueChecked");
			this.ChkArttirimYuzdemi.Properties.DisplayValueGrayed = resources.GetString("ChkKartSecenek3.Properties.DisplayValueGrayed");
			this.ChkArttirimYuzdemi.Properties.DisplayValueUnchecked = resources.GetString("ChkKartSecenek3.Properties.DisplayValueUnchecked");
			this.ChkArttirimYuzdemi.Properties.ReadOnly = true;
			// 
			// LblKartSecenek4
			// 
			resources.ApplyResources(this.LblKartSecenek4, "LblKartSecenek4");
			this.LblKartSecenek4.Name = "LblKartSecenek4";
			// 
			// ChkArttirim
			// 
			resources.ApplyResources(this.ChkArttirim, "ChkKartSecenek4");
			this.ChkArttirim.Name = "ChkKartSecenek4";
			this.ChkArttirim.Properties.AccessibleDescription = resources.GetString("ChkKartSecenek4.Properties.AccessibleDescription");
			this.ChkArttirim.Properties.AccessibleName = resources.GetString("ChkKartSecenek4.Properties.AccessibleName");
			this.ChkArttirim.Properties.AutoHeight = ((bool)(resources.GetObject("ChkKartSecenek4.Properties.AutoHeight")));
			this.ChkArttirim.Properties.Caption = resources.GetString("ChkKartSecenek4.Properties.Caption");
			this.ChkArttirim.Properties.DisplayValueChecked = resources.GetString("ChkKartSecenek4.Properties.DisplayValueChecked");
			this.ChkArttirim.Properties.DisplayValueGrayed = resources.GetString("ChkKartSecenek4.Properties.DisplayValueGrayed");
			this.ChkArttirim.Properties.DisplayValueUnchecked = resources.GetString("ChkKartSecenek4.Properties.DisplayValueUnchecked");
			// 
			// TxtIndirimOran
			// 
			resources.ApplyResources(this.TxtIndirimOran, "TxtKartAlan10");
			this.TxtIndirimOran.Name = "TxtKartAlan10";
			this.TxtIndirimOran.Properties.AccessibleDescription = resources.GetString("TxtKartAlan10.Properties.AccessibleDescription");
			this.TxtIndirimOran.Properties.AccessibleName = resources.GetString("TxtKartAlan10.Properties.AccessibleName");
			this.TxtIndirimOran.Properties.AutoHeight = ((bool)(resources.GetObject("TxtKartAlan10.Properties.AutoHeight")));
			this.TxtIndirimOran.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtKartAlan10.Properties.Mask.AutoComplete")));
			this.TxtIndirimOran.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtKartAlan10.Properties.Mask.BeepOnError")));
			this.TxtIndirimOran.Properties.Mask.EditMask = resources.GetString("TxtKartAlan10.Properties.Mask.EditMask");
			this.TxtIndirimOran.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtKartAlan10.Properties.Mask.IgnoreMaskBlank")));
			this.TxtIndirimOran.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtKartAlan10.Properties.Mask.MaskType")));
			this.TxtIndirimOran.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtKartAlan10.Properties.Mask.PlaceHolder")));
			this.TxtIndirimOran.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtKartAlan10.Properties.Mask.SaveLiteral")));
			this.TxtIndirimOran.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtKartAlan10.Properties.Mask.ShowPlaceHolders")));
			this.TxtIndirimOran.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtKartAlan10.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtIndirimOran.Properties.NullValuePrompt = resources.GetString("TxtKartAlan10.Properties.NullValuePrompt");
			this.TxtIndirimOran.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtKartAlan10.Properties.NullValuePromptShowForEmptyValue")));
			this.TxtIndirimOran.Properties.ReadOnly = true;
			// 
			// LblKartAlan11
			// 
			resources.ApplyResources(this.LblKartAlan11, "LblKartAlan11");
			this.LblKartAlan11.Name = "LblKartAlan11";
			// 
			// LblKartSecenek5
			// 
			resources.ApplyResources(this.LblKartSecenek5, "LblKartSecenek5");
			this.LblKartSecenek5.Name = "LblKartSecenek5";
			// 
			// ChkIndirimYuzdemi
			// 
			resources.ApplyResources(this.ChkIndirimYuzdemi, "ChkKartSecenek5");
			this.ChkIndirimYuzdemi.Name = "ChkKartSecenek5";
			this.ChkIndirimYuzdemi.Properties.AccessibleDescription = resources.GetString("ChkKartSecenek5.Properties.AccessibleDescription");
			this.ChkIndirimYuzdemi.Properties.AccessibleName = resources.GetString("ChkKartSecenek5.Properties.AccessibleName");
			this.ChkIndirimYuzdemi.Properties.AutoHeight = ((bool)(resources.GetObject("ChkKartSecenek5.Properties.AutoHeight")));
			this.ChkIndirimYuzdemi.Properties.Caption = resources.GetString("ChkKartSecenek5.Properties.Caption");
			this.ChkIndirimYuzdemi.Properties.DisplayValueChecked = resources.GetString("ChkKartSecenek5.Properties.DisplayValueChecked");
			this.ChkIndirimYuzdemi.Properties.DisplayValueGrayed = resources.GetString("ChkKartSecenek5.Properties.DisplayValueGrayed");
			this.ChkIndirimYuzdemi.Properties.DisplayValueUnchecked = resources.GetString("ChkKartSecenek5.Properties.DisplayValueUnchecked");
			this.ChkIndirimYuzdemi.Properties.ReadOnly = true;
			// 
			// LblKartSecenek6
			// 
			resources.ApplyResources(this.LblKartSecenek6, "LblKartSecenek6");
			this.LblKartSecenek6.Name = "LblKartSecenek6";
			// 
			// ChkIndirim
			// 
			resources.ApplyResources(this.ChkIndirim, "ChkKartSecenek6");
			this.ChkIndirim.Name = "ChkKartSecenek6";
			this.ChkIndirim.Properties.AccessibleDescription = resources.GetString("ChkKartSecenek6.Properties.AccessibleDescription");
			this.ChkIndirim.Properties.AccessibleName = resources.GetString("ChkKartSecenek6.Properties.AccessibleName");
			this.ChkIndirim.Properties.AutoHeight = ((bool)(resources.GetObject("ChkKartSecenek6.Properties.AutoHeight")));
			this.ChkIndirim.Properties.Caption = resources.GetString("ChkKartSecenek6.Properties.Caption");
			this.ChkIndirim.Properties.DisplayValueChecked = resources.GetString("ChkKartSecenek6.Properties.DisplayValueChecked");
			this.ChkIndirim.Properties.DisplayValueGrayed = resources.GetString("ChkKartSecenek6.Properties.DisplayValueGrayed");
			this.ChkIndirim.Properties.DisplayValueUnchecked = resources.GetString("ChkKartSecenek6.Properties.DisplayValueUnchecked");
			// 
			// GrpKartlar
			// 
			resources.ApplyResources(this.GrpKartlar, "GrpKartlar");
			this.GrpKartlar.Controls.Add(this.TreeKartlar);
			this.GrpKartlar.LookAndFeel.SkinName = "Caramel";
			this.GrpKartlar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.GrpKartlar.Name = "GrpKartlar";
			// 
			// TreeKartlar
			// 
			resources.ApplyResources(this.TreeKartlar, "TreeKartlar");
			this.TreeKartlar.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.ColKartNo});
			this.TreeKartlar.KeyFieldName = "KartID";
			this.TreeKartlar.LookAndFeel.SkinName = "Caramel";
			this.TreeKartlar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.TreeKartlar.Name = "TreeKartlar";
			this.TreeKartlar.ParentFieldName = "";
			this.TreeKartlar.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.TreeListKartlar_FocusedNodeChanged);
			this.TreeKartlar.Enter += new System.EventHandler(this.btnKartiBagla_Click);
			// 
			// ColKartNo
			// 
			resources.ApplyResources(this.ColKartNo, "ColKartAdi");
			this.ColKartNo.FieldName = "KartNo";
			this.ColKartNo.Name = "ColKartAdi";
			// 
			// TreeAltKartTurleri
			// 
			resources.ApplyResources(this.TreeAltKartTurleri, "TreeCariler");
			this.TreeAltKartTurleri.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.ColKartTuruAdi});
			this.TreeAltKartTurleri.KeyFieldName = "CariKartID";
			this.TreeAltKartTurleri.LookAndFeel.SkinName = "Caramel";
			this.TreeAltKartTurleri.LookAndFeel.UseDefaultLookAndFeel = false;
			this.TreeAltKartTurleri.Name = "TreeCariler";
			this.TreeAltKartTurleri.ParentFieldName = "";
			this.TreeAltKartTurleri.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlKartTurleri_FocusedNodeChanged);
			this.TreeAltKartTurleri.Enter += new System.EventHandler(this.btnBilgileriDuzenle_Click);
			// 
			// ColKartTuruAdi
			// 
			resources.ApplyResources(this.ColKartTuruAdi, "CariAdi");
			this.ColKartTuruAdi.FieldName = "kartAdi";
			this.ColKartTuruAdi.Name = "CariAdi";
			// 
			// BtnKartDuzenle
			// 
			resources.ApplyResources(this.BtnKartDuzenle, "BtnKartDuzenle");
			this.BtnKartDuzenle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnKartDuzenle.Appearance.Font")));
			this.BtnKartDuzenle.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnKartDuzenle.Appearance.GradientMode")));
			this.BtnKartDuzenle.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnKartDuzenle.Appearance.Image")));
			this.BtnKartDuzenle.Appearance.Options.UseFont = true;
			this.BtnKartDuzenle.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.pencil1;
			this.BtnKartDuzenle.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.BtnKartDuzenle.LookAndFeel.SkinName = "Office 2007 Blue";
			this.BtnKartDuzenle.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtnKartDuzenle.Name = "BtnKartDuzenle";
			this.BtnKartDuzenle.Click += new System.EventHandler(this.btnGuncelle_Click);
			// 
			// BtnKartSil
			// 
			resources.ApplyResources(this.BtnKartSil, "BtnKartSil");
			this.BtnKartSil.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnKartSil.Appearance.Font")));
			this.BtnKartSil.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnKartSil.Appearance.GradientMode")));
			this.BtnKartSil.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnKartSil.Appearance.Image")));
			this.BtnKartSil.Appearance.Options.UseFont = true;
			this.BtnKartSil.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YSil1;
			this.BtnKartSil.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.BtnKartSil.LookAndFeel.SkinName = "Office 2007 Blue";
			this.BtnKartSil.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtnKartSil.Name = "BtnKartSil";
			this.BtnKartSil.Click += new System.EventHandler(this.btnKartSil_Click);
			// 
			// BtnCik
			// 
			resources.ApplyResources(this.BtnCik, "BtnCik");
			this.BtnCik.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnCik.Appearance.Font")));
			this.BtnCik.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnCik.Appearance.GradientMode")));
			this.BtnCik.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnCik.Appearance.Image")));
			this.BtnCik.Appearance.Options.UseFont = true;
			this.BtnCik.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.shut_down;
			this.BtnCik.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.BtnCik.LookAndFeel.SkinName = "Office 2007 Blue";
			this.BtnCik.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtnCik.Name = "BtnCik";
			this.BtnCik.Click += new System.EventHandler(this.btnKapat_Click);
			// 
			// BtnYeniKartEkle
			// 
			resources.ApplyResources(this.BtnYeniKartEkle, "BtnYeniKartEkle");
			this.BtnYeniKartEkle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnYeniKartEkle.Appearance.Font")));
			this.BtnYeniKartEkle.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnYeniKartEkle.Appearance.GradientMode")));
			this.BtnYeniKartEkle.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnYeniKartEkle.Appearance.Image")));
			this.BtnYeniKartEkle.Appearance.Options.UseFont = true;
			this.BtnYeniKartEkle.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.YEkle16;
			this.BtnYeniKartEkle.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.BtnYeniKartEkle.LookAndFeel.SkinName = "Office 2007 Blue";
			this.BtnYeniKartEkle.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtnYeniKartEkle.Name = "BtnYeniKartEkle";
			this.BtnYeniKartEkle.Click += new System.EventHandler(this.btnKardan_Click);
			// 
			// GrpKartCari
			// 
			resources.ApplyResources(this.GrpKartCari, "GrpKartCari");
			this.GrpKartCari.Controls.Add(this.TxtCariAd2);
			this.GrpKartCari.Controls.Add(this.LblCariAd2);
			this.GrpKartCari.Controls.Add(this.LblCariKod2);
			this.GrpKartCari.Controls.Add(this.TxtCariKod2);
			this.GrpKartCari.LookAndFeel.SkinName = "Black";
			this.GrpKartCari.LookAndFeel.UseDefaultLookAndFeel = false;
			this.GrpKartCari.Name = "GrpKartCari";
			// 
			// TxtCariAd2
			// 
			resources.ApplyResources(this.TxtCariAd2, "TxtCariAd2");
			this.TxtCariAd2.Name = "TxtCariAd2";
			this.TxtCariAd2.Properties.AccessibleDescription = resources.GetString("TxtCariAd2.Properties.AccessibleDescription");
			this.TxtCariAd2.Properties.AccessibleName = resources.GetString("TxtCariAd2.Properties.AccessibleName");
			this.TxtCariAd2.Properties.AutoHeight = ((bool)(resources.GetObject("TxtCariAd2.Properties.AutoHeight")));
			this.TxtCariAd2.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.TxtCariAd2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.TxtCariAd2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtCariAd2.Properties.Mask.AutoComplete")));
			this.TxtCariAd2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtCariAd2.Properties.Mask.BeepOnError")));
			this.TxtCariAd2.Properties.Mask.EditMask = resources.GetString("TxtCariAd2.Properties.Mask.EditMask");
			this.TxtCariAd2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtCariAd2.Properties.Mask.IgnoreMaskBlank")));
			this.TxtCariAd2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtCariAd2.Properties.Mask.MaskType")));
			this.TxtCariAd2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtCariAd2.Properties.Mask.PlaceHolder")));
			this.TxtCariAd2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtCariAd2.Properties.Mask.SaveLiteral")));
			this.TxtCariAd2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtCariAd2.Properties.Mask.ShowPlaceHolders")));
			this.TxtCariAd2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtCariAd2.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtCariAd2.Properties.NullValuePrompt = resources.GetString("TxtCariAd2.Properties.NullValuePrompt");
			this.TxtCariAd2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtCariAd2.Properties.NullValuePromptShowForEmptyValue")));
			this.TxtCariAd2.Properties.ReadOnly = true;
			// 
			// LblCariAd2
			// 
			resources.ApplyResources(this.LblCariAd2, "LblCariAd2");
			this.LblCariAd2.Name = "LblCariAd2";
			// 
			// LblCariKod2
			// 
			resources.ApplyResources(this.LblCariKod2, "LblCariKod2");
			this.LblCariKod2.Name = "LblCariKod2";
			// 
			// TxtCariKod2
			// 
			resources.ApplyResources(this.TxtCariKod2, "TxtCariKod2");
			this.TxtCariKod2.Name = "TxtCariKod2";
			this.TxtCariKod2.Properties.AccessibleDescription = resources.GetString("TxtCariKod2.Properties.AccessibleDescription");
			this.TxtCariKod2.Properties.AccessibleName = resources.GetString("TxtCariKod2.Properties.AccessibleName");
			this.TxtCariKod2.Properties.AutoHeight = ((bool)(resources.GetObject("TxtCariKod2.Properties.AutoHeight")));
			this.TxtCariKod2.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.TxtCariKod2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.TxtCariKod2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TxtCariKod2.Properties.Mask.AutoComplete")));
			this.TxtCariKod2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TxtCariKod2.Properties.Mask.BeepOnError")));
			this.TxtCariKod2.Properties.Mask.EditMask = resources.GetString("TxtCariKod2.Properties.Mask.EditMask");
			this.TxtCariKod2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TxtCariKod2.Properties.Mask.IgnoreMaskBlank")));
			this.TxtCariKod2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TxtCariKod2.Properties.Mask.MaskType")));
			this.TxtCariKod2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TxtCariKod2.Properties.Mask.PlaceHolder")));
			this.TxtCariKod2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TxtCariKod2.Properties.Mask.SaveLiteral")));
			this.TxtCariKod2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TxtCariKod2.Properties.Mask.ShowPlaceHolders")));
			this.TxtCariKod2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TxtCariKod2.Properties.Mask.UseMaskAsDisplayFormat")));
			this.TxtCariKod2.Properties.NullValuePrompt = resources.GetString("TxtCariKod2.Properties.NullValuePrompt");
			this.TxtCariKod2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TxtCariKod2.Properties.NullValuePromptShowForEmptyValue")));
			this.TxtCariKod2.Properties.ReadOnly = true;
			// 
			// GrpKartKayit
			// 
			resources.ApplyResources(this.GrpKartKayit, "GrpKartKayit");
			this.GrpKartKayit.Controls.Add(this.BtnCik2);
			this.GrpKartKayit.Controls.Add(this.BtnKartkayit);
			this.GrpKartKayit.Controls.Add(this.LblKartTurleri);
			this.GrpKartKayit.Controls.Add(this.CmbKartTurleri);
			this.GrpKartKayit.Controls.Add(this.LblKartlar);
			this.GrpKartKayit.Controls.Add(this.CmbKartlar);
			this.GrpKartKayit.LookAndFeel.SkinName = "Caramel";
			this.GrpKartKayit.LookAndFeel.UseDefaultLookAndFeel = false;
			this.GrpKartKayit.Name = "GrpKartKayit";
			// 
			// BtnCik2
			// 
			resources.ApplyResources(this.BtnCik2, "BtnCik2");
			this.BtnCik2.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.shut_down2;
			this.BtnCik2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.BtnCik2.LookAndFeel.SkinName = "Office 2007 Blue";
			this.BtnCik2.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtnCik2.Name = "BtnCik2";
			this.BtnCik2.Click += new System.EventHandler(this.btnKartAra_Click);
			// 
			// BtnKartkayit
			// 
			resources.ApplyResources(this.BtnKartkayit, "BtnKartkayit");
			this.BtnKartkayit.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.save2;
			this.BtnKartkayit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.BtnKartkayit.LookAndFeel.SkinName = "Office 2007 Blue";
			this.BtnKartkayit.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtnKartkayit.Name = "BtnKartkayit";
			this.BtnKartkayit.Click += new System.EventHandler(this.btnBagla_Click);
			// 
			// LblKartTurleri
			// 
			resources.ApplyResources(this.LblKartTurleri, "LblKartTurleri");
			this.LblKartTurleri.Name = "LblKartTurleri";
			// 
			// CmbKartTurleri
			// 
			resources.ApplyResources(this.CmbKartTurleri, "CmbKartTurleri");
			this.CmbKartTurleri.Name = "CmbKartTurleri";
			this.CmbKartTurleri.Properties.AccessibleDescription = resources.GetString("CmbKartTurleri.Properties.AccessibleDescription");
			this.CmbKartTurleri.Properties.AccessibleName = resources.GetString("CmbKartTurleri.Properties.AccessibleName");
			this.CmbKartTurleri.Properties.AutoHeight = ((bool)(resources.GetObject("CmbKartTurleri.Properties.AutoHeight")));
			this.CmbKartTurleri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CmbKartTurleri.Properties.Buttons"))))});
			this.CmbKartTurleri.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.CmbKartTurleri.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.CmbKartTurleri.Properties.NullValuePrompt = resources.GetString("CmbKartTurleri.Properties.NullValuePrompt");
			this.CmbKartTurleri.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CmbKartTurleri.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// LblKartlar
			// 
			resources.ApplyResources(this.LblKartlar, "LblKartlar");
			this.LblKartlar.Name = "LblKartlar";
			// 
			// CmbKartlar
			// 
			resources.ApplyResources(this.CmbKartlar, "CmbKartlar");
			this.CmbKartlar.Name = "CmbKartlar";
			this.CmbKartlar.Properties.AccessibleDescription = resources.GetString("CmbKartlar.Properties.AccessibleDescription");
			this.CmbKartlar.Properties.AccessibleName = resources.GetString("CmbKartlar.Properties.AccessibleName");
			this.CmbKartlar.Properties.AutoHeight = ((bool)(resources.GetObject("CmbKartlar.Properties.AutoHeight")));
			this.CmbKartlar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CmbKartlar.Properties.Buttons"))))});
			this.CmbKartlar.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
			this.CmbKartlar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.CmbKartlar.Properties.NullValuePrompt = resources.GetString("CmbKartlar.Properties.NullValuePrompt");
			this.CmbKartlar.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CmbKartlar.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// LblBaslik
			// 
			resources.ApplyResources(this.LblBaslik, "LblBaslik");
			this.LblBaslik.Name = "LblBaslik";
			// 
			// FrmCariKart
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.LblBaslik);
			this.Controls.Add(this.TabCariKart);
			this.Controls.Add(this.GrpKartKayit);
			this.Name = "FrmCariKart";
			this.Load += new System.EventHandler(this.FrmCariKart_Load);
			((System.ComponentModel.ISupportInitialize)(this.CbCariTip.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtVergiNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtVergiDaire.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTelefon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CbCariIlce.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CbCariIl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCariAdi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCariKodu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCariYetkili.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TabCariKart)).EndInit();
			this.TabCariKart.ResumeLayout(false);
			this.TabPageGenel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GrpIletisim)).EndInit();
			this.GrpIletisim.ResumeLayout(false);
			this.GrpIletisim.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TxtTel2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTel1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtAdres1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtAdres2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GrpVergi)).EndInit();
			this.GrpVergi.ResumeLayout(false);
			this.GrpVergi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrpCariBilgi)).EndInit();
			this.GrpCariBilgi.ResumeLayout(false);
			this.GrpCariBilgi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrpUstCari)).EndInit();
			this.GrpUstCari.ResumeLayout(false);
			this.GrpUstCari.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TxtUstCariAdi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtUstCariKodu.Properties)).EndInit();
			this.TabPageKart.ResumeLayout(false);
			this.GrpKartDetay.ResumeLayout(false);
			this.GrpKartDetay.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TxtPuanGetiri3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPuanKatsayi3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPuanGetiri2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPuanKatsayi2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPuanGetiri1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPuanKatsayi1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CmbPuanTur.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkPuan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtKrediLimit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkVeresiye.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtArttirimOran.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkArttirimYuzdemi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkArttirim.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtIndirimOran.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkIndirimYuzdemi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkIndirim.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GrpKartlar)).EndInit();
			this.GrpKartlar.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TreeKartlar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TreeAltKartTurleri)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GrpKartCari)).EndInit();
			this.GrpKartCari.ResumeLayout(false);
			this.GrpKartCari.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TxtCariAd2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCariKod2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GrpKartKayit)).EndInit();
			this.GrpKartKayit.ResumeLayout(false);
			this.GrpKartKayit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.CmbKartTurleri.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CmbKartlar.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

#pragma warning restore 1591
