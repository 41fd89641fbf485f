/*
 * Drives one serial port shared by Teosis devices. Construction opens the port and starts a
 * low-priority background thread. That thread first sends a price update for every device and its
 * Beyinlistesi entry, then a parameter read for every device, and then loops forever: it flushes
 * queued outgoing frames and polls each device by address. Frames assigned to the Write property
 * are queued in the locked write list, which the thread drains. Poll replies update each device's
 * Gelen, Durum and HaberlesmeDurum and report changes in link state to the screen list through
 * Update. The read helpers return received bytes as a list, or null when an exception is caught
 * and logged.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;

using System.IO;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class TeosisWriter
    {
        #region Fields

        PortBase portBase;
        List<UcBeyin> ucekranlist;
        string portAdi;
        int sorgubeklemesi;
        List<byte> temp;
        delegate void ih(string text);
        List<Teosis> teoList;
        Thread yazThread;
        /// <summary>
        /// Queue of raw outgoing frames. The Write setter appends and Yaz removes from the front,
        /// both under a lock on this list, so frames go out in the order they were queued.
        /// </summary>
        private List<byte[]> write;
        private byte[] writeBuffer;
        #endregion;

        #region Properties

        /// <summary>
        /// Port nesnesi
        /// </summary>
        public PortBase PortBase
        {
            get { return portBase; }
            set { portBase = value; }
        }

        /// <summary>
        /// Ekran listesi
        /// </summary>
        public List<UcBeyin> Ucekranlist
        {
            get { return ucekranlist; }
            set { ucekranlist = value; }
        }

        #endregion

        #region Constructors

        public TeosisWriter()
        {

        }

        /// <summary>
        /// Ana reader kurucu metodu
        /// </summary>
        /// <param name="port"></param>
        /// <param name="arabirimListesi"></param>
        /// <param name="Ekranliste"></param>
        public TeosisWriter(PortBase port, List<Arabirim> arabirimListesi, List<UcBeyin> Ekranliste)
        {
            ucekranlist = Ekranliste;

            this.PortBase = port;
            this.SorguBekleme = port.SorguBekleme;
            this.PortAdi = this.PortBase.PortAdi;

            teoList = new List<Teosis>();

            // Only entries whose runtime type is Teosis are kept. Other Arabirim kinds are ignored
            // by this writer.
            foreach (var item in arabirimListesi)
            {
                if (item is Teosis)
                {
                    teoList.Add(item as Teosis);
                }
            }

            // The port is opened before the thread starts, so the thread's first writes find it
            // already opened.
            this.PortBase.OpenPort();

            write = new List<byte[]>();

            yazThread = new Thread(Yaz);
            // Because it is a background thread, this endless loop does not keep the process alive
            // on exit.
            yazThread.IsBackground = true;
            yazThread.Priority = ThreadPriority.Lowest;
            yazThread.Start();
        }

        public TeosisWriter(PortBase port)
        {

            this.PortBase = port;
            this.SorguBekleme = port.SorguBekleme;
            this.PortAdi = this.PortBase.PortAdi;

            this.PortBase.OpenPort();

            write = new List<byte[]>();

            yazThread = new Thread(Yaz);
            yazThread.IsBackground = true;
            yazThread.Priority = ThreadPriority.Lowest;
            yazThread.Start();
        }
        #endregion;
        public string PortAdi
        {
            get { return portAdi; }
            set { portAdi = value; }
        }
        public int SorguBekleme
        {
            get { return sorgubeklemesi; }
            set { sorgubeklemesi = value; }
        }
        public List<byte> Temp
        {
            get { return temp; }
            set { temp = value; }
        }
        public List<Teosis> TeoList
        {
            get { return teoList; }
            set { teoList = value; }
        }

        /// <summary>
        /// Yazma işlemini gerçekleştiren metot
        /// </summary>
        void Yaz()
        {
            // Short delay before the first frames go out after the thread starts.
            System.Threading.Thread.Sleep(200);

            // The try wraps the whole nested loop, so an exception on one device ends this startup
            // phase for all remaining devices. It is logged, and the parameter phase still runs.
            try
            {
                foreach (var teosis in TeoList)
                {
                    foreach (var beyin in teosis.Beyinlistesi)
                    {
                        TeosisFiyatGuncelle fiyatGuncelle = new TeosisFiyatGuncelle(teosis.Adres, beyin);
                        this.PortBase.Write(fiyatGuncelle.Mesaj.ToArray(), 0, fiyatGuncelle.Mesaj.Count);
                        System.Threading.Thread.Sleep(150);

                        // The reply is read through the device's own writer and discarded. This
                        // call only clears what arrived during the 150 ms wait.
                        teosis.Writer._readMessage();
                    }
                }
            }
            catch (Exception ex1)
            {
                string hataLoglar = "Çekmecele Bilgi Güncelleme:" + write.Count + "-PortA: " + PortBase.PortAdi + "-Hata Date:" + DateTime.Now + ("-Message: " + ex1.Message) + ("-Source: " + ex1.Source) + ("-Data: " + ex1.Data);
                File.AppendAllText(@"C:\Otomasyon\bin\Hatalar.txt", hataLoglar);
            }



            // Same structure as the price phase, with one parameter-read frame per device instead
            // of one per Beyinlistesi entry.
            try
            {
                foreach (var teosis in TeoList)
                {
                    TeosisParametreOku parametreOku = new TeosisParametreOku(teosis.Adres);
                    this.PortBase.Write(parametreOku.Mesaj.ToArray(), 0, parametreOku.Mesaj.Count);
                    System.Threading.Thread.Sleep(150);

                    teosis.Writer._readMessage();
                }
            }
            catch (Exception ex)
            {
                string hataLoglar = "Çekmecele Bilgi Güncelleme:" + write.Count + "-PortA: " + PortBase.PortAdi + "-Hata Date:" + DateTime.Now + ("-Message: " + ex.Message) + ("-Source: " + ex.Source) + ("-Data: " + ex.Data);
                File.AppendAllText(@"C:\Otomasyon\bin\Hatalar.txt", hataLoglar);
            }


            // Main loop, with no exit. While the port is closed, each pass only tries to reopen
            // it.
            while (true)
            {
                try
                {
                    if (PortBase.IsOpen())
                    {
                        lock (write)
                        {
                            // Drains the whole queue before polling, so queued frames take
                            // priority over this pass's polls. Removing index 0 after each write
                            // keeps FIFO order.
                            while (write.Count > 0)
                            {
                                this.PortBase.Write(write[0], 0, write[0].Length);
                                write.RemoveAt(0);
                            }
                        }

                        foreach (var teosis in TeoList)
                        {
                            TeosisPollMesaji pollMesaji = new TeosisPollMesaji(teosis.Adres);
                            teosis.Writer.PortBase.discardbuffer();
                            teosis.Writer.PortBase.Write(pollMesaji.Mesaj, 0, pollMesaji.Mesaj.Length);
                            // The wait for a reply is longer when either wireless setting is
                            // "Evet": 250 ms instead of 100 ms.
                            if (FrmOtmParametreler.Kablosuz == "Evet" || FrmOtmParametreler.Kablosuz2 == "Evet")
                            {
                                System.Threading.Thread.Sleep(250);
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(100);
                            }

                            List<byte> arrayCevap = new List<byte>();

                            // _readMessage2 returns null on an exception and an empty list when
                            // the port is closed. Both count as "no reply" in the check below.
                            arrayCevap = this._readMessage2(teosis.Adres);
                            teosis.Writer.PortBase.discardinBuffer();

                            if (arrayCevap != null && arrayCevap.Count > 0)
                            {
                                // rTeosis returns the first device in teoList with this address.
                                // Because the address comes from teoList itself, a match is found
                                // here.
                                rTeosis(teosis.Adres).Gelen = arrayCevap;

                                // Update is raised only on the transition from 0 to 1. Example: a
                                // device at 0 answers, so Update(list, 10) fires once, and later
                                // answers leave the state at 1 without a new Update.
                                if (rTeosis(teosis.Adres).HaberlesmeDurum == 0)
                                    new Update(this.ucekranlist, 10);

                                rTeosis(teosis.Adres).HaberlesmeDurum = 1;
                                rTeosis(teosis.Adres).Durum = true;
                            }
                            else
                            {
                                // Mirror case: a device that stops answering triggers Update with
                                // its address and 2 once, on the transition from 1 to 0.
                                if (rTeosis(teosis.Adres).HaberlesmeDurum == 1)
                                    new Update(this.ucekranlist, teosis.Adres, 2);

                                rTeosis(teosis.Adres).HaberlesmeDurum = 0;
                                rTeosis(teosis.Adres).Durum = false;
                            }
                        }
                    }
                    else
                    {
                        this.PortBase.OpenPort();
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    // After Update with 3 the port is closed. On the next pass IsOpen is false, so
                    // the else branch reopens it.
                    new Update(this.ucekranlist, 3);
                    this.PortBase.ClosePort();
                }
                catch (Exception exception)
                {
                    // Other exceptions are only logged. The loop continues with the next pass.
                    string hataLoglar = "Çekmecele Bilgi Güncelleme:" + write.Count + "-PortA: " + PortBase.PortAdi + "-Hata Date:" + DateTime.Now + ("-Message: " + exception.Message) + ("-Source: " + exception.Source) + ("-Data: " + exception.Data);
                    File.AppendAllText(@"C:\Otomasyon\bin\Hatalar.txt", hataLoglar);
                }
            }
        }

        /// <summary>
        /// Reads whatever count BytesToRead reported before discardbuffer was called, into an array
        /// of that size. Returns null if the port is not open or an exception occurs.
        /// </summary>
        public List<byte> _readMessage()
        {
            List<byte> mesaj;
            try
            {
                if (this.PortBase.IsOpen())
                {
                    int i = (int)this.PortBase.BytesToRead;
                    this.PortBase.discardbuffer();
                    byte[] arr = new byte[i];
                    // Read's return value replaces the array allocated above, and the result list
                    // is built from it.
                    arr = this.PortBase.Read(arr, 0, arr.Length);
                    this.PortBase.discardinBuffer();
                    mesaj = arr.ToList();
                }
                else
                {
                    mesaj = null;
                }
            }
            catch (Exception ex)
            {
                string hataLoglar = "_readMessage = Port Adı: " + this.PortBase.PortAdi + "-Hata Date:" + DateTime.Now + ("-Message: " + ex.Message) + ("-Source: " + ex.Source) + ("-Data: " + ex.Data) + ("-Stack: " + ex.StackTrace);
                File.AppendAllText(@"C:\Otomasyon\bin\PortaErisimSorunsuHatalar.txt", hataLoglar);
                mesaj = null;
            }
            return mesaj;
        }

        /// <summary>
        /// Unlike _readMessage, a closed port yields an empty list rather than null. Reading is
        /// delegated to Read3 with the device address as the start byte.
        /// </summary>
        public List<byte> _readMessage2(byte StartByte)
        {
            List<byte> mesaj;
            try
            {
                mesaj = new List<byte>();
                if (this.PortBase.IsOpen())
                {
                    int i = (int)this.PortBase.BytesToRead;
                    this.PortBase.discardbuffer();
                    mesaj = this.PortBase.Read3(StartByte);
                    this.PortBase.discardinBuffer();
                }
            }
            catch (Exception ex)
            {
                string hataLoglar = "_readMessage = Port Adı: " + this.PortBase.PortAdi + "-Hata Date:" + DateTime.Now + ("-Message: " + ex.Message) + ("-Source: " + ex.Source) + ("-Data: " + ex.Data) + ("-Stack: " + ex.StackTrace);
                File.AppendAllText(@"C:\Otomasyon\bin\PortaErisimSorunsuHatalar.txt", hataLoglar);
                mesaj = null;
            }
            return mesaj;
        }


        /// <summary>
        /// Reads up to MaxByteCount bytes starting at StartByte through Read2. Returns null when
        /// the port is closed or on an exception.
        /// </summary>
        public List<byte> _readMessage1(int MaxByteCount, byte StartByte)
        {
            List<byte> mesaj;
            try
            {
                if (this.PortBase.IsOpen())
                {
                    byte[] arr = new byte[MaxByteCount];
                    mesaj = this.PortBase.Read2(MaxByteCount, StartByte).ToList();
                }
                else
                {
                    mesaj = null;
                }
            }
            catch (Exception ex)
            {
                string hataLoglar = "arng(_readMessage = Port Adı: " + this.PortBase.PortAdi + "-Hata Date:" + DateTime.Now + ("-Message: " + ex.Message) + ("-Source: " + ex.Source) + ("-Data: " + ex.Data) + ("-Stack: " + ex.StackTrace);
                File.AppendAllText(@"C:\Otomasyon\bin\PortaErisimSorunsuHatalar.txt", hataLoglar);
                mesaj = null;
            }
            return mesaj;
        }

        /// <summary>
        /// Collects bytes while any are available and stops at the first 250, which is included in
        /// the result. If the bytes run out before a 250 arrives, the partial list is returned,
        /// which may be empty.
        /// </summary>
        public List<byte> _readMessage3()
        {
            List<byte> mesaj;
            try
            {
                mesaj = new List<byte>();
                byte gc = 0;
                while (this.PortBase.BytesToRead > 0)
                {
                    gc = (byte)(this.PortBase.ReadByte());
                    if (gc != 250)
                    {
                        mesaj.Add(gc);
                    }
                    else if (gc == 250)
                    {
                        mesaj.Add(gc);
                        // After the terminating 250, discardbuffer is called before returning.
                        this.PortBase.discardbuffer();
                        return mesaj;
                    }
                }
            }
            catch (Exception ex)
            {
                string hataLoglar = "arng(_readMessage = Port Adı: " + this.PortBase.PortAdi + "-Hata Date:" + DateTime.Now + ("-Message: " + ex.Message) + ("-Source: " + ex.Source) + ("-Data: " + ex.Data) + ("-Stack: " + ex.StackTrace);
                File.AppendAllText(@"C:\Otomasyon\bin\PortaErisimSorunsuHatalar.txt", hataLoglar);
                mesaj = null;
            }
            return mesaj;
        }

        /// <summary>
        /// Same 250-terminated framing as _readMessage3, but looping while CanRead instead of while
        /// bytes are available. It reopens the port whenever it is found closed, then keeps
        /// reading.
        /// </summary>
        public List<byte> _readMess()
        {
            List<byte> mesaj;
            try
            {
                mesaj = new List<byte>();
                while (PortBase.CanRead)
                {
                    if (PortBase.IsOpen())
                    {
                        byte gc = 0;
                        gc = (byte)(PortBase.ReadByte());
                        if (gc != 250)
                        {
                            mesaj.Add(gc);
                        }
                        else if (gc == 250)
                        {
                            // The 250 byte is kept as the last element of the returned list.
                            mesaj.Add(gc);
                            return mesaj;
                        }
                    }
                    else
                    {
                        PortBase.OpenPort();
                    }
                }
            }
            catch (Exception ex)
            {
                string hataLoglar = "Çekmecele Bilgi Güncelleme:" + write.Count + "-PortA: " + PortBase.PortAdi + "-Hata Date:" + DateTime.Now + ("-Message: " + ex.Message) + ("-Source: " + ex.Source) + ("-Data: " + ex.Data);
                File.AppendAllText(@"C:\Otomasyon\bin\PortaErisimSorunsuHatalar.txt", hataLoglar);
                mesaj = null;
            }
            return mesaj;
        }
        /// <summary>
        /// Setting this property queues the value. Example: assigning frame A and then frame B
        /// sends A and then B on the thread's next pass, before that pass's polls. The getter
        /// returns writeBuffer, not the queue.
        /// </summary>
        public byte[] Write
        {
            get
            {
                return this.writeBuffer;
            }
            set
            {
                lock (write)
                    write.Add(value);
            }
        }

        /// <summary>
        /// Linear search by address that returns the first match, or null when no device in teoList
        /// has address c.
        /// </summary>
        Teosis rTeosis(byte c)
        {
            foreach (Teosis r in teoList)
                if (r.Adres == c)
                    return r;
            return null;
        }
    }
}
