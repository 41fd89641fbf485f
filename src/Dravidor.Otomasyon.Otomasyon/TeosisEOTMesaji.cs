/*
 * Builds the frame that, per its summary, removes the queued transaction so later ones move up. It
 * has the ack frame's shape with 0x70 in place of 0xC0: with FrmOtmParametreler.Kablosuz set to
 * "D0", address 0x11 gives A8 11 70 FA, otherwise 11 70 FA.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// vtspk-31-17 dokumanina gore Kuyruktaki Hareketi Silip diger satirlara gecirip ve gonderebilen mesaj
    /// </summary>
    public class TeosisEOTMesaji
    {
        private byte[] mesaj;

        public TeosisEOTMesaji(byte adres)
        {
            if (!string.IsNullOrEmpty(FrmOtmParametreler.Kablosuz))
            {
                if (FrmOtmParametreler.Kablosuz == "D0")
                {
                    Mesaj = new byte[4];
                    Mesaj[0] = 0xA8;
                    Mesaj[1] = adres;
                    Mesaj[2] = 0x70;
                    Mesaj[3] = 0xFA;
                    return;
                }
                else
                {
                    Mesaj = new byte[3];
                    Mesaj[0] = adres;
                    Mesaj[1] = 0x70;
                    Mesaj[2] = 0xFA;
                    return;
                }
            }
            // Kablosuz null or empty falls through to the same three-byte frame as any non-"D0"
            // value.
            Mesaj = new byte[3];
            Mesaj[0] = adres;
            Mesaj[1] = 0x70;
            Mesaj[2] = 0xFA;
        }

        public byte[] Mesaj
        {
            get { return mesaj; }
            set { mesaj = value; }
        }
    }
}
