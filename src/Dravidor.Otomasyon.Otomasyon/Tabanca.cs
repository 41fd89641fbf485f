using System;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Tabanca işlemleri
    /// Statik özellikler;
    ///     TabancaID : Otomasyonda kaydedilmiş guid
    ///     TabancaNo : Tabancanın pompa/beyin üzerindeki numarası
    ///     YakıtKodu : Teosis Protokolü'ne göre oluşturulmuş kod. (Pompa bu kodu görünce yakıtı anlıyor, beyin de pompayı...)
    ///     Tank : Tabancaya atanmış tank bilgisi
    /// </summary>
    public class Tabanca
    {
        private int _tabancaNo;

        public Guid TabancaID { get; set; }

        public string Plaka;


        /// <summary>
        /// Tabanca'nın anlık durumu
        /// </summary>
        public PompaDurum TabancaDurum { get; set; }

        public Tank Tank { get; set; }

        /// <summary>
        /// Setting the number also stores the ASCII code of its first digit in _tabancaNO, e.g. 3
        /// gives 0x33 and 12 gives 0x31.
        /// </summary>
        public int TabancaNo
        {
            get => _tabancaNo;
            set
            {
                _tabancaNo = value;
                _tabancaNO = System.Text.Encoding.ASCII.GetBytes(value.ToString())[0];
            }
        }

        public int YakitKodu { get; set; }
        /// <summary>
        /// Fiyat must have at least four digits for the price message built in TeosisPompaFiyat.
        /// </summary>
        public int Fiyat { get; set; }

        public string YakitAdi { get; set; }

        public decimal BirimFiyat { get; set; }

        /// <summary>
        /// Tabanca'nın bağlı olduğu beynin numarası
        /// </summary>
        public int BeyinNo { get; set; }

        /// <summary>
        /// Ödemede 0/255 ise sıfırlanacak endeks miktarı burası
        /// </summary>
        public decimal Endeks { get; set; }

        /// <summary>
        /// İşlemin toplamını göstermesi isteniyorsa.
        /// TotalOkundu arttırılır
        /// </summary>
        public int TotalOkundu { get; set; }

        /// <summary>
        /// Sadece tabanca üzerindeki java'ın anlayacağı hale çevriliyor. tanımlaması byte üzerinde ASCII değeri
        /// </summary>
        public byte _tabancaNO { get; set; }

        /// <summary>
        /// Hangi fiziksel birim üzerindeyse onun Adresi
        /// </summary>
        public int ArabirimAdresi { get; set; }

        /// <summary>
        /// Tanktan Sarfiyat
        /// </summary>
        public int TTS { get; set; }

        public string TasitID { get; set; }

        /// <summary>
        /// Ödemeler Listesine Yakit vermeden kaydedilmiş yakit, TTS den düsülmustur.
        /// </summary>
        public int YakitVermeTipi { get; set; }

        public int TtsYakitVer { get; set; }

        public bool TtsYakitKesildi { get; set; }
        /// <summary>
        /// Birimfiyat is an int set from fiyat, while BirimFiyat is the decimal passed as
        /// birimfiyat; the two differ only by case.
        /// </summary>
        public int Birimfiyat { get; set; }

        public Tabanca(int tabancaNo, int yakitKodu, int fiyat, Tank tank, Guid tabancaID, decimal birimfiyat, string yakitAdi, int beyinNo, int arabirimAdresi, int tts, string tasitID)
        {
            TabancaNo = tabancaNo;
            YakitKodu = yakitKodu;
            Fiyat = fiyat;
            Tank = tank;
            TabancaID = tabancaID;
            // Every nozzle starts Idle.
            TabancaDurum = PompaDurum.Idle;
            BirimFiyat = birimfiyat;
            YakitAdi = yakitAdi;
            BeyinNo = beyinNo;
            ArabirimAdresi = arabirimAdresi;
            TTS = tts;
            TasitID = tasitID;
            // Copies fiyat, not birimfiyat.
            Birimfiyat = fiyat;
        }
    }
}
