/*
 * Drives one card reader on an Orbus RS485 bus through a shared RS485OrbusMaster, addressed by the
 * byte Adres. Card UIDs are read with Read(address, 2, 4) and turned into text through PiccUid.
 * Each screen change is a single SendCommand code. Most screen changes are sent only when the
 * state last fetched by ReadOrbusState differs from the target, so ReadOrbusState has to run first
 * for those checks to reflect the reader. The property overrides forward straight to the base
 * class.
 */
using System;
using Optumus.Automation.Rfid;
using System.Collections.Concurrent;
using System.IO.Ports;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Otomasyon;
using Dravidor.Otomasyon.Servis;
using Optumus.Automation.Orbus;
using RFIDReader.Automation;
using System.Runtime.CompilerServices;





namespace Dravidor.Otomasyon.Otomasyon
{
    public class OrbusReader : KartOkuyucu
    {
        #region variables

        RS485OrbusMaster orbusMaster;

        #endregion

        /// <summary>
        /// The customer card number and the read card text start as empty strings, while
        /// PersonelKartNo keeps whatever the base class gives it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public OrbusReader(byte adres, Guid kartOkuyucuID, RS485OrbusMaster master, IskontoPromosyon promosyon)
        {
            this.Adres = adres;
            this.KartOkuyucuID = kartOkuyucuID;
            orbusMaster = master;
            this.IskontoPromosyon = promosyon;
            MusteriKartNo = "";
            OkunanKartBilgisi = "";
        }

        /// <summary>
        /// Write-only. Replacing the master redirects every later read and command of this reader.
        /// </summary>
        public RS485OrbusMaster Master
        {
            [MethodImpl(MethodImplOptions.NoInlining)]

            set { orbusMaster = value; }
        }

        public override byte Adres
        {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get { return base.Adres; }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set { base.Adres = value; }
        }

        public override string OkunanKartBilgisi
        {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get { return base.OkunanKartBilgisi; }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set { base.OkunanKartBilgisi = value; }
        }

        public override string MusteriKartNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get { return base.MusteriKartNo; }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set { base.MusteriKartNo = value; }
        }

        public override string PersonelKartNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get { return base.PersonelKartNo; }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set { base.PersonelKartNo = value; }
        }

        public override IskontoPromosyon IskontoPromosyon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get { return base.IskontoPromosyon; }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set { base.IskontoPromosyon = value; }
        }

        public override Guid KartOkuyucuID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get { return base.KartOkuyucuID; }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set { base.KartOkuyucuID = value; }
        }

        /// <summary>
        /// Reads from the address passed in rather than from Adres, and stores the UID text without
        /// returning it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void KartBilgisiSorgula(byte adres)
        {
            PiccUid uid = new PiccUid(orbusMaster.Read(adres, 2, 4));

            this.OkunanKartBilgisi = uid.ToString();
        }

        /// <summary>
        /// The byte from ReadByte(Adres, 1) is cast straight to the enum and cached in orbusstate,
        /// which the Display methods compare against. A value with no named member is kept as a
        /// plain number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public override OrbusReaderState ReadOrbusState()
        {
            orbusstate = (OrbusReaderState)orbusMaster.ReadByte(this.Adres, 1);
            return orbusstate;

        }
        /// <summary>
        /// Sends code 1 only when the cached state is not already ReadWorkersCard, which avoids
        /// repeating a command. The check uses the cached value, not a fresh read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public override void ReadWorkersCard()
        {
            if (orbusstate != OrbusReaderState.ReadWorkersCard)
            {
                orbusMaster.SendCommand(this.Adres, 1);
            }

        }

        /// <summary>
        /// Sends code 2 unless ErrorInvalidUid is already cached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public override void InvalidCard()
        {
            if (orbusstate != OrbusReaderState.ErrorInvalidUid)
            {
                orbusMaster.SendCommand(this.Adres, 2);
            }
        }

        /// <summary>
        /// Code 0 is held back while either main screen state is cached, or while _state is
        /// ModifyID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public override void DisplayMainScreen()
        {
            if (orbusstate != OrbusReaderState.MainScreenInfo
                && orbusstate != OrbusReaderState.MainScreenLogo
                && _state != ArfidReaderState.ModifyID)
            {
                orbusMaster.SendCommand(this.Adres, 0);
            }
        }

        /// <summary>
        /// Sends the same code 0 as DisplayMainScreen but checks only MainScreenInfo, so it still
        /// sends while MainScreenLogo is cached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public override void DisplayPlaceCard()
        {
            if (orbusstate != OrbusReaderState.MainScreenInfo)
                orbusMaster.SendCommand(this.Adres, 0);
        }
        /// <summary>
        /// Sends code 9 on every call, with no state check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public override void ClearUID()
        {
            orbusMaster.SendCommand(this.Adres, 9);
        }
        /// <summary>
        /// Sends code 4 unless StartFilling is already cached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public override void DisplayStartFilling()
        {
            if (orbusstate != OrbusReaderState.StartFilling)
            {
                orbusMaster.SendCommand(this.Adres, 4);
            }
        }

        /// <summary>
        /// Sends code 5 unless Filling is already cached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public override void DisplayFilling()
        {
            if (orbusstate != OrbusReaderState.Filling)
            {
                orbusMaster.SendCommand(this.Adres, 5);
            }
        }

        /// <summary>
        /// Stores the UID text in OkunanKartBilgisi and also returns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public override string ReadCardID()
        {
            PiccUid uid = new PiccUid(orbusMaster.Read(this.Adres, 2, 4));
            this.OkunanKartBilgisi = uid.ToString();
            return uid.ToString();
        }
        /// <summary>
        /// Returns the UID text without storing it, so OkunanKartBilgisi is left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public override string Karttanimla()
        {

            PiccUid uid = new PiccUid(orbusMaster.Read(this.Adres, 2, 4));
            return uid.ToString();
        }
    }
}
