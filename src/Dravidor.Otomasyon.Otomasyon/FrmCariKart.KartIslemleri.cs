/*
 * Shows, edits and saves the settings of the card type focused in TreeAltKartTurleri, and links or
 * unlinks cards and accounts. Focusing a node copies its KartTuru record into the editors.
 * btnKaydet_Click reads the editors back into the shared kartTuru field, saves it through
 * InsertUpdateKart and reloads the tree. The caption of LblBaslik, set by
 * btnBilgileriDuzenle_Click or btnKartiBagla_Click, decides what btnGuncelle_Click does. The
 * linking panel GrpKartKayit is opened here, and while it is open TabCariKart stays disabled until
 * btnKartAra_Click closes the panel.
 */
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


        /// <summary>
        /// Each read fetches the focused node's record again with GetDataRecordByNode and casts it
        /// to KartTuru, so a node bound to any other record type throws InvalidCastException.
        /// </summary>
        private void tlKartTurleri_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {

            // Every editor is filled from the focused node's record, a KartTuru. With no node
            // focused (the tree is reloaded, or the type has no sub-types) the editors stay as they are.
            if (TreeAltKartTurleri.FocusedNode == null)
                return;
            // Numbers are shown with ToString, which uses the current culture, and btnKaydet_Click
            // reads them back with Single.Parse under the same culture; for example, 12.5 shows as
            // "12,5" under a Turkish culture and parses back to 12.5.
            TxtIndirimOran.Text = ((KartTuru)(TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode))).IndirimOran.ToString();
            TxtArttirimOran.Text = ((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).ArttirimOran.ToString();
            TxtKrediLimit.Text = ((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).KrediLimit.ToString();
            CmbPuanTur.Text = (((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).PuanTur.ToString());
            TxtPuanKatsayi1.Text = ((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).PuanKatsayi1.ToString();
            TxtPuanGetiri1.Text = ((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).PuanGetiri1.ToString();
            TxtPuanKatsayi2.Text = ((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).PuanKatsayi2.ToString();
            TxtPuanGetiri2.Text = ((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).PuanGetiri2.ToString();
            TxtPuanKatsayi3.Text = ((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).PuanKatsayi3.ToString();
            TxtPuanGetiri3.Text = ((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).PuanGetiri3.ToString();


            // Each flag goes through Convert.ToInt32, so true gives 1 and false gives 0, and each
            // check box is set from it; a value that converts to neither 0 nor 1 leaves the check
            // box as it was.
            if (Convert.ToInt32(((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).Puan) == 0)
            {
                ChkPuan.Checked = false;
            }

            if (Convert.ToInt32(((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).Puan) == 1)
            {
                ChkPuan.Checked = true;
            }
            if (Convert.ToInt32(((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).Indirim) == 0)
            {
                ChkIndirim.Checked = false;
            }
            if (Convert.ToInt32(((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).Indirim) == 1)
            {
                ChkIndirim.Checked = true;
            }

            if (Convert.ToInt32(((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).Arttirim) == 0)
            {
                ChkArttirim.Checked = false;
            }
            if (Convert.ToInt32(((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).Arttirim) == 1)
            {
                ChkArttirim.Checked = true;
            }

            if (Convert.ToInt32(((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).ArttirimYuzdemi) == 0)
            {
                ChkArttirimYuzdemi.Checked = false;
            }
            if (Convert.ToInt32(((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).ArttirimYuzdemi) == 1)
            {
                ChkArttirimYuzdemi.Checked = true;
            }

            if (Convert.ToInt32(((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).IndirimYuzdemi) == 0)
            {
                ChkIndirimYuzdemi.Checked = false;
            }
            if (Convert.ToInt32(((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).IndirimYuzdemi) == 1)
            {
                ChkIndirimYuzdemi.Checked = true;
            }

            if (Convert.ToInt32(((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).Veresiye) == 0)
            {
                ChkVeresiye.Checked = false;
            }
            if (Convert.ToInt32(((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).Veresiye) == 1)
            {
                ChkVeresiye.Checked = true;
            }
            // The card type name is added to the group caption, so a record whose kartAdi is null
            // throws here after the other editors are already filled.
            GrpKartDetay.Text = "Tür Bilgilerindeki 3 Kriteri Göre : " + ((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).kartAdi.ToString();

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
                // Only Kaydet stays enabled while editing, so no card can be added, edited or
                // deleted in the meantime; btnKaydet_Click turns the other buttons back on only
                // after a successful save.
                BtnKartDuzenle.Enabled = false;
                BtnYeniKartEkle.Enabled = false;
                BtnKaydet.Enabled = true;
                BtnKartSil.Enabled = false;


                // Only these four editors are unlocked here; the check boxes and the point editors
                // are not changed by this step.
                TxtIndirimOran.Properties.ReadOnly = false;
                TxtKrediLimit.Properties.ReadOnly = false;
                TxtArttirimOran.Properties.ReadOnly = false;
                CmbPuanTur.Properties.ReadOnly = false;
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
                // The card number of the focused node in TreeKartlar is used, so clicking with no
                // card focused throws NullReferenceException.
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
                // The id and the name come from the focused record and not from the editors, so
                // the save always targets the card type that is focused right now.
                kartTuru.KartTurID = Convert.ToInt32(((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).KartTurID);
                kartTuru.kartAdi = ((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).kartAdi.ToString();

                if (ChkIndirim.Checked)
                {
                    kartTuru.Indirim = true;
                    // A rate is parsed only while its option is checked. An unchecked option
                    // stores 0, so an old rate is not kept. Non-numeric text throws, the catch
                    // below shows the failure with the reason, and nothing is saved.
                    kartTuru.IndirimOran = Single.Parse(TxtIndirimOran.Text);
                }
                if (ChkIndirim.Checked == false)
                {
                    kartTuru.Indirim = false;
                    kartTuru.IndirimOran = 0;
                }

                if (ChkPuan.Checked)
                {
                    kartTuru.Puan = true;
                }

                if (ChkPuan.Checked == false)
                {
                    kartTuru.Puan = false;
                }

                if (ChkArttirim.Checked)
                {
                    kartTuru.Arttirim = true;
                    kartTuru.ArttirimOran = Single.Parse(TxtArttirimOran.Text);
                }
                if (ChkArttirim.Checked == false)
                {
                    kartTuru.Arttirim = false;
                    kartTuru.ArttirimOran = 0;
                }



                if (ChkVeresiye.Checked)
                {
                    kartTuru.Veresiye = true;
                }

                if (ChkVeresiye.Checked == false)
                {
                    kartTuru.Veresiye = false;
                }
                if (ChkIndirimYuzdemi.Checked)
                {
                    kartTuru.IndirimYuzdemi = true;
                }

                if (ChkIndirimYuzdemi.Checked == false)
                {
                    kartTuru.IndirimYuzdemi = false;
                }

                if (ChkArttirimYuzdemi.Checked)
                {
                    kartTuru.ArttirimYuzdemi = true;
                }

                if (ChkArttirimYuzdemi.Checked == false)
                {
                    kartTuru.ArttirimYuzdemi = false;
                }

                // The point type is saved as the combo box text, exactly as shown, so text typed
                // by hand is stored as it stands.
                kartTuru.PuanTur = CmbPuanTur.Text;
                // Empty text saves 0, and any other text must parse as a float; for example, ""
                // gives 0 and "2,5" gives 2.5 under a Turkish culture, while a single space throws
                // and the catch reports it.
                kartTuru.PuanKatsayi1 = TxtPuanKatsayi1.Text == "" ? 0 : Single.Parse(TxtPuanKatsayi1.Text);
                kartTuru.PuanGetiri1 = TxtPuanGetiri1.Text == "" ? 0 : Single.Parse(TxtPuanGetiri1.Text);

                kartTuru.PuanKatsayi2 = TxtPuanKatsayi2.Text == "" ? 0 : Single.Parse(TxtPuanKatsayi2.Text);
                kartTuru.PuanGetiri2 = TxtPuanGetiri2.Text == "" ? 0 : Single.Parse(TxtPuanGetiri2.Text);

                kartTuru.PuanKatsayi3 = TxtPuanKatsayi3.Text == "" ? 0 : Single.Parse(TxtPuanKatsayi3.Text);
                kartTuru.PuanGetiri3 = TxtPuanGetiri3.Text == "" ? 0 : Single.Parse(TxtPuanGetiri3.Text);

                kartTuru.KrediLimit = TxtKrediLimit.Text == "" ? 0 : Single.Parse(TxtKrediLimit.Text);
                kartTuru.UrunKodu = ((KartTuru)TreeAltKartTurleri.GetDataRecordByNode(TreeAltKartTurleri.FocusedNode)).UrunKodu;

                // The parent id is looked up from the type id through ReturnKartTurParentID and is
                // not read from the tree node.
                kartTuru.KartTuruParentID = kartTuru.ReturnKartTurParentID(kartTuru.KartTurID);
                // Only a result of 1 counts as success; any other result shows the failure message
                // and leaves the buttons in editing mode.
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
                // The tree is reloaded after both a success and a failure, but not after an
                // exception, because the catch skips this line.
                LoadKartTurleri();




            }
            catch (Exception ex)
            {
                MessageBox.Show("Kart Kriterilerindeki Değişiklikler Kaydedilemedi..." + "\n" + ex.Message);
            }
        }
        #endregion

        #region "Textbox Label Empty "
        /// <summary>
        /// Resets the type editors after a save by unchecking four flags and hiding and emptying
        /// the point editors. ChkIndirimYuzdemi, ChkArttirimYuzdemi, the rate boxes, the credit
        /// limit and CmbPuanTur keep their values.
        /// </summary>
        private void TemizleROI()
        {
            ChkArttirim.Checked = false;
            ChkIndirim.Checked = false;
            ChkVeresiye.Checked = false;
            ChkPuan.Checked = false;
            LblPuanTur.Visible = false;
            LblPuanKatsayi2.Visible = false;
            LblPuanKatsayi3.Visible = false;
            LblPuanKatsayi1.Visible = false;
            LblPuanGetiri2.Visible = false;
            LblPuanGetiri3.Visible = false;
            TxtPuanKatsayi1.Visible = false;
            TxtPuanKatsayi2.Visible = false;
            TxtPuanKatsayi3.Visible = false;

            TxtPuanKatsayi1.Text = "";
            TxtPuanKatsayi2.Text = "";
            TxtPuanKatsayi3.Text = "";

            TxtPuanGetiri1.Visible = false;
            TxtPuanGetiri2.Visible = false;
            TxtPuanGetiri3.Visible = false;

            TxtPuanGetiri1.Text = "";
            TxtPuanGetiri2.Text = "";
            TxtPuanGetiri3.Text = "";

            LblPuanGetiri1.Visible = false;

        }
        #endregion



        #region "Kart Bağlama Panelini Açma"
        /// <summary>
        /// Opens the same panel at the same position as the BAĞLA branch of btnGuncelle_Click, but
        /// it does not prefill CmbKartlar. Its ReadOnly state is not changed either, so after a
        /// BAĞLA click it stays locked.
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
            // Only hides the panel; CmbKartlar keeps its text and its ReadOnly state for the next
            // time the panel opens.
            GrpKartKayit.Visible = false;
            TabCariKart.Enabled = true;
        }
        #endregion

        #region "Kartı Cariye Bağlama"
        private void btnBagla_Click(object sender, EventArgs e)
        {
            // The side is chosen by an exact text match: any CbCariTip text other than
            // "ALACAKLILAR", empty text included, links the card as "BORÇLULAR".
            if (CbCariTip.Text == "ALACAKLILAR")
            {
                // The dealer id is taken from the first row of bayiData, so an empty table throws
                // here.
                kart.updateKartCari(CmbKartlar.Text, FrmCariKartlar.id, bayiData.Rows[0]["BayiID"].ToString(), "", "ALACAKLI",
                ReturnKartTurID(CmbKartTurleri.Text));
            }
            else
            {
                // The card type id comes from ReturnKartTurID, so a CmbKartTurleri text that
                // matches no type passes 0.
                kart.updateKartCari(CmbKartlar.Text, FrmCariKartlar.id, bayiData.Rows[0]["BayiID"].ToString(), "", "BORÇLULAR",
                ReturnKartTurID(CmbKartTurleri.Text));

            }
            // The card tree is reloaded so the new link shows, while the panel stays open and
            // TabCariKart stays disabled.
            LoadKartlar();

        }
        #endregion

        #region " Kart Türü ID Bulma - CmbKartTurleri Combobox "

        /// <summary>
        /// The match is made against the given name, the text of the card type chosen in
        /// CmbKartTurleri. When no card type matches, 0 is returned.
        /// </summary>
        public int ReturnKartTurID(String Kartadi)
        {

            // The search is a linear scan of kokKartTurleri with an exact, case-sensitive
            // comparison, and the first match wins, so when two types share a name the earlier
            // one's id is returned.
            foreach (Dravidor.Otomasyon.Servis.KartTuru u in kokKartTurleri)
            {
                if (u.kartAdi == Kartadi)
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

            // The tree is reloaded after the delete so the removed card no longer shows.
            LoadKartlar();
        }
        #endregion



        #region "Kartı Düzenle"
        private void btnBilgileriDuzenle_Click(object sender, EventArgs e)
        {
            // Only the caption changes here; the editors stay read-only until btnGuncelle_Click
            // runs in GÜNCELLE mode.
            LblBaslik.Text = "GÜNCELLE";
        }
        #endregion

        #region "Kartı Bağla"
        private void btnKartiBagla_Click(object sender, EventArgs e)
        {
            // Only the caption changes; the panel opens when btnGuncelle_Click runs in BAĞLA mode.
            LblBaslik.Text = "BAĞLA";
        }
        #endregion

        #region "Formu Kapat "

        private void btnKapat_Click(object sender, EventArgs e)
        {
            // Closes the form that hosts this control; FindForm returns null when the control is
            // not on a form, and then this throws NullReferenceException.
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
            // The base class is disposed in every case, so its own resources are released even
            // when components is null.
            base.Dispose(disposing);
        }
    }
}
