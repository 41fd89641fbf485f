/*
 * Builds a fixed message for one address: the three bytes adres, 0x50, 0xFA repeated three times.
 * When FrmOtmParametreler.Kablosuz is "PASS", a 0xA8 byte is added in front, giving ten bytes
 * instead of nine.
 */
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class TeosisNakMesaj
    {
        private byte[] _mesaj;
        public TeosisNakMesaj(byte adres)
        {
            // A null, empty or non-"PASS" Kablosuz setting produces the same nine-byte form.
            if (!string.IsNullOrEmpty(FrmOtmParametreler.Kablosuz))
            {
                    if (FrmOtmParametreler.Kablosuz == "PASS")
                    {
                        // For example, adres 0x01 with "PASS" gives A8 01 50 FA 01 50 FA 01 50 FA.
                        _mesaj = new byte[10];
                        _mesaj[0] = 0xA8;
                        _mesaj[1] = adres;
                        _mesaj[2] = 0x50;
                        _mesaj[3] = 0xFA;
                        _mesaj[4] = adres;
                        _mesaj[5] = 0x50;
                        _mesaj[6] = 0xFA;
                        _mesaj[7] = adres;
                        _mesaj[8] = 0x50;
                        _mesaj[9] = 0xFA;
                    }
                    else
                    {
                        _mesaj = new byte[9];
                        _mesaj[0] = adres;
                        _mesaj[1] = 0x50;
                        _mesaj[2] = 0xFA;
                        _mesaj[3] = adres;
                        _mesaj[4] = 0x50;
                        _mesaj[5] = 0xFA;
                        _mesaj[6] = adres;
                        _mesaj[7] = 0x50;
                        _mesaj[8] = 0xFA;
                    }
            }
            else
            {
                _mesaj = new byte[9];
                _mesaj[0] = adres;
                _mesaj[1] = 0x50;
                _mesaj[2] = 0xFA;
                _mesaj[3] = adres;
                _mesaj[4] = 0x50;
                _mesaj[5] = 0xFA;
                _mesaj[6] = adres;
                _mesaj[7] = 0x50;
                _mesaj[8] = 0xFA;
            }
           
            
        }
        public byte[] Mesaj { get { return _mesaj; } set { _mesaj = value; } }
    }
}
