/*
 * Event handlers for the main automation form. Most buttons open a report, definition or settings
 * form, and some pick the window title from the current UI culture through General.CreateForm.
 * Closing depends on the shared kapansinmi flag. FormClosing cancels every close and shows the
 * grp_Kapat password panel until the flag is true. Btn_Tamam_Click sets the flag after a valid
 * password, announces shutdown on the hubs and ends the processes. The language switch sets the
 * same flag before restarting. Several handlers append failures to ErrorLog.txt in the working
 * directory instead of showing them.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravidor.Otomasyon.Otomasyon;
using System.Diagnostics;

using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon
{
    public partial class frmOtomasyon : XtraForm
    {

        /// <summary>
        /// dil değiştir
        /// </summary>
        private void Btn_Irak_Click(object sender, EventArgs e)
        {
            // Any failure while reading or writing the settings file, or while restarting, is
            // appended to ErrorLog.txt under code 00035 and nothing is shown to the user.
            try
            {
                if (DialogResult.OK == MessageBox.Show("Otomasyonun dili değişecek ve program yeniden başlatılacaktır.\nDevam etmek istiyormusunuz", "Dil Seçimi", MessageBoxButtons.OKCancel))
                {
                    // The settings file is read as a list of entries, and the culture name is kept
                    // at index 4.
                    DosyaIslemleri fi = new DosyaIslemleri(@"C:\Dravidor\local.elp");
                    ArrayList lo = new ArrayList();
                    lo = fi.DosyaOku();
                    // With five or more entries, index 4 is replaced in place. With fewer, "ar-IQ"
                    // is appended at the end, so a 3-entry list gets it at index 3.
                    if (lo.Count > 4)
                    {
                        lo.RemoveAt(4);
                        lo.Insert(4, "ar-IQ");
                    }
                    else
                        lo.Add("ar-IQ");


                    fi.DosyayaYaz(lo);
                    // The flag must be set before Restart, because Restart closes this form and
                    // FormClosing would otherwise cancel the close and show the password panel.
                    kapansinmi = true;
                    Application.Restart();
                }
            }
            catch (Exception ex)
            {
                string hata = "Hata No:00035- " + DateTime.Now + "\n";
                hata += "Hata Mesajı  :" + ex.Message + "\n";
                hata += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", hata);
            }
        }

        private void btnFiloYonetimi_Click(object sender, EventArgs e)
        {
            // The fleet form receives this form's ReaderList.
            FrmSantiye fs = new FrmSantiye(ReaderList);
            fs.Show();
        }


        //Filo raporu butonu
        private void Btn_FiloRapor_Click(object sender, EventArgs e)
        {
            FrmFiloRapor ffr = new FrmFiloRapor();
            ffr.Show();
        }

        private void Btn_IndirimliSatisRapor_Click(object sender, EventArgs e)
        {
            FrmIndirimliSatislar fis = new FrmIndirimliSatislar();
            fis.Show();
        }

        private void Btn_TasitTanima_Click(object sender, EventArgs e)
        {
            frmTasitTanima ftt = new frmTasitTanima();
            ftt.Show();
        }

        private void Btn_TTSorMTS_Click(object sender, EventArgs e)
        {
            FrmTTS_MTSRapor fmt = new FrmTTS_MTSRapor();
            fmt.Show();
        }

        private void frmOtomasyon_KeyDown(object sender, KeyEventArgs e)
        {
            // Only marks Alt+F4 as handled when the key reaches this handler. Any close that still
            // happens passes through FormClosing.
            if (e.Alt && e.KeyCode == Keys.F4)
            {

                e.Handled = true;
            }
        }

        private void frmOtomasyon_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!kapansinmi)
            {
                // Centres the panel horizontally on the primary monitor, taking its width as 200,
                // at a fixed top of 190. For example, a 1920-pixel-wide screen gives x = 860.
                grp_Kapat.Location = new Point((SystemInformation.PrimaryMonitorSize.Width - 200) / 2, 190);
                grp_Kapat.Visible = true;
                // Keeps the form open. Only a correct password in Btn_Tamam_Click, or the language
                // switch, sets kapansinmi so a later close goes through.
                e.Cancel = true;
                return;
            }
        }

        private void Btn_Tamam_Click(object sender, EventArgs e)
        {
            // Either the fixed text or the code produced by DravidorLoginCodeCreate is accepted;
            // any other input leaves the form open with no message.
            if (te_Sifre.Text == "EXIT_PASSWORD" || te_Sifre.Text == Parametre.DravidorLoginCodeCreate())
            {
                try
                {
                    // Publishes "SoftwareClosed|<dealer id>" on three hubs from a single try
                    // block. If one call throws, the calls after it are skipped, and the error is
                    // swallowed so closing still continues.
                    frmOnline.serverHubOnline.Invoke("Publish",
                        "SoftwareClosed" + "|" + BayiBilgileri.sttBayiId, BayiBilgileri.sttBayiId);
                    frmOnline.serverHub.Invoke("Publish", "SoftwareClosed" + "|" + BayiBilgileri.sttBayiId,
                        BayiBilgileri.sttBayiId);
                    FrmTankOtomasyon.serverHub.Invoke("Publish",
                        "SoftwareClosed" + "|" + BayiBilgileri.sttBayiId,
                        BayiBilgileri.sttBayiId);
                }
                catch (Exception)
                {

                }
               
                // Set before the processes are killed so that any FormClosing raised during
                // shutdown is not cancelled.
                kapansinmi = true;

                //Program kapatilirken ErrorLog dosyasina Automation kapandi diye yaz
                try
                {
                    // Writes a timestamp in dd.MM.yyyy HH:mm format. A failed write is ignored so
                    // it cannot stop the shutdown.
                    File.AppendAllText("ErrorLog.txt", "\n" + "Time : " + DateTime.Now.ToString("dd.MM.yyyy HH:mm") + " Automation was closed." + "\n");
                }
                catch (Exception)
                {

                }

                // Ends every running process named "Dravidor.Otomasyon", including this one, so
                // the rest of the shutdown never runs after the loop.
                Process[] process = Process.GetProcessesByName("Dravidor.Otomasyon");
                foreach (Process p in process)
                {
                    p.Kill();
                }

            }
        }

        private void Btn_Iptal_Click(object sender, EventArgs e)
        {
            // Only hides the panel. Because kapansinmi stays false, the next close attempt shows
            // the panel again.
            grp_Kapat.Visible = false;
        }

        private void te_Sifre_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter submits the password. Passing null sender and args works because
            // Btn_Tamam_Click reads neither.
            if (e.KeyChar=='\r')
            {
                Btn_Tamam_Click(null, null);
            }
        }

        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so this button shows the password panel unless kapansinmi
            // is already true.
            Close();
        }

        private void BtnMail_Click(object sender, EventArgs e)
        {
            MailBilgileri mail = new MailBilgileri();
            mail.Show();
        }

        /// <summary>
        /// tank mutabakat raporu
        /// </summary>
        private void Btn_Mutabakat_Click(object sender, EventArgs e)
        {
            // The title is chosen by the exact UI culture name. Only tr-TR, en and ar-IQ match, so
            // any other culture opens no form. ar-IQ reuses the Turkish title.
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                // Opened modally, so this handler waits until the report form closes.
                General.CreateForm(new FrmTankMutabakat(), true, "DRAVIDOR : Tank Mütabakat Raporu ").ShowDialog();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new FrmTankMutabakat(), true, "DRAVIDOR : Tank Reconciliation Report ").ShowDialog();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new FrmTankMutabakat(), true, "DRAVIDOR : Tank Mütabakat Raporu ").ShowDialog();
            }
        }

        private void Btn_TankKontrol_Click(object sender, EventArgs e)
        {
            // The tank control form is given every probe and screen list this form holds.
            FrmTankKontrolSistemi FrmTankKontrol = new FrmTankKontrolSistemi(TankEkranList, PList, HSMList, GPProbe, VProbeList, MepsanProbeList, _520SProbeList, OpwProbList, AsisV2PropList, FafnirProbeList, FafnirV2ProbeList, HectronicProbeList);
            FrmTankKontrol.Show();
        }

        private void Btn_VersiyonNumaraGoster_Click(object sender, EventArgs e)
        {
            // Same culture selection as the reconciliation report, but the form opens non-modally
            // with an explicit size.
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                General.CreateForm(new FrmVersiyonGoster(), "DRAVIDOR : Versiyon Numarası Raporlama", 453, 750).Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new FrmVersiyonGoster(), "DRAVIDOR : Version Number Reporting", 453, 750).Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new FrmVersiyonGoster(), "DRAVIDOR : Versiyon Numarası Raporlama", 453, 750).Show();
            }
        }

        private void frmOtomasyon_Load(object sender, EventArgs e)
        {
            //OBBERIO
            if (File.Exists(@"C:\Dravidor\Obberio.ico"))
            {
                // Only when the icon file exists, the form icon is replaced and the product name
                // in the title text is swapped for another name.
                Icon = new Icon(@"C:\Dravidor\Obberio.ico");
                Text = Text.Replace("DRAVIDOR", "GARVOZA");
            }
        }

        private void BtnPanoTanimlari_Click(object sender, EventArgs e)
        {
            // Culture-based title choice as above. Any culture outside the three listed opens
            // nothing.
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                General.CreateForm(new FrmYakitPanoTanimlari(), "DRAVIDOR : Yakit Pano Tanımları", 405, 360).Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new FrmYakitPanoTanimlari(), "DRAVIDOR : Fuel Board Description", 405, 360).Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new FrmYakitPanoTanimlari(), "DRAVIDOR : Yakit Pano Tanımları", 405, 360).Show();
            }
        }

        private void tabPageRaporlar_Enter(object sender, EventArgs e)
        {
          
            // Reads the first row of dtparam, so dtparam must hold at least one row. When
            // SifreliRapor is "1", a modal password form is shown every time the reports tab is
            // entered.
            if (dtparam.Rows[0]["SifreliRapor"].ToString() == "1")
            {
                if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                {
                    // The form reference and the "GR" argument are handed to the password form.
                    // Entries differ only in the title text.
                    General.CreateForm(new FrmSifre(this, "GR"), "DRAVIDOR : Şifre ", 145,305).ShowDialog();
                }
                else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
                {
                    General.CreateForm(new FrmSifre(this, "GR"), "DRAVIDOR : Password ", 145, 305).ShowDialog();
                }
                else if (Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
                {
                    General.CreateForm(new FrmSifre(this, "GR"), "DRAVIDOR : Password ", 145, 305).ShowDialog();
                }

            }
        }

        private void btn_MusteriTanima_Click(object sender, EventArgs e)
        {
            FrmMusteriTanima fmt = new FrmMusteriTanima();
            fmt.Show();
        }

        private void btn_Market_Click(object sender, EventArgs e)
        {
            try
            {
                // Looks up an open form by the name "MarketEkrn". If none is found, the stored
                // MarketEkrn instance is shown; otherwise that instance is brought to the front.
                if (Application.OpenForms["MarketEkrn"] == null)
                    MarketEkrn.Show();
                else
                    MarketEkrn.BringToFront();
            }
            catch (Exception ex)
            {

                // Any exception in the market handler is logged with code 00002 and is not shown
                // to the user.
                string hata = "Hata No:00002 - " + DateTime.Now + "\n";
                hata += "Hata Mesajı  :" + ex.Message + "\n";
                hata += "--------------------------------------------------------------------\n";
                File.AppendAllText("ErrorLog.txt", hata);
            }
        }

        private void btn_KmRaporu_Click(object sender, EventArgs e)
        {
            FrmKmRaporu frm = new FrmKmRaporu();
            frm.Show();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Opens the SignalR settings form non-modally, with the same title in every culture.
            General.CreateForm(new FrmSignalRSettings(), "DRAVIDOR : SignalR", 400, 425).Show();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only during explicit disposal. The base class is always
            // called afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
