/*
 * Builds, entirely in its constructor, the 17-byte payment-approval frame laid out in the
 * constructor's comment, leaving the bytes in Mesaj ready to send.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
    public class BekoOdemeOnayi
    {
        byte[] mesaj;
        public byte[] Mesaj
        {
            get { return mesaj; }
            set { mesaj = value; }
        }
        public BekoOdemeOnayi(byte adres, byte scuMesajID, byte pirMesajID, byte[] requestID, byte[] BeyinNo)
        {
            //253 + Adres + Hex(Chr(128)) + ScuMesajID + PirMesajID + 35 + 0 + 6 + RequestID(2byt) + Beyin No (2byt) + Hex(Chr(0)) + Hex(Chr(1))+ CRC(2byt) + Hex(Chr(254))  

            Mesaj = new byte[17];
            Mesaj[0] = 253;
            Mesaj[1] = adres;
            Mesaj[2] = 128;
            Mesaj[3] = scuMesajID;
            Mesaj[4] = pirMesajID;
            Mesaj[5] = 35;
            Mesaj[6] = 0;
            Mesaj[7] = 6;
            // requestID and BeyinNo must each have at least two elements.
            Mesaj[8] = requestID[0];
            Mesaj[9] = requestID[1];
            Mesaj[10] = BeyinNo[0];
            Mesaj[11] = BeyinNo[1];
            Mesaj[12] = 0;
            Mesaj[13] = 1;
            // The CRC input is bytes 1 to 13: Length - 4 drops the 253 start byte, the two CRC
            // slots and the 254 end byte.
            byte[] mesaj1 = new byte[Mesaj.Length - 4];
            byte[] crc;
            for (int i = 0; i < mesaj1.Length; i++)
            {
                mesaj1[i] = Mesaj[i + 1];
            }

            CRC_Modbus crc16 = new CRC_Modbus();
            crc = crc16.crc16(mesaj1, mesaj1.Length, true);

            // The two CRC bytes go out in reverse of the returned order, element 1 first.
            Mesaj[14] = crc[1];
            Mesaj[15] = crc[0];
            Mesaj[16] = 254;
        }
    }
}
