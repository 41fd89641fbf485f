/*
 * Runs an endless loop that wakes every five minutes and checks running processes whose names
 * contain a fixed updater name. If none is found, it starts the updater executable from a fixed
 * path. If more than one is found, it kills all of them and starts one fresh copy. Errors in a
 * cycle are appended with a timestamp to a text log, and the next check comes after a longer
 * pause.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Dravidor.Otomasyon.Servis
{
    /// <summary>
    /// Starts, on construction, a background watcher that keeps one DravidorUpdate process running.
    /// Being a background thread, it does not keep the application alive on exit.
    /// </summary>
    public class DravidorUpdateKontrol
    {
        /// <summary>
        /// Each instance starts its own loop, so two instances would run two independent watchers.
        /// </summary>
        public DravidorUpdateKontrol()
        {
            
            ProgramThread = new Thread(ProgramKontrolMetodu);
            ProgramThread.IsBackground = true;
            ProgramThread.Priority = ThreadPriority.Lowest;
            ProgramThread.Start();
        }

        private Thread cl;

        public Thread ProgramThread
        {
            get { return cl; }
            set { cl = value; }
        }

        private void ProgramKontrolMetodu()
        {
            while (true)
            {
                try
                {
                    // 300000 ms is five minutes, and the first check happens only after this first
                    // wait.
                    Thread.Sleep(300000);

                    if(IsProcessOpen("DravidorUpdate") == false)
                     Process.Start("C:\\Dravidor\\DravidorUpdate.exe");
                    else
                    {
                        // With two matching processes, for example, both are killed and one is
                        // started, which leaves exactly one.
                        if (OpenProcessCount("DravidorUpdate") > 1)
                        {
                            KillProcess("DravidorUpdate");
                            Process.Start("C:\\Dravidor\\DravidorUpdate.exe");
                        }


                    }

                    
                }
                catch (Exception ex) { try { if (!File.Exists("C:/Dravidor/Update.txt")) File.Create("C:/Dravidor/Update.txt").Dispose();

                // Any error while writing the log is swallowed by the surrounding catch, so
                // logging never stops the loop.
                StreamWriter sw = File.AppendText("C:/Dravidor/Update.txt");
                        try
                        {
                            sw.WriteLine(DateTime.Now+ "\rHata :" + ex.Message);
                            sw.Close();
                        }
                        finally
                        {
                            if (sw != null) ((IDisposable)sw).Dispose();
                        }
                        } catch (Exception) { }

                        // After a failure this sleep adds to the one at the top of the loop, so
                        // the retry comes about ten minutes later.
                        Thread.Sleep(300000);
                    }
            }
        }

        /// <summary>
        /// Counts processes whose names contain the given text, so longer names that include it are
        /// counted too.
        /// </summary>
        private int OpenProcessCount(string name)
        {
            int sayi = 0;

            foreach (Process proc in Process.GetProcesses())
            {
                if (proc.ProcessName.Contains(name))
                    sayi += 1;
            }

            return sayi;

        }

        /// <summary>
        /// Kills every matching process, not just the extra copies.
        /// </summary>
        public void KillProcess(string name)
        {

            foreach (Process proc in Process.GetProcesses())
            {
                if (proc.ProcessName.Contains(name))
                {
                   proc.Kill();
                }
            }

        }

        /// <summary>
        /// Stops at the first process whose name contains the text.
        /// </summary>
        public bool IsProcessOpen(string name)
        {
            foreach (Process proc in Process.GetProcesses())
            {
                if (proc.ProcessName.Contains(name))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
