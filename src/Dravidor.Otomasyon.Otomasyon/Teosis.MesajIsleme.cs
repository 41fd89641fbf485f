/*
 * Answers each decoded reply from a fuel controller on one serial port and keeps per-pump state in
 * step with it. The GelenMesajTipi setter tests the runtime type of the value. A status message
 * runs a switch on the pump state, and totalizer, plate, fill-report, manual-sale, parameter, EOT,
 * ACK and NAK replies each have their own branch. Most branches write an acknowledgement or
 * request through Writer.PortBase, pause for a fixed time, and hand the next read to Gelen before
 * returning. Flags indexed by pump number tie the CALL, UNPAID and report steps of one fill
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.Serialization.Json;
using System.IO;
using Dravidor.Otomasyon.Otomasyon.Pos;
using Dravidor.Otomasyon.Servis;
using System.Xml.Serialization;
using FastReport;
using FastReport.Export.Pdf;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using Dravidor.Otomasyon.Data;
using Optumus.Automation;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class Teosis : Arabirim
    {
        #region Değerler

        private GelenMesajTipi gelenMesajTipi;
        /// <summary>
        /// The setter is the single dispatch point for every decoded controller reply. Assigning a
        /// message here runs the whole serial exchange for it: acknowledgements, follow-up
        /// requests, database writes and screen updates. The assignment does not return until that
        /// exchange is finished.
        /// </summary>
        public GelenMesajTipi GelenMesajTipi
        {
            get { return gelenMesajTipi; }
            set
            {
                // The whole dispatch runs inside this one try. When any step throws, the rest of
                // that branch is skipped, including any acknowledgement that would have followed,
                // and control goes straight to the catch at the end, which only logs. The inner
                // try blocks around reader calls keep a reader fault from skipping the serial
                // replies that come after it.
                try
                {
                    // Each message type has one branch, chosen by a runtime type test, so exactly
                    // one branch runs for a given value. A null value fails every is test in the
                    // chain and reaches the final null branch, which only acknowledges.
                    if (value is TeosisGelenDurumMesaji)
                    {
                        TeosisGelenDurumMesaji gelenDurumMesaji = (TeosisGelenDurumMesaji)value;
                        // AktifBeyin is an instance member shared by every branch, not a local. It
                        // is switched here to the pump numbered in this message, and all pump
                        // reads and writes below go through it. Whatever BeyinGetir does with an
                        // unknown pump number, any exception it raises ends at the outer catch
                        // before anything is acknowledged.
                        AktifBeyin = BeyinGetir(gelenDurumMesaji.BeyinNo);
                        // The plate-query flag for this pump is reset on every status message. A
                        // later authorise path can therefore send one new plate query per status
                        // cycle.
                        PlakaSorguDurumu[gelenDurumMesaji.BeyinNo] = false;

                        // Only this reader type is polled here. It happens on every status message
                        // and before the state switch, whatever state the pump reports. The checks
                        // are joined with &&, so KartOkuyucu is type-tested only when
                        // KartOkuyucuVarmi is true. Other reader types are first touched inside
                        // the state cases below.
                        if (AktifBeyin.KartOkuyucuVarmi && AktifBeyin.KartOkuyucu is Arfid10Reader)
                        {
                            try
                            {
                                // The counter counts down once per status message from fifteen.
                                // When it reaches zero the reader gets a Bootup and the counter
                                // resets. So the reader is restarted on every sixteenth status
                                // message, and its state is read every time.
                                if (okupartitalarbosalttir == 0)
                                {
                                    // Bootup runs before the counter is reset. If it throws, the
                                    // reset is skipped, the counter stays at 0 and the catch logs
                                    // the error. The next status message then tries Bootup again
                                    // instead of waiting another fifteen messages.
                                    AktifBeyin.KartOkuyucu.Bootup();
                                    okupartitalarbosalttir = 15;
                                }
                                else
                                {
                                    // Worked count: starting at 15, successive messages leave 14,
                                    // 13 and so on down to 0, and the message that finds 0 calls
                                    // Bootup and puts 15 back. The counter is a single field of
                                    // this object, not one per pump, so status messages from every
                                    // pump with this reader type move the same count.
                                    okupartitalarbosalttir -= 1;
                                }
                                // ReadState is called on every pass, after any Bootup. Whatever
                                // state the reader reports is therefore fetched before the switch
                                // below, and the CALL case later branches on KartOkuyucu.State for
                                // this reader type.
                                AktifBeyin.KartOkuyucu.ReadState();
                            }
                            catch (Exception ex)
                            {
                                // Each log entry is one text line: the current time in the current
                                // culture's format, the reader address, a separator and the
                                // exception message, ended with CRLF. Errors from this reader type
                                // go to GelenDurumHata.dat in the Hatalar folder under exePath.
                                string hata = Convert.ToString(DateTime.Now);
                                hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                hata += " _-_ " + ex.Message + "\r\n";
                                // File.AppendAllText creates the file when it is missing, but not
                                // the folder. If the Hatalar folder does not exist, the append
                                // throws from inside this catch, and that exception ends the
                                // status message at the outer catch before the state switch runs.
                                System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar\GelenDurumHata.dat", hata);
                            }
                        }
                        // The status codes as handled here: 0 idle, 1 call, 2 busy, 3 pause, 4
                        // unpaid, 5 locked, 6 status request, 7 stacked, 8 paid, 9 acknowledge
                        // only. Codes outside 0–9 send nothing back.
                        switch (gelenDurumMesaji.Durum)
                        {
                            // Idle resets the fill state of this pump in a fixed order. First the
                            // screen refresh if coming from Call, then the flags, the tag device,
                            // the state, the screens and the card reader. The acknowledgement and
                            // the queued controller-wide requests come last.
                            case 0: //IDLE
                                // The screen list is only refreshed with mode 10 when the pump
                                // goes from call back to idle. That is the case of a nozzle lifted
                                // and replaced without fuelling.
                                if (AktifBeyin.PompaDurumu == PompaDurum.Call)
                                {
                                    // The Update instance is not stored; constructing it is the
                                    // whole step. Mode 10 is used only on this path. It runs
                                    // before PompaDurumu is overwritten below, because the test
                                    // needs the state the pump had before this message.
                                    new Update(UcPompaEkranListesi, 10);
                                }
                                // Back at idle, the authorise flag is cleared. The next CALL then
                                // runs the full card, tag and authorise logic again instead of
                                // skipping it.
                                AktifBeyin.Authoize = 0;
                                // PlateQueryCounter is reset together with Authoize, so both start
                                // from zero for the next fill on this pump.
                                AktifBeyin.PlateQueryCounter = 0;
                                // The vehicle tag reader is detached from the pump at idle. A tag
                                // read for one vehicle is not reused to authorise the next one.
                                if (AktifBeyin.tasitTanima != null)
                                {
                                    AktifBeyin.tasitTanima.ClearVehicleID();
                                    AktifBeyin.tasitTanima.OkunanTasitId = "";
                                    // With tasitTanima null, the next CALL on a TTS nozzle
                                    // searches TTSCihazListesi again when the nozzle has a
                                    // TasitID. When it has none, the CALL goes straight to the
                                    // card reader path.
                                    AktifBeyin.tasitTanima = null;
                                }
                                // The state is set to Idle only after the Call test above has read
                                // the previous state. Moving this assignment above that test would
                                // stop the mode-10 refresh from ever running.
                                AktifBeyin.PompaDurumu = PompaDurum.Idle;
                                // Both screen lists get the same idle update for this pump number
                                // and address. Every market-list update in this file sits behind
                                // EkranSayisi > 1, so with a single screen only the main list is
                                // changed.
                                new Update(UcPompaEkranListesi, false, (int)gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                if (EkranSayisi > 1)
                                {
                                    new UpdateMarket(UcPompaMarketEkranListesi, false, (int)gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                }
                                // Each reader type is reset differently at idle. Arfid10Reader,
                                // OrbusReader and RFIDReaderr2 clear the read card and redraw the
                                // main screen. RFIDReaderr, TuvaReader and TuvaReader2 also clear
                                // the UID. ElyReader only clears the read card, and
                                // AsisCobraReader sets it to an empty string. The else-if chain
                                // stops at the first type that matches.
                                if (AktifBeyin.KartOkuyucuVarmi)
                                {
                                    if (AktifBeyin.KartOkuyucu is Arfid10Reader)
                                    {
                                        try
                                        {
                                            // A reader is not reset while its address is open in
                                            // the card definition form. Otherwise the card being
                                            // registered there would be wiped from the reader.
                                            if (FrmKartTanim.Aktif != AktifBeyin.KartOkuyucu.Adres)
                                            {
                                                // Only OkunanKartBilgisi is cleared at idle.
                                                // PersonelKartNo, MusteriKartNo and DenemeKartNO
                                                // keep their values here; the fill-report handler
                                                // empties the first two.
                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = null;
                                                AktifBeyin.KartOkuyucu.DisplayMainScreen();
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            string hata = Convert.ToString(DateTime.Now);
                                            hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                            hata += " _-_ " + ex.Message + "\r\n";
                                            System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar\GelenDurumHata.dat", hata);
                                        }
                                    }
                                    else if (AktifBeyin.KartOkuyucu is OrbusReader)
                                    {
                                        try
                                        {
                                            if (FrmKartTanim.Aktif != AktifBeyin.KartOkuyucu.Adres)
                                            {
                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = null;
                                                AktifBeyin.KartOkuyucu.DisplayMainScreen();
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // For OrbusReader and every reader type after it in
                                            // this chain, idle errors go to Hatalar.dat directly
                                            // under exePath. Arfid10Reader uses GelenDurumHata.dat
                                            // in the Hatalar folder instead.
                                            string hata = Convert.ToString(DateTime.Now);
                                            hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                            hata += " _-_ " + ex.Message + "\r\n";
                                            System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                        }
                                    }
                                    else if (AktifBeyin.KartOkuyucu is RFIDReaderr)
                                    {
                                        try
                                        {
                                            if (FrmKartTanim.Aktif != AktifBeyin.KartOkuyucu.Adres)
                                            {
                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = null;
                                                AktifBeyin.KartOkuyucu.DisplayMainScreen();
                                                // ClearUID comes last, so it is skipped when
                                                // DisplayMainScreen throws; the catch below only
                                                // logs and the rest of the idle handling goes on.
                                                AktifBeyin.KartOkuyucu.ClearUID();
                                            }
                                        }
                                        catch (Exception ex)
                                        {

                                            string hata = Convert.ToString(DateTime.Now);
                                            hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                            hata += " _-_ " + ex.Message + "\r\n";
                                            System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                        }
                                    }
                                    else if (AktifBeyin.KartOkuyucu is RFIDReaderr2)
                                    {
                                        try
                                        {
                                            if (FrmKartTanim.Aktif != AktifBeyin.KartOkuyucu.Adres)
                                            {
                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = null;
                                                // RFIDReaderr2 gets no ClearUID at idle. Its CALL
                                                // handling clears the UID after each card it matches
                                                // or rejects instead.
                                                AktifBeyin.KartOkuyucu.DisplayMainScreen();
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            string hata = Convert.ToString(DateTime.Now);
                                            hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                            hata += " _-_ " + ex.Message + "\r\n";
                                            System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                        }
                                    }
                                    else if (AktifBeyin.KartOkuyucu is ElyReader)
                                    {
                                        try
                                        {
                                            if (FrmKartTanim.Aktif != AktifBeyin.KartOkuyucu.Adres)
                                            {
                                                // ElyReader gets no display or UID call at idle;
                                                // only the stored card value is set to null.
                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = null;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            string hata = Convert.ToString(DateTime.Now);
                                            hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                            hata += " _-_ " + ex.Message + "\r\n";
                                            System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                        }
                                    }
                                    else if (AktifBeyin.KartOkuyucu is TuvaReader)
                                    {
                                        try
                                        {
                                            if (FrmKartTanim.Aktif != AktifBeyin.KartOkuyucu.Adres)
                                            {
                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = null;
                                                AktifBeyin.KartOkuyucu.DisplayMainScreen();
                                                // TuvaReader is reset the same way as RFIDReaderr:
                                                // card value to null, main screen, then ClearUID.
                                                // The steps run in that order, and the rest are
                                                // skipped once one of them throws.
                                                AktifBeyin.KartOkuyucu.ClearUID();
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            string hata = Convert.ToString(DateTime.Now);
                                            hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                            hata += " _-_ " + ex.Message + "\r\n";
                                            System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                        }
                                    }
                                    else if (AktifBeyin.KartOkuyucu is TuvaReader2)
                                    {
                                        try
                                        {
                                            // FrmKartTanim.Aktif holds a single address, so only
                                            // the reader open in that form is spared. Readers on
                                            // other pumps are reset as usual even while the form
                                            // is open.
                                            if (FrmKartTanim.Aktif != AktifBeyin.KartOkuyucu.Adres)
                                            {
                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = null;
                                                AktifBeyin.KartOkuyucu.DisplayMainScreen();
                                                AktifBeyin.KartOkuyucu.ClearUID();
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            string hata = Convert.ToString(DateTime.Now);
                                            hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                            hata += " _-_ " + ex.Message + "\r\n";
                                            System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                        }
                                    }
                                    else if (AktifBeyin.KartOkuyucu is AsisCobraReader)
                                    {
                                        try
                                        {
                                            if (FrmKartTanim.Aktif != AktifBeyin.KartOkuyucu.Adres)
                                            {
                                                // This reader type is reset with an empty string,
                                                // not null as the other readers are.
                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = string.Empty;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            string hata = Convert.ToString(DateTime.Now);
                                            hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                            hata += " _-_ " + ex.Message + "\r\n";
                                            System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                        }
                                    }
                                }
                                // The idle acknowledgement is sent before any price, total or
                                // manual-sale requests. Those extra requests are only issued while
                                // the pump is idle.
                                TeosisAckMesaji idleAckMesaji = new TeosisAckMesaji(Adres);
                                // The acknowledgement is written as a plain byte array with its
                                // full length. The 65 ms pause that follows is the spacing used
                                // after most writes in this file, before the next write or read on
                                // the same port.
                                Writer.PortBase.Write(idleAckMesaji.Mesaj, 0, idleAckMesaji.Mesaj.Length);
                                System.Threading.Thread.Sleep(65);
                                // A pending price change is pushed to every pump on this
                                // controller at once, and then the flag is cleared. If a write
                                // throws, the flag stays set and the push is retried on the next
                                // idle message.
                                if (fiyatdegistir == true)
                                {
                                    // Beyinlistesi covers every pump of this controller, and one
                                    // price message is written per pump with a 100 ms pause. Each
                                    // reply is read off the port but not handed to Gelen, unlike
                                    // the other requests made from this idle branch.
                                    foreach (var item in Beyinlistesi)
                                    {
                                        TeosisFiyatGuncelle fiy = new TeosisFiyatGuncelle(Adres, item);
                                        // Mesaj on this message type is written through ToArray,
                                        // with Count as the length. The acknowledgement frames
                                        // above are written as arrays with Length.
                                        Writer.PortBase.Write(fiy.Mesaj.ToArray(), 0, fiy.Mesaj.Count);
                                        System.Threading.Thread.Sleep(100);
                                        Writer._readMessage();
                                    }
                                    // The flag is cleared only after the loop. A push that throws
                                    // part-way leaves it set, and every pump is then sent its
                                    // price again on a later idle message, including those already
                                    // updated.
                                    fiyatdegistir = false;
                                }
                                // Totalizers are requested one nozzle at a time. Each reply is fed
                                // back through this setter, so the totals branch handles it before
                                // the next nozzle is asked.
                                if (AktifBeyin.TotalSor == true)
                                {
                                    // TotalSor is cleared before any request is sent. If one
                                    // request throws, the remaining nozzles are not asked on this
                                    // pass, and nothing asks again until TotalSor is set once
                                    // more.
                                    AktifBeyin.TotalSor = false;
                                    foreach (Tabanca tabanca in AktifBeyin.TabancaListesi)
                                    {
                                        AktifBeyin.PompaDurumu = PompaDurum.RequestTotalizer;
                                        // Each request names the controller address, this pump and
                                        // the nozzle. The reply is read after a 100 ms pause, one
                                        // nozzle at a time in TabancaListesi order.
                                        TeosisRequestTotalizer reqTot = new TeosisRequestTotalizer(Adres, AktifBeyin, tabanca);
                                        Writer.PortBase.Write(reqTot.Mesaj.ToArray(), 0, reqTot.Mesaj.Count);
                                        System.Threading.Thread.Sleep(100);
                                        // The new list made here is replaced at once by the read
                                        // result; only the returned list is tested and used.
                                        System.Collections.Generic.List<byte> tekrar = new System.Collections.Generic.List<byte>();
                                        tekrar = Writer._readMessage();
                                        // An empty read is not assigned. Assigning one would
                                        // re-enter the setter with nothing to handle.
                                        if (tekrar.Count > 0)
                                        {
                                            // Each non-empty totalizer reply reaches Gelen before
                                            // the request for the next nozzle is written, so
                                            // replies are handled in nozzle order.
                                            Gelen = tekrar;
                                        }
                                    }
                                }
                                // Manual sales are fetched only once per request flag. Every reply
                                // is dispatched through the setter, where the manual-sales branch
                                // stores it.
                                if (manuelsatis)
                                {
                                    // manuelsatis is cleared before the requests are written, so a
                                    // failure part-way does not make the fetch repeat on the next
                                    // idle message.
                                    manuelsatis = false;
                                    TeosisManuelSatislar manuelSatislar = new TeosisManuelSatislar(Adres);
                                    // MesajList holds the request frames for this address. Each
                                    // frame is written and followed by a 65 ms pause. Its reply
                                    // goes to Gelen without the empty-read check that the
                                    // totalizer loop above makes.
                                    foreach (byte[] msj in manuelSatislar.MesajList)
                                    {
                                        Writer.PortBase.Write(msj, 0, msj.Length);
                                        System.Threading.Thread.Sleep(65);
                                        Gelen = Writer._readMessage();
                                    }
                                }
                                break;
                            // CALL runs the identification and authorise logic. It acknowledges,
                            // then tries the vehicle tag for a TTS nozzle, then the card reader if
                            // the pump has one, and otherwise authorises at once. Every authorise
                            // path resets the report flag, reads the reply and sets Authoize to 1.
                            case 1: //CALL
                                AktifBeyin.PompaDurumu = PompaDurum.Call;
                                // The acknowledgement goes out before any tag, card or database
                                // work below. It is sent even when Authoize is already 1.
                                TeosisAckMesaji ack = new TeosisAckMesaji(Adres);
                                Writer.PortBase.Write(ack.Mesaj, 0, ack.Mesaj.Length);
                                System.Threading.Thread.Sleep(65);
                                // Authorisation runs only once per fill. Later CALL messages while
                                // Authoize is 1 just get an acknowledgement, until idle or the
                                // end-of-fill report clears the flag.
                                if (AktifBeyin.Authoize == 0)
                                {
                                    // tbnc is the nozzle whose pump and nozzle numbers both match
                                    // the message. Find returns null when none matches. The TTS
                                    // test then fails, and the path for ordinary nozzles below
                                    // runs instead.
                                    Tabanca tbnc = AktifBeyin.TabancaListesi.Find(a => a.BeyinNo == gelenDurumMesaji.BeyinNo && a.TabancaNo == gelenDurumMesaji.TabancaNo);
                                    // Nozzles with TTS set to 1 are tried with the vehicle tag
                                    // first. If no tag grants fuel, the card reader path below is
                                    // used.
                                    if (tbnc != null && tbnc.TTS == 1)
                                    {
                                        // Without a TasitID on the nozzle, no device is searched.
                                        // tasitTanima then keeps the value the pump already holds,
                                        // which the idle and report steps set to null.
                                        if (!string.IsNullOrEmpty(tbnc.TasitID))
                                        {
                                            Guid tabid = tbnc.TabancaID;
                                            // The first tag device whose nozzle id matches this
                                            // nozzle becomes the pump's active tag reader.
                                            foreach (TasitTanimaCihazlari item in TTSCihazListesi)
                                            {
                                                // Devices are matched by the nozzle Guid, not by the
                                                // TasitID text. The first match in list order wins,
                                                // and the search stops there.
                                                if (item.TabancaId == tabid)
                                                {
                                                    // The device is attached to AktifBeyin, not to the
                                                    // nozzle. It stays attached until the idle step or
                                                    // the fill report detaches it.
                                                    AktifBeyin.tasitTanima = item;
                                                    break;
                                                }
                                            }
                                        }
                                        if (AktifBeyin.tasitTanima != null)
                                        {
                                            // ReadVehicleID runs on the device before TasitId is
                                            // tested, so the test below sees the value the device
                                            // holds after this read.
                                            AktifBeyin.tasitTanima.ReadVehicleID();
                                        }
                                        if (AktifBeyin.tasitTanima != null)
                                        {
                                            Guid tabid = AktifBeyin.tasitTanima.TabancaId;
                                            if (!string.IsNullOrEmpty(tabid.ToString()))
                                            {
                                                // An empty id or the reader's "NOREAD" reply is
                                                // treated as no tag. Fuelling is then left to the
                                                // card path.
                                                if (!string.IsNullOrEmpty(AktifBeyin.tasitTanima.TasitId) && AktifBeyin.tasitTanima.TasitId != "NOREAD")
                                                {
                                                    // The tag id is looked up to find the vehicle record
                                                    // id. That record id, not the raw tag, is what the
                                                    // limit check and the authorise message use.
                                                    DataTable dt22 = Db.GetDataTable("select tasitTanimaId from FrmTasitArac where īd ='" + SqlMetni(AktifBeyin.tasitTanima.TasitId) + "'");
                                                    // tasitid holds the vehicle record id as text. It
                                                    // stays empty when the tag has no row in
                                                    // FrmTasitArac.
                                                    string tasitid = "";
                                                    if (dt22.Rows.Count > 0)
                                                    {
                                                        // Only the first column of the first row is taken;
                                                        // further rows for the same tag are ignored.
                                                        tasitid = dt22.Rows[0][0].ToString();
                                                    }

                                                    if (!string.IsNullOrEmpty(tasitid))
                                                    {
                                                        // Worked case with no row from the procedure:
                                                        // YakitKesti stays 0 and is mapped to 2, and
                                                        // YakitKesmeMiktari stays 0. Since 0 is below 1, the
                                                        // tag does not authorise, and the switch is left by
                                                        // the break further down.
                                                        int YakitKesti = 0;
                                                        decimal YakitKesmeMiktari = 0;

                                                        SqlParameter[] parameters = new SqlParameter[] {
                                                    Db.CreateParameter("@aracId", SqlDbType.VarChar, tasitid)
                                                };
                                                        // The stored procedure returns the cut type and the
                                                        // remaining amount for the vehicle. If it returns no
                                                        // row, both stay 0, and the mapping below turns 0
                                                        // into 2.
                                                        DataTable tablo = Db.StoredProcedureCalistirDT("SpTtsAracYakitKontrol", parameters);
                                                        if (tablo.Rows.Count > 0)
                                                        {
                                                            // Both values are read as text and converted with
                                                            // the current culture. A database null becomes an
                                                            // empty string, which Convert.ToInt32 rejects with a
                                                            // FormatException. That ends the CALL at the outer
                                                            // catch with nothing authorised.
                                                            YakitKesti = System.Convert.ToInt32(tablo.Rows[0]["KesmeTipi"].ToString());
                                                            YakitKesmeMiktari = System.Convert.ToDecimal(tablo.Rows[0]["YakitKesmeMiktari"].ToString());
                                                        }
                                                        // Cut types 1 and 5 become 0, meaning no limit.
                                                        // Every other type, including the default 0, becomes
                                                        // 2: the limited mode, which needs a remaining
                                                        // amount of at least 1.
                                                        if (YakitKesti == 1 || YakitKesti == 5)
                                                        {
                                                            YakitKesti = 0;
                                                        }
                                                        else
                                                        {
                                                            YakitKesti = 2;
                                                        }

                                                        // Fuel is given when there is no limit, or when the
                                                        // limit still leaves at least 1 unit. For example,
                                                        // with type 2 a remaining 0.5 falls through to the
                                                        // card path and 3.0 authorises.
                                                        if (YakitKesti == 0 || (YakitKesti == 2 && YakitKesmeMiktari >= 1))
                                                        {
                                                            // The tag is copied into OkunanTasitId only on
                                                            // authorise. The end-of-fill report looks the
                                                            // vehicle up with this value for the receipt.
                                                            AktifBeyin.tasitTanima.OkunanTasitId = AktifBeyin.tasitTanima.TasitId;
                                                            // YakitVermeTipi 3 marks a tag-authorised nozzle.
                                                            // Only such nozzles are re-checked for the tag
                                                            // during the busy state.
                                                            tbnc.YakitVermeTipi = 3;
                                                            // The tag authorise carries type 1, the vehicle
                                                            // record id, the mapped cut type and the remaining
                                                            // amount as text. The amount is formatted with the
                                                            // current culture, so 12.5 becomes "12,5" under a
                                                            // comma-decimal culture.
                                                            TeosisAuthorise tauth = new TeosisAuthorise(gelenDurumMesaji.Adres, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo, 1, tasitid, YakitKesti, YakitKesmeMiktari.ToString());
                                                            // The authorise is written with no pause before the
                                                            // screen updates. The 65 ms pause comes after them,
                                                            // just before the reply is read.
                                                            Writer.PortBase.Write(tauth.Mesaj.ToArray(), 0, tauth.Mesaj.Count);
                                                            // The screen gets the nozzle from TabancaBul and its
                                                            // list price from ListeFiyatiAl, whatever price is
                                                            // stored on the nozzle.
                                                            new Update(UcPompaEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), ListeFiyatiAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                            if (EkranSayisi > 1)
                                                            {
                                                                new UpdateMarket(UcPompaMarketEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), ListeFiyatiAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                            }
                                                            // The report flag is reset at authorise, so the
                                                            // coming UNPAID message requests one end-of-fill
                                                            // report for this fill.
                                                            DolumRaporuDurumu[gelenDurumMesaji.BeyinNo] = false;
                                                            System.Threading.Thread.Sleep(65);
                                                            Gelen = Writer._readMessage();
                                                            // Authoize is set only after the reply has been read
                                                            // and handed to Gelen. If that step throws, the
                                                            // outer catch runs, Authoize stays 0, and the next
                                                            // CALL tries the tag again.
                                                            AktifBeyin.Authoize = 1;
                                                            if (!PlakaSorguDurumu[gelenDurumMesaji.BeyinNo])
                                                            {
                                                                // The pump and nozzle numbers are converted to Int16
                                                                // for this frame. A value that does not fit throws
                                                                // before anything is written.
                                                                TeosisPlakaSorgulama pSor = new TeosisPlakaSorgulama(gelenDurumMesaji.Adres, Convert.ToInt16(gelenDurumMesaji.BeyinNo), Convert.ToInt16(gelenDurumMesaji.TabancaNo));
                                                                Writer.PortBase.Write(pSor.Mesaj.ToArray(), 0, pSor.Mesaj.Count);
                                                                System.Threading.Thread.Sleep(25);
                                                                // The flag is set before the reply is read, so a
                                                                // read that throws still counts as the one plate
                                                                // query for this status cycle.
                                                                PlakaSorguDurumu[gelenDurumMesaji.BeyinNo] = true;
                                                                // The plate reply is read after a 25 ms pause,
                                                                // shorter than the 65 ms used before reading the
                                                                // authorise reply.
                                                                Gelen = Writer._readMessage();
                                                            }
                                                            // This break leaves the switch. A tag-authorised
                                                            // fill therefore never reaches the card reader code.
                                                            break;
                                                        }
                                                    }
                                                    // When a tag was read, this break leaves the switch
                                                    // even if no vehicle matched or the limit refused
                                                    // fuel. The card reader is not tried in that case.
                                                    break;
                                                }
                                            }
                                        }
                                        // The card path is reached here when the nozzle is TTS but
                                        // no tag decided the matter. Either no device was found
                                        // for it, or the device returned an empty id or NOREAD.
                                        if (AktifBeyin.KartOkuyucuVarmi)
                                        {
                                            // Only one reader block runs, chosen by the runtime
                                            // type of KartOkuyucu. Each block tries to set
                                            // PersonelKartNo or MusteriKartNo. Whether to
                                            // authorise is decided after the chain, from
                                            // PersonelKartNo alone.
                                            if (AktifBeyin.KartOkuyucu is Arfid10Reader)
                                            {
                                                try
                                                {
                                                    // This reader type is driven by its own state value.
                                                    // Only the ReadCard state identifies a card. The
                                                    // other states only change the reader's display or
                                                    // do nothing.
                                                    switch (AktifBeyin.KartOkuyucu.State)
                                                    {
                                                        // PlaceACard only prompts on the reader and sets no
                                                        // number. The authorise test after the chain
                                                        // therefore passes only if PersonelKartNo still
                                                        // holds a value from an earlier read.
                                                        case ArfidReaderState.PlaceACard:
                                                            AktifBeyin.KartOkuyucu.DisplayPlaceCard();
                                                            break;
                                                        // Exit and CardInError do nothing. The authorise
                                                        // test after the chain still runs with whatever
                                                        // numbers are held.
                                                        case ArfidReaderState.Exit:
                                                            break;
                                                        case ArfidReaderState.ReadCard:
                                                            // ReadCardID fills OkunanKartBilgisi, and ClearUID
                                                            // follows before matching. KartGetir turns the
                                                            // number into a card record, and PListesi.Contains
                                                            // compares that record. Staff matching is tried
                                                            // first, so a number that is both a staff card and a
                                                            // customer code counts as staff.
                                                            AktifBeyin.KartOkuyucu.ReadCardID();
                                                            AktifBeyin.KartOkuyucu.ClearUID();
                                                            // Staff cards are matched through the card record in
                                                            // PListesi. Customer cards of this reader type are
                                                            // matched on CariKodu, while all other reader types
                                                            // compare Kodu.
                                                            if (PListesi.Contains(KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi)))
                                                            {
                                                                // A staff card only sets PersonelKartNo and calls
                                                                // DisplayStartFilling. Authorising happens after the
                                                                // reader chain.
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.DisplayStartFilling();
                                                            }
                                                            else if (StaticClass.MusteriKartListesi.Any(a => a.CariKodu == AktifBeyin.KartOkuyucu.OkunanKartBilgisi))
                                                            {
                                                                // ReadWorkersCard is called before MusteriKartNo is
                                                                // copied, so MusteriKartNo takes whatever
                                                                // OkunanKartBilgisi holds after that call.
                                                                AktifBeyin.KartOkuyucu.ReadWorkersCard();
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                            }
                                                            else
                                                            {
                                                                // An unknown card gets InvalidCard on the reader,
                                                                // and all three numbers are emptied. An earlier
                                                                // staff or customer number therefore cannot
                                                                // authorise together with it.
                                                                AktifBeyin.KartOkuyucu.InvalidCard();
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = "";
                                                            }
                                                            break;
                                                        case ArfidReaderState.CardInError:
                                                            break;
                                                        case ArfidReaderState.ReadFillingAmount:
                                                            // In this state no new read is made. The number
                                                            // already held is matched against the staff list
                                                            // again, and a match sets PersonelKartNo and calls
                                                            // DisplayFilling.
                                                            if (PListesi.Contains(KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi)))
                                                            {
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.DisplayFilling();
                                                            }
                                                            break;
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // After a reader error, all card numbers are cleared
                                                    // so a half-read card cannot authorise the pump.
                                                    try
                                                    {
                                                        AktifBeyin.KartOkuyucu.OkunanKartBilgisi = null;
                                                        AktifBeyin.KartOkuyucu.MusteriKartNo = null;
                                                        AktifBeyin.KartOkuyucu.PersonelKartNo = null;
                                                    }
                                                    catch (Exception ex1)
                                                    {
                                                        // If clearing the numbers throws, that error is
                                                        // logged first to Hatalar.dat. The original error is
                                                        // then logged to GelenDurumHata.dat below.
                                                        string _hata = Convert.ToString(DateTime.Now);
                                                        _hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                        _hata += " _-_ " + ex1.Message + "\r\n";
                                                        System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", _hata);
                                                    }

                                                    string hata = Convert.ToString(DateTime.Now);
                                                    hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                    hata += " _-_ " + ex.Message + "\r\n";
                                                    System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar\GelenDurumHata.dat", hata);
                                                }
                                            }
                                            else if (AktifBeyin.KartOkuyucu is OrbusReader)
                                            {
                                                try
                                                {
                                                    // OrbusReader is read on every CALL with no state
                                                    // check, and ClearUID follows the read before any
                                                    // matching.
                                                    AktifBeyin.KartOkuyucu.ReadCardID();
                                                    AktifBeyin.KartOkuyucu.ClearUID();
                                                    // "0" and an empty string mean no card was presented
                                                    // to this reader. Nothing is matched or cleared
                                                    // then.
                                                    if (AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "0" && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "")
                                                    {
                                                        if (PListesi.Contains(KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi)))
                                                        {
                                                            // For a staff card, the UID is cleared a second time
                                                            // and the start-filling screen is shown.
                                                            // OkunanKartBilgisi is emptied once it has been
                                                            // copied to PersonelKartNo.
                                                            AktifBeyin.KartOkuyucu.ClearUID();
                                                            AktifBeyin.KartOkuyucu.DisplayStartFilling();
                                                            AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                            AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                        }
                                                        else
                                                        {
                                                            if (StaticClass.MusteriKartListesi.Any(a => a.Kodu == AktifBeyin.KartOkuyucu.OkunanKartBilgisi))
                                                            {
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                // After a customer card, the reader returns to its
                                                                // main screen and is read and cleared again, so a
                                                                // staff card can be presented next. The value from
                                                                // this second read is not matched in this pass.
                                                                AktifBeyin.KartOkuyucu.DisplayMainScreen();
                                                                AktifBeyin.KartOkuyucu.ReadCardID();
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                            else
                                                            {
                                                                AktifBeyin.KartOkuyucu.InvalidCard();
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = "";
                                                            }

                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // If writing the log fails, a second entry is
                                                    // attempted with that failure's message. If that
                                                    // also throws, the exception leaves through the
                                                    // outer catch of the setter.
                                                    try
                                                    {
                                                        string hata = Convert.ToString(DateTime.Now);
                                                        hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                        hata += " _-_ " + ex.Message + "\r\n";
                                                        System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                                    }
                                                    catch (Exception ex2)
                                                    {
                                                        string _hata = Convert.ToString(DateTime.Now);
                                                        _hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                        _hata += " _-_ " + ex2.Message + "\r\n";
                                                        System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", _hata);
                                                    }
                                                }
                                            }
                                            else if (AktifBeyin.KartOkuyucu is RFIDReaderr)
                                            {
                                                try
                                                {
                                                    // RFIDReaderr follows the OrbusReader pattern but
                                                    // makes no display calls. An unknown card gets no
                                                    // InvalidCard, and each matched or rejected card
                                                    // ends with ClearUID.
                                                    AktifBeyin.KartOkuyucu.ReadCardID();
                                                    if (AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "0" && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "")
                                                    {
                                                        if (PListesi.Contains(KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi)))
                                                        {
                                                            // Unlike OrbusReader, this reader does not empty
                                                            // OkunanKartBilgisi after a staff match.
                                                            AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                            AktifBeyin.KartOkuyucu.ClearUID();
                                                        }
                                                        else
                                                        {
                                                            if (StaticClass.MusteriKartListesi.Any(a => a.Kodu == AktifBeyin.KartOkuyucu.OkunanKartBilgisi))
                                                            {
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                            else
                                                            {
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = "";
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    string hata = Convert.ToString(DateTime.Now);
                                                    hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                    hata += " _-_ " + ex.Message + "\r\n";
                                                    System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                                }
                                            }
                                            else if (AktifBeyin.KartOkuyucu is RFIDReaderr2)
                                            {
                                                try
                                                {
                                                    // In this path, RFIDReaderr2 matches like
                                                    // RFIDReaderr. For a staff card it also waits for a
                                                    // km or work-time entry, depending on the card type.
                                                    AktifBeyin.KartOkuyucu.ReadCardID();
                                                    if (AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "0" && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "")
                                                    {
                                                        if (PListesi.Contains(KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi)))
                                                        {

                                                            AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                            AktifBeyin.KartOkuyucu.ClearUID();
                                                            // Card type 1 waits for a km entry and type 2 for a
                                                            // work-time entry. Each loop polls the reader once a
                                                            // second and exits on a value other than "0" or
                                                            // empty, or after a minute: this thread polls every
                                                            // pump, so it blocks them all while it waits. With no
                                                            // entry by then the staff card is dropped, so the pump
                                                            // is not authorised without one and the card is read
                                                            // again on a later CALL.
                                                            DateTime son = DateTime.Now.AddMinutes(1);
                                                            // PersonelKartTipKontrol is called again in the
                                                            // else-if, so a type-2 card is looked up twice. Any
                                                            // other card type skips both waits and keeps the
                                                            // staff card, so it authorises without an entry.
                                                            if (PersonelKartTipKontrol(AktifBeyin.KartOkuyucu.PersonelKartNo) == 1)
                                                            {
                                                                while (DateTime.Now < son)
                                                                {
                                                                    // The reader address is converted to a byte for each
                                                                    // poll. An address that does not fit a byte throws
                                                                    // and ends the wait in the catch below.
                                                                    AktifBeyin.KartOkuyucu.ReadKm(Convert.ToByte(AktifBeyin.KartOkuyucuAdres));
                                                                    if (AktifBeyin.KartOkuyucu.OkunanKmBilgisi != "0" && AktifBeyin.KartOkuyucu.OkunanKmBilgisi != "")
                                                                    {
                                                                        break;
                                                                    }
                                                                    // Each poll is followed by a one-second sleep, so
                                                                    // the one-minute window allows at most about sixty
                                                                    // polls of the reader.
                                                                    System.Threading.Thread.Sleep(1000);
                                                                }
                                                                // This test reads the last polled value, so a
                                                                // timeout and a reader that kept answering "0" lead
                                                                // to the same result.
                                                                if (AktifBeyin.KartOkuyucu.OkunanKmBilgisi == "0" || AktifBeyin.KartOkuyucu.OkunanKmBilgisi == "")
                                                                {
                                                                    AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                }
                                                            }
                                                            else if (PersonelKartTipKontrol(AktifBeyin.KartOkuyucu.PersonelKartNo) == 2)
                                                            {
                                                                while (DateTime.Now < son)
                                                                {
                                                                    // Work time is polled the same way with
                                                                    // ReadWorkTime; the km field is not read for a
                                                                    // type-2 card.
                                                                    AktifBeyin.KartOkuyucu.ReadWorkTime(Convert.ToByte(AktifBeyin.KartOkuyucuAdres));
                                                                    if (AktifBeyin.KartOkuyucu.OkunanWorktimeBilgisi != "0" && AktifBeyin.KartOkuyucu.OkunanWorktimeBilgisi != "")
                                                                    {
                                                                        break;
                                                                    }
                                                                    System.Threading.Thread.Sleep(1000);
                                                                }
                                                                if (AktifBeyin.KartOkuyucu.OkunanWorktimeBilgisi == "0" || AktifBeyin.KartOkuyucu.OkunanWorktimeBilgisi == "")
                                                                {
                                                                    AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (StaticClass.MusteriKartListesi.Any(a => a.Kodu == AktifBeyin.KartOkuyucu.OkunanKartBilgisi))
                                                            {
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                            else
                                                            {
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = "";
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    string hata = Convert.ToString(DateTime.Now);
                                                    hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                    hata += " _-_ " + ex.Message + "\r\n";
                                                    System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                                }
                                            }
                                            else if (AktifBeyin.KartOkuyucu is ElyReader)
                                            {
                                                try
                                                {
                                                    AktifBeyin.KartOkuyucu.ReadCardID();
                                                    // This reader reports no card as "-1", not "0".
                                                    if (AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "-1" && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "")
                                                    {
                                                        if (PListesi.Contains(KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi)))
                                                        {
                                                            // ElyReader empties OkunanKartBilgisi after a staff
                                                            // match, as OrbusReader does, and then clears the
                                                            // UID.
                                                            AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                            AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                            AktifBeyin.KartOkuyucu.ClearUID();
                                                        }
                                                        else
                                                        {
                                                            if (StaticClass.MusteriKartListesi.Any(a => a.Kodu == AktifBeyin.KartOkuyucu.OkunanKartBilgisi))
                                                            {
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                            else
                                                            {
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = "";
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    string hata = Convert.ToString(DateTime.Now);
                                                    hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                    hata += " _-_ " + ex.Message + "\r\n";
                                                    System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                                    // ClearUID also runs in the catch, after logging, so
                                                    // a reader error still clears the UID. If ClearUID
                                                    // throws there, the outer catch of the setter takes
                                                    // it.
                                                    AktifBeyin.KartOkuyucu.ClearUID();
                                                }
                                            }
                                            else if (AktifBeyin.KartOkuyucu is TuvaReader)
                                            {
                                                try
                                                {
                                                    // TuvaReader, and TuvaReader2 after it, repeat the
                                                    // RFIDReaderr pattern in this path: no display
                                                    // calls, a "0" or empty read is ignored, and
                                                    // ClearUID follows each matched or rejected card.
                                                    AktifBeyin.KartOkuyucu.ReadCardID();
                                                    if (AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "0" && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "")
                                                    {
                                                        if (PListesi.Contains(KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi)))
                                                        {
                                                            AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                            AktifBeyin.KartOkuyucu.ClearUID();
                                                        }
                                                        else
                                                        {
                                                            if (StaticClass.MusteriKartListesi.Any(a => a.Kodu == AktifBeyin.KartOkuyucu.OkunanKartBilgisi))
                                                            {
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                            else
                                                            {
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = "";
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    string hata = Convert.ToString(DateTime.Now);
                                                    hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                    hata += " _-_ " + ex.Message + "\r\n";
                                                    System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                                }
                                            }
                                            else if (AktifBeyin.KartOkuyucu is TuvaReader2)
                                            {
                                                try
                                                {
                                                    AktifBeyin.KartOkuyucu.ReadCardID();
                                                    if (AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "0" && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "")
                                                    {
                                                        if (PListesi.Contains(KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi)))
                                                        {
                                                            AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                            AktifBeyin.KartOkuyucu.ClearUID();
                                                        }
                                                        else
                                                        {
                                                            if (StaticClass.MusteriKartListesi.Any(a => a.Kodu == AktifBeyin.KartOkuyucu.OkunanKartBilgisi))
                                                            {
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                            else
                                                            {
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = "";
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    string hata = Convert.ToString(DateTime.Now);
                                                    hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                    hata += " _-_ " + ex.Message + "\r\n";
                                                    System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                                }
                                            }
                                            else if (AktifBeyin.KartOkuyucu is AsisCobraReader)
                                            {
                                                try
                                                {
                                                    // AsisCobraReader is the only block in this chain
                                                    // that keeps the KartGetir result, because CariAdi
                                                    // of the same record is sent to the reader below.
                                                    AktifBeyin.KartOkuyucu.ReadCardID();
                                                    if (AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "0" && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "")
                                                    {
                                                        Kart kart = KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi);
                                                        if (PListesi.Contains(kart))
                                                        {
                                                            AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                            AktifBeyin.KartOkuyucu.ClearUID();
                                                            // The staff member's name is sent to the reader's
                                                            // display once the card is accepted.
                                                            AktifBeyin.KartOkuyucu.SendText(kart.CariAdi);
                                                        }
                                                        else
                                                        {
                                                            if (StaticClass.MusteriKartListesi.Any(a => a.Kodu == AktifBeyin.KartOkuyucu.OkunanKartBilgisi))
                                                            {
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                            else
                                                            {
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = "";
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    string hata = Convert.ToString(DateTime.Now);
                                                    hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                    hata += " _-_ " + ex.Message + "\r\n";
                                                    System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                                }
                                            }
                                            // Authorisation in this branch needs a staff card. A
                                            // customer card alone sets MusteriKartNo, but without
                                            // a staff card nothing is sent, and the pump keeps
                                            // calling.
                                            if (!string.IsNullOrEmpty(AktifBeyin.KartOkuyucu.PersonelKartNo) && AktifBeyin.KartOkuyucu.PersonelKartNo.ToString() != "0" && AktifBeyin.KartOkuyucu.PersonelKartNo.ToString() != "-1")
                                            {

                                                // The main screen shows CariAdi of the staff card
                                                // record for this pump. KartGetir is called again
                                                // for each screen list.
                                                new Update(UcPompaEkranListesi, KartGetir(AktifBeyin.KartOkuyucu.PersonelKartNo).CariAdi, true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres, true);
                                                if (EkranSayisi > 1)
                                                {
                                                    new UpdateMarket(UcPompaMarketEkranListesi, KartGetir(AktifBeyin.KartOkuyucu.PersonelKartNo).CariAdi, true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres, true);
                                                }
                                                // When FiyatTazele is 1, the pump's current prices
                                                // are resent before authorising. Any discounted
                                                // nozzle price set on an earlier fill is then
                                                // replaced by what the pump record now holds.
                                                if (GecisIslemleri.FiyatTazele == 1)
                                                {
                                                    TeosisFiyatGuncelle fiy = new TeosisFiyatGuncelle(Adres, AktifBeyin);
                                                    Writer.PortBase.Write(fiy.Mesaj.ToArray(), 0, fiy.Mesaj.Count);
                                                    // The 70 ms pause after the price refresh keeps it
                                                    // apart from the authorise written further down.
                                                    System.Threading.Thread.Sleep(70);
                                                }
                                                string yakitKodu = "";

                                                // Without a customer number, yakitKodu stays empty
                                                // and the nozzle gets the plain type-1 authorise.
                                                // Unlike the path for ordinary nozzles, the staff
                                                // card number is not looked up for a code here.
                                                if (!string.IsNullOrEmpty(AktifBeyin.KartOkuyucu.MusteriKartNo))
                                                {
                                                    #region İskonto/Promosyon
                                                    try
                                                    {
                                                        // The promotion object is built from the customer
                                                        // number and kept on the reader. The fill-report
                                                        // handler reads its Veresiye flag and clears it
                                                        // afterwards.
                                                        IskontoPromosyon iskontoPromosyon = new IskontoPromosyon(AktifBeyin.KartOkuyucu.MusteriKartNo);
                                                        AktifBeyin.KartOkuyucu.IskontoPromosyon = iskontoPromosyon;
                                                        // A discount or mark-up rewrites the price of the
                                                        // lifted nozzle and sends it to the pump. The flag
                                                        // set here makes the UNPAID step restore list prices
                                                        // after the sale.
                                                        if (AktifBeyin.KartOkuyucu.IskontoPromosyon.Indirim || AktifBeyin.KartOkuyucu.IskontoPromosyon.Arttirim)
                                                        {
                                                            // Only the nozzle whose TabancaNo matches the
                                                            // message gets the promotional price. The list
                                                            // belongs to AktifBeyin, so the pump number is not
                                                            // compared. IskontoPromosyon.YakitKodu records that
                                                            // nozzle's fuel code.
                                                            foreach (Tabanca tabanca in AktifBeyin.TabancaListesi)
                                                            {
                                                                if (tabanca.TabancaNo == gelenDurumMesaji.TabancaNo)
                                                                {
                                                                    AktifBeyin.KartOkuyucu.IskontoPromosyon.YakitKodu = tabanca.YakitKodu;
                                                                    tabanca.Fiyat = AktifBeyin.KartOkuyucu.IskontoPromosyon.Fiyat;
                                                                }
                                                            }
                                                            // The price message is built from AktifBeyin after
                                                            // the nozzle price was changed, so it carries the
                                                            // promotional price.
                                                            TeosisFiyatGuncelle fiy = new TeosisFiyatGuncelle(Adres, AktifBeyin);
                                                            Writer.PortBase.Write(fiy.Mesaj.ToArray(), 0, fiy.Mesaj.Count);
                                                            System.Threading.Thread.Sleep(70);
                                                            eskifiyatgonder[gelenDurumMesaji.BeyinNo] = true;

                                                        }
                                                        // A customer number with an active row in this table
                                                        // yields a code. That code switches the authorise
                                                        // message to type 2 with the code attached, instead
                                                        // of a plain type-1 authorise.
                                                        DataTable dtYakitKodu = Db.GetDataTable("SELECT ISNULL(h.YuruyenBilgi,0) from Horoz_Vadeli_Plaka h where h.PlakaNo='" + SqlMetni(AktifBeyin.KartOkuyucu.MusteriKartNo) + "' and Status = 1");
                                                        if (dtYakitKodu.Rows.Count > 0)
                                                        {
                                                            // ISNULL turns a null YuruyenBilgi into 0. A
                                                            // matching active row with a null value therefore
                                                            // gives the text "0", which is not empty and so
                                                            // selects the type-2 authorise below.
                                                            yakitKodu = dtYakitKodu.Rows[0][0].ToString();
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        string _hata = Convert.ToString(DateTime.Now);
                                                        _hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.BeyinNo;
                                                        _hata += " _-_ " + ex.Message + "\r\n";
                                                        System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", _hata);
                                                    }
                                                    #endregion
                                                }
                                                // A non-empty code means a type-2 authorise that
                                                // carries the code. Otherwise the nozzle gets a
                                                // plain type-1 authorise and is marked with
                                                // YakitVermeTipi 2.
                                                if (!string.IsNullOrEmpty(yakitKodu))
                                                {
                                                    // The type-2 authorise here carries the code with
                                                    // cut type 0 and an empty amount. No limit check is
                                                    // made on this path, unlike the ordinary-nozzle
                                                    // path, which runs SpTtsAracYakitKontrol first.
                                                    TeosisAuthorise team = new TeosisAuthorise(gelenDurumMesaji.Adres, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo, 2, yakitKodu, 0, "");
                                                    Writer.PortBase.Write(team.Mesaj.ToArray(), 0, team.Mesaj.Count);
                                                    new Update(UcPompaEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), ListeFiyatiAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                    if (EkranSayisi > 1)
                                                    {
                                                        new UpdateMarket(UcPompaMarketEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), ListeFiyatiAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                    }
                                                    DolumRaporuDurumu[gelenDurumMesaji.BeyinNo] = false;
                                                    System.Threading.Thread.Sleep(65);
                                                    Gelen = Writer._readMessage();
                                                    AktifBeyin.Authoize = 1;
                                                }
                                                else
                                                {
                                                    // YakitVermeTipi 2 marks a card-authorised nozzle.
                                                    // The busy state's tag re-check acts only on 3, so
                                                    // it leaves this nozzle alone.
                                                    tbnc.YakitVermeTipi = 2;
                                                    TeosisAuthorise team = new TeosisAuthorise(gelenDurumMesaji.Adres, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo, 1);
                                                    Writer.PortBase.Write(team.Mesaj.ToArray(), 0, team.Mesaj.Count);
                                                    new Update(UcPompaEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), ListeFiyatiAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                    if (EkranSayisi > 1)
                                                    {
                                                        new UpdateMarket(UcPompaMarketEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), ListeFiyatiAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                    }
                                                    DolumRaporuDurumu[gelenDurumMesaji.BeyinNo] = false;
                                                    System.Threading.Thread.Sleep(65);
                                                    Gelen = Writer._readMessage();
                                                    AktifBeyin.Authoize = 1;
                                                }
                                                // With IndirimliFiyatGor set, the screen shows the
                                                // price now stored on the nozzle, which may be
                                                // discounted. Otherwise it shows the list price.
                                                if (GecisIslemleri.IndirimliFiyatGor == 1)
                                                {
                                                    new Update(UcPompaEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), TabancadanFiyatAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                    if (EkranSayisi > 1)
                                                    {
                                                        new UpdateMarket(UcPompaMarketEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), TabancadanFiyatAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                    }
                                                }
                                                else
                                                {
                                                    new Update(UcPompaEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), ListeFiyatiAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                    if (EkranSayisi > 1)
                                                    {
                                                        new UpdateMarket(UcPompaMarketEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), ListeFiyatiAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                    }
                                                }
                                                DolumRaporuDurumu[gelenDurumMesaji.BeyinNo] = false;
                                                // At most one plate query is sent per pump per
                                                // status cycle. The reply comes back as a plate
                                                // message and is shown on screen.
                                                if (!PlakaSorguDurumu[gelenDurumMesaji.BeyinNo])
                                                {
                                                    TeosisPlakaSorgulama pSor = new TeosisPlakaSorgulama(gelenDurumMesaji.Adres, Convert.ToInt16(gelenDurumMesaji.BeyinNo), Convert.ToInt16(gelenDurumMesaji.TabancaNo));
                                                    Writer.PortBase.Write(pSor.Mesaj.ToArray(), 0, pSor.Mesaj.Count);
                                                    System.Threading.Thread.Sleep(25);
                                                    PlakaSorguDurumu[gelenDurumMesaji.BeyinNo] = true;
                                                    Gelen = Writer._readMessage();
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Ordinary nozzles come here, as does a CALL whose nozzle
                                        // is not found. With a card reader, the card is matched,
                                        // and for a customer the discount and code are looked up
                                        // at once. Without a reader, the pump is authorised
                                        // straight away.
                                        if (AktifBeyin.KartOkuyucuVarmi)
                                        {
                                            // In this branch, a fuel code found for a customer
                                            // card is kept in yakitKodu. It is later used both for
                                            // the limit check and for the authorise message.
                                            string yakitKodu = "";
                                            if (AktifBeyin.KartOkuyucu is Arfid10Reader)
                                            {
                                                try
                                                {
                                                    // This state switch matches the one in the TTS path.
                                                    // Only the customer case differs: it runs the
                                                    // discount and code lookup straight after the card
                                                    // is matched.
                                                    switch (AktifBeyin.KartOkuyucu.State)
                                                    {
                                                        case ArfidReaderState.PlaceACard:
                                                            AktifBeyin.KartOkuyucu.DisplayPlaceCard();
                                                            break;
                                                        case ArfidReaderState.Exit:
                                                            break;
                                                        case ArfidReaderState.ReadCard:
                                                            AktifBeyin.KartOkuyucu.ReadCardID();
                                                            AktifBeyin.KartOkuyucu.ClearUID();
                                                            if (PListesi.Contains(KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi)))
                                                            {
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.DisplayStartFilling();
                                                            }
                                                            else if (StaticClass.MusteriKartListesi.Any(a => a.CariKodu == AktifBeyin.KartOkuyucu.OkunanKartBilgisi))
                                                            {
                                                                AktifBeyin.KartOkuyucu.ReadWorkersCard();
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                // The empty test keeps the discount lookup from
                                                                // running with an empty customer number.
                                                                if (!string.IsNullOrEmpty(AktifBeyin.KartOkuyucu.MusteriKartNo))
                                                                {
                                                                    #region İskonto/Promosyon
                                                                    try
                                                                    {
                                                                        IskontoPromosyon iskontoPromosyon = new IskontoPromosyon(AktifBeyin.KartOkuyucu.MusteriKartNo);
                                                                        AktifBeyin.KartOkuyucu.IskontoPromosyon = iskontoPromosyon;
                                                                        if (AktifBeyin.KartOkuyucu.IskontoPromosyon.Indirim || AktifBeyin.KartOkuyucu.IskontoPromosyon.Arttirim)
                                                                        {
                                                                            foreach (Tabanca tabanca in AktifBeyin.TabancaListesi)
                                                                            {
                                                                                if (tabanca.TabancaNo == gelenDurumMesaji.TabancaNo)
                                                                                {
                                                                                    AktifBeyin.KartOkuyucu.IskontoPromosyon.YakitKodu = tabanca.YakitKodu;
                                                                                    tabanca.Fiyat = AktifBeyin.KartOkuyucu.IskontoPromosyon.Fiyat;
                                                                                }
                                                                            }
                                                                            TeosisFiyatGuncelle fiy = new TeosisFiyatGuncelle(Adres, AktifBeyin);
                                                                            Writer.PortBase.Write(fiy.Mesaj.ToArray(), 0, fiy.Mesaj.Count);
                                                                            System.Threading.Thread.Sleep(70);
                                                                            eskifiyatgonder[gelenDurumMesaji.BeyinNo] = true;
                                                                        }
                                                                        // The customer lookup is the same as in the TTS
                                                                        // path. Its result lands in the yakitKodu declared
                                                                        // above the chain, for the limit check further down.
                                                                        DataTable dtYakitKodu = Db.GetDataTable("SELECT ISNULL(h.YuruyenBilgi,0) from Horoz_Vadeli_Plaka h where h.PlakaNo='" + SqlMetni(AktifBeyin.KartOkuyucu.MusteriKartNo) + "' and Status = 1");
                                                                        if (dtYakitKodu.Rows.Count > 0)
                                                                        {
                                                                            yakitKodu = dtYakitKodu.Rows[0][0].ToString();
                                                                        }
                                                                    }
                                                                    catch (Exception ex)
                                                                    {
                                                                        string _hata = Convert.ToString(DateTime.Now);
                                                                        _hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.BeyinNo;
                                                                        _hata += " _-_ " + ex.Message + "\r\n";
                                                                        System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", _hata);
                                                                    }
                                                                    #endregion
                                                                }
                                                            }
                                                            else
                                                            {
                                                                AktifBeyin.KartOkuyucu.InvalidCard();
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = "";
                                                            }
                                                            break;
                                                        case ArfidReaderState.CardInError:
                                                            break;
                                                        case ArfidReaderState.ReadFillingAmount:
                                                            if (PListesi.Contains(KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi)))
                                                            {
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.DisplayFilling();
                                                            }
                                                            break;
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    try
                                                    {
                                                        AktifBeyin.KartOkuyucu.OkunanKartBilgisi = null;
                                                        AktifBeyin.KartOkuyucu.MusteriKartNo = null;
                                                        AktifBeyin.KartOkuyucu.PersonelKartNo = null;
                                                    }
                                                    catch (Exception ex1)
                                                    {
                                                        string _hata = Convert.ToString(DateTime.Now);
                                                        _hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                        _hata += " _-_ " + ex1.Message + "\r\n";
                                                        System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", _hata);
                                                    }
                                                    string hata = Convert.ToString(DateTime.Now);
                                                    hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                    hata += " _-_ " + ex.Message + "\r\n";
                                                    System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar\GelenDurumHata.dat", hata);
                                                }
                                            }
                                            else if (AktifBeyin.KartOkuyucu is OrbusReader)
                                            {
                                                try
                                                {
                                                    // OrbusReader here matches as in the TTS path. After
                                                    // its customer re-read, it adds the discount and
                                                    // code lookup.
                                                    AktifBeyin.KartOkuyucu.ReadCardID();
                                                    if (AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "0" && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "")
                                                    {
                                                        if (PListesi.Contains(KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi)))
                                                        {
                                                            AktifBeyin.KartOkuyucu.ClearUID();
                                                            AktifBeyin.KartOkuyucu.DisplayStartFilling();
                                                            AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                            AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                        }
                                                        else
                                                        {
                                                            if (StaticClass.MusteriKartListesi.Any(a => a.Kodu == AktifBeyin.KartOkuyucu.OkunanKartBilgisi))
                                                            {
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.DisplayMainScreen();
                                                                AktifBeyin.KartOkuyucu.ReadCardID();
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                                if (!string.IsNullOrEmpty(AktifBeyin.KartOkuyucu.MusteriKartNo))
                                                                {
                                                                    #region İskonto/Promosyon
                                                                    try
                                                                    {
                                                                        IskontoPromosyon iskontoPromosyon = new IskontoPromosyon(AktifBeyin.KartOkuyucu.MusteriKartNo);
                                                                        AktifBeyin.KartOkuyucu.IskontoPromosyon = iskontoPromosyon;
                                                                        if (AktifBeyin.KartOkuyucu.IskontoPromosyon.Indirim || AktifBeyin.KartOkuyucu.IskontoPromosyon.Arttirim)
                                                                        {
                                                                            foreach (Tabanca tabanca in AktifBeyin.TabancaListesi)
                                                                            {
                                                                                if (tabanca.TabancaNo == gelenDurumMesaji.TabancaNo)
                                                                                {
                                                                                    AktifBeyin.KartOkuyucu.IskontoPromosyon.YakitKodu = tabanca.YakitKodu;
                                                                                    tabanca.Fiyat = AktifBeyin.KartOkuyucu.IskontoPromosyon.Fiyat;
                                                                                }
                                                                            }
                                                                            TeosisFiyatGuncelle fiy = new TeosisFiyatGuncelle(Adres, AktifBeyin);
                                                                            Writer.PortBase.Write(fiy.Mesaj.ToArray(), 0, fiy.Mesaj.Count);
                                                                            System.Threading.Thread.Sleep(70);
                                                                            eskifiyatgonder[gelenDurumMesaji.BeyinNo] = true;
                                                                        }
                                                                        DataTable dtYakitKodu = Db.GetDataTable("SELECT ISNULL(h.YuruyenBilgi,0) from Horoz_Vadeli_Plaka h where h.PlakaNo='" + SqlMetni(AktifBeyin.KartOkuyucu.MusteriKartNo) + "' and Status = 1");
                                                                        if (dtYakitKodu.Rows.Count > 0)
                                                                        {
                                                                            yakitKodu = dtYakitKodu.Rows[0][0].ToString();
                                                                        }
                                                                    }
                                                                    catch (Exception ex)
                                                                    {
                                                                        string _hata = Convert.ToString(DateTime.Now);
                                                                        _hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.BeyinNo;
                                                                        _hata += " _-_ " + ex.Message + "\r\n";
                                                                        System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", _hata);
                                                                    }
                                                                    #endregion
                                                                }
                                                            }
                                                            else
                                                            {
                                                                AktifBeyin.KartOkuyucu.InvalidCard();
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = "";
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    try
                                                    {
                                                        string hata = Convert.ToString(DateTime.Now);
                                                        hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                        hata += " _-_ " + ex.Message + "\r\n";
                                                        System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                                    }
                                                    catch (Exception ex2)
                                                    {
                                                        string _hata = Convert.ToString(DateTime.Now);
                                                        _hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                        _hata += " _-_ " + ex2.Message + "\r\n";
                                                        System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", _hata);
                                                    }
                                                }
                                            }
                                            else if (AktifBeyin.KartOkuyucu is RFIDReaderr)
                                            {
                                                try
                                                {
                                                    AktifBeyin.KartOkuyucu.ReadCardID();
                                                    // This test also rejects a null read, so KartGetir
                                                    // is not called with null for this reader in this
                                                    // path.
                                                    if (AktifBeyin.KartOkuyucu.OkunanKartBilgisi != null && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "0" && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "")
                                                    {
                                                        if (PListesi.Contains(KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi)))
                                                        {
                                                            AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                            AktifBeyin.KartOkuyucu.ClearUID();
                                                        }
                                                        else
                                                        {
                                                            if (StaticClass.MusteriKartListesi.Any(a => a.Kodu == AktifBeyin.KartOkuyucu.OkunanKartBilgisi))
                                                            {
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                                if (!string.IsNullOrEmpty(AktifBeyin.KartOkuyucu.MusteriKartNo))
                                                                {
                                                                    #region İskonto/Promosyon
                                                                    try
                                                                    {
                                                                        IskontoPromosyon iskontoPromosyon = new IskontoPromosyon(AktifBeyin.KartOkuyucu.MusteriKartNo);
                                                                        AktifBeyin.KartOkuyucu.IskontoPromosyon = iskontoPromosyon;
                                                                        if (AktifBeyin.KartOkuyucu.IskontoPromosyon.Indirim || AktifBeyin.KartOkuyucu.IskontoPromosyon.Arttirim)
                                                                        {
                                                                            foreach (Tabanca tabanca in AktifBeyin.TabancaListesi)
                                                                            {
                                                                                if (tabanca.TabancaNo == gelenDurumMesaji.TabancaNo)
                                                                                {
                                                                                    AktifBeyin.KartOkuyucu.IskontoPromosyon.YakitKodu = tabanca.YakitKodu;
                                                                                    tabanca.Fiyat = AktifBeyin.KartOkuyucu.IskontoPromosyon.Fiyat;
                                                                                }
                                                                            }
                                                                            TeosisFiyatGuncelle fiy = new TeosisFiyatGuncelle(Adres, AktifBeyin);
                                                                            Writer.PortBase.Write(fiy.Mesaj.ToArray(), 0, fiy.Mesaj.Count);
                                                                            System.Threading.Thread.Sleep(70);
                                                                            eskifiyatgonder[gelenDurumMesaji.BeyinNo] = true;
                                                                        }
                                                                        DataTable dtYakitKodu = Db.GetDataTable("SELECT ISNULL(h.YuruyenBilgi,0) from Horoz_Vadeli_Plaka h where h.PlakaNo='" + SqlMetni(AktifBeyin.KartOkuyucu.MusteriKartNo) + "' and Status = 1");
                                                                        if (dtYakitKodu.Rows.Count > 0)
                                                                        {
                                                                            yakitKodu = dtYakitKodu.Rows[0][0].ToString();
                                                                        }
                                                                    }
                                                                    catch (Exception ex)
                                                                    {
                                                                        string _hata = Convert.ToString(DateTime.Now);
                                                                        _hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.BeyinNo;
                                                                        _hata += " _-_ " + ex.Message + "\r\n";
                                                                        System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", _hata);
                                                                    }
                                                                    #endregion
                                                                }
                                                            }
                                                            else
                                                            {
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = "";
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    string hata = Convert.ToString(DateTime.Now);
                                                    hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                    hata += " _-_ " + ex.Message + "\r\n";
                                                    System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                                }
                                            }
                                            else if (AktifBeyin.KartOkuyucu is RFIDReaderr2)
                                            {
                                                try
                                                {
                                                    AktifBeyin.KartOkuyucu.ReadCardID();
                                                    // In this path RFIDReaderr2 does not wait for km or
                                                    // work time inside the reader block. Instead, the
                                                    // authorise step below requests the km once and
                                                    // polls it once per CALL.
                                                    if (AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "0" && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "")
                                                    {
                                                        if (PListesi.Contains(KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi)))
                                                        {
                                                            // This flag makes the authorise step send one km
                                                            // request to the reader before it tries to read the
                                                            // km.
                                                            AktifBeyin.KartOkuyucu.KmSorulduMu = true;
                                                            AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                            AktifBeyin.KartOkuyucu.ClearUID();
                                                        }
                                                        else
                                                        {
                                                            if (StaticClass.MusteriKartListesi.Any(a => a.Kodu == AktifBeyin.KartOkuyucu.OkunanKartBilgisi))
                                                            {
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                                if (!string.IsNullOrEmpty(AktifBeyin.KartOkuyucu.MusteriKartNo))
                                                                {
                                                                    #region İskonto/Promosyon
                                                                    try
                                                                    {
                                                                        IskontoPromosyon iskontoPromosyon = new IskontoPromosyon(AktifBeyin.KartOkuyucu.MusteriKartNo);
                                                                        AktifBeyin.KartOkuyucu.IskontoPromosyon = iskontoPromosyon;
                                                                        if (AktifBeyin.KartOkuyucu.IskontoPromosyon.Indirim || AktifBeyin.KartOkuyucu.IskontoPromosyon.Arttirim)
                                                                        {
                                                                            foreach (Tabanca tabanca in AktifBeyin.TabancaListesi)
                                                                            {
                                                                                if (tabanca.TabancaNo == gelenDurumMesaji.TabancaNo)
                                                                                {
                                                                                    AktifBeyin.KartOkuyucu.IskontoPromosyon.YakitKodu = tabanca.YakitKodu;
                                                                                    tabanca.Fiyat = AktifBeyin.KartOkuyucu.IskontoPromosyon.Fiyat;
                                                                                }
                                                                            }
                                                                            TeosisFiyatGuncelle fiy = new TeosisFiyatGuncelle(Adres, AktifBeyin);
                                                                            Writer.PortBase.Write(fiy.Mesaj.ToArray(), 0, fiy.Mesaj.Count);
                                                                            System.Threading.Thread.Sleep(70);
                                                                            eskifiyatgonder[gelenDurumMesaji.BeyinNo] = true;
                                                                        }
                                                                        DataTable dtYakitKodu = Db.GetDataTable("SELECT ISNULL(h.YuruyenBilgi,0) from Horoz_Vadeli_Plaka h where h.PlakaNo='" + SqlMetni(AktifBeyin.KartOkuyucu.MusteriKartNo) + "' and Status = 1");
                                                                        if (dtYakitKodu.Rows.Count > 0)
                                                                        {
                                                                            yakitKodu = dtYakitKodu.Rows[0][0].ToString();
                                                                        }
                                                                    }
                                                                    catch (Exception ex)
                                                                    {
                                                                        string _hata = Convert.ToString(DateTime.Now);
                                                                        _hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.BeyinNo;
                                                                        _hata += " _-_ " + ex.Message + "\r\n";
                                                                        System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", _hata);
                                                                    }
                                                                    #endregion
                                                                }
                                                            }
                                                            else
                                                            {
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = "";
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    string hata = Convert.ToString(DateTime.Now);
                                                    hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                    hata += " _-_ " + ex.Message + "\r\n";
                                                    System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                                }
                                            }
                                            else if (AktifBeyin.KartOkuyucu is ElyReader)
                                            {
                                                try
                                                {
                                                    AktifBeyin.KartOkuyucu.ReadCardID();
                                                    if (AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "-1" && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "")
                                                    {
                                                        if (PListesi.Contains(KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi)))
                                                        {
                                                            AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                            AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                            AktifBeyin.KartOkuyucu.ClearUID();
                                                        }
                                                        else
                                                        {
                                                            if (StaticClass.MusteriKartListesi.Any(a => a.Kodu == AktifBeyin.KartOkuyucu.OkunanKartBilgisi))
                                                            {
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                                if (!string.IsNullOrEmpty(AktifBeyin.KartOkuyucu.MusteriKartNo))
                                                                {
                                                                    #region İskonto/Promosyon
                                                                    try
                                                                    {
                                                                        IskontoPromosyon iskontoPromosyon = new IskontoPromosyon(AktifBeyin.KartOkuyucu.MusteriKartNo);
                                                                        AktifBeyin.KartOkuyucu.IskontoPromosyon = iskontoPromosyon;
                                                                        if (AktifBeyin.KartOkuyucu.IskontoPromosyon.Indirim || AktifBeyin.KartOkuyucu.IskontoPromosyon.Arttirim)
                                                                        {
                                                                            foreach (Tabanca tabanca in AktifBeyin.TabancaListesi)
                                                                            {
                                                                                if (tabanca.TabancaNo == gelenDurumMesaji.TabancaNo)
                                                                                {
                                                                                    AktifBeyin.KartOkuyucu.IskontoPromosyon.YakitKodu = tabanca.YakitKodu;
                                                                                    tabanca.Fiyat = AktifBeyin.KartOkuyucu.IskontoPromosyon.Fiyat;
                                                                                }
                                                                            }
                                                                            TeosisFiyatGuncelle fiy = new TeosisFiyatGuncelle(Adres, AktifBeyin);
                                                                            Writer.PortBase.Write(fiy.Mesaj.ToArray(), 0, fiy.Mesaj.Count);
                                                                            System.Threading.Thread.Sleep(70);
                                                                            eskifiyatgonder[gelenDurumMesaji.BeyinNo] = true;
                                                                        }
                                                                        DataTable dtYakitKodu = Db.GetDataTable("SELECT ISNULL(h.YuruyenBilgi,0) from Horoz_Vadeli_Plaka h where h.PlakaNo='" + SqlMetni(AktifBeyin.KartOkuyucu.MusteriKartNo) + "' and Status = 1");
                                                                        if (dtYakitKodu.Rows.Count > 0)
                                                                        {
                                                                            yakitKodu = dtYakitKodu.Rows[0][0].ToString();
                                                                        }
                                                                    }
                                                                    catch (Exception ex)
                                                                    {
                                                                        string _hata = Convert.ToString(DateTime.Now);
                                                                        _hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.BeyinNo;
                                                                        _hata += " _-_ " + ex.Message + "\r\n";
                                                                        System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", _hata);
                                                                    }
                                                                    #endregion
                                                                }
                                                            }
                                                            else
                                                            {
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = "";
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    string hata = Convert.ToString(DateTime.Now);
                                                    hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                    hata += " _-_ " + ex.Message + "\r\n";
                                                    System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                                    AktifBeyin.KartOkuyucu.ClearUID();
                                                }
                                            }
                                            else if (AktifBeyin.KartOkuyucu is TuvaReader)
                                            {
                                                try
                                                {
                                                    AktifBeyin.KartOkuyucu.ReadCardID();
                                                    // In this path TuvaReader and TuvaReader2 also test
                                                    // the read for null before matching, as RFIDReaderr
                                                    // and AsisCobraReader do. The same readers in the
                                                    // TTS path do not.
                                                    if (AktifBeyin.KartOkuyucu.OkunanKartBilgisi != null && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "0" && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "")
                                                    {
                                                        if (PListesi.Contains(KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi)))
                                                        {
                                                            AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                            AktifBeyin.KartOkuyucu.ClearUID();
                                                        }
                                                        else
                                                        {
                                                            if (StaticClass.MusteriKartListesi.Any(a => a.Kodu == AktifBeyin.KartOkuyucu.OkunanKartBilgisi))
                                                            {
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                                if (!string.IsNullOrEmpty(AktifBeyin.KartOkuyucu.MusteriKartNo))
                                                                {
                                                                    #region İskonto/Promosyon
                                                                    try
                                                                    {
                                                                        IskontoPromosyon iskontoPromosyon = new IskontoPromosyon(AktifBeyin.KartOkuyucu.MusteriKartNo);
                                                                        AktifBeyin.KartOkuyucu.IskontoPromosyon = iskontoPromosyon;
                                                                        if (AktifBeyin.KartOkuyucu.IskontoPromosyon.Indirim || AktifBeyin.KartOkuyucu.IskontoPromosyon.Arttirim)
                                                                        {
                                                                            foreach (Tabanca tabanca in AktifBeyin.TabancaListesi)
                                                                            {
                                                                                if (tabanca.TabancaNo == gelenDurumMesaji.TabancaNo)
                                                                                {
                                                                                    AktifBeyin.KartOkuyucu.IskontoPromosyon.YakitKodu = tabanca.YakitKodu;
                                                                                    tabanca.Fiyat = AktifBeyin.KartOkuyucu.IskontoPromosyon.Fiyat;
                                                                                }
                                                                            }
                                                                            TeosisFiyatGuncelle fiy = new TeosisFiyatGuncelle(Adres, AktifBeyin);
                                                                            Writer.PortBase.Write(fiy.Mesaj.ToArray(), 0, fiy.Mesaj.Count);
                                                                            System.Threading.Thread.Sleep(70);
                                                                            eskifiyatgonder[gelenDurumMesaji.BeyinNo] = true;
                                                                        }
                                                                        DataTable dtYakitKodu = Db.GetDataTable("SELECT ISNULL(h.YuruyenBilgi,0) from Horoz_Vadeli_Plaka h where h.PlakaNo='" + SqlMetni(AktifBeyin.KartOkuyucu.MusteriKartNo) + "' and Status = 1");
                                                                        if (dtYakitKodu.Rows.Count > 0)
                                                                        {
                                                                            yakitKodu = dtYakitKodu.Rows[0][0].ToString();
                                                                        }
                                                                    }
                                                                    catch (Exception ex)
                                                                    {
                                                                        string _hata = Convert.ToString(DateTime.Now);
                                                                        _hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.BeyinNo;
                                                                        _hata += " _-_ " + ex.Message + "\r\n";
                                                                        System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", _hata);
                                                                    }
                                                                    #endregion
                                                                }
                                                            }
                                                            else
                                                            {
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = "";
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    string hata = Convert.ToString(DateTime.Now);
                                                    hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                    hata += " _-_ " + ex.Message + "\r\n";
                                                    System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                                }
                                            }
                                            else if (AktifBeyin.KartOkuyucu is TuvaReader2)
                                            {
                                                try
                                                {
                                                    AktifBeyin.KartOkuyucu.ReadCardID();
                                                    if (AktifBeyin.KartOkuyucu.OkunanKartBilgisi != null && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "0" && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "")
                                                    {
                                                        if (PListesi.Contains(KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi)))
                                                        {
                                                            AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                            AktifBeyin.KartOkuyucu.ClearUID();
                                                        }
                                                        else
                                                        {
                                                            if (StaticClass.MusteriKartListesi.Any(a => a.Kodu == AktifBeyin.KartOkuyucu.OkunanKartBilgisi))
                                                            {
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                                if (!string.IsNullOrEmpty(AktifBeyin.KartOkuyucu.MusteriKartNo))
                                                                {
                                                                    #region İskonto/Promosyon
                                                                    try
                                                                    {
                                                                        IskontoPromosyon iskontoPromosyon = new IskontoPromosyon(AktifBeyin.KartOkuyucu.MusteriKartNo);
                                                                        AktifBeyin.KartOkuyucu.IskontoPromosyon = iskontoPromosyon;
                                                                        if (AktifBeyin.KartOkuyucu.IskontoPromosyon.Indirim || AktifBeyin.KartOkuyucu.IskontoPromosyon.Arttirim)
                                                                        {
                                                                            foreach (Tabanca tabanca in AktifBeyin.TabancaListesi)
                                                                            {
                                                                                if (tabanca.TabancaNo == gelenDurumMesaji.TabancaNo)
                                                                                {
                                                                                    AktifBeyin.KartOkuyucu.IskontoPromosyon.YakitKodu = tabanca.YakitKodu;
                                                                                    tabanca.Fiyat = AktifBeyin.KartOkuyucu.IskontoPromosyon.Fiyat;
                                                                                }
                                                                            }
                                                                            TeosisFiyatGuncelle fiy = new TeosisFiyatGuncelle(Adres, AktifBeyin);
                                                                            Writer.PortBase.Write(fiy.Mesaj.ToArray(), 0, fiy.Mesaj.Count);
                                                                            System.Threading.Thread.Sleep(70);
                                                                            eskifiyatgonder[gelenDurumMesaji.BeyinNo] = true;
                                                                        }
                                                                        DataTable dtYakitKodu = Db.GetDataTable("SELECT ISNULL(h.YuruyenBilgi,0) from Horoz_Vadeli_Plaka h where h.PlakaNo='" + SqlMetni(AktifBeyin.KartOkuyucu.MusteriKartNo) + "' and Status = 1");
                                                                        if (dtYakitKodu.Rows.Count > 0)
                                                                        {
                                                                            yakitKodu = dtYakitKodu.Rows[0][0].ToString();
                                                                        }
                                                                    }
                                                                    catch (Exception ex)
                                                                    {
                                                                        string _hata = Convert.ToString(DateTime.Now);
                                                                        _hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.BeyinNo;
                                                                        _hata += " _-_ " + ex.Message + "\r\n";
                                                                        System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", _hata);
                                                                    }
                                                                    #endregion
                                                                }
                                                            }
                                                            else
                                                            {
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = "";
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    string hata = Convert.ToString(DateTime.Now);
                                                    hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                    hata += " _-_ " + ex.Message + "\r\n";
                                                    System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                                }
                                            }
                                            else if (AktifBeyin.KartOkuyucu is AsisCobraReader)
                                            {
                                                try
                                                {
                                                    AktifBeyin.KartOkuyucu.ReadCardID();
                                                    if (AktifBeyin.KartOkuyucu.OkunanKartBilgisi != null && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "0" && AktifBeyin.KartOkuyucu.OkunanKartBilgisi != "")
                                                    {
                                                        Kart kart = KartGetir(AktifBeyin.KartOkuyucu.OkunanKartBilgisi);
                                                        if (PListesi.Contains(kart))
                                                        {
                                                            AktifBeyin.KartOkuyucu.PersonelKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                            AktifBeyin.KartOkuyucu.ClearUID();
                                                            // A 100 ms pause separates ClearUID from SendText on
                                                            // this path; the TTS path sends the name without
                                                            // one.
                                                            System.Threading.Thread.Sleep(100);
                                                            AktifBeyin.KartOkuyucu.SendText(kart.CariAdi);
                                                        }
                                                        else
                                                        {
                                                            if (StaticClass.MusteriKartListesi.Any(a => a.Kodu == AktifBeyin.KartOkuyucu.OkunanKartBilgisi))
                                                            {
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = AktifBeyin.KartOkuyucu.OkunanKartBilgisi;
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                                if (!string.IsNullOrEmpty(AktifBeyin.KartOkuyucu.MusteriKartNo))
                                                                {
                                                                    #region İskonto/Promosyon
                                                                    try
                                                                    {
                                                                        IskontoPromosyon iskontoPromosyon = new IskontoPromosyon(AktifBeyin.KartOkuyucu.MusteriKartNo);
                                                                        AktifBeyin.KartOkuyucu.IskontoPromosyon = iskontoPromosyon;
                                                                        if (AktifBeyin.KartOkuyucu.IskontoPromosyon.Indirim || AktifBeyin.KartOkuyucu.IskontoPromosyon.Arttirim)
                                                                        {
                                                                            foreach (Tabanca tabanca in AktifBeyin.TabancaListesi)
                                                                            {
                                                                                if (tabanca.TabancaNo == gelenDurumMesaji.TabancaNo)
                                                                                {
                                                                                    AktifBeyin.KartOkuyucu.IskontoPromosyon.YakitKodu = tabanca.YakitKodu;
                                                                                    tabanca.Fiyat = AktifBeyin.KartOkuyucu.IskontoPromosyon.Fiyat;
                                                                                }
                                                                            }
                                                                            TeosisFiyatGuncelle fiy = new TeosisFiyatGuncelle(Adres, AktifBeyin);
                                                                            Writer.PortBase.Write(fiy.Mesaj.ToArray(), 0, fiy.Mesaj.Count);
                                                                            System.Threading.Thread.Sleep(70);
                                                                            eskifiyatgonder[gelenDurumMesaji.BeyinNo] = true;
                                                                        }
                                                                        DataTable dtYakitKodu = Db.GetDataTable("SELECT ISNULL(h.YuruyenBilgi,0) from Horoz_Vadeli_Plaka h where h.PlakaNo='" + SqlMetni(AktifBeyin.KartOkuyucu.MusteriKartNo) + "' and Status = 1");
                                                                        if (dtYakitKodu.Rows.Count > 0)
                                                                        {
                                                                            yakitKodu = dtYakitKodu.Rows[0][0].ToString();
                                                                        }
                                                                    }
                                                                    catch (Exception ex)
                                                                    {
                                                                        string _hata = Convert.ToString(DateTime.Now);
                                                                        _hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.BeyinNo;
                                                                        _hata += " _-_ " + ex.Message + "\r\n";
                                                                        System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", _hata);
                                                                    }
                                                                    #endregion
                                                                }
                                                            }
                                                            else
                                                            {
                                                                AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                                                AktifBeyin.KartOkuyucu.MusteriKartNo = "";
                                                                AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                                                AktifBeyin.KartOkuyucu.ClearUID();
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    string hata = Convert.ToString(DateTime.Now);
                                                    hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                    hata += " _-_ " + ex.Message + "\r\n";
                                                    System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                                }
                                            }
                                            // The staff card number is moved to DenemeKartNO.
                                            // PersonelKartNo is emptied once the km step below has
                                            // passed, so a break for a missing km keeps the card
                                            // for the retry on a later CALL. The end-of-fill
                                            // report uses DenemeKartNO as the staff number.
                                            if (!string.IsNullOrEmpty(AktifBeyin.KartOkuyucu.PersonelKartNo) && AktifBeyin.KartOkuyucu.PersonelKartNo.ToString() != "0" && AktifBeyin.KartOkuyucu.PersonelKartNo.ToString() != "-1")
                                            {
                                                // DenemeKartNO takes the staff number before the km
                                                // step, so the type check and the screen can still
                                                // use it after PersonelKartNo is emptied.
                                                AktifBeyin.KartOkuyucu.DenemeKartNO = AktifBeyin.KartOkuyucu.PersonelKartNo;
                                                // For type-1 staff cards on this reader, a km value
                                                // is required. If none has been entered yet, the
                                                // break leaves without authorising, and the request
                                                // is retried on a later CALL.
                                                if (AktifBeyin.KartOkuyucu is RFIDReaderr2 && PersonelKartTipKontrol(AktifBeyin.KartOkuyucu.DenemeKartNO) == 1)
                                                {
                                                    // Worked sequence for a type-1 card: the first CALL
                                                    // sends RequestKm, waits 20 ms, reads, and breaks
                                                    // while the km is still "0". A later CALL finds
                                                    // KmSorulduMu false and only reads, unless the card
                                                    // is presented again and sets the flag anew. Once a
                                                    // value arrives, it is kept and the pump is
                                                    // authorised.
                                                    if (AktifBeyin.KartOkuyucu.KmSorulduMu)
                                                    {
                                                        AktifBeyin.KartOkuyucu.RequestKm(Convert.ToByte(AktifBeyin.KartOkuyucuAdres));
                                                        AktifBeyin.KartOkuyucu.KmSorulduMu = false;
                                                    }
                                                    // The 20 ms pause separates any km request from the
                                                    // read. It runs even when no request was sent on
                                                    // this CALL.
                                                    System.Threading.Thread.Sleep(20);
                                                    AktifBeyin.KartOkuyucu.ReadKm(Convert.ToByte(AktifBeyin.KartOkuyucuAdres));
                                                    if (AktifBeyin.KartOkuyucu.OkunanKmBilgisi == "0" || AktifBeyin.KartOkuyucu.OkunanKmBilgisi == "" || AktifBeyin.KartOkuyucu.OkunanKmBilgisi == "")
                                                    {
                                                        break;
                                                    }
                                                    // The km value is stored as the trip entry for the
                                                    // sale, then cleared on the reader so it is not
                                                    // reused.
                                                    AktifBeyin.KartOkuyucu.KmOrWorktime = AktifBeyin.KartOkuyucu.OkunanKmBilgisi;
                                                    AktifBeyin.KartOkuyucu.ClearKm(Convert.ToByte(AktifBeyin.KartOkuyucuAdres));
                                                }
                                                AktifBeyin.KartOkuyucu.PersonelKartNo = "";

                                                // The main screen shows CariAdi of the DenemeKartNO
                                                // record, since PersonelKartNo has just been
                                                // emptied.
                                                new Update(UcPompaEkranListesi, KartGetir(AktifBeyin.KartOkuyucu.DenemeKartNO).CariAdi, true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres, true);
                                                if (EkranSayisi > 1)
                                                {
                                                    new UpdateMarket(UcPompaMarketEkranListesi, KartGetir(AktifBeyin.KartOkuyucu.DenemeKartNO).CariAdi, true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres, true);
                                                }
                                                if (GecisIslemleri.FiyatTazele == 1)
                                                {
                                                    TeosisFiyatGuncelle fiy = new TeosisFiyatGuncelle(Adres, AktifBeyin);
                                                    Writer.PortBase.Write(fiy.Mesaj.ToArray(), 0, fiy.Mesaj.Count);
                                                    System.Threading.Thread.Sleep(70);
                                                }
                                                // Without a customer card, the staff card number
                                                // itself is looked up for a fuel code.
                                                if (yakitKodu == "")
                                                {
                                                    try
                                                    {
                                                        // The staff number is looked up as PlakaNo in the
                                                        // same table used for customer cards, with Status =
                                                        // 1. A match supplies the code for the limit check.
                                                        DataTable dtYakitKodu = Db.GetDataTable("SELECT ISNULL(h.YuruyenBilgi,0) from Horoz_Vadeli_Plaka h where h.PlakaNo='" + SqlMetni(AktifBeyin.KartOkuyucu.DenemeKartNO) + "' and Status = 1");
                                                        if (dtYakitKodu.Rows.Count > 0)
                                                        {
                                                            yakitKodu = dtYakitKodu.Rows[0][0].ToString();
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        string _hata = Convert.ToString(DateTime.Now);
                                                        _hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.BeyinNo;
                                                        _hata += " _-_ " + ex.Message + "\r\n";
                                                        System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", _hata);
                                                    }
                                                }
                                                // With a fuel code, the same limit rules as the tag
                                                // path apply: types 1 and 5 mean unlimited, and
                                                // anything else needs at least 1 unit remaining. If
                                                // the limit refuses fuel, nothing is authorised.
                                                if (!string.IsNullOrEmpty(yakitKodu))
                                                {
                                                    SqlParameter[] parameters = new SqlParameter[] {
                                                    Db.CreateParameter("@aracId", SqlDbType.VarChar, yakitKodu)
                                                };
                                                    int YakitKesti = 0;
                                                    decimal YakitKesmeMiktari = 0;

                                                    // The procedure receives the code through the
                                                    // @aracId parameter, the same parameter the tag path
                                                    // fills with a vehicle record id.
                                                    DataTable tablo = Db.StoredProcedureCalistirDT("SpTtsAracYakitKontrol", parameters);
                                                    if (tablo.Rows.Count > 0)
                                                    {
                                                        YakitKesti = System.Convert.ToInt32(tablo.Rows[0]["KesmeTipi"].ToString());
                                                        YakitKesmeMiktari = System.Convert.ToDecimal(tablo.Rows[0]["YakitKesmeMiktari"].ToString());
                                                    }
                                                    if (YakitKesti == 1 || YakitKesti == 5)
                                                    {
                                                        YakitKesti = 0;
                                                    }
                                                    else
                                                    {
                                                        YakitKesti = 2;
                                                    }

                                                    if (YakitKesti == 0 || (YakitKesti == 2 && YakitKesmeMiktari >= 1))
                                                    {
                                                        // Type 2 here carries the code, the mapped cut type
                                                        // and the remaining amount as text. The TTS card
                                                        // path sends cut type 0 and no amount instead.
                                                        TeosisAuthorise team = new TeosisAuthorise(gelenDurumMesaji.Adres, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo, 2, yakitKodu, YakitKesti, YakitKesmeMiktari.ToString());
                                                        Writer.PortBase.Write(team.Mesaj.ToArray(), 0, team.Mesaj.Count);
                                                        new Update(UcPompaEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), ListeFiyatiAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                        if (EkranSayisi > 1)
                                                        {
                                                            new UpdateMarket(UcPompaMarketEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), ListeFiyatiAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                        }
                                                        DolumRaporuDurumu[gelenDurumMesaji.BeyinNo] = false;
                                                        System.Threading.Thread.Sleep(65);
                                                        Gelen = Writer._readMessage();
                                                        AktifBeyin.Authoize = 1;
                                                    }
                                                    else
                                                    {
                                                        // This break leaves the switch before the screen
                                                        // updates and plate query below. PersonelKartNo was
                                                        // already emptied, so the next CALL needs the staff
                                                        // card again and checks the limit again.
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    // With no code, a plain type-1 authorise is sent.
                                                    // Unlike the TTS card path, YakitVermeTipi is not
                                                    // changed here.
                                                    TeosisAuthorise team = new TeosisAuthorise(gelenDurumMesaji.Adres, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo, 1);
                                                    Writer.PortBase.Write(team.Mesaj.ToArray(), 0, team.Mesaj.Count);
                                                    new Update(UcPompaEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), ListeFiyatiAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                    if (EkranSayisi > 1)
                                                    {
                                                        new UpdateMarket(UcPompaMarketEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), ListeFiyatiAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                    }
                                                    DolumRaporuDurumu[gelenDurumMesaji.BeyinNo] = false;
                                                    System.Threading.Thread.Sleep(65);
                                                    Gelen = Writer._readMessage();
                                                    AktifBeyin.Authoize = 1;
                                                }
                                                if (GecisIslemleri.IndirimliFiyatGor == 1)
                                                {
                                                    new Update(UcPompaEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), TabancadanFiyatAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                    if (EkranSayisi > 1)
                                                    {
                                                        new UpdateMarket(UcPompaMarketEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), TabancadanFiyatAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                    }
                                                }
                                                else
                                                {
                                                    new Update(UcPompaEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), ListeFiyatiAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                    if (EkranSayisi > 1)
                                                    {
                                                        new UpdateMarket(UcPompaMarketEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), ListeFiyatiAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                                    }
                                                }
                                                DolumRaporuDurumu[gelenDurumMesaji.BeyinNo] = false;
                                                if (!PlakaSorguDurumu[gelenDurumMesaji.BeyinNo])
                                                {
                                                    TeosisPlakaSorgulama pSor = new TeosisPlakaSorgulama(gelenDurumMesaji.Adres, Convert.ToInt16(gelenDurumMesaji.BeyinNo), Convert.ToInt16(gelenDurumMesaji.TabancaNo));
                                                    Writer.PortBase.Write(pSor.Mesaj.ToArray(), 0, pSor.Mesaj.Count);
                                                    System.Threading.Thread.Sleep(25);
                                                    PlakaSorguDurumu[gelenDurumMesaji.BeyinNo] = true;
                                                    Gelen = Writer._readMessage();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A pump without a card reader is authorised on every
                                            // CALL with a plain type-1 message. Nothing is
                                            // identified.
                                            TeosisAuthorise team = new TeosisAuthorise(gelenDurumMesaji.Adres, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo, 1);
                                            Writer.PortBase.Write(team.Mesaj.ToArray(), 0, team.Mesaj.Count);
                                            new Update(UcPompaEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), ListeFiyatiAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                            if (EkranSayisi > 1)
                                            {
                                                new UpdateMarket(UcPompaMarketEkranListesi, TabancaBul(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), ListeFiyatiAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo), true, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                            }
                                            DolumRaporuDurumu[gelenDurumMesaji.BeyinNo] = false;
                                            // This path waits 100 ms before reading the reply,
                                            // where the card paths wait 65 ms.
                                            System.Threading.Thread.Sleep(100);
                                            Gelen = Writer._readMessage();
                                            AktifBeyin.Authoize = 1;
                                            if (!PlakaSorguDurumu[gelenDurumMesaji.BeyinNo])
                                            {
                                                TeosisPlakaSorgulama pSor = new TeosisPlakaSorgulama(gelenDurumMesaji.Adres, Convert.ToInt16(gelenDurumMesaji.BeyinNo), Convert.ToInt16(gelenDurumMesaji.TabancaNo));
                                                Writer.PortBase.Write(pSor.Mesaj.ToArray(), 0, pSor.Mesaj.Count);
                                                System.Threading.Thread.Sleep(25);
                                                PlakaSorguDurumu[gelenDurumMesaji.BeyinNo] = true;
                                                Gelen = Writer._readMessage();
                                            }
                                        }
                                    }
                                }
                                break;
                            // Busy reports live progress. The volume is scaled and shown, a
                            // tag-authorised nozzle is re-checked, the reader may show its filling
                            // screen, and the message is acknowledged last.
                            case 2:
                                {
                                    AktifBeyin.PompaDurumu = PompaDurum.Busy;
                                    // The screen step has its own try with an empty catch. A
                                    // failure there is dropped without a log entry, and the tag
                                    // check and acknowledgement still run.
                                    try
                                    {
                                        if ((AktifBeyin.HaneleriKaydir == 4 || AktifBeyin.HaneleriKaydir == 6 || AktifBeyin.HaneleriKaydir == 7 || AktifBeyin.HaneleriKaydir == 9))
                                        {
                                            // With these four shift settings, the live volume from
                                            // the pump is divided by ten before display. For
                                            // example, a raw 1234 is shown as 123.4. Settings 1,
                                            // 2, 3 and 8 leave the live volume as it arrives.
                                            gelenDurumMesaji.DolumMiktari = gelenDurumMesaji.DolumMiktari / 10;
                                        }
                                        // DolumMiktari is changed in place on the message, so the
                                        // reader test further down sees the scaled value. The
                                        // screen gets it with the price stored on the nozzle,
                                        // which may be a discounted one.
                                        new Update(UcPompaEkranListesi, gelenDurumMesaji.DolumMiktari, true, Convert.ToInt16(gelenDurumMesaji.BeyinNo), gelenDurumMesaji.Adres, TabancadanFiyatAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo));
                                        if (EkranSayisi > 1)
                                        {
                                            new UpdateMarket(UcPompaMarketEkranListesi, gelenDurumMesaji.DolumMiktari, true, Convert.ToInt16(gelenDurumMesaji.BeyinNo), gelenDurumMesaji.Adres, TabancadanFiyatAl(gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo));
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    // While fuelling, a tag-authorised nozzle is re-read on every
                                    // busy message. Eight misses in a row send a suspend to the
                                    // pump. For example, the tag missing for 8 busy messages stops
                                    // the flow, and any successful read resets the count to 0.
                                    if (FrmOtmParametreler.TtsYakitKes)
                                    {
                                        // The nozzle lookup is repeated on each busy message. With
                                        // TtsYakitKes off, no tag is read during fuelling.
                                        Tabanca tbnc = AktifBeyin.TabancaListesi.Find(a => a.BeyinNo == gelenDurumMesaji.BeyinNo && a.TabancaNo == gelenDurumMesaji.TabancaNo);
                                        if (tbnc != null && tbnc.TTS == 1 && tbnc.YakitVermeTipi == 3)
                                        {
                                            if (!string.IsNullOrEmpty(tbnc.TasitID))
                                            {
                                                Guid tabid = tbnc.TabancaID;
                                                foreach (TasitTanimaCihazlari item in TTSCihazListesi)
                                                {
                                                    if (item.TabancaId == tabid)
                                                    {
                                                        AktifBeyin.tasitTanima = item;
                                                        break;
                                                    }
                                                }
                                            }
                                            // ReadVehicleID runs on every busy message for this
                                            // nozzle, so the tag is sampled once per status cycle
                                            // while fuelling.
                                            AktifBeyin.tasitTanima.ReadVehicleID();
                                            if (string.IsNullOrEmpty(AktifBeyin.tasitTanima.TasitId) || AktifBeyin.tasitTanima.TasitId == "NOREAD")
                                            {
                                                tbnc.TtsYakitVer += 1;
                                                if (tbnc.TtsYakitVer >= 8)
                                                {
                                                    // Once the count reaches 8, it is not reset here, so
                                                    // every further miss sends the suspend again. The
                                                    // frame names this pump and nozzle with a final
                                                    // argument of 0.
                                                    TeosisSuspendResume teosisSuspendResume = new TeosisSuspendResume(gelenDurumMesaji.Adres, AktifBeyin.BeyinNo, gelenDurumMesaji.TabancaNo, 0);
                                                    Writer.PortBase.Write(teosisSuspendResume.Mesaj.ToArray(), 0, teosisSuspendResume.Mesaj.Count);
                                                    System.Threading.Thread.Sleep(65);
                                                }
                                            }
                                            else
                                            {
                                                tbnc.TtsYakitVer = 0;
                                            }
                                        }
                                    }
                                    // Only Arfid10Reader and OrbusReader show a filling screen
                                    // during busy; other reader types are not called here.
                                    if (AktifBeyin.KartOkuyucuVarmi)
                                    {
                                        if ((AktifBeyin.KartOkuyucu is Arfid10Reader))
                                        {
                                            // The reader's filling screen is only shown once some
                                            // volume has been dispensed.
                                            if (gelenDurumMesaji.DolumMiktari > 0)
                                            {
                                                try
                                                {
                                                    AktifBeyin.KartOkuyucu.DisplayFilling();
                                                }
                                                catch (Exception ex)
                                                {
                                                    string hata = Convert.ToString(DateTime.Now);
                                                    hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                    hata += " _-_ " + ex.Message + "\r\n";
                                                    System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar\GelenDurumHata.dat", hata);
                                                }
                                            }
                                        }
                                        else if (AktifBeyin.KartOkuyucu is OrbusReader)
                                        {
                                            if (gelenDurumMesaji.DolumMiktari > 0)
                                            {
                                                try
                                                {
                                                    AktifBeyin.KartOkuyucu.DisplayFilling();
                                                }
                                                catch (Exception ex)
                                                {
                                                    string hata = Convert.ToString(DateTime.Now);
                                                    hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                                    hata += " _-_ " + ex.Message + "\r\n";
                                                    System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                                }
                                            }
                                        }
                                    }
                                    // The busy acknowledgement is written last, after any suspend
                                    // frame above.
                                    TeosisAckMesaji ackMesaji = new TeosisAckMesaji(Adres);
                                    Writer.PortBase.Write(ackMesaji.Mesaj, 0, ackMesaji.Mesaj.Length);
                                    System.Threading.Thread.Sleep(65);
                                }
                                break;
                            case 3: //PAUSE
                                {
                                    // Pause records the state and acknowledges. Card, tag and
                                    // report state are left for the UNPAID step and the fill
                                    // report.
                                    AktifBeyin.PompaDurumu = PompaDurum.Paused;
                                    TeosisAckMesaji ackMesaji = new TeosisAckMesaji(Adres);
                                    Writer.PortBase.Write(ackMesaji.Mesaj, 0, ackMesaji.Mesaj.Length);
                                    System.Threading.Thread.Sleep(65);
                                }
                                break;
                            case 4: //UNPAID
                                {
                                    // UNPAID runs in a fixed order: acknowledge, request the
                                    // report once, clear the screens, confirm payment, restore
                                    // list prices if a discount was applied, then read the next
                                    // message.
                                    AktifBeyin.PompaDurumu = PompaDurum.Unpaid;
                                    TeosisAckMesaji ackMesaji = new TeosisAckMesaji(Adres);
                                    Writer.PortBase.Write(ackMesaji.Mesaj, 0, ackMesaji.Mesaj.Length);
                                    System.Threading.Thread.Sleep(65);
                                    // The fill report is requested only once per fill.
                                    // DolumRaporuDurumu blocks a repeat request, and
                                    // GelenDolumRaporu lets the report handler store exactly one
                                    // sale.
                                    if (!DolumRaporuDurumu[gelenDurumMesaji.BeyinNo])
                                    {
                                        // The report request names the pump and nozzle from this
                                        // status message. Its frame is an array written with
                                        // Length.
                                        TeosisOdemeOnayiRaporSorgula Raporsor = new TeosisOdemeOnayiRaporSorgula(gelenDurumMesaji.Adres, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo);
                                        Writer.PortBase.Write(Raporsor.Mesaj, 0, Raporsor.Mesaj.Length);
                                        System.Threading.Thread.Sleep(100);
                                        // Both flags are set after the write and before the read,
                                        // so a report handled through Gelen already finds
                                        // GelenDolumRaporu set for this pump.
                                        DolumRaporuDurumu[gelenDurumMesaji.BeyinNo] = true;
                                        GelenDolumRaporu[gelenDurumMesaji.BeyinNo] = true;
                                        Gelen = Writer._readMessage();
                                    }
                                    new Update(UcPompaEkranListesi, false, (int)gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                    if (EkranSayisi > 1)
                                    {
                                        new UpdateMarket(UcPompaMarketEkranListesi, false, (int)gelenDurumMesaji.BeyinNo, gelenDurumMesaji.Adres);
                                    }
                                    // Payment is confirmed to the controller after the report
                                    // request, so the fill is closed on the pump.
                                    TeosisOdemeOnayi odemeOnay = new TeosisOdemeOnayi(gelenDurumMesaji.Adres, gelenDurumMesaji.BeyinNo, gelenDurumMesaji.TabancaNo);
                                    Writer.PortBase.Write(odemeOnay.Mesaj.ToArray(), 0, odemeOnay.Mesaj.Count);
                                    System.Threading.Thread.Sleep(65);
                                    // After a discounted fill, each nozzle goes back to its list
                                    // price, in thousandths. For example, 42.579 becomes 42579,
                                    // which is sent to the pump. The flag then ensures this
                                    // restore happens once.
                                    if (eskifiyatgonder[gelenDurumMesaji.BeyinNo])
                                    {
                                        foreach (Tabanca tbnc in AktifBeyin.TabancaListesi)
                                        {
                                            // ListeFiyatiAl gets the nozzle number as Int16. It is
                                            // called for every nozzle of the pump, not only the
                                            // one that was discounted.
                                            decimal gelen = ListeFiyatiAl(gelenDurumMesaji.BeyinNo, Convert.ToInt16(tbnc.TabancaNo));
                                            tbnc.Fiyat = Convert.ToInt32(gelen * 1000);
                                        }
                                        // The restore is sent with TeosisPompaFiyat, a different
                                        // message class from the TeosisFiyatGuncelle used to apply
                                        // the discount.
                                        TeosisPompaFiyat fiy = new TeosisPompaFiyat(Adres, AktifBeyin);
                                        Writer.PortBase.Write(fiy.Mesaj.ToArray(), 0, fiy.Mesaj.Count);
                                        System.Threading.Thread.Sleep(65);
                                        eskifiyatgonder[gelenDurumMesaji.BeyinNo] = false;
                                    }
                                    // The step ends with one more read handed to Gelen, after the
                                    // payment and price writes.
                                    Gelen = Writer._readMessage();
                                }
                                break;
                            case 5: //KILIT VAR
                                {
                                    // A locked pump is recorded with the Call state.
                                    AktifBeyin.PompaDurumu = PompaDurum.Call;
                                    TeosisAckMesaji ackMesaji = new TeosisAckMesaji(Adres);
                                    Writer.PortBase.Write(ackMesaji.Mesaj, 0, ackMesaji.Mesaj.Length);
                                    System.Threading.Thread.Sleep(65);
                                    // A locked pump gets an acknowledgement followed by a negative
                                    // reply. The screen is marked with mode 1 for this address.
                                    TeosisNakMesaj nakMesaj = new TeosisNakMesaj(Adres);
                                    Writer.PortBase.Write(nakMesaj.Mesaj, 0, nakMesaj.Mesaj.Length);
                                    System.Threading.Thread.Sleep(65);
                                    // Only the main screen list is marked here; this state has no
                                    // market-list update.
                                    new Update(UcPompaEkranListesi, Adres, 1);
                                }
                                break;
                            case 6: //STATUS REQUEST
                                {
                                    // STATUS REQUEST and STACKED both record Authorized. STACKED
                                    // then reads and hands on the next message, while STATUS
                                    // REQUEST does not.
                                    AktifBeyin.PompaDurumu = PompaDurum.Authorized;
                                    TeosisAckMesaji ackMesaji = new TeosisAckMesaji(Adres);
                                    Writer.PortBase.Write(ackMesaji.Mesaj, 0, ackMesaji.Mesaj.Length);
                                    System.Threading.Thread.Sleep(65);
                                }
                                break;
                            case 7: //STACKED
                                {
                                    AktifBeyin.PompaDurumu = PompaDurum.Authorized;
                                    TeosisAckMesaji ackMesaji = new TeosisAckMesaji(Adres);
                                    Writer.PortBase.Write(ackMesaji.Mesaj, 0, ackMesaji.Mesaj.Length);
                                    System.Threading.Thread.Sleep(65);
                                    Gelen = Writer._readMessage();
                                }
                                break;
                            case 8: //PAID
                                {
                                    // PAID records the state, acknowledges and reads the next
                                    // message. Sale recording happens in the fill-report branch,
                                    // not here.
                                    AktifBeyin.PompaDurumu = PompaDurum.Paid;
                                    TeosisAckMesaji ackMesaji = new TeosisAckMesaji(Adres);
                                    Writer.PortBase.Write(ackMesaji.Mesaj, 0, ackMesaji.Mesaj.Length);
                                    System.Threading.Thread.Sleep(65);
                                    Gelen = Writer._readMessage();
                                }
                                break;
                            case 9:
                                {
                                    // Code 9 changes no state; the pump keeps the state set by an
                                    // earlier message.
                                    TeosisAckMesaji ackMesaji = new TeosisAckMesaji(Adres);
                                    Writer.PortBase.Write(ackMesaji.Mesaj, 0, ackMesaji.Mesaj.Length);
                                    System.Threading.Thread.Sleep(65);
                                }
                                break;
                        }
                    }
                    else if (value is TeosisGelenTabancaTotali)
                    {
                        try
                        {
                            // A totalizer reply clears the pending-total flag and stores the
                            // nozzle's total volume. The acknowledgement is sent even if storing
                            // fails, so the controller is not left waiting.
                            totalsor = false;
                            TeosisGelenTabancaTotali totaller = (TeosisGelenTabancaTotali)value;
                            // AktifBeyin is found from PompaNo in the reply rather than kept from
                            // the request. TabancaGetir picks the nozzle by pump and nozzle
                            // number, and TotalKaydet stores ToplamLitre for it.
                            AktifBeyin = BeyinGetir(totaller.PompaNo);
                            AktifBeyin.PompaDurumu = PompaDurum.RequestTotalizer;
                            TotalKaydet(TabancaGetir(totaller.PompaNo, totaller.TabancaNo), totaller.ToplamLitre);
                        }
                        catch (Exception ex)
                        {
                            string hata = Convert.ToString(DateTime.Now);
                            // This entry is labelled with the controller Adres rather than a
                            // reader address.
                            hata += " " + "TeosisGelenTabancaTotalde Bir Hata Oluştu Yer : " + Adres;
                            hata += " _-_ " + ex.Message + "\r\n";
                            System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                        }
                        TeosisAckMesaji ackMesaji = new TeosisAckMesaji(Adres);
                        Writer.PortBase.Write(ackMesaji.Mesaj, 0, ackMesaji.Mesaj.Length);
                        System.Threading.Thread.Sleep(65);
                    }
                    else if (value is TeosisGelenPlaka)
                    {
                        TeosisGelenPlaka teosisGelenPlaka = (TeosisGelenPlaka)value;
                        // Plaka is trimmed before display. This branch only updates screens and
                        // acknowledges; it stores nothing.
                        new Update(UcPompaEkranListesi, teosisGelenPlaka.Plaka.Trim(), true, Convert.ToInt16(teosisGelenPlaka.PompaNo), teosisGelenPlaka.Adres);
                        if (EkranSayisi > 1)
                        {
                            new UpdateMarket(UcPompaMarketEkranListesi, teosisGelenPlaka.Plaka.Trim(), true, Convert.ToInt16(teosisGelenPlaka.PompaNo), teosisGelenPlaka.Adres);
                        }

                        TeosisAckMesaji ackMesaji = new TeosisAckMesaji(Adres);
                        Writer.PortBase.Write(ackMesaji.Mesaj, 0, ackMesaji.Mesaj.Length);
                        System.Threading.Thread.Sleep(65);
                    }
                    else if (value is TeosisGelenDolumRaporu)
                    {
                        try
                        {
                            #region Kabul

                            // The report is acknowledged before it is processed, so a slow print
                            // or database write does not hold up the controller.
                            TeosisAckMesaji ackMesaji = new TeosisAckMesaji(Adres);
                            Writer.PortBase.Write(ackMesaji.Mesaj, 0, ackMesaji.Mesaj.Length);
                            System.Threading.Thread.Sleep(65);
                            TeosisGelenDolumRaporu dolum = (TeosisGelenDolumRaporu)value;
                            // AktifBeyin is switched to the reported pump, and EndOfFilling is
                            // recorded before any receipt or sale work.
                            AktifBeyin = BeyinGetir(dolum.BeyinNo);
                            AktifBeyin.PompaDurumu = PompaDurum.EndOfFilling;
                            // Clearing Authoize here lets the next CALL authorise again, even if
                            // no idle message comes in between.
                            AktifBeyin.Authoize = 0;
                            // The tag block runs only when a tag device is attached to the pump. A
                            // card or plain fill goes straight to the scaling.
                            if (AktifBeyin.tasitTanima != null)
                            {
                                // The receipt is only printed when a vehicle tag was used for this
                                // fill and TtsFisVer is on. Printing problems are ignored, so the
                                // sale is still recorded.
                                if (FrmOtmParametreler.TtsFisVer)
                                {
                                    string tasitm = "";
                                    string sahip = "";
                                    // The pump's tag device name fills the report's BakiyeTutar
                                    // field, and the vehicle owner's name fills the Aciklama
                                    // field.
                                    DataTable dt1 = Db.GetDataTable("select TanimCihaz from FrmPompaGorevleri where Adres=" + dolum.Adres + " and BeyinNo=" + dolum.BeyinNo + " and TabancaNo=" + dolum.TabancaNo + "");
                                    if (dt1.Rows.Count > 0)
                                    {
                                        tasitm = dt1.Rows[0][0].ToString();
                                    }
                                    // The vehicle row is found by OkunanTasitId, which the CALL
                                    // path sets only when the tag authorised the fill. With no
                                    // matching row, no receipt is printed.
                                    dt1 = Db.GetDataTable("select * from FrmTasitArac where īd ='" + SqlMetni(AktifBeyin.tasitTanima.OkunanTasitId) + "'");
                                    if (dt1.Rows.Count > 0)
                                    {
                                        // sahip takes sahibiAdi from the vehicle row, and the
                                        // print is tried only inside this row test.
                                        sahip = dt1.Rows[0]["sahibiAdi"].ToString();
                                        try
                                        {
                                            Report Raporumuz = new Report();
                                            // The template path is relative, so it resolves
                                            // against the process's current directory, not
                                            // exePath.
                                            Raporumuz.Load("FislerTts/TasitAracTeosisFis.frx");
                                            // FirmaUnvan gets the address and pump joined with a
                                            // slash: address 3 and pump 2 give "3/2". UrunAd gets
                                            // the nozzle number, and TarihSaat comes from the
                                            // vehicle row, not from the report.
                                            Raporumuz.SetParameterValue("FirmaUnvan", string.Concat(dolum.Adres, "/", dolum.BeyinNo).ToString());
                                            Raporumuz.SetParameterValue("UrunAd", dolum.TabancaNo);
                                            Raporumuz.SetParameterValue("TarihSaat", dt1.Rows[0]["tarihSaat"].ToString());
                                            // Volume, unit price and amount are passed before the
                                            // scaling below, so the receipt shows the values as
                                            // the controller sent them.
                                            Raporumuz.SetParameterValue("Miktar", dolum.ToplamLitre);
                                            Raporumuz.SetParameterValue("BirimFiyat", dolum.BirimFiyat);
                                            Raporumuz.SetParameterValue("ToplamTutar", dolum.ToplamTutar);
                                            Raporumuz.SetParameterValue("Aciklama", sahip);
                                            Raporumuz.SetParameterValue("BakiyeTutar", tasitm);
                                            // The receipt goes straight to the default printer
                                            // with no dialog, so this thread does not wait for a
                                            // user.
                                            Raporumuz.PrintSettings.ShowDialog = false;
                                            Raporumuz.Print();
                                        }
                                        catch (Exception) { }
                                    }
                                }
                                // The tag is cleared on the device and the pump, so the next fill
                                // has to read a fresh tag.
                                AktifBeyin.tasitTanima.ClearVehicleID();
                                AktifBeyin.tasitTanima.OkunanTasitId = "";
                                AktifBeyin.tasitTanima = null;
                            }
                            if (AktifBeyin.HaneKaydir)
                            {
                                // HaneKaydir and HaneleriKaydir are checked separately, so both
                                // can apply. If HaneKaydir is set and HaneleriKaydir is 1, 3, 7 or
                                // 9, the amount is divided by ten twice. For example, 12345
                                // becomes 123.45.
                                dolum.ToplamTutar = dolum.ToplamTutar / 10.0M;
                            }
                            // Settings 1 and 7 shift only the amount, 2 and 8 only the volume, and
                            // 3 and 9 both. Any other value leaves the end-of-fill report
                            // unchanged here. Settings 7 and 9 also shift the live volume in the
                            // busy case.
                            if (AktifBeyin.HaneleriKaydir == 1 || AktifBeyin.HaneleriKaydir == 7)
                            {
                                // Setting 1 or 7 alone: an amount of 12345 becomes 1234.5, and the
                                // volume is left as sent.
                                dolum.ToplamTutar = dolum.ToplamTutar / 10.0M;
                            }
                            else if (AktifBeyin.HaneleriKaydir == 2 || AktifBeyin.HaneleriKaydir == 8)
                            {
                                // Setting 2 or 8: a reported volume of 2500 becomes 250.0, and the
                                // amount is left as sent.
                                dolum.ToplamLitre = dolum.ToplamLitre / 10.0M;
                            }
                            else if (AktifBeyin.HaneleriKaydir == 3 || AktifBeyin.HaneleriKaydir == 9)
                            {
                                // Setting 3 or 9: an amount of 12345 and a volume of 2500 become
                                // 1234.5 and 250.0.
                                dolum.ToplamTutar = dolum.ToplamTutar / 10.0M;
                                dolum.ToplamLitre = dolum.ToplamLitre / 10.0M;
                            }
                            // The plate from the report is shown first. The scaled amount and
                            // volume follow with the list price.
                            new Update(UcPompaEkranListesi, dolum.Plaka.Trim(), true, Convert.ToInt16(dolum.BeyinNo), dolum.Adres);
                            if (EkranSayisi > 1)
                            {
                                new UpdateMarket(UcPompaMarketEkranListesi, dolum.Plaka.Trim(), true, Convert.ToInt16(dolum.BeyinNo), dolum.Adres);
                            }
                            new Update(UcPompaEkranListesi, dolum.ToplamTutar, false, Convert.ToInt16(dolum.BeyinNo), dolum.Adres, ListeFiyatiAl(dolum.BeyinNo, dolum.TabancaNo), dolum.ToplamLitre);
                            if (EkranSayisi > 1)
                            {
                                new UpdateMarket(UcPompaMarketEkranListesi, dolum.ToplamTutar, false, Convert.ToInt16(dolum.BeyinNo), dolum.Adres, ListeFiyatiAl(dolum.BeyinNo, dolum.TabancaNo), dolum.ToplamLitre);
                            }
                            try
                            {
                                #region Satis Kaydetme
                                // A sale is recorded only when this pump has the report flag set.
                                // The UNPAID case sets it when it requests the report, and it is
                                // cleared right after. A repeated report for the same fill
                                // therefore does not create a second sale.
                                if (GelenDolumRaporu[dolum.BeyinNo])
                                {
                                    // A report with zero or negative volume still clears the flag
                                    // below, but no sale row is written.
                                    if (dolum.ToplamLitre > 0)
                                    {
                                        int odemeTipi = 0;
                                        // The controller payment code is mapped to the numbers
                                        // SatisKaydet expects: 0→1, 1→4, 2→5, 4→7, 5→6 and 8→2.
                                        // Codes 3, 6, 7 and any unlisted value leave odemeTipi at
                                        // 0.
                                        switch (dolum.OdemeTipi)
                                        {
                                            case 0:
                                                odemeTipi = 1;
                                                break;
                                            case 1:
                                                odemeTipi = 4;
                                                break;
                                            case 2:
                                                odemeTipi = 5;
                                                break;
                                            case 3:
                                                break;
                                            case 4:
                                                odemeTipi = 7;
                                                break;
                                            case 5:
                                                odemeTipi = 6;
                                                break;
                                            case 6:
                                                break;
                                            case 7:
                                                break;
                                            case 8:
                                                odemeTipi = 2;
                                                break;
                                        }
                                        // tasittakip stays empty unless the reader is RFIDReaderr2
                                        // and the staff card type is 1 or 2.
                                        string tasittakip = "";
                                        if (AktifBeyin.KartOkuyucuVarmi)
                                        {
                                            if (AktifBeyin.KartOkuyucu is RFIDReaderr2)
                                            {
                                                // On this reader type the trip entry depends on the
                                                // staff card type: type 1 stores the km and type 2
                                                // stores the work time.
                                                if (PersonelKartTipKontrol(AktifBeyin.KartOkuyucu.DenemeKartNO) == 1)
                                                {
                                                    tasittakip = AktifBeyin.KartOkuyucu.KmOrWorktime;
                                                }
                                                else if (PersonelKartTipKontrol(AktifBeyin.KartOkuyucu.DenemeKartNO) == 2)
                                                {
                                                    // Type 2 takes OkunanWorktimeBilgisi straight from
                                                    // the reader, because the authorise step stores only
                                                    // a km value in KmOrWorktime.
                                                    tasittakip = AktifBeyin.KartOkuyucu.OkunanWorktimeBilgisi;
                                                }
                                            }
                                            if (AktifBeyin.KartOkuyucu.IskontoPromosyon != null)
                                            {
                                                // A customer discount record marked as credit
                                                // overrides the controller payment code: the sale is
                                                // stored with type 3. A separate credit entry is
                                                // also written for the same amount.
                                                if (AktifBeyin.KartOkuyucu.IskontoPromosyon.Veresiye)
                                                {
                                                    // A credit sale is stored with payment type 3, the
                                                    // customer number, plate, staff number and nozzle
                                                    // Guid. VeresiyeSatisKaydet then writes the credit
                                                    // entry for ToplamTutar.
                                                    SatisKaydet(tabAdiAl(dolum.BeyinNo, dolum.TabancaNo), dolum.ToplamTutar, dolum.ToplamLitre, dolum.BirimFiyat, AktifBeyin.KartOkuyucu.MusteriKartNo, dolum.Plaka.Trim(), AktifBeyin.KartOkuyucu.DenemeKartNO, 3, TabancaGetir(dolum.BeyinNo, dolum.TabancaNo).TabancaID, tasittakip);
                                                    VeresiyeSatisKaydet(AktifBeyin.KartOkuyucu.MusteriKartNo, dolum.Plaka.Trim(), AktifBeyin.KartOkuyucu.DenemeKartNO, dolum.ToplamTutar);
                                                }
                                                else
                                                {
                                                    // Without Veresiye, the mapped controller payment
                                                    // code is used; a discount that is not credit does
                                                    // not change the payment type.
                                                    SatisKaydet(tabAdiAl(dolum.BeyinNo, dolum.TabancaNo), dolum.ToplamTutar, dolum.ToplamLitre, dolum.BirimFiyat, AktifBeyin.KartOkuyucu.MusteriKartNo, dolum.Plaka.Trim(), AktifBeyin.KartOkuyucu.DenemeKartNO, odemeTipi, TabancaGetir(dolum.BeyinNo, dolum.TabancaNo).TabancaID, tasittakip);
                                                }
                                            }
                                            else
                                            {
                                                SatisKaydet(tabAdiAl(dolum.BeyinNo, dolum.TabancaNo), dolum.ToplamTutar, dolum.ToplamLitre, dolum.BirimFiyat, AktifBeyin.KartOkuyucu.MusteriKartNo, dolum.Plaka.Trim(), AktifBeyin.KartOkuyucu.DenemeKartNO, odemeTipi, TabancaGetir(dolum.BeyinNo, dolum.TabancaNo).TabancaID, tasittakip);
                                            }
                                        }
                                        else
                                        {
                                            // Without a card reader, the sale is stored with empty
                                            // customer and staff numbers.
                                            SatisKaydet(tabAdiAl(dolum.BeyinNo, dolum.TabancaNo), dolum.ToplamTutar, dolum.ToplamLitre, dolum.BirimFiyat, "", dolum.Plaka.Trim(), "", odemeTipi, TabancaGetir(dolum.BeyinNo, dolum.TabancaNo).TabancaID, tasittakip);
                                        }
                                    }
                                    // The flag is cleared even when the volume is zero. The next
                                    // UNPAID request must set it again before another sale can be
                                    // recorded for this pump.
                                    GelenDolumRaporu[dolum.BeyinNo] = false;
                                }
                                #endregion
                            }
                            catch (Exception ex)
                            {
                                // A failed sale write is logged with the controller address. The
                                // finally block below still clears the card state.
                                string hata = Convert.ToString(DateTime.Now);
                                hata += " " + "GelenDolumRaporu çalışırken bir hata oluştu Yer : " + Adres;
                                hata += " _-_ " + ex.Message + "\r\n";
                                System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                            }
                            finally
                            {
                                // The card, discount, km and vehicle-tag state is cleared whether
                                // or not the sale was saved. A failed save therefore cannot carry
                                // this customer's identity or discount into the next fill on the
                                // same pump.
                                if (AktifBeyin.KartOkuyucuVarmi)
                                {
                                    try
                                    {
                                        // IskontoPromosyon is set to null first. The next fill on
                                        // this pump then starts without a discount record and uses
                                        // the mapped payment code unless a new customer card is
                                        // read.
                                        AktifBeyin.KartOkuyucu.IskontoPromosyon = null;
                                        AktifBeyin.KartOkuyucu.PersonelKartNo = "";
                                        AktifBeyin.KartOkuyucu.MusteriKartNo = "";
                                        AktifBeyin.KartOkuyucu.OkunanKartBilgisi = "";
                                        // The km and trip fields are reset to the text "0", the
                                        // value the readers use for no entry. The card numbers are
                                        // reset to empty.
                                        AktifBeyin.KartOkuyucu.OkunanKmBilgisi = "0";
                                        AktifBeyin.KartOkuyucu.KmOrWorktime = "0";
                                        AktifBeyin.tasitTanima = null;
                                    }
                                    catch (Exception ex)
                                    {
                                        string hata = Convert.ToString(DateTime.Now);
                                        hata += " " + "KartOkuyucu Cihaz Adresi : " + AktifBeyin.KartOkuyucu.Adres;
                                        hata += " _-_ " + ex.Message + "\r\n";
                                        System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                                    }
                                }
                            }
                            #endregion
                        }
                        catch (Exception ex)
                        {
                            string hata = Convert.ToString(DateTime.Now);
                            hata += " " + "GelenDolumRaporu çalışırken bir hata oluştu Yer : " + Adres;
                            hata += " _-_ " + ex.Message + "\r\n";
                            System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                        }
                        finally
                        {
                            // The next controller message is read in a finally block, so the
                            // polling exchange continues even when the report could not be
                            // handled.
                            Gelen = Writer._readMessage();
                        }
                    }
                    else if (value is TeosisGelenEOT)
                    {
                        // After an end-of-transmission message, stale bytes are discarded and
                        // every pump is polled for status. Each reply is dispatched in turn.
                        Writer.PortBase.discardbuffer();
                        // MesajList holds the frames built from Beyinlistesi. Each one is written,
                        // and after 65 ms its reply is read and handed to Gelen before the next
                        // frame.
                        TeosisStatus DurumMesaj = new TeosisStatus(Adres, Beyinlistesi);
                        foreach (byte[] msj in DurumMesaj.MesajList)
                        {
                            Writer.PortBase.Write(msj, 0, msj.Length);
                            System.Threading.Thread.Sleep(65);
                            Gelen = Writer._readMessage();
                        }
                    }
                    else if (value is TeosisGelenAckMesaji)
                    {
                        // An ACK from the controller is answered with a poll for this address, and
                        // the reply is read after the pause below.
                        TeosisPollMesaji PM = new TeosisPollMesaji(Adres);
                        Writer.PortBase.Write(PM.Mesaj, 0, PM.Mesaj.Length);
                        // Wireless links get a 250 ms wait before reading the reply to a poll, and
                        // wired links 100 ms.
                        if (FrmOtmParametreler.Kablosuz == "Otomatik" || FrmOtmParametreler.Kablosuz2 == "Otomatik")
                        {
                            System.Threading.Thread.Sleep(250);
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(100);
                        }
                        Gelen = Writer._readMessage();
                    }
                    else if (value is TeosisGelenNakCevap)
                    {
                        // A NAK starts the same status round as EOT, but without discarding the
                        // receive buffer first.
                        TeosisStatus DurumMesaj = new TeosisStatus(Adres, Beyinlistesi);
                        foreach (byte[] msj in DurumMesaj.MesajList)
                        {
                            Writer.PortBase.Write(msj, 0, msj.Length);
                            System.Threading.Thread.Sleep(65);
                            Gelen = Writer._readMessage();
                        }
                    }
                    else if (value is TeosisGelenManuelSatislar)
                    {
                        TeosisGelenManuelSatislar satislar = (TeosisGelenManuelSatislar)value;
                        // Records with pump or nozzle number 0 are not stored, but they are still
                        // acknowledged so the controller moves on.
                        if (satislar.BeyinNo != 0 && satislar.TabancaNo != 0)
                        {
                            // Pump and nozzle numbers are cast to short. Address, record number,
                            // sale type and fuel type go in as numbers, and plate, date and time
                            // are quoted through SqlMetni.
                            try
                            {
                                // Decimals are written with "." in place of "," because the
                                // numbers go straight into the SQL text. Under a comma-decimal
                                // culture, 12,5 would otherwise split into two values.
                                Db.SQLCalistir(@"INSERT INTO ManuelSatislar (Adres, Beyin, TabNo, SiraNo, Plaka, SatisTipi, YakitTipi, Fiyat, Litre, Tutar, Tarih, Saat) VALUES (" + satislar.Adres + ", " + (short)satislar.BeyinNo + ", " + (short)satislar.TabancaNo + ", " + satislar.KayitSiraNo + ", '" + SqlMetni(satislar.Plaka) + "', " + satislar.SatisTipi + ", " + satislar.YakitTipi + ", " + satislar.BirimFiyat.ToString().Replace(",", ".") + "," + satislar.YakitMiktari.ToString().Replace(",", ".") + "," + satislar.ToplamTutar.ToString().Replace(",", ".") + ", '" + SqlMetni(satislar.Tarih) + "', '" + SqlMetni(satislar.Saat) + "')");
                            }
                            catch (Exception)
                            {

                            }
                        }
                        // The acknowledgement and the next read run in every case: after a stored
                        // record, after a failed insert or after a skipped record.
                        TeosisAckMesaji ackMesaji = new TeosisAckMesaji(Adres);
                        Writer.PortBase.Write(ackMesaji.Mesaj, 0, ackMesaji.Mesaj.Length);
                        System.Threading.Thread.Sleep(65);
                        Gelen = Writer._readMessage();
                    }
                    else if (value is TeosisGelenParametreler)
                    {
                        // Here the acknowledgement and the next read come before the parameters
                        // are stored, so the status row is written only after the next message has
                        // been handled.
                        TeosisAckMesaji ackMesaji = new TeosisAckMesaji(Adres);
                        Writer.PortBase.Write(ackMesaji.Mesaj, 0, ackMesaji.Mesaj.Length);
                        System.Threading.Thread.Sleep(65);
                        Gelen = Writer._readMessage();
                        TeosisGelenParametreler parametereler = (TeosisGelenParametreler)value;
                        // A failed write of the status row is dropped without a log entry.
                        try
                        {
                            // There is one status row per controller address. It is inserted on
                            // first contact and updated afterwards, and every text value is quoted
                            // through SqlMetni.
                            Db.SQLCalistir(@"IF (SELECT COUNT(Adres) FROM TeosisDevicesStatus WHERE Adres = '" + SqlMetni(parametereler.DcrAdress) + "') <= 0 BEGIN INSERT INTO TeosisDevicesStatus (Adres, DcrStatus, RealDateTime, DCRVersiyon, LastCompiledDateTime, AuthorOfCode, ProtocolSelected, DispenserType) 	VALUES ('" + SqlMetni(parametereler.DcrAdress) + "','" + SqlMetni(parametereler.DcrStatus) + "', '" + SqlMetni(parametereler.RealDateTime) + "' , '" + SqlMetni(parametereler.DcrVersiyon) + "', '" + SqlMetni(parametereler.LastCompiledDateTime) + "', '" + SqlMetni(parametereler.AuthorOfCode) + "', '" + SqlMetni(parametereler.SelectedProtocol) + "', '" + SqlMetni(parametereler.SelectedDispenserType) + "') END ELSE BEGIN UPDATE TeosisDevicesStatus SET DcrStatus = '" + SqlMetni(parametereler.DcrStatus) + "', RealDateTime = '" + SqlMetni(parametereler.RealDateTime) + "', DCRVersiyon = '" + SqlMetni(parametereler.DcrVersiyon) + "', LastCompiledDateTime = '" + SqlMetni(parametereler.LastCompiledDateTime) + "', AuthorOfCode = '" + SqlMetni(parametereler.AuthorOfCode) + "', ProtocolSelected = '" + SqlMetni(parametereler.SelectedProtocol) + "', DispenserType = '" + SqlMetni(parametereler.SelectedDispenserType) + "' WHERE Adres = '" + SqlMetni(parametereler.DcrAdress) + "' END");
                        }
                        catch (Exception)
                        {

                        }
                    }
                    else if (value == null)
                    {
                        // An empty message is still acknowledged, so the controller continues the
                        // exchange.
                        TeosisAckMesaji ack = new TeosisAckMesaji(Adres);
                        // The null branch sends only the acknowledgement and does not read again.
                        Writer.PortBase.Write(ack.Mesaj, 0, ack.Mesaj.Length);
                        System.Threading.Thread.Sleep(65);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in this dispatch is appended to the error file with its stack
                    // trace. The setter itself never throws, so the caller's polling loop keeps
                    // running.
                    string hata = Convert.ToString(DateTime.Now);
                    hata += " " + "TeosisA Metodunda Bir Hata Oluştu Cihaz Adresi : " + Adres;
                    // This entry adds the stack trace after the message and its line break.
                    hata += " _-_ " + ex.Message + "\r\n" + ex.StackTrace;
                    System.IO.File.AppendAllText(@FrmOtmParametreler.exePath + @"\Hatalar.dat", hata);
                }
            }
        }
        #endregion

        /// <summary>
        /// This doubles single quotes, so a value can be placed inside a quoted SQL literal. For
        /// example, O'Neil becomes O''Neil. A null value returns null.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            // Only single quotes are changed. Replace returns a new string and leaves the argument
            // as it was.
            return deger == null ? null : deger.Replace("'", "''");
        }
    }
}
