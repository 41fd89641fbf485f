using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmCariKart : UserControl
    {

        #region "XtraTreeList Select Node "


        private void tlKartTurleri_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {

            // Every editor is filled from the focused node's record. This assumes a node is
            // focused and its record is a KartTuru; otherwise the cast or the null access throws.
            aqe.Text = ((KartTuru)(apa.GetDataRecordByNode(apa.FocusedNode))).IndirimOran.ToString();
            apy.Text = ((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).ArttirimOran.ToString();
            apu.Text = ((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).KrediLimit.ToString();
            apq.Text = (((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).PuanTur.ToString());
            apo.Text = ((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).PuanKatsayi1.ToString();
            apm.Text = ((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).PuanGetiri1.ToString();
            apj.Text = ((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).PuanKatsayi2.ToString();
            aph.Text = ((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).PuanGetiri2.ToString();
            apf.Text = ((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).PuanKatsayi3.ToString();
            apd.Text = ((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).PuanGetiri3.ToString();


            // Only the values 0 and 1 are mapped. Any other value leaves the check box as the
            // previously focused card type set it.
            if (Convert.ToInt32(((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).Puan) == 0)
            {
                apt.Checked = false;
            }

            if (Convert.ToInt32(((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).Puan) == 1)
            {
                apt.Checked = true;
            }
            if (Convert.ToInt32(((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).Indirim) == 0)
            {
                aqj.Checked = false;
            }
            if (Convert.ToInt32(((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).Indirim) == 1)
            {
                aqj.Checked = true;
            }

            if (Convert.ToInt32(((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).Arttirim) == 0)
            {
                aqd.Checked = false;
            }
            if (Convert.ToInt32(((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).Arttirim) == 1)
            {
                aqd.Checked = true;
            }

            if (Convert.ToInt32(((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).ArttirimYuzdemi) == 0)
            {
                aqb.Checked = false;
            }
            if (Convert.ToInt32(((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).ArttirimYuzdemi) == 1)
            {
                aqb.Checked = true;
            }

            if (Convert.ToInt32(((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).IndirimYuzdemi) == 0)
            {
                aqh.Checked = false;
            }
            if (Convert.ToInt32(((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).IndirimYuzdemi) == 1)
            {
                aqh.Checked = true;
            }

            if (Convert.ToInt32(((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).Veresiye) == 0)
            {
                apx.Checked = false;
            }
            if (Convert.ToInt32(((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).Veresiye) == 1)
            {
                apx.Checked = true;
            }
            // The caption repeats the focused card type's name so the staff can see which type the
            // point settings belong to.
            apc.Text = "Tür Bilgilerindeki 3 Kriteri Göre : " + ((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).kartAdi.ToString();

        }
        #endregion







        #region "Kart Cari Kayıt Güncelleme"
        private void btnGuncelle_Click(object sender, EventArgs e)
        {

            // One button serves two modes, chosen by its caption. The edit and link buttons set
            // the caption, and any other caption makes this click do nothing.
            if (aqk.Text == "GÜNCELLE")
            {
                // While editing, only save stays enabled, so no other card action can start before
                // the edit is saved.
                BtnKartDuzenle.Enabled = false;
                BtnYeniKartEkle.Enabled = false;
                BtnKaydet.Enabled = true;
                BtnKartSil.Enabled = false;


                // Only the discount, credit limit, surcharge and point type editors are unlocked
                // here.
                aqe.Properties.ReadOnly = false;
                apu.Properties.ReadOnly = false;
                apy.Properties.ReadOnly = false;
                apq.Properties.ReadOnly = false;
            }
            else if (aqk.Text == "BAĞLA")
            {
                // Link mode opens the linking panel at a fixed position and disables aoe until the
                // panel is closed. The card name is prefilled and locked, so only the focused card
                // can be linked.
                aox.Visible = true;
                aox.BringToFront();
                aoe.Enabled = false;
                aox.Top = 165;
                aox.Left = 138;
                CmbKartlar.Focus();
                CmbKartlar.Text = aou.FocusedNode.GetValue("KartNo").ToString();
                CmbKartlar.Properties.ReadOnly = true;
            }

        }
        #endregion

        #region "Kart TÜrleri Update  "
        private void btnKaydet_Click(object sender, EventArgs e)
        {

            try
            {
                // The id, the name and, further down, the product code come from the focused
                // record, not from the editors. The save therefore always targets the focused card
                // type.
                ann.KartTurID = Convert.ToInt32(((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).KartTurID);
                ann.kartAdi = ((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).kartAdi.ToString();

                if (aqj.Checked)
                {
                    ann.Indirim = true;
                    // A rate is parsed only while its option is checked. An unchecked option
                    // stores 0, so an old rate is not kept. Non-numeric text throws, the catch
                    // below absorbs it, and nothing is saved.
                    ann.IndirimOran = Single.Parse(aqe.Text);
                }
                if (aqj.Checked == false)
                {
                    ann.Indirim = false;
                    ann.IndirimOran = 0;
                }

                if (apt.Checked)
                {
                    ann.Puan = true;
                }

                if (apt.Checked == false)
                {
                    ann.Puan = false;
                }

                if (aqd.Checked)
                {
                    ann.Arttirim = true;
                    ann.ArttirimOran = Single.Parse(apy.Text);
                }
                if (aqd.Checked == false)
                {
                    ann.Arttirim = false;
                    ann.ArttirimOran = 0;
                }



                if (apx.Checked)
                {
                    ann.Veresiye = true;
                }

                if (apx.Checked == false)
                {
                    ann.Veresiye = false;
                }
                if (aqh.Checked)
                {
                    ann.IndirimYuzdemi = true;
                }

                if (aqh.Checked == false)
                {
                    ann.IndirimYuzdemi = false;
                }

                if (aqb.Checked)
                {
                    ann.ArttirimYuzdemi = true;
                }

                if (aqb.Checked == false)
                {
                    ann.ArttirimYuzdemi = false;
                }

                ann.PuanTur = apq.Text;
                // An empty box counts as 0. Any other text is parsed with the current culture, so
                // "2,5" and "2.5" can give different results on different machines.
                ann.PuanKatsayi1 = apo.Text == "" ? 0 : Single.Parse(apo.Text);
                ann.PuanGetiri1 = apm.Text == "" ? 0 : Single.Parse(apm.Text);

                ann.PuanKatsayi2 = apj.Text == "" ? 0 : Single.Parse(apj.Text);
                ann.PuanGetiri2 = aph.Text == "" ? 0 : Single.Parse(aph.Text);

                ann.PuanKatsayi3 = apf.Text == "" ? 0 : Single.Parse(apf.Text);
                ann.PuanGetiri3 = apd.Text == "" ? 0 : Single.Parse(apd.Text);

                ann.KrediLimit = apu.Text == "" ? 0 : Single.Parse(apu.Text);
                ann.UrunKodu = ((KartTuru)apa.GetDataRecordByNode(apa.FocusedNode)).UrunKodu;

                // The parent id is looked up from the stored type before saving, not taken from
                // the tree.
                ann.KartTuruParentID = ann.ReturnKartTurParentID(ann.KartTurID);
                // Only a return value of 1 counts as saved. Any other value shows the failure
                // message and leaves the buttons in edit state.
                if (ann.InsertUpdateKart(ann) == 1)
                {
                    MessageBox.Show("Kart Kriterilerindeki Değişiklikler Kaydedildi...");
                    TemizleROI();

                    BtnKartDuzenle.Enabled = true;
                    BtnKaydet.Enabled = false;
                    BtnKartSil.Enabled = true;
                    BtnYeniKartEkle.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Kart Kriterilerindeki Değişiklikler Kaydedilemedi..." + "\n" + "Lütfen Girilen Bilgileri Kontrol Edin....");
                }
                // The tree is reloaded after both success and failure.
                LoadKartTurleri();




            }
            catch
            {

            }
        }
        #endregion

        #region "Textbox Label Empty "
        /// <summary>
        /// Unticks the four option boxes, hides the point editors and clears the coefficient and
        /// return boxes. An untouched save then stores 0 for those fields. The two percentage check
        /// boxes are not reset.
        /// </summary>
        private void TemizleROI()
        {
            aqd.Checked = false;
            aqj.Checked = false;
            apx.Checked = false;
            apt.Checked = false;
            app.Visible = false;
            apk.Visible = false;
            apg.Visible = false;
            apn.Visible = false;
            api.Visible = false;
            ape.Visible = false;
            apo.Visible = false;
            apj.Visible = false;
            apf.Visible = false;

            apo.Text = "";
            apj.Text = "";
            apf.Text = "";

            apm.Visible = false;
            aph.Visible = false;
            apd.Visible = false;

            apm.Text = "";
            aph.Text = "";
            apd.Text = "";

            apl.Visible = false;

        }
        #endregion



        #region "Kart Bağlama Panelini Açma"
        /// <summary>
        /// Opens the linking panel at the same position as link mode, but leaves the card box
        /// editable.
        /// </summary>
        private void btnKardan_Click(object sender, EventArgs e)
        {
            aox.Visible = true;
            aox.BringToFront();
            aoe.Enabled = false;

            aox.Top = 165;
            aox.Left = 138;
            CmbKartlar.Focus();
        }
        #endregion




        #region "Kart Bağlama Panelini Kapatma"
        /// <summary>
        /// Closing the panel is what re-enables aoe.
        /// </summary>
        private void btnKartAra_Click(object sender, EventArgs e)
        {
            aox.Visible = false;
            aoe.Enabled = true;
        }
        #endregion

        #region "Kartı Cariye Bağlama"
        private void btnBagla_Click(object sender, EventArgs e)
        {
            // Only the exact caption "ALACAKLILAR" links the card as a creditor. Any other choice,
            // including an empty one, links it as a debtor.
            if (CbCariTip.Text == "ALACAKLILAR")
            {
                // The dealer id is taken from the first row of anq, so an empty table throws
                // here.
                ano.updateKartCari(CmbKartlar.Text, FrmCariKartlar.id, anq.Rows[0]["BayiID"].ToString(), "", "ALACAKLI",
                ReturnKartTurID(CmbKartTurleri.SelectedText));
            }
            else
            {
                ano.updateKartCari(CmbKartlar.Text, FrmCariKartlar.id, anq.Rows[0]["BayiID"].ToString(), "", "BORÇLULAR",
                ReturnKartTurID(CmbKartTurleri.SelectedText));

            }
            LoadKartlar();

        }
        #endregion

        #region " Kart Türü ID Bulma - CmbKartTurleri Combobox "

        /// <summary>
        /// The match is made against the selected text of CmbKartTurleri. When no card type
        /// matches, 0 is returned.
        /// </summary>
        public int ReturnKartTurID(String Kartadi)
        {

            foreach (Dravidor.Otomasyon.Servis.KartTuru u in ant)
            {
                if (u.kartAdi == CmbKartTurleri.SelectedText)
                {
                    return u.KartTurID;
                }
            }
            return 0;
        }
        #endregion

        #region "Kart Silme İşlemi"
        private void btnKartSil_Click(object sender, EventArgs e)
        {
            // The link is removed by the focused card's number. With no node focused, this throws.
            ano.deleteCarifromKart(aou.FocusedNode.GetValue("KartNo").ToString());

            LoadKartlar();
        }
        #endregion



        #region "Kartı Düzenle"
        private void btnBilgileriDuzenle_Click(object sender, EventArgs e)
        {
            aqk.Text = "GÜNCELLE";
        }
        #endregion

        #region "Kartı Bağla"
        private void btnKartiBagla_Click(object sender, EventArgs e)
        {
            aqk.Text = "BAĞLA";
        }
        #endregion

        #region "Formu Kapat "

        private void btnKapat_Click(object sender, EventArgs e)
        {
            // Closing the hosting form also disposes this control.
            FindForm().Close();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // anu is released only on an explicit dispose, not during finalization.
            if (disposing && anu != null)
            {
                anu.Dispose();
            }
            base.Dispose(disposing);
        }

        // The obfuscated build renamed the private members; these are the same members as
        // FrmCariKart.cs declares them (data) and FrmCariKart.2.cs creates them (controls).
        private Dravidor.Otomasyon.Servis.KartTuru ann => kartTuru;
        private Kart ano => kart;
        private DataTable anq => bayiData;
        private System.Collections.Generic.List<Dravidor.Otomasyon.Servis.KartTuru> ant => kokKartTurleri;
        private System.ComponentModel.IContainer anu => components;
        private DevExpress.XtraTab.XtraTabControl aoe => TabCariKart;
        private TreeList aou => TreeKartlar;
        private DevExpress.XtraEditors.GroupControl aox => GrpKartKayit;
        private TreeList apa => TreeCariler;
        private GroupBox apc => GrpKartDetay;
        private DevExpress.XtraEditors.TextEdit apd => TxtKartAlan1;
        private DevExpress.XtraEditors.LabelControl ape => LblKartAlan1;
        private DevExpress.XtraEditors.TextEdit apf => TxtKartAlan2;
        private DevExpress.XtraEditors.LabelControl apg => LblKartAlan2;
        private DevExpress.XtraEditors.TextEdit aph => TxtKartAlan3;
        private DevExpress.XtraEditors.LabelControl api => LblKartAlan3;
        private DevExpress.XtraEditors.TextEdit apj => TxtKartAlan4;
        private DevExpress.XtraEditors.LabelControl apk => LblKartAlan4;
        private DevExpress.XtraEditors.LabelControl apl => LblKartAlan5;
        private DevExpress.XtraEditors.TextEdit apm => TxtKartAlan5;
        private DevExpress.XtraEditors.LabelControl apn => LblKartAlan6;
        private DevExpress.XtraEditors.TextEdit apo => TxtKartAlan6;
        private DevExpress.XtraEditors.LabelControl app => LblKartAlan7;
        private DevExpress.XtraEditors.ComboBoxEdit apq => CmbKartAlan7;
        private DevExpress.XtraEditors.CheckEdit apt => ChkKartSecenek1;
        private DevExpress.XtraEditors.TextEdit apu => TxtKartAlan8;
        private DevExpress.XtraEditors.CheckEdit apx => ChkKartSecenek2;
        private DevExpress.XtraEditors.TextEdit apy => TxtKartAlan9;
        private DevExpress.XtraEditors.CheckEdit aqb => ChkKartSecenek3;
        private DevExpress.XtraEditors.CheckEdit aqd => ChkKartSecenek4;
        private DevExpress.XtraEditors.TextEdit aqe => TxtKartAlan10;
        private DevExpress.XtraEditors.CheckEdit aqh => ChkKartSecenek5;
        private DevExpress.XtraEditors.CheckEdit aqj => ChkKartSecenek6;
        private DevExpress.XtraEditors.LabelControl aqk => LblBaslik;
    }
}
