/*
 * Turns raw tank-probe frames into fuel, water and temperature readings, shows them on WPF tank
 * controls, checks them against alarm limits and tracks whether the probe link is up. Setting
 * OkunanVeri drives the whole path: it takes the probe address from the first byte and the frame
 * kind from the second, then parses ASCII number fields. The YakitSeviye and SuSeviye setters turn
 * levels into volumes through Kalibrasyon, and the results are pushed as text, a tank drawing and
 * an alarm icon to every UcTank whose address and port match. PropListesi builds one probe per row
 * of the Prob table, sharing the same screen list and loading the alarm limits, while Durum opens
 * or closes a communication fault through Servisler.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RFIDReader.Automation;
using Optumus.Automation;
using System.Net;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Media;
using System.Windows;
using System.Threading;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using System.Timers;


using System.Windows.Controls.Primitives;
using System.Windows.Controls;


namespace Dravidor.Otomasyon.Otomasyon
{
    public class MepsanProbe
    {
        UcTank ucTank;
        Kalibrasyon kalibrasyon;
        Dravidor.Otomasyon.Data.DataBaseConnection MyConnection;
        Dravidor.Otomasyon.Servis.Servisler servis;
        List<decimal> degerlerList;
        byte yakitkod;
        List<UcTank> T_EkranListesi;
        List<Kalibrasyon> K_TabloListesi;
        /// <summary>
        /// Set to 1 whenever a non-empty frame arrives; nothing in this class sets it back.
        /// </summary>
        int haberlesmeDurum;
        bool yakitVer;
        string propID;
        decimal yakitSeviye;
        decimal yakitMiktar;
        decimal suMiktar;
        decimal suSeviye;
        decimal sicaklik;
        decimal probOfset;
        Guid portID;
        string isaret;
        decimal yukseklik;
        List<byte> okunanVeri;
        /// <summary>
        /// Moment the link was last seen to drop; Durum compares it with the current time to decide
        /// when to report a fault.
        /// </summary>
        DateTime Son_Zaman;
        /// <summary>
        /// Last value given to Durum; it starts true, so the first false report is treated as a
        /// fresh drop.
        /// </summary>
        bool baglantiTemp = true;
        /// <summary>
        /// Leaves the screen list null, so T_EkranList must be assigned before OkunanVeri or any
        /// display helper runs, because they all iterate it.
        /// </summary>
        public MepsanProbe()
        {
            ucTank = new UcTank();
            kalibrasyon = new Kalibrasyon();
            degerlerList = new List<decimal>();
            // The first Durum = false overwrites this, because baglantiTemp starts true.
            Son_Zaman = DateTime.Now.AddYears(-1);
            MyConnection = new Data.DataBaseConnection(); servis = new Servis.Servisler();
        }
        /// <summary>
        /// Keeps a reference to the caller's list, so tanks added to it later are seen here too.
        /// </summary>
        public MepsanProbe(List<UcTank> tListesi)
        {
            ucTank = new UcTank();
            kalibrasyon = new Kalibrasyon();
            degerlerList = new List<decimal>();
            Son_Zaman = DateTime.Now.AddYears(-1);
            MyConnection = new Data.DataBaseConnection(); T_EkranListesi = tListesi;
            servis = new Servis.Servisler();
        }
        public byte yakitKod
        {
            get { return yakitkod; }
            set
            {
                yakitkod = value;
            }
        }
        public List<UcTank> T_EkranList
        {//listedeki forumdaki elemanlar
            get { return T_EkranListesi; }
            set { T_EkranListesi = value; }
        }
        public List<Kalibrasyon> K_TabloListe
        {//listedeki tablo içeriği
            get { return K_TabloListesi; }
            set { K_TabloListesi = value; }
        }
        public int HaberlesmeDurum
        {
            get { return haberlesmeDurum; }
            set
            {
                haberlesmeDurum = value;
            }
        }
        public bool YakitVer
        {
            get { return yakitVer; }
            set { yakitVer = value; }
        }
        public string PropID
        {
            get { return propID; }
            set
            {
                propID = value;
            }
        }

        /// <summary>
        /// Setting the level also recomputes yakitMiktar and refreshes the litres label, so PropID
        /// must already name the probe, because the calibration calls are keyed by it.
        /// </summary>
        public decimal YakitSeviye
        {
            get { return yakitSeviye; }
            set
            {
                // The value AktiflikKontrol returns for this probe selects which Kalibrasyon
                // method converts the level: 0 uses OtomatikKalibrasyon, anything else uses
                // ondalikHesaplama.
                if (kalibrasyon.AktiflikKontrol(propID) == 0)
                {
                    yakitSeviye = value;
                    yakitMiktar = Convert.ToDecimal(kalibrasyon.OtomatikKalibrasyon(PropID, yakitSeviye));
                    YakitMiktarTxt(" " + string.Format("{0}", this.YakitMiktar) + " Lt");
                }
                else
                {
                    yakitSeviye = value;
                    yakitMiktar = kalibrasyon.ondalikHesaplama(yakitSeviye, propID);
                    YakitMiktarTxt(" " + string.Format("{0}", this.YakitMiktar) + " Lt");
                }
            }

        }
        public decimal YakitMiktar
        {
            get { return yakitMiktar; }
            set
            {
                yakitMiktar = value;
            }
        }
        public decimal SuMiktar
        {
            get { return suMiktar; }
            set
            {
                suMiktar = value;
            }
        }
        public decimal SuSeviye
        {
            get { return suSeviye; }
            set
            {
                suSeviye = value;
                // Water volume always goes through OtomatikKalibrasyon, whatever AktiflikKontrol
                // returns.
                suMiktar = Convert.ToDecimal(kalibrasyon.OtomatikKalibrasyon(PropID, suSeviye));
            }
        }
        public decimal Sicaklik
        {
            get { return sicaklik; }
            set
            {
                sicaklik = value;
            }
        }
        public string Isaret
        {
            get { return isaret; }
            set { isaret = value; }
        }
        public decimal ProbOfset
        {
            get { return probOfset; }
            set { probOfset = value; }
        }
        public Guid PortId
        {
            get { return portID; }
            set
            {
                portID = value;
            }
        }
        public decimal Yukseklik
        {
            get { return yukseklik; }
            set { yukseklik = value; }
        }
        /// <summary>
        /// Entry point for each received frame: byte 0 is the probe address, byte 1 the frame kind,
        /// and number fields follow marker bytes as ASCII text.
        /// </summary>
        public List<byte> OkunanVeri
        {
            get { return okunanVeri; }
            set
            {
                okunanVeri = value;


                // An empty frame is stored but not parsed, and HaberlesmeDurum keeps its previous
                // value.
                if (value.Count > 0)
                {
                    HaberlesmeDurum = 1; //Accept Communication
                }
                else
                    return;

                // Concatenating a byte yields its decimal digits, so address 0x0C becomes "12",
                // which is then compared with each tank's PropAdres.
                propID = "" + okunanVeri[0];//AdresBytetoString

                foreach (UcTank item in T_EkranList)
                {

                    // Only tanks on this probe's port with the frame's address are updated; PortId
                    // therefore has to be set beforehand, as PropListesi does.
                    if (item.PropAdres == PropID && item.PortID == PortId)
                    {
                        #region PropSicaklik

                        // Kind 0x1A carries the temperature as six ASCII characters after the
                        // first 0x02 byte.
                        if (okunanVeri[1] == 0X1A)
                        {
                            try
                            {
                                int Index = okunanVeri.IndexOf(0X02);
                                // Dots are turned into commas because Convert.ToDecimal parses
                                // with the current culture, which is assumed to use a comma
                                // decimal separator; " 21.5" becomes 21.5.
                                this.Sicaklik = Convert.ToDecimal(System.Text.Encoding.ASCII.GetString(new byte[] { okunanVeri[Index + 1], okunanVeri[Index + 2], okunanVeri[Index + 3], okunanVeri[Index + 4], okunanVeri[Index + 5], okunanVeri[Index + 6] }).ToString().Trim().Replace('.', ','));
                                SicaklikText(string.Format("{0}", this.Sicaklik) + " °C");
                            }
                            catch (Exception ex)
                            {
                                // On a parse failure the old temperature is kept, and the log
                                // entry is appended without a line break.
                                string strErrorInfo = "Sıcaklıkta Hata : " + DateTime.Now + " Hata Mesajı : " + ex.Message + " Kaynak :" + ex.Source + " Geriye Kalan Bilgi :" + ex.Data;
                                System.IO.File.AppendAllText("c:\\epc\\ErrorLog.txt", strErrorInfo);
                            }
                        }
                        #endregion
                        #region PropSeviye
                        // Kind 0x12 carries the fuel level in eight characters after the first
                        // 0x02 and the water level in eight characters after the first 0x3A.
                        if (okunanVeri[1] == 0X12)
                        {
                            int Index = okunanVeri.IndexOf(0X02);
                            int Index2 = okunanVeri.IndexOf(0X3A);
                            try
                            {
                                // The offset comes from the matched UcTank, not from this probe's
                                // ProbOfset. Going through the property setter also computes the
                                // fuel volume.
                                this.YakitSeviye = Convert.ToDecimal(System.Text.Encoding.ASCII.GetString(new byte[] { okunanVeri[Index + 1], okunanVeri[Index + 2], okunanVeri[Index + 3], okunanVeri[Index + 4], okunanVeri[Index + 5], okunanVeri[Index + 6], okunanVeri[Index + 7], okunanVeri[Index + 8] }).ToString().Trim().Replace('.', ',')) + item.ProbOfset;
                                this.SuSeviye = Convert.ToDecimal(System.Text.Encoding.ASCII.GetString(new byte[] { okunanVeri[Index2 + 1], okunanVeri[Index2 + 2], okunanVeri[Index2 + 3], okunanVeri[Index2 + 4], okunanVeri[Index2 + 5], okunanVeri[Index2 + 6], okunanVeri[Index2 + 7], okunanVeri[Index2 + 8] }).ToString().Trim().Replace('.', ','));
                            }
                            catch (Exception ex)
                            {
                                string strErrorInfo = "Sıcaklıkta Hata : " + DateTime.Now + " Hata Mesajı : " + ex.Message + " Kaynak :" + ex.Source + " Geriye Kalan Bilgi :" + ex.Data + " StackTrace: " + ex.StackTrace;
                                // Start and count are clamped to the list size so that building
                                // the log text cannot throw again. With Count 10 and Index 5, only
                                // min(8, 4) = 4 bytes are read.
                                strErrorInfo = strErrorInfo + "YakıtSeviyeOkunan" + System.Text.Encoding.ASCII.GetString(okunanVeri.ToArray(), Index + 1, Math.Max(0, Math.Min(8, okunanVeri.Count - Index - 1))).ToString().Trim().Replace('.', ',');
                                strErrorInfo = strErrorInfo + "SuSeviyeOkunan" + System.Text.Encoding.ASCII.GetString(okunanVeri.ToArray(), Index2 + 1, Math.Max(0, Math.Min(8, okunanVeri.Count - Index2 - 1))).ToString().Trim().Replace('.', ',');

                                System.IO.File.AppendAllText("c:\\epc\\ErrorLog.txt", strErrorInfo);
                            }
                            // Runs even when parsing failed, re-showing the last good volume.
                            YakitMiktarTxt(" " + string.Format("{0}", this.YakitMiktar) + " Lt");
                            YakitVirtual();
                        }
                        #endregion


                        // These four labels are refreshed for every frame kind, so a temperature
                        // frame also re-shows the stored levels.
                        YakitSeviyeTxt(string.Format("{0}", this.YakitSeviye) + " mm");
                        // Fill percentage is volume over capacity: 15000 L in a 30000 L tank shows
                        // "%50".
                        DolulukYuzdeText("%" + string.Format("{0}", (this.YakitMiktar * 100) / item.TankKapasitesi));
                        SicaklikText(string.Format("{0}", this.Sicaklik) + " °C");
                        SuSeviyeText(string.Format("{0}", this.SuSeviye) + " mm");

                        Alarmlar();

                    }

                }

            }
        }
        /// <summary>
        /// Each display helper follows the same pattern. On the label's UI thread it writes the
        /// text to the matching tanks. From any other thread it calls itself through
        /// Dispatcher.Invoke, which blocks until the UI thread has run that call.
        /// </summary>
        private void YakitSeviyeTxt(string text)
        {

            ThreadStart ts = delegate()
            {
                YakitSeviyeTxt(text);
            };
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    if (item.lblYakitSeviyesi.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblYakitSeviyesi.Content = text;
                        item.tb_Virtual.Text = text;
                        item.yakitSeviyesi = text;

                    }
                    else
                        item.lblYakitSeviyesi.Dispatcher.Invoke(DispatcherPriority.Normal, ts);
                }
            }
        }
        /// <summary>
        /// Writes the fill-percentage text to the label and to the tank's dolulukOran field.
        /// </summary>
        private void DolulukYuzdeText(string text)
        {
            ThreadStart ts = delegate()
            {
                DolulukYuzdeText(text);
            };
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    if (item.lblDolulukOran.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblDolulukOran.Content = text;
                        item.dolulukOran = text;
                    }
                    else
                        item.lblDolulukOran.Dispatcher.Invoke(DispatcherPriority.Normal, ts);
                }
            }
        }

        /// <summary>
        /// Writes the temperature text to the label and to the tank's sicaklik field.
        /// </summary>
        private void SicaklikText(string text)
        {
            ThreadStart ts = delegate()
            {
                SicaklikText(text);
            };
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    if (item.lblSicaklik.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblSicaklik.Content = text;
                        item.sicaklik = text;
                    }
                    else
                        item.lblSicaklik.Dispatcher.Invoke(DispatcherPriority.Normal, ts);
                }
            }
        }
        /// <summary>
        /// Writes the water-level text to the label and to the tank's suSeviyesi field.
        /// </summary>
        private void SuSeviyeText(string text)
        {
            ThreadStart ts = delegate()
            {
                SuSeviyeText(text);
            };
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    if (item.lblSuSeviyesi.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblSuSeviyesi.Content = text;
                        item.suSeviyesi = text;
                    }
                    else
                        item.lblSuSeviyesi.Dispatcher.Invoke(DispatcherPriority.Normal, ts);
                }
            }
        }
        /// <summary>
        /// Writes the litres text to the label and to the tank's yakitMiktar field.
        /// </summary>
        private void YakitMiktarTxt(string text)
        {
            ThreadStart ts = delegate()
            {
                YakitMiktarTxt(text);
            };
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID&&item.PortID==PortId)
                {
                    if (item.lblYakitMiktar.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblYakitMiktar.Content = text;
                        item.yakitMiktar = text;
                    }
                    else
                        item.lblYakitMiktar.Dispatcher.Invoke(DispatcherPriority.Normal, ts);
                }
            }
        }
        /// <summary>
        /// Paints the tank rectangle with a vertical gradient running from offset 0 at the top to 1
        /// at the bottom: water in blue at the bottom, fuel above it, and white above the fuel.
        /// </summary>
        private void YakitVirtual()
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    if (item.rectangle1.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        LinearGradientBrush myBr1 = new LinearGradientBrush();
                        myBr1.EndPoint = new Point(.5, 1);
                        myBr1.StartPoint = new Point(.5, 0);

                        // Levels are turned into percentages of the tank's own height. With height
                        // 2000, fuel 1200 and water 100, DBstop is 55 and DTop is 5.
                        decimal DBstop = (this.YakitSeviye - this.SuSeviye) * 100 / item.Yukseklik;
                        decimal DTop = (this.SuSeviye) * 100 / item.Yukseklik;
                        double DBMiktar = 1;
                        double Test1 = 0;
                        double Test2 = 1;

                        // DBMiktar is where water meets fuel and Test2 is the top of the fuel. In
                        // the example these are 1 - 0.05 = 0.95 and 0.95 - 0.55 = 0.40.
                        DBMiktar = DBMiktar - Convert.ToDouble(DTop) * 0.01;
                        Test2 = DBMiktar - Convert.ToDouble(DBstop) * 0.01;

                        // Blue fills from DBMiktar to the bottom, a thin white line sits 0.01
                        // above it, the fuel colour runs from 0.02 above it up to Test2, and white
                        // fills from just above Test2 to the top.
                        GradientStop condition1 = new GradientStop(Colors.Blue, 1);
                        GradientStop condition2 = new GradientStop(Colors.Blue, DBMiktar);
                        GradientStop condition3 = new GradientStop(Colors.White, DBMiktar - 0.01);
                        GradientStop condition5 = new GradientStop(Color.FromArgb(255, 206, 57, 32), DBMiktar - 0.02);

                        GradientStop condition4 = new GradientStop(Color.FromArgb(255, 206, 57, 32), Test2);
                        GradientStop condition7 = new GradientStop(Colors.White, Test2 - 0.01);
                        GradientStop condition6 = new GradientStop(Colors.White, Test1);

                        myBr1.GradientStops.Clear();
                        myBr1.GradientStops.Add(condition1);
                        myBr1.GradientStops.Add(condition2);
                        myBr1.GradientStops.Add(condition3);
                        myBr1.GradientStops.Add(condition5);
                        myBr1.GradientStops.Add(condition4);
                        myBr1.GradientStops.Add(condition7);
                        myBr1.GradientStops.Add(condition6);

                        item.rectangle1.Fill = myBr1;
                    }
                    else
                    {
                        // Off the UI thread the method re-runs itself through the rectangle's
                        // dispatcher, where the thread check then passes.
                        item.rectangle1.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() => { YakitVirtual(); }));
                        
                    }
                }
            }
        }
        void Tank(UcTank tank)
        {
        }
        /// <summary>
        /// Compares the current readings of matching tanks with the five limits loaded by
        /// PropListesi and shows or hides the warning image, putting every triggered reason into
        /// its tooltip.
        /// </summary>
        void Alarmlar()
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == PropID && item.PortID == PortId)
                {
                    bool alarmtemp1 = false;
                    bool alarmtemp2 = false;
                    bool alarmtemp3 = false;
                    bool alarmtemp4 = false;
                    bool alarmtemp5 = false;
                    string alarmnedeni = "";
                    try
                    {
                        // A limit of zero or less switches its check off. The water-level limit
                        // fires when the level exceeds it, for example limit 50 and level 60.
                        if (suizleme > 0 && suizleme < SuSeviye)
                        {
                            alarmtemp1 = true;
                            alarmnedeni = alarmnedeni + "Su Seviyesi Yüksek ";
                        }
                        else
                            alarmtemp1 = false;
                        if (sumim > 0 && sumim < SuMiktar)
                        {
                            alarmtemp5 = true;
                            alarmnedeni = alarmnedeni + "Su Miktarı Yüksek ";
                        }
                        else
                            alarmtemp5 = false;
                        if (yakitizleme > 0 && yakitizleme < YakitMiktar)
                        {
                            alarmtemp3 = true;
                            alarmnedeni = alarmnedeni + "Yakıt Seviyesi Yüksek ";

                        }
                        else
                            alarmtemp3 = false;
                        // The low-fuel and fill-point checks fire in the opposite direction, when
                        // the fuel volume falls below the limit.
                        if (yakitdusukmiktar > 0 && yakitdusukmiktar > YakitMiktar)
                        {
                            alarmtemp4 = true;
                            alarmnedeni = alarmnedeni + "Yakıt Seviyesi Çok Düşük ";

                        }
                        else
                            alarmtemp4 = false;
                        if (doldurmavarmi > 0 && doldurmavarmi > YakitMiktar)
                        {
                            alarmtemp2 = true;
                            alarmnedeni = alarmnedeni + "Doldurma Seviyesine Gelindi ";

                        }
                        else
                            alarmtemp2 = false;
                    }
                    catch (Exception)
                    {

                    }

                    // Unlike the label helpers, the icon is updated with BeginInvoke, so this
                    // method does not wait for the UI thread.
                    if (alarmtemp1 || alarmtemp5 || alarmtemp3 || alarmtemp4 || alarmtemp2)
                    {
                        ThreadStart C = delegate()
                        {
                            item.imageUyari.Visibility = Visibility.Visible;
                            item.imageUyari.ToolTip = (Object)alarmnedeni;
                        };
                        item.imageUyari.Dispatcher.BeginInvoke(DispatcherPriority.Normal, C);
                    }
                    else
                    {
                        ThreadStart C = delegate()
                        {

                            item.imageUyari.Visibility = Visibility.Hidden;
                        };
                        item.imageUyari.Dispatcher.BeginInvoke(DispatcherPriority.Normal, C);
                    }
                }
            }
        }

        /// <summary>
        /// Creates one probe per row of the Prob table. Each probe gets its own connection and
        /// service objects but shares this probe's screen list.
        /// </summary>
        public List<MepsanProbe> PropListesi()
        {
            List<MepsanProbe> tlist = new List<MepsanProbe>();

            foreach (System.Data.DataRow row in MyConnection.MyReader("Select * From Prob").Rows)
            {
                MepsanProbe ucTPeriyodik = new MepsanProbe();
                ucTPeriyodik.PropID = row[0].ToString();
                // An unboxing cast, so the column must come back as a byte value or an
                // InvalidCastException is thrown.
                ucTPeriyodik.yakitKod = (byte)row[1];
                // An empty Height becomes 0, while the limit columns below get no such check and
                // must hold numbers.
                ucTPeriyodik.Yukseklik = !String.IsNullOrEmpty(row["Height"].ToString()) ? Convert.ToDecimal(row["Height"].ToString()) : 0;
               ucTPeriyodik.T_EkranList = this.T_EkranListesi;
                
                ucTPeriyodik.suizleme = Convert.ToDecimal(row["Limithigh"].ToString());
                ucTPeriyodik.sumim = Convert.ToDecimal(row["Limithigh_High"].ToString());
                ucTPeriyodik.yakitizleme = Convert.ToDecimal(row["sumLimithigh"].ToString());
                ucTPeriyodik.yakitdusukmiktar = Convert.ToDecimal(row["sumLimithigh_High"].ToString());
                ucTPeriyodik.doldurmavarmi = Convert.ToDecimal(row["toplimithigh"].ToString());
                // Port_ID must be text that the Guid constructor accepts.
                ucTPeriyodik.PortId = new Guid(row["Port_ID"].ToString());
                tlist.Add(ucTPeriyodik);
            }




            return tlist;
        }
        /// <summary>
        /// Writes a tank movement through sp_TankHareketEkle, but only when the amount is above
        /// zero and below the tank's capacity; other amounts are silently ignored.
        /// </summary>
        public void TankHareketKaydet(UcTank tank, decimal ymiktar,byte hareketID,decimal YakitSev, decimal SuMik, decimal SuSev, decimal isi)
        {
            if (ymiktar > 0 && ymiktar < tank.TankKapasitesi)
            {
                SqlParameter[] param = new SqlParameter[11];
                param[0] = MyConnection.CreateParameter("@Id", SqlDbType.UniqueIdentifier, Guid.NewGuid());
                param[1] = MyConnection.CreateParameter("@TankID", SqlDbType.UniqueIdentifier, tank.TankID);
                param[2] = MyConnection.CreateParameter("@YakitKodu", SqlDbType.Int, tank.YakitKodu);
                param[3] = MyConnection.CreateParameter("@Miktar", SqlDbType.Decimal, ymiktar);
                param[4] = MyConnection.CreateParameter("@HareketID", SqlDbType.TinyInt, hareketID);
                param[5] = MyConnection.CreateParameter("@MiktarTanklara", SqlDbType.UniqueIdentifier, Guid.Empty);
                param[6] = MyConnection.CreateParameter("@YakitSeviye", SqlDbType.Decimal, YakitSev);
                param[7] = MyConnection.CreateParameter("@SuMiktar", SqlDbType.Decimal, SuMik);
                param[8] = MyConnection.CreateParameter("@SuSeviye", SqlDbType.Decimal, SuSev);
                param[9] = MyConnection.CreateParameter("@Sicaklik", SqlDbType.Decimal, isi);
                // The movement time is passed as day-first formatted text rather than as a
                // DateTime value.
                param[10] = MyConnection.CreateParameter("@hareketZamani", SqlDbType.DateTime, DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
                MyConnection.ExecuteStoredPrecodure("sp_TankHareketEkle", param);
            }
        }
        public void TankHareketKaydet2(UcTank tank, decimal ymiktar, byte hareketID)
        {
        }
        /// <summary>
        /// Returns the first tank with this address on any port; with no match, indexing the empty
        /// list throws ArgumentOutOfRangeException.
        /// </summary>
        internal UcTank UcTankBul(string adres)
        {
            List<UcTank> utestListesi = new List<UcTank>();
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == adres) utestListesi.Add(item);

            }

            return utestListesi[0];
        }
        /// <summary>
        /// Reads the hex text as a number and scales it by 305000 / 100000000 = 0.00305, so "1000"
        /// (4096) gives 12.4928. Text that is not valid hex is left as it is and handed to
        /// Convert.ToDecimal unchanged.
        /// </summary>
        private decimal YakitSicaklikTopla(string hex)
        {
            StringToBinaryConvert(ref hex);
            return Convert.ToDecimal(hex) * Convert.ToDecimal(305000) / 100000000;
        }
        private decimal SuSicaklikTopla(string hex)
        {
            StringToBinaryConvert(ref hex);
            return Convert.ToDecimal(hex) * Convert.ToDecimal(305000) / 100000000;
        }
        /// <summary>
        /// Decodes four hex characters. The first byte, rotated left one bit, gives the whole part,
        /// keeping at most its first two digits. The second byte, rotated right three bits and plus
        /// one bit taken from the first, gives the part after the comma.
        /// </summary>
        private decimal SeviyeTopla(string degis)
        {
            string bd = degis.Substring(0, 2);
            bd = StringToBinaryConvert(bd);
            // Moving the first bit to the end rotates left: "05" gives 00000101, which becomes
            // 00001010 = 10.
            bd = bd + bd.Substring(0, 1);
            bd = bd.Remove(0, 1);
            string bcd = degis.Substring(2, 2);
            bcd = StringToBinaryConvert(bcd);
            // Moving the last three bits to the front and cutting them from the end rotates right:
            // "10" gives 00010000, which becomes 00000010 = 2.
            bcd = bcd.Substring(bcd.Length - 3, 3) + bcd;
            bcd = bcd.Remove(bcd.Length - 3, 3);
            // bd.Length - 5 is index 3 of the eight rotated bits. For "0510" that bit is 0, so the
            // result is "10,2", which parses as 10.2 under a comma-decimal culture.
            int deger = Convert.ToInt32(bcd, 2) + Convert.ToInt32(bd.Substring(bd.Length - 5, 1), 2);
            bcd = deger.ToString();
            deger = Convert.ToInt32(bd, 2);
            bd = deger.ToString();
            if (bd.Length > 2)
            {
                bd = bd.Substring(0, 2);
            }
            return Convert.ToDecimal(bd + "," + bcd);
        }
        /// <summary>
        /// Parses hex text and returns its decimal digits, so "1A" gives "26"; input that does not
        /// parse gives an empty string.
        /// </summary>
        String binaryToHexadecimal(String binaryValue)
        {
            try
            {
                long lhex = long.Parse(binaryValue, System.Globalization.NumberStyles.HexNumber);

                binaryValue = lhex.ToString();
                return binaryValue;
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Converts hex text to binary digits, left-padded to at least eight: "5" gives "00000101".
        /// Values above FF keep their longer length, and invalid hex throws.
        /// </summary>
        private string StringToBinaryConvert(string Value)
        {
            string result = "";
            result = Convert.ToString(Convert.ToInt32(Value, 16), 2);
            if (result.Length < 8)
            {
                int length = result.Length;
                for (int i = 0; i < 8 - length; i++)
                {
                    result = "0" + result;
                }
            }
            return result;
        }
        /// <summary>
        /// Formats a byte as upper-case hex without padding, so 0x0A gives "A" and 0x1A gives "1A".
        /// </summary>
        public string HexToString(byte hexValue)
        {
            StringBuilder output = new StringBuilder();
            output.AppendFormat("{0:X}", hexValue);
            return output.ToString();
        }
        /// <summary>
        /// Replaces hex text with its decimal digits in place ("1A" becomes "26"); if parsing
        /// fails, the text is left unchanged.
        /// </summary>
        private void StringToBinaryConvert(ref string Value)
        {

            try
            {
                long lhex = long.Parse(Value, System.Globalization.NumberStyles.HexNumber);

                Value = lhex.ToString();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Fed with the link state on each poll. A change from true to false records when the link
        /// dropped, and a change from false to true calls DegerYaz(1).
        /// </summary>
        public bool Durum
        {
            get { return baglantiTemp; }
            set
            {
                if (baglantiTemp && !value)
                    Son_Zaman = DateTime.Now;
                else if (!baglantiTemp && value && !Durum)
                {
                    DegerYaz(1);
                }
                if (value == false)
                {
                    // While reports stay false, the first one more than ten minutes after the drop
                    // opens a fault. A drop at 12:00 is reported by the first false after 12:10.
                    if ((DateTime.Now - Son_Zaman).TotalMinutes > 10 && !Durum)
                    {
                        DegerYaz(0);
                        // Pushing the time a year ahead stops further fault records until the next
                        // true-to-false change resets it.
                        Son_Zaman = DateTime.Now.AddYears(1);
                    }
                }
                baglantiTemp = value;



            }
        }
        /// <summary>
        /// Status 1 closes this probe's fault in Servisler; any other value opens one with a
        /// communication-fault message, both passing 6.
        /// </summary>
        public void DegerYaz(int status)
        { 
            if (status == 1)
            {
                servis.ArizaKapat(propID, 6);
            }
            else
            {
                servis.ArizaKaydiOlustur(propID + "-Haberleşme sorunu oluştu", 6);
            }

        }
        /// <summary>
        /// Alarm limits, filled only by PropListesi. A probe created any other way keeps them at
        /// zero, which turns every check in Alarmlar off.
        /// </summary>
        decimal suizleme;
        decimal yakitizleme;
        decimal sumim;
        decimal doldurmavarmi;
        decimal yakitdusukmiktar;
    }
}
