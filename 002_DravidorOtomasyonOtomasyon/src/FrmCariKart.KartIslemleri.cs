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
            TxtKartAlan10.Text = ((KartTuru)(TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode))).IndirimOran.ToString();
            TxtKartAlan9.Text = ((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).ArttirimOran.ToString();
            TxtKartAlan8.Text = ((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).KrediLimit.ToString();
            CmbKartAlan7.Text = (((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).PuanTur.ToString());
            TxtKartAlan6.Text = ((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).PuanKatsayi1.ToString();
            TxtKartAlan5.Text = ((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).PuanGetiri1.ToString();
            TxtKartAlan4.Text = ((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).PuanKatsayi2.ToString();
            TxtKartAlan3.Text = ((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).PuanGetiri2.ToString();
            TxtKartAlan2.Text = ((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).PuanKatsayi3.ToString();
            TxtKartAlan1.Text = ((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).PuanGetiri3.ToString();


            // Only the values 0 and 1 are mapped. Any other value leaves the check box as the
            // previously focused card type set it.
            if (Convert.ToInt32(((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).Puan) == 0)
            {
                ChkKartSecenek1.Checked = false;
            }

            if (Convert.ToInt32(((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).Puan) == 1)
            {
                ChkKartSecenek1.Checked = true;
            }
            if (Convert.ToInt32(((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).Indirim) == 0)
            {
                ChkKartSecenek6.Checked = false;
            }
            if (Convert.ToInt32(((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).Indirim) == 1)
            {
                ChkKartSecenek6.Checked = true;
            }

            if (Convert.ToInt32(((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).Arttirim) == 0)
            {
                ChkKartSecenek4.Checked = false;
            }
            if (Convert.ToInt32(((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).Arttirim) == 1)
            {
                ChkKartSecenek4.Checked = true;
            }

            if (Convert.ToInt32(((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).ArttirimYuzdemi) == 0)
            {
                ChkKartSecenek3.Checked = false;
            }
            if (Convert.ToInt32(((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).ArttirimYuzdemi) == 1)
            {
                ChkKartSecenek3.Checked = true;
            }

            if (Convert.ToInt32(((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).IndirimYuzdemi) == 0)
            {
                ChkKartSecenek5.Checked = false;
            }
            if (Convert.ToInt32(((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).IndirimYuzdemi) == 1)
            {
                ChkKartSecenek5.Checked = true;
            }

            if (Convert.ToInt32(((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).Veresiye) == 0)
            {
                ChkKartSecenek2.Checked = false;
            }
            if (Convert.ToInt32(((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).Veresiye) == 1)
            {
                ChkKartSecenek2.Checked = true;
            }
            // The caption repeats the focused card type's name so the staff can see which type the
            // point settings belong to.
            GrpKartDetay.Text = "Tür Bilgilerindeki 3 Kriteri Göre : " + ((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).kartAdi.ToString();

        }
        #endregion







        #region "Kart Cari Kayıt Güncelleme"
        private void btnGuncelle_Click(object sender, EventArgs e)
        {

            // One button serves two modes, chosen by the caption of LblBaslik. Entering the
            // card-type tree sets it to "GÜNCELLE" and entering the card tree sets it to "BAĞLA";
            // any other caption makes this click do nothing.
            if (LblBaslik.Text == "GÜNCELLE")
            {
                // While editing, only save stays enabled, so no other card action can start before
                // the edit is saved.
                BtnKartDuzenle.Enabled = false;
                BtnYeniKartEkle.Enabled = false;
                BtnKaydet.Enabled = true;
                BtnKartSil.Enabled = false;


                // Only the discount, credit limit, surcharge and point type editors are unlocked
                // here.
                TxtKartAlan10.Properties.ReadOnly = false;
                TxtKartAlan8.Properties.ReadOnly = false;
                TxtKartAlan9.Properties.ReadOnly = false;
                CmbKartAlan7.Properties.ReadOnly = false;
            }
            else if (LblBaslik.Text == "BAĞLA")
            {
                // Link mode opens the linking panel at a fixed position and disables TabCariKart
                // until the panel is closed. The card name is prefilled and locked, so only the
                // focused card can be linked.
                GrpKartKayit.Visible = true;
                GrpKartKayit.BringToFront();
                TabCariKart.Enabled = false;
                GrpKartKayit.Top = 165;
                GrpKartKayit.Left = 138;
                CmbKartlar.Focus();
                CmbKartlar.Text = TreeKartlar.FocusedNode.GetValue("KartNo").ToString();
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
                kartTuru.KartTurID = Convert.ToInt32(((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).KartTurID);
                kartTuru.kartAdi = ((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).kartAdi.ToString();

                if (ChkKartSecenek6.Checked)
                {
                    kartTuru.Indirim = true;
                    // A rate is parsed only while its option is checked. An unchecked option
                    // stores 0, so an old rate is not kept. Non-numeric text throws, the catch
                    // below absorbs it, and nothing is saved.
                    kartTuru.IndirimOran = Single.Parse(TxtKartAlan10.Text);
                }
                if (ChkKartSecenek6.Checked == false)
                {
                    kartTuru.Indirim = false;
                    kartTuru.IndirimOran = 0;
                }

                if (ChkKartSecenek1.Checked)
                {
                    kartTuru.Puan = true;
                }

                if (ChkKartSecenek1.Checked == false)
                {
                    kartTuru.Puan = false;
                }

                if (ChkKartSecenek4.Checked)
                {
                    kartTuru.Arttirim = true;
                    kartTuru.ArttirimOran = Single.Parse(TxtKartAlan9.Text);
                }
                if (ChkKartSecenek4.Checked == false)
                {
                    kartTuru.Arttirim = false;
                    kartTuru.ArttirimOran = 0;
                }



                if (ChkKartSecenek2.Checked)
                {
                    kartTuru.Veresiye = true;
                }

                if (ChkKartSecenek2.Checked == false)
                {
                    kartTuru.Veresiye = false;
                }
                if (ChkKartSecenek5.Checked)
                {
                    kartTuru.IndirimYuzdemi = true;
                }

                if (ChkKartSecenek5.Checked == false)
                {
                    kartTuru.IndirimYuzdemi = false;
                }

                if (ChkKartSecenek3.Checked)
                {
                    kartTuru.ArttirimYuzdemi = true;
                }

                if (ChkKartSecenek3.Checked == false)
                {
                    kartTuru.ArttirimYuzdemi = false;
                }

                kartTuru.PuanTur = CmbKartAlan7.Text;
                // An empty box counts as 0. Any other text is parsed with the current culture, so
                // "2,5" and "2.5" can give different results on different machines.
                kartTuru.PuanKatsayi1 = TxtKartAlan6.Text == "" ? 0 : Single.Parse(TxtKartAlan6.Text);
                kartTuru.PuanGetiri1 = TxtKartAlan5.Text == "" ? 0 : Single.Parse(TxtKartAlan5.Text);

                kartTuru.PuanKatsayi2 = TxtKartAlan4.Text == "" ? 0 : Single.Parse(TxtKartAlan4.Text);
                kartTuru.PuanGetiri2 = TxtKartAlan3.Text == "" ? 0 : Single.Parse(TxtKartAlan3.Text);

                kartTuru.PuanKatsayi3 = TxtKartAlan2.Text == "" ? 0 : Single.Parse(TxtKartAlan2.Text);
                kartTuru.PuanGetiri3 = TxtKartAlan1.Text == "" ? 0 : Single.Parse(TxtKartAlan1.Text);

                kartTuru.KrediLimit = TxtKartAlan8.Text == "" ? 0 : Single.Parse(TxtKartAlan8.Text);
                kartTuru.UrunKodu = ((KartTuru)TreeCariler.GetDataRecordByNode(TreeCariler.FocusedNode)).UrunKodu;

                // The parent id is looked up from the stored type before saving, not taken from
                // the tree.
                kartTuru.KartTuruParentID = kartTuru.ReturnKartTurParentID(kartTuru.KartTurID);
                // Only a return value of 1 counts as saved. Any other value shows the failure
                // message and leaves the buttons in edit state.
                if (kartTuru.InsertUpdateKart(kartTuru) == 1)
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
            ChkKartSecenek4.Checked = false;
            ChkKartSecenek6.Checked = false;
            ChkKartSecenek2.Checked = false;
            ChkKartSecenek1.Checked = false;
            LblKartAlan7.Visible = false;
            LblKartAlan4.Visible = false;
            LblKartAlan2.Visible = false;
            LblKartAlan6.Visible = false;
            LblKartAlan3.Visible = false;
            LblKartAlan1.Visible = false;
            TxtKartAlan6.Visible = false;
            TxtKartAlan4.Visible = false;
            TxtKartAlan2.Visible = false;

            TxtKartAlan6.Text = "";
            TxtKartAlan4.Text = "";
            TxtKartAlan2.Text = "";

            TxtKartAlan5.Visible = false;
            TxtKartAlan3.Visible = false;
            TxtKartAlan1.Visible = false;

            TxtKartAlan5.Text = "";
            TxtKartAlan3.Text = "";
            TxtKartAlan1.Text = "";

            LblKartAlan5.Visible = false;

        }
        #endregion



        #region "Kart Bağlama Panelini Açma"
        /// <summary>
        /// Opens the linking panel at the same position as link mode, but leaves the card box
        /// editable.
        /// </summary>
        private void btnKardan_Click(object sender, EventArgs e)
        {
            GrpKartKayit.Visible = true;
            GrpKartKayit.BringToFront();
            TabCariKart.Enabled = false;

            GrpKartKayit.Top = 165;
            GrpKartKayit.Left = 138;
            CmbKartlar.Focus();
        }
        #endregion




        #region "Kart Bağlama Panelini Kapatma"
        /// <summary>
        /// Closing the panel is what re-enables TabCariKart.
        /// </summary>
        private void btnKartAra_Click(object sender, EventArgs e)
        {
            GrpKartKayit.Visible = false;
            TabCariKart.Enabled = true;
        }
        #endregion

        #region "Kartı Cariye Bağlama"
        private void btnBagla_Click(object sender, EventArgs e)
        {
            // Only the exact caption "ALACAKLILAR" links the card as a creditor. Any other choice,
            // including an empty one, links it as a debtor.
            if (CbCariTip.Text == "ALACAKLILAR")
            {
                // The dealer id is taken from the first row of bayiData, so an empty table throws
                // here.
                kart.updateKartCari(CmbKartlar.Text, FrmCariKartlar.id, bayiData.Rows[0]["BayiID"].ToString(), "", "ALACAKLI",
                ReturnKartTurID(CmbKartTurleri.SelectedText));
            }
            else
            {
                kart.updateKartCari(CmbKartlar.Text, FrmCariKartlar.id, bayiData.Rows[0]["BayiID"].ToString(), "", "BORÇLULAR",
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

            foreach (Dravidor.Otomasyon.Servis.KartTuru u in kokKartTurleri)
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
            kart.deleteCarifromKart(TreeKartlar.FocusedNode.GetValue("KartNo").ToString());

            LoadKartlar();
        }
        #endregion



        #region "Kartı Düzenle"
        private void btnBilgileriDuzenle_Click(object sender, EventArgs e)
        {
            LblBaslik.Text = "GÜNCELLE";
        }
        #endregion

        #region "Kartı Bağla"
        private void btnKartiBagla_Click(object sender, EventArgs e)
        {
            LblBaslik.Text = "BAĞLA";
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
            // components is released only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
