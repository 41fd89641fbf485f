using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace Dravidor.Otomasyon.Otomasyon
{
	public class FrmYakitPanoTanimlari : System.Windows.Forms.UserControl
	{
		private System.Data.DataTable dtPanoAyarlari;
		private Dravidor.Otomasyon.Data.DataBaseConnection dbLocal;
		private IContainer components;
		private GroupControl grpPanoAyarlari;
		private ComboBoxEdit cmbAktif;
		private LabelControl labelControl1;
		private ComboBoxEdit cmbHiz;
		private LabelControl labelControl2;
		private PanelControl pnlButonlar;
		private SimpleButton btnKapat;
		private SimpleButton btnKaydet;
		private TextEdit txtAlmaSuresi;
		private TextEdit txtPortAdi;
		private TextEdit txtYakitTipi;
		private TextEdit txtGondermeSuresi;
		private TextEdit txtPortNo;
		private TextEdit txtAdres;
		private LabelControl labelControl3;
		private LabelControl labelControl4;
		private LabelControl labelControl5;
		private LabelControl labelControl6;
		private LabelControl labelControl7;
		private LabelControl labelControl8;
		public Dravidor.Otomasyon.Data.DataBaseConnection DBLocal
		{
			get
			{
				return this.dbLocal;
			}
			set
			{
				this.dbLocal = value;
			}
		}
		public System.Data.DataTable DtPanoAyarlari
		{
			get
			{
				return this.dtPanoAyarlari;
			}
			set
			{
				this.dtPanoAyarlari = value;
			}
		}
		public FrmYakitPanoTanimlari()
		{
			this.InitializeComponent();
			this.DBLocal = new Dravidor.Otomasyon.Data.DataBaseConnection();
		}
		private void FrmYakitPanoTanimlari_Load(object sender, System.EventArgs e)
		{
			this.DtPanoAyarlari = this.DBLocal.GetDataTable("\r\nSELECT TOP 1 Id, \r\n       Adres, \r\n       PortNo, \r\n       PortAdi, \r\n       GondermeSuresi, \r\n       AlmaSuresi, \r\n       YakitTipi, \r\n       Hiz\r\n  FROM tbl_tSYSPanoAyarloari");
			if (this.DtPanoAyarlari.Rows.Count > 0)
			{
				this.txtAdres.Text = this.DtPanoAyarlari.Rows[0]["Adres"].ToString();
				this.txtPortNo.Text = this.DtPanoAyarlari.Rows[0]["PortNo"].ToString();
				this.txtPortAdi.Text = this.DtPanoAyarlari.Rows[0]["PortAdi"].ToString();
				this.txtGondermeSuresi.Text = this.DtPanoAyarlari.Rows[0]["GondermeSuresi"].ToString();
				this.txtAlmaSuresi.Text = this.DtPanoAyarlari.Rows[0]["AlmaSuresi"].ToString();
				this.txtYakitTipi.Text = this.DtPanoAyarlari.Rows[0]["YakitTipi"].ToString();
				this.cmbHiz.Text = this.DtPanoAyarlari.Rows[0]["Hiz"].ToString();
			}
		}
		private void btnKaydet_Click(object sender, System.EventArgs e)
		{
			if (this.txtAdres.Text.Trim() == "" || this.txtPortNo.Text.Trim() == "" || this.txtPortAdi.Text.Trim() == "" || this.txtGondermeSuresi.Text.Trim() == "" || this.txtAlmaSuresi.Text.Trim() == "" || this.txtYakitTipi.Text.Trim() == "" || this.cmbHiz.Text.Trim() == "" || this.cmbAktif.Text.Trim() == "")
			{
				System.Windows.Forms.MessageBox.Show("Lütfen Tüm Alanları Giriniz.");
				return;
			}
			try
			{
				System.Data.SqlClient.SqlParameter[] sqlc = new System.Data.SqlClient.SqlParameter[]
				{
					this.DBLocal.CreateParameter("Adres", System.Data.SqlDbType.Int, System.Convert.ToInt32(this.txtAdres.Text.Trim())),
					this.DBLocal.CreateParameter("PortNo", System.Data.SqlDbType.Int, System.Convert.ToInt32(this.txtPortNo.Text.Trim())),
					this.DBLocal.CreateParameter("PortAdi", System.Data.SqlDbType.NVarChar, this.txtPortAdi.Text.Trim()),
					this.DBLocal.CreateParameter("GondermeSuresi", System.Data.SqlDbType.Int, System.Convert.ToInt32(this.txtGondermeSuresi.Text.Trim())),
					this.DBLocal.CreateParameter("AlmaSuresi", System.Data.SqlDbType.NVarChar, this.txtAlmaSuresi.Text.Trim()),
					this.DBLocal.CreateParameter("YakitTipi", System.Data.SqlDbType.Int, System.Convert.ToInt32(this.txtYakitTipi.Text.Trim())),
					this.DBLocal.CreateParameter("Hiz", System.Data.SqlDbType.Int, System.Convert.ToInt32(this.cmbHiz.SelectedItem.ToString().Trim())),
					this.DBLocal.CreateParameter("Aktif", System.Data.SqlDbType.NVarChar, this.cmbAktif.SelectedItem.ToString().Trim())
				};
				string sqlCommand = "\r\nINSERT INTO [dbo].[tbl_tSYSPanoAyarloari]\r\n        (\r\n          [Id],\r\n          [Adres],\r\n          [PortNo],\r\n          [PortAdi],\r\n          [GondermeSuresi],\r\n          [AlmaSuresi],\r\n          [YakitTipi],\r\n          [Hiz],\r\n          [Aktif]\r\n        )\r\n VALUES (NEWID(), @Adres, @PortNo, @PortAdi, @GondermeSuresi, @AlmaSuresi, @YakitTipi, @Hiz, @Aktif)";
				// The old settings are deleted only once every field has converted, so a field that does not keeps them.
				this.DBLocal.InsertUpdateSqlCalistir("\r\n  DELETE FROM tbl_tSYSPanoAyarloari");
				this.DBLocal.SQLCalistir(sqlCommand, sqlc);
				System.Windows.Forms.MessageBox.Show("Panbo Ayarları Başarıyla Kaydedildi. LED Sesli Pano Sunucu Programını Yeniden Başlatmalısınız.", "otomasyon.example", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("Kayıt sırasında bir hata oluştu. Hata : " + ex.Message, "DRAVIDOR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
		}
		private void btnKapat_Click(object sender, System.EventArgs e)
		{
			base.FindForm().Close();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Dravidor.Otomasyon.Otomasyon.FrmYakitPanoTanimlari));
			this.grpPanoAyarlari = new DevExpress.XtraEditors.GroupControl();
			this.cmbAktif = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.cmbHiz = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.pnlButonlar = new DevExpress.XtraEditors.PanelControl();
			this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
			this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
			this.txtAlmaSuresi = new DevExpress.XtraEditors.TextEdit();
			this.txtPortAdi = new DevExpress.XtraEditors.TextEdit();
			this.txtYakitTipi = new DevExpress.XtraEditors.TextEdit();
			this.txtGondermeSuresi = new DevExpress.XtraEditors.TextEdit();
			this.txtPortNo = new DevExpress.XtraEditors.TextEdit();
			this.txtAdres = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)this.grpPanoAyarlari).BeginInit();
			this.grpPanoAyarlari.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.cmbAktif.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cmbHiz.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlButonlar).BeginInit();
			this.pnlButonlar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txtAlmaSuresi.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtPortAdi.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtYakitTipi.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtGondermeSuresi.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtPortNo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtAdres.Properties).BeginInit();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.grpPanoAyarlari, "eve");
			this.grpPanoAyarlari.Controls.Add(this.cmbAktif);
			this.grpPanoAyarlari.Controls.Add(this.labelControl1);
			this.grpPanoAyarlari.Controls.Add(this.cmbHiz);
			this.grpPanoAyarlari.Controls.Add(this.labelControl2);
			this.grpPanoAyarlari.Controls.Add(this.pnlButonlar);
			this.grpPanoAyarlari.Controls.Add(this.txtAlmaSuresi);
			this.grpPanoAyarlari.Controls.Add(this.txtPortAdi);
			this.grpPanoAyarlari.Controls.Add(this.txtYakitTipi);
			this.grpPanoAyarlari.Controls.Add(this.txtGondermeSuresi);
			this.grpPanoAyarlari.Controls.Add(this.txtPortNo);
			this.grpPanoAyarlari.Controls.Add(this.txtAdres);
			this.grpPanoAyarlari.Controls.Add(this.labelControl3);
			this.grpPanoAyarlari.Controls.Add(this.labelControl4);
			this.grpPanoAyarlari.Controls.Add(this.labelControl5);
			this.grpPanoAyarlari.Controls.Add(this.labelControl6);
			this.grpPanoAyarlari.Controls.Add(this.labelControl7);
			this.grpPanoAyarlari.Controls.Add(this.labelControl8);
			this.grpPanoAyarlari.LookAndFeel.SkinName = "16. BRIBEFEN";
			this.grpPanoAyarlari.LookAndFeel.UseDefaultLookAndFeel = false;
			this.grpPanoAyarlari.Name = "eve";
			componentResourceManager.ApplyResources(this.cmbAktif, "evf");
			this.cmbAktif.Name = "evf";
			this.cmbAktif.Properties.AccessibleDescription = componentResourceManager.GetString("evf.Properties.AccessibleDescription");
			this.cmbAktif.Properties.AccessibleName = componentResourceManager.GetString("evf.Properties.AccessibleName");
			this.cmbAktif.Properties.AutoHeight = (bool)componentResourceManager.GetObject("evf.Properties.AutoHeight");
			this.cmbAktif.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("evf.Properties.Buttons"))
			});
			this.cmbAktif.Properties.Items.AddRange(new object[]
			{
				componentResourceManager.GetString("evf.Properties.Items"),
				componentResourceManager.GetString("evf.Properties.Items1"),
				componentResourceManager.GetString("evf.Properties.Items2")
			});
			this.cmbAktif.Properties.NullValuePrompt = componentResourceManager.GetString("evf.Properties.NullValuePrompt");
			this.cmbAktif.Properties.NullValuePromptShowForEmptyValue = (bool)componentResourceManager.GetObject("evf.Properties.NullValuePromptShowForEmptyValue");
			componentResourceManager.ApplyResources(this.labelControl1, "evg");
			this.labelControl1.Appearance.DisabledImage = (System.Drawing.Image)componentResourceManager.GetObject("evg.Appearance.DisabledImage");
			this.labelControl1.Appearance.Font = (System.Drawing.Font)componentResourceManager.GetObject("evg.Appearance.Font");
			this.labelControl1.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject("evg.Appearance.GradientMode");
			this.labelControl1.Appearance.HoverImage = (System.Drawing.Image)componentResourceManager.GetObject("evg.Appearance.HoverImage");
			this.labelControl1.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("evg.Appearance.Image");
			this.labelControl1.Appearance.PressedImage = (System.Drawing.Image)componentResourceManager.GetObject("evg.Appearance.PressedImage");
			this.labelControl1.Name = "evg";
			componentResourceManager.ApplyResources(this.cmbHiz, "evh");
			this.cmbHiz.Name = "evh";
			this.cmbHiz.Properties.AccessibleDescription = componentResourceManager.GetString("evh.Properties.AccessibleDescription");
			this.cmbHiz.Properties.AccessibleName = componentResourceManager.GetString("evh.Properties.AccessibleName");
			this.cmbHiz.Properties.AutoHeight = (bool)componentResourceManager.GetObject("evh.Properties.AutoHeight");
			this.cmbHiz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("evh.Properties.Buttons"))
			});
			this.cmbHiz.Properties.Items.AddRange(new object[]
			{
				componentResourceManager.GetString("evh.Properties.Items")
			});
			this.cmbHiz.Properties.NullValuePrompt = componentResourceManager.GetString("evh.Properties.NullValuePrompt");
			this.cmbHiz.Properties.NullValuePromptShowForEmptyValue = (bool)componentResourceManager.GetObject("evh.Properties.NullValuePromptShowForEmptyValue");
			componentResourceManager.ApplyResources(this.labelControl2, "evi");
			this.labelControl2.Appearance.DisabledImage = (System.Drawing.Image)componentResourceManager.GetObject("evi.Appearance.DisabledImage");
			this.labelControl2.Appearance.Font = (System.Drawing.Font)componentResourceManager.GetObject("evi.Appearance.Font");
			this.labelControl2.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject("evi.Appearance.GradientMode");
			this.labelControl2.Appearance.HoverImage = (System.Drawing.Image)componentResourceManager.GetObject("evi.Appearance.HoverImage");
			this.labelControl2.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("evi.Appearance.Image");
			this.labelControl2.Appearance.PressedImage = (System.Drawing.Image)componentResourceManager.GetObject("evi.Appearance.PressedImage");
			this.labelControl2.Name = "evi";
			componentResourceManager.ApplyResources(this.pnlButonlar, "evj");
			this.pnlButonlar.Controls.Add(this.btnKapat);
			this.pnlButonlar.Controls.Add(this.btnKaydet);
			this.pnlButonlar.LookAndFeel.SkinName = "16. BRIBEFEN";
			this.pnlButonlar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.pnlButonlar.Name = "evj";
			componentResourceManager.ApplyResources(this.txtAlmaSuresi, "evm");
			this.txtAlmaSuresi.EnterMoveNextControl = true;
			this.txtAlmaSuresi.Name = "evm";
			this.txtAlmaSuresi.Properties.AccessibleDescription = componentResourceManager.GetString("evm.Properties.AccessibleDescription");
			this.txtAlmaSuresi.Properties.AccessibleName = componentResourceManager.GetString("evm.Properties.AccessibleName");
			this.txtAlmaSuresi.Properties.AutoHeight = (bool)componentResourceManager.GetObject("evm.Properties.AutoHeight");
			this.txtAlmaSuresi.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)componentResourceManager.GetObject("evm.Properties.Mask.AutoComplete");
			this.txtAlmaSuresi.Properties.Mask.BeepOnError = (bool)componentResourceManager.GetObject("evm.Properties.Mask.BeepOnError");
			this.txtAlmaSuresi.Properties.Mask.EditMask = componentResourceManager.GetString("evm.Properties.Mask.EditMask");
			this.txtAlmaSuresi.Properties.Mask.IgnoreMaskBlank = (bool)componentResourceManager.GetObject("evm.Properties.Mask.IgnoreMaskBlank");
			this.txtAlmaSuresi.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)componentResourceManager.GetObject("evm.Properties.Mask.MaskType");
			this.txtAlmaSuresi.Properties.Mask.PlaceHolder = (char)componentResourceManager.GetObject("evm.Properties.Mask.PlaceHolder");
			this.txtAlmaSuresi.Properties.Mask.SaveLiteral = (bool)componentResourceManager.GetObject("evm.Properties.Mask.SaveLiteral");
			this.txtAlmaSuresi.Properties.Mask.ShowPlaceHolders = (bool)componentResourceManager.GetObject("evm.Properties.Mask.ShowPlaceHolders");
			this.txtAlmaSuresi.Properties.Mask.UseMaskAsDisplayFormat = (bool)componentResourceManager.GetObject("evm.Properties.Mask.UseMaskAsDisplayFormat");
			this.txtAlmaSuresi.Properties.NullValuePrompt = componentResourceManager.GetString("evm.Properties.NullValuePrompt");
			this.txtAlmaSuresi.Properties.NullValuePromptShowForEmptyValue = (bool)componentResourceManager.GetObject("evm.Properties.NullValuePromptShowForEmptyValue");
			componentResourceManager.ApplyResources(this.txtPortAdi, "evn");
			this.txtPortAdi.EnterMoveNextControl = true;
			this.txtPortAdi.Name = "evn";
			this.txtPortAdi.Properties.AccessibleDescription = componentResourceManager.GetString("evn.Properties.AccessibleDescription");
			this.txtPortAdi.Properties.AccessibleName = componentResourceManager.GetString("evn.Properties.AccessibleName");
			this.txtPortAdi.Properties.AutoHeight = (bool)componentResourceManager.GetObject("evn.Properties.AutoHeight");
			this.txtPortAdi.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)componentResourceManager.GetObject("evn.Properties.Mask.AutoComplete");
			this.txtPortAdi.Properties.Mask.BeepOnError = (bool)componentResourceManager.GetObject("evn.Properties.Mask.BeepOnError");
			this.txtPortAdi.Properties.Mask.EditMask = componentResourceManager.GetString("evn.Properties.Mask.EditMask");
			this.txtPortAdi.Properties.Mask.IgnoreMaskBlank = (bool)componentResourceManager.GetObject("evn.Properties.Mask.IgnoreMaskBlank");
			this.txtPortAdi.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)componentResourceManager.GetObject("evn.Properties.Mask.MaskType");
			this.txtPortAdi.Properties.Mask.PlaceHolder = (char)componentResourceManager.GetObject("evn.Properties.Mask.PlaceHolder");
			this.txtPortAdi.Properties.Mask.SaveLiteral = (bool)componentResourceManager.GetObject("evn.Properties.Mask.SaveLiteral");
			this.txtPortAdi.Properties.Mask.ShowPlaceHolders = (bool)componentResourceManager.GetObject("evn.Properties.Mask.ShowPlaceHolders");
			this.txtPortAdi.Properties.Mask.UseMaskAsDisplayFormat = (bool)componentResourceManager.GetObject("evn.Properties.Mask.UseMaskAsDisplayFormat");
			this.txtPortAdi.Properties.NullValuePrompt = componentResourceManager.GetString("evn.Properties.NullValuePrompt");
			this.txtPortAdi.Properties.NullValuePromptShowForEmptyValue = (bool)componentResourceManager.GetObject("evn.Properties.NullValuePromptShowForEmptyValue");
			componentResourceManager.ApplyResources(this.txtYakitTipi, "evo");
			this.txtYakitTipi.EnterMoveNextControl = true;
			this.txtYakitTipi.Name = "evo";
			this.txtYakitTipi.Properties.AccessibleDescription = componentResourceManager.GetString("evo.Properties.AccessibleDescription");
			this.txtYakitTipi.Properties.AccessibleName = componentResourceManager.GetString("evo.Properties.AccessibleName");
			this.txtYakitTipi.Properties.AutoHeight = (bool)componentResourceManager.GetObject("evo.Properties.AutoHeight");
			this.txtYakitTipi.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)componentResourceManager.GetObject("evo.Properties.Mask.AutoComplete");
			this.txtYakitTipi.Properties.Mask.BeepOnError = (bool)componentResourceManager.GetObject("evo.Properties.Mask.BeepOnError");
			this.txtYakitTipi.Properties.Mask.EditMask = componentResourceManager.GetString("evo.Properties.Mask.EditMask");
			this.txtYakitTipi.Properties.Mask.IgnoreMaskBlank = (bool)componentResourceManager.GetObject("evo.Properties.Mask.IgnoreMaskBlank");
			this.txtYakitTipi.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)componentResourceManager.GetObject("evo.Properties.Mask.MaskType");
			this.txtYakitTipi.Properties.Mask.PlaceHolder = (char)componentResourceManager.GetObject("evo.Properties.Mask.PlaceHolder");
			this.txtYakitTipi.Properties.Mask.SaveLiteral = (bool)componentResourceManager.GetObject("evo.Properties.Mask.SaveLiteral");
			this.txtYakitTipi.Properties.Mask.ShowPlaceHolders = (bool)componentResourceManager.GetObject("evo.Properties.Mask.ShowPlaceHolders");
			this.txtYakitTipi.Properties.Mask.UseMaskAsDisplayFormat = (bool)componentResourceManager.GetObject("evo.Properties.Mask.UseMaskAsDisplayFormat");
			this.txtYakitTipi.Properties.NullValuePrompt = componentResourceManager.GetString("evo.Properties.NullValuePrompt");
			this.txtYakitTipi.Properties.NullValuePromptShowForEmptyValue = (bool)componentResourceManager.GetObject("evo.Properties.NullValuePromptShowForEmptyValue");
			componentResourceManager.ApplyResources(this.txtGondermeSuresi, "evp");
			this.txtGondermeSuresi.EnterMoveNextControl = true;
			this.txtGondermeSuresi.Name = "evp";
			this.txtGondermeSuresi.Properties.AccessibleDescription = componentResourceManager.GetString("evp.Properties.AccessibleDescription");
			this.txtGondermeSuresi.Properties.AccessibleName = componentResourceManager.GetString("evp.Properties.AccessibleName");
			this.txtGondermeSuresi.Properties.AutoHeight = (bool)componentResourceManager.GetObject("evp.Properties.AutoHeight");
			this.txtGondermeSuresi.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)componentResourceManager.GetObject("evp.Properties.Mask.AutoComplete");
			this.txtGondermeSuresi.Properties.Mask.BeepOnError = (bool)componentResourceManager.GetObject("evp.Properties.Mask.BeepOnError");
			this.txtGondermeSuresi.Properties.Mask.EditMask = componentResourceManager.GetString("evp.Properties.Mask.EditMask");
			this.txtGondermeSuresi.Properties.Mask.IgnoreMaskBlank = (bool)componentResourceManager.GetObject("evp.Properties.Mask.IgnoreMaskBlank");
			this.txtGondermeSuresi.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)componentResourceManager.GetObject("evp.Properties.Mask.MaskType");
			this.txtGondermeSuresi.Properties.Mask.PlaceHolder = (char)componentResourceManager.GetObject("evp.Properties.Mask.PlaceHolder");
			this.txtGondermeSuresi.Properties.Mask.SaveLiteral = (bool)componentResourceManager.GetObject("evp.Properties.Mask.SaveLiteral");
			this.txtGondermeSuresi.Properties.Mask.ShowPlaceHolders = (bool)componentResourceManager.GetObject("evp.Properties.Mask.ShowPlaceHolders");
			this.txtGondermeSuresi.Properties.Mask.UseMaskAsDisplayFormat = (bool)componentResourceManager.GetObject("evp.Properties.Mask.UseMaskAsDisplayFormat");
			this.txtGondermeSuresi.Properties.NullValuePrompt = componentResourceManager.GetString("evp.Properties.NullValuePrompt");
			this.txtGondermeSuresi.Properties.NullValuePromptShowForEmptyValue = (bool)componentResourceManager.GetObject("evp.Properties.NullValuePromptShowForEmptyValue");
			componentResourceManager.ApplyResources(this.txtPortNo, "evq");
			this.txtPortNo.EnterMoveNextControl = true;
			this.txtPortNo.Name = "evq";
			this.txtPortNo.Properties.AccessibleDescription = componentResourceManager.GetString("evq.Properties.AccessibleDescription");
			this.txtPortNo.Properties.AccessibleName = componentResourceManager.GetString("evq.Properties.AccessibleName");
			this.txtPortNo.Properties.AutoHeight = (bool)componentResourceManager.GetObject("evq.Properties.AutoHeight");
			this.txtPortNo.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)componentResourceManager.GetObject("evq.Properties.Mask.AutoComplete");
			this.txtPortNo.Properties.Mask.BeepOnError = (bool)componentResourceManager.GetObject("evq.Properties.Mask.BeepOnError");
			this.txtPortNo.Properties.Mask.EditMask = componentResourceManager.GetString("evq.Properties.Mask.EditMask");
			this.txtPortNo.Properties.Mask.IgnoreMaskBlank = (bool)componentResourceManager.GetObject("evq.Properties.Mask.IgnoreMaskBlank");
			this.txtPortNo.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)componentResourceManager.GetObject("evq.Properties.Mask.MaskType");
			this.txtPortNo.Properties.Mask.PlaceHolder = (char)componentResourceManager.GetObject("evq.Properties.Mask.PlaceHolder");
			this.txtPortNo.Properties.Mask.SaveLiteral = (bool)componentResourceManager.GetObject("evq.Properties.Mask.SaveLiteral");
			this.txtPortNo.Properties.Mask.ShowPlaceHolders = (bool)componentResourceManager.GetObject("evq.Properties.Mask.ShowPlaceHolders");
			this.txtPortNo.Properties.Mask.UseMaskAsDisplayFormat = (bool)componentResourceManager.GetObject("evq.Properties.Mask.UseMaskAsDisplayFormat");
			this.txtPortNo.Properties.NullValuePrompt = componentResourceManager.GetString("evq.Properties.NullValuePrompt");
			this.txtPortNo.Properties.NullValuePromptShowForEmptyValue = (bool)componentResourceManager.GetObject("evq.Properties.NullValuePromptShowForEmptyValue");
			componentResourceManager.ApplyResources(this.txtAdres, "evr");
			this.txtAdres.EnterMoveNextControl = true;
			this.txtAdres.Name = "evr";
			this.txtAdres.Properties.AccessibleDescription = componentResourceManager.GetString("evr.Properties.AccessibleDescription");
			this.txtAdres.Properties.AccessibleName = componentResourceManager.GetString("evr.Properties.AccessibleName");
			this.txtAdres.Properties.AutoHeight = (bool)componentResourceManager.GetObject("evr.Properties.AutoHeight");
			this.txtAdres.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)componentResourceManager.GetObject("evr.Properties.Mask.AutoComplete");
			this.txtAdres.Properties.Mask.BeepOnError = (bool)componentResourceManager.GetObject("evr.Properties.Mask.BeepOnError");
			this.txtAdres.Properties.Mask.EditMask = componentResourceManager.GetString("evr.Properties.Mask.EditMask");
			this.txtAdres.Properties.Mask.IgnoreMaskBlank = (bool)componentResourceManager.GetObject("evr.Properties.Mask.IgnoreMaskBlank");
			this.txtAdres.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)componentResourceManager.GetObject("evr.Properties.Mask.MaskType");
			this.txtAdres.Properties.Mask.PlaceHolder = (char)componentResourceManager.GetObject("evr.Properties.Mask.PlaceHolder");
			this.txtAdres.Properties.Mask.SaveLiteral = (bool)componentResourceManager.GetObject("evr.Properties.Mask.SaveLiteral");
			this.txtAdres.Properties.Mask.ShowPlaceHolders = (bool)componentResourceManager.GetObject("evr.Properties.Mask.ShowPlaceHolders");
			this.txtAdres.Properties.Mask.UseMaskAsDisplayFormat = (bool)componentResourceManager.GetObject("evr.Properties.Mask.UseMaskAsDisplayFormat");
			this.txtAdres.Properties.NullValuePrompt = componentResourceManager.GetString("evr.Properties.NullValuePrompt");
			this.txtAdres.Properties.NullValuePromptShowForEmptyValue = (bool)componentResourceManager.GetObject("evr.Properties.NullValuePromptShowForEmptyValue");
			componentResourceManager.ApplyResources(this.labelControl3, "evs");
			this.labelControl3.Appearance.DisabledImage = (System.Drawing.Image)componentResourceManager.GetObject("evs.Appearance.DisabledImage");
			this.labelControl3.Appearance.Font = (System.Drawing.Font)componentResourceManager.GetObject("evs.Appearance.Font");
			this.labelControl3.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject("evs.Appearance.GradientMode");
			this.labelControl3.Appearance.HoverImage = (System.Drawing.Image)componentResourceManager.GetObject("evs.Appearance.HoverImage");
			this.labelControl3.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("evs.Appearance.Image");
			this.labelControl3.Appearance.PressedImage = (System.Drawing.Image)componentResourceManager.GetObject("evs.Appearance.PressedImage");
			this.labelControl3.Name = "evs";
			componentResourceManager.ApplyResources(this.labelControl4, "evt");
			this.labelControl4.Appearance.DisabledImage = (System.Drawing.Image)componentResourceManager.GetObject("evt.Appearance.DisabledImage");
			this.labelControl4.Appearance.Font = (System.Drawing.Font)componentResourceManager.GetObject("evt.Appearance.Font");
			this.labelControl4.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject("evt.Appearance.GradientMode");
			this.labelControl4.Appearance.HoverImage = (System.Drawing.Image)componentResourceManager.GetObject("evt.Appearance.HoverImage");
			this.labelControl4.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("evt.Appearance.Image");
			this.labelControl4.Appearance.PressedImage = (System.Drawing.Image)componentResourceManager.GetObject("evt.Appearance.PressedImage");
			this.labelControl4.Name = "evt";
			componentResourceManager.ApplyResources(this.labelControl5, "evu");
			this.labelControl5.Appearance.DisabledImage = (System.Drawing.Image)componentResourceManager.GetObject("evu.Appearance.DisabledImage");
			this.labelControl5.Appearance.Font = (System.Drawing.Font)componentResourceManager.GetObject("evu.Appearance.Font");
			this.labelControl5.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject("evu.Appearance.GradientMode");
			this.labelControl5.Appearance.HoverImage = (System.Drawing.Image)componentResourceManager.GetObject("evu.Appearance.HoverImage");
			this.labelControl5.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("evu.Appearance.Image");
			this.labelControl5.Appearance.PressedImage = (System.Drawing.Image)componentResourceManager.GetObject("evu.Appearance.PressedImage");
			this.labelControl5.Name = "evu";
			componentResourceManager.ApplyResources(this.labelControl6, "evv");
			this.labelControl6.Appearance.DisabledImage = (System.Drawing.Image)componentResourceManager.GetObject("evv.Appearance.DisabledImage");
			this.labelControl6.Appearance.Font = (System.Drawing.Font)componentResourceManager.GetObject("evv.Appearance.Font");
			this.labelControl6.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject("evv.Appearance.GradientMode");
			this.labelControl6.Appearance.HoverImage = (System.Drawing.Image)componentResourceManager.GetObject("evv.Appearance.HoverImage");
			this.labelControl6.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("evv.Appearance.Image");
			this.labelControl6.Appearance.PressedImage = (System.Drawing.Image)componentResourceManager.GetObject("evv.Appearance.PressedImage");
			this.labelControl6.Name = "evv";
			componentResourceManager.ApplyResources(this.labelControl7, "evw");
			this.labelControl7.Appearance.DisabledImage = (System.Drawing.Image)componentResourceManager.GetObject("evw.Appearance.DisabledImage");
			this.labelControl7.Appearance.Font = (System.Drawing.Font)componentResourceManager.GetObject("evw.Appearance.Font");
			this.labelControl7.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject("evw.Appearance.GradientMode");
			this.labelControl7.Appearance.HoverImage = (System.Drawing.Image)componentResourceManager.GetObject("evw.Appearance.HoverImage");
			this.labelControl7.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("evw.Appearance.Image");
			this.labelControl7.Appearance.PressedImage = (System.Drawing.Image)componentResourceManager.GetObject("evw.Appearance.PressedImage");
			this.labelControl7.Name = "evw";
			componentResourceManager.ApplyResources(this.labelControl8, "evx");
			this.labelControl8.Appearance.DisabledImage = (System.Drawing.Image)componentResourceManager.GetObject("evx.Appearance.DisabledImage");
			this.labelControl8.Appearance.Font = (System.Drawing.Font)componentResourceManager.GetObject("evx.Appearance.Font");
			this.labelControl8.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject("evx.Appearance.GradientMode");
			this.labelControl8.Appearance.HoverImage = (System.Drawing.Image)componentResourceManager.GetObject("evx.Appearance.HoverImage");
			this.labelControl8.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("evx.Appearance.Image");
			this.labelControl8.Appearance.PressedImage = (System.Drawing.Image)componentResourceManager.GetObject("evx.Appearance.PressedImage");
			this.labelControl8.Name = "evx";
			componentResourceManager.ApplyResources(this.btnKapat, "evk");
			this.btnKapat.Appearance.Font = (System.Drawing.Font)componentResourceManager.GetObject("evk.Appearance.Font");
			this.btnKapat.Appearance.ForeColor = (System.Drawing.Color)componentResourceManager.GetObject("evk.Appearance.ForeColor");
			this.btnKapat.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject("evk.Appearance.GradientMode");
			this.btnKapat.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("evk.Appearance.Image");
			this.btnKapat.Appearance.Options.UseFont = true;
			this.btnKapat.Appearance.Options.UseForeColor = true;
			this.btnKapat.Image = (System.Drawing.Image)Dravidor.Otomasyon.Otomasyon.Properties.Resources.delete;
			this.btnKapat.LookAndFeel.SkinName = "Office 2010 Black";
			this.btnKapat.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnKapat.Name = "evk";
			this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
			componentResourceManager.ApplyResources(this.btnKaydet, "evl");
			this.btnKaydet.Appearance.Font = (System.Drawing.Font)componentResourceManager.GetObject("evl.Appearance.Font");
			this.btnKaydet.Appearance.ForeColor = (System.Drawing.Color)componentResourceManager.GetObject("evl.Appearance.ForeColor");
			this.btnKaydet.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject("evl.Appearance.GradientMode");
			this.btnKaydet.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("evl.Appearance.Image");
			this.btnKaydet.Appearance.Options.UseFont = true;
			this.btnKaydet.Appearance.Options.UseForeColor = true;
			this.btnKaydet.Image = (System.Drawing.Image)Dravidor.Otomasyon.Otomasyon.Properties.Resources.save1;
			this.btnKaydet.LookAndFeel.SkinName = "Office 2010 Black";
			this.btnKaydet.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnKaydet.Name = "evl";
			this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
			componentResourceManager.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grpPanoAyarlari);
			this.Name = "FrmYakitPanoTanimlari";
			base.Load += new System.EventHandler(this.FrmYakitPanoTanimlari_Load);
			((System.ComponentModel.ISupportInitialize)this.grpPanoAyarlari).EndInit();
			this.grpPanoAyarlari.ResumeLayout(false);
			this.grpPanoAyarlari.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.cmbAktif.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cmbHiz.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pnlButonlar).EndInit();
			this.pnlButonlar.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.txtAlmaSuresi.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtPortAdi.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtYakitTipi.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtGondermeSuresi.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtPortNo.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtAdres.Properties).EndInit();
			base.ResumeLayout(false);
		}
	}
}
