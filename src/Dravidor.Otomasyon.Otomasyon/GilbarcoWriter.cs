/*
 * Drives a group of Gilbarco pumps over one serial-style port. The constructor keeps only the
 * Gilbarco entries from the interface list, opens the port and starts a lowest-priority background
 * thread. That thread calls StartUp once on each pump, then loops forever calling Polling on each
 * pump with a 2 ms pause between rounds. When the port is closed the thread reopens it. On
 * UnauthorizedAccessException it sends Update codes 3 and 10 to the screen list around closing the
 * port, then retries. All other exceptions are swallowed and the loop continues. _readMessage
 * drains the port's pending bytes into one array and then discards the input buffer.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading;

    public class GilbarcoWriter
    {
        private List<Gilbarco> _GilbarcoList;
        private List<UcBeyin> _ucekranlist;
        private PortBase _Port;
        private int _sayac;
        private List<byte> Bytes;
        private List<byte> BytesListe;

        /// <summary>
        /// Creates only the byte buffers: no port, no pump list and no polling thread.
        /// </summary>
        public GilbarcoWriter()
        {
            this.BytesListe = new List<byte>();
            this.Bytes = new List<byte>();
        }

        public GilbarcoWriter(PortBase port, List<Arabirim> arabirimListesi, List<UcBeyin> Ekranliste)
        {
            this.BytesListe = new List<byte>();
            this.Bytes = new List<byte>();
            this.sayac = 0;
            this.Ucekranlist = Ekranliste;
            this.GilbarcoList = new List<Gilbarco>();
            using (List<Arabirim>.Enumerator enumerator = arabirimListesi.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Arabirim current = enumerator.Current;
                    // Keeps only Gilbarco entries; other interface types are ignored.
                    if (current is Gilbarco)
                    {
                        this.GilbarcoList.Add((Gilbarco) current);
                    }
                }
            }
            this.Port = port;
            // The port is opened before the thread starts, so the first polling round normally
            // finds it open.
            this.Port.OpenPort();
            Thread thread1 = new Thread(new ThreadStart(this._connection));
            thread1.IsBackground = true;
            thread1.Priority = ThreadPriority.Lowest;
            thread1.Start();
        }

        public byte[] _readMessage()
        {
            // The shared buffer is cleared on each call; callers get an independent copy from
            // ToArray.
            this.Bytes.Clear();

            while (this.Port.BytesToRead > 0L)
            {
                byte num = 0;
                num = (byte)this.Port.ReadByte();
                // The 1 ms pause lets bytes still arriving reach the buffer before the emptiness
                // check below.
                Thread.Sleep(1);

                if (num != 240)
                {
                    this.Bytes.Add(num);
                }
                else
                {
                    this.Bytes.Add(num);
                }

                // Once nothing is pending, the driver buffer is discarded and the collected bytes
                // are returned.
                if (this.Port.BytesToRead == 0L)
                {
                    this.Port.discardinBuffer();
                    return this.Bytes.ToArray();
                }
            }

            // Reached only when no bytes were pending at entry, giving an empty array.
            return this.Bytes.ToArray();
        }

        private void _connection()
        {
            using (IEnumerator<Gilbarco> enumerator = this.GilbarcoList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Gilbarco current = enumerator.Current;
                    current.StartUp();
                }
            }
            // Runs for the life of the process; being a background thread, it does not keep the
            // process alive.
            while (true)
            {
                try
                {
                    if (this.Port.IsOpen())
                    {
                        using (IEnumerator<Gilbarco> enumerator = this.GilbarcoList.GetEnumerator())
                        {
                            while (enumerator.MoveNext())
                            {
                                enumerator.Current.Polling();
                            }
                        }
                        Thread.Sleep(2);
                    }
                    else
                    {
                        this.Port.OpenPort();
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    // Update is constructed only for its effect on the screen list, with code 3
                    // before the port is closed and code 10 after.
                    new Update(this.Ucekranlist, 3);
                    this.Port.ClosePort();
                    new Update(this.Ucekranlist, 10);
                }
                catch (Exception)
                {
                }
            }
        }

        protected string ByteArrayToHex(byte[] ba)
        {
            // Each byte becomes two lowercase hex digits and a space, so {0x0A, 0xFF} gives "0a ff
            // ".
            StringBuilder builder1 = new StringBuilder(ba.Length * 2);
            foreach (byte num2 in ba)
            {
                builder1.AppendFormat("{0:x2} ", num2);
            }
            return builder1.ToString();
        }

        public List<Gilbarco> GilbarcoList
        {
            get
            {
                return this._GilbarcoList;
            }
            set
            {
                this._GilbarcoList = value;
            }
        }

        public PortBase Port
        {
            get
            {
                return this._Port;
            }
            set
            {
                this._Port = value;
            }
        }

        public int sayac
        {
            get
            {
                return this._sayac;
            }
            set
            {
                this._sayac = value;
            }
        }

        public List<UcBeyin> Ucekranlist
        {
            get
            {
                return this._ucekranlist;
            }
            set
            {
                this._ucekranlist = value;
            }
        }
    }
}
