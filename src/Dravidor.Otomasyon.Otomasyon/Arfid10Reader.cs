/*
 * Drives one card reader on an RS-485 bus through a shared RS485OrbusMaster, addressed by the byte
 * in Adres. ReadState polls the reader and caches the result in _state. The display and prompt
 * methods compare against that cache and send their command only when the reader is not already in
 * the matching state, so they act on whatever ReadState last returned. ReadCardID and Karttanimla
 * read the card UID as a PiccUid string, and Bootup writes a raw frame to the port with temporary
 * parity changes.
 */
using System;
using System.Threading;
using System.IO.Ports;
using Optumus.Automation.Orbus;
using Optumus.Automation.Rfid;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class Arfid10Reader : KartOkuyucu
    {
        /// <summary>
        /// Bus master used for all I/O. The parameterless constructor leaves it null, so Master
        /// must be set before any other call.
        /// </summary>
        RS485OrbusMaster orbusMaster;

        public Arfid10Reader()
            : base()
        {

        }

        /// <summary>
        /// The int id is cast to byte, which keeps only its low 8 bits in the default unchecked
        /// context, so 257 would become address 1. The card strings start empty rather than null.
        /// </summary>
        public Arfid10Reader(RS485OrbusMaster master, int id, IskontoPromosyon prom)
            : base()
        {
            orbusMaster = master;
            Adres = (byte)id;
            this.IskontoPromosyon = prom;
            this.MusteriKartNo = "";
            this.OkunanKartBilgisi = "";
        }
        /// <summary>
        /// Write-only, so the bus master can be supplied or replaced after construction.
        /// </summary>
        public RS485OrbusMaster Master
        {
            set
            {
                orbusMaster = value;
            }
        }
        public override void Bootup()
        {
            // Written straight to the port as raw bytes rather than through the master's command
            // methods.
            byte[] BootupRequest = new byte[] { 0xE0, 0x20, 0x00, 0x00, 0x01, 0x6F, 0x0D };   // 7 byte
            // Mark parity sets the parity bit to 1 on every byte of this frame.
            orbusMaster.Port.Parity = Parity.Mark;
            orbusMaster.Port.Write(BootupRequest, 0, BootupRequest.Length);
            // Write can return before the bytes leave the hardware, so this pause gives the frame
            // time to go out before the parity changes.
            Thread.Sleep(5);

            // The port is left in Space parity (parity bit 0), not restored to whatever it had
            // before the call.
            orbusMaster.Port.Parity = Parity.Space;
        }
        public override ArfidReaderState ReadState()
        {
            // Reads one byte from the reader and casts it straight to the enum. The cached value
            // drives the skip checks in the methods below.
            _state = (ArfidReaderState)orbusMaster.ReadByte(Adres, 1);
            return _state;
        }
        public override void ReadWorkersCard()
        {
            // The check uses the cached _state, so it is only as current as the last ReadState
            // call. Repeated calls while the reader already shows this state send nothing.
            if (_state != ArfidReaderState.ReadWorkersCard)
            {
                orbusMaster.SendCommand(Adres, 2);
            }
        }
        public override void InvalidCard()
        {
            if (_state != ArfidReaderState.ErrorInvalidUid)
            {
                orbusMaster.SendCommand(Adres, 3);
            }
        }
        public override void DisplayMainScreen()
        {
            // Also skipped while the reader reports ModifyID, so this call does not take the
            // reader out of that state.
            if (_state != ArfidReaderState.MainScreenLogo && _state != ArfidReaderState.ModifyID)
            {
                orbusMaster.SendCommand(Adres, 0);
            }
        }
        public override void DisplayPlaceCard()
        {
            if (_state != ArfidReaderState.PlaceCard)
            {
                orbusMaster.SendCommand(Adres, 1);
            }
        }
        public override void ClearUID()
        {
            // Sent on every call, with no state check.
            orbusMaster.SendCommand(Adres, 10);
        }
        public override void DisplayStartFilling()
        {
            if (_state != ArfidReaderState.StartFilling)
            {
                orbusMaster.SendCommand(Adres, 5);
            }
        }
        public override void DisplayFilling()
        {
            if (_state != ArfidReaderState.Filling)
            {
                orbusMaster.SendCommand(Adres, 6);
            }
        }
        public override string ReadCardID()
        {
            // The UID is also kept in OkunanKartBilgisi for later reads of that property.
            this.OkunanKartBilgisi = new PiccUid(orbusMaster.Read(Adres, 2, 4)).ToString();
            return this.OkunanKartBilgisi;
        }
        /// <summary>
        /// This and the following overrides only forward to the KartOkuyucu base.
        /// </summary>
        public override byte Adres
        {
            get
            {
                return base.Adres;
            }

            set
            {
                base.Adres = value;
            }
        }

        public override IskontoPromosyon IskontoPromosyon
        {
            get
            {
                return base.IskontoPromosyon;
            }

            set
            {
                base.IskontoPromosyon = value;
            }
        }

        public override string OkunanKartBilgisi
        {
            get
            {
                return base.OkunanKartBilgisi;
            }

            set
            {
                base.OkunanKartBilgisi = value;
            }
        }

        public override Guid KartOkuyucuID
        {
            get
            {
                return base.KartOkuyucuID;
            }

            set
            {
                base.KartOkuyucuID = value;
            }
        }

        public override string MusteriKartNo
        {
            get
            {
                return base.MusteriKartNo;
            }

            set
            {
                base.MusteriKartNo = value;
            }
        }

        public override string PersonelKartNo
        {
            get
            {
                return base.PersonelKartNo;
            }

            set
            {
                base.PersonelKartNo = value;
            }
        }

        public override string Karttanimla()
        {
          // Same read as ReadCardID, but it returns the UID without storing it in
          // OkunanKartBilgisi.
          return  new PiccUid(orbusMaster.Read(Adres, 2, 4)).ToString();
        }
    }
}
