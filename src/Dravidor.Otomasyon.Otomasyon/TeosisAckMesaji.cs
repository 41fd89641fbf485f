/*
 * Builds the acknowledgement frame for one bus address. When FrmOtmParametreler.Kablosuz is "D0"
 * the frame gains a leading 0xA8 byte, so address 0x11 gives A8 11 C0 FA; any other value,
 * including null or empty, gives the three bytes 11 C0 FA.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// vtspk-31-17 dokumanina gore Ack mesaji..
    /// </summary>
    public class TeosisAckMesaji
    {
        private byte[] mesaj;

        public TeosisAckMesaji(byte adres)
        {
            if (!string.IsNullOrEmpty(FrmOtmParametreler.Kablosuz))
            {
                if (FrmOtmParametreler.Kablosuz == "D0")
                {
                    Mesaj = new byte[4];
                    Mesaj[0] = 0xA8;
                    Mesaj[1] = adres;
                    Mesaj[2] = 0xC0;
                    Mesaj[3] = 0xFA;
                    return;
                }
                else
                {
                    Mesaj = new byte[3];
                    Mesaj[0] = adres;
                    Mesaj[1] = 0xC0;
                    Mesaj[2] = 0xFA;
                    return;
                }
            }
            // Reached when Kablosuz is null or empty; the result matches the non-"D0" branch.
            Mesaj = new byte[3];
            Mesaj[0] = adres;
            Mesaj[1] = 0xC0;
            Mesaj[2] = 0xFA;
        }
        public byte[] Mesaj
        {
            get { return mesaj; }
            set { mesaj = value; }
        }
    }
}
