/*
 * Lets the user pick the next shift and confirm the change of shift. The list constructor fills
 * the combo box from the shift list and preselects the shift that follows the open shift code.
 * Confirming (vardiyaAc) first mails a PDF shift report built from the node focused in
 * FrmVardiya's tree. It then closes the current shift, opens the chosen one, and may query pump
 * totals over serial links and write text and Excel exports, as the parameter row dictates. One
 * vardiya instance is shared by every step. Cancel only closes the host form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Dravidor.Otomasyon.Servis;
using Dravidor.Otomasyon.Data;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmVardiyaSec  : UserControl 
    {
        #region Fields (6) 

        /// <summary>
        /// Single shift service instance used by the constructor, vardiyaAc, VardiyaMailGonder and
        /// VardiyaSonIdBul.
        /// </summary>
        private Vardiya vardiya = new Vardiya();
        /// <summary>
        /// Filled only by the list constructor; VardiyaBul searches it, so after the parameterless
        /// constructor it stays empty and every lookup returns an empty string.
        /// </summary>
        private DataTable dtVardiya = new DataTable();
        private DataBaseConnection dbc = new DataBaseConnection();
        /// <summary>
        /// Set in vardiyaAc to the chosen combo text, in the form "&lt;VardiyaKodu&gt; -
        /// &lt;VardiyaAdi&gt;".
        /// </summary>
        private string secilen;
        /// <summary>
        /// Devices whose totals are queried after the new shift opens; only entries whose interface
        /// uses a serial port are queried.
        /// </summary>
        private List<Islem> islist;
        public static int totalsayac;
        #endregion Fields 

        #region Properties (2) 

        public string Secilen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return secilen; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { secilen = value; }
        }

        public List<Islem> Islist
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return islist; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { islist = value; }
        }

        #endregion Properties 

        #region Constructors (2) 

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmVardiyaSec()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each combo item is "&lt;VardiyaKodu&gt; - &lt;VardiyaAdi&gt;", and VardiyaBul builds the
        /// same text, so the preselected value matches an item exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmVardiyaSec(List<Islem> islemlist)
        {
            InitializeComponent();
            this.Islist = islemlist;
            dtVardiya = vardiya.VardiyaListesi();
            foreach (DataRow drVardiya in dtVardiya.Rows)
            {
                cmbVardiyaSec.Properties.Items.Add((drVardiya["VardiyaKodu"].ToString()) + " - " + (drVardiya["VardiyaAdi"]).ToString());
            }
            // The label shows the code of the shift that is open now, and the next code is derived
            // from it.
            lblVardiyaKodu.Text = vardiya.ReturnAcikVardiyaKod();
            string sonraki;
            sonraki = vardiya.SiradakiVKod(lblVardiyaKodu.Text);
            cmbVardiyaSec.SelectedItem = VardiyaBul(sonraki);

        }

        #endregion Constructors 

        #region Methods (8) 

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void vardiyaSec_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Linear scan returning the combo text of the first row whose code equals kod with an
        /// exact string compare; for example a row with code "02" and name "B" gives "02 - B". An
        /// empty string comes back when no row matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string VardiyaBul(string kod)
        {

            foreach (DataRow drvardiya in dtVardiya.Rows)
            {
                if (drvardiya["VardiyaKodu"].ToString() == kod)
                {
                    return drvardiya["VardiyaKodu"].ToString() + " - " + (drvardiya["VardiyaAdi"]).ToString();
                }

            }

            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void vardiyaAc(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                // Recipients for shift mails; when the query returns rows, the report goes out
                // before the shift is closed, and any failure here is ignored so the shift change
                // still goes on.
                dt = dbc.GetDataTable(IslemQrCode.MailGonder(IslemKategori.VardiyaIslemleri));
                if (dt.Rows.Count > 0)
                {
                    this.VardiyaMailGonder(dt);
                }
            }
            catch (Exception)
            {

                
            }
            
            // SelectedItem must be non-null; a null throws here, out of the handler, before any
            // shift is closed.
            Secilen = cmbVardiyaSec.SelectedItem.ToString();
            Parametreler parametreler;
            parametreler = new Parametreler();
            DataTable dtparametre;
            dtparametre = new DataTable();
            FrmVardiya vardiyaform = new FrmVardiya();
            dtparametre = parametreler.ParametreleriCek();
            // Only the first parameter row is read, and each flag is on when its column text
            // equals VeriTipi.tamsayi.
            if (dtparametre.Rows[0][ParametreIslemleri.satiszornata].ToString() == VeriTipi.tamsayi)
            {
                try
                {
                    FrmLoading FrmLoading;
                    FrmLoading = new FrmLoading();
                    // DoEvents lets the loading form paint before the blocking close, open and
                    // serial queries start.
                    FrmLoading.Show();
                    Application.DoEvents();
                    // The current shift is closed before the new one is created from the
                    // selection.
                    vardiya.VardiyaKapat();
                    // The first two characters of the combo text are taken as the shift code, for
                    // example "01 - A" gives "01"; this holds only for two-character codes, and
                    // text shorter than two characters throws.
                    vardiya.VardiyaOlustur(cmbVardiyaSec.SelectedItem.ToString().Substring(0, 2));
                    foreach (var item in Islist)
                    {
                        if (item.Arabirim.HaberlesmeDurum == Haberlesme.seriport)
                        {
                            // The loading form is passed in so each device query can work with it
                            // while the totals are read.
                            item.TotalSorgula(FrmLoading);
                        }
                       
                    }

                }
                catch (Exception Hata)
                {

                    // Any failure while closing, opening or querying is shown in a message box and
                    // appended to D:\VardiyaLog.txt, and the method then goes on.
                    string luzza_log;
                    luzza_log = "";
                    luzza_log = "Program Hata Cýktý Hata Saati :" + DateTime.Now;
                    luzza_log = luzza_log + " - " + "Hata oluþtu . Hatanýn Nedeni : " + Hata.Message + "" + "\n";
                    MessageBox.Show(luzza_log);
                    System.IO.File.AppendAllText(@"D:\" + "VardiyaLog.txt", luzza_log);
                }

            }
            else
            {
                // Same close-then-open order without the loading form or totals; exceptions here
                // are not caught in this method.
                vardiya.VardiyaKapat();
                vardiya.VardiyaOlustur(cmbVardiyaSec.SelectedItem.ToString().Substring(0, 2));
            }


            if (dtparametre.Rows[0][ParametreIslemleri.textsatis].ToString() == VeriTipi.tamsayi)
            {
                // Creating TextSatisKaydet is the only step taken for the text-sales flag.
                new TextSatisKaydet();
            }

            if (dtparametre.Rows[0][ParametreIslemleri.excelkaydet].ToString() == VeriTipi.tamsayi)
            {
                try
                {
                    // The grid and view are built in code and never shown; they exist only to
                    // export query results to Excel.
                    GridView view = new GridView();
                    GridControl grid = new GridControl();
                    grid.LookAndFeel.SkinName = "DevExpress Style";
                    grid.LookAndFeel.UseDefaultLookAndFeel = false;
                    grid.MainView = view;
                    grid.Name = "gridControl1";
                    grid.ViewCollection.AddRange(new BaseView[] { view });
                    view.GridControl = grid;
                    view.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                    // Group footers sum the GenelToplam column, so any grouped export carries
                    // per-group totals.
                    view.GroupSummary.AddRange(new GridSummaryItem[] {
                     new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GenelToplam", null, "")});
                    view.Name = "gridView1";
                    view.OptionsBehavior.ReadOnly = true;
                    view.OptionsPrint.PrintDetails = true;
                    view.OptionsPrint.PrintFilterInfo = true;
                    view.OptionsPrint.UsePrintStyles = true;
                    view.OptionsSelection.MultiSelect = true;
                    view.OptionsView.ShowAutoFilterRow = true;
                    view.OptionsView.ShowFooter = true;
                    view.OptionsView.ShowViewCaption = true;
                    view.PaintStyleName = "WindowsXP";
                    view.ViewCaption = "Vardiya Satýþ Bilgileri";
                    // The export folder is created on first use so ExportToXlsx has a target
                    // directory.
                    if (!Directory.Exists(@"D:\VardiyaKayitlarý"))
                    {
                        Directory.CreateDirectory(@"D:\VardiyaKayitlarý");
                    }

                    // The shift ID and code are read from vardiya after VardiyaOlustur, so the
                    // exports follow whatever values that call left on the object.
                    grid.DataSource = dbc.SelectSQLCalistir(IslemQrCode.PompaTest(IslemTablo.VardiyaSatisTablo, vardiya.VardiyaHID, VeriTabaniOzellikleri.VardiyaTarih));
                    // File names embed today's short date in the current culture and the shift
                    // code, as in "PompaTesti_<date>_<code>_.xlsx"; the totals export adds "_TOP_"
                    // so the two do not collide.
                    view.ExportToXlsx(@"D:\VardiyaKayitlarý\PompaTesti_" + (DateTime.Now).ToShortDateString() + "_" + vardiya.VardiyaHKodu + "_.xlsx");
                    System.Threading.Thread.Sleep(100);

                    // A view makes its columns from the first list only, so they are made again for each next list.
                    view.Columns.Clear();
                    grid.DataSource = dbc.SelectSQLCalistir(IslemQrCode.PompaToplamTablo(IslemTablo.VardiyaSatisTablo, vardiya.VardiyaHID, VeriTabaniOzellikleri.VardiyaTarih));
                    view.ExportToXlsx(@"D:\VardiyaKayitlarý\PompaTesti_" + (DateTime.Now).ToShortDateString() + "_" + vardiya.VardiyaHKodu + "_TOP_.xlsx");
                    System.Threading.Thread.Sleep(100);

                    view.Columns.Clear();
                    grid.DataSource = dbc.SelectSQLCalistir(IslemQrCode.SatisTurleri(IslemTablo.VardiyaSatisTablo, vardiya.VardiyaHID, VeriTabaniOzellikleri.VardiyaTarih));
                    view.ExportToXlsx(@"D:\VardiyaKayitlarý\SatisTurleri_" + (DateTime.Now).ToShortDateString() + "_" + vardiya.VardiyaHKodu + "_.xlsx");
                    System.Threading.Thread.Sleep(100);

                    view.Columns.Clear();
                    grid.DataSource = dbc.SelectSQLCalistir(IslemQrCode.MalzemeTesti(IslemTablo.VardiyaMalzemeTablo, vardiya.VardiyaHID, VeriTabaniOzellikleri.VardiyaTarih));
                    view.ExportToXlsx(@"D:\VardiyaKayitlarý\MalzemeSatislari_" + (DateTime.Now).ToShortDateString() + "_" + vardiya.VardiyaHKodu + "_.xlsx");

                }
                catch (Exception)
                {


                }

            }
            // The host form is closed on every path through this method, including after swallowed
            // errors; apart from a failure while closing, opening or querying totals above, the
            // user gets no sign that a step failed. OK tells FrmVardiya the close was confirmed.
            FindForm().DialogResult = DialogResult.OK;
            FindForm().Close();

        }

        /// <summary>
        /// Closes the host form without setting OK, so FrmVardiya does not see a confirmed shift
        /// change and no shift is closed or opened.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void vazgecVardiya(System.Object sender, System.EventArgs e)
        {

            FindForm().Close();
        }

        /// <summary>
        /// Returns true when the highest sale number equals the highest shift sale number. Each
        /// query's first cell must parse as an integer, or int.Parse throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool SatisZornataDegistiMi()
        {
            DataTable dtsatiszamarna = new DataTable();
            int pompa = int.Parse(dbc.MyReader(IslemQrCode.MaxSatisNo()).Rows[0][0].ToString());
            int pompaid = int.Parse(dbc.MyReader(IslemQrCode.MaxVardiyaSatisNo()).Rows[0][0].ToString());

            if (pompa == pompaid)
            {
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Excele_Gonder(DataTable dt, string DosyaAdi)
        {

        }

        /// <summary>
        /// Builds the shift report from the node focused in FrmVardiya's static tree: column 5 is
        /// the shift code, 2 the name, 6 the opening time and 11 the shift id. The report is
        /// exported to PDF in memory and mailed to every Email value in dt. Failures are only
        /// appended to D:\VardiyaLog.txt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VardiyaMailGonder(DataTable dt)
        {
            try
            {
                YakitHareket yakit;
                yakit = new YakitHareket();
                RaporVardiya RaporVardiya;
                RaporVardiya = new RaporVardiya();
                DataTable dtbayi;
                dtbayi = new DataTable();
                PrintControl pcr;
                pcr = new PrintControl();
                pcr.PrintingSystem = RaporVardiya.PrintingSystem;
                dtbayi = yakit.BayiBilgisi();
                // The first cell of the dealer info is used as the dealer name; an empty table
                // throws into the outer catch.
                RaporVardiya.xLblBayiAdi.Text = dtbayi.Rows[0][0].ToString();
                RaporVardiya.xLblVardiyaKoduData.Text = (FrmVardiya.treeListVardiya1.FocusedNode.GetValue(5)).ToString();
                RaporVardiya.xLblVardiyaAdiData.Text = (FrmVardiya.treeListVardiya1.FocusedNode.GetValue(2)).ToString();
                RaporVardiya.xLblAcilis.Text = (Convert.ToDateTime(FrmVardiya.treeListVardiya1.FocusedNode.GetValue(6))).ToString();
                Guid vardiyaSonID;
                // Guid.Empty means no earlier shift was found, and the closing time is then left
                // blank.
                vardiyaSonID = this.VardiyaSonIdBul();
                if (vardiyaSonID != Guid.Empty)
                {
                    RaporVardiya.xLblKapanis.Text = vardiya.VardiyaKapanisSaati(vardiyaSonID.ToString());
                }
                else
                {
                    RaporVardiya.xLblKapanis.Text = "";
                }
                RaporVardiya.gridControl1.DataSource = yakit.VardiyaStokDurumu((FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11)).ToString());
                RaporVardiya.gridControl2.DataSource = yakit.VardiyaPersonelSatisLari((FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11)).ToString());
                RaporVardiya.gridControl3.DataSource = vardiya.IndirimliSatislar((FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11)).ToString());
                // Column 11 is parsed as a Guid here, so text that is not in Guid form throws and
                // no mail is sent.
                RaporVardiya.gridControl4.DataSource = vardiya.VardiyaStokDurum(new Guid((FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11)).ToString()), vardiyaSonID);
                RaporVardiya.gridControl5.DataSource = yakit.OrtalamaBrFiyatSatislar((FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11)).ToString());
                RaporVardiya.gridControl6.DataSource = vardiya.VardiyaMevcutStokDurum(new Guid((FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11)).ToString()), vardiyaSonID);
                RaporVardiya.xLblToplamTutar.Text = yakit.PompaSatisToplam((FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11)).ToString()).ToString();
                RaporVardiya.xLblToplamLitre.Text = yakit.PompaSatisToplamLitre((FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11)).ToString()).ToString();
                // The staff total labels reuse the same pump litre and amount totals as the
                // general ones.
                RaporVardiya.xLblPersonelToplamLitre.Text = yakit.PompaSatisToplamLitre((FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11)).ToString()).ToString();
                RaporVardiya.xLblPersonelToplamTutar.Text = yakit.PompaSatisToplam((FrmVardiya.treeListVardiya1.FocusedNode.GetValue(11)).ToString()).ToString();
                MemoryStream memoryStream;
                memoryStream = new MemoryStream();
                RaporVardiya.ExportToPdf(memoryStream);
                // The stream is rewound after the export so the attachment reads the PDF from its
                // first byte.
                memoryStream.Seek(0, SeekOrigin.Begin);
                System.Net.Mail.Attachment attachment;
                attachment = new System.Net.Mail.Attachment(memoryStream, "VardiyaRaporu.pdf", "application/pdf");
                System.Net.Mail.MailMessage mail;
                mail = new System.Net.Mail.MailMessage();
                System.Net.Mail.SmtpClient SmtpServer;
                SmtpServer = new System.Net.Mail.SmtpClient();
                using (mail)
                {
                    try
                    {
                        // The account's password is the station's setting SMTP_PASSWORD in sys_param.
                        SmtpServer.Credentials = new System.Net.NetworkCredential("rapor@mail.example", dbc.MyScalar("select [VALUE] from sys_param where [KEY]='SMTP_PASSWORD'").ToString());
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Each row adds one recipient; a malformed address throws into the
                            // inner catch and nothing is sent.
                            mail.To.Add(dt.Rows[i]["Email"].ToString());
                        }
                        mail.From = new System.Net.Mail.MailAddress("rapor@mail.example", "Vardiya Raporu", System.Text.Encoding.UTF8);
                        mail.Subject = "Vardiya Raporu";
                        mail.SubjectEncoding = System.Text.Encoding.UTF8;
                        mail.BodyEncoding = System.Text.Encoding.UTF8;
                        mail.IsBodyHtml = true;
                        mail.Attachments.Add(attachment);
                        mail.Body = "Vardiya Raporu";
                        // The SMTP settings on the next lines use SSL on port 587 and must all be
                        // set before Send.
                        SmtpServer.EnableSsl = true;
                        SmtpServer.Port = 587;
                        SmtpServer.Host = "smtp.gmail.com";
                        SmtpServer.Send(mail);
                        mail.Dispose();

                    }
                    catch (Exception Hata)
                    {

                        // Send and address failures are logged only; the caller still closes the
                        // shift.
                        string luzza_log;
                        luzza_log = "";
                        luzza_log = "Program Hata Cýktý Hata Saati :" + DateTime.Now + "\n";
                        luzza_log = luzza_log + "" + "Hata oluþtu . Hatanýn Nedeni : " + Hata.Message + "" + "\n";
                        luzza_log = luzza_log + "" + "" + "\n";
                    System.IO.File.AppendAllText(@"D:\" + "VardiyaLog.txt", luzza_log);
                    }
                }
            }
            catch (Exception Hata)
            {

                // Failures while building the report, such as a missing focused node or a bad
                // Guid, end up here.
                string luzza_log;
                luzza_log = "";
                luzza_log = "Program Hata Cýktý Hata Saati :" + DateTime.Now + "\n";
                luzza_log = luzza_log + "" + "Hata oluþtu . Hatanýn Nedeni : " + Hata.Message + "" + "\n";
                luzza_log = luzza_log + "" + "" + "\n";
                System.IO.File.AppendAllText(@"D:\" + "VardiyaLog.txt", luzza_log);
            }
        }

        /// <summary>
        /// Finds the shift before the focused one: it scans the rows of VardiyaSira from the second
        /// row on and, when a row's date in column 0 equals the focused opening time, takes the id
        /// in column 1 of the row above it. With rows (t0,g0), (t1,g1), (t2,g2) and a focused time
        /// of t2 it returns g1. A later match overwrites an earlier one, and a match only in the
        /// first row, or none at all, returns Guid.Empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Guid VardiyaSonIdBul()
        {
            DateTime seciliTarih;

            seciliTarih = Convert.ToDateTime((FrmVardiya.treeListVardiya1.FocusedNode.GetValue(6)).ToString());

            DataTable vardSira;
            vardSira = vardiya.VardiyaSira();

            DateTime[] tarihdizi;
            tarihdizi = new DateTime[vardSira.Rows.Count];
            Guid vardiyaSonID = new Guid();
            for (int i = 1; i < vardSira.Rows.Count; i++)
            {
                if (seciliTarih == Convert.ToDateTime(vardSira.Rows[i][0].ToString()))
                {
                    vardiyaSonID = new Guid(vardSira.Rows[i - 1][1].ToString());
                }
            }

            return vardiyaSonID;
        }

        #endregion Methods 

        #region IDisposable Support 

        /// <summary>
        /// Disposes the designer's component container when disposing, then lets the base control
        /// release its own resources.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion IDisposable Support 
    }
}
