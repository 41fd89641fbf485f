/*
 * Creates a new SQL Server database for a company from a script template and records its
 * connection settings in a configuration file. The save button first checks the name typed in
 * txtBoxDB. It then checks that no .mdf of that name is in path and that the script file exists,
 * puts the name into the script, and runs it through an SMO Server connected to FrmGiris.ip. On
 * success it appends the connection values to liste, writes liste to the configuration file, and
 * inserts a sys_param row.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System.Data.SqlClient;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class FrmYeniFirmaVeritabanı : System.Windows.Forms.UserControl
    {
        DosyaIslemleri dosyaIslemleri;
        System.Collections.ArrayList liste;
        DataBaseConnection dataBase;
        String path ;
        
        String dizin;
        String dbName;
        /// <summary>
        /// Loads the existing configuration lines into liste, so a later save writes them back
        /// followed by the four new lines; chkBoxOtom is hidden.
        /// </summary>
        public FrmYeniFirmaVeritabanı()
        {
        
            InitializeComponent();
            path = @"X:\Gartatro\DB\";          
            dizin = @"X:\ConfigurationFile.txt";
            Directory.CreateDirectory(path);
            dosyaIslemleri = new DosyaIslemleri(dizin);
            liste = dosyaIslemleri.DosyaOku();
            dataBase = new DataBaseConnection(liste);
            
            chkBoxOtom.Visible = false;
        }
        /// <summary>
        /// Starts with an empty liste, so a save writes only the four new lines, and sets the
        /// shared FrmGiris.ip that the save button connects to.
        /// </summary>
        public FrmYeniFirmaVeritabanı(string sqlinstance)
        {
            InitializeComponent();
            path = @"X:\Gartatro\DB\";
            dizin = @"X:\ConfigurationFile.txt";
            Directory.CreateDirectory(path);
            dosyaIslemleri = new DosyaIslemleri(dizin);
            liste = new System.Collections.ArrayList();
            FrmGiris.ip = sqlinstance;
        }
        private void KaydetButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtBoxDB.Text))
            {
                errorDB.SetError(txtBoxDB, "Lütfen Veritabaný Adýný Girin.");
                return;
            }
            else
            {
                // Trailing spaces are trimmed first, then only letters, digits, space, underscore,
                // hyphen and dot pass; "Firma A  " is accepted as "Firma A", while a name with "]"
                // or ";" is rejected.
                if (txtBoxDB.Text.TrimEnd().Any(ch => !char.IsLetterOrDigit(ch) && ch != ' ' && ch != '_' && ch != '-' && ch != '.'))
                {
                    errorDB.SetError(txtBoxDB, "Veritabaný adýnda geçersiz karakter var.");
                    return;
                }
                // The template supplies the closing bracket ("kaay]"), so dbName carries only the
                // opening one.
                dbName = "[" + txtBoxDB.Text.TrimEnd();
                // If the script file is missing, the "name already used" message is shown as well,
                // even when the name is free.
                if (!File.Exists(path + txtBoxDB.Text.TrimEnd() + ".mdf") && File.Exists(@"X:\Configuration File\ip.txt"))
                {
                    try
                    {
                        string ip = @"Data Source = " + FrmGiris.ip + @";Initial Catalog=dbNameTemp;Integrated Security = SSPI;Max Pool Size=200;Enlist=false;";
                        
                        string script = File.OpenText(@"X:\Configuration File\ip.txt").ReadToEnd().Replace("kaay", dbName);
                       
                        SqlConnection connection1 = new SqlConnection(ip);
                        Server server = new Server(new ServerConnection(connection1));

                        // The whole script runs in one call; any failure is shown and returns
                        // before liste or the file is changed.
                        server.ConnectionContext.ExecuteNonQuery(script);
                        
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                        return;
                    }


                }
                else
                {
                    MessageBox.Show("Firma Adý Daha önce Kullanýlmýþ. Lütfen Farklý Bir Firma Adý Giriniz");
                    return;
                }
            }
            MessageBox.Show(dbName + " Veritabaný Baþarýyla Oluþturulmuþtur. Database1.mdf den kopyalanmýþtýr", "DRAVIDOR-Otomasyon", MessageBoxButtons.OK, MessageBoxIcon.Information);


            // The order matters for the file: server, bracketed name, login, password, each on its
            // own line after any loaded lines.
            liste.Add(FrmGiris.ip);
            liste.Add(dbName);
            liste.Add("sa");
            liste.Add("<SA_PASSWORD>");
            Kaydet(dizin, liste);

            SetOtmParameter();
        }
        /// <summary>
        /// OpenOrCreate writes from the start of an existing file without truncating it; with the
        /// first constructor the list holds the old lines plus four more, so the write covers the
        /// old content. Errors are shown, not thrown.
        /// </summary>
        private void Kaydet(string dosyaAdi, ArrayList liste1)
        {
            try
            {
                FileStream dosya = new FileStream(dosyaAdi, FileMode.OpenOrCreate);
                StreamWriter yazici = new StreamWriter(dosya);
                for (int i = 0; i < liste1.Count; i++) 
                {
                    yazici.WriteLine(liste1[i]);
                }
                dosya.Flush();
                yazici.Close();
                dosya.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Inserts one sys_param row with KEY SA_PASSWORD, whose VALUE is one of two fixed strings
        /// chosen by chkBoxOtom; any exception is ignored.
        /// </summary>
        public void SetOtmParameter()
        {
            try
            {
                DataBaseConnection dataBase = new DataBaseConnection();
                if (chkBoxOtom.Checked)
                {
                    dataBase.MyScalar(@"INSERT INTO [sys_param] ([KEY],[VALUE]) VALUES	(N'SA_PASSWORD',N'<SA_PASSWORD>')");
                }
                else
                {
                    dataBase.MyScalar(@"INSERT INTO [sys_param] ([KEY],[VALUE]) VALUES	(N'SA_PASSWORD',N'<DEFAULT_PASSWORD>')");
                }
            }
            catch (Exception)
            { }
        }
    }

}
