/*
 * Part of the main automation form: lookup helpers that map a device address, reader id, port name
 * or probe id onto the device objects in the form's lists, plus button and tab handlers that open
 * the setup, report and shift forms. The reader-id lookups first query the local database to turn
 * a reader id into a port name. They then scan one in-memory list for the object bound to that
 * port. The list-scanning helpers catch their own exceptions, append a numbered entry to
 * ErrorLog.txt and return null or whatever they collected, so callers must check the result. Most
 * handlers choose a window title for the culture names tr-TR, en or ar-IQ, with ar-IQ reusing the
 * Turkish text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Otomasyon;
using Dravidor.Otomasyon.Servis;
using RFIDReader.Automation;

namespace Dravidor.Otomasyon
{
    /// <summary>
    /// Ana Ekran "frmOtomasyon Sınıfının" kodlarını içeren kod sayfasıdır
    /// </summary>
    public partial class frmOtomasyon : DevExpress.XtraEditors.XtraForm
    {
        #region FrmMain class specific Methods
        /// <summary>
        /// Bu metot cihazının olması gerekein ucbeyini döndürür.
        /// </summary>
        /// <param name="adres">
        /// Teosis Cihaz Adresi
        /// </param>
        /// <returns>
        /// Teosis cihzazına karşılık gelen ucbeyin döndürülür. Eğer ucbeyin yok ise null döndürülür
        /// </returns>
        internal UcBeyin UcBeyinBul(byte adres, string portid)
        {
            // Returns the first screen whose Adres and PortID both match, so the same address used
            // on two different ports still resolves to separate entries; adres 5 on port "1" and
            // adres 5 on port "2" are told apart only by portid.
            try
            {
                foreach (UcBeyin ucbeyin in EkranList)
                {
                    if (ucbeyin.Adres == adres)
                        if (ucbeyin.PortID == portid)
                            return ucbeyin;
                } 
            }
            catch (Exception ex)
            {
                // Each log entry is the error code, the local timestamp and the exception message,
                // followed by a dashed separator. AppendAllText creates ErrorLog.txt in the
                // current working directory if it is absent, and every failure adds another entry.
                string hata = "Hata No:00024- " + DateTime.Now + "\n";
                hata += "Hata Mesajı  :" + ex.Message + "\n";
                hata += "--------------------------------------------------------------------\n";
                System.IO.File.AppendAllText("ErrorLog.txt", hata);
            }
            // Reached both when no screen matches and when the scan threw, so a null result does
            // not by itself say which of the two happened.
            return null;
        }

        public System.Data.DataTable KartokuyucuKontrol()
        {
            // Returns every Port row whose Parametre column is 'K'. There is no try block here, so
            // a database exception reaches the caller instead of the error log.
            return DBLocal.GetDataTable("Select * from Port where Parametre='K'");
        }

        public RFIDReader.Automation.RFID RfidBul(string readerid)
        {
            try
            {
                // Translates the reader id into the name of its port through the KartOkuyucu–Port
                // join. A null id is turned into an empty string, and each single quote is doubled
                // inside the literal, so an id A'B is sent as 'A''B'. Any exception from the query
                // or from ToString on its result goes to the catch below.
                string portadi = DBLocal.MyScalar("Select PortAdi from Port inner join KartOkuyucu on KartOkuyucu.PortID=Port.PortID where KartOkuyucu.KartOkuyucuID='" + (readerid ?? string.Empty).Replace("'", "''") + "'").ToString();

                // The first RFID object whose serial port name equals the looked-up port name is
                // returned; if several readers share one port, the later ones are never found.
                foreach (RFIDReader.Automation.RFID rfid in this.rfidList)
                {
                    if (rfid.SerPort.PortName == portadi)
                    {
                        return rfid;
                    }
                }
            }
            catch (Exception ex)
            {
                // Code 00020 is also written by the three tray and module lookups below, so only
                // the message text tells these four failures apart in the log.
                string hata = "Hata No:00020- " + DateTime.Now + "\n";
                hata += "Hata Mesajı  :" + ex.Message + "\n";
                hata += "--------------------------------------------------------------------\n";
                System.IO.File.AppendAllText("ErrorLog.txt", hata);
            }
            return null;
        }
        public Dravidor.Otomasyon.Otomasyon.TuvaModul TuvaModulBul(string readerid)
        {
            try
            {
                // Same reader-to-port query as RfidBul, but the resulting port name is matched
                // against the tray modules' serial ports instead of the RFID list.
                string portadi = DBLocal.MyScalar("Select PortAdi from Port inner join KartOkuyucu on KartOkuyucu.PortID=Port.PortID where KartOkuyucu.KartOkuyucuID='" + (readerid ?? string.Empty).Replace("'", "''") + "'").ToString();

                // The list is scanned in order and the first module on the matching port wins; an
                // unmatched port name falls through to the null return.
                foreach (TuvaModul tmodul in this.tuvaModulList)
                {
                    if (tmodul.SeriPort.PortName == portadi)
                    {
                        return tmodul;
                    }
                }
            }
            catch (Exception ex)
            {
                string hata = "Hata No:00020- " + DateTime.Now + "\n";
                hata += "Hata Mesajı  :" + ex.Message + "\n";
                hata += "--------------------------------------------------------------------\n";
                System.IO.File.AppendAllText("ErrorLog.txt", hata);
            }
            return null;
        }
        public Dravidor.Otomasyon.Otomasyon.TuvaModul2 TuvaModul2Bul(string readerid)
        {
            try
            {
                // Same port-name query again; only the list searched (tuvaModul2List) and the
                // returned type differ from TuvaModulBul.
                string portadi = DBLocal.MyScalar("Select PortAdi from Port inner join KartOkuyucu on KartOkuyucu.PortID=Port.PortID where KartOkuyucu.KartOkuyucuID='" + (readerid ?? string.Empty).Replace("'", "''") + "'").ToString();

                foreach (TuvaModul2 tmodul in this.tuvaModul2List)
                {
                    if (tmodul.SeriPort.PortName == portadi)
                    {
                        return tmodul;
                    }
                }
            }
            catch (Exception ex)
            {
                string hata = "Hata No:00020- " + DateTime.Now + "\n";
                hata += "Hata Mesajı  :" + ex.Message + "\n";
                hata += "--------------------------------------------------------------------\n";
                System.IO.File.AppendAllText("ErrorLog.txt", hata);
            }
            return null;
        }

        public Dravidor.Otomasyon.Otomasyon.AsisCobraModul AsisCobraModulBul(string readerid)
        {
            try
            {
                // Same port-name query, here resolved against asisCobraModulList; a reader id with
                // no port row ends in the catch or in the null return below.
                string portadi = DBLocal.MyScalar("Select PortAdi from Port inner join KartOkuyucu on KartOkuyucu.PortID=Port.PortID where KartOkuyucu.KartOkuyucuID='" + (readerid ?? string.Empty).Replace("'", "''") + "'").ToString();

                foreach (AsisCobraModul tmodul in this.asisCobraModulList)
                {
                    if (tmodul.SeriPort.PortName == portadi)
                    {
                        return tmodul;
                    }
                }
            }
            catch (Exception ex)
            {
                string hata = "Hata No:00020- " + DateTime.Now + "\n";
                hata += "Hata Mesajı  :" + ex.Message + "\n";
                hata += "--------------------------------------------------------------------\n";
                System.IO.File.AppendAllText("ErrorLog.txt", hata);
            }
            return null;
        }

        /// <summary>
        /// Bu metot portun writerını bulur
        /// </summary>
        /// <param name="portAdi">
        /// Bulunmak istenilen writerın bulunacağı port
        /// </param>
        /// <returns>
        /// Portun writerı
        /// </returns>
        internal TeosisWriter WriterBul(string portAdi, string tcpport)
        {
            try 
            {
                // Writers are matched differently by the kind of port they wrap, and writers whose
                // PortBase is neither type are skipped.
                foreach (TeosisWriter writer in this.Writers)
                {
                    if (writer.PortBase is SeriPort)
                    {
                        // For a serial writer the stored name must equal portAdi exactly; tcpport
                        // is ignored on this branch.
                        if (writer.PortBase.PortAdi == portAdi) return writer;
                    }
                    else if (writer.PortBase is TcpIPPort)
                    {
                        // A TCP writer's PortAdi holds host and port joined by a colon, so portAdi
                        // "HOST" with tcpport "5000" matches only a writer named "HOST:5000".
                        if (writer.PortBase.PortAdi == portAdi + ":" + tcpport) return writer;
                    }
                } 
            }
            catch (Exception ex)
            {
                string hata = "Hata No:00021- " + DateTime.Now + "\n";
                hata += "Hata Mesajı  :" + ex.Message + "\n";
                hata += "--------------------------------------------------------------------\n";
                System.IO.File.AppendAllText("ErrorLog.txt", hata);
            }
            return null;
        }

        internal List<Arabirim> ArabirimBul(string portid)
        {
            try
            {
                List<Arabirim> ret = new List<Arabirim>();
                // Collects every interface bound to the given port id, keeping the list order; a
                // port with no interfaces yields an empty list, not null.
                foreach (Arabirim amodel in this.ArabirimListesi)
                {
                    if (amodel.PortID == portid)
                    {
                        ret.Add(amodel);
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                string hata = "Hata No:00022- " + DateTime.Now + "\n";
                hata += "Hata Mesajı  :" + ex.Message + "\n";
                hata += "--------------------------------------------------------------------\n";
                System.IO.File.AppendAllText("ErrorLog.txt", hata);
                // Null is returned only when the scan throws, which lets callers tell a failure
                // apart from a port that simply has no interfaces.
                return null;
            }
        }

        /// <summary>
        /// Belirtilen Comn portu kullanılan port nesnesini bulur
        /// </summary>
        /// <param name="comAdi">
        /// Comport
        /// </param>
        /// <returns>
        /// Nesne Döndürülür
        /// </returns>
        internal SeriPort PortBul(string comAdi)
        {
            try 
            {
                // Compares against the PortName of the underlying serial port object; string
                // equality here is ordinal and case-sensitive, so "COM3" does not match "com3".
                foreach (SeriPort port in Portlist)
                {
                    if (port.Port.PortName == comAdi)
                        return port;
                } 
            }
            catch (Exception ex)
            {
                string hata = "Hata No:00023- " + DateTime.Now + "\n";
                hata += "Hata Mesajı  :" + ex.Message + "\n";
                hata += "--------------------------------------------------------------------\n";
                System.IO.File.AppendAllText("ErrorLog.txt", hata);
            }
            return null;
        }

        /// <summary>
        ///Teosis Adesei alır ve eğer bu adreste 2 veya daha fazla pompa beyinleri var ise onları döndürür.
        /// </summary>
        /// <param name="adres">
        /// Teosis Adresi
        /// </param>
        /// <returns>
        /// Yer alan pompaların beyinleri
        /// </returns>
        internal List<UcBeyin> UcPompaBul(byte adres)
        {
            // The list is created outside the try, so if the scan throws, the screens already
            // collected are still returned rather than null.
            List<UcBeyin> ret = new List<UcBeyin>();
            try
            {
                // Unlike UcBeyinBul, only the address is compared, so screens with that address on
                // every port are returned together.
                foreach (UcBeyin pompa in this.EkranList)
                {
                    if (pompa.Adres == adres)
                        ret.Add(pompa);
                }
            }
            catch (Exception ex)
            {
                // Shares code 00024 with UcBeyinBul, so the log alone does not show which of the
                // two address lookups failed.
                string hata = "Hata No:00024- " + DateTime.Now + "\n";
                hata += "Hata Mesajı  :" + ex.Message + "\n";
                hata += "--------------------------------------------------------------------\n";
                System.IO.File.AppendAllText("ErrorLog.txt", hata);
            }
            return ret;
        }
        #endregion

        #region FrmMain class specific Events

        /// <summary>
        /// Ana Ekrandaki Onliine Ekranı Butonuna Basıldığındaki işlemleri gerçekleştirir.
        /// </summary>
        /// <param name="sender">
        /// The object sender.
        /// </param>
        /// <param name="e">
        /// The EventArgs e.
        /// </param>
        private void btnOtomasyonEkrani_Click(object sender, EventArgs e)
        {
            try
            {
                // OpenForms is searched by the form's Name property; when no open form carries
                // that name the stored Ekrn instance is shown, otherwise it is only raised.
                if (Application.OpenForms["Ekrn"] == null)
                {
                    Ekrn.Show();
                }
                else
                {
                    Ekrn.BringToFront();
                }
            }
            catch (Exception ex)
            {
                // Any failure while showing or raising the screen is only logged; the user sees
                // nothing.
                string hata = "Hata No:00002 - " + DateTime.Now + "\n";
                hata += "Hata Mesajı  :" + ex.Message + "\n";
                hata += "--------------------------------------------------------------------\n";
                System.IO.File.AppendAllText("ErrorLog.txt", hata);
            }
        }

        /// <summary>
        /// Ana ekrandaki Dağıtıcı Tanımla Butonu Basıldığındaki İşlemleri Gerçekleştirir.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void DagiticTanimla(object sender, EventArgs e)
        {
            try
            {
                // Rows are cleared first and then the tables themselves are removed, so the set is
                // completely empty before the password dialog runs.
                dtset.Clear();
                dtset.Tables.Clear();
                if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                {
                    // The dialog is modal and receives the "DT" mode and srLocal; this handler
                    // waits here until it closes.
                    General.CreateForm(new FrmSifre("DT", srLocal), "DRAVIDOR : Servis Şifre ", 145, 305).ShowDialog();
                }
                else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en")
                {
                    General.CreateForm(new FrmSifre("DT", srLocal), "DRAVIDOR : Service Password ", 145, 305).ShowDialog();
                }
                else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
                {
                    General.CreateForm(new FrmSifre("DT", srLocal), "DRAVIDOR : Servis Şifre ", 145, 305).ShowDialog();
                }
                // Because the set was emptied just before the dialog, the count is above zero only
                // if tables were added to it between the Clear and this check, which is what gates
                // the dealer form.
                if (dtset.Tables.Count > 0)
                {
                    if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                    {
                        // The dealer and distributor form receives the same DataSet instance the
                        // dialog populated.
                        General.CreateForm(new frmBayiDagiticiTanim(dtset), "DRAVIDOR : Bayi ve Dağıtıcı Tanım İşlemleri", 417, 615).ShowDialog();
                    }
                    else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en")
                    {
                        General.CreateForm(new frmBayiDagiticiTanim(dtset), "DRAVIDOR : Dealer and Distributor Description Operations", 417, 615).ShowDialog();
                    }
                    else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
                    {
                        General.CreateForm(new frmBayiDagiticiTanim(dtset), "DRAVIDOR : Bayi ve Dağıtıcı Tanım İşlemleri", 417, 615).ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                string hata = "Hata No:00025- " + DateTime.Now + "\n";
                hata += "Hata Mesajı  :" + ex.Message + "\n";
                hata += "--------------------------------------------------------------------\n";
                System.IO.File.AppendAllText("ErrorLog.txt", hata);
            }
        }

        /// <summary>
        /// Ana Ekrandaki Yakıt Tanım Butonu Basıldığındaki İşlemleri Gerçekleştirir.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnYakitTanimlari_Click(object sender, EventArgs e)
        {
            // Only the exact culture names tr-TR, en and ar-IQ are handled; a name such as en-US
            // or de-DE matches no branch and the click opens nothing.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                // ShowDialog blocks the main form until the fuel definition form is closed.
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.frmYakitTanim(), "DRAVIDOR : Yakıt Tanım İşlemleri", 460, 670).ShowDialog();
            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.frmYakitTanim(), "DRAVIDOR : Fuel Description Operations", 460, 670).ShowDialog(); 
            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.frmYakitTanim(), "DRAVIDOR : Yakıt Tanım İşlemleri", 460, 670).ShowDialog();
            }
        }

        /// <summary>
        /// Ana Ekrandaki Pompa Tanım Butonu Basıldığındaki İşlemleri Gerçekleştirir.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnPompaTanim_Click(object sender, EventArgs e)
        {
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                // The pump definition form is opened modally with a 690 by 1100 size passed to
                // General.CreateForm.
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmAdaPompaList(), "DRAVIDOR : Pompa Tanım İşlemleri", 690, 1100).ShowDialog();
            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmAdaPompaList(), "DRAVIDOR : Pump Description Operations", 690, 1100).ShowDialog();
            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmAdaPompaList(), "DRAVIDOR : Pompa Tanım İşlemleri", 690, 1100).ShowDialog();
            }
        }


        /// <summary>
        /// Ana Ekrandaki İstasyon Cari Rapor Butonu Basıldığındaki İşlemleri Gerçekleştirir.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnIstasyonCariRapor_Click(object sender, EventArgs e)
        {
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                // Show is modeless, so each click creates and opens another independent report
                // window alongside the existing ones.
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.frmIstasyonCariRapor(), "DRAVIDOR : İstasyon Cari Rapor", 650, 1160).Show();
            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.frmIstasyonCariRapor(), "DRAVIDOR : Stations Customer Report", 650, 1160).Show();
            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.frmIstasyonCariRapor(), "DRAVIDOR : İstasyon Cari Rapor", 650, 1160).Show();
            }
            
        }
       
        /// <summary>
        /// Ana Ekrandaki Pompacı Kart-Cari Eşleştirme Butonu Basıldığındaki İşlemleri Gerçekleştirir.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void BtnPompaciKartlari_Click(object sender, EventArgs e)
        {
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                // A new card–customer matching form is created per click and shown without
                // blocking the main form.
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmPompaKartıCariEslestir(), "DRAVIDOR : Kartlar Cariler", 487, 900).Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmPompaKartıCariEslestir(), "DRAVIDOR : Cards and Customers", 487, 900).Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmPompaKartıCariEslestir(), "DRAVIDOR : Kartlar Cariler", 487, 900).Show();
            }
        }
       
        /// <summary>
        /// Ana Ekrandaki Cari Kart Tanım Butonu Basıldığındaki İşlemleri Gerçekleştirir.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void BtnCariKartTnm_Click(object sender, EventArgs e)
        {
            // The form stays null when the culture matches no branch; the click then opens nothing.
            Form form = null;
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                form = General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmCariKartlar(), "DRAVIDOR : Cari Kartlar", 500, 750);
            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                form = General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmCariKartlar(), "DRAVIDOR : Customers", 500, 750); 
            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                form = General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmCariKartlar(), "DRAVIDOR : Cari Kartlar", 500, 750);
            }
            if (form == null)
                return;
            // With GrowAndShrink the window resizes to fit its contents, so the 500 by 750 passed
            // to CreateForm may not be the final size.
            form.AutoSize = true;
            form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            form.ShowDialog();
        }

        /// <summary>
        /// Birim Fiyatların Anlık Olarak Pompalara Gönderilmesini Sağlar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnBirimFiyat_Click(object sender, EventArgs e)
        {
            // A new price form is built on every click and receives the shared IsList and Ekrn
            // objects rather than copies made here.
            frmFiyat frm = new frmFiyat(this.IsList, this.Ekrn);
            frm.Show();
        }
        /// <summary>
        /// Ana Ekrandaki Tank Otomasyonu Butonu Basıldığındaki İşlemleri Gerçekleştirir.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTankOtomasyonu_Click(object sender, EventArgs e)
        {
            // The tank screen is a single stored instance; its back colour and maximize box are
            // set each time it is shown while not already open, and when it is open it is only
            // brought forward.
            if (Application.OpenForms["ftankotomasyon"] == null)
            {
                ftankotomasyon.BackColor = System.Drawing.SystemColors.Window;
                ftankotomasyon.MaximizeBox = true;
                ftankotomasyon.Show();
            }
            else
            {
                ftankotomasyon.BringToFront();
            }

        }
        /// <summary>
        /// Ana Ekrandaki Tank Tanım Butonu Basıldığındaki İşlemleri Gerçekleştirir.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnTankTnm_Click(object sender, EventArgs e)
        {
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                // Modeless, so the tank definition form can stay open while the main form is used.
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmTank(), "DRAVIDOR : Tank İşlemleri", 520, 660).Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmTank(), "DRAVIDOR : Tank Operations", 520, 660).Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmTank(), "DRAVIDOR : Tank İşlemleri", 520, 660).Show();
            }
        }



        public Dravidor.Otomasyon.Otomasyon.Prop ProbBul(string adres)
        {
            try
            {
                List<Dravidor.Otomasyon.Otomasyon.Prop> ret = new List<Dravidor.Otomasyon.Otomasyon.Prop>();
                // PropListesi is called on every lookup, and every probe whose PropID equals adres
                // is gathered before anything is returned.
                foreach (Dravidor.Otomasyon.Otomasyon.Prop pt in this.proplar.PropListesi())
                {
                    if (pt.PropID == adres)
                        ret.Add(pt);
                }
                // With duplicate ids the first collected probe is returned; with none, indexing
                // the empty list throws, which the catch turns into a logged 00026 entry and a
                // null result.
                return ret[0];
            }
            catch (Exception ex)
            {
                string hata = "Hata No:00026- " + DateTime.Now + "\n";
                hata += "Hata Mesajı  :" + ex.Message + "\n";
                hata += "--------------------------------------------------------------------\n";
                System.IO.File.AppendAllText("ErrorLog.txt", hata);
                return null;
            }
        }

        /// <summary>
        /// Ana Ekrandaki Satış Raporu Butonu Basıldığındaki İşlemleri Gerçekleştirir.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void BtnSatisRapor_Click(object sender, EventArgs e)
        {
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                // This uses the CreateForm overload that takes a flag and a title but no size.
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmPompaSatislari(), true, "DRAVIDOR : Pompa Satislari").Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmPompaSatislari(), true, "DRAVIDOR : Pump Sales").Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmPompaSatislari(), true, "DRAVIDOR : Pompa Satislari").Show();
            }
        }
        private void TabPageTanimlamalar_Enter(object sender, EventArgs e)
        {
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                // The password dialog receives this form itself and the "GT" mode, and it is shown
                // modally every time the definitions tab is entered, not only the first time.
                General.CreateForm(new FrmSifre(this, "GT"), "DRAVIDOR : Şifre ", 145, 305).ShowDialog();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new FrmSifre(this, "GT"), "DRAVIDOR : Password ", 145, 305).ShowDialog();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new FrmSifre(this, "GT"), "DRAVIDOR : Şifre ", 145, 305).ShowDialog();
            }
        }

        private void BtnVardiyaIslem_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the first row of dtparam; a value of "1" requires the shift password,
                // anything else opens the shift form directly. If dtparam has no rows the indexer
                // throws and the catch logs code 00027.
                if (this.dtparam.Rows[0]["SifreliVardiya"].ToString() == "1")
                {
                    string unvan = string.Empty;
                    // Only the exact name en gets the English prompt; every other culture,
                    // including ar-IQ and unlisted ones, falls to the Turkish branch below.
                    if (Thread.CurrentThread.CurrentUICulture.Name == "en")
                    {
                        // The typed password comes back through the ref argument, and it is
                        // checked only when the input box returns OK.
                        if (System.Windows.Forms.DialogResult.OK == InputBox.Input("Password", "Enter the password required for the shift operation.", ref unvan))
                        {
                            // ISNULL maps a stored null password to an empty string, so in that
                            // case an empty entry passes the check.
                            DataTable dtsifre = DBLocal.SelectSQLCalistir("select ISNULL(Sifre,'') As Sifre from Yetkilendirme where ModulAdi='Vardiya'");
                            // If the table has no Vardiya row, nothing is opened and no message is
                            // shown.
                            if (dtsifre.Rows.Count > 0)
                                if (unvan == dtsifre.Rows[0]["Sifre"].ToString())
                                {
                                    // The frmvard field is replaced on every successful open, so
                                    // it always refers to the most recently created shift form.
                                    frmvard = new FrmVardiya(tank_ekranList, IsList);
                                    // Setting Name gives the form a fixed key under which it can
                                    // be found in Application.OpenForms.
                                    frmvard.Name = "frmvard";
                                    General.CreateForm(frmvard, "DRAVIDOR : Shift Operations", 650, 1100).Show();
                                }
                                else
                                {
                                    MessageBox.Show("You entered the wrong password", "Notice");
                                }
                        }
                    }
                    else
                    {
                        if (System.Windows.Forms.DialogResult.OK == InputBox.Input("Şifre", "Vardiya işlemi için gerekli olan şifrenizi giriniz.", ref unvan))
                        {
                            // Same Yetkilendirme lookup as the English branch; only the prompt and
                            // message texts differ.
                            DataTable dtsifre = DBLocal.SelectSQLCalistir("select ISNULL(Sifre,'') As Sifre from Yetkilendirme where ModulAdi='Vardiya'");
                            if (dtsifre.Rows.Count > 0)
                                if (unvan == dtsifre.Rows[0]["Sifre"].ToString())
                                {
                                    frmvard = new FrmVardiya(tank_ekranList, IsList);
                                    frmvard.Name = "frmvard";
                                    General.CreateForm(frmvard, "DRAVIDOR : Vardiya İşlemleri", 650, 1100).Show();
                                }
                                else
                                {
                                    MessageBox.Show("Hatalı şifre girdiniz", "Uyarı");
                                }
                        }
                    }
                }
                else
                {
                    // Password-free path: the shift form is built once and only its title depends
                    // on the culture, with every non-en culture getting the Turkish title.
                    frmvard = new FrmVardiya(tank_ekranList, IsList);
                    frmvard.Name = "frmvard";
                    if (Thread.CurrentThread.CurrentUICulture.Name == "en")
                    {
                        General.CreateForm(frmvard, "DRAVIDOR : Shift Operations", 650, 1100).Show();
                    }
                    else
                    {
                        General.CreateForm(frmvard, "DRAVIDOR : Vardiya İşlemleri", 650, 1100).Show();
                    }
                }
            }
            catch (Exception ex)
            {
                string hata = "Hata No:00027- " + DateTime.Now + "\n";
                hata += "Hata Mesajı  :" + ex.Message + "\n";
                hata += "--------------------------------------------------------------------\n";
                System.IO.File.AppendAllText("ErrorLog.txt", hata);
            }
        }

        private void BtnVardiyaTnm_Click(object sender, EventArgs e)
        {
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                // The shift definition form is modal, unlike the shift operations form above,
                // which is shown modeless.
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmVardiyaMain(), "DRAVIDOR : Vardiya İşlemleri", 530, 1010).ShowDialog();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmVardiyaMain(), "DRAVIDOR : Shift Operations", 530, 1010).ShowDialog();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmVardiyaMain(), "DRAVIDOR : Vardiya İşlemleri", 530, 1010).ShowDialog(); 
            }
        }

        private void BtnKartTanim_Click(object sender, EventArgs e)
        {
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                // The card definition form receives the form's ReaderList.
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmKartTanim(this.ReaderList), "DRAVIDOR : Kart Tanımları", 590, 405).Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmKartTanim(this.ReaderList), "DRAVIDOR : Card Definition", 590, 405).Show(); 
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmKartTanim(this.ReaderList), "DRAVIDOR : Kart Tanımları", 590, 405).Show();
            }
        }

        private void BtnKartTuruTanim_Click(object sender, EventArgs e)
        {
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                // A new card type form is opened modelessly on each click with a 450 by 960 size.
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmKartTuruTanim(), "DRAVIDOR : Kart Türü Tanımla", 450, 960).Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmKartTuruTanim(), "DRAVIDOR : Card Type Definitions", 450, 960).Show(); 
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmKartTuruTanim(), "DRAVIDOR : Kart Türü Tanımla", 450, 960).Show();
            }
        }
        private void btnGunlukRapor_Click(object sender, EventArgs e)
        {
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                // The daily report opens modelessly, so several report windows can be open at the
                // same time.
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.frmGunlukRapor(), "DRAVIDOR : Günlük Rapor", 625, 1160).Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.frmGunlukRapor(), "DRAVIDOR : Daily Report", 625, 1160).Show(); 
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.frmGunlukRapor(), "DRAVIDOR : Günlük Rapor", 625, 1160).Show();
            }
        }

        private void btnGenelRapor_Click(object sender, EventArgs e)
        {
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                // The general report uses a 725 by 1160 size; unlisted cultures open nothing.
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmGenelRapor(), "DRAVIDOR : Genel Rapor", 725, 1160).Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmGenelRapor(), "DRAVIDOR : General Report", 725, 1160).Show(); 
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.FrmGenelRapor(), "DRAVIDOR : Genel Rapor", 725, 1160).Show();
            }
        }

        private void BtnPersonelRapor_Click(object sender, EventArgs e)
        {
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
            {
                // The staff report opens at 450 by 1000; the ar-IQ branch reuses the Turkish title
                // as in the other handlers.
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.frmPersonelRapor(), "DRAVIDOR : Personel Raporu", 450, 1000).Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.frmPersonelRapor(), "DRAVIDOR : Staff Report", 450, 1000).Show();
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "ar-IQ")
            {
                General.CreateForm(new Dravidor.Otomasyon.Otomasyon.frmPersonelRapor(), "DRAVIDOR : Personel Raporu", 450, 1000).Show(); 
            }
        }
        #endregion
    }
}
