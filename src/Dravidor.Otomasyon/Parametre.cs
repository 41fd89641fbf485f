/*
 * Runs the startup sequence for the automation program and then holds the settings it loads. The
 * constructor stops duplicate instances, unpacks any language and report archives left in
 * C:\Dravidor with WinRAR, installs a staged updater, and can run a SQL user script against the
 * local server. It then loops until the database connection test returns 1, loading parameters and
 * open-shift data and creating the main form. The static vardiyasay and vHKod carry shift state to
 * other code, and DravidorLoginCodeCreate derives a six-character daily code from dealer data. Any
 * exception thrown in the constructor is appended to ErrorLog.txt.
 */
using System;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Diagnostics;
using Microsoft.SqlServer.Management.Smo;
using System.Data.SqlClient;
using System.Collections;
using System.Threading;
using System.Net;

namespace Dravidor.Otomasyon
{
    public class Parametre
    {
        /// <summary>
        /// Created fresh on each pass of the connection loop in the constructor; SetParameters and
        /// VardiyaParam need it assigned before they are called.
        /// </summary>
        private Dravidor.Otomasyon.Data.DataBaseConnection DBLocal;

        private int connState;

        private byte otomasyon;
        private string bayiLisansNo;
        private byte vardiyaTakip;
        private byte vardiyaDurum;
        private string vardiyaKod;
        private DateTime vardiyatarih;
        private Form _mainForm;
        /// <summary>
        /// Static so that other code can read how many shifts are open; VardiyaParam sets it, and
        /// the constructor creates a shift when it is below 1.
        /// </summary>
        public static int vardiyasay = 0;
        /// <summary>
        /// Starts as an empty string, but VardiyaParam copies vardiyaKod into it; if no open shift
        /// row exists on the first load, that field is still null, so this becomes null.
        /// </summary>
        public static string vHKod = "";
        /// <summary>
        /// Field initializers run before the constructor body, so this reader exists when the
        /// constructor checks the first entry of the file.
        /// </summary>
        Data.DosyaIslemleri oku = new Data.DosyaIslemleri(@"C:\Dravidor\local.elp");
        public Parametre()
        {
            try
            {
                // isRunning counts processes with this executable's name; a count above 1 means
                // another copy is already running.
                if (isRunning())
                {
                    MessageBox.Show("Dravidor Otomasyon Zaten Çalışıyor.(Bu mesajdan sonra hepsi kapatılacaktır otomasyonu yeniden çalıştırınız)");
                    // Kills every process with this name, and that includes the current one when
                    // the executable carries this name.
                    KillProcess("Dravidor.Otomasyon");
                }

                if (!Directory.Exists(@"C:\Dravidor\Update\"))
                {
                    Directory.CreateDirectory(@"C:\Dravidor\Update\");
                }

                #region "Arapca ve İngilizce Kontrolleri"

                // Each archive is extracted and then deleted, so unpacking happens only once per
                // delivered archive. The target folder is emptied first so that no stale files
                // from an earlier extraction remain. Any failure is swallowed and startup
                // continues.
                if (File.Exists(@"C:\Dravidor\en.rar"))
                {
                    try
                    {
                        if (!Directory.Exists("C:\\Dravidor\\en")) Directory.CreateDirectory("C:\\Dravidor\\en");
                        else { foreach (string filename in Directory.GetFiles("C:\\Dravidor\\en")) { FileInfo fi = new FileInfo(filename); fi.Delete(); } }
                        Process prs = new Process();
                        // WinRAR's "e" command extracts files without their folder structure into
                        // the given directory.
                        prs.StartInfo = new ProcessStartInfo(@"C:\Program Files\WinRAR\WinRAR.exe", "e C:\\Dravidor\\en.rar C:\\Dravidor\\en");
                        prs.Start();
                        prs.WaitForExit();
                        prs.Dispose();
                        File.Delete(@"C:\Dravidor\en.rar");
                    }
                    catch (Exception) { }

                }

                if (File.Exists(@"C:\Dravidor\ar-IQ.rar"))
                {
                    try
                    {

                        if (!Directory.Exists("C:\\Dravidor\\ar-IQ")) Directory.CreateDirectory("C:\\Dravidor\\ar-IQ");
                        else { foreach (string filename in Directory.GetFiles("C:\\Dravidor\\ar-IQ")) { FileInfo fi = new FileInfo(filename); fi.Delete(); } }
                        Process prs = new Process();
                        prs.StartInfo = new ProcessStartInfo(@"C:\Program Files\WinRAR\WinRAR.exe", "e C:\\Dravidor\\ar-IQ.rar C:\\Dravidor\\ar-IQ");
                        prs.Start();
                        prs.WaitForExit();
                        prs.Dispose();
                        File.Delete(@"C:\Dravidor\ar-IQ.rar");
                    }
                    catch (Exception) { }
                }
                #endregion

                #region "Rapor Update Kontrolü"
              
                      if (File.Exists(@"C:\Dravidor\TTS_Report.rar"))
                                {
                                    try
                                    {

                                        // The old report file is deleted first, so after
                                        // extraction only the copy taken from the archive is left.
                                        if (File.Exists(@"C:\Dravidor\TTS_Report.frx"))
                                        {
                                            File.Delete(@"C:\Dravidor\TTS_Report.frx");
                                        }
                          
                                        Process prs = new Process();
                                        prs.StartInfo = new ProcessStartInfo(@"C:\Program Files\WinRAR\WinRAR.exe", "e C:\\Dravidor\\TTS_Report.rar C:\\Dravidor\\");
                                        prs.Start();
                                        prs.WaitForExit();
                                        prs.Dispose();
                                        File.Delete(@"C:\Dravidor\TTS_Report.rar");
                                    }
                                    catch (Exception) { }

                                }
                #endregion

                #region "Update Kontrol"

                WebClient myWebClient = new WebClient();
                Boolean process = processControl();


                // The staged updater is moved only while an updater process is running. If none
                // runs, the file stays in Update\ until a later start.
                if (File.Exists(@"C:\Dravidor\Update\DravidorUpdate.exe"))
                {
                    if (process)
                    {
                        // The running updater is killed first, and the pauses give it time to
                        // exit. A running executable on Windows cannot be overwritten, so the copy
                        // needs the file to be released.
                        KillProcess();
                        System.Threading.Thread.Sleep(1000);
                        // Given a local path, WebClient copies the file. This moves the staged
                        // updater from Update\ into C:\Dravidor.
                        myWebClient.DownloadFile(@"c:\dravidor\update\DravidorUpdate.exe", @"c:\dravidor\DravidorUpdate.exe");
                        System.Threading.Thread.Sleep(500);
                        System.IO.File.Delete(@"c:\dravidor\update\DravidorUpdate.exe");
                        System.Threading.Thread.Sleep(100);
                    }
                }
                // The process list is checked again because the kill above may have ended the
                // updater; the updater is launched only when none is running.
                process = processControl();
                if (process == false)
                {
                    bool yenidosya = System.IO.File.Exists(@"C:\Dravidor\DravidorUpdate.exe");
                    if (yenidosya)
                    {
                        System.Diagnostics.Process.Start(@"c:\Dravidor\DravidorUpdate.exe");
                    }
                }


                #region "SQLExpress Kullanıcı Kontrolü"
                ArrayList dosya;
                dosya = oku.DosyaOku();
                // A first entry of "0" triggers one-time setup: sqluser.sql runs against master on
                // localhost with Windows authentication, and then the new company database form
                // opens.
                if (Convert.ToString(dosya[0]) == "0")
                {
                    // create server connection
                    string connectionstring = @"Data Source=localhost;Initial Catalog=master;Integrated Security=true";
                    FileInfo file = new FileInfo(@"C:\Dravidor\sqluser.sql");
                    string script = file.OpenText().ReadToEnd();
                    SqlConnection myConn = new SqlConnection(connectionstring );
                    Server server = new Server(new Microsoft.SqlServer.Management.Common.ServerConnection(myConn));
                    // execute the script
                    server.ConnectionContext.ExecuteNonQuery(script);

                    UserControl control;
                    control = new Dravidor.Otomasyon.Otomasyon.FrmYeniFirmaVeritabanı("localhost");
                    Form frm;
                    frm = Dravidor.Otomasyon.Otomasyon.General.CreateForm(control, "DRAVIDOR : Veritabanı İşlemleri", 170, 250);
                    frm.ShowDialog();
                }
                #endregion


                // Loops until the connection test returns 1. After each failed test the connection
                // form is shown modally and a new connection is tried, so the loop ends only on
                // success or an exception.
                while (true)
                {
                        DBLocal = new Data.DataBaseConnection();
                        if (DBLocal.DataBaseConnectionTestSonuclandir() == 1)
                        {
                            #region "Data Versiyon Kontrol"

                            // Only constructed and never used afterwards; whatever version check
                            // it does happens in its constructor.
                            DataVersiyon65 DV = new DataVersiyon65();

                            #endregion
                           
                            ConnState = 1;
                            SetParameters();

                            Servis.Vardiya VardiyaKod = new Dravidor.Otomasyon.Servis.Vardiya();
                            // Must run before the vardiyasay check below, since that static count
                            // is set here.
                            VardiyaParam();
                            Servis.DravidorUpdateKontrol DravidorUpdate = new Servis.DravidorUpdateKontrol();

                            if (vardiyasay < 1)
                            {
                                VardiyaKod.VardiyaOlustur();
                             }

                            // With no dealer licence stored, the service password form is shown.
                            // The dealer and distributor form follows only if that step filled
                            // frmOtomasyon.dtset with at least one table.
                            if (string.IsNullOrEmpty(BayiLisansNo))
                            {
                                Form frmbaslangic = Dravidor.Otomasyon.Otomasyon.General.CreateForm(new FrmSifre("DT", frmOtomasyon.srLocal), "DRAVIDOR : Servis Şifre ", 145, 305); frmbaslangic.ShowDialog();
                                if (frmOtomasyon.dtset.Tables.Count > 0)
                                {
                                    Dravidor.Otomasyon.Otomasyon.General.CreateForm(new frmBayiDagiticiTanim(frmOtomasyon.dtset), "DRAVIDOR : Bayi ve Dağıtıcı Tanım İşlemleri", 417, 615).ShowDialog();
                                }
                            }

                            frmOtomasyon f = new frmOtomasyon();
                            MainForm = f;
                            // Leaving the loop here is the only normal exit; MainForm stays null
                            // if an exception is caught first.
                            break;
                        }
                        Form frmdb = new Dravidor.Otomasyon.Otomasyon.FrmDBConnection();
                        frmdb.ShowDialog();
                }


                #endregion

            }
            catch (Exception ex)
            {
                string HataMesaji = "Hata No:00047- " + DateTime.Now + "\n";
                HataMesaji += "Hata Mesajı  :" + ex.Message + "\n";
                HataMesaji += "--------------------------------------------------------------------" + "\n";
                // A relative path, so the log is written in the process's current working
                // directory.
                File.AppendAllText(@"ErrorLog.txt", HataMesaji);
            }
        }

        private static bool isRunning()
        {
            // Takes the file name after the last backslash of the executable path and strips
            // ".exe" or ".EXE"; for example "Dravidor.Otomasyon.exe" becomes "Dravidor.Otomasyon".
            // The current process is always in the list, so more than 1 means another copy exists.
            return Process.GetProcessesByName(Application.ExecutablePath.Substring(Application.ExecutablePath.LastIndexOf(@"\") + 1).Replace(".EXE", "").Replace(".exe", "")).Length > 1;

        }
        /// <summary>
        /// Kills every process named DravidorUpdate, so the updater executable can be replaced.
        /// </summary>
        public void KillProcess()
        {
            foreach (Process prs in Process.GetProcesses())
            {
                if (prs.ProcessName == "DravidorUpdate")
                    prs.Kill();
            }
        }
        public void KillProcess(string processname)
        {
            foreach (Process prs in Process.GetProcesses())
            {
                if (prs.ProcessName == processname)
                    prs.Kill();
            }
        }
        /// <summary>
        /// Returns true if at least one process named DravidorUpdate exists; it scans the whole
        /// process list rather than stopping at the first match.
        /// </summary>
        private Boolean processControl()
        {
            Boolean process = false;
            foreach (Process prs in Process.GetProcesses())
            {
                if (prs.ProcessName == "DravidorUpdate")
                    process = true;
            }
            return process;

        }

        public int ConnState
        {
            get { return connState; }
            set { connState = value; }
        }
        public bool Baslangıc { get; set; }
        public byte Otomasyon
        {
            get
            {
                return otomasyon;
            }
            set
            {
                otomasyon = value;
            }
        }
        public string BayiLisansNo
        {
            get
            {
                return bayiLisansNo;
            }
            set
            {
                bayiLisansNo = value;
            }
        }
        public byte VardiyaTakip
        {
            get
            {
                return vardiyaTakip;
            }
            set
            {
                vardiyaTakip = value;
            }
        }
        public byte VardiyaDurum
        {
            get
            {
                return vardiyaDurum;
            }
            set
            {
                vardiyaDurum = value;
            }
        }
        public string VardiyaKod
        {
            get
            {
                return vardiyaKod;
            }
            set
            {
                vardiyaKod = value;
            }
        }
        public DateTime VardiyaTarih
        {
            get
            {
                return vardiyatarih;
            }
            set
            {
                vardiyatarih = value;
            }
        }
        public void SetParameters()
        {
            // VardiyaTakip becomes 1 only when more than one row exists in Vardiya; with 0 or 1
            // rows it is set to 0.
            int numRec = Convert.ToInt32(DBLocal.MyScalar("Select count(VardiyaID) from Vardiya"));
            if (numRec > 1)
            {
                DBLocal.MyScalar("Update Parametreler set VardiyaTakip=" + 1);
            }
            else
            {
                DBLocal.MyScalar("Update Parametreler set VardiyaTakip=" + 0);
            }
            DataTable dt = DBLocal.GetDataTable("Select top 1 * from Parametreler");
            foreach (DataRow dr in dt.Rows)
            {
                // Columns are read by position and unboxed straight to byte, so columns 1 and 2 of
                // Parametreler must hold byte-typed values or the cast throws
                // InvalidCastException. "top 1" limits the loop to a single row.
                otomasyon = (byte)dr[1];
                vardiyaTakip = (byte)dr[2];
            }
            object lisansno = DBLocal.MyScalar("Select top 1 BayiLisansNo from BayiBilgisi");
            // With a null result the licence field keeps its earlier value, which starts as null,
            // and the constructor then asks for the service password.
            if (lisansno != null)
            {
                bayiLisansNo = lisansno.ToString();
            }
        }
        public Form MainForm
        {
            get { return _mainForm; }
            set { _mainForm = value; }
        }

        public void VardiyaParam()
        {
            // Counts rows of VardiyaHareketi whose VardiyaDurumu is 1, treated here as open
            // shifts.
            vardiyasay = Convert.ToInt32(DBLocal.MyScalar("Select count(VardiyaHID) from VardiyaHareketi where VardiyaDurumu=1"));

            DataTable dt = DBLocal.MyReader("Select * from VardiyaHareketi where VardiyaDurumu=1");
            // If several open rows come back, each one overwrites the fields, so the values from
            // the last row read win. Columns are taken by position: 4 for state, 2 for code, 3 for
            // date.
            foreach (DataRow dr in dt.Rows)
            {
                vardiyaDurum = Convert.ToByte(dr.ItemArray[4]);
                vardiyaKod = dr.ItemArray[2].ToString();
                vardiyatarih = Convert.ToDateTime(dr.ItemArray[3].ToString());
            }
            vHKod = vardiyaKod;
        }

        /// <summary>
        /// Static access to the shift code last loaded by VardiyaParam on any instance.
        /// </summary>
        public static string VardiyaKodu()
        {            
            return vHKod;
        }

        public static string DravidorLoginCodeCreate()
        {
            // The "/" in the format is the culture's date separator, so both "/" and "-" are
            // mapped to ".". This gives a day.month.year text that changes the code each day.
            string tarih = DateTime.Now.ToString("dd/MM/yyyy").Replace("/", ".").Replace("-", ".");
            string inputstring = string.Format("{0}-{1}-{2}", Dravidor.Otomasyon.Otomasyon.BayiBilgileri.sttBayiId.ToUpper(), Dravidor.Otomasyon.Otomasyon.BayiBilgileri.sttLisansNo.ToUpper(), tarih);
            string hashstr2 = "";

            SHA256CryptoServiceProvider sha256 = new SHA256CryptoServiceProvider();
            byte[] data;
            data = Encoding.UTF8.GetBytes(inputstring);
            // Hashes "BAYIID-LISANSNO-date" with SHA-256, both ids upper-cased, which gives 32
            // bytes and so 64 lowercase hex characters.
            data = sha256.ComputeHash(data);

            StringBuilder sb = new StringBuilder();
            foreach (Byte b in data)
            { sb.Append(b.ToString("x2").ToLower()); }
            hashstr2 = sb.ToString();
            string xx = "";

            string s1 = hashstr2;
            // Keeps only the decimal digits of the hex text, in order. For example, a hash
            // starting "a3f09" contributes "309".
            foreach (Char chr in s1)
            {
                if (Char.IsNumber(chr))
                {
                    xx += chr.ToString();
                }
            }
            // Picks the digits at positions 1, 23, 4, 15, 26 and 7, so at least 27 digits are
            // needed; with fewer, xx[26] throws IndexOutOfRangeException. The result is always six
            // digits, and ToUpper leaves them unchanged.
            string ss = string.Format("{0}{1}{2}{3}{4}{5}", xx[1], xx[23], xx[4], xx[15], xx[26], xx[7]).ToUpper();
            return ss;
        }
    }
}
