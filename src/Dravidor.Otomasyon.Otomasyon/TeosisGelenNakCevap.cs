/*
 * Represents the reply to an incoming cash sale; it holds only the bus address given to the
 * constructor and stores no frame bytes.
 */
using Dravidor.Otomasyon.Data;
using System.Windows;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Gelen Nakit Satisin Cevabi
    /// </summary>
    public class TeosisGelenNakCevap : GelenMesajTipi
    {

        public TeosisGelenNakCevap(byte Adres)
            : base()
        {
            this.Adres = Adres;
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
