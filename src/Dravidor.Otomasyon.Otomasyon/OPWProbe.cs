/*
 * Represents one tank probe. A raw frame assigned to OkunanVeri is decoded as ASCII, and its
 * two-character address, together with PortId, selects the matching UcTank displays in the shared
 * T_EkranList. Fuel and water levels are converted to litres through Kalibrasyon, and labels, the
 * tank gauge and the alarm icon are updated on each display's UI dispatcher. PropListesi must run
 * first on an instance that already holds the display list, because it builds the per-probe
 * instances that carry the alarm limits and port. Durum tracks probe status and opens or closes
 * fault records through Servisler, and TankHareketKaydet stores a tank movement through a stored
 * procedure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using System.Windows;
using System.Windows.Threading;
using System.Threading;
using System.Windows.Media;
using Dravidor.Otomasyon.Servis;
using System.Drawing;
using System.Data.SqlClient;

namespace Dravidor.Otomasyon.Otomasyon
{
   public class OPWProbe
    {
       UcTank uc=new UcTank();
       /// <summary>
       /// Calibration helper keyed by PropID; the YakitSeviye and SuSeviye setters both call it to
       /// turn a level into litres.
       /// </summary>
       Kalibrasyon krepozS = new Kalibrasyon();
       /// <summary>
       /// Database access used by PropListesi to read probe rows and by TankHareketKaydet to run
       /// the stored procedure.
       /// </summary>
       DataBaseConnection myCon = new DataBaseConnection();
       /// <summary>
       /// Created in both constructors and used only by DegerYaz to open or close fault records.
       /// </summary>
       Servis.Servisler serv;
       List<decimal> kalibrasyonpropZ = new List<decimal>();

        /// <summary>
        /// Use this constructor for the instance whose PropListesi is called, since PropListesi
        /// passes this list on to every probe it builds.
        /// </summary>
        public OPWProbe(List<UcTank> tListesi)
        {
            T_EkranList = tListesi;
            serv = new Servisler();
        }
        /// <summary>
        /// Leaves T_EkranList null; PropListesi assigns it right after construction. A frame of
        /// five or more bytes on an instance without a list throws NullReferenceException at the
        /// display loop.
        /// </summary>
        public OPWProbe() { serv = new Servisler(); }
        byte _yakitKod;

        public byte yakitKod
        {
          get { return _yakitKod; }
          set { _yakitKod = value; }
        }
       List<UcTank> t_EkranList;

       public List<UcTank> T_EkranList
       {
           get { return t_EkranList; }
           set { t_EkranList = value; }
       }
       List<Kalibrasyon> k_TabloListe;

       public List<Kalibrasyon> K_TabloListe
        {
          get { return k_TabloListe; }
          set { k_TabloListe = value; }
        }
       /// <summary>
       /// Set to 1 for a non-empty frame and 0 for an empty one by the OkunanVeri setter.
       /// </summary>
       int haberlesmeDurum;

        public int HaberlesmeDurum
        {
          get { return haberlesmeDurum; }
          set { haberlesmeDurum = value; }
        }

        bool yakitVer;

        public bool YakitVer
        {
          get { return yakitVer; }
          set { yakitVer = value; }
        }
        /// <summary>
        /// Written by PropListesi from the first table column and overwritten by OkunanVeri from
        /// each frame. Every label method, the gauge, the alarms and the calibration calls match on
        /// it.
        /// </summary>
        string propID;

        public string PropID
        {
          get { return propID; }
          set { propID = value; }
        }

        decimal yakitSeviye;
        /// <summary>
        /// Setting the level also recomputes YakitMiktar and refreshes the litre label. When
        /// AktiflikKontrol returns non-zero the decimal calibration is used, otherwise the
        /// automatic one.
        /// </summary>
        public decimal YakitSeviye
        {
            get { return yakitSeviye; }
            set
            {

                // Both branches store the level before converting it, because the calibration call
                // receives the new value and the label shows the resulting litres.
                if (krepozS.AktiflikKontrol(PropID) != 0)
                {
                    this.yakitSeviye = value;

                    this.yakitMiktar = krepozS.ondalikHesaplama(this.yakitSeviye, propID);

                    lblYakitMiktar("Yakıt Miktarı: " + string.Format("{0}", YakitMiktar) + " LT");

                }
                else
                {
                    this.yakitSeviye = value;
                    this.yakitMiktar = Convert.ToDecimal(krepozS.OtomatikKalibrasyon(PropID, this.yakitSeviye));
                    lblYakitMiktar("Yakıt Miktarı: " + string.Format("{0}", YakitMiktar) + " LT");

                }

            }
        }



        decimal yakitMiktar;
        #region yakıtMiktarı
        public decimal YakitMiktar
        {
            get { return yakitMiktar; }
            set
            {
                this.yakitMiktar = value;

            }
        }
        #endregion
        decimal suMiktar;

        public decimal SuMiktar
        {
          get { return suMiktar; }
          set { suMiktar = value; }
        }
        decimal suSeviye;

        public decimal SuSeviye
        {
          get { return suSeviye; }
          set { 
              // The level must be stored before the call, since the water volume is derived from
              // it through the same calibration as fuel.
              this.suSeviye = value;
          suMiktar = Convert.ToDecimal(krepozS.OtomatikKalibrasyon(propID, suSeviye));
            }
        }
        decimal sicaklik;

        public decimal Sicaklik
        {
          get { return sicaklik; }
          set { sicaklik = value; }
        }
        string isaret;

        public string Isaret
        {
          get { return isaret; }
          set { isaret = value; }
        }
        decimal probOfset;

        public decimal ProbOfset
        {
          get { return probOfset; }
          set { probOfset = value; }
        }

        /// <summary>
        /// Alarm limits loaded by PropListesi and read only by AlarmYaz; a value of zero or less
        /// turns that alarm off.
        /// </summary>
        decimal tankSive2, tankSive3, tankSive4, tankTepe, tankSive5;

        /// <summary>
        /// Together with the address in each frame, this decides which displays a frame belongs to,
        /// so two probes with the same address on different ports do not mix.
        /// </summary>
        private Guid _PortId;

        public Guid PortId
        {
            get { return _PortId; }
            set { _PortId = value; }
        }

        
        decimal _yukseklik;

        public decimal Yukseklik
        {
          get { return _yukseklik; }
          set { _yukseklik = value; }
        }
       List<byte> okunanVeri;

        public List<byte> OkunanVeri
        {
          get { return okunanVeri; }
          set {
              // The frame is stored before parsing. A null list throws at the Count check.
              okunanVeri = value;
              // Any non-empty frame marks communication as up; an empty frame sets 0. A frame
              // shorter than five bytes carries no address and is not parsed.
              if (value.Count > 0)
                  HaberlesmeDurum =1;
              else
                  HaberlesmeDurum = 0;
              if (value.Count < 5)
                  return;
              // propID has to be assigned before the loop and before any level is set, because the
              // setters and the label methods look up displays and calibration by it. Bytes 3 and
              // 4 give the address, so a frame "xxx07..." gives "07".
              propID = waterValue(value.ToArray(), 3, 2).Trim();

              // Each matching display runs the full update. If none matches, only propID and
              // HaberlesmeDurum change.
              foreach (UcTank item in T_EkranList)
              {
                  if (item.PropAdres == propID && _PortId == item.PortID)
                  {
                      // The whole frame is decoded, so the character positions below match byte
                      // positions. A frame shorter than 40 bytes fails at one of the Substring
                      // calls.
                      string hex = waterValue(value.ToArray(), 0, value.Count);
                      try
                      {
                          // The frame is read as ASCII digits: characters 8 to 14 are the fuel
                          // level in hundredths of a millimetre, so "0123456" gives 1234.56 mm
                          // before the tank's probe offset is added.
                          YakitSeviye = Convert.ToDecimal(Convert.ToDecimal(Convert.ToInt32(hex.Substring(8, 7)) / (float)100)) + item.ProbOfset;
                      }
                      catch(Exception ex)
                      {
                          // On a bad fuel field the previous level is kept and written to the log.
                          // Parsing then goes on to water and temperature.
                          string log = "\r\n" + DateTime.Now + "\r\n"+ex.Message+"\r\n"+ex.Source+"\r\n"+ex.Data+"\r\n"+
                              ex.StackTrace;
                          log+="\r\n Yakıt Seviyesi:"+YakitSeviye ;
                          System.IO.File.AppendAllText(@"DEBUG.TXT", log);
                      }
                      // Characters 15 to 21 hold the water level in hundredths, with no offset
                      // applied; setting SuSeviye also recomputes SuMiktar from calibration.
                      SuSeviye = Convert.ToDecimal(Convert.ToDecimal(Convert.ToInt32(hex.Substring(15, 7)) / (float)100));
                      // Characters 36 to 39 hold temperature in tenths of a degree, so "0215"
                      // gives 21.5. A parse failure here is not caught and ends the frame
                      // handling.
                      Sicaklik = Convert.ToDecimal(Convert.ToDecimal(Convert.ToInt32(hex.Substring(36, 4)) / (float)10));
                      // The level labels show the stored values, so a failed fuel parse shows the
                      // previous reading.
                      lblYakitSeviyesi(string.Format("{0}", YakitSeviye) + " MM");

                      // Fill ratio is litres over tank capacity times 100, e.g. 7500 L in a 10000
                      // L tank gives 75; a zero capacity throws DivideByZeroException.
                      lblDolulukOran("." + string.Format("{0}", (YakitMiktar * 100) / item.TankKapasitesi));
                      lblSicaklik(string.Format("{0}", Sicaklik) + " °C");
                      lblSuSeviyesi(string.Format("{0}", SuSeviye) + " MM");
                      // The YakitSeviye setter has already written this label. This writes it
                      // again with the same text once the other labels are done.
                      lblYakitMiktar("Yakıt Miktarı: " + string.Format("{0}", YakitMiktar) + " LT");
                      // The gauge and alarms run after the levels and volumes are set, because
                      // both read YakitSeviye, SuSeviye, SuMiktar and YakitMiktar.
                      TankMaksimum();
                      AlarmYaz();
                  }
              }

          }
        }
        /// <summary>
        /// Each label method loops over the displays again, filtering on propID and PortId. On a
        /// non-UI thread it calls itself through the label's Dispatcher.Invoke, which blocks the
        /// caller until the UI thread has applied the text. The text is also copied into the
        /// display's plain fields, here including tb_Virtual.
        /// </summary>
        private void lblYakitSeviyesi(string text)
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == propID && _PortId == item.PortID)
                {
                    if (item.lblYakitSeviyesi.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblYakitSeviyesi.Content = text;
                        item.tb_Virtual.Text = text;
                        item.yakitSeviyesi = text;
                    }
                    else
                    {
                        item.lblYakitSeviyesi.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(() => lblYakitSeviyesi(text)));
                    }
                }
            }

        }
       
        /// <summary>
        /// Works like lblYakitSeviyesi, but also stores the ratio text in dolulukOran.
        /// </summary>
        private void lblDolulukOran(string text)
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == propID && _PortId == item.PortID)
                {
                    if (item.lblDolulukOran.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblDolulukOran.Content = text;
                        item.dolulukOran = text;
                    }
                    else
                    {
                        item.lblDolulukOran.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(() => lblDolulukOran(text)));
                    }
                }
            }
            
        }
        /// <summary>
        /// Works like lblYakitSeviyesi, but also stores the temperature text in sicaklik.
        /// </summary>
        private void lblSicaklik(string text)
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == propID && _PortId == item.PortID)
                {
                    if (item.lblSicaklik.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblSicaklik.Content = text;
                        item.sicaklik = text;
                    }
                    else
                    {
                        item.lblSicaklik.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(() => lblSicaklik(text)));

                    }
                }
            }
        }
        /// <summary>
        /// Works like lblYakitSeviyesi, but also stores the water level text in suSeviyesi.
        /// </summary>
        private void lblSuSeviyesi(string text)
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == propID && _PortId == item.PortID)
                {
                    if (item.lblSuSeviyesi.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblSuSeviyesi.Content = text;
                        item.suSeviyesi = text;
                    }
                    else
                    {
                        item.lblSuSeviyesi.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(() => lblSuSeviyesi(text)));

                    }
                }
            }
        }
        /// <summary>
        /// Works like lblYakitSeviyesi, but also stores the litre text in the display's yakitMiktar
        /// field.
        /// </summary>
        private void lblYakitMiktar(string text)
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == propID && _PortId == item.PortID)
                {
                    if (item.lblYakitMiktar.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        item.lblYakitMiktar.Content = text;
                        item.yakitMiktar = text;
                    }
                    else
                    {
                        item.lblYakitMiktar.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(() => lblYakitMiktar(text)));

                    }
                }
            }

        }

        /// <summary>
        /// Draws the tank gauge as a vertical gradient on rectangle1. Offset 0 is the top and 1 is
        /// the bottom: white empty space, then the fuel colour, then blue water. This probe's
        /// levels are used against the display's own Yukseklik.
        /// </summary>
        private void TankMaksimum()
        {
            foreach (UcTank item in T_EkranList)
            {
                if (item.PropAdres == propID && _PortId == item.PortID)
                {
                    // Off the UI thread the whole method is run again through a synchronous
                    // Invoke, so the reader thread waits for the redraw.
                    if (item.rectangle1.Dispatcher.Thread.Equals(Thread.CurrentThread))
                    {
                        LinearGradientBrush gb = new LinearGradientBrush();
                        gb.EndPoint = new System.Windows.Point(.5, 1);
                        gb.StartPoint = new System.Windows.Point(0.5, 0);
                        // Fuel and water heights are expressed as percentages of the tank height;
                        // a zero Yukseklik, the default when PropHeigth is empty, throws here.
                        decimal _y = (YakitSeviye - SuSeviye) * 100 / item.Yukseklik;
                        decimal _ys = SuSeviye * 100 / item.Yukseklik;
                        // _ct0 stays at the top of the brush. _ct1 and _csu start at the bottom
                        // and are moved up by the water and fuel percentages.
                        double _ct1 = 1, _ct0 = 0, _csu = 1;
                        // _ct1 is the water surface as a gradient offset, e.g. 200 mm of water in
                        // a 2000 mm tank gives 1 - 0.10 = 0.90.
                        _ct1 = _ct1 - Convert.ToDouble(_ys) * Convert.ToDouble(.01);
                        // _csu is the fuel surface: with 1000 mm of fuel (800 mm above the water)
                        // in the same tank, 0.90 - 0.40 = 0.50.
                        _csu = _ct1 - Convert.ToDouble(_y) * Convert.ToDouble(.01);

                        // Blue from the water surface down to offset 1 fills the bottom of the
                        // gauge.
                        GradientStop gs3 = new GradientStop(System.Windows.Media.Colors.Blue, 1);
                        GradientStop gs0 = new GradientStop(System.Windows.Media.Colors.Blue, _ct1);
                        // The white stop 0.01 above each surface draws a thin dividing line
                        // between layers; the stops are added bottom to top so the offsets
                        // decrease in order.
                        GradientStop gs0a = new GradientStop(System.Windows.Media.Colors.White, _ct1 - 0.01);
                        // The fuel colour starts 0.02 above the water surface, leaving room for
                        // the white line, and runs up to the fuel surface _csu.
                        GradientStop gs1 = new GradientStop(System.Windows.Media.Color.FromArgb(255, 206, 57, 32), _ct1 - 0.02);
                        GradientStop gsyz = new GradientStop(System.Windows.Media.Color.FromArgb(255, 206, 57, 32), _csu);
                        GradientStop gyza = new GradientStop(System.Windows.Media.Colors.White, _csu - 0.01);
                        // White from offset 0 down to just above the fuel surface draws the empty
                        // part of the tank.
                        GradientStop gs2 = new GradientStop(System.Windows.Media.Colors.White, _ct0);
                        gb.GradientStops.Clear();
                        gb.GradientStops.Add(gs3);
                        gb.GradientStops.Add(gs0);
                        gb.GradientStops.Add(gs0a);
                        gb.GradientStops.Add(gs1);
                        gb.GradientStops.Add(gsyz);
                        gb.GradientStops.Add(gyza);
                        gb.GradientStops.Add(gs2);

                        item.rectangle1.Fill = gb;
                    }
                    else
                    {
                        item.rectangle1.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(() => TankMaksimum()));
                    }
                }
            }
        }
        private void ResimGoster(UcTank item)
        {

        }

        /// <summary>
        /// Evaluates five limit checks for each matching display and shows or hides the warning
        /// image. The tooltip lists one line for each alarm raised.
        /// </summary>
        private void AlarmYaz()
        {
            foreach (UcTank _ucT in T_EkranList)
            {
                UcTank item = _ucT;

                if (item.PropAdres == propID && _PortId == item.PortID)
                {
                    // The flags and reason text start fresh on every frame, so the icon hides as
                    // soon as all readings are back within limits.
                    bool dolasimalarmi = false, suyuksekalarmi = false, yakitdusukalarmi = false;
                    bool yakityuksekalarmi = false, suyuksektankTepeLimit = false;
                    string alarmnedeni = "";
                    try
                    {
                        // Dolasım compares the limit with the water level in mm, while the other
                        // checks below compare with volumes in litres.
                        if (tankSive2 > 0 && tankSive2 < SuSeviye)
                        {
                            dolasimalarmi = true;
                            alarmnedeni += "\r\n Dolasım alarmı";
                        }
                        else
                            dolasimalarmi = false;


                        // Water volume above the limit raises this alarm. For example, limit 50 L
                        // with SuMiktar 60 L.
                        if (tankSive3 > 0 && tankSive3 < SuMiktar)
                        {
                            suyuksekalarmi = true;
                            alarmnedeni += "\r\n Su limit alarmı";
                        }
                        else
                            suyuksekalarmi = false;

                        // Low fuel compares the other way: limit 500 L with YakitMiktar 450 L
                        // raises it.
                        if (tankSive4 > 0 && tankSive4 > YakitMiktar)
                        {
                            yakitdusukalarmi = true;
                            alarmnedeni += "\r\n Düşük yakit alarmı";

                        }
                        else
                            yakitdusukalarmi = false;

                        // High fuel: limit 9500 L with YakitMiktar 9600 L raises it.
                        if (tankTepe > 0 && tankTepe < YakitMiktar)
                        {
                            yakityuksekalarmi = true;
                            alarmnedeni += "\r\n Yüksek yakit alarmı";

                        }
                        else
                            yakityuksekalarmi = false;

                        // Uses the water volume like the check above, but with the tank top limit,
                        // so both water alarms can be raised together.
                        if (tankSive5 > 0 && tankSive5 < SuMiktar)
                        {
                            suyuksektankTepeLimit = true;
                            alarmnedeni += "\r\n Tank Tepe Limit alarmı";
                        }
                        else
                            suyuksektankTepeLimit = false;
                    }
                    catch (Exception)
                    { }
                    // Any single flag is enough to show the icon.
                    if (dolasimalarmi | suyuksekalarmi | yakitdusukalarmi | yakityuksekalarmi | suyuksektankTepeLimit)
                    {
                        // BeginInvoke is used so the reader thread does not wait; the alarm text
                        // is captured per tank when the call is queued.
                        item.imageUyari.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new ThreadStart(() => UyariImgGosterGizle(item, alarmnedeni)));  //uyarı resmini gözükmesi için
                    }
                    else
                    {
                        item.imageUyari.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new ThreadStart(() => UyariImgGosterGizle(item)));  //uyarı resmini gizlemesi için
                    }
                }
            }
          


        }
        /// <summary>
        /// Hides the warning image. The tooltip is left as it was.
        /// </summary>
        private void UyariImgGosterGizle(UcTank item)
        {
            item.imageUyari.Visibility = Visibility.Hidden;

        }
        /// <summary>
        /// Shows the warning image, with the collected reasons as its tooltip.
        /// </summary>
        private void UyariImgGosterGizle(UcTank item, string alarmnedeni)
        {
            item.imageUyari.Visibility = Visibility.Visible;
            item.imageUyari.ToolTip = alarmnedeni;
        }
        /// <summary>
        /// Builds one probe for each TB_PROBES row, with its address, fuel code, height, alarm
        /// limits and port. The private limit fields can be set directly because the code is inside
        /// the same class.
        /// </summary>
        public List<OPWProbe> PropListesi()
        {
            List<OPWProbe> dT = new List<OPWProbe>();
            foreach (System.Data.DataRow item in myCon.MyReader("select * from TB_PROBES").Rows)
            {
                // The parameterless constructor gives each probe its own Servisler. T_EkranList is
                // assigned a few lines below.
                OPWProbe prop = new OPWProbe();
                prop.PropID = item.ItemArray[0].ToString();
                // Unboxes the value directly, so the column has to hold a byte value. Any other
                // type throws InvalidCastException.
                prop.yakitKod = (byte)item.ItemArray[1];
                // An empty or null PropHeigth gives 0 instead of failing.
                prop.Yukseklik = !string.IsNullOrEmpty(item["PropHeigth"].ToString()) ? Convert.ToDecimal(item["PropHeigth"].ToString()) : 0;
                // All probes share this instance's tank display list.
                prop.T_EkranList = this.T_EkranList;
                // Each limit column is parsed from its string form, so an empty or null value
                // throws FormatException and stops the whole list build.
                prop.tankSive2 = Convert.ToDecimal(item["dolasimalarm"].ToString());
                prop.tankSive3 = Convert.ToDecimal(item["suyuksekalarm"].ToString());
                prop.tankSive4 = Convert.ToDecimal(item["yakitdusukalarm"].ToString());
                prop.tankTepe = Convert.ToDecimal(item["tankTepeLimiti"].ToString());
                prop.tankSive5 = Convert.ToDecimal(item["suTankTepeLimiti"].ToString());
                // portId must be a valid Guid string, otherwise the Guid constructor throws.
                prop._PortId = new Guid(item["portId"].ToString());

                dT.Add(prop);
            }
            return dT;
        }
        /// <summary>
        /// Stores one tank movement only when the quantity is above zero and below tank capacity.
        /// For example, 0 L or 10000 L in a 10000 L tank writes nothing.
        /// </summary>
        public void TankHareketKaydet(UcTank tank, decimal ymiktar, byte hareketID, decimal YakitSev, decimal SuMik, decimal SuSev, decimal isi)
        {
            if (ymiktar > 0 & ymiktar < tank.TankKapasitesi)
            {
                SqlParameter[] prm = new SqlParameter[11];
                prm[0] = myCon.CreateParameter("@hareketID", System.Data.SqlDbType.UniqueIdentifier, Guid.NewGuid());
                prm[1] = myCon.CreateParameter("@tankID", System.Data.SqlDbType.UniqueIdentifier, tank.TankID);
                prm[2] = myCon.CreateParameter("@yakitID", System.Data.SqlDbType.Int, tank.YakitKodu);
                prm[3] = myCon.CreateParameter("@hareketmiktari", System.Data.SqlDbType.Decimal, ymiktar);
                prm[4] = myCon.CreateParameter("@hareketTipi", System.Data.SqlDbType.TinyInt, hareketID);
                // No pump is linked here, so the pump ID is always Guid.Empty.
                prm[5] = myCon.CreateParameter("@pompaID", System.Data.SqlDbType.UniqueIdentifier, Guid.Empty);
                prm[6] = myCon.CreateParameter("@yakitSeviyesi", System.Data.SqlDbType.Decimal, YakitSev);
                prm[7] = myCon.CreateParameter("@suSeviyesi", System.Data.SqlDbType.Decimal, SuSev);
                prm[8] = myCon.CreateParameter("@suMiktar", System.Data.SqlDbType.Decimal, SuMik);
                prm[9] = myCon.CreateParameter("@suIsı", System.Data.SqlDbType.Decimal, isi);
                // The timestamp is the local time of the write, not the time of the reading.
                prm[10] = myCon.CreateParameter("@tarih", System.Data.SqlDbType.DateTime, DateTime.Now);
                myCon.ExecuteStoredPrecodure("TankHareketKaydet", prm);
            }
        }
        #region overloadlanmış TankHareketKaydet
        public void TankHareketKaydet2(UcTank tank, decimal ymiktar, byte hareketID)
        {



        }
        #endregion
        /// <summary>
        /// Returns the first display with this address, without checking PortId. It throws
        /// ArgumentOutOfRangeException when none matches.
        /// </summary>
        internal UcTank UcTankBul(string adres)
        {
            List<UcTank> utank = new List<UcTank>();
            foreach (UcTank item in this.T_EkranList)
            {
                if (item.PropAdres == adres)
                    utank.Add(item);
            }
            return utank[0];
        }

        /// <summary>
        /// Converts a hex string to its decimal value and scales it by 305218 / 100000000. For
        /// example, "0A" becomes 10, times 305218 gives 3052180, divided by 10^8 gives 0.0305218.
        /// On any failure it logs and returns 0.
        /// </summary>
        private decimal hexToDecLast(string str)
        {
            decimal result = 0m;
            try
            {
                // If the hex parse fails, str is left unchanged and Convert.ToDecimal tries to
                // read it as a plain number.
                hexToDecimal(ref str);
                result = Convert.ToDecimal(str) * Convert.ToDecimal(305218);
                result = result / 100000000;

            }
            catch(Exception ex)
            {
                string hata = "\r\n" + DateTime.Now;
                hata += "Dec1e dönüşüm hatası";
                hata += "\r\nHata Mesaj: " + ex.Message;
                System.IO.File.AppendAllText(@"DEBUG.TXT", hata);
            }

            return result;
        }
        #region hold reference
        /// <summary>
        /// Does the same calculation as hexToDecLast; only the log text differs.
        /// </summary>
        private decimal hexToDec(string str)
        {
            decimal result = 0m;

            try
            {
                hexToDecimal(ref str);
                result = Convert.ToDecimal(str) * Convert.ToDecimal(305218);
                result = result / 100000000;

            }
            catch(Exception ex)
            {
                string hata = "\r\n" + DateTime.Now;
                hata += "Dec2e dönüşüm hatası";
                hata += "\r\nHata Mesaj: " + ex.Message;
                System.IO.File.AppendAllText(@"DEBUG.TXT", hata);
            }

            return result;
        }
        #endregion
        #region custom function
        /// <summary>
        /// Builds a decimal from the first two bytes of a hex string by bit rotation. For "0A10",
        /// the first byte "00001010" rotates to "00010100" = 20. The second byte "00010000" rotates
        /// to "00000010" = 2, plus bit 3 of the rotated first byte (1) gives 3. The result is 20.3.
        /// Fewer than four characters throws, is logged, and returns 0.
        /// </summary>
        private decimal hexToDecBinary(string str)
        {
            decimal result = 0m;
            
            try{
                // Takes the 8-bit binary form of the first byte and rotates it left by one bit to
                // build the integer part.
                string str3 =  OptNetCrc(str.Substring(0,2)).Substring(1,7) + OptNetCrc(str.Substring(0, 2)).Substring(0, 1);
                 string str1 = OptNetCrc(str.Substring(2, 2));
                // Rotates the binary form of the second byte right by three bits, then adds one
                // bit taken from the rotated first byte to form the fractional digits.
                str1 = str1.Substring(str1.Length - 3, 3) + str1;
                str1 = str1.Remove(str1.Length - 3, 3);

                // Index Length - 5 of the eight-character string is bit 3 counted from the left.
                int k = Convert.ToInt32(str1, 2) + Convert.ToInt32(str3.Substring(str3.Length - 5, 1), 2);

               str1 = k.ToString();
               
              k = Convert.ToInt32(str3, 2);
               str3 = k.ToString();
               
              // Only the first two digits of the integer part are kept, so 123 becomes 12.
              if (str3.Length > 2)
                  str3 = str3.Substring(0, 2);

                // The fractional digits are used as they stand, so a fraction of 3 gives .3 and 12
                // gives .12.
                result = Convert.ToDecimal(str3 + "." + str1);
            }
            catch (Exception ex)
            {
                string hata = "\r\n" + DateTime.Now;
                hata += "Dec3e dönüşüm hatası";
                hata += "\r\nHata Mesaj: " + ex.Message;
                System.IO.File.AppendAllText(@"DEBUG.TXT", hata);
            }
            return result;
        }
        #endregion
        #region converter helpres.
        /// <summary>
        /// Returns the decimal text of a hex string, e.g. "FF" gives "255", or an empty string if
        /// parsing fails.
        /// </summary>
        private string hexToDecimal(string hex)
        {
            long intvalue;
            try
            {
                intvalue = long.Parse(hex, System.Globalization.NumberStyles.HexNumber);
                hex = intvalue.ToString();
                return hex;
            }
            catch
            {
                return string.Empty;
            }
        }
        private string OptNetCrc(string p)
        {

            string bin = "";

            // Gives the hex pair as binary, left-padded with zeros to 8 digits, e.g. "0A" becomes
            // "00001010".
            bin = Convert.ToString(Convert.ToInt32(p, 16), 2);


            // Pads on the left until there are eight digits, so the bit positions used by
            // hexToDecBinary stay fixed.
            if (bin.Length < 8)
            {
                int i = bin.Length;

                for (int k = 0; k < 8 - i; k++)
                {
                    bin = "0" + bin;
                }
            }
            return bin;
        }

        /// <summary>
        /// Formats one byte as two hex digits, e.g. 10 gives "0A".
        /// </summary>
        public string HexToString(byte hexValue)
        {
            StringBuilder strB = new StringBuilder();
            strB.AppendFormat("{0:X2}", hexValue);
            return strB.ToString().ToUpper();
        }

        /// <summary>
        /// Changes str in place to its decimal text. On failure the original text is kept and no
        /// error is raised.
        /// </summary>
        private void hexToDecimal(ref string str)
        {
            try
            {
                long intvalue = long.Parse(str, System.Globalization.NumberStyles.HexNumber);
                str = intvalue.ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Decodes count bytes from startIndex as ASCII text. Bytes above 127 become '?', and a
        /// range past the array end throws IndexOutOfRangeException.
        /// </summary>
        private string waterValue(byte[] bt, int startIndex, int count)
        {
            List<byte> liste = new List<byte>();

            for (int i = startIndex; i < startIndex + count; i++)
            {
                liste.Add(bt[i]);
            }


            char[] cs = System.Text.Encoding.ASCII.GetChars(liste.ToArray());


            return new string(cs);
        }
        #endregion
        /// <summary>
        /// Starting a year back means the first drop in status already counts as more than 10
        /// minutes down.
        /// </summary>
        DateTime tarih = DateTime.Now.AddYears(-1);
        /// <summary>
        /// Starts as true, so the first false value counts as a change and starts the timer.
        /// </summary>
        bool _durum = true;

        /// <summary>
        /// Durum is read inside its own setter before _durum is updated, so there !Durum means the
        /// previous value was false.
        /// </summary>
        public bool Durum
        {
            get { return _durum; }
            set
            {
                // A change from true to false records when the fault started.
                if (_durum && !value)
                {
                    tarih = DateTime.Now;
                }
                else   // PROBE DURUMU 1 OLDUĞUNDA
                    if (!_durum && value && !Durum)
                    {
                     // Runs on every change from false to true and closes any open fault for this
                     // probe.
                     DegerYaz(1);
                    }
                // The first false value sets tarih to now. Only a later false value can open the
                // record, e.g. false at minute 0 and again at minute 11.
                if (!value)
                {
                    TimeSpan tm = DateTime.Now - tarih;
                    // After more than 10 minutes of continuous false status one fault record is
                    // opened, and the timer is pushed a year ahead so no second record is made
                    // until status is true again.
                    if (tm.TotalMinutes > 10&& !Durum)
                    {
                       // The fault is recorded once; the timer moved a year ahead blocks repeats.
                       DegerYaz(0);
                        tarih = DateTime.Now.AddYears(1);
                    }
                }
                _durum = value;
            }
        }
        #region veri yazma

        /// <summary>
        /// Status 1 closes the probe's fault. Any other value opens a new one whose text is PropID
        /// followed by " / Bakım Bekliyor". Both calls pass 6 as their second argument.
        /// </summary>
        public void DegerYaz(int status)
        {
            if (status == 1)
            {
                serv.ArizaKapat(PropID, 6);            
            }
            else
            {
                serv.ArizaKaydiOlustur(PropID + " / Bakım Bekliyor", 6);
            }
        }
        #endregion
	   }   
}
