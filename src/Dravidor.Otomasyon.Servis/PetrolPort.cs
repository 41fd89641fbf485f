/*
 * Holds one port's settings (serial parameters, TCP port, wait time, type and a free-form
 * parameter) and reads, saves, counts and deletes Port rows through DataBaseConnection. PortTipi
 * splits the two list queries, 1 for serial ports and 2 for TCP ports. PortEkle hands every
 * property to a stored procedure, while the other methods run plain SQL.
 */
using System;
using System.Linq;
using System.Data;
using Dravidor.Otomasyon.Data;
namespace Dravidor.Otomasyon.Servis
{
    public class PetrolPort
    {
        DataBaseConnection DBLocal;

        public PetrolPort()
        {
            DBLocal = new DataBaseConnection();
        }

        private Guid portID;
        public Guid PortID
        {
            get { return portID; }
            set { portID = value; }
        }
        private string portAdi;
        public string PortAdi
        {
            get { return portAdi; }
            set { portAdi = value; }
        }
        private string seriParity;
        public string SeriParity
        {
            get { return seriParity; }
            set { seriParity = value; }
        }

        private string seriStopBiti;
        public string SeriStopBiti
        {
            get { return seriStopBiti; }
            set { seriStopBiti = value; }
        }
        private int seriBaudRate;
        public int SeriBaudRate
        {
            get { return seriBaudRate; }
            set { seriBaudRate = value; }
        }

        private byte seriDataBit;
        public byte SeriDataBit
        {
            get { return seriDataBit; }
            set { seriDataBit = value; }
        }
        private int beklemeSuresi;
        public int BeklemeSuresi
        {
            get { return beklemeSuresi; }
            set { beklemeSuresi = value; }
        }

        private int tcpPort;
        public int TcpPort
        {
            get { return tcpPort; }
            set { tcpPort = value; }
        }
        /// <summary>
        /// Decides which list a port appears in: 1 for SeriPortListesi, 2 for TcpPortListesi.
        /// </summary>
        private byte portTipi;
        public byte PortTipi
        {
            get { return portTipi; }
            set { portTipi = value; }
        }





        private string parametre;
        public string Parametre
        {
            get { return parametre; }
            set { parametre = value; }
        }

        public DataTable SeriPortListesi()
        {
            return DBLocal.GetDataTable("Select * from Port where PortTipi=1");
        }

        /// <summary>
        /// Sends all ten properties, PortID included, to Insert-UpdatePort; returns true only when
        /// the reported count is above zero.
        /// </summary>
        public bool PortEkle(PetrolPort p)
        {
            System.Data.SqlClient.SqlParameter[] para = {
                                        DBLocal.CreateParameter("@PortID", SqlDbType.UniqueIdentifier,p.PortID),
							
                                        DBLocal.CreateParameter("@PortAdi", SqlDbType.NVarChar,p.PortAdi),
                                        DBLocal.CreateParameter("@Parity", SqlDbType.NVarChar,p.SeriParity),
                                        DBLocal.CreateParameter("@StopBiti", SqlDbType.NVarChar,p.SeriStopBiti),
                                        DBLocal.CreateParameter("@BaudRate", SqlDbType.Int,p.SeriBaudRate),
                                        DBLocal.CreateParameter("@DataBit", SqlDbType.TinyInt,p.SeriDataBit),
                                        DBLocal.CreateParameter("@SorguBekleme", SqlDbType.Int,p.BeklemeSuresi),
                                        DBLocal.CreateParameter("@TcpPort", SqlDbType.Int,p.TcpPort),
                                        DBLocal.CreateParameter("@PortTipi", SqlDbType.TinyInt,p.PortTipi),
                                        DBLocal.CreateParameter("@Parametre", SqlDbType.NVarChar,p.Parametre)
							
							
                            };

            int sonuc = DBLocal.ExecuteStoredPrecodure("Insert-UpdatePort", para);

            if (sonuc > 0)
            {
                return true;
            }
            else
                return false;

        }

        public int PortKontrol(string pAdi)
        {
            // A null name is treated as empty and single quotes are doubled, so a name such as
            // O'Port matches literally. Convert.ToInt32 turns the scalar into the match count, and
            // a count above 0 means the name is already taken.
            object port = DBLocal.MyScalar("Select Count(PortAdi) from Port where PortAdi='" + (pAdi ?? "").Replace("'", "''") + "'");
            return Convert.ToInt32(port);
        }

        public void PortSil(Guid pID)
        {
            // Deletes by ID with no prior check, unlike the BeyinSil overloads.
            DBLocal.MyScalar("Delete from Port where PortID='" + pID + "'");

        }

        public DataTable TcpPortListesi()
        {
            return DBLocal.GetDataTable("Select * from Port where PortTipi=2");
        }
        
    }
}
