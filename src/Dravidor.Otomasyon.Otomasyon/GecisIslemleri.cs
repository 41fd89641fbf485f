using System;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Station options for a card sale (columns of Parametreler): FiyatTazele = 1 sends the list
    /// prices again before authorising, IndirimliFiyatGor = 1 shows the discounted price on the
    /// pump screen. Read once; 0 when there is no value.
    /// </summary>
    public static class GecisIslemleri
    {
        private static int? _fiyatTazele;
        private static int? _indirimliFiyatGor;

        public static int FiyatTazele
        {
            get
            {
                if (_fiyatTazele == null)
                    _fiyatTazele = Oku("SELECT TOP 1 FiyatTazele FROM Parametreler");
                return _fiyatTazele.Value;
            }
            set { _fiyatTazele = value; }
        }

        public static int IndirimliFiyatGor
        {
            get
            {
                if (_indirimliFiyatGor == null)
                    _indirimliFiyatGor = Oku("SELECT TOP 1 IndirimliFiyatGor FROM Parametreler");
                return _indirimliFiyatGor.Value;
            }
            set { _indirimliFiyatGor = value; }
        }

        private static int Oku(string sql)
        {
            try
            {
                object deger = new DataBaseConnection().MyScalar(sql);
                return deger == null || deger == DBNull.Value ? 0 : Convert.ToInt32(deger);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
