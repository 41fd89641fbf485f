/*
 * Edits one current account (cari) record on a DevExpress user control. The general tab creates,
 * updates or deletes the account, and the second tab lists the cards attached to it and the
 * sub-types of the focused card type. The account being worked on is named by the static string
 * FrmCariKartlar.id, which is shared with the list screen. When saving, an empty id means a new
 * root account and a non-empty one is the parent's Guid; edit, delete and card loading read it as
 * the account's own Guid. The Load handler fills the type, province, card and root card-type
 * combos with display names only, and the save and edit handlers turn the chosen texts back into
 * ids by scanning the same tables. After a successful save the static id is switched to the new
 * account, so the following operations act on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Data.SqlClient;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmCariKart : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Static id captured when the control is built, i.e. the parent the screen was opened for;
        /// it is written back to FrmCariKartlar.id after a save with the clear box ticked.
        /// </summary>
        public string UstCariID;
        /// <summary>
        /// Address object that both save and edit fill and pass to AdresEkleGuncelle; it is kept
        /// for the control's lifetime rather than created per call.
        /// </summary>
        Adres adres;
        /// <summary>
        /// cariTipleri and iller hold the id in column 0 and the display name in column 1, which
        /// are matched against combo text; bayiData supplies the branch id for new accounts.
        /// </summary>
        DataTable cariTipleri, iller, bayiData;
        KartTuru kartTuru;
        Kart kart;
        Bayi bayi;
        /// <summary>
        /// Row of the account being edited, read in BtnCariDuzelt_Click; column 4 holds its parent
        /// id and column 7 its address id, and either may be empty.
        /// </summary>
        System.Data.DataRow cariSatiri;
        /// <summary>
        /// Id of the chosen province, -1 until CbCariIl_SelectedIndexChanged finds a match; the
        /// district list is loaded for this id.
        /// </summary>
        int secilenIlID;
        /// <summary>
        /// Root card types, whose kartAdi values fill CmbKartTurleri in the same order.
        /// </summary>
        List<KartTuru> kokKartTurleri;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraTab.XtraTabControl tabCariKart;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        public DevExpress.XtraEditors.ComboBoxEdit CbCariTip;
        public DevExpress.XtraEditors.TextEdit TxtVergiNo;
        public DevExpress.XtraEditors.TextEdit TxtVergiDaire;
        public DevExpress.XtraEditors.TextEdit TxtTelefon;
        public DevExpress.XtraEditors.ComboBoxEdit CbCariIlce;
        public DevExpress.XtraEditors.ComboBoxEdit CbCariIl;
        public DevExpress.XtraEditors.TextEdit TxtCariAdi;
        public DevExpress.XtraEditors.TextEdit TxtCariKodu;
        public DevExpress.XtraEditors.TextEdit TxtCariYetkili;
        public DevExpress.XtraEditors.TextEdit TxtUstCariAdi;
        public DevExpress.XtraEditors.TextEdit TxtUstCariKodu;
        public DevExpress.XtraEditors.MemoEdit TxtAdres1;
        public DevExpress.XtraEditors.TextEdit TxtFax;
        public DevExpress.XtraEditors.MemoEdit TxtAdres2;
        public DevExpress.XtraEditors.TextEdit TxtTel2;
        public DevExpress.XtraEditors.TextEdit TxtTel1;
        public DevExpress.XtraEditors.SimpleButton BtnCariKaydet;
        public DevExpress.XtraEditors.SimpleButton BtnCariYeni;
        public DevExpress.XtraEditors.SimpleButton BtnCariIptal;
        public DevExpress.XtraEditors.SimpleButton BtnCariSil;
        public DevExpress.XtraEditors.SimpleButton BtnCariDuzelt;
        public DevExpress.XtraTab.XtraTabPage TabPageGenel;
        private DevExpress.XtraTab.XtraTabPage tabPageKartlar;
        public DevExpress.XtraEditors.CheckEdit chkEdit;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        public DevExpress.XtraEditors.TextEdit TxtCariAd2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        public DevExpress.XtraEditors.TextEdit TxtCariKod2;
        public DevExpress.XtraEditors.SimpleButton BtnKartDuzenle;
        public DevExpress.XtraEditors.SimpleButton BtnKartSil;
        public DevExpress.XtraEditors.SimpleButton BtnCik;
        public DevExpress.XtraEditors.SimpleButton BtnYeniKartEkle;
        private DevExpress.XtraTreeList.TreeList treeListKartlar;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.GroupControl grpKartTurleri;
        public DevExpress.XtraEditors.ComboBoxEdit CmbKartlar;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        public DevExpress.XtraEditors.ComboBoxEdit CmbKartTurleri;
        public DevExpress.XtraEditors.SimpleButton BtnCik2;
        public DevExpress.XtraEditors.SimpleButton BtnKartkayit;
        private DevExpress.XtraTreeList.TreeList treeListAltKartTurleri;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        public DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.LabelControl labelControl20;

        /// <summary>
        /// Services and lookup data are created around InitializeComponent; the parent id is read
        /// from the static FrmCariKartlar.id at this moment, so the caller must set it before
        /// constructing the control.
        /// </summary>
        public FrmCariKart()
        {
            adres = new Adres();
            kartTuru = new KartTuru();
            kart = new Kart();
            bayi = new Bayi();
            bayiData = new DataTable();
            secilenIlID = -1;
            kokKartTurleri = new List<KartTuru>();
            InitializeComponent();
            UstCariID = FrmCariKartlar.id;
            // Dealer data is loaded once per control; the save handler reads BayiID from its first
            // row.
            this.bayiData = bayi.BayiData();

        }
        /// <summary>
        /// Only display names go into the combos, so the save and edit handlers must map texts back
        /// to ids through cariTipleri and iller.
        /// </summary>
        private void FrmCariKart_Load(object sender, EventArgs e)
        {
            Servis.Cari cari = new Servis.Cari();
            this.cariTipleri = cari.FillCariTip(-1);
            // Root card types are kept as objects in kokKartTurleri, while CmbKartTurleri receives
            // only their names.
            kokKartTurleri = this.kartTuru.KokDizin();
            foreach (DataRow DataRow in this.cariTipleri.Rows)
            {
                this.CbCariTip.Properties.Items.Add(DataRow.ItemArray[1].ToString());
            }
            this.iller = this.adres.IllerList();
            foreach (DataRow DataRow in kartTuru.KartData().Rows)
            {
                // The free cards are offered by their number (column 1, KartNo).
                this.CmbKartlar.Properties.Items.Add(DataRow[1].ToString());
            }
            foreach (DataRow DataRow in this.iller.Rows)
            {
                this.CbCariIl.Properties.Items.Add(DataRow.ItemArray[1].ToString());
            }
            foreach (Servis.KartTuru item in kokKartTurleri)
            {
                CmbKartTurleri.Properties.Items.Add(item.kartAdi);
            }
            
            // BtnKaydet starts disabled whenever the control loads.
            this.BtnKaydet.Enabled = false;
        }
        /// <summary>
        /// Yeni Cari Kartı Oluşturma işlemleri buraya hapsedilmiştir
        /// 
        /// YENİ CARİ KARTI OLUŞTUR
        /// 
        /// </summary>
        private void BtnCariKaydet_Click(object sender, EventArgs e)
        {
            Servis.Cari cari = new Servis.Cari();
            Adres adresIslem = new Adres();
            // All four required fields must be non-empty; otherwise only the "Eksik Bilgiler"
            // message is shown and nothing is written.
            if (!string.IsNullOrEmpty(TxtCariAdi.Text) && !string.IsNullOrEmpty(TxtCariKodu.Text) &&
                !string.IsNullOrEmpty(TxtCariYetkili.Text) && !string.IsNullOrEmpty(CbCariTip.Text))
            {

                cari.CariAdi = TxtCariAdi.Text;
                // An empty static id means a root account. A non-empty one is parsed as the
                // parent's Guid, and new Guid throws FormatException if it is not a valid Guid
                // string.
                if (FrmCariKartlar.id == "")
                {
                    cari.ParentID = System.Guid.Empty;
                    // The new code is checked against the codes in column 0 of the existing root
                    // accounts, and the first equal code aborts the save. Example: with roots A1
                    // and B2, a typed B2 is refused and C3 is accepted.
                    DataTable nodesLit = cari.NodesFromID(System.Guid.Empty);
                    if (nodesLit.Rows.Count > 0)
                    {
                        foreach (DataRow item in nodesLit.Rows)
                        {
                            if (item.ItemArray[0].ToString() == TxtCariKodu.Text)
                            {
                                System.Windows.Forms.MessageBox.Show(item.ItemArray[0].ToString() + " Kullanılan Bir Kod, Lütfen Başkasını Deneyiniz!");
                                return;
                            }
                            else
                            {
                                cari.CariKodu = TxtCariKodu.Text;
                            }
                        }
                    }
                    else
                    {
                        cari.CariKodu = TxtCariKodu.Text;
                    }
                    

                    
                }
                else
                {
                    cari.ParentID = new Guid(FrmCariKartlar.id);
                    // A child code is built from the parent's code, the literal ".NNN" and the
                    // typed code, e.g. parent 100 and typed 5 give "100.NNN5". No sibling check is
                    // made on this path.
                    cari.CariKodu = TxtUstCariKodu.Text + ".NNN" + TxtCariKodu.Text;
                }
                cari.CariYetkili = TxtCariYetkili.Text;
                cari.CariIl = CbCariIl.Text;
                // The selected type name is mapped back to its id by text. With duplicate names
                // the last matching row wins, and with no match CariTipID keeps the value the new
                // Cari object started with.
                foreach (DataRow DataRow in this.cariTipleri.Rows)
                {
                    if ((((object)this.CbCariTip.SelectedItem).ToString() == DataRow.ItemArray[1].ToString()))
                    {
                        cari.CariTipID = ((Int32)DataRow.ItemArray[0]);
                    }

                }
                cari.CariVergiDairesi = TxtVergiDaire.Text;
                cari.CariVergiNo = TxtVergiNo.Text;
                cari.CariTelefon = TxtTelefon.Text;
                // The branch id is the dealer's id from the first row of the data loaded in the
                // constructor. If that table is empty, this throws before the insert.
                cari.SubeID = new System.Guid(bayiData.Rows[0]["BayiID"].ToString());
                // The user codes are fixed literals, not taken from any login.
                cari.KullaniciKodu = 12.ToString();
                cari.DegistirenKullaniciKodu = "11";
                cari.Aktarim = 1;
                cari.Aktif = true;
                // The return value is examined only after the address step below, so the address
                // is written even when CariEkle reports 0.
                int result = cari.CariEkle(cari);
                // An address is stored only when a district is chosen. AdresID -1 is the same
                // value the edit path uses for an account that has no address yet, and the address
                // is linked to the account through cari.CariID.
                if (!string.IsNullOrEmpty(this.CbCariIlce.Text))
                {
                    adres.AdresID = -1;
                    adres.Ilce = CbCariIlce.Text;
                    adres.AdresSatir1 = TxtAdres1.Text;
                    adres.AdresSatir2 = TxtAdres2.Text;
                    adres.AdresTipi = "1";
                    adres.ID = cari.CariID;
                    adres.Telefon1 = TxtTel1.Text;
                    adres.Telefon2 = TxtTel2.Text;
                    adres.Faks = TxtFax.Text;
                    adresIslem.AdresEkleGuncelle(adres);
                }
                // Any positive count returned by CariEkle counts as success.
                if (result > 0)
                {
                    System.Windows.Forms.MessageBox.Show("Kayıt Ekleme Başarılı !");
                    // From here on the static id points at the new account. A following edit,
                    // delete or card load acts on it, and another save without clearing the form
                    // makes a child of it.
                    FrmCariKartlar.id = cari.CariID.ToString();
                    TxtCariKod2.Text = TxtCariKodu.Text;
                    TxtCariAd2.Text = TxtCariAdi.Text;
                    // When the checkbox is ticked, the form is cleared straight after a successful
                    // save so the next account can be entered. FrmCariKartlar.id is set back to
                    // the parent id the screen was opened with.
                    if (chkEdit.Checked)
                    {
                        FrmCariKartlar.id = UstCariID;
                        General.TemizleDev(this);
                        return;
                    }

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Ekleme yapılırken bir hata oluştu. Tekrar Deneyiniz !");
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Eksik Bilgiler !");
            }

        }
        /// <summary>
        /// CARİ KARTI DÜZELTME METODU
        /// </summary>
        private void BtnCariDuzelt_Click(object sender, EventArgs e)
        {
            // Updates the account whose Guid is in FrmCariKartlar.id. The row is fetched before
            // the required fields are checked, so an empty or malformed id throws even when fields
            // are missing.
            Servis.Cari cari = new Servis.Cari();
            Adres adresIslem = new Adres();
            cariSatiri = cari.CariListFromKey(new System.Guid(FrmCariKartlar.id));
            DataTable nodesLit;
            int sayac = 0;
            if (!string.IsNullOrEmpty(TxtCariAdi.Text) && !string.IsNullOrEmpty(TxtCariKodu.Text) && 
                !string.IsNullOrEmpty(TxtCariYetkili.Text) && !string.IsNullOrEmpty(CbCariTip.Text))
            {
                cari.CariID = new System.Guid(FrmCariKartlar.id);
                cari.CariAdi = TxtCariAdi.Text;
                // Column 4 is the stored parent id; an empty value means a root account, so
                // siblings are looked up under Guid.Empty exactly as the save path does.
                if(cariSatiri.ItemArray[4].ToString() != "")
                {
                    cari.ParentID = new Guid(cariSatiri.ItemArray[4].ToString());
                    nodesLit = cari.NodesFromID(new Guid(cariSatiri.ItemArray[4].ToString()));
                }
                else
                {
                    nodesLit = cari.NodesFromID(System.Guid.Empty);
                    cari.ParentID = System.Guid.Empty;
                }
                
                if (nodesLit.Rows.Count > 0)
                {
                    foreach (DataRow item in nodesLit.Rows)
                    {
                        // The account's own row (column 1 is the id) may keep its code and is not
                        // counted; the first match with another account aborts the update. For example,
                        // if a sibling already uses "A1", changing this account's code to "A1" is refused.
                        if (item.ItemArray[0].ToString() == TxtCariKodu.Text)
                        {
                                // Guid.Equals(object) is true only when column 1 holds a boxed
                                // Guid of the same value.
                                sayac += cari.CariID.Equals(item.ItemArray[1]) ? 0 : 1;
                                if (sayac > 0)
                                {
                                System.Windows.Forms.MessageBox.Show(item.ItemArray[0].ToString() + " Kullanılan Bir Kod, Lütfen Başkasını Deneyiniz!");
                                return;
                            }
                            cari.CariKodu = TxtCariKodu.Text;
                            
                        }
                        else
                        {
                            cari.CariKodu = TxtCariKodu.Text;
                        }
                    }
                }
                else
                {
                    cari.CariKodu = TxtCariKodu.Text;
                }
                cari.CariYetkili = TxtCariYetkili.Text;
                
                cari.CariIl = CbCariIl.Text;
                foreach (DataRow DataRow in this.cariTipleri.Rows)
                {
                    if ((((object)this.CbCariTip.SelectedItem).ToString() == DataRow.ItemArray[1].ToString()))
                    {
                        cari.CariTipID = ((Int32)DataRow.ItemArray[0]);
                    }

                }
                cari.CariVergiDairesi = this.TxtVergiDaire.Text;
                cari.CariVergiNo = this.TxtVergiNo.Text;
                cari.CariTelefon = this.TxtTelefon.Text;
                // Unlike a new save, the branch id is sent as Guid.Empty here.
                cari.SubeID = System.Guid.Empty;
                cari.KullaniciKodu = 12.ToString();
                cari.DegistirenKullaniciKodu = "11";
                cari.Aktarim = 1;
                cari.Aktif = true;
                // This is the same CariEkle call the save path uses, but here CariID is already
                // set to the existing account's id.
                int result = cari.CariEkle(cari);
                if (!string.IsNullOrEmpty(this.CbCariIlce.Text))
                {
                    
                    
                    // Column 7 of the fetched row is the account's address id. Empty gives -1, as
                    // for a new account; otherwise the stored id is passed on, and the cast
                    // requires the column to hold an int.
                    if (cariSatiri.ItemArray[7].ToString() == "")
                    { 
                        adres.AdresID = -1;
                    }
                    else
                    {
                        adres.AdresID = (int)cariSatiri.ItemArray[7];
                    }
                    adres.Ilce = CbCariIlce.Text;
                    adres.AdresSatir1 = TxtAdres1.Text;
                    adres.AdresSatir2 = TxtAdres2.Text;
                    adres.AdresTipi = "1";
                    adres.ID = cari.CariID;
                    adres.Telefon1 = TxtTel1.Text;
                    adres.Telefon2 = TxtTel2.Text;
                    adres.Faks = TxtFax.Text;
                    adresIslem.AdresEkleGuncelle(adres);
                }
                if (result > 0)
                {
                    System.Windows.Forms.MessageBox.Show("Kayıt Düzeltme Başarılı !");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Ekleme yapılırken bir hata oluştu. Tekrar Deneyiniz !");
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Eksik Bilgiler !");
            }
        }
        /// <summary>
        /// Refills the district combo for the province in secilenIlID. The service is queried even
        /// when no province text is present, but rows are added only when CbCariIl has text.
        /// District names come from column 2.
        /// </summary>
        private void IlceListesiniDoldur(object sender, EventArgs e)
        {
            CbCariIlce.Properties.Items.Clear();
            Servis.Adres adresIslem = new Servis.Adres();

            DataTable DataTable = adresIslem.IlceList(secilenIlID);
            if (CbCariIl.Text != "")
            {
                foreach (DataRow DataRow in DataTable.Rows)
                {
                    CbCariIlce.Properties.Items.Add(DataRow.ItemArray[2].ToString());
                }
            }
        }

        /// <summary>
        /// Translates the chosen province name back to its id through iller; if no row matches,
        /// secilenIlID keeps its previous value. Clearing the district text and list forces a fresh
        /// pick for the new province.
        /// </summary>
        private void CbCariIl_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (DataRow DataRow in this.iller.Rows)
            {
                if ((((object)this.CbCariIl.SelectedItem).ToString() == DataRow.ItemArray[1].ToString()))
                {
                    this.secilenIlID = ((Int32)DataRow.ItemArray[0]);
                }

            }
            CbCariIlce.Text = "";
            CbCariIlce.Properties.Items.Clear();
        }

        private void FormuTemizle(object sender, EventArgs e)
        {
            // Resets the editors on the control through General.TemizleDev; the static account id
            // is left unchanged.
            General.TemizleDev(this);
        }

        private void BtnCariSil_Click(object sender, EventArgs e)
        {
            // Deletes the account whose Guid is in the static id, shows whatever CariSil returns
            // and clears the form. The empty catch absorbs an exception from ToString, for example
            // when the result is null. FrmCariKartlar.id is not reset here.
            Servis.Cari cari = new Servis.Cari();
            object obj = cari.CariSil(new System.Guid(FrmCariKartlar.id));
            try
            {
                System.Windows.Forms.MessageBox.Show(obj.ToString());
            }
            catch (Exception)
            { }
            General.TemizleDev(this);
        }
        #region Kartlar
        #region Kart Ekleme - Silme
        private void Kapat(object sender, EventArgs e)
        {
            // The control must sit on a form, since FindForm returns null otherwise.
            FindForm().Close();
        }
        /// <summary>
        /// Cari kartlar sekmesine dinamik liste yüklemesi
        /// </summary>
        private void TabCariKart_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The card tab needs an account with both a name and a code. If either box is empty
            // the card page is disabled, and this handler never enables it again. Cards are loaded
            // only when page index 1 is selected.
            if (string.IsNullOrEmpty(TxtCariAdi.Text) || string.IsNullOrEmpty(TxtCariKodu.Text))
            { TabPageKart.PageEnabled = false;  }
            else
            {
                if (this.TabCariKart.SelectedTabPageIndex == 1)
                    LoadKartlar();
            }     
        }
        /// <summary>
        /// Karşıdaki Carinin Kartlarını Yükleyince Çağırılan Metod
        /// </summary>
        public void LoadKartlar()
        {
            // With no current account the tree keeps its previous contents; otherwise old nodes
            // are cleared before the account's cards are bound.
            if (!String.IsNullOrEmpty(FrmCariKartlar.id))
            {
                DataTable odt = kartTuru.CarininKartlari(FrmCariKartlar.id);
                this.TreeKartlar.ClearNodes();
                // LoadKartTurleri later reads the KartTurID field from the focused node of this
                // binding.
                this.TreeKartlar.DataSource = odt;
            }
        }
      
        #endregion
        #region KartTürü Ekleme - Silme

        public void LoadKartTurleri()
        {
            // Runs only when the card tree has nodes. The focused node's KartTurID selects both
            // the sub-type list and the group caption, e.g. a type named X gives the caption "X /
            // Kartları".
            if (this.TreeKartlar.AllNodesCount > 0)
            {
                this.TreeAltKartTurleri.DataSource = this.kartTuru.AltDizinBul(System.Convert.ToInt32(this.TreeKartlar.FocusedNode.GetValue("KartTurID")));
                ((GroupControl)GrpKartlar).Text = this.kartTuru.CarininKartTurAdi(System.Convert.ToInt32(this.TreeKartlar.FocusedNode.GetValue("KartTurID"))) +" / Kartları";
            }
        }
        private void TreeListKartlar_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Each focus change in the card tree refreshes the sub-types and caption for the newly
            // focused card.
            this.LoadKartTurleri();
        }

        #endregion
        #endregion

    }
}
