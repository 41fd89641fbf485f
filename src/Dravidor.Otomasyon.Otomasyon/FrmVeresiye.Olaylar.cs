/*
 * Lets the user build a credit fuel slip from the day's sales and post each line to the customer's
 * account. Activation loads the day's sales into the picker group, shows that group and locks the
 * main panel. Choosing a sale passes it to the slip grid and unlocks the panel again. Adding the
 * slip then writes one record and one debit account movement per slip line. The aliases at the end
 * map the names used in the handlers onto the form's controls and services.
 */
using System;
using Dravidor.Otomasyon.Servis;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmVeresiye : System.Windows.Forms.UserControl
    {
        private void FrmVeresiye_Activated(object sender, EventArgs e)
        {
            // The day's sales go to the picker's grid (gridVeresiyeFis is the slip's list), and
            // GunlukSatislar parses the date with the invariant culture.
            gridSecim.DataSource = veresiyeSinifi.GunlukSatislar(tarihText.DateTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // lblVeresiyeFis is the picker group, so this sets the group's caption; the date is
            // formatted in the current culture with a time part of midnight.
            lblVeresiyeFis.Text = "Veresiye Fişler / " + tarihText.DateTime.Date + " Tarihli Fişler";
            // btnVeresiyeEkle is btnSec, so the picker's select button is enabled only when the
            // picker grid has sales to choose from.
            if (GridViewVeresiyeFis.RowCount != 0)
            {
                btnVeresiyeEkle.Enabled = true;
            }
            else
            {
                btnVeresiyeEkle.Enabled = false;
            }
            // The main panel stays locked until a sale is picked or the new-slip button is
            // pressed, and both of those hide the picker again.
            layoutControl1.Enabled = false;
            panelControl2.Left = 2;
            panelControl2.Top = 110;
            panelControl2.Enabled = true;
            panelControl2.Visible = true;
        }

        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            panelControl2.Visible = false;
            layoutControl1.Enabled = true;
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            // Only the selection count is tested, but the data is read from the focused row, which
            // can differ from the selected one.
            if (GridViewVeresiyeFis.SelectedRowsCount != 0)
            {
                DataRow dr = GridViewVeresiyeFis.GetFocusedDataRow();
                Veresiye veresiye = new Veresiye();
                // Each cell is parsed from its text form, so an empty or DBNull cell throws
                // FormatException here. The price, quantity and total are the columns of
                // GunlukSatislar.
                veresiye.YakitKodu = Convert.ToByte(dr["YakitKodu"].ToString());
                veresiye.YakitAdi = dr["YakitAdi"].ToString();
                veresiye.BirimFiyat = Convert.ToDecimal(dr["YakitBirimFiyati"].ToString());
                veresiye.Miktar = Convert.ToDecimal(dr["YakitMiktari"].ToString());
                veresiye.Plaka = dr["Plaka"].ToString();
                veresiye.Tutar = Convert.ToDecimal(dr["YakitTutar"].ToString());
                gridVeresiyeFisYukle(veresiye);
                panelControl2.Visible = false;
                layoutControl1.Enabled = true;
            }
            else
            {
                MessageBox.Show("Fiş Seçiniz...", "Veresiye Fiş", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnVeresiyeEkle_Click(object sender, EventArgs e)
        {
            // RowCount counts the new-item row at the bottom of the list, so the loop runs over
            // the slip's lines only.
            for (int i = 0; i < GridViewVeresiye.RowCount - 1; i++)
            {
                // The customer check runs inside the loop, so an empty slip with only the new-item
                // row shows no message and writes nothing.
                if (string.IsNullOrEmpty(MusteriID))
                {
                    MessageBox.Show("Lütfen bir müşteri seçin.", "Dravidor", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                Veresiye grid = new Veresiye();
                // Every slip row must be a Veresiye, or the cast throws InvalidCastException; the
                // object made on the line above is replaced at once.
                grid = (Veresiye)GridViewVeresiye.GetRow(i);

                Veresiye veresiye = new Veresiye();
                // When the ID label holds text, every line of the slip gets that same ID;
                // otherwise each line gets a new one.
                if (!string.IsNullOrEmpty(txtVeresiyeID.Text))
                {
                    veresiye.VeresiyeID = new Guid(txtVeresiyeID.Text);
                }
                else
                {
                    veresiye.VeresiyeID = servisSinifi.ReturnGuid();
                }
                veresiye.SeriNoID = 2;
                veresiye.BelgeNo = txtBarkodNo.Text;
                // The date text is parsed with the current culture, so it must match how the date
                // editor displays it.
                veresiye.BelgeTarih = Convert.ToDateTime(tarihText.Text);
                veresiye.MusteriID = new Guid(MusteriID);
                veresiye.YakitKodu = Convert.ToByte(grid.YakitKodu);
                veresiye.YakitAdi = grid.YakitAdi;
                veresiye.Plaka = grid.Plaka;
                veresiye.BirimFiyat = Convert.ToDecimal(grid.BirimFiyat);
                veresiye.Miktar = Convert.ToDecimal(grid.Miktar);
                veresiye.Tutar = Convert.ToDecimal(grid.Tutar);
                // FrmVardiya.vHID must hold a Guid string here, or FormatException stops the loop
                // after the earlier lines have been saved.
                veresiye.VardiyaHID = new Guid(FrmVardiya.vHID);
                veresiye.VeresiyeFisEkle(veresiye);

                CariHareket ch = new CariHareket();
                // A set CariHID gives every line's movement the same movement ID.
                if (!string.IsNullOrEmpty(CariHID))
                {
                    ch.CariHareketID = new Guid(CariHID);
                }
                else
                {
                    ch.CariHareketID = servisSinifi.ReturnGuid();
                }
                ch.CariID = new Guid(MusteriID);
                ch.Tarih = Convert.ToDateTime(tarihText.Text);
                ch.Alacak = 0;
                ch.Aciklama = "Veresiye Fiş";
                // The line total goes to the debit side with credit 0. For example, a 250.00 line
                // adds a movement with Borc 250.00 and Alacak 0.
                ch.Borc = Convert.ToDecimal(grid.Tutar);
                // new Guid() is Guid.Empty, so the movement carries no user.
                ch.KullaniciID = new Guid();
                ch.OncelikSiraNo = 1;
                // Both branches give the slip's own VeresiyeID, because that ID came from the same
                // label text on the lines above.
                if (!string.IsNullOrEmpty(txtVeresiyeID.Text))
                {
                    ch.BelgeID = new Guid(txtVeresiyeID.Text);
                }
                else
                {
                    ch.BelgeID = veresiye.VeresiyeID;
                }
                // These dates come from the machine's clock, not from the slip date used for
                // Tarih.
                ch.ValorTarihi = DateTime.Now.Date;
                ch.DegistirilmeTarihi = DateTime.Now.Date;
                if (!string.IsNullOrEmpty(PersonelID))
                {
                    ch.PersonelID = new Guid(PersonelID);
                }
                else
                {
                    ch.PersonelID = new Guid();
                }
                // The shift's account is the counter-account of each customer debit.
                ch.KarsiHesapID = vardiyaFormu.VardiyaCariID();
                ch.DovizTutar = 0;
                ch.DovizTur = "₺";
                ch.HareketTipID = 0;
                ch.HareketTurID = 0;
                ch.HareketKaydet(ch);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // This part comes from an earlier build of the screen, whose controls and helpers had
        // other names; they are the FrmVeresiye.cs ones below (picker group, slip grid, services).
        private Veresiye veresiyeSinifi => veresiye;
        private Servisler servisSinifi => servisler;
        private Vardiya vardiyaFormu => vardiya;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewVeresiyeFis => gridViewSecim;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewVeresiye => gridViewVeresiyeFis;
        /// <summary>
        /// Enabling btnVeresiyeEkle therefore acts on btnSec, the picker's select button.
        /// </summary>
        private SimpleButton btnVeresiyeEkle => btnSec;
        private DevExpress.XtraEditors.PanelControl layoutControl1 => pnlAna;
        private DevExpress.XtraEditors.GroupControl panelControl2 => grpSecim;
        /// <summary>
        /// panelControl2 and lblVeresiyeFis both resolve to grpSecim, so the caption and the
        /// placement in the activation handler act on the same group.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl lblVeresiyeFis => grpSecim;
        private DevExpress.XtraEditors.DateEdit tarihText => dtBelgeTarih;
        private TextBox txtBarkodNo => txtBelgeNo;
        /// <summary>
        /// The slip ID is carried in this label's Text, and the add handler parses it as a Guid.
        /// </summary>
        private LabelControl txtVeresiyeID => lblVeresiyeID;
    }
}
