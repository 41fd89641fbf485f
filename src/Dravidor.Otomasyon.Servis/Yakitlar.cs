/*
 * Holds the fields of one Yakit row and lists active fuels. The constructor creates no connection.
 * aktifYakitlar builds a fresh DataBaseConnection on every call and returns every Yakit column,
 * via SELECT *, for rows whose yakitdurum is 1.
 */
using System;
using Dravidor.Otomasyon.Data;
using System.Data;

namespace Dravidor.Otomasyon.Servis
{
    public class Yakitlar
    {
        DataBaseConnection DBLocal;
        Guid _yakitID;
        string _yakitAdi, _yakitAdi2;
        int _yakitKodu;
        decimal _yakitBirimFiyati;
        bool _yakitDurum;
        public Yakitlar()
        { }
        public bool YakitDurum
        {
            get { return _yakitDurum; }
            set { _yakitDurum = value; }
        }
        public Guid YakitID
        {
            get { return _yakitID; }
            set { _yakitID = value; }
        }
        public string YakitAdi
        {
            get { return _yakitAdi; }
            set { _yakitAdi = value; }
        }
        public string YakitAdi2
        {
            get { return _yakitAdi2; }
            set { _yakitAdi2 = value; }
        }
        public int YakitKodu
        {
            get { return _yakitKodu; }
            set { _yakitKodu = value; }
        }
        public decimal YakitBirimFiyati
        {
            get { return _yakitBirimFiyati; }
            set { _yakitBirimFiyati = value; }
        }

        public DataTable aktifYakitlar() 
        {
            // Assigned here rather than in the constructor, so DBLocal stays null until this
            // method runs, and each call replaces it.
            DBLocal = new DataBaseConnection();
            return DBLocal.GetDataTable("select * from yakit where yakitdurum=1");
        }
    }
}
