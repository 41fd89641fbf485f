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
            // Setting the message first takes Adres from byte 0, so the reply frame carries the
            // sender's address.
            GelenMesaj = gelenMesaj;
            Mesaj = new byte[3];
            Mesaj[0] = this.Adres;
            Mesaj[1] = 0xC0;
            Mesaj[2] = 0xFA;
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
