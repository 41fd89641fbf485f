/*
 * Runs a background thread that keeps linking tank movements that have no document to a waybill
 * for the same fuel. Each pass reads unlinked type-5 movements at least two days old and searches
 * waybills dated two to four days back. A movement is linked to the first waybill line with its
 * fuel code whose stored-procedure remaining quantity exceeds 3% of the line quantity. Errors are
 * appended to a log file and the loop carries on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dravidor.Otomasyon.Data;
using System.Data.SqlClient;
using System.IO;
using System.Threading;

namespace Dravidor.Otomasyon.Servis
{
    public class OtomatikIrsaliyeEsletir
    {
        DataBaseConnection DBLocal=new DataBaseConnection();
        DataTable dteslesmeyendolum = new DataTable();
        PetrolTank pt = new PetrolTank();
        IrsaliyeFatura ifatura = new IrsaliyeFatura();

        private List<IrsaliyeFatura> irsaliyeList;
        public List<IrsaliyeFatura> IrsaliyeList
        {
            get { return irsaliyeList; }
            set { irsaliyeList = value; }
        }

        private Thread irsKontrol;
        public Thread IrsaliyeKontrol
        {
            get { return irsKontrol; }
            set { irsKontrol = value; }
        }
             
       /// <summary>
       /// The loop never reads IrsaliyeList, so filling it after Start does not race the thread.
       /// Being a background thread, it ends when the process exits.
       /// </summary>
       public OtomatikIrsaliyeEsletir()
        {
            
            IrsaliyeKontrol = new Thread(new ThreadStart(IrsaliyeEsletir));
            IrsaliyeKontrol.IsBackground = true;
            IrsaliyeKontrol.Priority = ThreadPriority.Lowest;
            IrsaliyeKontrol.Start();
            IrsaliyeList = ifatura.IrsaliyeFaturaListe();
            
        }

       public void IrsaliyeEsletir()
       {
           // Passes run back to back, and each pass re-reads the unlinked rows, so a movement left
           // unmatched is tried again.
           while (true)
           {
               try
               {
                   // Style 103 reads the date text as day/month/year, so the culture's short date
                   // must use that order. If today is the 10th, movements up to the 8th at
                   // midnight are read.
                   dteslesmeyendolum = DBLocal.GetDataTable("Select HareketID,Tarih,YakitKodu from TankHareketleri where (BelgeID is NULL or BelgeID='00000000-0000-0000-0000-000000000000') and HareketTipi=5 and Tarih<=convert(datetime,'" + DateTime.Now.AddDays(-2).ToShortDateString() + " 00:00:00.000',103)");
                   foreach (DataRow dr in dteslesmeyendolum.Rows)
                   {
                       // Days count back from today, not from the movement's own date: i = -2, -3,
                       // -4.
                       for (int i = -2; i >= -4; i--)
                       {
                           DataTable dtirsali = DBLocal.GetDataTable("Select * from IrsaliyeFatura where BelgeTarihi=convert(date,'" + DateTime.Now.AddDays(i).ToShortDateString() + "',103)");
                           if (dtirsali.Rows.Count > 0)
                           {
                               bool eslesti = false;
                               foreach (DataRow dr1 in dtirsali.Rows)
                               {
                                   IrsaliyeFatura irsaliye = ifatura.Irsaliye(dr1["BelgeID"].ToString());
                                   foreach (StokHareketleri s in irsaliye.STHareketList)
                                   {
                                       if (dr["YakitKodu"].ToString() == s.YakitKodu.ToString())
                                       {
                                           SqlParameter[] prmtr1 = new SqlParameter[] { DBLocal.CreateParameter("@IrsaliyeID", SqlDbType.UniqueIdentifier, irsaliye.BelgeID) };
                                           DataTable dtkapatilan = DBLocal.GetDataTableByStoredProcedure("IrsaliyeKapatilanMiktar", prmtr1);
                                           if (dtkapatilan.Rows.Count > 0)
                                           {
                                               // The string is parsed with the current culture,
                                               // where a comma decimal separator gives 0.03. For a
                                               // 10000 line the limit is 300, so a remaining 450
                                               // links the movement.
                                               if (Convert.ToDecimal(dtkapatilan.Rows[0]["KalanMiktar"].ToString()) > s.Miktar * Convert.ToDecimal("0,03"))
                                               {
                                                   pt.TankDolumUpdate(dr["HareketID"].ToString(), irsaliye.BelgeID.ToString());
                                                   eslesti = true;
                                                   break;
                                               }
                                           }
                                       }
                                   }
                                   if (eslesti) break;
                               }
                               // Reached once a day has any waybills, so later days are not
                               // searched for this movement, matched or not.
                               break;
                           }
                           else
                           {
                               Thread.Sleep(10);
                           }
                       }
                   }
               }
               catch (Exception ex)
               {
                   // The log path is relative to the working directory.
                   string Hata = "\r\nHata- " + DateTime.Now;
                   Hata = Hata + "Hata Mesajı  :\n" + ex.Message + ex.StackTrace + ex.TargetSite.Name + ex.InnerException + "\n";
                   File.AppendAllText("ErrorLog.txt", Hata);
               }
           }     
       }
    }
}
