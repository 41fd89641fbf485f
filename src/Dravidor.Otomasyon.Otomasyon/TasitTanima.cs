/*
 * Drives a vehicle identification reader over a 9600 baud, 8-bit, no-parity, one-stop-bit serial
 * port. The constructor sets up and opens the port. GetData then sends a read frame built by
 * OkumaMesajiOlustur and hands off to ReadBuffer, which decodes the reply into VehicleId.
 * ClearData sends a clear frame of the same shape and reads no reply. Callers read VehicleId after
 * GetData returns, and every exception inside these methods is swallowed rather than passed on.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Text;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class TasitTanima
    {
        public SerialPort SeriPort;
        public List<byte> Mesaj;
        public string VehicleId;

        public TasitTanima(string portAdi)
        {
            if (SeriPort == null)
            {
                SeriPort = new SerialPort();
                SeriPort.PortName = portAdi;

                SeriPort.Parity = Parity.None;
                SeriPort.StopBits = StopBits.One;
                SeriPort.BaudRate = 9600;
                SeriPort.DataBits = 8;
                // The return value is ignored, so a port that fails to open here does not stop
                // construction; GetData tries to open it again.
                this.OpenPort();
            }
        }

        /// <summary>
        /// Returns false only when Open throws; after a successful open, waiting input is dropped
        /// so it cannot be taken for a reply.
        /// </summary>
        public bool OpenPort()
        {
            try
            {
                if (!SeriPort.IsOpen)
                    SeriPort.Open();
            }
            catch (Exception)
            {
                return false;
            }

            if (SeriPort.BytesToRead > 0)
                SeriPort.DiscardInBuffer();

            return true;
        }

        public void GetData(byte Adres)
        {
            // Cleared first so any failure below, swallowed by the empty catch, leaves VehicleId
            // null instead of a previous reading.
            VehicleId = null;
            try
            {
                if (!SeriPort.IsOpen)
                    SeriPort.Open();

                if (SeriPort.IsOpen)
                {
                    // Input is discarded after the pause, so only bytes received after the write
                    // reach ReadBuffer.
                    Thread.Sleep(100);
                    SeriPort.DiscardInBuffer();
                    Mesaj = OkumaMesajiOlustur(Adres);
                    SeriPort.Write(Mesaj.ToArray(), 0, Mesaj.Count);
                    ReadBuffer();
                }
            }
            catch (Exception)
            { }
        }

        private List<byte> OkumaMesajiOlustur(byte adres)
        {
            // The address is padded to two decimal digits: 5 gives "05", 12 gives "012" cut to
            // "12", and 123 keeps only "23"; address 5 yields the frame 0x01 '0' '5' 'D' '0' 0x04.
            string s = "0" + adres.ToString();

            if (s.Length > 2)
                s = s.Substring(s.Length - 2);

            List<byte> mes = new List<byte>();

            mes.Add(0x01);


            byte[] b = Encoding.UTF8.GetBytes(s.ToString() + "D0");

            for (int i = 0; i < b.Length; i++)
            {
                mes.Add(b[i]);
            }

            mes.Add(0x04);

            return mes;
        }

        public void ReadBuffer()
        {
            // Reads only what arrived within 250 ms of the write; a reply still in transit is not
            // waited for.
            Thread.Sleep(250);


            int count = SeriPort.BytesToRead;
            byte[] msj = new byte[count];
            SeriPort.Read(msj, 0, count);
            try
            {
                // Only a 12-byte reply is decoded; any other length leaves VehicleId null, as
                // GetData clears it first.
                if (msj.Length == 12)
                {
                    string sonuc = Encoding.ASCII.GetString(new byte[] { msj[3] }) + Encoding.ASCII.GetString(new byte[] { msj[4] }) +
                         Encoding.ASCII.GetString(new byte[] { msj[5] }) + Encoding.ASCII.GetString(new byte[] { msj[6] }) +
                         Encoding.ASCII.GetString(new byte[] { msj[7] }) + Encoding.ASCII.GetString(new byte[] { msj[8] }) +
                         Encoding.ASCII.GetString(new byte[] { msj[9] }) + Encoding.ASCII.GetString(new byte[] { msj[10] }).ToString();

                    // Bytes 3 to 10 are eight hex characters parsed as one number, e.g. "0000012C"
                    // gives VehicleId "300"; a non-hex character
                    // throws and is swallowed, leaving VehicleId null.
                    uint value = uint.Parse(sonuc, System.Globalization.NumberStyles.HexNumber);
                    VehicleId = value.ToString();
                    if (sonuc == "K")
                        VehicleId = "K";
                }
            }
            catch (Exception)
            {
            }
        }

        public void ClearData(byte adres)
        {
            try
            {
                string s = "0" + adres.ToString();

                if (s.Length > 2)
                    s = s.Substring(s.Length - 2);

                List<byte> mes = new List<byte>();

                mes.Add(0x01);


                // Same frame layout as OkumaMesajiOlustur with "4W" as the command, so address 5
                // sends 0x01 '0' '5' '4' 'W' 0x04.
                byte[] b = Encoding.UTF8.GetBytes(s.ToString() + "4W");

                for (int i = 0; i < b.Length; i++)
                {
                    mes.Add(b[i]);
                }

                mes.Add(0x04);

                SeriPort.Write(mes.ToArray(), 0, mes.Count);
                
            }
            catch (Exception)
            {
            }
        }
    }
}
