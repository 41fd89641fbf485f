using System.Collections.Generic;
using System.Text;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Builds the "$A" address query for one pump.
    /// </summary>
    public class HectronicCommand// hectronic protokolu sürücü sınıfı.
    {
        byte[] _komut;   //komutu içeren değişken.
        List<byte> _gelenmesaj;//cevap mesajı içeren değişken.
        string _adres;//adres bilgisi içeren değişken.

        public HectronicCommand(string adres)//komutun byte dizi olarak oluşturlduğu constructor.
        {
            Adres = adres;//komutu oluşturmak için gereken adres bilgisini alır.
            _komut = new byte[5] { 0x24, 0x41, 0x30, 0x31, 0x0D };//$ A nn 0D formatı için
            // The address is put as two digits, padded with a leading zero, each character's UTF-16
            // low byte being its code. For example, "7" gives "$A07\r" and "12" gives "$A12\r".
            byte[] nn = Encoding.Unicode.GetBytes(adres.PadLeft(2, '0'));
            _komut[2] = nn[0]; _komut[3] = nn[2]; //nn =  adres olmalı

        }

        public byte[] GidenVeri//giden komut sınıfı getter setter özelliği.
        {
            get { return _komut; }
            set { _komut = value; }
        }

        public List<byte> GelenMesaj
        {
            get { return _gelenmesaj; }
            set { _gelenmesaj = value; }
        }

        public string Adres//adres sınıfı getter setter özelliği.
        {
            get { return _adres; }
            set { _adres = value; }
        }
 
      
        




    }
}
