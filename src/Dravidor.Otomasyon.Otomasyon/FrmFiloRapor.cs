/*
 * Builds a date-bounded report over GirisCikis rows and shows it in a grid. On Load the form fills
 * the fleet combo from the Filo table and sets both date editors to today. The report button joins
 * each date editor with its time editor into start and end values, then passes them with the
 * fleet, plate and owner texts to FiloRaporGetir, which picks one SQL text by which filters are
 * non-empty and runs it through DB. The print button previews the on-screen grid, while the Excel
 * button runs the query again and writes the result to an .xlsx file.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System.IO;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Data.OleDb;
using System.Globalization;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmFiloRapor : Form
    {
        /// <summary>
        /// Created once in the constructor and shared by the fleet lookup in Load and by every
        /// report query, so it must exist before Load runs.
        /// </summary>
        DataBaseConnection DB;

        public FrmFiloRapor()
        {
            InitializeComponent();
            DB = new DataBaseConnection();
        }

        private void btnRaporGetir_Click(object sender, EventArgs e)
        {
            LoadRapor();
        }

        public void LoadRapor()
        {
            // The date text and the "HH:mm" time text are joined and parsed back, so seconds are
            // dropped and the time editor decides the clock time. For example, a chosen day with
            // time 14:30 gives that day at 14:30:00. ToShortDateString and Convert.ToDateTime both
            // use the current culture, so the round trip depends on that culture being the same
            // for both.
            Gc_Fiyatlar.DataSource = FiloRaporGetir(Convert.ToDateTime(dtBaslangic.DateTime.ToShortDateString() + " " + tmBaslangic.Time.ToString("HH:mm")),
                   Convert.ToDateTime(dtBitis.DateTime.ToShortDateString() + " " + tmBitis.Time.ToString("HH:mm")),
                    cbFilo.Text, txtPlaka.Text,txtAracSahibi.Text);
        }

        private static string SqlMetin(string deger)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example AB'C becomes AB''C. A null input returns null, which string concatenation
            // then turns into empty text.
            return deger == null ? null : deger.Replace("'", "''");
        }

        private static string SqlTarih(DateTime tarih)
        {
            // Culture-independent form for the quoted SQL literal, e.g. 2024-03-01T14:30:00.
            return tarih.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Both date bounds are exclusive, because the query uses GirisTarihi &gt; start and &lt;
        /// end. An empty or null filter is simply not applied. Plate has priority over the other
        /// filters. With plate and owner both set, the fleet is ignored. Plate and fleet are
        /// combined only when the owner is empty. Owner and fleet are combined only when the plate
        /// is empty.
        /// </summary>
        public DataTable FiloRaporGetir(DateTime TarihBaslangic, DateTime TarihBitis, string Filo, string Plaka,string AracSahibi)
        {
            if (!string.IsNullOrEmpty(Filo) || !string.IsNullOrEmpty(Plaka) || !string.IsNullOrEmpty(AracSahibi))
            {

                if (!string.IsNullOrEmpty(Plaka))
                {
                    // Reached whenever plate and owner are both set, so a fleet name, even if
                    // chosen, adds no condition here.
                    if (!string.IsNullOrEmpty(Plaka) && !string.IsNullOrEmpty(AracSahibi))
                    {
                        return DB.SelectSQLCalistir("SELECT DISTINCT GC.Id,GC.GirisTarihi,GC.CikisTarihi,GC.CikisYuk,GC.EvrakNo,GC.YolMesafesi,F.FiloAdi,GC.Plaka,GC.AracSahibi,V.VitesAdi,M.MotorGucuAdi " +
                                       "From GirisCikis GC LEFT JOIN Filo F ON GC.FiloId = F.FiloId LEFT JOIN Sofor S ON GC.SoforId = S.SoforId LEFT JOIN  Motorlar M ON GC.MotorTipi=M.MotorlarId LEFT JOIN Vites V ON GC.Vites=V.VitesId  " +
                                       "Where GC.GirisTarihi>'" + SqlTarih(TarihBaslangic) + "' and GC.GirisTarihi<'" + SqlTarih(TarihBitis) +
                                       "' and (GC.Plaka='" + SqlMetin(Plaka) + "') and (GC.AracSahibi='" + SqlMetin(AracSahibi) + "') Order By GC.GirisTarihi");
                      
                    }
                    else if (!string.IsNullOrEmpty(Plaka) && !string.IsNullOrEmpty(Filo))
                    {
                        // Reached only with an empty owner, so this branch filters on plate and
                        // exact fleet name.
                        return DB.SelectSQLCalistir("SELECT DISTINCT GC.Id,GC.GirisTarihi,GC.CikisTarihi,GC.CikisYuk,GC.EvrakNo,GC.YolMesafesi,F.FiloAdi,GC.Plaka,GC.AracSahibi,V.VitesAdi,M.MotorGucuAdi " +
                                       "From GirisCikis GC LEFT JOIN Filo F ON GC.FiloId = F.FiloId LEFT JOIN Sofor S ON GC.SoforId = S.SoforId LEFT JOIN  Motorlar M ON GC.MotorTipi=M.MotorlarId LEFT JOIN Vites V ON GC.Vites=V.VitesId  " +
                                       "Where GC.GirisTarihi>'" + SqlTarih(TarihBaslangic) + "' and GC.GirisTarihi<'" + SqlTarih(TarihBitis) +
                                       "' and (GC.Plaka='" + SqlMetin(Plaka) + "') and (F.FiloAdi='" + SqlMetin(Filo) + "') Order By GC.GirisTarihi");
                    }
                    else
                    {
                        return DB.SelectSQLCalistir("SELECT DISTINCT GC.Id,GC.GirisTarihi,GC.CikisTarihi,GC.CikisYuk,GC.EvrakNo,GC.YolMesafesi,F.FiloAdi,GC.Plaka,GC.AracSahibi,V.VitesAdi,M.MotorGucuAdi " +
                                       "From GirisCikis GC LEFT JOIN Filo F ON GC.FiloId = F.FiloId LEFT JOIN Sofor S ON GC.SoforId = S.SoforId LEFT JOIN  Motorlar M ON GC.MotorTipi=M.MotorlarId LEFT JOIN Vites V ON GC.Vites=V.VitesId  " +
                                       "Where GC.GirisTarihi>'" + SqlTarih(TarihBaslangic) + "' and GC.GirisTarihi<'" + SqlTarih(TarihBitis) +
                                       "' and (GC.Plaka='" + SqlMetin(Plaka) + "') Order By GC.GirisTarihi");

                    }
                }
                else if (!string.IsNullOrEmpty(AracSahibi))
                {
                    // The plate is empty on this path, so only owner and fleet can narrow the
                    // rows.
                    if (!string.IsNullOrEmpty(AracSahibi) && !string.IsNullOrEmpty(Filo))
                    {
                        return DB.SelectSQLCalistir("SELECT DISTINCT GC.Id,GC.GirisTarihi,GC.CikisTarihi,GC.CikisYuk,GC.EvrakNo,GC.YolMesafesi,F.FiloAdi,GC.Plaka,GC.AracSahibi,V.VitesAdi,M.MotorGucuAdi " +
                                       "From GirisCikis GC LEFT JOIN Filo F ON GC.FiloId = F.FiloId LEFT JOIN Sofor S ON GC.SoforId = S.SoforId LEFT JOIN  Motorlar M ON GC.MotorTipi=M.MotorlarId LEFT JOIN Vites V ON GC.Vites=V.VitesId  " +
                                       "Where GC.GirisTarihi>'" + SqlTarih(TarihBaslangic) + "' and GC.GirisTarihi<'" + SqlTarih(TarihBitis) +
                                       "' and (GC.AracSahibi='" + SqlMetin(AracSahibi) + "') and (F.FiloAdi='" + SqlMetin(Filo) + "') Order By GC.GirisTarihi");
                    }
                    else
                    {
                        return DB.SelectSQLCalistir("SELECT DISTINCT GC.Id,GC.GirisTarihi,GC.CikisTarihi,GC.CikisYuk,GC.EvrakNo,GC.YolMesafesi,F.FiloAdi,GC.Plaka,GC.AracSahibi,V.VitesAdi,M.MotorGucuAdi " +
                                       "From GirisCikis GC LEFT JOIN Filo F ON GC.FiloId = F.FiloId LEFT JOIN Sofor S ON GC.SoforId = S.SoforId LEFT JOIN  Motorlar M ON GC.MotorTipi=M.MotorlarId LEFT JOIN Vites V ON GC.Vites=V.VitesId  " +
                                       "Where GC.GirisTarihi>'" + SqlTarih(TarihBaslangic) + "' and GC.GirisTarihi<'" + SqlTarih(TarihBitis) +
                                       "' and (GC.AracSahibi='" + SqlMetin(AracSahibi) + "') Order By GC.GirisTarihi");
                    }
                }
                else if(!string.IsNullOrEmpty(Filo))
                {
                    // Only the fleet is set; the match is on the joined F.FiloAdi, so rows whose
                    // FiloId finds no Filo row drop out.
                    return DB.SelectSQLCalistir("SELECT DISTINCT GC.Id,GC.GirisTarihi,GC.CikisTarihi,GC.CikisYuk,GC.EvrakNo,GC.YolMesafesi,F.FiloAdi,GC.Plaka,GC.AracSahibi,V.VitesAdi,M.MotorGucuAdi " +
                                       "From GirisCikis GC LEFT JOIN Filo F ON GC.FiloId = F.FiloId LEFT JOIN Sofor S ON GC.SoforId = S.SoforId LEFT JOIN  Motorlar M ON GC.MotorTipi=M.MotorlarId LEFT JOIN Vites V ON GC.Vites=V.VitesId  " +
                                       "Where GC.GirisTarihi>'" + SqlTarih(TarihBaslangic) + "' and GC.GirisTarihi<'" + SqlTarih(TarihBitis) +
                                       "' and (F.FiloAdi='" + SqlMetin(Filo) + "') Order By GC.GirisTarihi");
                }

            }

            else
            {
                // With no text filters, every GirisCikis row inside the date window is returned.
                return DB.SelectSQLCalistir("SELECT DISTINCT GC.Id,GC.GirisTarihi,GC.CikisTarihi,GC.CikisYuk,GC.EvrakNo,GC.YolMesafesi,F.FiloAdi,GC.Plaka,GC.AracSahibi,V.VitesAdi,M.MotorGucuAdi " +
                                       "From GirisCikis GC LEFT JOIN Filo F ON GC.FiloId = F.FiloId LEFT JOIN Sofor S ON GC.SoforId = S.SoforId LEFT JOIN  Motorlar M ON GC.MotorTipi=M.MotorlarId LEFT JOIN Vites V ON GC.Vites=V.VitesId  " +
                                       "Where GC.GirisTarihi>'" + SqlTarih(TarihBaslangic) + "' and GC.GirisTarihi<'" + SqlTarih(TarihBitis) + "'  Order By GC.GirisTarihi");
               
            }
              // The branches above cover every case the outer test lets in, so this line exists
              // only so that every path returns a value.
              return null;
        }

        private void btnRaporDisariAktar_Click(object sender, EventArgs e)
        {
            // Previews the grid as it is on screen, so it shows whatever the last report run
            // loaded, with the print options set on gridView1.
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            link.Component = Gc_Fiyatlar;
            link.Landscape = true;
            link.ShowPreview();
        }

        private void FrmFiloRapor_Load(object sender, EventArgs e)
        {
            // The icon path is relative to the working directory. The title text is replaced only
            // when the file exists and the icon loads, and any exception from either step is
            // swallowed.
            if (File.Exists("Icons/app.ico") == true)
            {
                try { this.Icon = new System.Drawing.Icon("Icons/app.ico"); this.Text = this.Text.Replace("ENTEGRASYON PROJESİ", FrmOtmParametreler.FirmaAdi); }
                catch (Exception) { }
            }
            // Only the dates are set here; the time editors keep their designer values, and
            // together they make the default window.
            dtBaslangic.DateTime = DateTime.Now;
            dtBitis.DateTime = DateTime.Now;

            // Fleet names are added in the order the query returns them; the text later chosen is
            // matched exactly against F.FiloAdi.
            DataTable dt = DB.SelectSQLCalistir("Select FiloAdi from Filo ");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                
                cbFilo.Properties.Items.Add(dt.Rows[i]["FiloAdi"].ToString());
            }
           
           
        }

        

        private void btnExcelAktar_Click(object sender, EventArgs e)
        {
            // Runs the query again from the current editor values instead of reusing the grid's
            // data, so the file can differ from what is shown if the filters changed since the
            // last report.
            Excele_Gonder(FiloRaporGetir(Convert.ToDateTime(dtBaslangic.DateTime.ToShortDateString() + " " + tmBaslangic.Time.ToString("HH:mm")),
                   Convert.ToDateTime(dtBitis.DateTime.ToShortDateString() + " " + tmBitis.Time.ToString("HH:mm")),
                    cbFilo.Text, txtPlaka.Text, txtAracSahibi.Text));
        }

        /// <summary>Writes the rows to the .xlsx file chosen in saveFileDialog1, one column a field.</summary>
        public void Excele_Gonder(DataTable dt)
        {
            saveFileDialog1.Filter = "Excel (*.xlsx)|*.xlsx";
            // Cancelling the dialog leaves without writing anything.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            // A new grid and view that are not on the form are used for the export, so sorting,
            // filtering or grouping done on the visible grid does not carry into the file.
            GridView view = new GridView();
            DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl();
            grid.MainView = view;
            view.GridControl = grid;
            grid.DataSource = dt;
            view.ExportToXlsx(saveFileDialog1.FileName);
        }
    }
}
