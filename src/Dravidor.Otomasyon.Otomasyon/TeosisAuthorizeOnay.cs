/*
 * Wraps a received authorization-confirmation frame; assigning GelenMesaj, which the constructor
 * does, copies its first byte into Adres.
 */
using System.Collections.Generic;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// OPTSK tamam mesajı
    /// BYTE ADRES
    /// BYTE 0xC0
    /// BYTE 0xFA
    /// </summary>
    public class TeosisAuthorizeOnay : GelenMesajTipi
    {
        public TeosisAuthorizeOnay(List<byte> gelendurummesaji)
        {
            this.GelenMesaj = gelendurummesaji;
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
                // Byte 0 is the address in the layout above, so the frame must hold at least one
                // byte.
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
