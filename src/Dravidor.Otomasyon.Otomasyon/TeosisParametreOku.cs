/*
 * Builds a message for one address: Adres, 0x30, 0x89, 0x01, 0x00, then a two-byte CRC_Modbus
 * checksum, then 0x03 and 0xFA. A 0xA8 prefix is added when Kablosuz is "PASS".
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class TeosisParametreOku
    {
        private List<byte> _mesaj;
        public TeosisParametreOku(byte Adres)
        {
            _mesaj = new List<byte>();

            _mesaj.Add(Adres);
            _mesaj.Add(0x30);
            _mesaj.Add(0x89);
            _mesaj.Add(0x01);
            _mesaj.Add(0x00);

            byte[] temp = new byte[4];
            byte[] data = new byte[_mesaj.Count];
            for (int i = 0; i < _mesaj.Count; i++)
                data[i] = _mesaj[i];

            temp = new CRC_Modbus().crc16(data, data.Length, true);
            // The checksum covers only the five bytes above. The two CRC bytes are sent in the
            // order temp[1], temp[0], and a CRC byte equal to 0xFA gets a 0x10 byte placed before
            // it. The 0xA8 prefix is inserted afterwards, so it is outside the checksum.
            if (temp[1] == 0xFA)
                _mesaj.Add(0x10);
            _mesaj.Add(temp[1]);
            if (temp[0] == 0xFA)
                _mesaj.Add(0x10);
            _mesaj.Add(temp[0]);
            _mesaj.Add(0x03);
            _mesaj.Add(0xFA);
            if (!string.IsNullOrEmpty(FrmOtmParametreler.Kablosuz) && FrmOtmParametreler.Kablosuz=="PASS")
        {
            _mesaj.Insert(0, 0xA8);
        }

        }
        public List<byte> Mesaj { get { return _mesaj; } set { _mesaj = value; } }
    }
}
