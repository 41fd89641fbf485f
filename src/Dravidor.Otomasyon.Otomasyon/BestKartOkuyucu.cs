/*
 * Holds the fields of one card reader and loads every row of the KartOkuyucular table into a list
 * of new instances. Each instance builds its own DataBaseConnection in its constructor, so
 * BestReaderList can be called on any instance, even an empty one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravidor.Otomasyon.Data;
using System.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class BestKartOkuyucu
    {
        private DataBaseConnection baglanti;
        private Guid _kartOkuyucuID;
        private int _adres;
        private int _kartOkuyucuTip;
        private Guid _portID;
        private string _portAdı;
        private Guid _beyinID;
        public BestKartOkuyucu()
        {
            baglanti = new DataBaseConnection();
        }
        public Guid KartOkuyucuID { get { return _kartOkuyucuID; } set { _kartOkuyucuID = value; } }
        public int Adres { get { return _adres; } set { _adres = value; } }
        public int KartOkuyucuTip { get { return _kartOkuyucuTip; } set { _kartOkuyucuTip = value; } }
        public Guid PortID { get { return _portID; } set { _portID = value; } }
        public string PortAdı { get { return _portAdı; } set { _portAdı= value; } }
        public Guid BeyinID { get { return _beyinID; } set { _beyinID = value; } }

        public List<BestKartOkuyucu> BestReaderList()
        {
            List<BestKartOkuyucu> list = new List<BestKartOkuyucu>();
            // Columns are read by position from Select *, so the mapping depends on the table's
            // column order: 0 id, 1 address, 2 port id, 3 port name, 4 brain id. KartOkuyucuTip is
            // never filled here and stays 0.
            foreach (DataRow item in baglanti.MyReader("Select * from KartOkuyucular ").Rows)
            {
                // Each row's instance also constructs its own DataBaseConnection.
                var eleman = new BestKartOkuyucu();
                eleman.KartOkuyucuID = (Guid)item.ItemArray[0];
                eleman.Adres = (int)item.ItemArray[1];
                eleman.PortID = (Guid)item.ItemArray[2];
                eleman.PortAdı = item.ItemArray[3].ToString();
                // Only column 4 is checked for DBNull, and a null there leaves BeyinID as
                // Guid.Empty. A null in columns 0 to 2 makes the direct cast throw
                // InvalidCastException.
                if (item.ItemArray[4] != DBNull.Value)
                {
                    eleman.BeyinID = (Guid)item.ItemArray[4];
                }
                list.Add(eleman);
            }
            return list;
        }

    }
}
