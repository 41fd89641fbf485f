/*
 * Each instance stands for one level probe: PropListesi builds one per row of hem_prop_list, and
 * each instance draws its readings onto every UcTank control in T_EkranList whose PropAdres and
 * PortID match its PropID and PortId. The reading code assigns raw bytes to OkunanVeri, which sets
 * HaberlesmeDurum, parses fuel level, water level and temperature, and drives the setters, label
 * updates, gauge repaint and alarm check in a fixed order. The YakitSeviye and SuSeviye setters
 * turn levels into litres through the shared Kalibrasyon instance. Label updates hop to each
 * control's dispatcher thread. The Durum setter opens a fault record after ten minutes without
 * contact and closes it when contact returns.
 */
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class HectronicProbe
    {
        #region Global Variables
        UcTank tank = new UcTank();
        /// <summary>
        /// Shared by the YakitSeviye and SuSeviye setters to turn a level into litres for the probe
        /// named by PropID, so PropID must be set before either setter runs.
        /// </summary>
        Kalibrasyon kalibrasyon = new Kalibrasyon();
        List<decimal> liste = new List<decimal>();
        private byte _yakitKod;
        private List<UcTank> _T_EkranList;
        private List<Kalibrasyon> _K_TabloListe;
        /// <summary>
        /// 1 after a non-empty read and 0 after an empty one, set by the OkunanVeri setter.
        /// </summary>
        private int _HaberlesmeDurum=0;
        private bool _yakitVer = false;
        private string _propID;
        private decimal _yakitSeviye;
        private decimal _yakitMiktar;
        private decimal _suMiktar;
        private decimal _suSeviye;
        private decimal _sicaklik;
        private string _isaret;
        private decimal _probOfset;
        private decimal _Alarm1;
        private decimal _Alarm2;
        private decimal _Alarm3;
        private decimal _Alarm4;
        private decimal _Alarm5;
        private Guid _portId;
        private decimal _yukseklik;
        private List<byte> _okunanVeri;

        /// <summary>
        /// Holds the time the link was last seen dropping, or a far-future time once a fault record
        /// has been opened, which stops the Durum setter from opening another.
        /// </summary>
        DateTime durumTime;
        /// <summary>
        /// Starts true, so the first false value given to Durum always restamps durumTime instead
        /// of comparing it against the constructor's value.
        /// </summary>
        bool durum = true;
        DataBaseConnection _database = new DataBaseConnection();
        Dravidor.Otomasyon.Servis.Servisler servisler = new Dravidor.Otomasyon.Servis.Servisler();
        #endregion

        #region General Functions

        public HectronicProbe()
        {
            durumTime = DateTime.Now.AddYears(-1);
        }

        /// <summary>
        /// Takes the list of tank controls that this probe and the probes it creates through
        /// PropListesi will update.
        /// </summary>
        public HectronicProbe(List<UcTank> tListesi)
        {
            durumTime = DateTime.Now.AddYears(-1);
            T_EkranList = tListesi;

        }

        /// <summary>
        /// Builds one probe per database row, each sharing this instance's T_EkranList list object,
        /// so PropListesi should be called on an instance built with the tank list.
        /// </summary>
        public List<HectronicProbe> PropListesi()
        {
            List<HectronicProbe> _Proplist = new List<HectronicProbe>();


            foreach (DataRow item in _database.MyReader("Select prop_id,yakit_turu,Yukseklik,urun_ofset,btm_alarm1,btm_alarm2,btm_alarm3,btm_alarm4,btm_alarm5,port from hem_prop_list").Rows)
            {
                HectronicProbe _prob = new HectronicProbe();
                _prob.PropID = item.ItemArray[0].ToString();
                // An unboxing cast, so it only works if the yakit_turu column comes back as a byte
                // value; any other type throws InvalidCastException.
                _prob.yakitKod = (byte)item.ItemArray[1];
                // An empty or null Yukseklik becomes 0, while the other numeric columns below go
                // straight through Convert.ToDecimal and throw FormatException on an empty or null
                // value.
                _prob.Yukseklik = string.IsNullOrEmpty(item["Yukseklik"].ToString())? 0: Convert.ToDecimal(item["Yukseklik"].ToString());
                _prob.T_EkranList = T_EkranList;
                _prob.ProbOfset = Convert.ToDecimal(item["urun_ofset"].ToString());
                _prob._Alarm1 = Convert.ToDecimal(item["btm_alarm1"].ToString());
                _prob._Alarm2 = Convert.ToDecimal(item["btm_alarm2"].ToString());
                _prob._Alarm3 = Convert.ToDecimal(item["btm_alarm3"].ToString());
                _prob._Alarm4 = Convert.ToDecimal(item["btm_alarm4"].ToString());
                _prob._Alarm5 = Convert.ToDecimal(item["btm_alarm5"].ToString());
                // The port column must hold a GUID string; together with PropID it is the key used
                // to find this probe's tank controls.
                _prob.PortId = new Guid(item["port"].ToString());
                _Proplist.Add(_prob);
            }

            return _Proplist;
        }
        public byte yakitKod
        {
            get { return _yakitKod; }
            set { _yakitKod = value; }
        }

        public List<UcTank> T_EkranList
        {
            get { return _T_EkranList; }
            set { _T_EkranList = value; }
        }
        public List<Kalibrasyon> K_TabloListe
        {
            get { return _K_TabloListe; }
            set { _K_TabloListe = value; }
        }

        public int HaberlesmeDurum
        {
            get { return _HaberlesmeDurum; }
            set { _HaberlesmeDurum = value; }
        }
        public bool YakitVer
        {
            get { return _yakitVer; }
            set { _yakitVer = value; }
        }
        public string PropID
        {
            get { return _propID; }
            set { _propID = value; }
        }

        public decimal YakitSeviye
        {
            get { return _yakitSeviye; }
            set
            {
                // A result of 0 from AktiflikKontrol sends the level through OtomatikKalibrasyon;
                // any other value uses ondalikHesaplama. Either way the litres are stored in
                // _yakitMiktar and the litre label is refreshed at once.
                if (kalibrasyon.AktiflikKontrol(_propID) == 0)
                {
                    _yakitSeviye = value;
                    _yakitMiktar = Convert.ToDecimal(kalibrasyon.OtomatikKalibrasyon(PropID, _yakitSeviye));


                    YakitMiktarDegistir("Yakıt Miktarı :" + string.Format("{0:0.0}", YakitMiktar) + " LT");

                     
                 }
                else
                {
                    _yakitSeviye = value;
                    _yakitMiktar = kalibrasyon.ondalikHesaplama(_yakitSeviye, _propID);

                    YakitMiktarDegistir("Yakıt Miktarı :" + string.Format("{0:0.0}", YakitMiktar) + " LT");
                }
            }
        }
        public decimal YakitMiktar
        {
            get { return _yakitMiktar; }
            set
            {
                _yakitMiktar = value;
            }
        }
        public decimal SuMiktar
        {
            get { return _suMiktar; }
            set { _suMiktar = value; }
        }
        public decimal SuSeviye
        {
            get { return _suSeviye; }
            // Water litres always come from OtomatikKalibrasyon, whatever AktiflikKontrol reports
            // for the fuel side.
            set { _suSeviye = value; _suMiktar = Convert.ToDecimal(kalibrasyon.OtomatikKalibrasyon(PropID, _suSeviye)); }
        }
        public decimal Sicaklik
        {
            get { return _sicaklik; }
            set { _sicaklik = value; }
        }
        public string Isaret
        {
            get { return _isaret; }
            set { _isaret = value; }
        }

        public decimal ProbOfset
        {
            get { return _probOfset; }
            set { _probOfset = value; }
        }

        public Guid PortId
        {
            get { return _portId; }
            set { _portId = value; }
        }
        public decimal Yukseklik
        {
            get { return _yukseklik; }
            set { _yukseklik = value; }
        }

        /// <summary>
        /// Value must not be null, since Count is read before the try block. Everything after the
        /// status flag runs inside a try that writes any failure to log.txt instead of throwing
        /// back to the caller.
        /// </summary>
        public List<byte> OkunanVeri
        {
            get { return _okunanVeri; }
            set
            {
                _okunanVeri = value;
                if (!(value.Count == 0))
                {
                    HaberlesmeDurum = 1;
                }
                else
                {
                    HaberlesmeDurum = 0;
                }


                try
                {
                    // Parsing is repeated for each matching tank control; with no match nothing is
                    // parsed and only HaberlesmeDurum changes.
                    foreach (var item in T_EkranList)
                    {
                        if (item.PropAdres == PropID && item.PortID == PortId)
                        {
                            string StrVeri = string.Empty;
                            string[] veriStrList = new string[6];
                            foreach (var _byte in value)
                            {
                                // Each byte becomes the character with the same code point, so a
                                // reply of ASCII digits and '@' separators turns into the same
                                // text.
                                StrVeri = StrVeri + char.ConvertFromUtf32(_byte);
                            }
                            // Null and carriage-return characters are stripped before splitting on
                            // '@', so a trailing "\r" does not reach the last field.
                            veriStrList = StrVeri.Replace("\0", "").Replace("\r", "").Split('@');
                            // At least four fields are needed; shorter replies are ignored and the
                            // labels keep their previous values.
                            if (veriStrList.Length > 3)
                            {

                                // Raw fields are tenths. For example "12345@120@215@0" gives a
                                // fuel level of 1234.5, a water level of 12.0 and a temperature of
                                // 21.5. This setter must run first because it computes
                                // YakitMiktar, which the fill ratio and alarms read.
                                YakitSeviye = Convert.ToDecimal(veriStrList[0])/10;
                                 
                                    SuSeviye = Convert.ToDecimal(veriStrList[1])/10;
                                    Sicaklik = Convert.ToDecimal(veriStrList[2])/10;
                                
                                
                                
                                    YakitSeviyeDegistir(string.Format("{0:0.0}", YakitSeviye) + " mm");
                                    // Fill ratio is litres over the control's TankKapasitesi;
                                    // 15000 litres in a 30000 tank shows "%50.0". A capacity of 0
                                    // throws DivideByZeroException, which the surrounding catch
                                    // logs.
                                    DolulukOranDegistir("%" + string.Format("{0:0.0}",((YakitMiktar * 100) / item.TankKapasitesi)));
                                    SicaklikDegistir(string.Format("{0:0.0}", Sicaklik) + " C°");
                                    SuSeviyeDegistir(string.Format("{0:0.0}", SuSeviye) + " mm");
                                    YakitMiktarDegistir("Yakıt Miktarı :" + string.Format("{0:0.0}", YakitMiktar) + " LT");
                                    RengiDegistir();






                                    // Runs last so the alarm limits are checked against the litres
                                    // and levels just computed.
                                    AlarmDurum();
                                
                            }


                        }
                    }


                }
                catch (Exception ex)
                {
                    // Records the time, probe, current litres, the inner exception and the stack
                    // trace; the exception's own message is not part of the entry.
                    string logMessage =  DateTime.Now + " --> " + PropID + " --> " + YakitMiktar + " --> " + ex.InnerException + " --> "+ex.StackTrace;
                    File.AppendAllText(".\\log.txt", logMessage);

                }
            }

        }

        private void YakitSeviyeDegistir(string text)
        {
           

            // Change the label on the form.
            foreach (var item in T_EkranList)
            {
                // On the control's own UI thread the label, the tb_Virtual text box and the
                // yakitSeviyesi string are set directly. From any other thread the same method is
                // run again through Dispatcher.Invoke, which blocks the reading thread until the
                // UI thread has finished.
                if (item.PropAdres == PropID && item.PortID == PortId)
                    if (item.lblYakitSeviyesi.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {
                        item.lblYakitSeviyesi.Content = text;
                        item.tb_Virtual.Text =text;

                        item.yakitSeviyesi = text;

                    }

                    else
                    {
                        UpdateTbHandler handler = new UpdateTbHandler(YakitSeviyeDegistir);
                        item.lblYakitSeviyesi.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(() => handler(text)));
                    }
            }
        }
        /// <summary>
        /// Follows the same thread check and re-entry through Invoke as YakitSeviyeDegistir, for
        /// the fill-ratio label and the dolulukOran string.
        /// </summary>
        private void DolulukOranDegistir(string text)
        {


            // Change the label on the form.
            foreach (var item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                    if (item.lblDolulukOran.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {
                        item.lblDolulukOran.Content = text;
                        item.dolulukOran = text;

                    }

                    else
                    {
                        UpdateTbHandler handler = new UpdateTbHandler(DolulukOranDegistir);
                        item.lblDolulukOran.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(() => handler(text)));
                    }
            }
        }

        /// <summary>
        /// Follows the same thread check and re-entry for the temperature label and the sicaklik
        /// string.
        /// </summary>
        private void SicaklikDegistir(string text)
        {


            // Change the label on the form.
            foreach (var item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                    if (item.lblSicaklik.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {
                        item.lblSicaklik.Content = text;
                        item.sicaklik = text;


                    }


                    else
                    {
                        UpdateTbHandler handler = new UpdateTbHandler(SicaklikDegistir);
                        item.lblSicaklik.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(() => handler(text)));
                    }
            }

        }
        /// <summary>
        /// Follows the same thread check and re-entry for the water-level label and the suSeviyesi
        /// string.
        /// </summary>
        private void SuSeviyeDegistir(string text)
        {


            // Change the label on the form.
            foreach (var item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                    if (item.lblSuSeviyesi.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {
                        item.lblSuSeviyesi.Content = text;
                        item.suSeviyesi = text;

                    }


                    else
                    {
                        UpdateTbHandler handler = new UpdateTbHandler(SuSeviyeDegistir);
                        item.lblSuSeviyesi.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(() => handler(text)));
                    }
            }
        }

        /// <summary>
        /// Follows the same thread check and re-entry for the litre label and the yakitMiktar
        /// string; the YakitSeviye setter calls it as well as OkunanVeri.
        /// </summary>
        private void YakitMiktarDegistir(string text)
        {


            // Change the label on the form.
            foreach (var item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                    if (item.lblYakitMiktar.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {
                        item.lblYakitMiktar.Content = text;
                        item.yakitMiktar = text;

                    }


                    else
                    {
                        UpdateTbHandler handler = new UpdateTbHandler(YakitMiktarDegistir);
                        item.lblYakitMiktar.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(() => handler(text)));
                    }
            }
        }


        private delegate void UpdateTbHandler(string text);
        private delegate void UpdateHandler();
        private delegate void RengiDegistirHandler();
        private delegate void AlarmHandler();

        /// <summary>
        /// Paints the tank rectangle with a vertical gradient running from offset 0 at the top to 1
        /// at the bottom: blue for the water band at the bottom, red for the fuel band above it and
        /// white above that. Off the UI thread the whole method is re-run through
        /// Dispatcher.Invoke.
        /// </summary>
        private void RengiDegistir()
        {

            foreach (var item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                    if (item.rectangle1.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {
                        LinearGradientBrush lgb = new LinearGradientBrush();
                        lgb.EndPoint = new System.Windows.Point(0.5, 1);
                        lgb.StartPoint = new System.Windows.Point(0.5, 0);
                        // Percentages use the tank control's Yukseklik, not the probe's. A control
                        // height of 0 throws DivideByZeroException.
                        decimal yakitYuzde = ((YakitSeviye - SuSeviye) * 100) / item.Yukseklik;
                        decimal suYuzde = (SuSeviye * 100) / item.Yukseklik;
                        double per = 1.0;
                        double yesilper = 0.0;
                        double yakityesilper = 1.0;
                        // Worked example: height 2000, fuel level 1000, water level 100 give
                        // suYuzde 5 and yakitYuzde 45, so per is 0.95 and yakityesilper is 0.50.
                        // Blue then fills 0.95 to 1, red fills 0.50 to 0.93 and white covers 0 to
                        // 0.49.
                        per = per - (Convert.ToDouble(suYuzde) * 0.01);
                        yakityesilper = per - (Convert.ToDouble(yakitYuzde) * 0.01);
                        // Each colour band is bounded by a pair of stops at nearly the same
                        // offset, 0.01 or 0.02 apart, so colours change sharply instead of
                        // blending across the rectangle.
                        GradientStop gdyesilSon = new GradientStop(Colors.Blue, 1);
                        GradientStop gdyesil1 = new GradientStop(Colors.Blue, per);
                        GradientStop gdyesilÖnce = new GradientStop(Colors.White, (per - 0.01));
                        GradientStop gdkirmiziÖnce = new GradientStop(Color.FromArgb(255, 206, 57, 32), (per - 0.02));
                        GradientStop gdkirmizi = new GradientStop(Color.FromArgb(255, 206, 57, 32), yakityesilper);
                        GradientStop gdkirmiziSon = new GradientStop(Colors.White, (yakityesilper - 0.01));
                        GradientStop gdyesil = new GradientStop(Colors.White, yesilper);

                        lgb.GradientStops.Clear();
                        lgb.GradientStops.Add(gdyesilSon);
                        lgb.GradientStops.Add(gdyesil1);
                        lgb.GradientStops.Add(gdyesilÖnce);
                        lgb.GradientStops.Add(gdkirmiziÖnce);
                        lgb.GradientStops.Add(gdkirmizi);
                        lgb.GradientStops.Add(gdkirmiziSon);
                        lgb.GradientStops.Add(gdyesil);

                        item.rectangle1.Fill = lgb;
                    }
                    else
                    {
                        item.rectangle1.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(() => { RengiDegistir(); }));
                    }
            }
        }
        private void TArretler(UcTank tank)
        {

        }
        /// <summary>
        /// Checks each limit only when it is above zero. Alarm1 is compared with the water level,
        /// Alarm2 with the water litres and Alarm3 with the fuel litres, each firing when the
        /// reading is above the limit. Alarm4 and Alarm5 fire when the fuel litres are below the
        /// limit.
        /// </summary>
        private void AlarmDurum()
        {
            foreach (var item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    bool alarm1 = false;
                    bool alarm2 = false;
                    bool alarm3 = false;
                    bool alarm4 = false;
                    bool alarm5 = false;
                    string alarmnedeni = "";
                    try
                    {
                        // For example, Alarm1 = 50 with a water level of 62.0 sets alarm1 and
                        // appends its reason to the tooltip text.
                        if (_Alarm1 > 0.0M && _Alarm1 < SuSeviye)
                        {
                            alarm1 = true;
                            alarmnedeni = alarmnedeni + " Akıtma Alarm ";
                        }
                        else
                        {
                            alarm1 = false;
                        }
                        if (_Alarm2 > 0.0M && _Alarm2 < SuMiktar)
                        {
                            alarm2 = true;
                            alarmnedeni = alarmnedeni + " Aşırı Su Alarm ";
                        }
                        else
                        {
                            alarm2 = false;
                        }
                        if (_Alarm3 > 0.0M && _Alarm3 < YakitMiktar)
                        {
                            alarm3 = true;
                            alarmnedeni = alarmnedeni + " Aşırı Ürün Alarm ";
                        }
                        else
                        {
                            alarm3 = false;
                        }
                        if (_Alarm4 > 0.0M && _Alarm4 > YakitMiktar)
                        {
                            alarm4 = true;
                            alarmnedeni = alarmnedeni + " Kaçak Alarm ";
                        }
                        else
                        {
                            alarm4 = false;
                        }
                        if (_Alarm5 > 0.0M && _Alarm5 > YakitMiktar)
                        {
                            alarm5 = true;
                            alarmnedeni = alarmnedeni + " Düşük Ürün Alarm ";
                        }
                        else
                        {
                            alarm5 = false;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Any single alarm shows the warning icon with all the collected reasons as
                    // its tooltip. With no alarm the icon is hidden and its old tooltip stays in
                    // place.
                    if (alarm1 || alarm2 || alarm3 || alarm4 || alarm5)
                    {
                        // Uses BeginInvoke, so the icon change is queued on the UI thread and the
                        // reading thread does not wait for it.
                        item.imageUyari.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new ThreadStart(() =>
                        {

                            item.imageUyari.Visibility = System.Windows.Visibility.Visible;
                            item.imageUyari.ToolTip = alarmnedeni;

                        }));
                    }
                    else
                    {
                        item.imageUyari.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new ThreadStart(() =>
                        {
                            item.imageUyari.Visibility = System.Windows.Visibility.Hidden;

                        }));
                    }
                }
            }
        }
        /// <summary>
        /// Writes one movement row through the HEM_TankHareketiKaydet stored procedure, with a
        /// fresh GUID as the record number, Guid.Empty for AlimID and the current time.
        /// </summary>
        public void TankHareketKaydet(UcTank tank, decimal ymiktar, byte hareketID, decimal YakitSev, decimal SuMik, decimal SuSev, decimal isi)
        {

            // Only amounts strictly between 0 and the tank capacity are saved; 0, negative amounts
            // and amounts at or above capacity are dropped silently.
            if (ymiktar > 0 && ymiktar < tank.TankKapasitesi)
            {
                SqlParameter[] parms ={
                                     _database.CreateParameter("@S_KayitNo",System.Data.SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                     _database.CreateParameter("@TankID",System.Data.SqlDbType.UniqueIdentifier,tank.TankID),
                                     _database.CreateParameter("@YakitKodu",System.Data.SqlDbType.Int,tank.YakitKodu),
                                     _database.CreateParameter("@MiktarLT",System.Data.SqlDbType.Decimal,ymiktar),
                                     _database.CreateParameter("@HareketID",System.Data.SqlDbType.TinyInt,hareketID),
                                     _database.CreateParameter("@AlimID",System.Data.SqlDbType.UniqueIdentifier,Guid.Empty),
                                     _database.CreateParameter("@YakitSeviyesi",System.Data.SqlDbType.Decimal,YakitSev),
                                     _database.CreateParameter("@SuMiktari",System.Data.SqlDbType.Decimal,SuMik),
                                     _database.CreateParameter("@SuSeviyesi",System.Data.SqlDbType.Decimal,SuSev),
                                     _database.CreateParameter("@YakitIsi",System.Data.SqlDbType.Decimal,isi),
                                     _database.CreateParameter("@Kayit_zamani",System.Data.SqlDbType.DateTime,DateTime.Now.ToString("yyyy/M/d HH:mm:ss"))


            };
                _database.ExecuteStoredPrecodure("HEM_TankHareketiKaydet",parms);

            }
        }

        public void TankHareketKaydet2(UcTank tank, decimal ymiktar, byte hareketID)
        {

        }
        #endregion
        #region Private Functions

        /// <summary>
        /// Returns the first control whose PropAdres matches, without checking the port.
        /// </summary>
        internal UcTank UcTankBul(string adres)
        {
            List<UcTank> BulunanUcTank = new List<UcTank>();
            foreach (var item in T_EkranList)
            {
                if (item.PropAdres == adres)
                {
                    BulunanUcTank.Add(item);
                }
            }
            // Throws ArgumentOutOfRangeException when no control matches the address.
            return BulunanUcTank[0];
        }

        /// <summary>
        /// Parses the string as hexadecimal, then scales by 0.015625 (one 64th) and subtracts 55;
        /// for example "0E00" is 3584, and 3584 / 64 − 55 gives 1.0.
        /// </summary>
        private float img_hextoch(string cString)
        {
            float temp = 0;

            temp = Convert.ToInt32(cString, 16);
            temp = ((temp) * 0.015625f) - 55;


            return temp;
        }
        #endregion



        /// <summary>
        /// Fed with the link status on each poll. A drop from true to false stamps durumTime. Later
        /// false values open a fault once more than ten minutes have passed. Any change from false
        /// back to true calls DegerYaz(1), whether or not a fault was opened.
        /// </summary>
        public bool Durum
        {
            get { return durum; }
            set
            {
                // On the drop itself the getter still returns true, so the ten-minute test below
                // cannot fire on the same call.
                if ((durum == true) && (value == false))
                {
                    durumTime = DateTime.Now;
                }
                else if (durum == false && value == true)
                {

                    // Durum here reads the old value, which the else-if has already shown to be
                    // false, so this check always passes.
                    if (Durum == false)
                    {
                        DegerYaz(1);


                    }

                }
                if (value == false)
                {
                    TimeSpan farkdakika = DateTime.Now - durumTime;
                    // Example: a drop at 12:00 and false values at 12:05 and 12:11 open the fault
                    // on the 12:11 call, since 11 minutes is over the limit.
                    if (farkdakika.TotalMinutes > 10 && Durum == false)
                    {
                        DegerYaz(0);
                        // Moving the stamp a year ahead makes the elapsed time negative, so no
                        // second fault is opened until a true value and a new drop restamp it.
                        durumTime = DateTime.Now.AddYears(1);
                    }


                }


                durum = value;
            }
        }

        /// <summary>
        /// Status 1 closes the open fault for this probe; any other value opens one with a
        /// disconnect text. Both calls pass 6 as their second argument.
        /// </summary>
        public void DegerYaz(int status)
        {
            if (status == 1)
            {
                servisler.ArizaKapat(PropID, 6);
            }
            else
            {
                servisler.ArizaKaydiOlustur(PropID + " Hektronik baglantı kesildi", 6);
            }
            
        }
    }
}
