// Stand-in for RFIDReader.Automation (not the real library): RFID with SerPort, RFID_MODUL (adres, Card_No) and
// ReadCardID(adres), as RFIDReaderr, FrmKartTanim, FrmSantiye and frmOtomasyon use them. The real protocol is not
// known; this stand-in speaks a framing of its own over the SerialPort it is given, so that a card-module
// stand-in on a pty can answer it:
//   request  02 ADR 55 00 CHK                  (read the card at reader ADR)
//   reply    02 ADR D5 LEN UID[LEN] CHK        (LEN 0: no card); CHK = XOR of ADR, CMD, LEN and the UID bytes
// The module may also send the reply frame unasked when a card is put on reader ADR. A listener thread (Mono
// raises no DataReceived) takes every such frame with a good CHK and a UID into the one card slot RFID_MODUL:
// adres = ADR, Card_No = the UID as upper-case hex ("04A1B2C3"). Bytes before 02 and bad frames are skipped.
using System;
using System.IO.Ports;
using System.Threading;

namespace RFIDReader.Automation
{
    /// <summary>The module's single card slot: the last card read and the reader address it came from.</summary>
    public class RFIDModul
    {
        public byte adres;
        public string Card_No = "";
    }

    public class RFID
    {
        private const byte Stx = 0x02, CmdUid = 0x55, ReplyUid = 0xD5;
        private const int ReplyTimeoutMs = 500;
        private readonly object replies = new object();
        private int replyCount;
        private byte lastReplyAddress;
        private string lastReplyCard;

        /// <summary>Uses the given port, opening it if it is closed, and starts listening on it.</summary>
        public RFID(SerialPort port)
        {
            SerPort = port;
            RFID_MODUL = new RFIDModul();
            if (!port.IsOpen) port.Open();
            new Thread(Listen) { IsBackground = true, Name = "RFID " + port.PortName }.Start();
        }

        public SerialPort SerPort { get; }

        public RFIDModul RFID_MODUL { get; }

        /// <summary>Asks reader adres for its card and waits up to 500 ms for the answer; returns the card number, or
        /// "" when there is no card or no answer (the slot then keeps what it held).</summary>
        public string ReadCardID(byte adres)
        {
            int seen;
            lock (replies) seen = replyCount;
            byte[] frame = { Stx, adres, CmdUid, 0, (byte)(adres ^ CmdUid) };
            SerPort.Write(frame, 0, frame.Length);
            int deadline = Environment.TickCount + ReplyTimeoutMs;
            lock (replies)
            {
                while (true)
                {
                    if (replyCount != seen && lastReplyAddress == adres) return lastReplyCard;
                    seen = replyCount;
                    int left = deadline - Environment.TickCount;
                    if (left <= 0 || !Monitor.Wait(replies, left)) return "";
                }
            }
        }

        private void Listen()
        {
            while (true)
            {
                try
                {
                    if (!SerPort.IsOpen) return;
                    if (Next() != Stx) continue;
                    byte adr = Next(), cmd = Next(), len = Next(), sum = (byte)(adr ^ cmd ^ len);
                    byte[] uid = new byte[len];
                    for (int i = 0; i < len; i++) sum ^= uid[i] = Next();
                    if (Next() != sum || cmd != ReplyUid) continue;
                    string card = BitConverter.ToString(uid).Replace("-", "");
                    lock (replies)
                    {
                        if (len > 0) { RFID_MODUL.Card_No = card; RFID_MODUL.adres = adr; }
                        lastReplyAddress = adr; lastReplyCard = card; replyCount++;
                        Monitor.PulseAll(replies);
                    }
                }
                catch (Exception) { Thread.Sleep(100); }
            }
        }

        private byte Next()
        {
            while (SerPort.BytesToRead == 0) Thread.Sleep(5);
            return (byte)SerPort.ReadByte();
        }
    }
}
