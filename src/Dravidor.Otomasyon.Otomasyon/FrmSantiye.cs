/*
 * Runs a Windows form that registers a new account (cari) together with a fuel card, with the card
 * serial number read from a selected card reader. On load it fills the account-type, fleet,
 * km-calculation and reader-address lists from the data services. Starting the reader launches one
 * background thread running read, which finds the reader by address, polls it, and passes each
 * card number to KartSeriNoBosalt, which marshals it onto the UI thread into txtKartSeriNo. Saving
 * builds the next account code, inserts the account, and only if that succeeds saves the card
 * record.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Threading;
using Optumus.Automation;
using System.Windows.Forms;
using System.Collections.Generic;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmSantiye : System.Windows.Forms.Form
    {
        Servis.KartTuru KartTuruServis = new Servis.KartTuru();
        /// <summary>
        /// Account-type rows loaded in FrmSantiye_Load; btnKaydet_Click later maps the selected
        /// type name back to its ID through this table.
        /// </summary>
        DataTable dtCariTip;
        DataTable dtKartOkuyucu;
        Servis.PetrolKartOkuyucu PetrolKartOkuyucu = new Servis.PetrolKartOkuyucu();
        /// <summary>
        /// Countdown shared across polling passes for Arfid10 readers; it starts at 0, so the first
        /// pass boots the reader.
        /// </summary>
        int time;
        public int nobas;

        public FrmSantiye(List<KartOkuyucu> okuyucuList)
        {
            InitializeComponent();
            this.okuyucuList = okuyucuList;            
        }

        /// <summary>
        /// Readers supplied by the caller; OkuycuBul searches this list by address on every polling
        /// pass.
        /// </summary>
        public List<KartOkuyucu> okuyucuList { get; set; }
        public byte Adres { get; set; }

        public KartOkuyucu Reader { get; set; }

        /// <summary>
        /// Static, so the value is shared by every instance of this form.
        /// </summary>
        public static byte Aktif { get; set; }

        public Thread SendData { get; set; }

        /// <summary>
        /// Each pass looks the reader up again by Adres, so a later click that changes Adres takes
        /// effect on the next pass; if no reader matches, Reader is null, no branch runs and
        /// gelenKart stays empty.
        /// </summary>
        public void read()
        {          
            string gelenKart = "";

            // Runs on a background thread, polling the reader about every 15 ms. It stops once
            // the form has been disposed.
            while (!IsDisposed)
            {
                Reader = OkuycuBul(Adres);
                
                if (Reader is Arfid10Reader)
                {
                    try
                    {
                        
                        // Bootup runs when the countdown hits 0 and the counter is reset to 15, so
                        // it repeats on every 16th pass: one boot pass, then 15 decrement passes.
                        if (time == 0)
                        {
                            Reader.Bootup();
                            time = 15;
                        }
                        else
                        {
                            time--;
                        }

                        Reader.ReadState();
                    }
                    catch (Exception ex)
                    {
                        // A failed boot or state read is only appended to Log.txt; the switch
                        // below still runs on whatever State the reader last held.
                        string log = DateTime.Now + " Okuyucu" + Reader.Adres + " : Okuyucu Bağlantı Sorunu : " + ex.Message +
                                     Environment.NewLine;
                        File.AppendAllText(Application.StartupPath + "\\Log.txt", log);
                    }

                    switch (Reader.State)
                    {
                        case ArfidReaderState.APPSTARTED:
                            Reader.DisplayPlaceCard();
                            break;
                        case ArfidReaderState.CARDDETECTED:
                            break;
                        case ArfidReaderState.READCARD:
                            // The UID is cleared right after reading it; the '00000000' value is
                            // not forwarded below.
                            gelenKart = Reader.Karttanimla();
                            Reader.ClearUID();
                            if (gelenKart != "00000000")
                            {
                                Reader.DisplayPlaceCard();
                            }

                            break;
                        case ArfidReaderState.WAITCARDREMOVE:
                            break;
                        case ArfidReaderState.CARDREMOVED:
                            Reader.DisplayMainScreen();
                            break;
                        default:
                            break;
                    }
                }
                else if (Reader is OrbusReader)
                {
                    gelenKart = Reader.Karttanimla();

                    if (gelenKart != "00000000")
                    {
                        Reader.ClearUID();
                        Reader.DisplayMainScreen();
                    }
                }
                else if (Reader is RFIDReaderr)
                {
                    // This reader type exposes its last card number as a field, so it is read and
                    // blanked here by hand so the same card is not reported again on the next
                    // pass.
                    gelenKart = ((RFIDReaderr)Reader).Master.RFID_MODUL.Card_No;
                    ((RFIDReaderr)Reader).Master.RFID_MODUL.Card_No = "";
                }
                else if (Reader is RFIDReaderr2)
                {
                    gelenKart = Reader.ReadCardID();
                }
                else if (Reader is TuvaReader)
                {
                    gelenKart = Reader.ReadCardID();
                }                
                else if (Reader is TuvaReader2)
                {
                    gelenKart = Reader.ReadCardID();
                }                
                else if (Reader is AsisCobraReader)
                {
                    gelenKart = Reader.ReadCardID();
                }

                // Only a non-empty result that differs from '00000000' reaches the text box;
                // gelenKart is then reset so it is not sent again.
                if (!String.IsNullOrEmpty(gelenKart) && gelenKart != "00000000")
                {
                    KartSeriNoBosalt(gelenKart);
                    gelenKart = "";
                }

                Thread.Sleep(15);
            }
            
        }

        /// <summary>
        /// The icon and the title text change only if the icon file exists, and any failure there
        /// is swallowed so loading continues. The combo boxes are filled in order: account types
        /// from the CariTipi column, fleets with the first one preselected, the first
        /// km-calculation item, then reader addresses from the Adres column.
        /// </summary>
        private void FrmSantiye_Load(object sender, EventArgs e)
        {
            if (File.Exists(Application.StartupPath + "\\Resurces\\Ico\\logo.ico"))
            {
                try
                {
                    this.Icon = new Icon(Application.StartupPath + @"\Resurces\Ico\logo.ico");
                    this.Text = this.Text.Replace("DRAVIDOR", FrmOtmParametreler.FirmaAdi);
                }
                catch (Exception)
                {
                    
                    
                }
               
            }

            //ilk önce cari tipleirnin yükleme yaptık.

            Servis.Cari Cari_Tip = new Servis.Cari();

            dtCariTip = Cari_Tip.FillCariTip(-1);

            foreach (DataRow row in dtCariTip.Rows)
                cmbCariTip.Properties.Items.Add(row["CariTipi"]);

            DB DB = new DB();

            DataTable table = DB.GetDataTable("SELECT FiloAdi FROM Filolar");

            for (int i = 0; i < table.Rows.Count; i++)
            {
                cmbFilo.Properties.Items.Add(table.Rows[i][0].ToString());
            }

            if (cmbFilo.Properties.Items.Count > 0)
            {
                cmbFilo.Text = cmbFilo.Properties.Items[0].ToString();
            }

            cmbKmHesabi.SelectedIndex = 0;

            dtKartOkuyucu = PetrolKartOkuyucu.KartOkuyucuGetir();
            foreach (DataRow row in dtKartOkuyucu.Rows)
                cmbKartOkuyucular.Properties.Items.Add(row["Adres"]);

            //kartokuyucuyu get ettik.           
        }

        /// <summary>
        /// Also wired to txtKartNo's button in the designer. The selected address text goes through
        /// Convert.ToByte, so it must be a whole number from 0 to 255.
        /// </summary>
        private void btnOkuyucuBaslat_Click(object sender, EventArgs e)
        {
            if (cmbKartOkuyucular.Text != string.Empty)
            {
                Aktif = Convert.ToByte(cmbKartOkuyucular.Text);
                this.Adres = Convert.ToByte(cmbKartOkuyucular.Text);
                // Only one polling thread runs. Later clicks change the address it polls.
                if (SendData == null || !SendData.IsAlive)
                {
                    SendData = new Thread(read);
                    SendData.IsBackground = true;
                    SendData.Priority = ThreadPriority.Lowest;
                    SendData.Start();
                }
                
            }
            else
            {
                MessageBox.Show("Lütfen Kart Okuyucu Seçiniz.");
            }

        }

        /// <summary>
        /// Returns the first reader in okuyucuList whose Adres equals the argument, or null when
        /// none does.
        /// </summary>
        public KartOkuyucu OkuycuBul(byte adres)
        {
            foreach (KartOkuyucu okuyucu in okuyucuList)
            {
                if (okuyucu.Adres == adres)
                {
                    return okuyucu;
                }
            }

            return null;
        }
        
        /// <summary>
        /// Called from the polling thread; Invoke runs this same method again on the UI thread
        /// through the dl delegate and blocks the worker until the text box is updated.
        /// </summary>
        private void KartSeriNoBosalt(string gelenKart)
        {
            if (txtKartSeriNo.InvokeRequired)
            {
                dl _dl = new dl(KartSeriNoBosalt);
                try
                {
                    txtKartSeriNo.Invoke(_dl, gelenKart);
                }
                catch (InvalidOperationException)
                {
                    // The form was closed; there is no text box left to update.
                }
            }
            else
            {
                if (gelenKart != null)
                {
                    txtKartSeriNo.Text = gelenKart;
                }               
            }
        }
        
        private delegate void dl(string text);
        
        /// <summary>
        /// Both the account name and type must be filled, otherwise nothing is saved. The card is
        /// saved only after CariEkle reports more than zero, so a failed account insert leaves no
        /// card record.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {            
            Servis.Cari cari = new Servis.Cari();
            if (!string.IsNullOrEmpty(txtCariAdi.Text) && !string.IsNullOrEmpty(cmbCariTip.Text) )
            {
                cari.CariAdi = txtCariAdi.Text;

                #region Cari Kodu verme

                cari.ParentID = new Guid();

                DB DB = new DB();
                // The code is derived from the largest numeric CariKodu among these rows, starting
                // from the first row's value; non-numeric codes are skipped by TryParse.
                DataTable table = DB.GetDataTable("SELECT CariKodu FROM CARI WHERE CariTipID =1 AND ParentID IS NULL");
                string cariKodu = "1";
                int geldiMi = Convert.ToInt32(table.Rows[0][0].ToString());
                foreach (DataRow satir in table.Rows)
                {
                    int kod;
                    if (int.TryParse(satir[0].ToString(), out kod) && kod > geldiMi) geldiMi = kod;
                }
                geldiMi++;

                // The result is "1" followed by the next number zero-padded to five digits, e.g.
                // largest 41 gives 42, length 2, three zeros added, so "100042"; at five digits or
                // more no padding is added, e.g. 12345 gives "112346".
                if (geldiMi.ToString().Length < 5)
                {
                    for (int i = 0; i < (5 - geldiMi.ToString().Length); i++)
                    {
                        cariKodu += 0;
                    }

                    cariKodu += geldiMi;
                }
                else
                {
                    cariKodu += geldiMi;
                }

                cari.CariKodu = cariKodu;

                #endregion
                cari.CariYetkili = "1";
                cari.CariIl = "";
                cari.CariVergiNo = "";
                cari.CariVergiDairesi = "";
                cari.CariTelefon = "";
                // Default type ID, kept when no row of dtCariTip matches the selected text.
                cari.CariTipID = 1;
                cari.DegistirenKullaniciKodu = "Admin";
                cari.DegistirilmeTarih = DateTime.Now;
                cari.DegistirenKullaniciKodu = "1";
                cari.KullaniciKodu = "1";

                //Cari ekle komutu
                foreach (DataRow row in dtCariTip.Rows)
                {
                    // Matches the selected type by the text in column 1 of the loaded rows and
                    // takes its ID from column 0, which must hold a boxed int for the cast to
                    // succeed.
                    if (cmbCariTip.SelectedItem.ToString() == row.ItemArray[1].ToString())
                    {
                        cari.CariTipID = (int)row.ItemArray[0];
                    }
                }

                if (cari.CariEkle(cari) > 0)
                {
                    // The card is saved with the serial from the reader or typed text, KartTurID
                    // 1, Aktif 0, and the chosen fleet and km-calculation texts.
                    KartTuruServis.KartSeriNo = txtKartSeriNo.Text;
                    KartTuruServis.KartTurID = 1;
                    KartTuruServis.KartNo = txtKartNo.Text;
                    KartTuruServis.Aktif = 0;
                    KartTuruServis.KartTipi = "Sayaçsız";
                    KartTuruServis.Filo = cmbFilo.Text;
                    KartTuruServis.KmHesaplama = cmbKmHesabi.Text;
                    if (KartTuruServis.KartKaydet(KartTuruServis) > 0)
                    {
                        MessageBox.Show("Cari Başarı ile Kaydedildi.");
                    }
                    else
                    {
                        MessageBox.Show("Cari Kaydedilirken Hata oluştu.");
                    }
                }
                else
                {
                    MessageBox.Show("Cari Kaydedilirken Hata oluştu. Bu işlem için admin yetkisi sahip olan bir kullanıcının giriş yapması gerekmektedir. Lütfen uygulamayı kapatıp admin kullanıcı ile tekrar giriş yapıp, bu işlemi gerçekleştiriniz.");
                }


            }
            else
            {
                MessageBox.Show("Lütfen Cari Adı ve Tipi giriniz.");
            }

        }


    }
}
