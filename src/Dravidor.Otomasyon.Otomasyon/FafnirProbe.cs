/*
 * Turns byte frames from a level probe into tank readings and shows them on WPF tank controls. A
 * frame assigned to OkunanVeri is split into a three-letter command, a two-character probe address
 * and ASCII digits. The UcTank with that address and port is picked, and the value goes through
 * the YakitSeviye, SuSeviye or Sicaklik setters, where fuel and water levels become volumes
 * through Kalibrasyon. The private display helpers move onto each control's dispatcher thread, and
 * AlarmKontrol compares readings with per-probe limits that PropListesi loads from T_ProbList.
 * Durum tracks loss of communication and opens or closes a fault record through Servisler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Dravidor.Otomasyon.Data;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Media;
using Dravidor.Otomasyon.Servis;
using System.Timers;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class FafnirProbe
    {

        UcTank T1 = new UcTank();
        /// <summary>
        /// Calibration helper that every level setter uses to turn a level into a volume.
        /// </summary>
        Kalibrasyon kb = new Kalibrasyon();
        DataBaseConnection baglanti;
        Servisler servis;
        List<decimal> myList = new List<decimal>();

        byte yakitKodu;
        /// <summary>
        /// Shared with the probes built by PropListesi. Every display helper and the frame parser
        /// loop over it, so it must be set before a frame arrives, or the foreach throws
        /// NullReferenceException.
        /// </summary>
        List<UcTank> T_EkranListesi;
        List<Kalibrasyon> K_Liste;
        int haberlesmeDurumu;
        bool yakitVer;
        string propId;
        decimal yakitSeviyesi;
        decimal yakitMiktari;
        decimal suMiktari;
        decimal suSeviyesi;
        decimal sicaklik;
        string isaret;
        decimal probOfset;
        decimal yukseklik;
        /// <summary>
        /// The five alarm limits below are filled only by PropListesi. On an instance made by
        /// either constructor they stay 0, and AlarmKontrol treats 0 as "limit off", so no alarm
        /// fires.
        /// </summary>
        decimal yakitAlarm_Min;
        decimal suSeviyesiAlarm_Min;
        decimal suMiktariAlarm_max;
        decimal yakitAlarmMiktari_Min;
        decimal yakitAlarmMiktari_Max;
        Guid portId;
        List<byte> okunanveri;


        /// <summary>
        /// Start of the current communication outage, used by Durum to measure how long the probe
        /// has been silent.
        /// </summary>
        DateTime sonHaberlesme;
        bool durum;

        public FafnirProbe()
        {
            // Starts a year in the past. Durum starts true, so the first true-to-false change
            // overwrites this value before any elapsed time is checked.
            sonHaberlesme = DateTime.Now.AddYears(-1);

            durum = true;
            baglanti = new DataBaseConnection();
            servis = new Servisler();
        }

        public FafnirProbe(List<UcTank> tListesi)
        {
            sonHaberlesme = DateTime.Now.AddYears(-1);

            durum = true;
            baglanti = new DataBaseConnection();
            T_EkranListesi = tListesi;
            servis = new Servisler();
        }
        public byte yakitKod
        {
            get
            {
                return yakitKodu;
            }
            set
            {
                yakitKodu = value;
            }
        }
        public List<UcTank> T_EkranList
        {
            get
            {
                return T_EkranListesi;
            }
            set
            {
                T_EkranListesi = value;
            }
        }
        public List<Kalibrasyon> K_TabloListe
        {
            get
            {
                return K_Liste;
            }
            set
            {
                K_Liste = value;
            }
        }

        public int HaberlesmeDurum
        {
            get
            {
                return haberlesmeDurumu;
            }

            set
            {
                haberlesmeDurumu = value;
            }
        }
        public bool YakitVer
        {
            get
            {
                return yakitVer;
            }

            set
            {
                yakitVer = value;
            }
        }
        public string PropID
        {
            get
            {
                return propId;
            }

            set
            {
                propId = value;
            }
        }
        public decimal YakitSeviye
        {
            get
            {
                return yakitSeviyesi;
            }

            // The chosen calibration path depends on kb.AktiflikKontrol for the current propId, so
            // PropID must already be set. The OkunanVeri setter sets it before it assigns this
            // property.
            set
            {

                // A result of 0 selects OtomatikKalibrasyon. Any other value selects
                // ondalikHesaplama. Either way the setter stores the level, replaces YakitMiktar
                // and refreshes the amount label.
                if (kb.AktiflikKontrol(propId) == 0)
                {
                    yakitSeviyesi = value;
                    yakitMiktari = Convert.ToDecimal(kb.OtomatikKalibrasyon(PropID, yakitSeviyesi));
                    PropLabel("Miktar: " + string.Format("{0:N2}", YakitMiktar) + " L");
                }
                else
                {
                    yakitSeviyesi = value;
                    yakitMiktari = kb.ondalikHesaplama(yakitSeviyesi, propId);

                    PropLabel("Miktar: " + string.Format("{0:N2}", YakitMiktar) + " L");
                }
            }
        }

        public decimal YakitMiktar
        {
            get
            {
                return yakitMiktari;
            }
            set
            {
                yakitMiktari = value;

            }
        }
        public decimal SuMiktar
        {
            get
            {
                return suMiktari;
            }
            set
            {
                suMiktari = value;
            }
        }
        public decimal SuSeviye
        {
            get
            {
                return suSeviyesi;
            }
            set
            {
                suSeviyesi = value;
                // The water volume uses OtomatikKalibrasyon whatever AktiflikKontrol returns.
                suMiktari = Convert.ToDecimal(kb.OtomatikKalibrasyon(PropID, suSeviyesi));
            }
        }
        public decimal Sicaklik
        {
            get
            {
                return sicaklik;
            }
            set
            {
                sicaklik = value;
            }
        }
        public string Isaret
        {
            get
            {
                return isaret;
            }

            set
            {
                isaret = value;
            }
        }
        public decimal ProbOfset
        {
            get
            {
                return probOfset;
            }

            set
            {
                probOfset = value;
            }
        }
        public Guid PortId
        {
            get
            {
                return portId;
            }

            set
            {
                portId = value;
            }
        }
        public decimal Yukseklik
        {
            get
            {
                return yukseklik;
            }

            set
            {
                yukseklik = value;
            }
        }
        public List<byte> OkunanVeri
        {
            get
            {
                return okunanveri;
            }

            // Parses one probe reply. It needs T_EkranList, PortId and the alarm limits to be set
            // already. PropID is overwritten on every frame, and the helpers it calls filter tanks
            // by that new PropID and PortId.
            set
            {
                okunanveri = value;
                // Any non-empty frame marks communication as working, even one too short to parse.
                if (value != null && value.Count > 0)
                {
                    HaberlesmeDurum = 1;
                }

                // The probe address is read from bytes 3 and 4, so a list shorter than 5 bytes
                // carries no address and is ignored.
                if (okunanveri == null || okunanveri.Count < 5)
                {
                    return;
                }
                // The two address bytes are read as ASCII, and any NUL padding is removed before
                // they are compared with UcTank.PropAdres.
                PropID = Encoding.ASCII.GetString(new byte[] { okunanveri[3], okunanveri[4] });
                PropID = PropID.Replace("\0", "");
                foreach (var item in T_EkranList)
                {
                    // Several controls can share an address and port. Each match runs the full
                    // parse and the alarm check again.
                    if (okunanveri != null && okunanveri.Count > 8 && item.PropAdres == PropID && item.PortID == PortId)
                    {
                        // "QLP" is a fuel level reply. Bytes 6 to 10 are five ASCII digits in
                        // tenths of a millimetre, so "01234" gives 123.4 mm. A frame that ends
                        // before byte 10 throws IndexOutOfRange, which the catch writes to
                        // bilgi.txt.
                        if (okunanveri[0] == 'Q' && okunanveri[1] == 'L' && okunanveri[2] == 'P')
                        {
                            try
                            {
                                decimal seviye = Convert.ToDecimal(Encoding.ASCII.GetString(new byte[] { okunanveri[6], okunanveri[7], okunanveri[8], okunanveri[9], okunanveri[10] })) / 10;
                                // The value goes through a string and is parsed again in the
                                // current culture.
                                YakitSeviye = Convert.ToDecimal(seviye.ToString().Trim());

                                PropLabel("Miktar: " + string.Format("{0:N2}", YakitMiktar) + " L");
                                yakitMiktarGoster(string.Format("{0:N2}", YakitSeviye) + " mm");
                                DolulukCiz();

                                // Fill percentage against tank capacity. For example 5000 L in a
                                // 20000 L tank gives "Oran: 25.00". A capacity of 0 throws
                                // DivideByZeroException, which is caught and logged.
                                DolulukYazdir("Oran: " + string.Format("{0:N2}", YakitMiktar * 100 / item.TankKapasitesi));

                            }
                            catch (Exception ex)
                            {
                                string myException = "Yakıt Seviyesi Hatası: " + DateTime.Now + "\nMessage:" + ex.Message + "\nSource:" + ex.Source + "\nData" + ex.Data;
                                // AppendAllText adds no line break between entries, and the path
                                // is relative to the process's current directory.
                                File.AppendAllText("bilgi.txt", myException);
                            }
                        }
                        else if (okunanveri[0] == 'Q' && okunanveri[1] == 'L' && okunanveri[2] == 'W')
                        {
                            try
                            {
                                decimal seviye = Convert.ToDecimal(Encoding.ASCII.GetString(new byte[] { okunanveri[6], okunanveri[7], okunanveri[8], okunanveri[9], okunanveri[10] })) / 10;
                                SuSeviye = Convert.ToDecimal(seviye.ToString().Trim());
                            }
                            catch (Exception ex)
                            {
                                string myException = "Su Seviyesi Hatası: " + DateTime.Now + "\nMessage:" + ex.Message + "\nSource:" + ex.Source + "\nData" + ex.Data + "\nStackTrace" + ex.StackTrace;
                                File.AppendAllText("bilgi.txt", myException);
                            }
                            // Runs after the catch, so after a parse failure the label shows the
                            // previous water level again.
                            SuLabel(string.Format("{0:N2}", SuSeviye) + " mm");
                        }
                        else if (okunanveri[0] == 'Q' && okunanveri[1] == 'T' && okunanveri[2] == 'P')
                        {
                            try
                            {
                                decimal derece = Convert.ToDecimal(Encoding.ASCII.GetString(new byte[] { okunanveri[7], okunanveri[8], okunanveri[9] })) / 10;
                                Sicaklik = Convert.ToDecimal(derece.ToString().Trim());
                                if (Encoding.ASCII.GetString(new byte[] { okunanveri[6] }) == "-")
                                {
                                    SicaklikGoster(string.Format("-{0:N2}", Sicaklik) + " °C");
                                }
                                else
                                {
                                    SicaklikGoster(string.Format("{0:N2}", Sicaklik) + " °C");
                                }

                            }
                            catch (Exception ex)
                            {
                                string myException = "Sıcaklık Hatası: " + DateTime.Now + "\nMessage:" + ex.Message + "\nSource:" + ex.Source + "\nData" + ex.Data + "\nStackTrace" + ex.StackTrace;
                                File.AppendAllText("bilgi.txt", myException);
                            }


                        }

                        // Runs for every matched frame of any command type, and also after a
                        // failed parse, using whatever values are stored at that point.
                        AlarmKontrol();


                    }

                }

            }

        }

        /// <summary>
        /// This helper and the ones after it follow the same pattern. If the caller is not on the
        /// control's UI thread, Dispatcher.Invoke runs the same method there and blocks until it
        /// finishes. That call loops over all tanks again and reads PropID and PortId as they are
        /// at that moment.
        /// </summary>
        private void yakitMiktarGoster(string text)
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    // Besides the visible label, the text is copied into the control's text box
                    // and its string field so the control keeps the last shown value.
                    if (item.lblYakitSeviyesi.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {
                        item.lblYakitSeviyesi.Content = text;
                        item.tb_Virtual.Text = text;
                        item.yakitSeviyesi = text;
                    }
                    else
                    {
                        item.lblYakitSeviyesi.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal,
                        new System.Threading.ThreadStart(() => yakitMiktarGoster(text)));
                    }


                }
            }
        }
        private void DolulukYazdir(string text)
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {

                    if (item.lblDolulukOran.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {
                        item.lblDolulukOran.Content = text;
                        item.dolulukOran = text;

                    }
                    else
                    {
                        item.lblDolulukOran.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal,
                        new System.Threading.ThreadStart(() => DolulukYazdir(text)));
                    }
                }
            }

        }
        private void SicaklikGoster(string text)
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    if (item.lblSicaklik.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {
                        item.lblSicaklik.Content = text;
                        item.sicaklik = text;
                    }
                    else
                    {
                        item.lblSicaklik.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Threading.ThreadStart(() => SicaklikGoster(text)));
                    }
                }
            }


        }
        private void SuLabel(string text)
        {

            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {

                    if (item.lblSuSeviyesi.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {

                        item.lblSuSeviyesi.Content = text;
                        item.suSeviyesi = text;
                    }
                    else
                    {
                        item.lblSuSeviyesi.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal,
                        new System.Threading.ThreadStart(() => SuLabel(text)));
                    }
                }
            }

        }
        private void PropLabel(string text)
        {

            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    if (item.lblYakitMiktar.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {
                        item.lblYakitMiktar.Content = text;
                        item.yakitMiktar = text;
                    }
                    else
                    {
                        item.lblYakitMiktar.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal,
                        new System.Threading.ThreadStart(() => PropLabel(text)));
                    }
                }
            }

        }

        private void DolulukCiz()
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    // Draws the tank as a vertical gradient from top (0) to bottom (1): water in
                    // blue at the bottom, fuel above it, and white above the fuel.
                    if (item.rectangle1.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {
                        LinearGradientBrush firca = new LinearGradientBrush();
                        firca.EndPoint = new System.Windows.Point(0.5, 1);
                        firca.StartPoint = new System.Windows.Point(0.5, 0);

                        // Fuel level is measured from the bottom, so the fuel band is the level
                        // minus the water level. A Yukseklik of 0 throws DivideByZeroException.
                        decimal yakitOrani = (YakitSeviye - SuSeviye) * 100 / item.Yukseklik;
                        decimal suOrani = SuSeviye * 100 / item.Yukseklik;

                        // Worked example: Yukseklik 2000, SuSeviye 100, YakitSeviye 1100 gives
                        // suOrani 5 and yakitOrani 50. Then suUst = 0.95 and yakitUst = 0.45, so
                        // the lowest 5% is blue and 0.45 to 0.93 is fuel-coloured.
                        double suUst = 1 - Convert.ToDouble(suOrani) * 0.01;
                        double yakitUst = suUst - Convert.ToDouble(yakitOrani) * 0.01;
                        Color yakitRengi = Color.FromArgb(255, 206, 57, 32);

                        firca.GradientStops.Clear();
                        firca.GradientStops.Add(new GradientStop(Colors.Blue, 1));
                        firca.GradientStops.Add(new GradientStop(Colors.Blue, suUst));
                        // The white and fuel stops 0.01 and 0.02 above the water line make a thin
                        // white separator between the two bands.
                        firca.GradientStops.Add(new GradientStop(Colors.White, suUst - 0.01));
                        firca.GradientStops.Add(new GradientStop(yakitRengi, suUst - 0.02));
                        firca.GradientStops.Add(new GradientStop(yakitRengi, yakitUst));
                        firca.GradientStops.Add(new GradientStop(Colors.White, yakitUst - 0.01));
                        firca.GradientStops.Add(new GradientStop(Colors.White, 0));

                        item.rectangle1.Fill = firca;
                    }
                    else
                    {
                        // Unlike the text helpers, this passes the method group, because it needs
                        // no argument.
                        item.rectangle1.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal,
                        new System.Threading.ThreadStart(DolulukCiz));
                    }
                }
            }
        }

        private void Doluluk(UcTank item)
        {
        }


        /// <summary>
        /// Limits set to 0 or less are skipped. Fuel level and fuel amount alarm when below their
        /// minimum, water level and water amount alarm when above their limit, and fuel amount also
        /// alarms when above its maximum. Each reason appends its text to the tooltip string.
        /// </summary>
        private void AlarmKontrol()
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    bool alarm_Yakit = false, alarm_Su = false, alarm_Miktar = false, alarm_YakitMiktar_Min = false, alarm_YakitMiktar_Max = false;
                    string alarmnedeni = "";
                    try
                    {
                        if (yakitAlarm_Min > 0 && yakitAlarm_Min > this.YakitSeviye)
                        {
                            alarm_Yakit = true;
                            alarmnedeni += "Yakıt Alarmı.. ";
                        }
                        else
                        {
                            alarm_Yakit = false;
                        }
                        if (suSeviyesiAlarm_Min > 0 && suSeviyesiAlarm_Min < this.SuSeviye)
                        {
                            alarm_Su = true;
                            alarmnedeni += "Su Alarmı.. ";
                        }

                        else
                        {
                            alarm_Su = false;
                        }
                        if (suMiktariAlarm_max > 0 && suMiktariAlarm_max < this.SuMiktar)
                        {
                            alarm_Miktar = true;
                            alarmnedeni += "Yakıt Min.. ";
                        }

                        else
                        {
                            alarm_Miktar = false;
                        }
                        if (yakitAlarmMiktari_Min > 0 && yakitAlarmMiktari_Min > this.YakitMiktar)
                        {
                            alarm_YakitMiktar_Min = true;
                            alarmnedeni += "Yakıt Max.. ";
                        }

                        else
                        {
                            alarm_YakitMiktar_Min = false;
                        }
                        if (yakitAlarmMiktari_Max > 0 && yakitAlarmMiktari_Max < this.YakitMiktar)
                        {
                            alarm_YakitMiktar_Max = true;
                            alarmnedeni += "Yakıt Max.. ";
                        }

                        else
                        {
                            alarm_YakitMiktar_Max = false;
                        }
                    }
                    catch (Exception)
                    {

                    }

                    if (alarm_Yakit == true || alarm_Su == true || alarm_YakitMiktar_Min == true || alarm_YakitMiktar_Max == true || alarm_Miktar == true)
                    {
                        // BeginInvoke queues the change without waiting. The closure captures this
                        // call's alarmnedeni, so later frames do not alter it.
                        item.imageUyari.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                            new System.Threading.ThreadStart(delegate()
                            {
                                item.imageUyari.Visibility = System.Windows.Visibility.Visible;
                                item.imageUyari.ToolTip = alarmnedeni;

                            }));


                    }
                    else
                    {
                        // With no alarm the warning icon is hidden, but its tooltip keeps the last
                        // alarm text.
                        item.imageUyari.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                           new System.Threading.ThreadStart(delegate() { item.imageUyari.Visibility = System.Windows.Visibility.Hidden; }));
                    }
                }
            }
        }

        /// <summary>
        /// Builds one probe per T_ProbList row. Every probe shares this instance's T_EkranList, and
        /// each gets its own alarm limits.
        /// </summary>
        public List<FafnirProbe> PropListesi()
        {
            List<FafnirProbe> probList = new List<FafnirProbe>();

            foreach (DataRow item in baglanti.MyReader("Select * from T_ProbList").Rows)
            {
                FafnirProbe probe = new FafnirProbe();
                probe.PropID = item.ItemArray[0].ToString();
                // Unboxing with (byte) needs the column to come back as System.Byte exactly. Any
                // other numeric type throws InvalidCastException.
                probe.yakitKod = (byte)item.ItemArray[1];
                // An empty Yukseklik becomes 0. The alarm columns below get no such guard, so a
                // NULL there turns into "" and Convert.ToDecimal throws FormatException.
                probe.Yukseklik = string.IsNullOrEmpty(item[("Yukseklik")].ToString()) ? 0 : Convert.ToDecimal(item[("Yukseklik")].ToString());
                probe.T_EkranList = T_EkranList;
                probe.yakitAlarm_Min = Convert.ToDecimal(item[("YakitSeviyesi_Min")].ToString());
                probe.suSeviyesiAlarm_Min = Convert.ToDecimal(item[("SuSeviyesi_min")].ToString());
                probe.suMiktariAlarm_max = Convert.ToDecimal(item[("SuMiktari_max")].ToString());
                probe.yakitAlarmMiktari_Min = Convert.ToDecimal(item[("YakitMiktari_Min")].ToString());
                probe.yakitAlarmMiktari_Max = Convert.ToDecimal(item[("YakitMiktari_Max")].ToString());
                // The port column must hold a GUID string, otherwise the Guid constructor throws
                // FormatException.
                probe.PortId = new Guid(item[("T_Port_PortID")].ToString());
                probList.Add(probe);
            }

            return probList;
        }

        public void TankHareketKaydet(UcTank tank, decimal ymiktar, byte hareketID, decimal YakitSev, decimal SuMik, decimal SuSev, decimal isi)
        {

            // Amounts of 0 or less, and amounts at or above the tank capacity, are skipped
            // silently and nothing is written.
            if (ymiktar > 0 && ymiktar < tank.TankKapasitesi)
            {
                SqlParameter[] sp = {
                baglanti.CreateParameter("@ID",System.Data.SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                baglanti.CreateParameter("@PortId",System.Data.SqlDbType.UniqueIdentifier,tank.TankID),
                baglanti.CreateParameter("@YakitKodu",System.Data.SqlDbType.Int,tank.YakitKodu),
                baglanti.CreateParameter("@YakitMiktar",System.Data.SqlDbType.Decimal,ymiktar),
                baglanti.CreateParameter("@HareketId",System.Data.SqlDbType.TinyInt,hareketID),
                baglanti.CreateParameter("@SurucuID",System.Data.SqlDbType.UniqueIdentifier,Guid.Empty),
                baglanti.CreateParameter("@YakitSeviyesi",System.Data.SqlDbType.Decimal,YakitSev),
                baglanti.CreateParameter("@SuMiktari",System.Data.SqlDbType.Decimal,SuMik),
                baglanti.CreateParameter("@SuSeviyesi",System.Data.SqlDbType.Decimal,SuSev),
                baglanti.CreateParameter("@Isi",System.Data.SqlDbType.Decimal,isi),
                baglanti.CreateParameter("@Tarih",System.Data.SqlDbType.DateTime,DateTime.Now)
                };

                baglanti.ExecuteStoredPrecodure("Sp_TankHareketleri_Input", sp);
            }
        }

        /// <summary>
        /// Returns the first control whose PropAdres equals the address, ignoring the port. If none
        /// matches, liste[0] throws ArgumentOutOfRangeException.
        /// </summary>
        internal UcTank UcTankBul(string adres)
        {
            List<UcTank> liste = new List<UcTank>();
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == adres)
                {
                    liste.Add(item);
                }
            }

            return liste[0];
        }

        public bool Durum
        {
            get
            {
                return durum;
            }

            // Changing from true to false stamps the start of the outage. Any later false
            // assignment checks the elapsed time. Changing from false to true always calls
            // DegerYaz(1), even if no fault record was opened.
            set
            {
                if (durum == true && value == false)
                {
                    sonHaberlesme = DateTime.Now;
                }
                else if (durum == false && value == true && Durum== false)
                {
                    DegerYaz(1);
                }


                if (value == false)
                {
                    TimeSpan sonDurum = DateTime.Now - sonHaberlesme;
                    // The getter still returns the old value here, so this check only passes on
                    // repeated false assignments after the first one. For example, going silent at
                    // 12:00 and still being false at 12:11 opens the fault.
                    if (sonDurum.TotalMinutes > 10 && Durum == false)
                    {
                        DegerYaz(0);
                        // Moving the stamp a year ahead makes the elapsed time negative, so the
                        // fault is raised only once per outage until a new true-to-false change
                        // resets the stamp.
                        sonHaberlesme = DateTime.Now.AddYears(1);
                    }
                }

                durum = value;
            }
        }

        /// <summary>
        /// A status of 1 closes the fault for this probe id. Any other value opens one whose text
        /// is the probe id followed by the no-communication message. Both calls use category 6.
        /// </summary>
        public void DegerYaz(int status)
        {
            if (status == 1)
            {
                servis.ArizaKapat(propId, 6);

            }
            else
            {
                servis.ArizaKaydiOlustur(propId + " Haberleşme yok", 6);

            }
        }


    }
}
