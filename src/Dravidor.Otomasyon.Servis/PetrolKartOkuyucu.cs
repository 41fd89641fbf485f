/*
 * Manages KartOkuyucu rows (address, type code, port link) through DataBaseConnection, with read,
 * insert, update, existence check and delete operations. Methods that take the ID as a string
 * parse it with Guid.TryParse before querying, so a malformed ID gives false or no action instead
 * of an exception.
 */
using System;
using System.Linq;
using System.Data;
using Dravidor.Otomasyon.Data;
namespace Dravidor.Otomasyon.Servis
{
    public class PetrolKartOkuyucu
    {
        DataBaseConnection DBLocal;
   

        private Guid kartOkuyucuID;
        public Guid KartOkuyucuID
        {
            get { return kartOkuyucuID; }
            set { kartOkuyucuID = value; }
        }


        private int adres;
        public int Adres
        {
            get { return adres; }
            set { adres = value; }
        }

        private int tip;
        public int Tip
        {
            get { return tip; }
            set { tip = value; }
        }
        private Guid portID;
        public Guid PortID
        {
            get { return portID; }
            set { portID = value; }
        }

        public PetrolKartOkuyucu()
        {
            DBLocal = new DataBaseConnection();
        }

        public DataTable KartOkuyucuGetir()
        {
            return DBLocal.MyReader("SELECT KartOkuyucuID,Adres,Tip,PortID from KartOkuyucu");
        }

        /// <summary>
        /// The KartOkuyucuID property is not sent, so the insert never uses it; returns whatever
        /// count SQLCalistir reports.
        /// </summary>
        public int KartOkuyucuKaydet(PetrolKartOkuyucu k)
        {
            int sonuc = 0;
            System.Data.SqlClient.SqlParameter[] para = {
                                        DBLocal.CreateParameter("@Adres", SqlDbType.Int, k.Adres),
                                        DBLocal.CreateParameter("@Tip", SqlDbType.Int, k.Tip),
                                        DBLocal.CreateParameter("@PortID", SqlDbType.UniqueIdentifier, k.PortID),
							    };
            sonuc = DBLocal.SQLCalistir("Insert into KartOkuyucu (Adres,Tip,PortID) values(@Adres,@Tip,@PortID)", para);
            return sonuc;
        }
        /// <summary>
        /// Matches the row by KartOkuyucuID and overwrites address, type and port; the returned
        /// count comes straight from SQLCalistir.
        /// </summary>
        public int KartOkuyucuGuncelle(PetrolKartOkuyucu k)
        {
            int sonuc = 0;
            System.Data.SqlClient.SqlParameter[] para = {
                                        DBLocal.CreateParameter("@KartOkuyucuID", SqlDbType.UniqueIdentifier, k.KartOkuyucuID),
                                        DBLocal.CreateParameter("@Adres", SqlDbType.Int, k.Adres),
                                        DBLocal.CreateParameter("@Tip", SqlDbType.Int, k.Tip),
                                        DBLocal.CreateParameter("@PortID", SqlDbType.UniqueIdentifier, k.PortID),
							    };
            sonuc = DBLocal.SQLCalistir("Update KartOkuyucu set Adres=@Adres,Tip=@Tip,PortID=@PortID where KartOkuyucuID=@KartOkuyucuID", para);
            return sonuc;
        }

        /// <summary>
        /// Returns false both for an unparseable string and for an ID with no row; any matching row
        /// gives true.
        /// </summary>
        public bool KartOkuyucuKontrol(string kartokuyucuid)
        {
            Guid id;
            if (!Guid.TryParse(kartokuyucuid, out id))
                return false;
            DataTable dt = DBLocal.GetDataTable("Select Adres from KartOkuyucu where KartOkuyucuID='" + id + "'");
            if (dt.Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// An unparseable ID does nothing and reports nothing back to the caller.
        /// </summary>
        public void KartOkuyucuSil(string id)
        {
            Guid kartOkuyucuGuid;
            if (Guid.TryParse(id, out kartOkuyucuGuid))
                DBLocal.MyScalar("Delete from KartOkuyucu where KartOkuyucuID='" + kartOkuyucuGuid + "'");
        }

        public DataTable KartOkuyucuListesiGetir()
        {
            // Type codes 1 to 6 become display names and any other code gives a NULL Tipi; the
            // left join keeps readers whose port is missing, with Port then NULL, and rows are
            // ordered by address.
            return DBLocal.MyReader("SELECT K.Adres,case K.Tip when 1 then 'Orbus Reader'  when 2 then 'ARFID10 Reader'  when 3 then 'RFID Reader'  when 4 then 'RFID Reader 2'  when 5 then 'Ely Reader'  when 6 then 'Tuva Reader' end as Tipi,P.PortAdi as Port  from KartOkuyucu K Left Join Port P on K.PortID=P.PortID order by Adres");
        }

    }
}
