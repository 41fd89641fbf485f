/*
 * Wraps a System.IO.Ports.SerialPort behind PortBase. The constructor builds the port from the
 * given settings, copies the settings into the base properties, subscribes the error handler and
 * opens the port. ReadLine, ReadExisting, ReadByte and Read pass straight through to the port.
 * Read1 first clears the input buffer and then blocks until it has a fixed number of bytes. Read2
 * and Read3 instead drain only what is already buffered, dropping bytes until StartByte appears.
 * Port errors and per-byte failures in Read3 are appended to text files in the working directory
 * rather than raised.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class SeriPort : PortBase
    {
        /// <summary>
        /// The underlying port is created in the constructor and reached through the Port property,
        /// which every other member uses.
        /// </summary>
        private SerialPort _port;
        public SeriPort(string comPortAdi, Parity parity, StopBits stopBiti, int baudRate,
            int dataBit, int sorguBekleme, string parametre,
            string portid)
        {
            // Any exception from building or wiring the SerialPort is swallowed, leaving the
            // properties after the failing step unset. A failure to open is already swallowed
            // inside OpenPort, so callers learn the result only through IsOpen().
            try
            {

                _port = new SerialPort(comPortAdi, baudRate, parity, dataBit, stopBiti);
                SorguBekleme = sorguBekleme;
                PortAdi = comPortAdi;
                Parametre = parametre;
                // Every SeriPort reports PortTipi 1.
                PortTipi = 1;
                PortID = portid;
                Port.ErrorReceived += _port_ErrorReceived;
                OpenPort();
            }
            catch (Exception)
            { }
        }

        public override string Parametre { get => base.Parametre; set => base.Parametre = value; }
        public override string PortID { get => base.PortID; set => base.PortID = value; }

        public override string ReadLine()
        {
            return Port.ReadLine();
        }

        public override string ReadExisting()
        {
            return Port.ReadExisting();
        }

        public override byte[] Read(byte[] bufferr, int offset, int length)
        {
           // Returns the array that was passed in, or, when fewer bytes came than asked for, a
           // copy that ends at the last byte read. Nothing is asked of the port for no bytes:
           // Mono's SerialPort.Read waits for a byte even then.
           byte[] returnByteCount = bufferr;
            if (length <= 0) return bufferr;
            int okunan = Port.Read(bufferr, offset, length);
            if (okunan < length) Array.Resize(ref returnByteCount, offset + okunan);
            return returnByteCount;
        }

        /// <summary>
        /// Returns an empty list when nothing is buffered or StartByte never arrives. Bytes before
        /// the first StartByte are read and dropped. From StartByte on, every buffered byte is
        /// kept, including StartByte itself. The 5 ms pause before BytesToRead is checked again
        /// lets bytes still arriving be picked up in the same call.
        /// </summary>
        public override List<byte> Read3(byte StartByte)
        {
            byte data;
            int index = 0;
            List<byte> returnByte = new List<byte>();
            try
            {
                while (Port.BytesToRead > 0)
                {
                    try
                    {
                        if (index == 0)
                        {
                            data = Convert.ToByte(Port.ReadByte());
                            if (data == StartByte)
                            {
                                returnByte.Add(data);
                                System.Threading.Thread.Sleep(5);
                                index = index + 1;
                            }
                        }
                        else
                        {
                            returnByte.Add(Convert.ToByte(Port.ReadByte()));
                            System.Threading.Thread.Sleep(5);
                            index = index + 1;
                        }
                    }
                    catch (Exception hata)
                    {

                        // A failed byte read is logged to HataRapor.txt and the loop carries on
                        // while bytes remain, so one bad read does not end the call.
                        string hatatexti = "Exp_" + System.DateTime.Now + " : "
                            + hata.Message + " Source -> " + hata.Source
                            + " Data -> " + hata.Data + " StackTrace : " + hata.StackTrace;

                        System.IO.File.AppendAllText("HataRapor.txt", hatatexti);
                    }

                }
            }
            catch (TimeoutException Hata)
            {
                throw Hata;
            }

            return returnByte;
        }

        /// <summary>
        /// Works like Read3 but fills a fixed array of ByteToRead bytes. If StartByte never
        /// arrives, the caller gets an array of zeros of that length. Slots after the last byte
        /// read also stay zero.
        /// </summary>
        public override byte[] Read2(int ByteToRead, byte StartByte)
        {
            byte veri;
            int index = 0;
            byte[] returnByte = new byte[ByteToRead];
            try
            {
                while (Port.BytesToRead > 0)
                {
                    if (index == 0)
                    {
                        veri = Convert.ToByte(Port.ReadByte());
                        if (veri == StartByte)
                        {
                            returnByte[index] = veri;
                            System.Threading.Thread.Sleep(5);
                            index = index + 1;
                        }
                    }
                    else
                    {
                        returnByte[index] = Convert.ToByte(Port.ReadByte());
                        System.Threading.Thread.Sleep(5);
                        index = index + 1;
                    }
                }
            }
            catch (TimeoutException Hata)
            {
                throw Hata;
            }
            return returnByte;
        }

        /// <summary>
        /// Blocks until exactly MaxByteCount bytes arrive. Each ReadByte waits up to ReadTimeout
        /// and throws TimeoutException, which is rethrown, so bytes already collected are lost to
        /// the caller. The 10 ms pause means, for example, that 8 bytes take at least 80 ms.
        /// </summary>
        public override byte[] Read1(int MaxByteCount, byte StartByte)
        {

            int ByteCount = 0;
            byte[] ReadByte = new byte[MaxByteCount];
            // Old bytes are dropped first, so the result holds only bytes received after this call
            // began.
            Port.DiscardInBuffer();
            try
            {
                while (ByteCount < MaxByteCount)
                {
                    ReadByte[ByteCount] = Convert.ToByte(Port.ReadByte());
                    ByteCount += 1;
                    System.Threading.Thread.Sleep(10);
                }


            }
            catch (TimeoutException Hata)
            {
                throw Hata;
            }
            return ReadByte;
        }

        public override void discardbuffer()
        {
            Port.DiscardOutBuffer();
        }

        public override void discardinBuffer()
        {
            Port.DiscardInBuffer();
        }

        /// <summary>
        /// The getter reads the live count from the port; the setter only stores the base value and
        /// does not change the port.
        /// </summary>
        public override long BytesToRead { get => Port.BytesToRead; set => base.BytesToRead = value; }

        public override int PortTipi { get => base.PortTipi; set => base.PortTipi = value; }

        /// <summary>
        /// The getter reads the SerialPort; the setter stores the base value and applies it to the port.
        /// </summary>
        public override int ReadTimeout
        {
            get => Port.ReadTimeout;
            set { base.ReadTimeout = value; Port.ReadTimeout = value; }
        }

        /// <summary>
        /// Each record is the port name, the current time and the error type joined by underscores,
        /// appended without a line break.
        /// </summary>
        private void _port_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            string hata = "Port_" + ((SerialPort)sender).PortName;
            hata = hata + "_" + System.DateTime.Now;
            hata = hata + "_" + Convert.ToString(e.EventType);

            System.IO.File.AppendAllText("hatalar.txt", hata);
        }

        /// <summary>
        /// The IsOpen check makes repeated calls do nothing when the port is already open; any
        /// exception from Open is swallowed.
        /// </summary>
        public override void OpenPort()
        {
            try
            {
                if (!Port.IsOpen)
                {
                    Port.Open();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Like OpenPort, this does nothing when the port is already closed, and any exception from
        /// Close is swallowed.
        /// </summary>
        public override void ClosePort()
        {
            try
            {
                if (Port.IsOpen)
                {
                    Port.Close();
                }
            }
            catch (Exception)
            {

            }
        }

        public override string PortAdi { get => base.PortAdi; set => base.PortAdi = value; }
        /// <summary>
        /// A SerialPort assigned here has no ErrorReceived handler, since the constructor
        /// subscribed only the port it created.
        /// </summary>
        public SerialPort Port { get => _port; set => _port = value; }
        public override int SorguBekleme { get => base.SorguBekleme; set => base.SorguBekleme = value; }

        public override int ReadByte()
        {
            return Port.ReadByte();
        }

        public override void Write(byte[] Buffer, int offset, int length)
        {
            try
            {
                Port.Write(Buffer, offset, length);
            }
            catch (StackOverflowException)
            {
                Port.DiscardOutBuffer();
            }
           
        }

        /// <summary>
        /// Sends the whole buffer from offset 0, unlike the override above, which takes an explicit
        /// offset and length.
        /// </summary>
        public void Write(byte[] Buffer)
        {
            try
            {
                Port.Write(Buffer, 0, Buffer.Length);
            }
            catch (StackOverflowException)
            {
                Port.DiscardOutBuffer();
            }

        }

        public override bool IsOpen()
        {
            return Port.IsOpen;
        }
    }
}
