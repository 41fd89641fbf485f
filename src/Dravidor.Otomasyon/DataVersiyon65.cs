/*
 * Applies a SQL update script, shipped as a file, to the local database when the number in the
 * file's name is higher than the last script number logged, and records each attempt. The
 * constructor does all the work. It reads the last SID from the log table and compares it with the
 * number parsed from the file name. If the file's number is higher, it runs the file's text
 * through SMO on a connection built by DataBaseConnection, then writes a success or failure row
 * via ScriptSonucuKaydet. Failures at any stage are appended to ErrorLog.txt in the working
 * directory rather than thrown.
 */
using System;
using System.Linq;
using Microsoft.SqlServer.Management.Smo;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraReports.UI;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon
{
    public class DataVersiyon65
    {
        /// <summary>
        /// Shared by the constructor and both helpers for building the connection string, the
        /// parameters and the queries.
        /// </summary>
        Dravidor.Otomasyon.Data.DataBaseConnection DBLocal = new Data.DataBaseConnection();
        public DataVersiyon65()
        {
            // This is the most recently logged SID, whether that run succeeded or failed, because
            // the query orders by Tarih and does not filter on Durum.
            SID = ScriptIDGonder();
            if (File.Exists("C:\\Dravidor\\versiyon_126.dll"))
            {
                FileInfo fI = new FileInfo("C:\\Dravidor\\versiyon_126.dll");
                // The file name versiyon_126.dll splits on '.' to versiyon_126 and then on '_' to
                // 126, so the script runs only when the logged SID is below 126; a logged 126
                // skips it.
                if (SID < Convert.ToInt32(fI.Name.Split('.')[0].Split('_')[1]))
                {
                    try
                    {
                        // SID is set before logging so that both the success row and the failure
                        // row record the file's number.
                        SID = Convert.ToInt32(fI.Name.Split('.')[0].Split('_')[1]);
                        string strContxet = DBLocal.SqlConnStringOlustur();
                        string script = fI.OpenText().ReadToEnd(); ;
                        SqlConnection myconn = new SqlConnection(strContxet);
                        Microsoft.SqlServer.Management.Smo.Server server = new Microsoft.SqlServer.Management.Smo.Server(new Microsoft.SqlServer.Management.Common.ServerConnection(myconn));
                        // Sonuc keeps the value returned by SMO's ExecuteNonQuery.
                        Sonuc = server.ConnectionContext.ExecuteNonQuery(script);
                        HataMesaji = string.Empty;
                        ScriptSonucuKaydet(true);
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            string strErrorLog = "Hata No:00005 - " + DateTime.Now + "\n";
                            strErrorLog += "Hata Mesajı  :" + "Script Calistir(Veritabanı Güncellenemedi)" + ex.InnerException + "\n";
                            strErrorLog += "--------------------------------------------------------------------\n";

                            System.IO.File.AppendAllText("ErrorLog.txt", strErrorLog);
                            //Kayit log tablosu 
                            HataMesaji = ex.InnerException.ToString();
                            ScriptSonucuKaydet(false);
                        }
                        catch (Exception exc)
                        {
                            // This is reached when logging or recording the failure itself throws,
                            // and this entry goes only to the file.
                            string strErrorLog = "Hata No:00006 - " + DateTime.Now + "\n";
                            strErrorLog += "Hata Mesajı  :" + "Script Calistir(Veritabanı Güncellenemedi) " + "Güncelleme dosyası bulunamadı veya okunamadı:" + exc.Message + "\n";
                            strErrorLog += "--------------------------------------------------------------------\n";

                            System.IO.File.AppendAllText("ErrorLog.txt", strErrorLog);
                        }
                    }
                }
            }
        }
        public int SID { get; set; }
        public int Sonuc { get; set; }
        public string HataMesaji { get; set; }
        public void ScriptSonucuKaydet(bool deger)
        {
            try
            {
                // Kontrol is always written as false, and Tarih is the current time, which
                // ScriptIDGonder later sorts on.
                SqlParameter[] paramsYeni = new SqlParameter[5]{ DBLocal.CreateParameter("@SID",System.Data.SqlDbType.Int,SID),
                DBLocal.CreateParameter("@Tarih",System.Data.SqlDbType.DateTime,DateTime.Now),
                DBLocal.CreateParameter("@Durum",System.Data.SqlDbType.Bit,deger),
                DBLocal.CreateParameter("@HataMesaji",System.Data.SqlDbType.NVarChar,HataMesaji),
                DBLocal.CreateParameter("@Kontrol",System.Data.SqlDbType.Bit,false)};
                int a = DBLocal.SQLCalistir("Insert into SQLScriptCalistirmaLog (SID,Tarih,Durum,HataMesaji,Kontrol) values (@SID,@Tarih,@Durum,@HataMesaji,@Kontrol)", paramsYeni);
            }
            catch (Exception ex)
            {
                string strErrorLog = "Hata No:00010- " + DateTime.Now + "\n";
                strErrorLog += "Hata Mesajı  :" + ex.Message + "\n";
                strErrorLog += "--------------------------------------------------------------------\n";
                System.IO.File.AppendAllText("ErrorLog.txt", strErrorLog);
            }
        }
        public int ScriptIDGonder()
        {
            int sid = 0;
            sid = Convert.ToInt32(DBLocal.MyScalar("Select top 1 SID from SQLScriptCalistirmaLog order by Tarih desc"));
            return sid;
        }
    }
}
