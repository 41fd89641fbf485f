// Stand-in for Optumus.Automation (not the real library): RS485OrbusMaster (Optumus.Automation.Orbus) and PiccUid
// (Optumus.Automation.Rfid), the members Arfid10Reader/OrbusReader call. The real Orbus protocol (9-bit addressing)
// is not known; this stand-in speaks a framing of its own over the SerialPort it is given, so that a card-module
// stand-in on a pty can answer it:
//   request  02 ADR CMD LEN DATA[LEN] CHK      reply  02 ADR CMD|80 LEN DATA[LEN] CHK
//   CHK = XOR of ADR, CMD, LEN and the DATA bytes. Bytes before 02, frames with a bad CHK and frames that are
//   not the addressed reader's reply to this CMD are skipped; no reply within 500 ms -> TimeoutException.
//   CMD 52 ('R') read:    DATA = [register, count]  -> reply DATA = count bytes from that register
//                         (Read(adr, 2, 4) is the card UID, ReadByte(adr, 1) the reader state)
//   CMD 43 ('C') command: DATA = [command number]   -> reply LEN 0 (the numbers are the readers' screen commands)
// The frames go out with the port's current parity (Arfid10Reader.Bootup writes its own bytes with Mark parity).
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace Optumus.Automation.Orbus
{
    public class RS485OrbusMaster
    {
        private const byte Stx = 0x02, CmdRead = 0x52, CmdCommand = 0x43;
        private const int ReplyTimeoutMs = 500;

        /// <summary>Uses the given port, opening it if it is closed.</summary>
        public RS485OrbusMaster(SerialPort port)
        {
            Port = port;
            if (!port.IsOpen) port.Open();
        }

        public SerialPort Port { get; }

        public byte[] Read(byte address, int register, int count) => Transact(address, CmdRead, (byte)register, (byte)count);

        public byte ReadByte(byte address, int register) => Read(address, register, 1)[0];

        public void SendCommand(byte address, int command) => Transact(address, CmdCommand, (byte)command);

        private byte[] Transact(byte address, byte cmd, params byte[] data)
        {
            lock (this)
            {
                byte[] frame = new byte[5 + data.Length];
                frame[0] = Stx; frame[1] = address; frame[2] = cmd; frame[3] = (byte)data.Length;
                data.CopyTo(frame, 4);
                frame[frame.Length - 1] = Checksum(frame, 1, frame.Length - 2);
                Port.DiscardInBuffer();
                Port.Write(frame, 0, frame.Length);
                int deadline = Environment.TickCount + ReplyTimeoutMs;
                while (true)
                {
                    byte[] reply = ReadFrame(deadline);
                    if (reply[1] == address && reply[2] == (cmd | 0x80)) return reply.Skip(4).Take(reply[3]).ToArray();
                }
            }
        }

        // Next frame with a good checksum (02 ADR CMD LEN DATA CHK), read before the deadline.
        private byte[] ReadFrame(int deadline)
        {
            while (true)
            {
                if (Next(deadline) != Stx) continue;
                byte[] head = { Stx, Next(deadline), Next(deadline), Next(deadline) };
                byte[] frame = new byte[5 + head[3]];
                head.CopyTo(frame, 0);
                for (int i = 4; i < frame.Length; i++) frame[i] = Next(deadline);
                if (frame[frame.Length - 1] == Checksum(frame, 1, frame.Length - 2)) return frame;
            }
        }

        private byte Next(int deadline)
        {
            while (Port.BytesToRead == 0)
            {
                if (Environment.TickCount - deadline >= 0) throw new TimeoutException("No reply from the Orbus reader.");
                Thread.Sleep(2);
            }
            return (byte)Port.ReadByte();
        }

        private static byte Checksum(byte[] b, int offset, int count)
        {
            byte x = 0;
            for (int i = offset; i < offset + count; i++) x ^= b[i];
            return x;
        }
    }
}

namespace Optumus.Automation.Rfid
{
    /// <summary>A card UID; ToString gives its bytes as upper-case hex in the order read (e.g. "04A1B2C3").</summary>
    public class PiccUid
    {
        private readonly byte[] bytes;

        public PiccUid(byte[] uid) { bytes = (byte[])(uid ?? new byte[0]).Clone(); }

        public override string ToString() => BitConverter.ToString(bytes).Replace("-", "");
    }
}

// Namespace the code imports without using a type from it.
namespace Optumus.Automation.ArfidDevices { internal static class NamespacePlaceholder { } }
