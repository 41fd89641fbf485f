using System.Collections.Generic;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Gelen Ack Mesajı
    /// vtspk-31-17 dokumanina gore Sorulan Adresten Baska Bir KL tarafindan Ack mesaji gonderilince olusan durum
    /// </summary>
    public class TeosisGelenAckMesaji : GelenMesajTipi
    {
        private byte[] mesaj;

        public TeosisGelenAckMesaji(List<byte> gelenMesaj)
        {
            Mesaj = new byte[3];
            // Adres is read here before GelenMesaj is set below, so the reply frame carries the
            // base default address, not the sender's.
            Mesaj[0] = this.Adres;
            Mesaj[1] = 0xC0;
            Mesaj[2] = 0xFA;

            // Setting the message last updates Adres from byte 0, but Mesaj has already been
            // built.
            GelenMesaj = gelenMesaj;
        }

        public byte[] Mesaj
        {
            get { return mesaj; }
            set { mesaj = value; }
        }

        public override List<byte> GelenMesaj
        {
            get
            {
                return base.GelenMesaj;
            }
            set
            {
                base.GelenMesaj = value;
                this.Adres = GelenMesaj[0];
            }
        }

        public override byte Adres
        {
            get
            {
                return base.Adres;
            }
            set
            {
                base.Adres = value;
            }
        }
    }
}
