/*
 * Builds an outgoing command frame with command byte 0x83 and returns it as a byte array. The
 * layout, CRC, 0x10 before any 0xFA CRC byte, trailer and optional prefix follow the same steps as
 * the other frame builders.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Dravidor.Otomasyon.Otomasyon
{
    class TeosisOdemeOnayiRaporSorgula
    {
        private byte[] _Mesaj;


        public TeosisOdemeOnayiRaporSorgula(byte adres, short pompaNo, short tabancaNo)
        {
            // Pump in the upper nibble and nozzle in the lower: pump 1, nozzle 4 gives 20 (0x14);
            // the later byte cast keeps only the low eight bits.
            int beyinTabanca = (((pompaNo) * 16) + tabancaNo);

            List<byte> temp = new List<byte>();
            temp.Add(adres);
            temp.Add(0x30);
            temp.Add(0x83);
            temp.Add(0x01);
            temp.Add((byte)beyinTabanca);
            CRC_Modbus crcModbus = new CRC_Modbus();
            byte[] crcArr = new byte[4];
            byte[] arrayMesaj = new byte[temp.Count];

            for (int i = 0; i < temp.Count; i++)
            {
                arrayMesaj[i] = temp[i];
            }
            // The CRC is taken over the five header bytes before stuffing and trailer.
            crcArr = crcModbus.crc16(arrayMesaj, arrayMesaj.Length, true);
            if (crcArr[1] == 0xFA)
            {
                temp.Add(0x10);
            }
            temp.Add(crcArr[1]);

            if (crcArr[0] == 0xFA)
            {
                temp.Add(0x10);
            }
            temp.Add(crcArr[0]);
            temp.Add(0x03);
            temp.Add(0xFA);

            // The prefix goes in after the CRC and is not part of the checksum.
            if (!String.IsNullOrEmpty(FrmOtmParametreler.Kablosuz) && FrmOtmParametreler.Kablosuz == "DRAVIDOR MOBIL")
                temp.Insert(0, 0xA8); // 168 

            // The array is made last, so it includes any prefix and stuffing bytes.
            Mesaj = temp.ToArray();
        }

        public byte[] Mesaj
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
