/*
 * Builds an outgoing frame with command byte 0x87 for a unit and nozzle taken from Beyin and
 * Tabanca objects. The unit number is offset by 4 before it is packed into the upper nibble. The
 * CRC, 0x10 stuffing, 0x03 0xFA trailer and optional 0xA8 prefix follow the same steps as the
 * other builders.
 */
using System;
using System.Collections.Generic;

namespace Dravidor.Otomasyon.Otomasyon
{
    class TeosisRequestTotalizer
    {
        private byte _adres;
        private List<Beyin> _pompaListesi;
        private List<byte> _Mesaj;

        public TeosisRequestTotalizer(byte adres, Beyin pompa, Tabanca tabanca)
        {
            // The address is kept in Adres and also written as the first frame byte.
            Adres = adres;
            Mesaj = new List<byte>();
            Mesaj.Add(adres);
            Mesaj.Add(0x30);
            Mesaj.Add(0x87);
            Mesaj.Add(0x01);
            // Unit 1, nozzle 2 gives (1 + 4) * 16 + 2 = 82 (0x52). Convert.ToByte throws
            // OverflowException above 255, so unit 12 with nozzle 0 already fails at 256.
            Mesaj.Add(Convert.ToByte((pompa.BeyinNo + 4) * 16 + tabanca.TabancaNo));
            byte[] crcArr = new byte[4];
            byte[] arrayMesaj = new byte[Mesaj.Count];

            for (int i = 0; i < Mesaj.Count; i++)
            {
                arrayMesaj[i] = Mesaj[i];
            }
            CRC_Modbus crcModbus = new CRC_Modbus();
            // The CRC covers the five header bytes only.
            crcArr = crcModbus.crc16(arrayMesaj, arrayMesaj.Length, true);
            if (crcArr[1] == 0xFA)
                Mesaj.Add(0x10);
            Mesaj.Add(crcArr[1]);

            if (crcArr[0] == 0xFA)
                Mesaj.Add(0x10);
            Mesaj.Add(crcArr[0]);
            Mesaj.Add(0x03);
            Mesaj.Add(0xFA);

            // The 0xA8 prefix is inserted at the front after the CRC is computed, so it is not
            // included in the checksum.
            if (!String.IsNullOrEmpty(FrmOtmParametreler.Kablosuz) && FrmOtmParametreler.Kablosuz == "DRAVIDOR MOBIL")
                Mesaj.Insert(0, 0xA8); // 168 
        }

        public byte Adres
        {
            get
            {
                return _adres;
            }
            set
            {
                _adres = value;
            }
        }
        
        internal List<Beyin> PompaListesi
        {
            get
            {
                return _pompaListesi;
            }
            set
            {
                _pompaListesi = value;
            }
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
    }

}
