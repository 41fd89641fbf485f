/*
 * Builds the 11-byte poll frame in the constructor: a fixed header with code 8 and two zero bytes,
 * a CRC over bytes 1 to 7, then the 254 end byte. Mesaj holds the result.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
    public class BekoPollMesaji
    {
        //253 + Adres + Hex(Chr(128)) + ScuMesajID + PirMesajID + 8 + 0 + 0 + CRC(2byt) + Hex(Chr(254))

        byte[] mesaj;
        public byte[] Mesaj
        {
            get
            {
                return mesaj;
            }
            set
            {
                mesaj = value;
            }
        }

        public BekoPollMesaji(byte adres, byte scuMesajID, byte pirMesajID)
        {
            Mesaj = new byte[11];
            Mesaj[0] = 253;
            Mesaj[1] = adres;
            Mesaj[2] = 128;
            Mesaj[3] = scuMesajID;
            Mesaj[4] = pirMesajID;
            Mesaj[5] = 8;
            Mesaj[6] = 0;
            Mesaj[7] = 0;
            byte[] mesaj1 = new byte[Mesaj.Length - 4];
            byte[] crc;
            for (int i = 0; i < mesaj1.Length; i++)
            {
                mesaj1[i] = Mesaj[i + 1];
            }

            CRC_Modbus crc16 = new CRC_Modbus();
            crc = crc16.crc16(mesaj1, mesaj1.Length, true);

            // The CRC bytes are stored swapped, element 1 of the returned array first, as in the
            // other outgoing frames.
            Mesaj[8] = crc[1];
            Mesaj[9] = crc[0];
            Mesaj[10] = 254;
        }
    }
}
