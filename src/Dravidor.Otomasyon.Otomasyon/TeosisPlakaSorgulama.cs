/*
 * Builds an outgoing frame with command byte 0x97 for a pump and nozzle pair. It uses the same
 * header, CRC, 0x10 stuffing, 0x03 0xFA trailer and optional 0xA8 prefix as the other builders.
 * Unlike the (byte) casts elsewhere, it packs the pair with Convert.ToByte, which checks the
 * range.
 */
using System;
using System.Collections.Generic;

namespace Dravidor.Otomasyon.Otomasyon
{
    class TeosisPlakaSorgulama
    {
        private List<byte> _Mesaj;
        private byte _Adres;
        private int _pompaNo;
        private int _tabancaNo;

        public TeosisPlakaSorgulama(byte adres, int pompaNo, int tabancaNO)
        {
            Mesaj = new List<byte>();
            Mesaj.Add(adres);
            Mesaj.Add(0x30);
            Mesaj.Add(0x97);
            Mesaj.Add(0x01);
            // Convert.ToByte throws OverflowException for values outside 0–255, both on each input
            // and on the packed result. Pump 16 with nozzle 0 gives 256 and throws; pump 2 with
            // nozzle 5 gives 37.
            Mesaj.Add(Convert.ToByte((Convert.ToByte(pompaNo)) * 16 + Convert.ToByte(tabancaNO)));
            byte[] crcArr = new byte[4];
            byte[] arrayMesaj = new byte[Mesaj.Count];

            for (int i = 0; i < Mesaj.Count; i++)
            {
                arrayMesaj[i] = Mesaj[i];
            }
            CRC_Modbus crcModbus = new CRC_Modbus();
            // The CRC is taken over the five header bytes; crc16 returns the array that replaces
            // the four-byte placeholder.
            crcArr = crcModbus.crc16(arrayMesaj, arrayMesaj.Length, true);
            // A CRC byte equal to the terminating 0xFA gets 0x10 placed before it.
            if (crcArr[1] == 0xFA)
                Mesaj.Add(0x10);
            Mesaj.Add(crcArr[1]);

            if (crcArr[0] == 0xFA)
                Mesaj.Add(0x10);
            Mesaj.Add(crcArr[0]);
            Mesaj.Add(0x03);
            Mesaj.Add(0xFA);

            // A prefix added here is not covered by the CRC.
            if (!String.IsNullOrEmpty(FrmOtmParametreler.Kablosuz) && FrmOtmParametreler.Kablosuz == "DRAVIDOR MOBIL")
                Mesaj.Insert(0, 0xA8); // 168 
        }

        public List<byte> Mesaj
        {
            get
            {
                return _Mesaj;
            }
            set
            {
                _Mesaj = value;
            }
        }
        public byte Adres
        {
            get
            {
                return _Adres;
            }
            set
            {
                _Adres = value;
            }
        }
        public int PompaNo
        {
            get
            {
                return _pompaNo;
            }
            set
            {
                _pompaNo = value;
            }
        }

        public int TabancaNo
        {
            get
            {
                return _tabancaNo;
            }
            set
            {
                _tabancaNo = value;
            }
        }
    }
}
