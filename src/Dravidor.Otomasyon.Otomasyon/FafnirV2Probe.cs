/*
 * Turns raw frames from a tank-level probe into readings and pushes them to the matching on-screen
 * tank controls. A frame enters through the OkunanVeri setter, which first reads the probe address
 * from the frame. For each UcTank with that address and port, it then parses a fuel level, water
 * level or temperature, derives volumes through calls on k, and refreshes labels and the tank
 * graphic on each control's UI thread. After that it re-checks the warning thresholds. PropListesi
 * builds one instance per configured probe from the TankTeknikProb table, and these instances
 * share the screen list. Durum tracks communication loss over time and opens or closes a fault
 * record through Servisler.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dravidor.Otomasyon.Data;
using System.Threading;
using Dravidor.Otomasyon.Servis;
using System.Windows.Media;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using Optumus.Automation;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class FafnirV2Probe
    {

        UcTank us = new UcTank();
        Kalibrasyon k = new Kalibrasyon();
        DataBaseConnection db;
        Servisler arizaServis;
        List<decimal> krm = new List<decimal>();
        byte _yakitKod;
        List<UcTank> t_EkranList;
        List<Kalibrasyon> k_TabloListe;
        int _haberlesmeDurum;
        bool _yakitVer;
        string _propID;
        decimal _yakitSeviye;
        decimal _yakitMiktar;
        decimal _suMiktar;
        decimal _suSeviye;
        decimal _sicaklik;
        string _isaret;
        decimal _propOfset;
        /// <summary>
        /// Warning thresholds read by UyariAlarmAta; they stay zero unless PropListesi fills them,
        /// and a zero threshold disables its check.
        /// </summary>
        decimal minSuSeviye;
        decimal minSuMiktar;
        decimal minYakitSeviye;
        decimal maxSuSeviye;
        decimal maxYakitSeviye;
        decimal yukseklik;
        Guid portID;

        

        List<byte> _okunanVeri;
        /// <summary>
        /// Start of the current communication-loss period; it is replaced on the first change of
        /// Durum from true to false, before the ten-minute test can ever read it.
        /// </summary>
        DateTime HareketBaslangicTarihi = DateTime.Now.AddYears(-1);
        /// <summary>
        /// Backing value of Durum; starting at true means the first false assignment opens a loss
        /// period.
        /// </summary>
        bool Durum1 = true;

        /// <summary>
        /// T_EkranList stays null here, so it must be assigned before OkunanVeri or any label
        /// method runs, since they iterate it.
        /// </summary>
        public FafnirV2Probe()
        {
            db = new DataBaseConnection();
          
            
            arizaServis = new Servisler();
            
        }
        public FafnirV2Probe(List<UcTank> tListesi)
        {
            db = new DataBaseConnection();
            
            T_EkranList = tListesi;
          
            arizaServis = new Servisler();
           
        }
        public byte yakitKod
        {
            get { return _yakitKod; }
            set
            {
                _yakitKod = value;
            }
        }
        public List<UcTank> T_EkranList
        {
            get
            {
                return t_EkranList;
            }
            set
            {
                t_EkranList = value;
            }
        }
        public List<Kalibrasyon> K_TabloListe
        {
            get { return k_TabloListe; }
            set { k_TabloListe = value; }
        }
        public int HaberlesmeDurum
        {
            get { return _haberlesmeDurum; }
            set { _haberlesmeDurum = value; }
        }
        public bool YakitVer
        {
            get { return _yakitVer; }
            set { _yakitVer = value; }
        }
        public string PropID
        {
            get
            {
                return _propID;
            }
            set
            {
                _propID = value;
            }
        }
        /// <summary>
        /// The setter derives YakitMiktar: when k.AktiflikKontrol returns 0 it uses
        /// k.OtomatikKalibrasyon, otherwise k.ondalikHesaplama. In both cases it pushes the new
        /// volume to the matching tank's label, so PropID and PortId must already identify the
        /// probe.
        /// </summary>
        public decimal YakitSeviye
        {
            get { return _yakitSeviye; }
            set
            {
                if (k.AktiflikKontrol(_propID) == 0)
                {
                    _yakitSeviye = value;

                    _yakitMiktar = Convert.ToDecimal( k.OtomatikKalibrasyon(PropID, _yakitSeviye));
                    lblYakitMiktarSet("▲Yakıt Miktarı: " + string.Format("{0:N2}", YakitMiktar) + " Lt");
                    
                }
                else
                {
                    _yakitSeviye = value;
                    _yakitMiktar = k.ondalikHesaplama(_yakitSeviye, _propID);
                    
                    lblYakitMiktarSet("▲Yakıt Miktarı: " + string.Format("{0:N2}", YakitMiktar) + " Lt");
                }
            }
        }
        public decimal YakitMiktar
        {
            get { return _yakitMiktar; }
            set { _yakitMiktar = value; }
        }
        public decimal SuMiktar
        {
            get { return _suMiktar; }
            set { _suMiktar = value; }
        }
        /// <summary>
        /// Setting the water level also recomputes SuMiktar through the same k.OtomatikKalibrasyon
        /// call used for fuel, keyed by PropID.
        /// </summary>
        public decimal SuSeviye
        {
            get { return _suSeviye; }
            set { _suSeviye = value;

            SuMiktar = Convert.ToDecimal(k.OtomatikKalibrasyon(PropID, SuSeviye));
            
            }
        }
        public decimal Sicaklik
        {
            get { return _sicaklik; }
            set { _sicaklik = value; ; }
        }
        public string Isaret
        {
            get { return _isaret; }
            set { _isaret = value; }
        }
        public decimal ProbOfset
        {
            get { return _propOfset; }
            set
            {
                _propOfset = value;
            }
        }
        public Guid PortId
        {
            get { return portID; }
            set { portID = value; }
        }
        public decimal Yukseklik
        {
            get { return yukseklik; }
            set { yukseklik = value; }
        }
        /// <summary>
        /// Assigning a frame drives the whole update. The value must not be null, because Count is
        /// read before any null test. HaberlesmeDurum is only ever set to 1 here, never back to 0.
        /// </summary>
        public List<byte> OkunanVeri
        {

            get { return _okunanVeri; }
            set
            {
                _okunanVeri = value;

                if (value.Count > 0)
                {
                    HaberlesmeDurum = 1;
                }   

                // The address comes from the frame itself, so PropID switches to whichever probe
                // sent it. Frames with lead byte 0x4C carry it at bytes 2–3, and the other two
                // kinds at bytes 1–2, with NUL padding stripped. Any other lead byte leaves PropID
                // unchanged, and an empty list throws at the first index.
                if (_okunanVeri != null)
                {
                    if (_okunanVeri[0] == 0x4C)
                    {
                        PropID = System.Text.Encoding.ASCII.GetString(new byte[] { _okunanVeri[2], _okunanVeri[3] });
                        PropID = PropID.Replace("\0", "");
                    }
                    else if (_okunanVeri[0] == 0x57 || _okunanVeri[0] == 0x54)
                    {
                        PropID = System.Text.Encoding.ASCII.GetString(new byte[] { _okunanVeri[1], _okunanVeri[2] });
                        PropID = PropID.Replace("\0", "");
                    }
                }
                // Every screen tank with the same address and port processes the frame, so if
                // several match, parsing and UI updates repeat once per match.
                foreach (UcTank item in T_EkranList)
                {
                    if (_okunanVeri != null && _okunanVeri.Count > 3 && item.PropAdres == PropID && item.PortID == PortId)
                    {
                        // Level frames also need 0x61 as the second byte, and bytes 5–14 hold the
                        // level as ten ASCII characters. After trimming, the dot becomes a comma
                        // because Convert.ToDecimal parses with the current culture: " 1234.5"
                        // becomes "1234,5", read as 1234.5 where comma is the decimal separator. A
                        // shorter frame throws inside the try and is only logged.
                        if (_okunanVeri[0] == 0x4C && _okunanVeri[1] == 0x61)
                        {
                            try
                            {
                                YakitSeviye = Convert.ToDecimal(System.Text.Encoding.ASCII.GetString(new byte[] { _okunanVeri[5], _okunanVeri[6], _okunanVeri[7], _okunanVeri[8], _okunanVeri[9],
                                 _okunanVeri[10], _okunanVeri[11], _okunanVeri[12], _okunanVeri[13], _okunanVeri[14] }).Trim().Replace('.', ','));
                                // YakitSeviye's setter must run first so that YakitMiktar is
                                // current for the volume label, the tank graphic and the fill
                                // ratio below.
                                lblYakitMiktarSet("▲Yakıt Miktarı: " + string.Format("{0:N2}", YakitMiktar) + " Lt");
                                lblYakitSeviyeSet(string.Format("{0:N2}", YakitSeviye) + " Mm");
                                TankDurumuGuncelle();
                                // Fill percentage is volume over capacity: 1500 L in a 5000 L tank
                                // gives 30 with two decimals. A zero capacity throws
                                // DivideByZeroException, which the catch logs.
                                lblDolulukOranSet("%" + string.Format("{0:N2}", YakitMiktar * 100 / item.TankKapasitesi));
                            }
                            catch (Exception ex)
                            {
                                // Failures are appended to HataLog.txt in the current directory
                                // and otherwise swallowed, so the affected labels keep their
                                // previous values.
                                string errorText;
                                errorText = "Nivo Probe Hata >" + DateTime.Now;
                                errorText += " >Hata:" + ex.Message + " >Source: " + ex.Source + " >Data: " + ex.Data;
                                System.IO.File.AppendAllText("HataLog.txt", errorText);
                            }
                        }
                        else if (_okunanVeri[0] == 0x57)// SU
                        {
                            try
                            {
                                // Water level is five ASCII characters at bytes 4–8, parsed the
                                // same way as the fuel level.
                                SuSeviye = Convert.ToDecimal(System.Text.Encoding.ASCII.GetString(new byte[] { _okunanVeri[4],_okunanVeri[5], _okunanVeri[6],_okunanVeri[7],
                            _okunanVeri[8]}).Trim().Replace('.', ','));
                            }
                            catch (Exception ex)
                            {
                                string errorText;
                                errorText = "Su Seviyesi Hata >" + DateTime.Now;
                                errorText += " >Hata:" + ex.Message + " >Source: " + ex.Source + " >Data: " + ex.Data + " >StackTrace: " + ex.StackTrace;
                                System.IO.File.AppendAllText("HataLog.txt", errorText);
                            }
                            // This update sits outside the try, so after a failed parse the label
                            // shows the previous SuSeviye again.
                            lblSuSeviyesiSet(string.Format("{0:N2}", SuSeviye) + " Mm");
                        }
                        else if (_okunanVeri[0] == 0x54)// SICAKLIK
                        {
                            try
                            {
                                // Bytes 5–8 hold the temperature magnitude and byte 4 the sign.
                                // Sicaklik keeps the unsigned value and only the label gets the
                                // minus, so sign "-" with " 4.5" stores 4.5 and shows -4.50 °C.
                                Sicaklik = Convert.ToDecimal(System.Text.Encoding.ASCII.GetString(new byte[] { _okunanVeri[5],_okunanVeri[6] ,_okunanVeri[7],_okunanVeri[8]}).Trim().Replace('.', ','));
                                if (System.Text.Encoding.ASCII.GetString(new byte[] { _okunanVeri[4] }) == "-")
                                {
                                    lblSicaklikSet(String.Format("-{0:N2}", Sicaklik) + " °C");
                                }
                                else
                                {
                                    lblSicaklikSet(string.Format("{0:N2}", Sicaklik) + " °C");
                                }
                            }
                            catch (Exception ex)
                            {
                                string errorText;
                                errorText = "Sicaklik Hata >" + DateTime.Now;
                                errorText += " >Hata:" + ex.Message + " >Source: " + ex.Source + " >Data: " + ex.Data + " >StackTrace: " + ex.StackTrace;
                                System.IO.File.AppendAllText("HataLog.txt", errorText);
                            }

                        }
                        // Warnings are re-evaluated after every matched frame, whatever its kind.
                        UyariAlarmAta();
                    }
                }


            }

        }
        /// <summary>
        /// Each label setter writes directly when called on the control's UI thread. Otherwise it
        /// calls itself synchronously through Dispatcher.Invoke, and that call walks the whole list
        /// again on the UI thread.
        /// </summary>
        private void lblYakitSeviyeSet(string text)
        {

            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    if (item.lblYakitSeviyesi.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {
                        ((UcTank)item).lblYakitSeviyesi.Content = text;
                        ((UcTank)item).tb_Virtual.Text = text;

                        
                        ((UcTank)item).yakitSeviyesi = text;
                    }
                    else
                    {
                        item.lblYakitSeviyesi.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(delegate
                        {
                            lblYakitSeviyeSet(text);
                        }));
                    }
                }
            }
        }
        private void lblDolulukOranSet(string text)
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    if (item.lblDolulukOran.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {
                      ((UcTank)item).lblDolulukOran.Content = text;
                      ((UcTank)item).dolulukOran = text;
                    }
                    else
                    {
                        item.lblDolulukOran.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(delegate
                        {
                            lblDolulukOranSet(text);
                        }));
                    }
                }
            }
        }
        private void lblSicaklikSet(string text)
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    if (item.lblSicaklik.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {
                        ((UcTank)item).lblSicaklik.Content = text;
                        ((UcTank)item).sicaklik = text;
                    }
                    else
                    {
                        item.lblSicaklik.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(delegate
                        {
                            lblSicaklikSet(text);
                        }));
                    }
                }
            }
        }
        private void lblSuSeviyesiSet(string text)
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    if (item.lblSuSeviyesi.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {
                        ((UcTank)item).lblSuSeviyesi.Content = text;
                        ((UcTank)item).suSeviyesi = text;
                    }
                    else
                    {
                        item.lblSuSeviyesi.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(delegate
                        {
                            lblSuSeviyesiSet(text);
                        }));
                    }
                }
            }
        }
        private void lblYakitMiktarSet(string text)
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    if (item.lblYakitMiktar.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {
                        ((UcTank)item).lblYakitMiktar.Content = text;
                        ((UcTank)item).yakitMiktar = text;
                    }
                    else
                    {
                        item.lblYakitMiktar.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(delegate
                        {
                            lblYakitMiktarSet(text);
                        }));
                    }
                }
            }
        }
        /// <summary>
        /// Paints the tank rectangle as a vertical gradient, with offset 0 at the top and 1 at the
        /// bottom. It scales by item.Yukseklik, the control's height, rather than this probe's
        /// Yukseklik.
        /// </summary>
        private void TankDurumuGuncelle()
        {

            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    if (item.rectangle1.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread))
                    {
                        LinearGradientBrush myLinearGradientBrush = new LinearGradientBrush();

                        myLinearGradientBrush.EndPoint = new Point(0.5, 1);
                        myLinearGradientBrush.StartPoint = new Point(0.5, 0);
                        // YakitSeviye is measured from the bottom and includes the water layer, so
                        // the fuel band is the difference. Example with height 2000, fuel level
                        // 1200 and water 200: suYukseklik is 10 and yakitYukseklik is 50, giving
                        // one = 0.9 and three = 0.4. A zero height throws DivideByZeroException.
                        decimal yakitYukseklik = ((YakitSeviye - SuSeviye) * 100) / item.Yukseklik;
                        decimal suYukseklik = (SuSeviye * 100) / item.Yukseklik;

                        double one = 1;
                        double two = 0;
                        double three = 1;
                        one = one - Convert.ToDouble(suYukseklik) * Convert.ToDouble(0.01);
                        three = one - Convert.ToDouble(yakitYukseklik) * Convert.ToDouble(0.01);

                        // Stops run from bottom to top: blue water from 1 to one, a thin white
                        // line, the fuel colour from one − 0.02 up to three, another white line,
                        // then white to the top. With the numbers above, water fills 0.9–1 and
                        // fuel 0.4–0.88.
                        GradientStop first = new GradientStop(Colors.Blue, 1);
                        GradientStop second = new GradientStop(Colors.Blue, one);
                        GradientStop third = new GradientStop(Colors.White, one - 0.01);
                        GradientStop fourth = new GradientStop(Color.FromArgb(255, 0xCE, 0x39, 0x20), one - 0.02);
                        GradientStop fifth = new GradientStop(Color.FromArgb(255, 0xCE, 0x39, 0x20), three);
                        GradientStop sixth = new GradientStop(Colors.White, three - 0.01);
                        GradientStop seventh = new GradientStop(Colors.White, two);

                        myLinearGradientBrush.GradientStops.Clear();
                        myLinearGradientBrush.GradientStops.Add(first);
                        myLinearGradientBrush.GradientStops.Add(second);
                        myLinearGradientBrush.GradientStops.Add(third);
                        myLinearGradientBrush.GradientStops.Add(fourth);
                        myLinearGradientBrush.GradientStops.Add(fifth);
                        myLinearGradientBrush.GradientStops.Add(sixth);
                        myLinearGradientBrush.GradientStops.Add(seventh);

                        ((UcTank)item).rectangle1.Fill = myLinearGradientBrush;
                    }
                    else
                    {

                        item.rectangle1.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(delegate
                            {
                                TankDurumuGuncelle();
                            }));
                    }
                }
            }
        }
        private void DataGridSearchDegerDeğistir(UcTank com)
        {
           
        }
        /// <summary>
        /// Builds one warning text from up to five threshold checks and shows or hides the tank's
        /// warning image. Each check is skipped when its threshold is zero or less, so unset limits
        /// never raise a warning.
        /// </summary>
        private void UyariAlarmAta()
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    UcTank us = item;
                 
                    string alarmnedeni = "";
                    bool sesvarhScanner = false;
                    bool sesvarhScanner2 = false;
                    bool sesvarhScanner3 = false;
                    bool sesvarhScanner4 = false;
                    bool sesvarhScanner5 = false;

                    try
                    {
                       
                        if (minSuSeviye > 0 && minSuSeviye < SuSeviye)
                        {
                            
                            sesvarhScanner = true;
                            alarmnedeni += "Su Seviyesi Min. Altına Düştü  ";
                        }
                        else
                        {
                            sesvarhScanner = false;
                        }

                        if (minSuMiktar > 0 && minSuMiktar < SuMiktar)
                        {
                            sesvarhScanner2 = true;
                            alarmnedeni += "Su Miktarı Min. Altına Düştü  ";
                        }
                        else
                        {
                            sesvarhScanner2 = false;
                        }
                        // The two fuel thresholds are compared with the derived volume
                        // YakitMiktar, not with the level.
                        if (minYakitSeviye > 0 && YakitMiktar < minYakitSeviye)
                        {
                            
                            sesvarhScanner3 = true;
                            alarmnedeni += "Yakıt Miktarı Min. Altına Düştü ";
                        }
                        else
                        {
                            sesvarhScanner3 = false;
                        }
                        if (maxSuSeviye > 0 && SuSeviye > maxSuSeviye)
                        {
                            sesvarhScanner4 = true;
                            alarmnedeni += "Su Seviyesi Max. Üzerine Çıktı ";
                        }
                        else
                        {
                            sesvarhScanner4 = false;
                        }
                        if (maxYakitSeviye > 0 && YakitMiktar > maxYakitSeviye)
                        {
                            sesvarhScanner5 = true;
                            alarmnedeni += "Yakıt Miktarı Max. Üzerine Çıktı  ";
                        }
                        else
                        {
                            sesvarhScanner5 = false;
                        }
                    }
                    catch (Exception)
                    {
                       
                    }
                    if (sesvarhScanner == true || sesvarhScanner2 == true || sesvarhScanner3 == true || sesvarhScanner4 == true
                        || sesvarhScanner5 == true)
                    {
                        // BeginInvoke queues the change without waiting, and the tooltip gets the
                        // concatenated reasons. Hiding the image leaves the previous tooltip text
                        // in place.
                        us.imageUyari.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new ThreadStart(delegate
                        {
                            us.imageUyari.Visibility = Visibility.Visible;
                            us.imageUyari.ToolTip = alarmnedeni;
                        }));
                    }
                    else
                    {                        
                        us.imageUyari.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new ThreadStart(delegate
                        {
                            us.imageUyari.Visibility = System.Windows.Visibility.Hidden;
                        }));
                    }
                }
            }
        }

        /// <summary>
        /// Creates one probe per row returned by the query. Each new probe receives this instance's
        /// screen list, so T_EkranList must be set first.
        /// </summary>
        public List<FafnirV2Probe> PropListesi()
        {

            List<FafnirV2Probe> probListe = new List<FafnirV2Probe>();
            foreach (System.Data.DataRow dr in db.MyReader(@"Select ProbID,YakitKodu,Yukseklik,AgirlikPoint,MinClear,MaksimumHacim,MinAlan,MaksimumYakitSeviye,PortID FROM TankTeknikProb WHERE ProbID NOT IN ('  ','  ')").Rows)                
            {
                // Column 1 is unboxed directly as byte, so it must come back as a byte value or
                // the cast throws InvalidCastException. An empty Yukseklik falls back to 0.
                FafnirV2Probe prob = new FafnirV2Probe { PropID = dr.ItemArray[0].ToString(), yakitKod = (byte)dr.ItemArray[1],
                Yukseklik = !string.IsNullOrEmpty(dr["Yukseklik"].ToString()) ? Convert.ToDecimal(dr["Yukseklik"].ToString()) : 0  , T_EkranList = t_EkranList };

                // These limits have no such fallback: an empty or non-numeric value throws and
                // aborts the whole list, as does a PortID that is not a GUID string.
                prob.minSuSeviye = Convert.ToDecimal(dr["MinAlan"].ToString());
                prob.minSuMiktar = Convert.ToDecimal(dr["MaksimumHacim"].ToString());
                prob.minYakitSeviye = Convert.ToDecimal(dr["MinClear"].ToString());
                prob.maxSuSeviye = Convert.ToDecimal(dr["MaksimumYakitSeviye"].ToString());
                prob.maxYakitSeviye = Convert.ToDecimal(dr["MaksimumYakitSeviye"].ToString());
                prob.PortId = new Guid(dr["PortID"].ToString());
                probListe.Add(prob);
            }
            return probListe;
        }
        /// <summary>
        /// Writes only when the volume is strictly between 0 and the tank capacity; otherwise
        /// nothing is stored and no error is raised. Each row gets a new GUID, an empty RFID GUID
        /// and the current time.
        /// </summary>
        public void TankHareketKaydet(UcTank tank, decimal ymiktar,byte hareketID,decimal YakitSev, decimal SuMik, decimal SuSev,decimal isi)
        {
                if ((ymiktar > 0) && (ymiktar < tank.TankKapasitesi))
                {
                   
                    SqlParameter[] myParam1 = {
                                              db.CreateParameter("@id",System.Data.SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                              db.CreateParameter("@TankID",System.Data.SqlDbType.UniqueIdentifier,tank.TankID),
                                              db.CreateParameter("YakitCinsi",System.Data.SqlDbType.Int,tank.YakitKodu),
                                              db.CreateParameter("@YakitMiktar",System.Data.SqlDbType.Decimal,ymiktar),
                                              db.CreateParameter("@HareketID",System.Data.SqlDbType.TinyInt,hareketID),
                                              db.CreateParameter("@RfidKod",System.Data.SqlDbType.UniqueIdentifier,(Guid.Empty)),
                                              db.CreateParameter("@YakitSeviye",System.Data.SqlDbType.Decimal,YakitSev),
                                              db.CreateParameter("@SuMiktar",System.Data.SqlDbType.Decimal,SuMik),
                                              db.CreateParameter("@SuSeviye",System.Data.SqlDbType.Decimal,SuSev),
                                              db.CreateParameter("@Isi", System.Data.SqlDbType.Decimal, isi),
                                              db.CreateParameter("@Kaydedilen_Tarih",System.Data.SqlDbType.DateTime,DateTime.Now)
                                            };
                    db.ExecuteStoredPrecodure("TankHareketKaydet", myParam1);
                }
        }
        /// <summary>
        /// Returns the first screen tank with the address, ignoring the port. With no match,
        /// tankList[0] throws ArgumentOutOfRangeException.
        /// </summary>
        internal UcTank UcTankBul(string adres)
        {
            List<UcTank> tankList = new List<UcTank>();
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == adres)
                {

                    tankList.Add(item);

                }
            }
            return tankList[0];
        }
        public bool Durum
        {
            get { return Durum1; }
            set
            {
                // A change from true to false starts the loss clock.
                if (Durum1 && !value)
                {
                    HareketBaslangicTarihi = DateTime.Now;
                }
                else if ((!Durum1 & value) && !Durum)
                {
                    DegerYaz(1);
                }
                if (!value)
                {
                    // While the value is false, a fault record is opened once after more than ten
                    // minutes. Pushing the start a year ahead stops repeats until the next
                    // true-to-false change resets it. Example: false at 10:00, again at 10:05 does
                    // nothing, and at 10:11 it opens the fault.
                    if ((DateTime.Now - HareketBaslangicTarihi).TotalMinutes > 10 && !Durum)
                    {

                        DegerYaz(0);
                        HareketBaslangicTarihi = DateTime.Now.AddYears(1);
                    }
                }

                // Stored last so that the tests above compare against the previous state.
                Durum1 = value;
            }
        }
        /// <summary>
        /// Status 1 closes this probe's fault record and any other value opens one; both calls pass
        /// code 6 to the service.
        /// </summary>
        public void DegerYaz(int status)
        {
            if (status == 1)
            {
                arizaServis.ArizaKapat(_propID, 6);
            }
            else
            {
                arizaServis.ArizaKaydiOlustur(_propID + " Probunda Haberleşme Sorunu Devam Ediyor.", 6);
            }
        }
    }
}
