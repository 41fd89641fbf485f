/*
 * Builds the 17-byte request for a nozzle's totals, with code 41 at byte 5 and the CRC and end
 * byte appended after the body. The two constructors produce the same frame and differ only in
 * whether the brain number comes from a Beyin object or a plain int. Brain and nozzle numbers are
 * written as ASCII digit characters at bytes 10 to 12, the same positions and form that
 * BekoGelenTabancaTotali parses back.
 */
using System;

namespace Dravidor.Otomasyon.Otomasyon
{
    class BekoRequestTotalizer
    {
        //253 + Adres + Hex(Chr(128)) + ScuMesajID + PirMesajID + HEP 41(DEC)29 + Hep 0 + Hep 6 + RequestID(2byt) + Beyin No (2byt) + TabancaNo + Hep 0 + CRC(2byt) + 254

        byte[] mesaj;
        public byte[] Mesaj
        {
            get { return mesaj; }
            set { mesaj = value; }
        }
        public BekoRequestTotalizer(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, Beyin beyin, Tabanca tabanca)
        {
            Mesaj = new byte[17];
            Mesaj[0] = 253;
            Mesaj[1] = adres;
            Mesaj[2] = 128;
            Mesaj[3] = scuMesajID;
            Mesaj[4] = pirMesajID;
            Mesaj[5] = 41;
            Mesaj[6] = 0;
            Mesaj[7] = 6;
            Mesaj[8] = requestID[0];
            Mesaj[9] = requestID[1];
            // The brain number is sent as two ASCII digits, padded with a leading '0'.
            string beyinNoMetin = beyin.BeyinNo.ToString().PadLeft(2, '0');
            // Only the last two characters are used, so 7 becomes "07" (bytes 48, 55) and 123
            // becomes bytes 50, 51 for "23".
            Mesaj[10] = (byte)Char.ConvertToUtf32(beyinNoMetin, beyinNoMetin.Length - 2);
            Mesaj[11] = (byte)Char.ConvertToUtf32(beyinNoMetin, beyinNoMetin.Length - 1);
            // The nozzle number is reduced to its first decimal digit, sent as ASCII.
            Mesaj[12] = (byte)Char.ConvertToUtf32(tabanca.TabancaNo.ToString(), 0);
            // Byte 13 is the ASCII character '0' (48), not a zero byte.
            Mesaj[13] = (byte)48;
            // The CRC covers bytes 1 to 13, everything between the start byte and the CRC slots.
            byte[] mesaj1 = new byte[Mesaj.Length - 4];
            byte[] crc;
            for (int i = 0; i < mesaj1.Length; i++)
            {
                mesaj1[i] = Mesaj[i + 1];
            }

            CRC_Modbus crc16 = new CRC_Modbus();
            crc = crc16.crc16(mesaj1, mesaj1.Length, true);

            Mesaj[14] = crc[1];
            Mesaj[15] = crc[0];
            Mesaj[16] = 254;
        }
        public BekoRequestTotalizer(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, int BeyinNo, Tabanca tabanca)
        {
            Mesaj = new byte[17];
            Mesaj[0] = 253;
            Mesaj[1] = adres;
            Mesaj[2] = 128;
            Mesaj[3] = scuMesajID;
            Mesaj[4] = pirMesajID;
            Mesaj[5] = 41;
            Mesaj[6] = 0;
            Mesaj[7] = 6;
            Mesaj[8] = requestID[0];
            Mesaj[9] = requestID[1];
            // Same two-digit ASCII encoding as the other constructor, taken from the int passed
            // in.
            string beyinNoMetin = BeyinNo.ToString().PadLeft(2, '0');
            Mesaj[10] = (byte)Char.ConvertToUtf32(beyinNoMetin, beyinNoMetin.Length - 2);
            Mesaj[11] = (byte)Char.ConvertToUtf32(beyinNoMetin, beyinNoMetin.Length - 1);
            // For nozzle 12 this writes 49, the code of '1'; nozzle 3 gives 51.
            Mesaj[12] = (byte)Char.ConvertToUtf32(tabanca.TabancaNo.ToString(), 0);
            Mesaj[13] = (byte)48;
            byte[] mesaj1 = new byte[Mesaj.Length - 4];
            byte[] crc;
            for (int i = 0; i < mesaj1.Length; i++)
            {
                mesaj1[i] = Mesaj[i + 1];
            }

            CRC_Modbus crc16 = new CRC_Modbus();
            crc = crc16.crc16(mesaj1, mesaj1.Length, true);

            Mesaj[14] = crc[1];
            Mesaj[15] = crc[0];
            Mesaj[16] = 254;
        }
    }
}
