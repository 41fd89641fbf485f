/*
 * Edits card type records shown in a master-detail grid and hands them to KartTuru for saving or
 * deleting. The constructor fills the grid through LoadGrid, and focusing a master or detail row
 * copies that record into the editors. Ekle clears the form and proposes the next ID. Kaydet then
 * saves a main record plus one child per row of the fuel table. Duzenle followed by Yeni updates
 * only the edited record. The checkbox handlers unlock or clear the editors that depend on them.
 * The kontrol flag stops the master focus handler from refilling the editors while a delete
 * reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dravidor.Otomasyon.Servis;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using System.Threading;
using System.Globalization;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmKartTuruTanim : UserControl
    {
        /// <summary>
        /// Serves both as the data-access object (KokDizin, EnBuyukSeri, InsertUpdateKart) and as
        /// the record being built. btnKaydet replaces it with a fresh instance each time, while
        /// btnYeni overwrites the fields of whatever instance is current.
        /// </summary>
        KartTuru KartTur = new KartTuru();
        Servisler Servis = new Servisler();
        /// <summary>
        /// Filled by LoadGrid from Servis.YakitFillCombo. btnKaydet reads its YakitAdi and
        /// YakitKodu columns and turns every row into a child card type.
        /// </summary>
        DataTable akaretDT = new DataTable();
        int TusDeger;
        /// <summary>
        /// Set to 1 only while a delete clears the form and reloads the grid, so
        /// gridView1_FocusedRowChanged skips copying a row into the editors during that span.
        /// Otherwise it is 0.
        /// </summary>
        int kontrol;
        /// <summary>
        /// Holds the detail view most recently registered by gridView1_ViewRegistered.
        /// GridView_FocusedRowChanged2 reads the focused row of this view rather than of the event
        /// sender.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView detailGridView;

       public int KartTurIDSayi=0;

        /// <summary>
        /// Constructor methoduna bütün başlangıç işlemleri yüklendi. Constructor bittiği anda,Form Load eventi çalışıyor.
        /// </summary>
        public FrmKartTuruTanim()
        {
            InitializeComponent();
            // LoadGrid needs the grid controls that InitializeComponent creates, so it must come
            // after it. The Load handler then disables saving until Ekle or the context menu
            // enables it again.
            LoadGrid();
        }

        /// <summary>
        /// Copies the focused detail row into the editors. Rate and limit texts are written before
        /// their checkboxes, because unchecking CkbIndirim, CkbArttirim or CkbVeresiye empties the
        /// matching box through its CheckedChanged handler. Each percent checkbox is set after its
        /// parent, so the parent handler's reset to unchecked cannot override the loaded value.
        /// </summary>
        private void GridView_FocusedRowChanged2(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            txtKartAdi.Text = ((KartTuru)(detailGridView.GetFocusedRow())).kartAdi.ToString();
            txtIndirimOran.Text = ((KartTuru)(detailGridView.GetFocusedRow())).IndirimOran.ToString();
            txtArttirimOran.Text = ((KartTuru)(detailGridView.GetFocusedRow())).ArttirimOran.ToString();
            txtKrediLimit.Text =  ((KartTuru)(detailGridView.GetFocusedRow())).KrediLimit.ToString();

            // PuanTur goes in before the coefficient boxes. If setting the text selects a combo
            // item and fires comboBoxEdit1_SelectedIndexChanged, that handler empties
            // txtPuanGetiri1 and txtPuanKatsayi1 before they are filled, not after.
            comboBoxEdit1.Text = ((KartTuru)(detailGridView.GetFocusedRow())).PuanTur.ToString();
            txtPuanKatsayi1.Text = ((KartTuru)(detailGridView.GetFocusedRow())).PuanKatsayi1.ToString();
            txtPuanGetiri1.Text = ((KartTuru)(detailGridView.GetFocusedRow())).PuanGetiri1.ToString();
            txtPuanKatsayi2.Text = ((KartTuru)(detailGridView.GetFocusedRow())).PuanKatsayi2.ToString();
            txtPuanGetiri2.Text = ((KartTuru)(detailGridView.GetFocusedRow())).PuanGetiri2.ToString();
            txtPuanKatsayi3.Text = ((KartTuru)(detailGridView.GetFocusedRow())).PuanKatsayi3.ToString();
            txtPuanGetiri3.Text = ((KartTuru)(detailGridView.GetFocusedRow())).PuanGetiri3.ToString();

            // Puan is assigned true or false on save, and Convert.ToInt32 turns that into 1 or 0,
            // so each pair of ifs mirrors the stored flag. For example, Puan false gives 0 and
            // CkbPuan ends up unchecked.
            if(Convert.ToInt32((((KartTuru)(detailGridView.GetFocusedRow())).Puan))==0)
            {
                CkbPuan.Checked = false;
            }
            if (Convert.ToInt32((((KartTuru)(detailGridView.GetFocusedRow())).Puan)) == 1)
            {
                CkbPuan.Checked = true;
            }
            if (Convert.ToInt32((((KartTuru)(detailGridView.GetFocusedRow())).Indirim)) == 0)
            {
                CkbIndirim.Checked = false;
            }
            if (Convert.ToInt32((((KartTuru)(detailGridView.GetFocusedRow())).Indirim)) == 1)
            {
                CkbIndirim.Checked = true;
            }
            if (Convert.ToInt32((((KartTuru)(detailGridView.GetFocusedRow())).Arttirim))== 0)
            {
                CkbArttirim.Checked = false;
            }
            if (Convert.ToInt32((((KartTuru)(detailGridView.GetFocusedRow())).Arttirim))== 1)
            {
                CkbArttirim.Checked = true;
            }
            if (Convert.ToInt32((((KartTuru)(detailGridView.GetFocusedRow())).ArttirimYuzdemi)) == 0)
            {
                CkbArttirimYuzdemi.Checked = false;
            }

            if (Convert.ToInt32((((KartTuru)(detailGridView.GetFocusedRow())).ArttirimYuzdemi)) == 1)
            {
                CkbArttirimYuzdemi.Checked = true;
            }
            if (Convert.ToInt32((((KartTuru)(detailGridView.GetFocusedRow())).IndirimYuzdemi)) == 0)
            {
                CkbIndirimYuzdemi.Checked = false;
            }

            if (Convert.ToInt32((((KartTuru)(detailGridView.GetFocusedRow())).IndirimYuzdemi)) == 1)
            {
                CkbIndirimYuzdemi.Checked = true;
            }
            if (Convert.ToInt32((((KartTuru)(detailGridView.GetFocusedRow())).Veresiye)) == 0)
            {
                CkbVeresiye.Checked = false;
            }
            if (Convert.ToInt32((((KartTuru)(detailGridView.GetFocusedRow())).Veresiye)) == 1)
            {
                CkbVeresiye.Checked = true;
            }

            // The ID box decides which record btnSil deletes and which ID btnYeni updates, so it
            // is refreshed with every focus change here.
            CmbUrunAdi.Text = ((KartTuru)(detailGridView.GetFocusedRow())).UrunKodu.ToString();
            Txt1KartTurID.Text = ((KartTuru)(detailGridView.GetFocusedRow())).KartTurID.ToString();
        }


        void FrmKartTuruTanim_Load(object sender, EventArgs e)
        {
            // With saving off at start, cbKaydet becomes usable only after btnEkle_Click or the
            // context-menu handler enables it.
            cbKaydet.Enabled = false;
        }

        public void LoadGrid()
        {
            // The list is replaced by the result of KokDizin straight away, and the grid binds to
            // that returned list.
            List<KartTuru> list = new List<KartTuru>();
            
            list = KartTur.KokDizin();
              gridControl2.DataSource = list;


              // Refreshed on each LoadGrid call, so btnKaydet builds children from the table as of
              // the last load, not as of the moment of saving.
              akaretDT = (DataTable)Servis.YakitFillCombo();


              // Columns[0] is touched only when the grid has rows. With an empty list the columns
              // are left unchanged.
              if (list.Count > 0 && gridView1.RowCount > 0)
              {
                  // All columns are hidden first and then only the first is shown, so the master
                  // grid displays a single column. Its caption follows the UI culture: "tr-TR"
                  // gives the Turkish caption, and any other culture gives the English one.
                  for (int i = 0; i < (gridView1.Columns).Count; i++)
                  {
                      gridView1.Columns[i].Visible = false;
                  }

                  ((GridColumn)gridView1.Columns[0]).Visible = true;
                  if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                  {
                      ((GridColumn)gridView1.Columns[0]).Caption = "Kart Adı";
                  }
                  else
                  {
                      ((GridColumn)gridView1.Columns[0]).Caption = "Kart Name";
                  }
                 
              }
        }

        /// <summary>
        /// Builds the new main record from the editors and appends one child per fuel row, each
        /// with a consecutive ID and the main ID as parent. The whole list goes to InsertUpdateKart
        /// in one call. Any parse or conversion error lands in the catch, so nothing is sent and
        /// the buttons stay as they were.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                List<KartTuru> list = new List<KartTuru>();
                // A fresh instance means no value from an earlier save or focus change carries
                // over into the new record.
                KartTur = new KartTuru();

                // Convert.ToInt32 throws when the ID box is empty or not numeric. The catch below
                // then ends the save and shows the error message.
                KartTur.KartTurID = Convert.ToInt32(Txt1KartTurID.Text);
                KartTur.kartAdi = txtKartAdi.Text;

                // With the box checked the rate must parse: an empty txtIndirimOran makes
                // float.Parse throw and the save stops in the catch. Unchecked always stores 0,
                // whatever the box shows.
                if(CkbIndirim.Checked)
                {
                    KartTur.Indirim = true;
                    KartTur.IndirimOran = float.Parse(txtIndirimOran.Text);
                }
                if (CkbIndirim.Checked == false)
                {
                    KartTur.Indirim = false;
                    KartTur.IndirimOran = 0;
                }
                if (CkbPuan.Checked)
                {
                    KartTur.Puan = true;
                }
                if (CkbPuan.Checked == false)
                    {
                        KartTur.Puan = false;
                }
                if (CkbArttirim.Checked)
                {
                    KartTur.Arttirim = true;
                    KartTur.ArttirimOran = float.Parse(txtArttirimOran.Text);
                }

                if (CkbArttirim.Checked == false)
                {
                    KartTur.Arttirim = false;
                    KartTur.ArttirimOran = 0;
                }
                if (CkbVeresiye.Checked)
                {
                    KartTur.Veresiye = true;
                }
                if (CkbVeresiye.Checked == false)
                {
                    KartTur.Veresiye = false;
                }

                if (CkbIndirimYuzdemi.Checked)
                {
                    KartTur.IndirimYuzdemi = true;
                }

                if (CkbIndirimYuzdemi.Checked == false)
                {
                    KartTur.IndirimYuzdemi = false;
                }
                if (CkbArttirimYuzdemi.Checked)
                {
                    KartTur.ArttirimYuzdemi = true;
                }
                if (CkbArttirimYuzdemi.Checked == false)
                {
                    KartTur.ArttirimYuzdemi = false;
                }
                // PuanTur takes the combo text as shown, whether or not CkbPuan is checked.
                KartTur.PuanTur = comboBoxEdit1.Text;
                // Each coefficient box treats an empty text as 0. Any other text must parse as a
                // float in the current culture, for example "1,5" under tr-TR, or the catch ends
                // the save.
                if (txtPuanKatsayi1.Text != "")
                {
                    KartTur.PuanKatsayi1 = float.Parse(txtPuanKatsayi1.Text);
                }
                else { KartTur.PuanKatsayi1 = 0; }

                if (txtPuanGetiri1.Text != "")
                {
                    KartTur.PuanGetiri1 = float.Parse(txtPuanGetiri1.Text);
                }
                else { KartTur.PuanGetiri1 = 0; }

                if (txtPuanKatsayi2.Text != "")
                {
                    KartTur.PuanKatsayi2 = float.Parse(txtPuanKatsayi2.Text);
                }
                else { KartTur.PuanKatsayi2 = 0; }

                if (txtPuanGetiri2.Text != "")
                {
                    KartTur.PuanGetiri2 = float.Parse(txtPuanGetiri2.Text);
                }
                else { KartTur.PuanGetiri2 = 0; }
                
                if (txtPuanKatsayi3.Text != "")
                {
                    KartTur.PuanKatsayi3 = float.Parse(txtPuanKatsayi3.Text);
                }
                else { KartTur.PuanKatsayi3 = 0; }

                if (txtPuanGetiri3.Text != "")
                {
                    KartTur.PuanGetiri3 = float.Parse(txtPuanGetiri3.Text);
                }
                else { KartTur.PuanGetiri3 = 0; }

                
               
                if (txtKrediLimit.Text != "")
                {
                    KartTur.KrediLimit = float.Parse(txtKrediLimit.Text);
                }
                else { KartTur.KrediLimit = 0; }
                // UrunKodu holds the combo text, with an empty text stored as an empty string.
                KartTur.UrunKodu = (CmbUrunAdi.Text == string.Empty) ? "" : CmbUrunAdi.Text;
                // The main record goes in first, and the child ID arithmetic below depends on
                // that: list.Count is 1 when the first child is built.
                list.Add(KartTur);

                foreach (DataRow dr in akaretDT.Rows)
                {
                    // Every child copies the main record's options from the same editors; only the
                    // name, ID, parent and UrunKodu differ. Example: main ID 10 and three fuel
                    // rows give children 11, 12 and 13, each with KartTuruParentID 10, and a list
                    // of four records.
                    KartTuru KartTur2 = new KartTuru();
                    // The list holds the main card type and the sub-types so far, so each pass
                    // takes the next ID; the ID box keeps the main ID for a retry or a delete.
                    KartTur2.KartTurID = KartTur.KartTurID + list.Count;
                    KartTur2.kartAdi = dr["YakitAdi"].ToString();
                    if(CkbIndirim.Checked)
                    {
                        KartTur2.Indirim = true;
                        KartTur2.IndirimOran = float.Parse(txtIndirimOran.Text);
                    }
                    if (CkbIndirim.Checked == false)
                    {
                        KartTur2.Indirim = false;
                        KartTur2.IndirimOran = 0;
                    }
                    if (CkbPuan.Checked)
                    {
                        KartTur2.Puan = true;
                    }
                    if (CkbPuan.Checked == false)
                    {
                        KartTur2.Puan = false;
                    }
                    if (CkbArttirim.Checked)
                    {
                        KartTur2.Arttirim = true;
                        KartTur2.ArttirimOran = float.Parse(txtArttirimOran.Text);
                    }

                    if (CkbArttirim.Checked == false)
                    {
                        KartTur2.Arttirim = false;
                        KartTur2.ArttirimOran = 0;
                    }
                    if (CkbVeresiye.Checked)
                    {
                        KartTur2.Veresiye = true;
                    }
                    if (CkbVeresiye.Checked == false)
                    {
                        KartTur2.Veresiye = false;
                    }
                
                    if (CkbIndirimYuzdemi.Checked)
                    {
                        KartTur2.IndirimYuzdemi = true;
                    }

                    if (CkbIndirimYuzdemi.Checked == false)
                    {
                        KartTur2.IndirimYuzdemi = false;
                    }
                    if (CkbArttirimYuzdemi.Checked)
                    {
                        KartTur2.ArttirimYuzdemi = true;
                    }
                    if (CkbArttirimYuzdemi.Checked == false)
                    {
                        KartTur2.ArttirimYuzdemi = false;
                    }
                    KartTur2.PuanTur = comboBoxEdit1.Text;

                    if (txtPuanKatsayi1.Text != "")
                    {
                        KartTur2.PuanKatsayi1 = float.Parse(txtPuanKatsayi1.Text);
                    }
                    else
                    {
                        KartTur2.PuanKatsayi1 = 0;
                    }

                    if (txtPuanGetiri1.Text != "")
                    {
                        KartTur2.PuanGetiri1 = float.Parse(txtPuanGetiri1.Text);
                    }
                    else
                    {
                        KartTur2.PuanGetiri1 = 0;
                    }

                    if (txtPuanKatsayi2.Text != "")
                    {
                        KartTur2.PuanKatsayi2 = float.Parse(txtPuanKatsayi2.Text);
                    }
                    else
                    {
                        KartTur2.PuanKatsayi2 = 0;
                    }

                    if (txtPuanGetiri2.Text != "")
                    {
                        KartTur2.PuanGetiri2 = float.Parse(txtPuanGetiri2.Text);
                    }
                    else
                    {
                        KartTur2.PuanGetiri2 = 0;
                    }

                    if (txtPuanKatsayi3.Text != "")
                    {
                        KartTur2.PuanKatsayi3 = float.Parse(txtPuanKatsayi3.Text);
                    }
                    else
                    {
                        KartTur2.PuanKatsayi3 = 0;
                    }

                    if (txtPuanGetiri3.Text != "")
                    {
                        KartTur2.PuanGetiri3 = float.Parse(txtPuanGetiri3.Text);
                    }
                    else
                    {
                        KartTur2.PuanGetiri3 = 0;
                    }

                    if (txtKrediLimit.Text != "")
                    {
                        KartTur2.KrediLimit = float.Parse(txtKrediLimit.Text);
                    }
                    else { KartTur2.KrediLimit = 0; }
                    KartTur2.KartTuruParentID = KartTur.KartTurID;
                    // The child's UrunKodu comes from the fuel row's YakitKodu, while the main
                    // record's comes from CmbUrunAdi.
                    KartTur2.UrunKodu = dr["YakitKodu"].ToString();
                    list.Add(KartTur2);
                }

                // Only a return value of 1 counts as success. Any other value shows the failure
                // message and leaves the form and buttons as they are, ready for another try.
                if (KartTur.InsertUpdateKart(list) == 1)
                {
                    MessageBox.Show("Kayıt eklendi.");

                    // After success the editors are cleared and the grid is reloaded so the new
                    // record appears. The buttons then return to browse mode with saving disabled.
                    FormIslemleri();
                    LoadGrid();
                    cbKaydet.Enabled = false;
                    cbEkle.Enabled = true;
                    cbSil.Enabled = true;
                    cbDuzenle.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Kayıt yapılamadı.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Kayıt yapılamadı: " + ex.Message);

            }
        }

        /// <summary>
        /// Checking unlocks the percent box and the rate box. Unchecking locks them, unchecks the
        /// percent box and empties the rate. FormIslemleri relies on this to empty txtArttirimOran
        /// when it unchecks the box, but the handler runs only when the checked state actually
        /// changes.
        /// </summary>
        private void CkbArttirim_CheckedChanged(object sender, EventArgs e)
        {
            if(CkbArttirim.Checked)
            {
                CkbArttirimYuzdemi.Properties.ReadOnly = false;
                txtArttirimOran.Properties.ReadOnly = false;
            }
            if (CkbArttirim.Checked==false)
            {
                CkbArttirimYuzdemi.Properties.ReadOnly = true;
                txtArttirimOran.Properties.ReadOnly = true;

                CkbArttirimYuzdemi.Checked = false;
                txtArttirimOran.Text = "";

            }
        }

        /// <summary>
        /// Mirrors CkbArttirim_CheckedChanged for the discount editors. Unchecking the discount
        /// also drops its percent flag and empties its rate.
        /// </summary>
        private void CkbIndirim_CheckedChanged(object sender, EventArgs e)
        {
            if (CkbIndirim.Checked)
            {

                CkbIndirimYuzdemi.Properties.ReadOnly = false;
                txtIndirimOran.Properties.ReadOnly = false;
            }
            if (CkbIndirim.Checked == false)
            {
                CkbIndirimYuzdemi.Properties.ReadOnly = true;
                txtIndirimOran.Properties.ReadOnly = true;
                CkbIndirimYuzdemi.Checked = false;
                txtIndirimOran.Text = "";

            }
        }

        /// <summary>
        /// Only the credit limit depends on this box. Unchecking empties it, and btnKaydet then
        /// stores a KrediLimit of 0 for the empty text.
        /// </summary>
        private void CkbVeresiye_CheckedChanged(object sender, EventArgs e)
        {
            if (CkbVeresiye.Checked)
            {
                txtKrediLimit.Properties.ReadOnly = false;
               
            }
            if (CkbVeresiye.Checked == false)
            {
                txtKrediLimit.Properties.ReadOnly = true;
                txtKrediLimit.Text = "";

            }
        }

        /// <summary>
        /// Unchecking empties the point type and hides the first coefficient row and label22; the
        /// second and third rows are hidden only by FormIslemleri. Checking only makes the combo
        /// selectable, and the rows appear once comboBoxEdit1_SelectedIndexChanged runs.
        /// </summary>
        private void CkbPuan_CheckedChanged(object sender, EventArgs e)
        {
            if (CkbPuan.Checked)
            {
                comboBoxEdit1.Properties.ReadOnly = false;
            }
            if (CkbPuan.Checked == false)
            {
                comboBoxEdit1.Properties.ReadOnly = true;
                comboBoxEdit1.Text = "";
                label23.Visible = false;
                txtPuanKatsayi1.Visible = false;
                labelControl25.Visible = false;
                txtPuanGetiri1.Visible = false;
                label22.Visible = false;
            }
        }

        /// <summary>
        /// KeyPress kısımlarında txt1 kutucuklarına yalnızca rakam girilmesini sağlamak için kullandık
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtKrediLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace and the current culture's decimal separator are let through.
            // float.Parse later reads the text with the current culture.
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back) || e.KeyChar.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same filter as txtKrediLimit_KeyPress, applied to the discount rate.
        /// </summary>
        private void txtIndirimOran_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back) || e.KeyChar.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtArttirimOran_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back) || e.KeyChar.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same digit filter again. txtPuanKatsayi2, txtPuanGetiri2, txtPuanKatsayi3 and
        /// txtPuanGetiri3 get no KeyPress handler in the designer, so their text reaches
        /// float.Parse unfiltered, and a value that does not parse ends the save in the catch.
        /// </summary>
        private void txtPuanGetiri1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back) || e.KeyChar.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtPuanKatsayi1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back) || e.KeyChar.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        #region Yakit Group Combobox'ına İşlemler-YENİ-DÜZENLE-SİL
        /// <summary>
        /// Index 0 and 1 pick label22's caption, and any other index keeps the old caption. Every
        /// index still shows all three coefficient rows. Only the first row's boxes are emptied, so
        /// rows two and three keep their earlier values.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEdit1.SelectedIndex == 0)
            {
                label22.Text = "Cocuk Kart";
            }
            if (comboBoxEdit1.SelectedIndex == 1)
            {
                label22.Text = "Ebeveyn Kart";
            }
           label22.Visible = true;
            label23.Visible = true;
            txtPuanKatsayi1.Visible = true;
            labelControl25.Visible = true;
            txtPuanGetiri1.Visible = true;
            labelControl27.Visible = true;
            txtPuanKatsayi2.Visible = true;
            labelControl26.Visible = true;
            txtPuanGetiri2.Visible = true;
            labelControl29.Visible = true;
            txtPuanKatsayi3.Visible = true;
            labelControl28.Visible = true;
            txtPuanGetiri3.Visible = true;
            txtPuanGetiri1.Text = "";
            txtPuanKatsayi1.Text = "";
        }

        

        /// <summary>
        /// Clears the form, proposes the next ID and switches to add mode, where cbKaydet is the
        /// only button of the five left enabled.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            FormIslemleri();
            
            DataTable akaretKok = new DataTable();
            // The first column of every returned row is read as an int, and sorting then taking
            // the last element gives the largest. Example: values 3, 12 and 7 sort to 3, 7, 12, so
            // the proposed ID is 13. An empty table leaves rslt at 0 and proposes 1.
            akaretKok = KartTur.EnBuyukSeri();

            DataRow[] Drow = new DataRow[akaretKok.Rows.Count];
            akaretKok.Rows.CopyTo(Drow, 0);
            int[] result;
            result = Array.ConvertAll(Drow, new Converter<DataRow, int>(DataRowToInt32));
            Array.Sort(result);

            int rslt = 0;
            if (result.Length > 0)
                rslt = result[result.Length - 1];
            // The ID is only proposed in the box. Nothing is stored until btnKaydet_Click reads it
            // back.
            Txt1KartTurID.Text = (rslt + 1).ToString();
            cbKaydet.Enabled = true;
            cbYeni.Enabled = false;
            cbDuzenle.Enabled = false;
            cbEkle.Enabled = false;
            cbSil.Enabled = false;
        }

        /// <summary>
        /// Goes through ToString, so a DBNull cell becomes an empty string, which Convert.ToInt32
        /// rejects with a FormatException.
        /// </summary>
        public static int DataRowToInt32(DataRow dr)
        {
            return Convert.ToInt32(dr[0].ToString());
        }

        /// <summary>
        /// Deletes the record whose ID is in Txt1KartTurID, passing the text as it is. kontrol is 1
        /// while the form is cleared and the grid reloaded, so the master focus handler does not
        /// refill the editors during the reload. It is set back to 0 after the buttons return to
        /// browse mode. If anything throws, the catch shows nothing.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            KartTuru Akaret = new KartTuru();
            try
            {
                Akaret.KartTuruSil(Txt1KartTurID.Text);
                kontrol = 1;
                FormIslemleri();
                LoadGrid();
                cbYeni.Enabled = false;
                cbDuzenle.Enabled = true;
                cbKaydet.Enabled = false;
                cbSil.Enabled = true;
                cbEkle.Enabled = true;
                kontrol = 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only switches buttons. cbYeni, whose click runs btnYeni_Click, becomes the way to store
        /// the edits, and the other four buttons are disabled. btnYeni_Click enables them again
        /// only on a successful update.
        /// </summary>
        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            cbDuzenle.Enabled = false;
            cbEkle.Enabled = false;
            cbKaydet.Enabled = false;
            cbSil.Enabled = false;
            cbYeni.Enabled = true;
        }

        /// <summary>
        /// Updates a single record. It writes the editor values onto the current KartTur object,
        /// takes the parent from ReturnKartTurParentID for this ID, and passes the lone record to
        /// InsertUpdateKart. Unlike btnKaydet_Click, no child records are built here.
        /// </summary>
        private void btnYeni_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs the ID box filled, normally by a focus handler. An empty box makes
                // Convert.ToInt32 throw, and the catch shows the update failure message.
                KartTur.KartTurID = Convert.ToInt32(Txt1KartTurID.Text);
                KartTur.kartAdi = txtKartAdi.Text;

                if (CkbIndirim.Checked)
                {
                    KartTur.Indirim = true;
                    KartTur.IndirimOran = float.Parse(txtIndirimOran.Text);
                    
                }
                if (CkbIndirim.Checked == false)
                {
                    KartTur.Indirim = false;
                    KartTur.IndirimOran = 0;

                }
                if (CkbPuan.Checked)
                {
                    KartTur.Puan = true;
                }
                if (CkbPuan.Checked == false)
                {
                    KartTur.Puan = false;
                }
                if (CkbArttirim.Checked)
                {
                    KartTur.Arttirim = true;
                    KartTur.ArttirimOran = float.Parse(txtArttirimOran.Text);
                }

                if (CkbArttirim.Checked == false)
                {
                    KartTur.Arttirim = false;
                    KartTur.ArttirimOran = 0;

                }
                if (CkbVeresiye.Checked)
                {
                    KartTur.Veresiye = true;
                }
                if (CkbVeresiye.Checked == false)
                {
                    KartTur.Veresiye = false;
                }
                
                if (CkbIndirimYuzdemi.Checked)
                {
                    KartTur.IndirimYuzdemi = true;
                }

                if (CkbIndirimYuzdemi.Checked == false)
                {
                    KartTur.IndirimYuzdemi = false;
                }
                if (CkbArttirimYuzdemi.Checked)
                {
                    KartTur.ArttirimYuzdemi = true;
                }
                if (CkbArttirimYuzdemi.Checked == false)
                {
                    KartTur.ArttirimYuzdemi = false;
                }

                KartTur.PuanTur = comboBoxEdit1.Text;

                if (txtPuanKatsayi1.Text != "")
                {
                    KartTur.PuanKatsayi1 = float.Parse(txtPuanKatsayi1.Text);
                } else { KartTur.PuanKatsayi1 = 0; }

                if (txtPuanGetiri1.Text != "")
                {
                KartTur.PuanGetiri1 = float.Parse(txtPuanGetiri1.Text);
                } else { KartTur.PuanGetiri1 = 0; }
                if (txtPuanKatsayi2.Text != "")
                {
                    KartTur.PuanKatsayi2 = float.Parse(txtPuanKatsayi2.Text);
                } else { KartTur.PuanKatsayi2 = 0; }
                
                if (txtPuanGetiri2.Text != "")
                {
                    KartTur.PuanGetiri2 = float.Parse(txtPuanGetiri2.Text);
                } else { KartTur.PuanGetiri2 = 0; }
                if (txtPuanKatsayi3.Text != "")
                {
                    KartTur.PuanKatsayi3 = float.Parse(txtPuanKatsayi3.Text);
                } else { KartTur.PuanKatsayi3 = 0; }
                
                if (txtPuanGetiri3.Text != "")
                {
                    KartTur.PuanGetiri3 = float.Parse(txtPuanGetiri3.Text);
                } else { KartTur.PuanGetiri3 = 0; }

                
               
                if (txtKrediLimit.Text != "")
                {
                    KartTur.KrediLimit = float.Parse(txtKrediLimit.Text);
                } else { KartTur.KrediLimit = 0; }
         
                KartTur.UrunKodu = (CmbUrunAdi.Text == string.Empty) ? "" : CmbUrunAdi.Text;
                // KartTuruParentID comes from ReturnKartTurParentID for the edited ID, not from
                // any editor.
                KartTur.KartTuruParentID = KartTur.ReturnKartTurParentID(KartTur.KartTurID);


                // Same success rule as the save: only 1 counts. Otherwise the buttons stay in edit
                // mode so the user can try again.
                if (KartTur.InsertUpdateKart(KartTur) == 1)
                {

                    MessageBox.Show("Kayıt güncellendi.");
                    FormIslemleri();
                    LoadGrid();
                    cbYeni.Enabled = false;
                    cbDuzenle.Enabled = true;
                    cbKaydet.Enabled = false;
                    cbSil.Enabled = true;
                    cbEkle.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Kayıt yapılamadı.");
                }
            }catch (Exception ex)
            {
                MessageBox.Show("Kayıt güncellenemedi: " + ex.Message);
                
            }
        }

        /// <summary>
        /// Wired in the designer to the context menu item's Click, not to a combo. It needs a
        /// numeric ID in Txt1KartTurID, since Convert.ToInt32 throws otherwise. It then refills
        /// CmbUrunAdi with an empty entry and two fixed choices and leaves cbKaydet as the only
        /// enabled button.
        /// </summary>
        private void cmbYakitGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            TusDeger = Convert.ToInt32(Txt1KartTurID.Text);
           CmbUrunAdi.Properties.Items.Clear();
            CmbUrunAdi.Properties.Items.Add("");
            CmbUrunAdi.Properties.Items.Add("Otomatik Kart");
            CmbUrunAdi.Properties.Items.Add("Manuel Kart");

            
            cbEkle.Enabled = false;
            cbKaydet.Enabled = true;
            cbSil.Enabled = false;
            cbDuzenle.Enabled = false;
            cbYeni.Enabled = false;
        }


        #endregion

        /// <summary>
        /// Runs when gridControl2 creates a detail view. The view's source row handle is mapped to
        /// gridView1's visible handle, and only a master row with a non-empty detail is handled.
        /// That view then becomes detailGridView, shows only its first column and gets the detail
        /// focus handler.
        /// </summary>
        private void gridView1_ViewRegistered(object sender, DevExpress.XtraGrid.ViewOperationEventArgs e)
        {
            int rowHandle = gridView1.GetVisibleRowHandle(e.View.SourceRowHandle);
            if (gridView1.IsMasterRow(rowHandle) & !gridView1.IsMasterRowEmpty(rowHandle))
            {
                this.detailGridView = (DevExpress.XtraGrid.Views.Grid.GridView)gridView1.GetDetailView(rowHandle, 0);
                for (int i = 0; i < (detailGridView.Columns).Count; i++)
                {
                    detailGridView.Columns[i].Visible = false;
                }

                ( (DevExpress.XtraGrid.Columns.GridColumn)(detailGridView.Columns[0])).Visible = true;
                detailGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridView_FocusedRowChanged2);
            }
        }

        /// <summary>
        /// Fills the editors from the focused master row when kontrol is not 1. The same ordering
        /// as in GridView_FocusedRowChanged2 applies: texts before their checkboxes, and parent
        /// checkboxes before the percent ones.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        
            if (kontrol != 1)
            {
                ///Kart Adı
               
                txtKartAdi.Text = ((KartTuru)(gridView1.GetFocusedRow())).kartAdi.ToString();
                txtIndirimOran.Text = ((KartTuru)(gridView1.GetFocusedRow())).IndirimOran.ToString();
                txtArttirimOran.Text = ((KartTuru)(gridView1.GetFocusedRow())).ArttirimOran.ToString();
                txtKrediLimit.Text =  ((KartTuru)(gridView1.GetFocusedRow())).KrediLimit.ToString();

                comboBoxEdit1.Text = ((KartTuru)(gridView1.GetFocusedRow())).PuanTur.ToString();
                txtPuanKatsayi1.Text = ((KartTuru)(gridView1.GetFocusedRow())).PuanKatsayi1.ToString();
                txtPuanGetiri1.Text = ((KartTuru)(gridView1.GetFocusedRow())).PuanGetiri1.ToString();
                txtPuanKatsayi2.Text = ((KartTuru)(gridView1.GetFocusedRow())).PuanKatsayi2.ToString();
                txtPuanGetiri2.Text = ((KartTuru)(gridView1.GetFocusedRow())).PuanGetiri2.ToString();
                txtPuanKatsayi3.Text = ((KartTuru)(gridView1.GetFocusedRow())).PuanKatsayi3.ToString();
                txtPuanGetiri3.Text = ((KartTuru)(gridView1.GetFocusedRow())).PuanGetiri3.ToString();

                if (Convert.ToInt32((((KartTuru)(gridView1.GetFocusedRow())).Puan)) == 0)
                {
                    CkbPuan.Checked = false;
                }
                if (Convert.ToInt32((((KartTuru)(gridView1.GetFocusedRow())).Puan))==1)
                {
                    CkbPuan.Checked = true;
                }
                if (Convert.ToInt32((((KartTuru)(gridView1.GetFocusedRow())).Indirim)) == 0)
                {
                    CkbIndirim.Checked = false;
                }
                if (Convert.ToInt32((((KartTuru)(gridView1.GetFocusedRow())).Indirim)) == 1)
                {
                    CkbIndirim.Checked = true;
                }
                if (Convert.ToInt32((((KartTuru)(gridView1.GetFocusedRow())).Arttirim)) == 0)
                {
                    CkbArttirim.Checked = false;
                }
                if (Convert.ToInt32((((KartTuru)(gridView1.GetFocusedRow())).Arttirim)) == 1)
                {
                    CkbArttirim.Checked = true;
                }
                if (Convert.ToInt32((((KartTuru)(gridView1.GetFocusedRow())).ArttirimYuzdemi)) == 0)
                {
                    CkbArttirimYuzdemi.Checked = false;
                }

                if (Convert.ToInt32((((KartTuru)(gridView1.GetFocusedRow())).ArttirimYuzdemi)) == 1)
                {
                    CkbArttirimYuzdemi.Checked = true;
                }
                if (Convert.ToInt32((((KartTuru)(gridView1.GetFocusedRow())).IndirimYuzdemi)) == 0)
                {
                    CkbIndirimYuzdemi.Checked = false;
                }

                if (Convert.ToInt32((((KartTuru)(gridView1.GetFocusedRow())).IndirimYuzdemi)) == 1)
                {
                    CkbIndirimYuzdemi.Checked = true;
                }
                if (Convert.ToInt32((((KartTuru)(gridView1.GetFocusedRow())).Veresiye)) == 0)
                {
                
                    CkbVeresiye.Checked = false;

                }
                if (Convert.ToInt32((((KartTuru)(gridView1.GetFocusedRow())).Veresiye)) == 1)
                {
                    
                    CkbVeresiye.Checked = true;

                }

                CmbUrunAdi.Text = ((KartTuru)(gridView1.GetFocusedRow())).UrunKodu.ToString();
                Txt1KartTurID.Text = ((KartTuru)(gridView1.GetFocusedRow())).KartTurID.ToString();
                if (this.detailGridView != null)
                    this.detailGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridView_FocusedRowChanged2);
                kontrol = 0;
            }
        }

        #region Diğer İşlemler-Formu Temizleme-TextBox-Label-Button Eskiye Don Mantıgında.Focused Row'lar vs. Temizleme Hatasını Dışavurma :)
        /// <summary>
        /// Formu da burada temizlenmesini sağlıyor.
        /// </summary>
        private void FormIslemleri()
        {
            // Unchecking the four option boxes lets their CheckedChanged handlers lock and empty
            // the rate, percent and limit editors when those boxes were checked, so those editors
            // are not cleared here. Txt1KartTurID and CmbUrunAdi are left unchanged, and
            // btnEkle_Click sets the ID right after calling this.
            txtKartAdi.Text = "";
            CkbIndirim.Checked = false;
            CkbArttirim.Checked = false;
            CkbVeresiye.Checked = false;
            CkbPuan.Checked = false;
            // All three coefficient rows and label22 are hidden and emptied, so a new record
            // starts with no point values until a point type is picked.
            label23.Visible = false;
            labelControl27.Visible = false;
            labelControl29.Visible = false;
            labelControl25.Visible = false;
            labelControl26.Visible = false;
            labelControl28.Visible = false;
            txtPuanKatsayi1.Visible = false;
            txtPuanKatsayi2.Visible = false;
            txtPuanKatsayi3.Visible = false;
            txtPuanKatsayi1.Text = "";
            txtPuanKatsayi2.Text = "";
            txtPuanKatsayi3.Text = "";
            txtPuanGetiri1.Visible = false;
            txtPuanGetiri2.Visible = false;
            txtPuanGetiri3.Visible = false;
            txtPuanGetiri1.Text = "";
            txtPuanGetiri2.Text = "";
            txtPuanGetiri3.Text = "";
            label22.Visible = false;
        }

        #endregion
    }
}
