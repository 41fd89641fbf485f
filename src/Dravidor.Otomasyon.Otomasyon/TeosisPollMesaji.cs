/*
 * Builds a three-byte message for one address: Adres, 0x20, 0xFA. When FrmOtmParametreler.Kablosuz
 * is "PASS", 0xA8 is placed in front.
 */
using System.Windows.Forms;


namespace Dravidor.Otomasyon.Otomasyon
{
    public class TeosisPollMesaji
    {
        private byte[] _mesaj;
        public TeosisPollMesaji(byte Adres)
        {
            // Null, empty or any other Kablosuz value gives the plain three-byte form. For
            // example, Adres 0x05 gives 05 20 FA, or A8 05 20 FA with "PASS".
            if (!string.IsNullOrEmpty(FrmOtmParametreler.Kablosuz))
            {
                if (FrmOtmParametreler.Kablosuz == "PASS")
                {
                    Mesaj = new byte[4];
                    Mesaj[0] = 0xA8;
                    Mesaj[1] = Adres;
                    Mesaj[2] = 0x20;
                    Mesaj[3] = 0xFA;
                }
                else
                {
                    Mesaj = new byte[3];
                    Mesaj[0] = Adres;
                    Mesaj[1] = 0x20;
                    Mesaj[2] = 0xFA;
                }
            }
            else
            {
                Mesaj = new byte[3];
                Mesaj[0] = Adres;
                Mesaj[1] = 0x20;
                Mesaj[2] = 0xFA;
            }
         
          
        }
        public byte[] Mesaj { get { return _mesaj; } set { _mesaj = value; } }
    }
}
