/*
 * Reads, writes and deletes rows of the Beyin table through DataBaseConnection, and turns each row
 * into a PetrolBeyin carrying its address, port name, nozzle count, pump number, card reader link
 * and digit-shift settings. BeyinListesi joins Beyin with Arabirim, Port and KartOkuyucu for one
 * interface ID, builds one object per row and attaches a nozzle list fetched through the shared
 * PetrolTabanca helper. BeyinEkle saves through a stored procedure, UpdateBeyin through a
 * parameterized UPDATE, and both BeyinSil overloads delete only when no Tabanca rows point at the
 * heads involved. BeyinTabancaSayisi touches no database and only builds a six-byte array from a
 * head count and a nozzle count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dravidor.Otomasyon.Data;
using System.IO;
namespace Dravidor.Otomasyon.Servis
{
   public class PetrolBeyin
   {
       /// <summary>
       /// Created in every constructor; each query method below goes through this connection
       /// object.
       /// </summary>
       DataBaseConnection DBLocal;
        List<PetrolTabanca> tabancaListesi;
        
       
        /// <summary>
        /// Field initializers run before constructor bodies, so this helper already exists when the
        /// Guid constructor calls it and when BeyinListesi loads nozzles for each row.
        /// </summary>
        PetrolTabanca pt = new PetrolTabanca();
        /// <summary>
        /// Loads the nozzle list for pID at once, but does not store pID in BeyinID, which stays
        /// the default Guid.
        /// </summary>
        public PetrolBeyin(System.Guid pID)
       {
           DBLocal = new DataBaseConnection();
           tabancaListesi = pt.TabancaListForBeyinID(pID);
       }

       /// <summary>
       /// Leaves TabancaListesi null; BeyinListesi uses this constructor and then assigns the list
       /// itself.
       /// </summary>
       public PetrolBeyin()
       {
           DBLocal = new DataBaseConnection();
       }

        public List<PetrolTabanca> TabancaListesi
       {
           get { return tabancaListesi; }
           set { tabancaListesi = value; }
       }
        Guid beyinID;
        public Guid BeyinID
        {
            get { return beyinID; }
            set { beyinID = value; }
        }
        byte beyinNo;
        public byte BeyinNo
        {
            get { return beyinNo; }
            set { beyinNo = value; }
        }

        Guid abuID;
        public Guid ArabirimID
        {
            get { return abuID; }
            set { abuID = value; }
        }

        string abuAdres;
        public string AbuAdres
        {
            get { return abuAdres; }
            set { abuAdres = value; }
        }
        string portAdi;
        public string PortAdi
        {
            get { return portAdi; }
            set { portAdi = value; }
        }
        byte tabancaSayisi;
        public byte TabancaSayisi
        {
            get { return tabancaSayisi; }
            set { tabancaSayisi = value; }
        }
        string pompaNo;
        public string PompaNo
        {
            get { return pompaNo; }
            set { pompaNo = value; }
        }

        Guid kartOkuyucuID;
        public Guid KartOkuyucuID
        {
            get { return kartOkuyucuID; }
            set { kartOkuyucuID = value; }
        }
        bool kartOkuyucuAktif;
        public bool KartOkuyucuAktif
        {
            get { return kartOkuyucuAktif; }
            set { kartOkuyucuAktif = value; }
        }

        int kartOkuyucuAdres;
        public int  KartOkuyucuAdres
        {
            get { return kartOkuyucuAdres; }
            set { kartOkuyucuAdres = value; }
        }

       //--------------------------------------------------
        bool haneKaydir;
        public bool HaneKaydir {

            get { return haneKaydir; }
            set { haneKaydir = value; }
        }
        /// <summary>
        /// BeyinListesi sets this to 0 when the column is NULL or 0, and UpdateBeyin writes it back
        /// as an Int parameter.
        /// </summary>
        int haneleriKaydir;
        public int HaneleriKaydir
        {
            get { return haneleriKaydir; }
            set { haneleriKaydir = value; }
        }

        /// <summary>
        /// Counts distinct AdaNo values over the whole Arabirim table, not per head; the unboxing
        /// cast needs the scalar to be a boxed int, which a SQL Server COUNT returns.
        /// </summary>
        public int PompaSayisi()
        {
            object pompa = DBLocal.MyScalar(" Select Count(Distinct AdaNo) from Arabirim");
            return (int)pompa;
        }

        /// <summary>
        /// The Guid is formatted into a quoted literal, so only rows of the v_Pompa view with that
        /// PompaID come back.
        /// </summary>
        public System.Data.DataTable PompaList(System.Guid pID)
        {
            return DBLocal.GetDataTable("Select * from v_Pompa where PompaID='" + pID + "'");
        }
        public List<PetrolBeyin> BeyinListesi(Guid abuID)
        {
            // The ItemArray indexes below depend on this column order (0 BeyinID through 10
            // HaneleriKaydir). The left join keeps heads with no card reader, whose reader address
            // at index 8 is then DBNull. Rows come back in BeyinNo order.
            DataTable dt = DBLocal.GetDataTable("Select BeyinID,BeyinNo,Arabirim.ArabirimAdresi,Port.PortAdi,Beyin.TabancaSayisi,Beyin.PompaNo,Beyin.KartOkuyucuAktif,Beyin.KartOkuyucuID,KartOkuyucu.Adres,Beyin.HaneKaydir,Beyin.HaneleriKaydir  from Beyin inner join Arabirim on Arabirim.ArabirimID=Beyin.BeyinArabirimID inner join Port on Port.PortID=Arabirim.PortID left join KartOkuyucu on KartOkuyucu.KartOkuyucuID=Beyin.KartOkuyucuID  where BeyinArabirimID='" + abuID.ToString()+"' order by BeyinNo");
            List<PetrolBeyin> liste = new List<PetrolBeyin>();
            foreach (DataRow dr in dt.Rows)
            {
                // Each row has its own try, so a row that fails to convert is logged and skipped
                // while the others are still returned; the list can be shorter than dt.Rows.
                try
                {
                    PetrolBeyin pb = new PetrolBeyin();
                    pb.BeyinID = new Guid(dr.ItemArray[0].ToString());
                    // Unboxing to byte works only when the column value is a byte (tinyint); any
                    // other type throws and drops the row.
                    pb.BeyinNo = (byte)dr.ItemArray[1];
                    pb.ArabirimID = abuID;
                    pb.AbuAdres = dr.ItemArray[2].ToString();
                    pb.PortAdi = dr.ItemArray[3].ToString();
                    pb.TabancaSayisi = (byte)dr.ItemArray[4];
                    pb.PompaNo = dr.ItemArray[5].ToString();
                    // Runs a second query per row to load that head's nozzles.
                    pb.TabancaListesi = pt.TabancaListForBeyinID(new Guid(dr.ItemArray[0].ToString()));
                    // With no reader the ID stays the default Guid, which UpdateBeyin turns back
                    // into NULL, so a load-then-save round trip keeps the column NULL.
                    if (dr.ItemArray[7] != System.DBNull.Value)
                    {
                        pb.KartOkuyucuID = new Guid(dr.ItemArray[7].ToString());
                    }
                    if (dr.ItemArray[8] != System.DBNull.Value)
                    {
                        pb.KartOkuyucuAdres = (int)dr.ItemArray[8];
                    }
                    // The value passes through its string form: a bit column yields "True" or
                    // "False", while DBNull yields an empty string, which Convert.ToBoolean
                    // rejects, so the row goes to the catch.
                    pb.KartOkuyucuAktif = Convert.ToBoolean(dr.ItemArray[6].ToString());
                    if (dr.ItemArray[9] != DBNull.Value)
                    {
                        pb.HaneKaydir = (bool)dr.ItemArray[9];
                    }
                    else
                    {
                        pb.HaneKaydir = false;
                    }
                    // The && short-circuit keeps the int cast from running on DBNull; NULL and 0
                    // both end up as 0.
                    if (dr.ItemArray[10] != DBNull.Value && (int)dr.ItemArray[10] != 0)
                    {
                        pb.HaneleriKaydir = (int)dr.ItemArray[10];
                    }
                    else
                    {
                        pb.HaneleriKaydir = 0;
                    }
                    liste.Add(pb);
                }
                catch (Exception ex)
                {
                    // Each entry starts on a new line with a timestamp, the method label and the
                    // exception message, and is appended to ErrorLog.txt in the current working
                    // directory.
                    string hata = "\r\n Hata- " + DateTime.Now;
                    hata += "PetrolbeyinBeyinListesi(guid AbuID)  :\n";
                    hata += "Hata Mesajı  :\n" + ex.Message;
                    File.AppendAllText("ErrorLog.txt", hata);
                }
            }
            return liste;
        }

        /// <summary>
        /// Passes only five fields to Insert-UpdateBeyin; card reader and digit-shift values are
        /// not sent. Returns true only when the reported count is above zero.
        /// </summary>
        public bool BeyinEkle(PetrolBeyin pb)
        {
            
            System.Data.SqlClient.SqlParameter[] para = {
                                        DBLocal.CreateParameter("@BeyinID", SqlDbType.UniqueIdentifier, pb.BeyinID),
                                        DBLocal.CreateParameter("@BeyinNo", SqlDbType.TinyInt, pb.BeyinNo),
                                        DBLocal.CreateParameter("@BeyinAbuID", SqlDbType.UniqueIdentifier, pb.ArabirimID),
                                        DBLocal.CreateParameter("@TSay", SqlDbType.TinyInt, pb.TabancaSayisi),
                                        DBLocal.CreateParameter("@PompaNo", SqlDbType.NVarChar, pb.PompaNo)
                                        
							    };

            int sonuc = DBLocal.ExecuteStoredPrecodure("Insert-UpdateBeyin", para);
            if (sonuc > 0)
            {
                return true;
            }
            else
                return false;
        }

       
        public bool UpdateBeyin(PetrolBeyin pb)
        {

            System.Data.SqlClient.SqlParameter[] para;
            // The default Guid stands for "no reader", so that branch sends DBNull and the column
            // becomes NULL instead of holding an empty Guid.
            if (pb.KartOkuyucuID != new Guid())
            {
                para = new System.Data.SqlClient.SqlParameter[] {
                                        DBLocal.CreateParameter("@BeyinID", SqlDbType.UniqueIdentifier, pb.BeyinID),
                                        DBLocal.CreateParameter("@PompaNo", SqlDbType.NVarChar, pb.PompaNo),
                                        DBLocal.CreateParameter("@KartOkuyucuAktif", SqlDbType.Bit, pb.KartOkuyucuAktif),
                                        DBLocal.CreateParameter("@KartOkuyucuID", SqlDbType.UniqueIdentifier, pb.KartOkuyucuID),
                                        DBLocal.CreateParameter("@HaneKaydir", SqlDbType.Bit, pb.HaneKaydir),
                                        DBLocal.CreateParameter("@HaneleriKaydir", SqlDbType.Int, pb.HaneleriKaydir)
                                        
							    };
            }
            else
            {
                para = new System.Data.SqlClient.SqlParameter[]
                {
                                        DBLocal.CreateParameter("@BeyinID", SqlDbType.UniqueIdentifier, pb.BeyinID),
                                        DBLocal.CreateParameter("@PompaNo", SqlDbType.NVarChar, pb.PompaNo),
                                        DBLocal.CreateParameter("@KartOkuyucuAktif", SqlDbType.Bit, pb.KartOkuyucuAktif),
                                        DBLocal.CreateParameter("@KartOkuyucuID", SqlDbType.UniqueIdentifier, System.DBNull.Value),
                                        DBLocal.CreateParameter("@HaneKaydir", SqlDbType.Bit, pb.HaneKaydir),
                                        DBLocal.CreateParameter("@HaneleriKaydir", SqlDbType.Int, pb.HaneleriKaydir)
							    };
            }

            // Also resets Kontrol to 0; BeyinNo, TabancaSayisi and the interface link are not
            // changed here.
            int sonuc = DBLocal.SQLCalistir("Update Beyin set PompaNo=@PompaNo,KartOkuyucuAktif=@KartOkuyucuAktif,KartOkuyucuID=@KartOkuyucuID,HaneKaydir=@HaneKaydir,HaneleriKaydir=@HaneleriKaydir,Kontrol=0 where BeyinID=@BeyinID  ", para);
            if (sonuc > 0)
            {
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Element 0 is a header byte whose value depends on the case, and the following elements
        /// hold per-head nozzle counts; unused elements stay 0.
        /// </summary>
        public byte[] BeyinTabancaSayisi(byte bsay, byte tsay)
        {
            byte[] tsat = new byte[6];
            tsat[0] = 0x6F;
            //bsay->Beyin Sayısı / tsay->Tabanca Sayısı
            if (bsay < 7 && tsay < 0x1F)
            {
                // Equal counts give one nozzle per head, e.g. bsay=3, tsay=3 gives 6F 01 01 01 00
                // 00.
                if (bsay == tsay)
                {
                    for (int i = 1; i <= bsay; i++)
                    {
                        tsat[i] = (byte)1;

                    }
                    return tsat;
                }
                else
                {
                    // A single head takes every nozzle, e.g. bsay=1, tsay=4 gives 6F 04 00 00 00
                    // 00.
                    if (bsay == 1)
                    {
                        tsat[1] = tsay;
                        return tsat;
                    }
                    else if (bsay == 4 && tsay == 10)
                    {
                        // Four heads with ten nozzles cannot split evenly, so this fixed 3,2,3,2
                        // pattern is used under header 0x6F.
                        tsat[1] = (byte)3;
                        tsat[2] = (byte)2;
                        tsat[3] = (byte)3;
                        tsat[4] = (byte)2;
                        return tsat;
                    }
                    else if (tsay > bsay)
                    {
                        // An uneven split or a quotient of 6 switches the header to 0x7A, but each
                        // head still gets the integer quotient: bsay=3, tsay=7 gives 7A 02 02 02
                        // 00 00; bsay=2, tsay=12 gives 7A 06 06 00 00 00; bsay=2, tsay=8 gives 6F
                        // 04 04 00 00 00.
                        if (tsay / bsay == 6 || tsay % bsay > 0)
                        {
                            tsat[0] = (byte)0x7A;
                        }
                        for (int i = 1; i <= bsay; i++)
                        {
                            tsat[i] = Convert.ToByte(tsay / bsay);

                        }
                        return tsat;
                    }
                    else if (bsay > tsay)
                    {
                        // Fewer nozzles than heads sets header 0x79 and leaves every per-head byte
                        // at 0.
                        tsat[0] = (byte)0x79;
                        return tsat;
                    }

                }
            }
            else
            {
                // bsay of 7 or more, or tsay of 0x1F (31) or more, gives header 0xDE with the rest
                // left 0.
                tsat[0] = (byte)0xDE;

            }
            // Only the out-of-range path reaches this return; every in-range case returns inside
            // its own branch.
            return tsat;

        }


        /// <summary>
        /// Deletes every head of the interface only when none of them has a Tabanca row; otherwise
        /// it returns false and deletes nothing. The delete's scalar result is ignored.
        /// </summary>
        public bool BeyinSil(Guid AbuID)
        {
            DataTable dt = DBLocal.GetDataTable("Select * from Tabanca inner join Beyin on Beyin.BeyinID=Tabanca.BeyinID where Beyin.BeyinArabirimID='" + AbuID.ToString() + "'");
            if (dt.Rows.Count == 0)
            {
                DBLocal.MyScalar("Delete from Beyin where BeyinArabirimID='" + AbuID + "'");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Checks and deletes by head ID alone: true after deleting, false while any Tabanca row
        /// still refers to the head.
        /// </summary>
        public bool BeyinSil(Guid beyinID,byte beyinNo)
        {
            DataTable dt = DBLocal.GetDataTable("Select * from Tabanca where BeyinID='" + beyinID.ToString() + "'");
            if (dt.Rows.Count == 0)
            {
                DBLocal.MyScalar("Delete from Beyin where BeyinID='" + beyinID + "'");
                return true;
            }
            else
                return false;
        }




    }
}
