/*
 * Decodes a received status frame: the constructor hands the bytes to the GelenMesaj setter, which
 * copies fixed positions into the base-class header fields and the local status byte. It then
 * parses the brain and nozzle numbers from their ASCII digit bytes into BeyinNo1 and TabancaNo1.
 */
using System;

namespace Dravidor.Otomasyon.Otomasyon
{
    class BekoGelenStatus : BekoGelenMesaj
    {
        // 253 + Adres + 132 + ScuMesajID + PirMesajID + 36 + 0 + Hex(Chr(6)) + REQUESTID 2 BYTE + BEYINNO 2 BYTE + TabancaNo(1 byte) + Durum(1 byte) + CRC 2 BYTE + 254) 
        public BekoGelenStatus(byte[] gelenStatus)
        {
            GelenMesaj = gelenStatus;
        }

        /// <summary>
        /// Status byte taken from index 13 of the frame.
        /// </summary>
        byte durum;
        public byte Durum
        {
            get { return durum; }
            set { durum = value; }
        }
        public override byte[] BeyinNo
        {
            get
            {
                return base.BeyinNo;
            }
            set
            {
                base.BeyinNo = value;
            }
        }
        public override byte TabancaNo
        {
            get
            {
                return base.TabancaNo;
            }
            set
            {
                base.TabancaNo = value;
            }
        }

        byte[] gelenMesaj;
        public byte[] GelenMesaj
        {
            get { return gelenMesaj; }
            set
            {
                gelenMesaj = value;

                // The frame must hold at least 14 bytes. RequestID and BeyinNo are written element
                // by element, so the base class must already hold two-element arrays for them.
                Durum = value[13];

                Adres = value[1];
                MesajID = value[5];
                RequestID[0] = value[8];
                RequestID[1] = value[9];
                TabancaNo = value[12];
                BeyinNo[0] = value[10];
                BeyinNo[1] = value[11];

                // Bytes 10 and 11 are read as ASCII characters and parsed together, e.g. 48 and 55
                // give "07" and so 7; a non-digit byte makes Convert.ToInt32 throw FormatException
                // out of the setter and the constructor.
                BeyinNo1 = Convert.ToInt32(System.Convert.ToChar(Convert.ToInt32(value[10])).ToString() + System.Convert.ToChar(Convert.ToInt32(value[11])));
                TabancaNo1 = Convert.ToInt32(Convert.ToChar(value[12]).ToString());
            }
        }

        public override byte MesajID
        {
            get
            {
                return base.MesajID;
            }
            set
            {
                base.MesajID = value;
            }
        }

        public override byte Adres
        {
            get
            {
                return base.Adres;
            }
            set { base.Adres = value; }
        }
        int beyinNo1;
        public int BeyinNo1
        {
            get { return beyinNo1; }
            set { beyinNo1 = value; }
        }
        int tabancaNo1;
        public int TabancaNo1
        {
            get { return tabancaNo1; }
            set { tabancaNo1 = value; }
        }
    }
}
