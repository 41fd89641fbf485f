namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// CRC-16 with the reflected polynomial 0xA001, as modbus.cs computes it. The result holds the
    /// low byte at [0] and the high byte at [1]; the message classes send [1] first.
    /// </summary>
    public class CRC_Modbus
    {
        public CRC_Modbus()
        {
        }

        /// <summary>
        /// modbusBaslangic: start from 0xFFFF (Modbus); otherwise from 0x0000.
        /// </summary>
        public byte[] crc16(byte[] mesaj, int uzunluk, bool modbusBaslangic)
        {
            ushort crc = modbusBaslangic ? (ushort)0xFFFF : (ushort)0x0000;
            for (int i = 0; i < uzunluk; i++)
            {
                crc = (ushort)(crc ^ mesaj[i]);
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 0x0001) != 0)
                    {
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    }
                    else
                    {
                        crc = (ushort)(crc >> 1);
                    }
                }
            }
            return new byte[] { (byte)(crc & 0xFF), (byte)(crc >> 8) };
        }
    }
}
