/*
 * Starts the WinForms application only when no other process of the same name is running, then
 * reads a settings file, may switch the UI culture, and runs one startup form. One of two check
 * forms runs if its marker DLL sits beside the executable; otherwise the form from Parametre runs.
 * Any exception escaping startup or the message loop is appended to a text log and, where allowed,
 * to the Windows Application event log.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using System.Diagnostics;
using System.IO;

namespace Dravidor.Otomasyon
{
    static class Program
    {

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            
            // The count includes this process, so more than one means another instance is running;
            // Main then returns without showing a form.
            if (Process.GetProcessesByName("Dravidor.Otomasyon").Length > 1)
                     {Application.Exit();}
             else
            {

                bool x = DataBaseConnection.GetMyProperty();
                try
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    DosyaIslemleri elp = new DosyaIslemleri(@"C:\Dravidor\local.elp");
                    System.Collections.ArrayList liste = new System.Collections.ArrayList();

                    liste = elp.DosyaOku();
                    // The fifth entry holds the culture name; a shorter list keeps the system
                    // culture.
                    if (liste.Count > 4)
                    {
                        // Only these three names are accepted, and the culture is set before any
                        // form is built so localized resources load in it.
                        if (liste[4].ToString() == "tr-TR" || liste[4].ToString() == "en" || liste[4].ToString() == "ar-IQ")
                            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(liste[4].ToString()); 
                    }
                    // This DLL is tested first, so if both exist mode 1 wins.
                    if (File.Exists(Application.StartupPath + "\\DevExpress.XtraElpCheckIt.v10.2.dll"))
                        Application.Run(new FrmCheckIt(1));
                    else
                        if (File.Exists(Application.StartupPath + "\\DevExpress.XtraElpCheckIt2.v10.2.dll"))
                            Application.Run(new FrmCheckIt(2));
                        else
                        {
                            Parametre prmt = new Parametre();
                            Application.Run(prmt.MainForm);
                        }
                }
                catch (Exception ex)
                {
                    String bilgi = "Hata No:00000 - " + DateTime.Now + "\n";
                    bilgi += "Hata Mesajı  :Program Hatası" + ex.Message + " Source- " + ex.Source
                        + " Data- " + ex.Data + "\n";
                    bilgi += "--------------------------------------------------------------------\n";
                    // A relative path, so the log lands in the current working directory.
                    System.IO.File.AppendAllText("ErrorLog.txt", bilgi);

                    string EventLogSource = "DravidorOtomasyon.ExceptionLog";
                    // Creating an event source needs administrative rights; without them the
                    // event-log entry is skipped and the error stays only in ErrorLog.txt above.
                    try
                    {
                        if (!EventLog.SourceExists(EventLogSource))
                        {
                            EventLog.CreateEventSource(EventLogSource, "Application");
                        }
                        EventLog evt = new EventLog();
                        evt.Source = EventLogSource;
                        // Formatting the inner exception uses its ToString, including its stack; a
                        // null inner exception prints empty.
                        String message = String.Format("Exception: {0} \n\nStack: {1} \n\nInnerEx: {2}", ex.Message, ex.StackTrace, ex.InnerException);
                        evt.WriteEntry(message, EventLogEntryType.Error);
                    }
                    catch (System.Security.SecurityException)
                    {
                    }
                }
            }
        }
    }
}
