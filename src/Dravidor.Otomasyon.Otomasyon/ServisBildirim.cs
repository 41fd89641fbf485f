/*
 * Watches the station's interfaces, pumps, tank probes and card readers on a background thread,
 * and keeps service records in the database in step with the faults it sees. The constructor
 * stores the device lists and sets propdalgalanma from whether a type 15 record is open. It then
 * starts PompaServisBildir, which loops forever through four steps: interfaces and pump calls
 * (types 1 and 11), probes (type 6), readers (type 5) and a query that can raise propdalgalanma.
 * Each step gathers fault text into Ariza or Ariza1. Its finally block then opens a record with
 * ServisYaz or closes open ones with ServisKapat, using AcikServisYok to learn whether a record of
 * that type is already open. The lists are kept by reference and read again on every pass.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
    using Dravidor.Otomasyon.Data;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Threading;
    using KYJngMCOCJNSf8T7gH = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH;

    /// <summary>
    /// Each instance starts its own monitoring thread, while propdalgalanma is static and shared by
    /// every instance.
    /// </summary>
    public class ServisBildirim
    {
        /// <summary>
        /// The single connection object behind every query, update and stored procedure call, both
        /// from the monitoring thread and from outside callers of the public ServisYaz overloads.
        /// </summary>
        private Dravidor.Otomasyon.Data.DataBaseConnection veritabani;
        /// <summary>
        /// The constructor sets this to true when no type 15 record is open and false when one is.
        /// After that, the loop can only set it to true.
        /// </summary>
        public static bool propdalgalanma;
        private BayiBilgileri bayiBilgi;
        private List<Arabirim> arabirimler;
        private List<Prop> probeList;
        private List<HSMProbe> hsmList;
        private List<VedeerRootProbe> vProbeList;
        private List<GreenPowerV3Probe> gpProbe;
        private List<MepsanProbe> mepsanProbeList;
        private List<_520SProbe> _520sProbeList;
        private List<OPWProbe> opwProbList;
        private List<AsisV2Probe> asisV2PropList;
        private List<FafnirProbe> fafnirList;
        private List<KartOkuyucu> readerList;
        /// <summary>
        /// Shared text buffer for the type 1, type 6 and type 5 steps in turn. Each step's finally
        /// block empties it so no text carries into the next step.
        /// </summary>
        private string arizaMetni;
        /// <summary>
        /// Text buffer used only for type 11, the pump call records.
        /// </summary>
        private string arizaMetni1;
        /// <summary>
        /// The background thread running PompaServisBildir. It is started once, in the constructor.
        /// </summary>
        private Thread pompaServisAriza;
        private DataTable propTablo;

        /// <summary>
        /// The lists are stored as passed, not copied. Null probe lists are tolerated by the loop,
        /// but Arabirimler and ReaderList are walked directly. If AcikServisYok(15) throws, the
        /// constructor fails before the thread is created.
        /// </summary>
        public ServisBildirim(List<Arabirim> arabirimList, BayiBilgileri bayibilgi, List<KartOkuyucu> KList, List<Prop> PListe, List<HSMProbe> HsmList, List<VedeerRootProbe> VRootList, List<GreenPowerV3Probe> GpList, List<MepsanProbe> MlbList, List<_520SProbe> _520List, List<OPWProbe> OpwList, List<AsisV2Probe> Av2List, List<FafnirProbe> FafnirLst)
        {
            this.veritabani = new Dravidor.Otomasyon.Data.DataBaseConnection();
            this.arabirimler = arabirimList;
            this.Bbilgi = bayibilgi;
            this.readerList = KList;
            this.probeList = PListe;
            this.HSMList = HsmList;
            this.vProbeList = VRootList;
            this.gpProbe = GpList;
            this.mepsanProbeList = MlbList;
            this._520sProbeList = _520List;
            this.opwProbList = OpwList;
            this.asisV2PropList = Av2List;
            this.fafnirList = FafnirLst;
            // Runs on the calling thread, before monitoring starts, so the flag already holds a
            // value when the constructor returns.
            propdalgalanma = this.AcikServisYok(15);
            // The thread runs until the process ends, because PompaServisBildir never returns.
            this.PompaServisAriza = new Thread(new ThreadStart(this.PompaServisBildir));
            // As a background thread it does not keep the process alive on its own.
            this.PompaServisAriza.IsBackground = true;
            this.PompaServisAriza.Priority = ThreadPriority.Lowest;
            this.PompaServisAriza.Start();
            this.propTablo = new DataTable();
        }

        /// <summary>
        /// Endless loop. A full pass sleeps for at least three minutes in total, because there is a
        /// 60000 ms wait after the interface step, after the probe step and during the reader step.
        /// Every step catches its own exceptions and logs them, so a fault in one step does not
        /// stop the steps after it.
        /// </summary>
        public void PompaServisBildir()
        {
            while (true)
            {
                // These flags are reset on each pass. They record that a fault was seen even when
                // no text was added because a record was already open, which lets the finally
                // block tell "still faulty" apart from "recovered".
                bool arabirimHatasi = false;
                bool probeKaydiYok = false;
                bool pompaCagrisi = false;
                bool okuyucuKaydiYok = false;
                try
                {
                    // If Arabirimler is null, the foreach throws. The exception is caught and
                    // logged, and the finally block then finds both texts empty and both flags
                    // false, so it closes types 1 and 11.
                    foreach (Arabirim arabirim in Arabirimler)
                    {
                        if (arabirim.HaberlesmeDurum == 0)
                        {
                            arabirimHatasi = true;
                            // A short pause before each database query made by AcikServisYok.
                            Thread.Sleep(10);
                            // Text is added only when no record of type 1 is already open. If one
                            // is open, Ariza stays empty and the finally block leaves the open
                            // record in place while the interface is still down.
                            if (AcikServisYok(1))
                            {
                                // On the first pass Ariza is still null. string.Concat treats null
                                // as empty, so the text starts cleanly. Several faulty interfaces
                                // append to one string, which becomes a single type 1 record.
                                Ariza = string.Concat(new object[] { Ariza, KYJngMCOCJNSf8T7gH.Ushn1vyok(593466), arabirim.Adres, KYJngMCOCJNSf8T7gH.Ushn1vyok(593504), (arabirim.ArabirimTipi != 1) ? KYJngMCOCJNSf8T7gH.Ushn1vyok(593542) : KYJngMCOCJNSf8T7gH.Ushn1vyok(593554), KYJngMCOCJNSf8T7gH.Ushn1vyok(593570) });
                            }
                        }
                        // Pumps are checked on every interface, including one whose communication
                        // is down, using the pump states it last held.
                        foreach (Beyin beyin in arabirim.Beyinlistesi)
                        {
                            if (beyin.PompaDurumu == PompaDurum.Call)
                            {
                                pompaCagrisi = true;
                                Thread.Sleep(10);
                                // Example: pump 3 enters Call and no type 11 record is open, so
                                // text is added and a record is written. On the next pass the
                                // record is open, so Ariza1 stays empty while pompaCagrisi is
                                // true, and the record is left alone.
                                if (this.AcikServisYok(11))
                                {
                                    this.Ariza1 = string.Concat(new object[] { this.Ariza1, KYJngMCOCJNSf8T7gH.Ushn1vyok(593644), beyin.BeyinNo, KYJngMCOCJNSf8T7gH.Ushn1vyok(593668), arabirim.Adres, KYJngMCOCJNSf8T7gH.Ushn1vyok(593504), (arabirim.ArabirimTipi != 1) ? KYJngMCOCJNSf8T7gH.Ushn1vyok(593542) : KYJngMCOCJNSf8T7gH.Ushn1vyok(593554), KYJngMCOCJNSf8T7gH.Ushn1vyok(593710) });
                                }
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    // The log entry is a timestamp line, the exception message and a closing piece
                    // of text. It is appended to the same file that the probe and reader steps
                    // use. The finally block still acts on any text gathered before the throw.
                    string contents = KYJngMCOCJNSf8T7gH.Ushn1vyok(593792) + DateTime.Now + KYJngMCOCJNSf8T7gH.Ushn1vyok(11704);
                    contents = contents + KYJngMCOCJNSf8T7gH.Ushn1vyok(32644) + exception.Message + KYJngMCOCJNSf8T7gH.Ushn1vyok(11704);
                    contents = contents + KYJngMCOCJNSf8T7gH.Ushn1vyok(32676);
                    File.AppendAllText(KYJngMCOCJNSf8T7gH.Ushn1vyok(242), contents);
                }
                finally
                {
                    // The finally block decides open or close from the gathered text. Empty or
                    // null text closes any open record of the type, unless a fault is still seen,
                    // and non-empty text opens a new one.
                    if (string.IsNullOrEmpty(this.Ariza))
                    {
                        // Example: the interface recovers, so on the next pass arabirimHatasi is
                        // false and Ariza is empty, and ServisKapat(1) closes the record. While
                        // the fault lasts, the flag alone blocks the close.
                        if (!arabirimHatasi)
                        {
                            this.ServisKapat(1);
                        }
                    }
                    else
                    {
                        this.ServisYaz(this.Ariza, 1);
                    }
                    // Same rule for pump calls, with pompaCagrisi guarding the close of type 11.
                    if (string.IsNullOrEmpty(this.Ariza1))
                    {
                        if (!pompaCagrisi)
                        {
                            this.ServisKapat(11);
                        }
                    }
                    else
                    {
                        this.ServisYaz(this.Ariza1, 11);
                    }
                    // Both buffers are emptied here, because the probe step that follows appends
                    // to Ariza.
                    this.Ariza = string.Empty;
                    this.Ariza1 = string.Empty;
                    // Waits one minute before the probe step, even when an exception was caught.
                    Thread.Sleep(60000);
                }
                try
                {
                    // The open-record check is made once, before the loop, so all nine probe lists
                    // feed a single type 6 record. If a type 6 record is already open, the text is
                    // still gathered so the finally block keeps that record open.
                    probeKaydiYok = this.AcikServisYok(6);
                    {
                        foreach (Prop prop in this.ProbeList ?? new List<Prop>())
                        {
                            // A probe is reported when its HaberlesmeDurum is 0, unless its
                            // yakitKod is 0x65. The same test is repeated for every make below,
                            // and each make adds its own leading text before the PropID.
                            if ((prop.yakitKod != 0x65) && (prop.HaberlesmeDurum == 0))
                            {
                                Thread.Sleep(10);
                                this.Ariza = this.Ariza + KYJngMCOCJNSf8T7gH.Ushn1vyok(593828) + prop.PropID + KYJngMCOCJNSf8T7gH.Ushn1vyok(593872);
                            }
                        }
                        // The lists are walked in a fixed order; a null list (a make not
                        // installed) is taken as empty.
                        foreach (HSMProbe probe in this.HSMList ?? new List<HSMProbe>())
                        {
                            if ((probe.yakitKod != 0x65) && (probe.HaberlesmeDurum == 0))
                            {
                                Thread.Sleep(10);
                                this.Ariza = this.Ariza + KYJngMCOCJNSf8T7gH.Ushn1vyok(593926) + probe.PropID + KYJngMCOCJNSf8T7gH.Ushn1vyok(593872);
                            }
                        }
                        foreach (VedeerRootProbe probe2 in this.VProbeList ?? new List<VedeerRootProbe>())
                        {
                            if ((probe2.yakitKod != 0x65) && (probe2.HaberlesmeDurum == 0))
                            {
                                Thread.Sleep(10);
                                this.Ariza = this.Ariza + KYJngMCOCJNSf8T7gH.Ushn1vyok(593966) + probe2.PropID + KYJngMCOCJNSf8T7gH.Ushn1vyok(593872);
                            }
                        }
                        foreach (GreenPowerV3Probe probe3 in this.GPProbe ?? new List<GreenPowerV3Probe>())
                        {
                            if ((probe3.yakitKod != 0x65) && (probe3.HaberlesmeDurum == 0))
                            {
                                Thread.Sleep(10);
                                this.Ariza = this.Ariza + KYJngMCOCJNSf8T7gH.Ushn1vyok(594010) + probe3.PropID + KYJngMCOCJNSf8T7gH.Ushn1vyok(593872);
                            }
                        }
                        foreach (MepsanProbe probe4 in this.MepsanProbeList ?? new List<MepsanProbe>())
                        {
                            if ((probe4.yakitKod != 0x65) && (probe4.HaberlesmeDurum == 0))
                            {
                                Thread.Sleep(10);
                                this.Ariza = this.Ariza + KYJngMCOCJNSf8T7gH.Ushn1vyok(594050) + probe4.PropID + KYJngMCOCJNSf8T7gH.Ushn1vyok(593872);
                            }
                        }
                        foreach (_520SProbe probe5 in this._520SProbeList ?? new List<_520SProbe>())
                        {
                            if ((probe5.yakitKod != 0x65) && (probe5.HaberlesmeDurum == 0))
                            {
                                Thread.Sleep(10);
                                this.Ariza = this.Ariza + KYJngMCOCJNSf8T7gH.Ushn1vyok(594090) + probe5.PropID + KYJngMCOCJNSf8T7gH.Ushn1vyok(593872);
                            }
                        }
                        foreach (OPWProbe probe6 in this.OpwProbList ?? new List<OPWProbe>())
                        {
                            if ((probe6.yakitKod != 0x65) && (probe6.HaberlesmeDurum == 0))
                            {
                                Thread.Sleep(10);
                                this.Ariza = this.Ariza + KYJngMCOCJNSf8T7gH.Ushn1vyok(594132) + probe6.PropID + KYJngMCOCJNSf8T7gH.Ushn1vyok(593872);
                            }
                        }
                        foreach (AsisV2Probe probe7 in this.AsisV2PropList ?? new List<AsisV2Probe>())
                        {
                            if ((probe7.yakitKod != 0x65) && (probe7.HaberlesmeDurum == 0))
                            {
                                Thread.Sleep(10);
                                this.Ariza = this.Ariza + KYJngMCOCJNSf8T7gH.Ushn1vyok(594172) + probe7.PropID + KYJngMCOCJNSf8T7gH.Ushn1vyok(593872);
                            }
                        }
                        foreach (FafnirProbe probe8 in this.FafnirList ?? new List<FafnirProbe>())
                        {
                            if ((probe8.yakitKod != 0x65) && (probe8.HaberlesmeDurum == 0))
                            {
                                Thread.Sleep(10);
                                this.Ariza = this.Ariza + KYJngMCOCJNSf8T7gH.Ushn1vyok(594218) + probe8.PropID + KYJngMCOCJNSf8T7gH.Ushn1vyok(593872);
                            }
                        }
                    }
                }
                catch (Exception exception2)
                {
                    // A throw partway through leaves the text for the lists already walked in
                    // Ariza. The finally block acts on that partial text.
                    string str2 = KYJngMCOCJNSf8T7gH.Ushn1vyok(594264) + DateTime.Now + KYJngMCOCJNSf8T7gH.Ushn1vyok(11704);
                    str2 = str2 + KYJngMCOCJNSf8T7gH.Ushn1vyok(32644) + exception2.Message + KYJngMCOCJNSf8T7gH.Ushn1vyok(11704);
                    str2 = str2 + KYJngMCOCJNSf8T7gH.Ushn1vyok(32676);
                    File.AppendAllText(KYJngMCOCJNSf8T7gH.Ushn1vyok(242), str2);
                }
                finally
                {
                    // Example: one probe goes silent and no type 6 record is open, so the text is
                    // written. On the next pass the record is open and the text is non-empty
                    // again, so nothing is written or closed. Once every probe answers, the text
                    // is empty and type 6 is closed.
                    if (string.IsNullOrEmpty(this.Ariza))
                    {
                        this.ServisKapat(6);
                    }
                    else if (probeKaydiYok)
                    {
                        this.ServisYaz(this.Ariza, 6);
                    }
                    // Emptied here so that the reader step starts from no text.
                    this.Ariza = string.Empty;
                    Thread.Sleep(60000);
                }
                try
                {
                    // For readers, only a transaction-timeout state counts as a fault. Other error
                    // states are not reported.
                    // The text is gathered even while a type 5 record is open, so the finally
                    // block keeps that record open.
                    okuyucuKaydiYok = this.AcikServisYok(5);
                    {
                        // ReaderList has no null fallback. If it is null, the exception is logged
                        // and the finally block closes type 5, since Ariza is empty.
                        foreach (KartOkuyucu reader in this.ReaderList)
                        {
                            // Orbus readers are tested on OrbusState and Arfid10 readers on State.
                            // Each kind gets its own trailing text. Because of the else-if, an
                            // Orbus reader never reaches the Arfid test, and readers of other
                            // types add nothing.
                            if (reader is OrbusReader)
                            {
                                if (reader.OrbusState == OrbusReaderState.ErrorTransactionTimeout)
                                {
                                    this.Ariza = this.Ariza + KYJngMCOCJNSf8T7gH.Ushn1vyok(594300) + reader.Adres + KYJngMCOCJNSf8T7gH.Ushn1vyok(594368);
                                }
                            }
                            else if ((reader is Arfid10Reader) && (reader.State == ArfidReaderState.ErrorTransactionTimeout))
                            {
                                this.Ariza = this.Ariza + KYJngMCOCJNSf8T7gH.Ushn1vyok(594300) + reader.Adres + KYJngMCOCJNSf8T7gH.Ushn1vyok(594472);
                            }
                        }
                    }
                    // This wait is skipped when the step throws, which leaves only the wait in the
                    // finally block.
                    Thread.Sleep(0xea60);
                }
                catch (Exception exception3)
                {
                    string str3 = KYJngMCOCJNSf8T7gH.Ushn1vyok(594580) + DateTime.Now + KYJngMCOCJNSf8T7gH.Ushn1vyok(11704);
                    str3 = str3 + KYJngMCOCJNSf8T7gH.Ushn1vyok(32644) + exception3.Message + KYJngMCOCJNSf8T7gH.Ushn1vyok(11704);
                    str3 = str3 + KYJngMCOCJNSf8T7gH.Ushn1vyok(32676);
                    File.AppendAllText(KYJngMCOCJNSf8T7gH.Ushn1vyok(242), str3);
                }
                finally
                {
                    // The same open, keep or close rule as the probe step, applied to type 5.
                    if (string.IsNullOrEmpty(this.Ariza))
                    {
                        this.ServisKapat(5);
                    }
                    else if (okuyucuKaydiYok)
                    {
                        this.ServisYaz(this.Ariza, 5);
                    }
                    this.Ariza = string.Empty;
                    Thread.Sleep(0xea60);
                }
                // A database exception here is caught and skipped, so the loop goes on with the
                // next pass. Any returned row sets the static propdalgalanma flag
                // to true. Nothing in this class ever sets it back to false.
                try
                {
                    // propTablo is replaced on each pass by a fresh result.
                    this.propTablo = this.veritabani.GetDataTable(KYJngMCOCJNSf8T7gH.Ushn1vyok(594616));
                    if (this.propTablo.Rows.Count > 0)
                    {
                        propdalgalanma = true;
                        this.propTablo.Rows.Clear();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Opens a service record with ready-made text, as PompaServisBildir does. It sends ten
        /// parameters to one stored procedure: an empty Guid, three copies of the current time,
        /// BayiID twice, a fixed piece of text, the type, the complaint text and a status of 1.
        /// </summary>
        public int ServisYaz(string bildirilensikayet, int ServisTurID)
        {
            SqlParameter[] commandParameters = new SqlParameter[] { this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(0x714), SqlDbType.UniqueIdentifier, Guid.Empty), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594724), SqlDbType.DateTime, DateTime.Now), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594770), SqlDbType.DateTime, DateTime.Now), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594816), SqlDbType.DateTime, DateTime.Now), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594854), SqlDbType.UniqueIdentifier, this.Bbilgi.BayiID), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594872), SqlDbType.NVarChar, KYJngMCOCJNSf8T7gH.Ushn1vyok(411138)), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594906), SqlDbType.Int, ServisTurID), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594934), SqlDbType.NVarChar, bildirilensikayet), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594972), SqlDbType.TinyInt, 1), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(595004), SqlDbType.UniqueIdentifier, this.Bbilgi.BayiID) };
            // Returns 1 only when the procedure reports exactly 1. Any other count gives 0.
            // Exceptions from the connection object are not caught here.
            return ((this.veritabani.ExecuteStoredPrecodure(KYJngMCOCJNSf8T7gH.Ushn1vyok(595022), commandParameters) != 1) ? 0 : 1);
        }

        /// <summary>
        /// Builds the complaint from the pump number, interface address and type, followed by the
        /// fault text. It uses the same leading pieces as the pump call text in PompaServisBildir.
        /// The status comes from servisdurum, and Convert.ToByte throws OverflowException for
        /// values outside 0 to 255.
        /// </summary>
        public int ServisYaz(int servisturu, string pompaNo, string AbuAdres, string abutip, string ariza, int servisdurum)
        {
            string str = KYJngMCOCJNSf8T7gH.Ushn1vyok(593644) + pompaNo + KYJngMCOCJNSf8T7gH.Ushn1vyok(593668) + AbuAdres + KYJngMCOCJNSf8T7gH.Ushn1vyok(593504) + abutip + KYJngMCOCJNSf8T7gH.Ushn1vyok(595082) + ariza;
            SqlParameter[] commandParameters = new SqlParameter[] { this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(0x714), SqlDbType.UniqueIdentifier, Guid.Empty), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594724), SqlDbType.DateTime, DateTime.Now), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594770), SqlDbType.DateTime, DateTime.Now), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594816), SqlDbType.DateTime, DateTime.Now), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594854), SqlDbType.UniqueIdentifier, this.Bbilgi.BayiID), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594872), SqlDbType.NVarChar, KYJngMCOCJNSf8T7gH.Ushn1vyok(411138)), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594906), SqlDbType.Int, servisturu), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594934), SqlDbType.NVarChar, str), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594972), SqlDbType.TinyInt, Convert.ToByte(servisdurum)), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(595004), SqlDbType.UniqueIdentifier, this.Bbilgi.BayiID) };
            return ((this.veritabani.ExecuteStoredPrecodure(KYJngMCOCJNSf8T7gH.Ushn1vyok(595022), commandParameters) != 1) ? 0 : 1);
        }

        /// <summary>
        /// Same as the other overloads, but the text names a probe address before the fault.
        /// </summary>
        public int ServisYaz(int servisturu, string ProbeAdres, string ariza, int servisdurum)
        {
            string str = KYJngMCOCJNSf8T7gH.Ushn1vyok(595106) + ProbeAdres + KYJngMCOCJNSf8T7gH.Ushn1vyok(595082) + ariza;
            SqlParameter[] commandParameters = new SqlParameter[] { this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(0x714), SqlDbType.UniqueIdentifier, Guid.Empty), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594724), SqlDbType.DateTime, DateTime.Now), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594770), SqlDbType.DateTime, DateTime.Now), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594816), SqlDbType.DateTime, DateTime.Now), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594854), SqlDbType.UniqueIdentifier, this.Bbilgi.BayiID), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594872), SqlDbType.NVarChar, KYJngMCOCJNSf8T7gH.Ushn1vyok(411138)), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594906), SqlDbType.Int, servisturu), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594934), SqlDbType.NVarChar, str), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594972), SqlDbType.TinyInt, Convert.ToByte(servisdurum)), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(595004), SqlDbType.UniqueIdentifier, this.Bbilgi.BayiID) };
            return ((this.veritabani.ExecuteStoredPrecodure(KYJngMCOCJNSf8T7gH.Ushn1vyok(595022), commandParameters) != 1) ? 0 : 1);
        }

        /// <summary>
        /// Same as the other overloads, but the text names a reader id and a reader type before the
        /// fault.
        /// </summary>
        public int ServisYaz(int servisturu, string OkuyucuID, string okuyucutip, string ariza, int servisdurum)
        {
            string str = KYJngMCOCJNSf8T7gH.Ushn1vyok(595136) + OkuyucuID + KYJngMCOCJNSf8T7gH.Ushn1vyok(595172) + okuyucutip + KYJngMCOCJNSf8T7gH.Ushn1vyok(595082) + ariza;
            SqlParameter[] commandParameters = new SqlParameter[] { this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(0x714), SqlDbType.UniqueIdentifier, Guid.Empty), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594724), SqlDbType.DateTime, DateTime.Now), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594770), SqlDbType.DateTime, DateTime.Now), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594816), SqlDbType.DateTime, DateTime.Now), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594854), SqlDbType.UniqueIdentifier, this.Bbilgi.BayiID), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594872), SqlDbType.NVarChar, KYJngMCOCJNSf8T7gH.Ushn1vyok(411138)), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594906), SqlDbType.Int, servisturu), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594934), SqlDbType.NVarChar, str), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(594972), SqlDbType.TinyInt, Convert.ToByte(servisdurum)), this.veritabani.CreateParameter(KYJngMCOCJNSf8T7gH.Ushn1vyok(595004), SqlDbType.UniqueIdentifier, this.Bbilgi.BayiID) };
            return ((this.veritabani.ExecuteStoredPrecodure(KYJngMCOCJNSf8T7gH.Ushn1vyok(595022), commandParameters) != 1) ? 0 : 1);
        }

        /// <summary>
        /// Returns true when the query for this type returns no rows. The type id is appended to
        /// the query text as a number. Exceptions are not caught, so callers in the loop log them
        /// through their own catch blocks.
        /// </summary>
        private bool AcikServisYok(int servisTurID)
        {
            return ((this.veritabani.GetDataTable(KYJngMCOCJNSf8T7gH.Ushn1vyok(595216) + servisTurID).Rows.Count <= 0) ? true : false);
        }

        /// <summary>
        /// Runs an update built around the type id and returns what InsertUpdateSqlCalistir
        /// reports. Any exception becomes 0. PompaServisBildir ignores this result.
        /// </summary>
        private int ServisKapat(int servisTurID)
        {
            int sonuc = 0;
            try
            {
                sonuc = this.veritabani.InsertUpdateSqlCalistir(KYJngMCOCJNSf8T7gH.Ushn1vyok(595558) + servisTurID + KYJngMCOCJNSf8T7gH.Ushn1vyok(595712));
            }
            catch
            {
                sonuc = 0;
            }
            return sonuc;
        }

        /// <summary>
        /// BayiID is read from this object on every ServisYaz call, so replacing it changes the
        /// dealer id on records written after the change.
        /// </summary>
        public BayiBilgileri Bbilgi
        {
            get
            {
                return this.bayiBilgi;
            }
            set
            {
                this.bayiBilgi = value;
            }
        }

        public List<Arabirim> Arabirimler
        {
            get
            {
                return this.arabirimler;
            }
            set
            {
                this.arabirimler = value;
            }
        }

        public List<Prop> ProbeList
        {
            get
            {
                return this.probeList;
            }
            set
            {
                this.probeList = value;
            }
        }

        public List<HSMProbe> HSMList
        {
            get
            {
                return this.hsmList;
            }
            set
            {
                this.hsmList = value;
            }
        }

        public List<VedeerRootProbe> VProbeList
        {
            get
            {
                return this.vProbeList;
            }
            set
            {
                this.vProbeList = value;
            }
        }

        public List<GreenPowerV3Probe> GPProbe
        {
            get
            {
                return this.gpProbe;
            }
            set
            {
                this.gpProbe = value;
            }
        }

        public List<MepsanProbe> MepsanProbeList
        {
            get
            {
                return this.mepsanProbeList;
            }
            set
            {
                this.mepsanProbeList = value;
            }
        }

        public List<_520SProbe> _520SProbeList
        {
            get
            {
                return this._520sProbeList;
            }
            set
            {
                this._520sProbeList = value;
            }
        }

        public List<OPWProbe> OpwProbList
        {
            get
            {
                return this.opwProbList;
            }
            set
            {
                this.opwProbList = value;
            }
        }

        public List<AsisV2Probe> AsisV2PropList
        {
            get
            {
                return this.asisV2PropList;
            }
            set
            {
                this.asisV2PropList = value;
            }
        }

        public List<FafnirProbe> FafnirList
        {
            get
            {
                return this.fafnirList;
            }
            set
            {
                this.fafnirList = value;
            }
        }

        public List<KartOkuyucu> ReaderList
        {
            get
            {
                return this.readerList;
            }
            set
            {
                this.readerList = value;
            }
        }

        /// <summary>
        /// The loop reads and writes this property, not the field directly.
        /// </summary>
        public string Ariza
        {
            get
            {
                return this.arizaMetni;
            }
            set
            {
                this.arizaMetni = value;
            }
        }

        public string Ariza1
        {
            get
            {
                return this.arizaMetni1;
            }
            set
            {
                this.arizaMetni1 = value;
            }
        }

        /// <summary>
        /// Setting this only swaps the stored reference. A thread that is already running keeps
        /// running.
        /// </summary>
        public Thread PompaServisAriza
        {
            get
            {
                return this.pompaServisAriza;
            }
            set
            {
                this.pompaServisAriza = value;
            }
        }
    }
}
