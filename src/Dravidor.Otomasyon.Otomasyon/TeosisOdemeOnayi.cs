/*
 * Builds an outgoing command frame from an address and a pump and nozzle pair. The frame holds the
 * address, 0x30, 0x82, 0x01 and one packed pump/nozzle byte, then two CRC bytes, then 0x03 and
 * 0xFA. It may also get a one-byte prefix, depending on a setting.
 */
using System;
using System.Collections.Generic;

namespace Dravidor.Otomasyon.Otomasyon
{
    class TeosisOdemeOnayi
    {
        private List<byte> _Mesaj;

        public TeosisOdemeOnayi(byte adres, short pompaNo, short tabancaNo)
        {
            // The pump goes in the upper four bits and the nozzle in the lower four: pump 2,
            // nozzle 3 gives 35 (0x23). The byte cast keeps only the low eight bits of larger
            // results.
            int beyinTabanca = ((pompaNo) * 16 + tabancaNo);

            Mesaj = new List<byte>();
            Mesaj.Add(adres);
            Mesaj.Add(0x30);
            Mesaj.Add(0x82);
            Mesaj.Add(0x01);
            Mesaj.Add((byte)beyinTabanca);
            CRC_Modbus crcModbus = new CRC_Modbus();
            byte[] crcArr = new byte[4];
            byte[] arrayMesaj = new byte[Mesaj.Count];

            for (int i = 0; i < Mesaj.Count; i++)
            {
                arrayMesaj[i] = Mesaj[i];
            }
            // The CRC covers only the five header bytes, built before any 0x10 or trailer is
            // added.
            crcArr = crcModbus.crc16(arrayMesaj, arrayMesaj.Length, true);
            // A CRC byte equal to 0xFA, the frame's final byte, gets 0x10 written before it.
            if (crcArr[1] == 0xFA)
                Mesaj.Add(0x10);
            Mesaj.Add(crcArr[1]);

            if (crcArr[0] == 0xFA)
                Mesaj.Add(0x10);
            Mesaj.Add(crcArr[0]);
            Mesaj.Add(0x03);
            Mesaj.Add(0xFA);

            // The 0xA8 prefix is inserted after the CRC is computed, so the CRC does not cover it.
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
    }
}
