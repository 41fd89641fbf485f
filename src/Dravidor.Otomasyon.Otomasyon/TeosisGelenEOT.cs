/*
 * Wraps an incoming frame and decodes only its address, from the first byte; the rest stays in the
 * base class as raw bytes.
 */
using System.Collections.Generic;

namespace Dravidor.Otomasyon.Otomasyon
{
    class TeosisGelenEOT : GelenMesajTipi
    {
        public TeosisGelenEOT(List<byte> gelenMesaj)
        {
            GelenMesaj = gelenMesaj;
        }
        public override List<byte> GelenMesaj // yukaridan gelen degerler
        {
            get
            {
                return base.GelenMesaj;
            }
            set
            {
                base.GelenMesaj = value;
                // The frame must hold at least one byte, or indexing fails.
                Adres = GelenMesaj[0];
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
