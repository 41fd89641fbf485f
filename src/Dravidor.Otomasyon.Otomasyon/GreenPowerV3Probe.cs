/*
 * Decodes raw byte frames from a tank probe into fuel level, water level and temperature, converts
 * levels to volumes through Kalibrasyon, and shows the results on the matching UcTank screens. The
 * OkunanVeri setter drives this: it takes the probe number from the frame, finds tanks whose
 * PropAdres and PortID match, and sets the level properties, whose setters compute the volumes. It
 * then updates the labels, the tank fill gradient and the alarm icon, moving each UI change onto
 * the control's dispatcher thread. PropListesi builds one instance per active DX_PROP row, with
 * its alarm thresholds and height, and all instances share the same tank list. TankHareketKaydet
 * stores a tank movement through a stored procedure. Durum tracks communication state, opening a
 * fault record when it is set false again more than ten minutes after the link dropped, and
 * closing the fault when data returns.
 */
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class GreenPowerV3Probe
    {
        UcTank ucTank = new UcTank();
        /// <summary>
        /// Calibration helper that both level setters use to turn a level into a volume.
        /// </summary>
        Kalibrasyon kl = new Kalibrasyon();
        DataBaseConnection dbconnection;
        Servisler servisler;

        /// <summary>
        /// Last decoded temperature, kept as float before it is copied into Sicaklik.
        /// </summary>
        float isi;
        List<decimal> OrtalamaSeviye = new List<decimal>();
        byte _yakitKod;
        List<UcTank> _T_EkranList;
        List<Kalibrasyon> _K_TabloListe;
        int _HaberlesmeDurum;
        bool _YakitVer;
        string _PropID;
        decimal _YakitSeviye;
        decimal _YakitMiktar;
        decimal _SuMiktar;
        decimal _SuSeviye;

        decimal _Sicaklik;
        string _isaret;
        decimal _ProbOfset;
        Guid _PortId;
        decimal _Yukseklik;
        /// <summary>
        /// Alarm thresholds loaded by PropListesi: tank2 holds ALARM1, tank1 holds ALARM2, and
        /// tank3 to tank5 hold ALARM3 to ALARM5. A value of 0 or less disables that alarm.
        /// </summary>
        decimal tank1;
        decimal tank2;
        decimal tank3;
        decimal tank4;
        decimal tank5;
        List<byte> _okunanVeri;
        /// <summary>
        /// Time the link was reported lost. It is moved a year ahead once the fault is logged, so
        /// the ten-minute check cannot pass again until the next drop.
        /// </summary>
        DateTime sureaktarma = DateTime.Now.AddYears(-1);
        /// <summary>
        /// Last communication state set through Durum. It starts as true, meaning connected.
        /// </summary>
        bool sure = true;

        /// <summary>
        /// Leaves T_EkranList null, and every screen loop would throw NullReferenceException until
        /// it is set, as PropListesi does for the instances it creates.
        /// </summary>
        public GreenPowerV3Probe()
        {
            dbconnection = new DataBaseConnection();
            servisler = new Servisler();
        }
        /// <summary>
        /// Used for the instance that receives frames, with the tank list the screen methods
        /// search.
        /// </summary>
        public GreenPowerV3Probe(List<UcTank> tListesi)
        {
            dbconnection = new DataBaseConnection();
            T_EkranList = tListesi;
            servisler = new Servisler();
        }

        public byte yakitKod { get { return _yakitKod; } set { _yakitKod = value; } }

        public List<UcTank> T_EkranList { get => _T_EkranList; set => _T_EkranList = value; }
        public List<Kalibrasyon> K_TabloListe { get => _K_TabloListe; set => _K_TabloListe = value; }
        public int HaberlesmeDurum { get => _HaberlesmeDurum; set => _HaberlesmeDurum = value; }
        public bool YakitVer { get => _YakitVer; set => _YakitVer = value; }
        public string PropID { get => _PropID; set => _PropID = value; }
        public decimal YakitSeviye
        {
            get => _YakitSeviye;
            set
            {

                // An AktiflikKontrol result of 0 selects OtomatikKalibrasyon, and any other result
                // uses ondalikHesaplama. The raw level is stored first because both conversions
                // read _YakitSeviye. The fuel volume label is refreshed as soon as the new volume
                // exists.
                if (kl.AktiflikKontrol(_PropID) == 0)
                {
                    _YakitSeviye = value;
                    _YakitMiktar = Convert.ToDecimal(kl.OtomatikKalibrasyon(PropID, _YakitSeviye));
                    YakitMiktar_Al("Seviye:" + string.Format(@"{0}", YakitMiktar) + " Litre");

                }
                else
                {
                    _YakitSeviye = value;
                    _YakitMiktar = kl.ondalikHesaplama(_YakitSeviye, _PropID);
                    YakitMiktar_Al("Seviye:" + string.Format(@"{0}", YakitMiktar) + " Litre");
                }



            }
        }
        public decimal YakitMiktar { get => _YakitMiktar; set => _YakitMiktar = value; }
        public decimal SuMiktar { get => _SuMiktar; set => _SuMiktar = value; }
        public decimal SuSeviye
        {
            get => _SuSeviye;
            set
            {
                _SuSeviye = value;
                // Water always uses OtomatikKalibrasyon with the current PropID, with no
                // AktiflikKontrol branch. It updates SuMiktar only, with no label refresh here.
                _SuMiktar = Convert.ToDecimal(kl.OtomatikKalibrasyon(PropID, _SuSeviye));

            }
        }
        public decimal Sicaklik { get => _Sicaklik; set => _Sicaklik = value; }
        public string Isaret { get => _isaret; set => _isaret = value; }
        public decimal ProbOfset { get => _ProbOfset; set => _ProbOfset = value; }
        public Guid PortId { get => _PortId; set => _PortId = value; }
        public decimal Yukseklik { get => _Yukseklik; set => _Yukseklik = value; }
        public List<byte> OkunanVeri
        {
            get => _okunanVeri;
            set
            {
                _okunanVeri = value;
                // Any non-empty frame counts as communication OK. An empty list sets 0 and skips
                // the processing below, because at least 17 bytes are required.
                if (value.Count > 0)
                {
                    HaberlesmeDurum = 1;
                }
                else
                {
                    HaberlesmeDurum = 0;
                    return;
                }
                // Byte 1 is turned into its decimal text, so 0x0C gives "12", and that text is
                // compared with each tank's PropAdres. PropID keeps this value even when no tank
                // matches, so later DegerYaz calls report this number.
                PropID = _okunanVeri[1].ToString();
                foreach (UcTank item in T_EkranList)
                {
                    if (item.PropAdres == PropID && item.PortID == PortId)
                    {
                        string sitem;
                        string stank1;//DD
                        string sisi;//A5 A6
                        // Each field is read with its first byte as most significant: bytes 9 to
                        // 11 give the fuel level, bytes 12 to 14 the water level, and bytes 15 and
                        // 16 the temperature.
                        sitem = string.Format(@"{0:X2}{1:X2}{2:X2}", _okunanVeri[9], _okunanVeri[10], _okunanVeri[11]); // CC LSB
                        stank1 = string.Format(@"{0:X2}{1:X2}{2:X2}", _okunanVeri[12], _okunanVeri[13], _okunanVeri[14]);//DD LSB
                        sisi = string.Format(@"{0:X2}{1:X2}", _okunanVeri[15], _okunanVeri[16]);// A5 A6 LSM,M



                        // An exception here, including one from the calibration calls inside the
                        // setters, is swallowed. Any assignment not reached keeps its previous
                        // value, and the screen updates below still run.
                        try
                        {
                            // Each byte is written as two hex digits, the joined string is parsed
                            // as hex, then divided by 1000. For example, bytes 1, 2, 3 give
                            // "010203", which is 0x10203 = 66051 and becomes 66.051. The probe
                            // offset is added to the fuel level only.
                            YakitSeviye = Convert.ToDecimal(((float)int.Parse(sitem, NumberStyles.HexNumber) / 1000)) + item.ProbOfset;
                            // Water gets no probe offset. Its setter derives SuMiktar from the new
                            // value.
                            SuSeviye = Convert.ToDecimal(((float)int.Parse(stank1, NumberStyles.HexNumber) / 1000));
                        }
                        catch (Exception) 
                        {
                        }

                        // Example: bytes 0x04 and 0xB0 give "04B0", which is 1200 and becomes 20
                        // °C.
                        isi = sicaklikveriler(sisi);
                        // Each frame's temperature replaces the previous one on the screen.
                        Sicaklik = Convert.ToDecimal(isi);
                        // The fuel volume label is also written by the YakitSeviye setter, and the
                        // call below writes it again with the same value.
                        EkranaYaz(string.Format(@"{0}", YakitSeviye) + "LT");
                        // Fill percentage is the volume times 100 over capacity, so 2500 in a 5000
                        // tank shows 50. A capacity of 0 throws DivideByZeroException, which
                        // nothing here catches.
                        EkranaYaz2(string.Format(@"{0}", YakitMiktar * 100 / item.TankKapasitesi));
                        EkranaYaz3(string.Format(@"{0}", Sicaklik) + "°C");
                        EkranaYaz4(string.Format(@"{0}", SuSeviye) + "LT");
                        YakitMiktar_Al("Seviye:" + string.Format(@"{0}", YakitMiktar) + " Litre");

                        // The gradient and alarms read the levels and volumes set above, so these
                        // calls must stay after them.
                        RenkDegistr();
                        alarmdurumu();




                    }
                }
            }
        }


        /// <summary>
        /// Parses the hex text, divides it by 10 and subtracts 100, so "0000" gives -100 and "04B0"
        /// gives 20.
        /// </summary>
        private float sicaklikveriler(string hexvalue)
        {
            return Convert.ToInt32(hexvalue, 16) / 10f - 100;
        }


        private void EkranaYaz(string text)
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {


                    // WPF controls may only be changed on their dispatcher thread. From any other
                    // thread, Invoke blocks until this method runs again on the UI thread and
                    // repeats the tank search there, so the text is on screen when the call
                    // returns.
                    if (item.lblYakitSeviyesi.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblYakitSeviyesi.Content = text;
                        item.tb_Virtual.Text = text;
                        // The text is also kept in the tank's fields and in tb_Virtual, beside the
                        // visible label.
                        item.yakitSeviyesi = text;
                    }
                    else
                    {
                        item.lblYakitSeviyesi.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(
                            delegate ()
                            {
                                EkranaYaz(text);
                            }));
                    }
                }
            }
        }
        private void EkranaYaz2(string text)
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {

                    // Same dispatcher pattern as EkranaYaz, writing the fill percentage to the
                    // label and to dolulukOran.
                    if (item.lblDolulukOran.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblDolulukOran.Content = text;
                        item.dolulukOran = text;
                    }
                    else
                    {
                        item.lblDolulukOran.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(
                            delegate ()
                            {
                                EkranaYaz2(text);
                            }));
                    }
                }
            }

        }
        private void EkranaYaz3(string text)
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {

                    // Same dispatcher pattern, for the temperature label and its sicaklik field.
                    if (item.lblSicaklik.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblSicaklik.Content = text;
                        item.sicaklik = text;
                    }
                    else
                    {
                        item.lblSicaklik.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(
                            delegate ()
                            {
                                EkranaYaz3(text);
                            }));
                    }
                }
            }
        }

        private void EkranaYaz4(string text)
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {

                    // Same dispatcher pattern, for the water level label and its suSeviyesi field.
                    if (item.lblSuSeviyesi.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblSuSeviyesi.Content = text;
                        item.suSeviyesi = text;
                    }
                    else
                    {
                        item.lblSuSeviyesi.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(
                            delegate ()
                            {
                                EkranaYaz4(text);
                            }));
                    }
                }
            }
        }
        private void YakitMiktar_Al(string text)
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {


                    // Same dispatcher pattern. The setters call this too, so it can run before the
                    // other labels change.
                    if (item.lblYakitMiktar.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblYakitMiktar.Content = text;
                        item.yakitMiktar = text;
                    }
                    else
                    {
                        item.lblYakitMiktar.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(
                            delegate ()
                            {
                                YakitMiktar_Al(text);
                            }));
                    }
                }
            }

        }

        /// <summary>
        /// Paints the tank rectangle with a vertical gradient, where offset 0 is the top and 1 is
        /// the bottom: water is blue at the bottom, fuel is red above it, and empty space is white.
        /// </summary>
        private void RenkDegistr()
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {

                    if (item.rectangle1.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        LinearGradientBrush myLinearGradientBrush = new LinearGradientBrush();
                        myLinearGradientBrush.EndPoint = new System.Windows.Point(0.500, 1);
                        myLinearGradientBrush.StartPoint = new System.Windows.Point(0.500, 0.000);
                        
                        // Both percentages use the UcTank's own Yukseklik, not the probe field,
                        // and a height of 0 throws DivideByZeroException.
                        decimal depval = (YakitSeviye - SuSeviye) * 100 / item.Yukseklik;  //Diesel percentage value
                        decimal wateval = (SuSeviye) * 100 / item.Yukseklik;    //Water percentage value

                        // Offset where water begins, measured from the top. Worked example: with
                        // height 200, fuel level 120 and water level 20, water is 10% and this
                        // value is 0.9.
                        double newValNew = 1 - Convert.ToDouble(wateval) * 0.01;
                        double noneDesity = 1;

                        // Equals 1 minus fuel level over height, which is the top of the fuel. In
                        // the example, fuel is 50%, so 0.9 - 0.5 gives 0.4.
                        noneDesity = newValNew - Convert.ToDouble(depval) * 0.01;



                        //Gradient Stop Blue
                        GradientStop gradientStop1 = new GradientStop(Colors.Blue, 1);
                        GradientStop gradientStop2 = new GradientStop(Colors.Blue, newValNew);
                        // The white and red stops sit 0.01 and 0.02 above the water line, which
                        // gives a sharp border between the bands instead of a blend. In the
                        // example, blue runs from 0.9 to 1 and red from 0.4 to 0.88.
                        GradientStop gradientStop3 = new GradientStop(Colors.White, newValNew - 0.01);

                        //Gradient Stop Red
                        GradientStop gradientStop4 = new GradientStop(System.Windows.Media.Color.FromArgb(255, 206, 57, 32), newValNew - 0.02);

                        //Gradient Stop Red
                        GradientStop gradientStop5 = new GradientStop(System.Windows.Media.Color.FromArgb(255, 206, 57, 32), noneDesity);
                        // White from this offset up to 0 fills the empty part above the fuel, from
                        // 0.39 to 0 in the example.
                        GradientStop gradientStop6 = new GradientStop(Colors.White, noneDesity - 0.01);

                        //Gradient Stop White
                        GradientStop gradientStop7 = new GradientStop(Colors.White, 0);


                        // A new brush is built on every frame and assigned whole, so the stops
                        // list is already empty before these adds.
                        myLinearGradientBrush.GradientStops.Clear();
                        myLinearGradientBrush.GradientStops.Add(gradientStop1);
                        myLinearGradientBrush.GradientStops.Add(gradientStop2);
                        myLinearGradientBrush.GradientStops.Add(gradientStop3);
                        myLinearGradientBrush.GradientStops.Add(gradientStop4);
                        myLinearGradientBrush.GradientStops.Add(gradientStop5);
                        myLinearGradientBrush.GradientStops.Add(gradientStop6);
                        myLinearGradientBrush.GradientStops.Add(gradientStop7);


                        item.rectangle1.Fill = myLinearGradientBrush;

                    }
                    else
                    {
                        item.rectangle1.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(
                            delegate ()
                            {
                                RenkDegistr();
                            }));
                    }
                }
            }
        }
        private void degerGoster(UcTank item)
        {

        }
        /// <summary>
        /// Checks the levels and volumes of the current frame against the thresholds loaded by
        /// PropListesi. It adds one reason text per alarm that fires and shows or hides the warning
        /// icon.
        /// </summary>
        private void alarmdurumu()
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {

                    bool s1 = false;
                    bool s2 = false;
                    bool s3 = false;
                    bool s4 = false;
                    bool s5 = false;
                    string alarmnedeni = "";

                    try
                    {
                        // Compares the ALARM1 threshold with the water level. The check below
                        // compares ALARM2 with the water volume, and both add the same reason
                        // text.
                        if (tank2 > 0 && tank2 < SuSeviye)
                        {
                            s1 = true;
                            alarmnedeni = alarmnedeni + "-SU BİRİKMESİ,";
                        }
                        else { s1 = false; }

                        if (tank1 > 0 && tank1 < SuMiktar)
                        {
                            s2 = true;
                            alarmnedeni = alarmnedeni + "-SU BİRİKMESİ,";
                        }
                        else { s2 = false; }

                        // Worked example: ALARM3 = 500 and a fuel volume of 420 fire this alarm,
                        // and the tooltip reads "-YAKIT HIRSIZLIĞI,".
                        if (tank3 > 0 && tank3 > YakitMiktar)
                        {
                            s3 = true;
                            alarmnedeni = alarmnedeni + "-YAKIT HIRSIZLIĞI,";
                        }
                        else { s3 = false; }

                        // ALARM4 and ALARM5 fire when the volume rises above the threshold. ALARM3
                        // fires when the volume falls below it.
                        if (tank4 > 0 && tank4 < YakitMiktar)
                        {
                            s4 = true;
                            alarmnedeni = alarmnedeni + "-AŞIRI YAKIT GİRİŞİ,";
                        }
                        else { s4 = false; }

                        if (tank5 > 0 && tank5 < YakitMiktar)
                        {
                            s5 = true;
                            alarmnedeni = alarmnedeni + "-AŞIRI YAKIT GİRİŞİ,";
                        }
                        else { s5 = false; }
                    }
                    catch (Exception) { }

                    if (s1 || s2 || s3 || s4 || s5)
                    {
                        // BeginInvoke queues the change without waiting, unlike the blocking
                        // Invoke used by the label methods. The captured reason text is fixed by
                        // this point.
                        item.imageUyari.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new ThreadStart(
                           delegate ()
                           {
                               item.imageUyari.Visibility = Visibility.Visible;
                               item.imageUyari.ToolTip = alarmnedeni;
                           }));

                    }
                    else
                    {
                        item.imageUyari.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new ThreadStart(
                           delegate ()
                           {
                               item.imageUyari.Visibility = Visibility.Hidden;

                           }));
                    }
                }
            }
        }
        /// <summary>
        /// Builds a separate probe for each row with DURUM=1 in DX_PROP, carrying its settings. The
        /// new probes share this instance's tank list.
        /// </summary>
        public List<GreenPowerV3Probe> PropListesi()
        {
            List<GreenPowerV3Probe> probListesi = new List<GreenPowerV3Probe>();
            foreach (DataRow dataRow in dbconnection.MyReader("SELECT PROBID,YAKIT_SCALE,TANKYUKSEKLIK,PORTID,ALARM1,ALARM2,ALARM3,ALARM4,ALARM5 FROM DX_PROP WHERE DURUM=1").Rows)
            {
                GreenPowerV3Probe Prob = new GreenPowerV3Probe();
                Prob.PropID = dataRow.ItemArray[0].ToString();
                // Unboxing with a byte cast needs the column value to be a byte, so any other
                // stored type throws InvalidCastException.
                Prob.yakitKod = (byte)dataRow.ItemArray[1];
                // A NULL height turns into an empty string and becomes 0. The alarm columns have
                // no such check, and an empty value there makes Convert.ToDecimal throw
                // FormatException, which ends the whole list build.
                Prob.Yukseklik = !string.IsNullOrEmpty(dataRow["TANKYUKSEKLIK"].ToString())
                    
                    ? Convert.ToDecimal(dataRow["TANKYUKSEKLIK"].ToString()) : 0;
                Prob.T_EkranList = T_EkranList;
                // ALARM1 goes into tank2 and ALARM2 into tank1, which is the pairing alarmdurumu
                // relies on.
                Prob.tank2 = Convert.ToDecimal(dataRow["ALARM1"].ToString());
                Prob.tank1 = Convert.ToDecimal(dataRow["ALARM2"].ToString());
                Prob.tank3 = Convert.ToDecimal(dataRow["ALARM3"].ToString());
                Prob.tank4 = Convert.ToDecimal(dataRow["ALARM4"].ToString());
                Prob.tank5 = Convert.ToDecimal(dataRow["ALARM5"].ToString());

                // The Guid constructor throws if PORTID is empty or not a valid GUID text.
                Prob.PortId = new Guid(dataRow["PORTID"].ToString());

                probListesi.Add(Prob);
            }

            return probListesi;
        }
        /// <summary>
        /// Stores one movement row through GENELTANKHAREKET_INSERT, with a new GUID as its key and
        /// the current levels, water data and temperature alongside the amount.
        /// </summary>
        public void TankHareketKaydet(UcTank tank, decimal ymiktar, byte hareketID, decimal YakitSev, decimal SuMik, decimal SuSev, decimal isi)
        {
            // Amounts of 0 or less, or at or above the tank capacity, are dropped with nothing
            // written and no error.
            if (ymiktar > 0 && ymiktar < tank.TankKapasitesi)
            {
                SqlParameter[] parametreler = new SqlParameter[]
                {

                dbconnection.CreateParameter("@GENELTANKHAREKETID", SqlDbType.UniqueIdentifier,         Guid.NewGuid()),
                dbconnection.CreateParameter("@TANK", SqlDbType.UniqueIdentifier,         tank.TankID),
                dbconnection.CreateParameter("@YAKITKOD", SqlDbType.Int,       tank.YakitKodu),
                dbconnection.CreateParameter("@MIKTAR", SqlDbType.Decimal,       ymiktar),
                dbconnection.CreateParameter("@HAREKETID", SqlDbType.TinyInt,       hareketID),
                dbconnection.CreateParameter("@PERSONELHAREKETREF", SqlDbType.UniqueIdentifier,       Guid.Empty),
                dbconnection.CreateParameter("@YAKITSEV", SqlDbType.Decimal,       YakitSev),
                dbconnection.CreateParameter("@SUMIK", SqlDbType.Decimal,       SuMik),
                dbconnection.CreateParameter("@SUSEV", SqlDbType.Decimal,       SuSev),
                dbconnection.CreateParameter("@SICAKLIK", SqlDbType.Decimal,       isi),

                dbconnection.CreateParameter("@TARIH", SqlDbType.DateTime,DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.000"))


                };

                dbconnection.ExecuteStoredPrecodure("GENELTANKHAREKET_INSERT", parametreler);
            }

        }
        public void TankHareketKaydet2(UcTank tank, decimal ymiktar, byte hareketID)
        {

        }
        /// <summary>
        /// Returns the first tank whose PropAdres matches, checking no port. If none matches,
        /// indexing the empty list throws ArgumentOutOfRangeException.
        /// </summary>
        internal UcTank UcTankBul(string adres)
        {
            List<UcTank> utanklar = new List<UcTank>();

            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == adres)
                {
                    utanklar.Add(item);
                }
            }
            return utanklar[0];

        }
        /// <summary>
        /// Turns hex text into an integer and scales it by 305000 / 100000000, which is 0.00305.
        /// For example, "0A" becomes 10 and gives 0.0305.
        /// </summary>
        decimal sicaklik1(string val)
        {
            hexconvert(ref val);
            return Convert.ToDecimal(val) * Convert.ToDecimal(305000) / 100000000;
        }
        /// <summary>
        /// Same computation as sicaklik1.
        /// </summary>
        decimal sicaklik2(string val)
        {
            hexconvert(ref val);
            return Convert.ToDecimal(val) * Convert.ToDecimal(305000) / 100000000;
        }
        /// <summary>
        /// Takes four hex digits. The first byte is rotated left by one bit and gives the integer
        /// part. The second byte is rotated right by three bits, plus one bit of the rotated first
        /// byte, and gives the digits after the point.
        /// </summary>
        decimal sicaklik3(string val)
        {
            var val1 = val.Substring(0, 2);
            val1 = hextobinary(val1);
            val1 = val1 + val1.Substring(0, 1);
            val1 = val1.Remove(0, 1);


            var val2 = val.Substring(2, 2);
            val2 = hextobinary(val2);
            val2 = val2.Substring((val2.Length - 3), 3) + val2;
            val2 = val2.Remove(val2.Length - 3, 3);
            // Worked example, "8105": 0x81 is 10000001, which rotates to 00000011, or 3. 0x05 is
            // 00000101, which rotates to 10100000, or 160. The added bit at index 3 of 00000011 is
            // 0, so the result is 3.160.
            int x = Convert.ToInt32(val2, 2) + Convert.ToInt32(val1.Substring(val1.Length - 5, 1), 2);
            val2 = x.ToString();


            x = Convert.ToInt32(val1, 2);
            val1 = x.ToString();


            // The fraction is the integer's decimal text, so a value of 5 gives x.5 and 160 gives
            // x.160.
            return Convert.ToDecimal(val1 + "." + val2);
        }
        /// <summary>
        /// Replaces the hex text with its decimal text. On a parse failure it leaves the string
        /// unchanged, so the caller's Convert.ToDecimal then works on the original text and throws
        /// if the text is not numeric. Digit-only input is still read as hex: "12" becomes "18".
        /// </summary>
        void hexconvert(ref string a)
        {
            try
            {
                Int64 x = Int64.Parse(a, NumberStyles.HexNumber);
                a = x.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Left-pads the binary text to 8 digits, so "05" gives "00000101". Values above 0xFF give
        /// longer strings, which are returned as they are.
        /// </summary>
        string hextobinary(string hexvalue)
        {
            var binaryval = "";
            binaryval = Convert.ToString(Convert.ToInt32(hexvalue, 16), 2);
            if (binaryval.Length < 8)
            {
                var n = binaryval.Length;
                for (int i = 0; i < (8 - n); i++)
                {
                    binaryval = "0" + binaryval;
                }
            }
            return binaryval;
        }


        /// <summary>
        /// The caller sets this on each poll. A change from true to false records the time. Each
        /// later false, once more than ten minutes have passed, opens one fault record. A change
        /// from false to true closes the fault.
        /// </summary>
        public bool Durum
        {
            get => sure;
            set
            {
                // On the first false only the time is recorded. The ten-minute check below does
                // not fire on this call, because sure is still true.
                if (sure == true && value == false)
                {
                    sureaktarma = DateTime.Now;
                }
                else if (sure == false && value == true && !Durum)
                {
                    // Runs on every change from false to true, including outages shorter than ten
                    // minutes for which no fault was opened.
                    DegerYaz(1);
                  
                }

                // Example: the link drops at 10:00, and a false poll at 10:11 opens the fault.
                // Pushing the time a year ahead stops further records until the link returns and
                // drops again.
                if (value == false)
                {
                    TimeSpan fark = DateTime.Now - sureaktarma;
                    if (fark.TotalMinutes > 10 && !Durum)
                    {
                        DegerYaz(0);
                        sureaktarma = DateTime.Now.AddYears(1);
                    }
                }
                

                sure = value;

            }
        }

        /// <summary>
        /// Status 1 closes the fault for this probe number, and any other value opens one with a
        /// communication error text. Both calls use _PropID, which is the last number decoded from
        /// a frame.
        /// </summary>
        public void DegerYaz(int status)
        {
            if (status == 1)
            {
                servisler.ArizaKapat(_PropID,6); 
            }
            else
            {
                servisler.ArizaKaydiOlustur(_PropID + "^Haberleşme hatası,", 6);
            }
        }
    }


}
