/*
 * Turns raw frames from a tank level probe into fuel level, water level, temperature and quantity,
 * pushes these to the matching tank screens, and raises warning icons and fault records. Assigning
 * OkunanVeri drives the whole path: it reads the probe ID from the frame and finds each UcTank in
 * T_EkranList with that address and PortId. It then decodes the hex text fields through Hexdeger,
 * Yakitsou, Sousou and Sicakllik_ayar, sets YakitSeviye (which computes the quantity through
 * Kalibrasyon), and calls the screen update helpers and YakitMiktariYaz. PropListesi builds one
 * instance per database probe row with its alarm thresholds, all sharing one screen list. Durum
 * tracks the communication state and opens or closes a fault record through Servisler after a
 * ten-minute outage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dravidor.Otomasyon.ViewModel;
using Dravidor.Otomasyon.Data;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Dravidor.Otomasyon.Servis;
using System.Threading;
using System.IO;
using System.Windows.Media;


namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// One instance stands for one probe; its public properties hold the last decoded readings,
    /// while the private threshold fields are filled only by PropListesi.
    /// </summary>
    public class HSMProbe
    {
        private UcTank T1;
        private Kalibrasyon SeviyeKalibrasyon;
        private DataBaseConnection connection;
        private Servisler servis;
        private List<Decimal> SuKalibrasyonListesi;
        private byte yakitKodu;
        private List<UcTank> TankEkranListesi;
        private List<Kalibrasyon> TabloSuKalinrasyon;
        /// <summary>
        /// Set to 1 when the last frame had bytes and to 0 when it was empty.
        /// </summary>
        private int haberlesmeDurum;
        private bool YakitVar;
        private string PropAdresi;
        private decimal H_Yakit;
        private decimal PropYakitMiktar;
        private decimal PropSuMiktar;
        private decimal H_Su;
        private decimal ISI;
        private string PropIsaret;
        private decimal probOfset;
        /// <summary>
        /// Alarm thresholds loaded by PropListesi; a value of zero or less turns off the matching
        /// check in YakitMiktariYaz, so instances built only through a constructor never raise
        /// alarms.
        /// </summary>
        private decimal SuMax;
        private decimal YakitMax;
        private decimal YakitMin;
        private decimal SantralMax;
        private decimal UretimMax;
        /// <summary>
        /// Together with PropAdresi, this selects which UcTank entries a reading belongs to, so
        /// probes on different ports can share the same address.
        /// </summary>
        private Guid portID;
        private decimal YakYukarı;
        private string Acikla;
        /// <summary>
        /// Raw water level from the last frame before clamping; it keeps that value even when H_Su
        /// is forced to zero.
        /// </summary>
        public decimal ss;
        
       
        private List<byte> _OkunanVeri;
        /// <summary>
        /// Start of the current outage for Durum. The constructor sets it a year back, and Durum
        /// pushes it a year ahead after recording a fault, so the ten-minute check fires once per
        /// outage.
        /// </summary>
        DateTime SonUygulamaCalisma;
        /// <summary>
        /// Last communication state given to Durum; it starts as true.
        /// </summary>
        bool durum_;

        /// <summary>
        /// Leaves T_EkranList null, so the list must be set (PropListesi does this) before
        /// OkunanVeri or any update helper runs.
        /// </summary>
        public HSMProbe()
        {
            T1 = new UcTank();
            SeviyeKalibrasyon = new Kalibrasyon();
            SuKalibrasyonListesi = new List<decimal>();
            SonUygulamaCalisma = DateTime.Now.AddYears(-1);
            durum_ = true;
            connection = new DataBaseConnection();
            servis = new Servisler();
           
        }

        /// <summary>
        /// Same setup as the parameterless constructor, and also attaches the tank screen list this
        /// probe writes to.
        /// </summary>
        public HSMProbe(List<UcTank> tListesi)
        {

            T1 = new UcTank();
            SeviyeKalibrasyon = new Kalibrasyon();
            SuKalibrasyonListesi = new List<decimal>();
            SonUygulamaCalisma = DateTime.Now.AddYears(-1);
            durum_ = true;
            connection = new DataBaseConnection();

            this.T_EkranList = tListesi;
            servis = new Servisler();
           
        }


        public byte yakitKod
        {
            get { return yakitKodu; }
            set { yakitKodu = value; }
        }

        public List<UcTank> T_EkranList
        {
            get { return TankEkranListesi; }
            set { TankEkranListesi = value; }
        }
        public List<Kalibrasyon> K_TabloListe
        {
            get { return TabloSuKalinrasyon; }
            set { TabloSuKalinrasyon = value; }
        }
        public int HaberlesmeDurum
        {
            get { return haberlesmeDurum; }
            set { haberlesmeDurum = value; }
        }

        public bool YakitVer
        {
            get { return YakitVar; }
            set { YakitVar = value; }
        }
        public string PropID
        {
            get { return PropAdresi; }
            set { PropAdresi = value; }
        }

        /// <summary>
        /// Stores the fuel level and turns it into a quantity. When Kalibrasyon.AktiflikKontrol
        /// returns 0 for this address, OtomatikKalibrasyon is used; otherwise ondalikHesaplama is
        /// used. In both cases the quantity label is refreshed at once.
        /// </summary>
        public decimal YakitSeviye
        {
            get { return H_Yakit; }
            set
            {
                if (SeviyeKalibrasyon.AktiflikKontrol(PropAdresi) == 0)
                {

                    H_Yakit = value;
                    PropYakitMiktar = Convert.ToDecimal(SeviyeKalibrasyon.OtomatikKalibrasyon(this.PropID, H_Yakit));
                    YakitVolumeYaz(("Miktar kg:" + string.Format("{0:N2}", YakitMiktar) + "  Litre"));


                }
                else
                {
                    H_Yakit = value;
                    PropYakitMiktar = SeviyeKalibrasyon.ondalikHesaplama(H_Yakit, this.PropAdresi);
                    YakitVolumeYaz(("Miktar kg:" + string.Format("{0:N2}", YakitMiktar) + "  Litre"));

                }

            }
        }
        public decimal YakitMiktar
        {
            get { return PropYakitMiktar; }
            set { PropYakitMiktar = value; }
        }
        public decimal SuMiktar
        {
            get { return PropSuMiktar; }
            set { PropSuMiktar = value; }
        }
        /// <summary>
        /// Setting this property recomputes SuMiktar through OtomatikKalibrasyon; OkunanVeri writes
        /// H_Su directly, so that path leaves SuMiktar unchanged.
        /// </summary>
        public decimal SuSeviye
        {
            get { return H_Su; }
            set
            {
                H_Su = value;
                PropSuMiktar = Convert.ToDecimal(SeviyeKalibrasyon.OtomatikKalibrasyon(this.PropID, H_Su));
            }
        }
        public decimal Sicaklik
        {
            get { return ISI; }
            set { ISI = value; }
        }
        public string Isaret
        {
            get { return PropIsaret; }
            set { PropIsaret = value; }
        }
        public decimal ProbOfset
        {
            get { return probOfset; }
            set { probOfset = value; }
        }
        public Guid PortId
        {
            get { return portID; }
            set { portID = value; }
        }
        public decimal Yukseklik
        {
            get { return YakYukarı; }
            set { YakYukarı = value; }
        }
        public string Aciklama
        {
            get { return Acikla; }
            set { Acikla = value; }
        }


        /// <summary>
        /// Each received frame is assigned here; the setter parses the frame and updates every
        /// matching screen before it returns.
        /// </summary>
        public List<byte> OkunanVeri
        {
            get { return _OkunanVeri; }
            set
            {

                try
                {
                    _OkunanVeri = value;
                    // An empty list sets HaberlesmeDurum to 0, and then the index below throws, so
                    // the outer catch ends processing with no screen change.
                    if (value.Count > 0)
                    {
                        HaberlesmeDurum = 1;
                    }
                    else
                    {
                        HaberlesmeDurum = 0;
                    }

                    // Byte 4 holds the probe address: values 65 to 69 map to the two-letter IDs
                    // below, 70 maps to "0", and any other byte becomes its single ASCII
                    // character.
                    if (_OkunanVeri[4] == 65)
                    {
                        PropID = "AA";
                    }
                    else if (_OkunanVeri[4] == 66)
                    {
                        PropID = "AB";
                    }
                    else if (_OkunanVeri[4] == 67)
                    {
                        PropID = "AC";
                    }
                    else if (_OkunanVeri[4] == 68)
                    {
                        PropID = "AD";
                    }
                    else if (_OkunanVeri[4] == 69)
                    {
                        PropID = "AE";
                    }
                    else if (_OkunanVeri[4] == 70)
                    {
                        PropID = "0";
                    }

                    else
                    {
                        PropID = Encoding.ASCII.GetString(new byte[] { _OkunanVeri[4] });
                    }



                    // Every screen whose address and port both match is updated; a null
                    // T_EkranList throws into the outer catch.
                    foreach (var item in T_EkranList)
                    {
                        if (item.PropAdres == PropID && item.PortID == PortId)
                        {
                            // The fields sit at fixed offsets: six hex characters for fuel at
                            // 7–12, six for water at 13–18 and four for temperature at 27–30. A
                            // frame therefore needs at least 31 bytes, or the index throws and the
                            // outer catch skips the update.
                            var yakit = Encoding.ASCII.GetString(new[] { _OkunanVeri[7], _OkunanVeri[8], _OkunanVeri[9], _OkunanVeri[10], _OkunanVeri[11], _OkunanVeri[12] });
                            var su =Encoding.ASCII.GetString(new[] { _OkunanVeri[13], _OkunanVeri[14], _OkunanVeri[15], _OkunanVeri[16], _OkunanVeri[17], _OkunanVeri[18] });
                            
                            var isi = Encoding.ASCII.GetString(new[] { _OkunanVeri[27], _OkunanVeri[28], _OkunanVeri[29], _OkunanVeri[30] });
                            try
                            {
                                // The level is measured up from the tank bottom as ProbeBoyu minus
                                // the decoded distance, plus ProbOfset. Example: ProbeBoyu 3000,
                                // distance 1000.5 and offset 2 give 2001.5. Assigning YakitSeviye
                                // also recalculates YakitMiktar.
                                YakitSeviye = Convert.ToDecimal(string.Format("{0}", item.ProbeBoyu - Yakitsou((yakit), item.SpeedOfWire))) + item.ProbOfset;
                                ss = Convert.ToDecimal(string.Format("{0}", (item.ProbeBoyu - Sousou((su), item.SpeedOfWire))));
                                // Water is zeroed when it is not positive or lies above the fuel
                                // level; for example, ss 2100 with fuel at 2001.5 stores 0.
                                if (ss <= 0 || YakitSeviye < ss)
                                {
                                    H_Su = 0;
                                }
                                else
                                {
                                    H_Su = ss;
                                }
                                Sicaklik = Convert.ToDecimal(string.Format("{0}", Sicakllik_ayar((isi))));
                              
                            }
                            catch (Exception e)
                            {
                                // A conversion failure is appended to a log file together with the
                                // raw fuel calculation, and the screens below are still refreshed
                                // with whatever values were last set.
                                string yaz = "\n" + DateTime.Now;
                                yaz += "\n" + e.Message + "\n" + e.Source + "\n" + e.Data + "\n" + e.StackTrace;
                                yaz += "\n" + string.Format("{0}", item.ProbeBoyu - Yakitsou((yakit), item.SpeedOfWire));
                                System.IO.File.AppendAllText("C:\\Teleskop_Log\\Hsm.txt", yaz);
                            }
                            YakitSeviyeGuncelle(string.Format("{0:N2}", YakitSeviye) + " mm");
                            // The fill ratio is the quantity over TankKapasitesi as a percentage;
                            // for example, 4500 of 10000 shows "% 45". This line is outside the
                            // inner try, so a zero capacity throws into the outer catch and skips
                            // the remaining updates.
                            dolulukOranGuncelle("% " + string.Format("{0}", (YakitMiktar * 100) / item.TankKapasitesi));
                            SicaklikGuncelle(string.Format("{0}", Sicaklik) + " °C");
                            SuSeviyeGuncelle(string.Format("{0}", SuSeviye) + " mm");
                            YakitVolumeYaz(("Miktar kg:" + string.Format("{0:N2}", YakitMiktar) + "  Litre"));
                            yakitPaintGuncelle();


                            // Alarm checks run last so they see the quantities just computed.
                            YakitMiktariYaz();
                        }
                    }

                }
                catch (Exception)
                {
                    // Hata olursa direk burası çalışıyor

                }
            }
        }
        /// <summary>
        /// Like the other label helpers, this writes straight to the controls when called on their
        /// dispatcher thread. Otherwise it makes the same writes through a blocking
        /// Dispatcher.Invoke, which keeps the UcTank text fields in step with the labels.
        /// </summary>
        private void YakitSeviyeGuncelle(string text)
        {
            foreach (var item in TankEkranListesi)
            {
                if (item.PropAdres == this.PropID && item.PortID == this.PortId)
                {
                    if (item.lblYakitSeviyesi.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblYakitSeviyesi.Content = text;
                        item.tb_Virtual.Text = text;
                        item.yakitSeviyesi = text;
                    }
                    else
                    {
                        item.lblYakitSeviyesi.Dispatcher.Invoke(
                             System.Windows.Threading.DispatcherPriority.Normal, new ThreadStart(delegate()
                                 {
                                     item.lblYakitSeviyesi.Content = text;
                                     item.tb_Virtual.Text = text;
                                     item.yakitSeviyesi = text;
                                 }));
                    }


                }
            }
        }
        /// <summary>
        /// Writes the fill-ratio text to the label and to dolulukOran for each matching screen.
        /// </summary>
        private void dolulukOranGuncelle(string text)
        {
            foreach (var item in TankEkranListesi)
            {
                if (item.PropAdres == this.PropID && item.PortID == this.PortId)
                {
                    if (item.lblDolulukOran.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblDolulukOran.Content = text;
                    item.dolulukOran = text;
                    }
                    else
                    {
                        item.lblDolulukOran.Dispatcher.Invoke(
                            System.Windows.Threading.DispatcherPriority.Normal, new ThreadStart(delegate()
                                {
                                    item.lblDolulukOran.Content = text;
                                    item.dolulukOran = text;
                                }));

                    }


                }
            }
        }

        /// <summary>
        /// Writes the temperature text to the label and to the sicaklik field of each matching
        /// screen.
        /// </summary>
        private void SicaklikGuncelle(string text)
        {
            foreach (var item in TankEkranListesi)
            {
                if (item.PropAdres == this.PropID && item.PortID == this.PortId)
                {
                    if (item.lblSicaklik.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblSicaklik.Content = text;
                        item.sicaklik = text;
                    }
                    else
                    {
                        item.lblSicaklik.Dispatcher.Invoke(
                            System.Windows.Threading.DispatcherPriority.Normal, new ThreadStart(delegate()
                                {
                                    item.lblSicaklik.Content = text;
                                    item.sicaklik = text;
                                }));
                    }

                }
            }
        }
        /// <summary>
        /// Writes the water level text to the label and to suSeviyesi for each matching screen.
        /// </summary>
        private void SuSeviyeGuncelle(string text)
        {
            foreach (var item in TankEkranListesi)
            {
                if (item.PropAdres == this.PropID && item.PortID == this.PortId)
                {
                    if (item.lblSuSeviyesi.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblSuSeviyesi.Content = text;
                        item.suSeviyesi = text;
                    }
                    else
                    {
                        item.lblSuSeviyesi.Dispatcher.Invoke(
                            System.Windows.Threading.DispatcherPriority.Normal, new ThreadStart(delegate()
                                {
                                    item.lblSuSeviyesi.Content = text;
                                    item.suSeviyesi = text;
                                }));

                    }

                }
            }
        }
        /// <summary>
        /// The YakitSeviye setter also calls this, so the quantity label changes as soon as a level
        /// is assigned, before OkunanVeri finishes.
        /// </summary>
        private void YakitVolumeYaz(string text)
        {
            foreach (var item in TankEkranListesi)
            {
                if (item.PropAdres == this.PropID && item.PortID == this.PortId)
                {

                    if (item.lblYakitMiktar.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblYakitMiktar.Content = text;
                        item.yakitMiktar = text;
                    }
                    else
                    {
                        item.lblYakitMiktar.Dispatcher.Invoke(
                            System.Windows.Threading.DispatcherPriority.Normal, new ThreadStart(delegate()
                                {
                                    item.lblYakitMiktar.Content = text;
                                    item.yakitMiktar = text;
                                }));
                    }

                }
            }
        }
        /// <summary>
        /// Paints the tank rectangle with a vertical gradient whose offsets run from 0 at the top
        /// to 1 at the bottom. The bands are blue below offset i, a white line, red from k up to
        /// just above i, and white up to the top.
        /// </summary>
        private void yakitPaintGuncelle()
        {
            foreach (var item in TankEkranListesi)
            {
                if (item.PropAdres == this.PropID && item.PortID == this.PortId)
                {
                    if (item.rectangle1.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        System.Windows.Media.LinearGradientBrush aLinearGradientBrush = new System.Windows.Media.LinearGradientBrush();

                        aLinearGradientBrush.EndPoint = new System.Windows.Point(0.5, 1);
                        aLinearGradientBrush.StartPoint = new System.Windows.Point(0.5, 0);

                        // Both ratios are percentages of the screen height Yukseklik. Example:
                        // height 2000, water 200 and fuel 1200 give yakerime 10 and suerime 50, so
                        // i is 0.9 and k is 0.4. That paints blue from 0.9 to 1, red from 0.4 to
                        // 0.88, and white from 0.39 upward.
                        decimal suerime = ((YakitSeviye - SuSeviye) * 100M) / item.Yukseklik;
                        decimal yakerime = ((SuSeviye * 100M) / item.Yukseklik);

                        double i = 1; double j = 0; double k = 1;
                        i = i - Convert.ToDouble(yakerime) * Convert.ToDouble(0.01);
                        k = i - Convert.ToDouble(suerime) * Convert.ToDouble(0.01);

                        Color Blue = Colors.Blue;
                        Color White = Colors.White;
                        Color Kirmizi = Color.FromArgb(255, 206, 57, 32);

                        // Stops only one hundredth apart give near-hard edges between the bands
                        // instead of a long blend.
                        GradientStop topboyamaMavi = new GradientStop(Blue, 1);
                        GradientStop topboyamaMavi1 = new GradientStop(Blue, i);
                        GradientStop topboyamaBeyaz = new GradientStop(White, (i - 0.01));

                        GradientStop yakitboyamaBeyaz = new GradientStop(Kirmizi, i - 0.02);
                        GradientStop yakitboyamaKirmizi = new GradientStop(Kirmizi, k);
                        GradientStop yakitboyamaBeyaz1 = new GradientStop(White, k - 0.01);
                        GradientStop altboyamaBeyaz = new GradientStop(White, j);

                        aLinearGradientBrush.GradientStops.Clear();
                        aLinearGradientBrush.GradientStops.Add(topboyamaMavi);
                        aLinearGradientBrush.GradientStops.Add(topboyamaMavi1);
                        aLinearGradientBrush.GradientStops.Add(topboyamaBeyaz);

                        aLinearGradientBrush.GradientStops.Add(yakitboyamaBeyaz);
                        aLinearGradientBrush.GradientStops.Add(yakitboyamaKirmizi);
                        aLinearGradientBrush.GradientStops.Add(yakitboyamaBeyaz1);

                        aLinearGradientBrush.GradientStops.Add(altboyamaBeyaz);
                        item.rectangle1.Fill = aLinearGradientBrush;

                    }
                    else
                    {
                        // Off the UI thread, the identical brush is built inside Invoke, so the
                        // same offsets apply.
                        item.rectangle1.Dispatcher.Invoke(
                            System.Windows.Threading.DispatcherPriority.Normal, new ThreadStart(delegate()
                                {

                                    
                                    System.Windows.Media.LinearGradientBrush aLinearGradientBrush = new System.Windows.Media.LinearGradientBrush();

                                    aLinearGradientBrush.EndPoint = new System.Windows.Point(0.5, 1);
                                    aLinearGradientBrush.StartPoint = new System.Windows.Point(0.5, 0);

                                    decimal suerime = ((YakitSeviye - SuSeviye) * 100M) / item.Yukseklik; 
                                    decimal yakerime = ((SuSeviye * 100M) / item.Yukseklik);

                                    double i = 1; double j = 0; double k = 1;
                                    i = i - Convert.ToDouble(yakerime) * Convert.ToDouble(0.01);
                                    k = i - Convert.ToDouble(suerime) * Convert.ToDouble(0.01);

                                    Color Blue = Colors.Blue;
                                    Color White = Colors.White;
                                    Color Kirmizi = Color.FromArgb(255, 206, 57, 32);

                                    GradientStop topboyamaMavi = new GradientStop(Blue, 1);
                                    GradientStop topboyamaMavi1 = new GradientStop(Blue, i);
                                    GradientStop topboyamaBeyaz = new GradientStop(White, (i - 0.01));

                                    GradientStop yakitboyamaBeyaz = new GradientStop(Kirmizi, i - 0.02);
                                    GradientStop yakitboyamaKirmizi = new GradientStop(Kirmizi, k);                                    
                                    GradientStop yakitboyamaBeyaz1 = new GradientStop(White, k - 0.01);
                                    GradientStop altboyamaBeyaz = new GradientStop(White, j);

                                    aLinearGradientBrush.GradientStops.Clear();
                                    aLinearGradientBrush.GradientStops.Add(topboyamaMavi);
                                    aLinearGradientBrush.GradientStops.Add(topboyamaMavi1);
                                    aLinearGradientBrush.GradientStops.Add(topboyamaBeyaz);

                                    aLinearGradientBrush.GradientStops.Add(yakitboyamaBeyaz);
                                    aLinearGradientBrush.GradientStops.Add(yakitboyamaKirmizi);
                                    aLinearGradientBrush.GradientStops.Add(yakitboyamaBeyaz1);

                                    aLinearGradientBrush.GradientStops.Add(altboyamaBeyaz);

                                    item.rectangle1.Fill = aLinearGradientBrush;

                                }));
                    }
                }
            }

        }

        private void BilgiGuncelle(UcTank tank)
        {

        }
        /// <summary>
        /// Checks the five thresholds for each matching screen and collects one line per tripped
        /// check into alarmnedeni. It then shows the warning image with that text as its tooltip,
        /// or hides the image when nothing tripped.
        /// </summary>
        private void YakitMiktariYaz()
        {
            foreach (var item in TankEkranListesi)
            {
                if (item.PropAdres == this.PropID && item.PortID == this.PortId)
                {
                    string alarmnedeni;
                    bool high_high = false;
                    bool high = false;
                    bool low = false;
                    bool low_low = false;
                    bool H = false;
                    alarmnedeni = "";

                    try
                    {
                        #region alarm Kontrol
                        // SuMax trips when the water level rises above it.
                        if (SuMax > Convert.ToDecimal(0))
                        {
                            if (SuMax < SuSeviye)
                            {
                                high_high = true;
                                alarmnedeni += "Su Seviyesi Max \n";
                            }
                            else
                                high_high = false;

                        }
                        else
                            high_high = false;

                        // YakitMax is compared with the water quantity PropSuMiktar and trips when
                        // that quantity is larger.
                        if (YakitMax > Convert.ToDecimal(0))
                        {
                            if (YakitMax < PropSuMiktar)
                            {
                                high = true;
                                alarmnedeni += "Su Hacmi Max \n";
                            }
                            else
                                high = false;
                        }
                        else
                            high = false;
                        if (YakitMin > Convert.ToDecimal(0))
                        {



                            // Raises the flag when the fuel amount is below YakitMin.
                            if (YakitMin > PropYakitMiktar)
                            {
                                low = true;
                                alarmnedeni += "Yakıt Hacmi Min \n";
                            }
                            else
                                low = false;

                        }
                        else
                            low = false;
                        // SantralMax and UretimMax both act as lower limits on the fuel quantity
                        // and trip when the quantity falls below them.
                        if (SantralMax > Convert.ToDecimal(0))
                        {

                            if (SantralMax > PropYakitMiktar)
                            {
                                low_low = true;
                                alarmnedeni += "Santral Min\n";
                            }
                            else
                                low_low = false;
                        }
                        else
                            low_low = false; 
                        if (UretimMax > Convert.ToDecimal(0))
                        {
                            if (UretimMax > PropYakitMiktar)
                            {
                                H = true;
                                alarmnedeni += "Üretim Min\n";
                            }
                            else
                                H = false;
                        }
                        else
                            H = false;

                        #endregion

                    }
                    catch (Exception)
                    {
                    }
                        

                    if (high_high || high || low || low_low || H)
                    {

                        // BeginInvoke queues the change without waiting, unlike the label helpers,
                        // so the icon may change after this method has returned.
                        item.imageUyari.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new ThreadStart(delegate()
                        {
                            item.imageUyari.Visibility = System.Windows.Visibility.Visible;
                            item.imageUyari.ToolTip = alarmnedeni;
                        }));
                    }
                           
                       else
                       item.imageUyari.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new ThreadStart(delegate()
                        {
                        item.imageUyari.Visibility = System.Windows.Visibility.Hidden;
                        }));
                }
            }
        }

               




        /// <summary>
        /// Builds one probe per tbl_Probe row, all sharing this instance's screen list. Column 0 is
        /// the ID, and column 1 is unboxed straight to byte, so it must come back as a byte value.
        /// Yukseklik and Aciklama default to 0 and empty. The five threshold columns and TankPortID
        /// must hold values, because an empty string fails both Convert.ToDecimal and the Guid
        /// constructor.
        /// </summary>
        public List<HSMProbe> PropListesi()
        {
            List<HSMProbe> list = new List<HSMProbe>();

            foreach (DataRow row in connection.MyReader("select * from tbl_Probe").Rows)
            {
                HSMProbe tempList = new HSMProbe();
                tempList.PropID = row.ItemArray[0].ToString();
                tempList.yakitKod = (byte)row.ItemArray[1];
                tempList.Yukseklik = !String.IsNullOrEmpty(row["Yukseklik"].ToString()) ? Convert.ToDecimal(row["Yukseklik"].ToString()) : 0;
                tempList.T_EkranList = TankEkranListesi;
                tempList.Aciklama = !String.IsNullOrEmpty(row["Aciklama"].ToString()) ? row["Aciklama"].ToString() : string.Empty;
                tempList.SuMax = Convert.ToDecimal(row["SuMaks"].ToString());
                tempList.YakitMax = Convert.ToDecimal(row["YakitMaks"].ToString());
                tempList.YakitMin = Convert.ToDecimal(row["YakitMin"].ToString());
                tempList.SantralMax = Convert.ToDecimal(row["SantralMax"].ToString());
                tempList.UretimMax = Convert.ToDecimal(row["UretimMax"].ToString());
                tempList.PortId = new Guid(row["TankPortID"].ToString());
                list.Add(tempList);
            }

            return list;
        }
        /// <summary>
        /// Writes one movement row through the miloo_tankadet stored procedure with a new IslemID
        /// and an empty ReceteID. Nothing is written when the amount is zero or negative, or not
        /// below TankKapasitesi; for example, 10000 in a 10000 tank is skipped.
        /// </summary>
        public void TankHareketKaydet(UcTank tank, decimal ymiktar, byte hareketID, decimal YakitSev, decimal SuMik, decimal SuSev, decimal isi)
        {
            if (ymiktar > 0 && ymiktar < tank.TankKapasitesi)
            {


                SqlParameter[] param = 
                {

                     connection.CreateParameter("@IslemID",SqlDbType.UniqueIdentifier, Guid.NewGuid()),
                    connection.CreateParameter("@TankID",SqlDbType.UniqueIdentifier, tank.TankID),
                    connection.CreateParameter("@YakitKodu",SqlDbType.Int, tank.YakitKodu),
                    connection.CreateParameter("@Miktar",SqlDbType.Decimal,ymiktar),
                    connection.CreateParameter("@HareketID",SqlDbType.TinyInt, hareketID),
                    connection.CreateParameter("@ReceteID",SqlDbType.UniqueIdentifier, Guid.Empty),
                    connection.CreateParameter("@YakitSeviye",SqlDbType.Decimal, YakitSev),
                    connection.CreateParameter("@SuMiktar",SqlDbType.Decimal, SuMik),
                    connection.CreateParameter("@SuSeviye",SqlDbType.Decimal, SuSev),
                    connection.CreateParameter("@Isi",SqlDbType.Decimal, isi),
                    connection.CreateParameter("@Tarih", SqlDbType.DateTime, DateTime.Now.ToString("G"))
            };
                connection.ExecuteStoredPrecodure("miloo_tankadet", param);
            }
        }
        public void TankHareketKaydet2(UcTank tank, decimal ymiktar, byte hareketID)
        {

        }

        /// <summary>
        /// Returns the first screen with the given address, ignoring the port; when nothing
        /// matches, the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        internal UcTank UcTankBul(string adres)
        {

            List<UcTank> tankListesi = new List<UcTank>();

            foreach (var item in this.TankEkranListesi)
            {
                if (item.PropAdres == adres)
                {
                    tankListesi.Add(item);
                }

            }

            return tankListesi[0];
        }

        /// <summary>
        /// Turns a hex field into a distance. Hexdeger rewrites the string as decimal digits, and
        /// the count is multiplied by SpeedOfWire (or by 305218 when that is zero or less) and
        /// divided by 100000000. Example: "0003E8" is 1000, which gives 3.05218 with the default
        /// factor. A string that is not valid hex is left as it is; if Convert.ToDecimal then
        /// fails, the error is logged and 0 is returned.
        /// </summary>
        private decimal Yakitsou(string value, decimal speedw)
        {
            var a = new decimal(0);
            try
            {
                Hexdeger(ref value);
                if (speedw <= 0)
                    a = (Convert.ToDecimal(value) * Convert.ToDecimal(305218));
                else
                    a = (Convert.ToDecimal(value) * Convert.ToDecimal(speedw));
                a = a / 100000000;
            }
            catch (Exception ex)
            {

                string yaz = "\n" + DateTime.Now;
                yaz += "\nYakitOkumaHatasi\n Open File Error";
                yaz += "\n" + "Hata:" + ex.Message;

                System.IO.File.AppendAllText("C:\\Teleskop_Log\\errorlog.txt", yaz);

            }

            return a;
        }
        /// <summary>
        /// Same conversion as Yakitsou, applied to the water field and logged under its own
        /// heading.
        /// </summary>
        private decimal Sousou(string value, decimal spw)
        {
            decimal b;
            b = 0;
            try
            {
                Hexdeger(ref value);
                if (spw <= 0)
                    b = (Convert.ToDecimal(value) * Convert.ToDecimal(305218));
                else
                    b = (Convert.ToDecimal(value) * Convert.ToDecimal(spw));
                b = b / 100000000;
            }
            catch (Exception ex)
            {

                string yaz = "\n" + DateTime.Now;
                yaz += "\nSuOkumaHatasi\n Su Okuma";
                yaz += "\n" + "Hata:" + ex.Message;               
                System.IO.File.AppendAllText("C:\\Teleskop_Log\\errorlog.txt", yaz);

            }
            return b;
        }
        /// <summary>
        /// Rebuilds the temperature from two hex bytes. The first byte's 8 bits are rotated left by
        /// one to form the whole part. The second byte's bits are rotated right by three, and the
        /// fourth character of the rotated first byte is added to give the fraction digits. The two
        /// parts are joined with a comma. Example: "1A40" gives 00110100 (52) and 00001000 (8) plus
        /// 1, so "52,9".
        /// </summary>
        private decimal Sicakllik_ayar(string value)
        {
            decimal sicaklik = 0;
            try
            {
                string yaz = value.Substring(0, 2);
                yaz = binarySicaklik(yaz);
                yaz = yaz + "" + yaz.Substring(0, 1);
                yaz = yaz.Remove(0, 1);
                string aa = value.Substring(2, 2);
                aa = binarySicaklik(aa);
                aa = aa.Substring(aa.Length - 3, 3) + "" + aa;
                aa = aa.Remove(aa.Length - 3, 3);
                int a = Convert.ToInt32(aa, 2) + Convert.ToInt32(yaz.Substring(yaz.Length - 5, 1), 2);
                aa = a.ToString();
                a = Convert.ToInt32(yaz, 2);
                yaz = a.ToString();

                // A whole part of three or more digits keeps only its first two; for example, 130
                // becomes 13.
                if (yaz.Length > 2)
                {

                    yaz = yaz.Substring(0, 2);

                }
                // Convert.ToDecimal reads the comma through the current culture, so the value
                // depends on that culture's separators; any failure is logged and 0 is returned.
                sicaklik = Convert.ToDecimal(yaz + "," + aa);
            }
            catch (Exception ex)
            {
                string yaz2 = "\n" + DateTime.Now;
                yaz2 += "\nSicaklikOkumaHatasi\n Sicaklik OkumaHatasiFile Error";
                yaz2 += "\n" + "Hata:" + ex.Message;
                System.IO.File.AppendAllText("C:\\Teleskop_Log\\errorlog.txt", yaz2);
            }

            return sicaklik;
        }
        /// <summary>
        /// Returns the hex string as decimal digits, or an empty string when parsing fails; for
        /// example, "FF" gives "255".
        /// </summary>
        private string Hexdeger(string hex)
        {
            long Sayi;
            string yen;
            try
            {
                Sayi = Int64.Parse(hex, System.Globalization.NumberStyles.HexNumber);
                hex = Sayi.ToString();
                yen = hex;
            }
            catch
            {
                yen = string.Empty;
            }
            return yen;

        }
        /// <summary>
        /// Converts a hex byte to binary padded to 8 digits, which the rotations in Sicakllik_ayar
        /// rely on; for example, "05" gives "00000101".
        /// </summary>
        private string binarySicaklik(string deger)
        {
            string binary = "";
            binary = Convert.ToString(Convert.ToInt32(deger, 16), 2);
            if (binary.Length < 8)
            {
                int say = binary.Length;
                for (int i = 0; i < 8 - say; i++)
                {
                    binary = "0" + binary;
                }
            }
            return binary;
        }
        /// <summary>
        /// Formats a byte as two uppercase hex digits; for example, 10 gives "0A".
        /// </summary>
        public string HexToString(byte hexValue)
        {
            var strValue = new StringBuilder();
            strValue.AppendFormat("{0:x2}", hexValue);
            return strValue.ToString().ToUpper();
        }
        /// <summary>
        /// Replaces value in place with its decimal form; for example, "0003E8" becomes "1000".
        /// When parsing fails, value is left unchanged and the caller's conversion decides the
        /// outcome.
        /// </summary>
        private void Hexdeger(ref string value)
        {
            long Sayi;
            try
            {
                Sayi = Int64.Parse(value, System.Globalization.NumberStyles.HexNumber);
                value = Sayi.ToString();
            }
            catch
            {

            }

        }
        /// <summary>
        /// Tracks whether the probe is communicating; the caller is expected to set it repeatedly,
        /// because the outage timer is only checked when a new value arrives.
        /// </summary>
        public Boolean Durum
        {
            get
            {
                return durum_;
            }
            set
            {
                // A change from true to false stamps the start of the outage. A change from false
                // to true calls DegerYaz(1) to close the fault, whether or not a record was
                // opened.
                if (durum_ && !value) SonUygulamaCalisma = DateTime.Now;

                else if (!durum_ && value && !Durum)
                    DegerYaz(1);

                if (!value)
                {
                    // Only a repeated false can open a fault, because durum_ is still true during
                    // the first one. Example: false at minute 0 stamps the time; false again at
                    // minute 11 calls DegerYaz(0) and moves the stamp a year ahead. Later false
                    // values then do nothing until a true starts a new cycle.
                    if (((TimeSpan)(DateTime.Now - SonUygulamaCalisma)).TotalMinutes > 10 && !Durum)
                    {
                        DegerYaz(0);
                        SonUygulamaCalisma = DateTime.Now.AddYears(1);
                    }
                }
                durum_ = value;
            }
        }
        /// <summary>
        /// Status 1 closes the fault for this probe address through Servisler.ArizaKapat. Any other
        /// status opens one with the address followed by " No COm". Both calls pass 6 as the second
        /// argument.
        /// </summary>
        public void DegerYaz(int status)
        {
            if (status == 1)
            {
                servis.ArizaKapat(PropAdresi, 6);
            }
            else
            {
                servis.ArizaKaydiOlustur(PropAdresi + " No COm", 6);

            }
        }
    }
    }
