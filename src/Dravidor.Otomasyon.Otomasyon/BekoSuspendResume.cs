/*
 * Builds the 16-byte suspend/resume frame in its constructor, with code 43 at byte 5, byte 7 set
 * to 5 and the fixed byte 51 after the brain number; Mesaj holds the result.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
    public class BekoSuspendResume
    {
        // 253 + Adres + Hex(Chr(128)) + ScuMesajID + PirMesajID + HEP 43(DEC)2B + Hep 0 + Hep 5 + RequestID(2byt) + Beyin No (2byt) + Hep 51(DEC)33 + CRC(2byt) + 254
        byte[] mesaj;
        public byte[] Mesaj
        {
            get { return mesaj; }
            set { mesaj = value; }
        }
        /// <summary>
        /// requestID and BeyinNo must each have at least two elements.
        /// </summary>
        public BekoSuspendResume(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, byte[] BeyinNo)
        {
            Mesaj = new byte[16];
            Mesaj[0] = 253;
            Mesaj[1] = adres;
            Mesaj[2] = 128;
            Mesaj[3] = scuMesajID;
            Mesaj[4] = pirMesajID;
            Mesaj[5] = 43;
            Mesaj[6] = 0;
            Mesaj[7] = 5;
            Mesaj[8] = requestID[0];
            Mesaj[9] = requestID[1];
            Mesaj[10] = BeyinNo[0];
            Mesaj[11] = BeyinNo[1];
            Mesaj[12] = 51;
            // The CRC covers bytes 1 to 12, so in this shorter frame it lands at bytes 13 and 14,
            // swapped as in the other frames, before the 254 end byte.
            byte[] mesaj1 = new byte[Mesaj.Length - 4];
            byte[] crc;
            for (int i = 0; i < mesaj1.Length; i++)
            {
                mesaj1[i] = Mesaj[i + 1];
            }

            CRC_Modbus crc16 = new CRC_Modbus();
            crc = crc16.crc16(mesaj1, mesaj1.Length, true);

            Mesaj[13] = crc[1];
            Mesaj[14] = crc[0];
            Mesaj[15] = 254;
        }
    }
}
