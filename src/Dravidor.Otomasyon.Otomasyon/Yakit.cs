/*
 * Holds the values for one fuel entry: its code, name, unit price, a byte address, and a pump and
 * nozzle number. It has a constructor and read/write properties and no other logic.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
    public class Yakit
    {
        private int yakitKodu;

        private string yakitAdi;

        /// <summary>
        /// Kept as decimal, so prices keep their exact decimal digits.
        /// </summary>
        private decimal yakitBirimFiyati;

        private short pompaNo;

        private short tabancaNo;

        private byte adres;

        /// <summary>
        /// The argument order differs from the field order, with adres coming before pompaNo and
        /// tabancaNo. Positional callers have to follow this signature.
        /// </summary>
        public Yakit(int yakitKodu, string yakitAdi, decimal yakitBirimFiyati, byte adres,short pompaNo, short tabancaNo)
        {
            this.YakitAdi = yakitAdi;
            this.YakitKodu = yakitKodu;
            this.YakitBirimFiyati = yakitBirimFiyati;
            this.PompaNo = pompaNo;
            this.TabancaNo = tabancaNo;
            this.Adres = adres;
        }

        public short PompaNo
        {
            get { return pompaNo; }
            set { pompaNo = value; }
        }
        public short TabancaNo
        {
            get { return tabancaNo; }
            set { tabancaNo = value; }
        }
        public byte Adres
        {
            get { return adres; }
            set { adres = value; }
        }
        public int YakitKodu
        {
            get { return yakitKodu; }
            set { yakitKodu = value; }
        }

        public string YakitAdi
        {
            get { return yakitAdi; }
            set { yakitAdi = value; }
        }

        public decimal YakitBirimFiyati
        {
            get { return yakitBirimFiyati; }
            set { yakitBirimFiyati = value; }
        }
    }
}
