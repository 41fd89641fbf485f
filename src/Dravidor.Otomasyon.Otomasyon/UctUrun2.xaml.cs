/*
 * A WPF user control that holds one tank's settings and forwards the probe readings it displays to
 * a hub. The table constructor finds the row whose first column matches the tank id and copies
 * that row into the properties, reading the basic fields by column position and the probe settings
 * by column name. When the data text box changes and the static web-page flag is set, the handler
 * reads five reading labels into string properties, formats them as a JSON message and invokes the
 * hub's SendToClients method.
 */
using System;
using System.Windows.Controls;

namespace Dravidor.Otomasyon.Otomasyon
{
    public partial class UcTank : UserControl
    {
        private decimal _yukseklik;
        public decimal Yukseklik
        {
            get { return _yukseklik; }
            set { _yukseklik = value; }
        }

        private decimal _probeBoyu;
        public decimal ProbeBoyu
        {
            get { return _probeBoyu; }
            set { _probeBoyu = value; }
        }

        private decimal _tankKapasitesi;
        public decimal TankKapasitesi
        {
            get { return _tankKapasitesi; }
            set { _tankKapasitesi = value; }
        }

        private decimal _speedOfWire;
        public decimal SpeedOfWire
        {
            get { return _speedOfWire; }
            set { _speedOfWire = value; }
        }

        private System.Data.DataTable _tanklist;
        /// <summary>
        /// Set by the table constructor to the whole table passed in, not just this tank's row.
        /// </summary>
        public System.Data.DataTable TankList
        {
            get { return _tanklist; }
            set { _tanklist = value; }
        }

        private Guid _tankID;
        public Guid TankID
        {
            get { return _tankID; }
            set { _tankID = value; }
        }

        private string _propAdres;
        public string PropAdres
        {
            get { return _propAdres; }
            set { _propAdres = value; }
        }

        private string _tankAdi;
        public string TankAdi
        {
            get { return _tankAdi; }
            set { _tankAdi = value; }
        }

        private Guid _portid;
        public Guid PortID
        {
            get { return _portid; }
            set { _portid = value; }
        }

        private string _tankKodu;
        public string TankKodu
        {
            get { return _tankKodu; }
            set { _tankKodu = value; }
        }

        private byte _yakitKodu;
        public byte YakitKodu
        {
            get { return _yakitKodu; }
            set { _yakitKodu = value; }
        }

        private string _yakitAdi;
        public string YakitAdi
        {
            get { return _yakitAdi; }
            set { _yakitAdi = value; }
        }

        private decimal _probofset;
        public decimal ProbOfset
        {
            get { return _probofset; }
            set { _probofset = value; }
        }

        private string _protokol;
        public string Protokol
        {
            get { return _protokol; }
            set { _protokol = value; }
        }

        private Servis.PetrolTank _ptank = new Servis.PetrolTank();

        #region VARIABLES Of Probe-Client Widget

        private string _sicaklik;
        public string sicaklik
        {
            get { return _sicaklik; }
            set { _sicaklik = value; }
        }

        private string _suSeviyesi;
        public string suSeviyesi
        {
            get { return _suSeviyesi; }
            set { _suSeviyesi = value; }
        }

        private string _yakitSeviyesi;
        public string yakitSeviyesi
        {
            get { return _yakitSeviyesi; }
            set { _yakitSeviyesi = value; }
        }

        private string _yakitMiktar;
        public string yakitMiktar
        {
            get { return _yakitMiktar; }
            set { _yakitMiktar = value; }
        }

        private string _dolulukOran;
        public string dolulukOran
        {
            get { return _dolulukOran; }
            set { _dolulukOran = value; }
        }
        #endregion
        #region CONSTRUCTORS

        public bool dolumbasla = false;
        /// <summary>
        /// Leaves every setting at its default: zero decimals, null strings and Guid.Empty ids.
        /// </summary>
        public UcTank()
        {
            InitializeComponent();


        }

        /// <summary>
        /// Each row whose column 0 text equals the tank id's string form is copied in. If several
        /// rows match, the last one wins; if none match, the settings keep their defaults.
        /// </summary>
        public UcTank(Guid tID, System.Data.DataTable ptank)
        {
            InitializeComponent();

            _tanklist = ptank;

            TankID = tID;

            foreach (System.Data.DataRow row in ptank.Rows)
            {
                // The comparison is on strings, so column 0 must render in the same form as
                // Guid.ToString(), which is lowercase with hyphens.
                if (row.ItemArray[0].ToString() == TankID.ToString())
                {
                    this.TankAdi = row.ItemArray[1].ToString();
                    this.TankKodu = row.ItemArray[2].ToString();
                    this.TankKapasitesi = Convert.ToDecimal(row.ItemArray[3]);
                    // This is an unboxing cast, so column 4 must hold a boxed byte; a value of
                    // another numeric type, or DBNull, throws here.
                    this.YakitKodu = (byte)row.ItemArray[4];
                    this.YakitAdi = row.ItemArray[5].ToString();
                    this.PropAdres = row.ItemArray[7].ToString();
                    // DBNull renders as an empty string, so a missing port leaves PortID at
                    // Guid.Empty. Otherwise column 8 must hold a boxed Guid for the cast below.
                    if (row.ItemArray[8].ToString() != "")
                    {
                        this.PortID = (Guid)row.ItemArray[8];
                    }
                    // Like the other numeric settings, an empty or DBNull value falls back to 0.
                    if (!string.IsNullOrEmpty(row["ProbOfsetAdjust"].ToString()))
                    {
                        this.ProbOfset = Convert.ToDecimal(row["ProbOfsetAdjust"].ToString());
                    }
                    else this.ProbOfset = 0;

                    if (!string.IsNullOrEmpty(row["Yukseklik"].ToString()))
                    {
                        this.Yukseklik = Convert.ToDecimal(row["Yukseklik"].ToString());
                    }
                    else this.Yukseklik = 0;

                    // Unlike the numeric settings, a DBNull protocol becomes an empty string
                    // rather than null.
                    this.Protokol = row["Protokol"].ToString();

                    if (!string.IsNullOrEmpty(row["SpeedOfWire"].ToString()))
                    {
                        this.SpeedOfWire = Convert.ToDecimal(row["SpeedOfWire"].ToString());
                    }
                    else this.SpeedOfWire = 0;

                    // Yukseklik must be assigned before this point, because an empty probe length
                    // falls back to the tank height rather than to 0. For example, a height of
                    // 2500 with no probe length gives a ProbeBoyu of 2500.
                    if (!string.IsNullOrEmpty(row["ProbeBoyu"].ToString()))
                    {
                        this.ProbeBoyu = Convert.ToDecimal(row["ProbeBoyu"].ToString());
                    }
                    else this.ProbeBoyu = this._yukseklik;

                }
            }
        }

        #endregion

        /// <summary>
        /// Runs on every text change of the data box, but nothing is sent unless the static
        /// web-page flag is set.
        /// </summary>
        private void textboxData_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (FrmTankOtomasyon.isOpenedWebPage)
                {
                    // The readings are taken from the labels' displayed content, so the message
                    // sends the label text as shown rather than numeric values.
                    sicaklik = lblSicaklik.Content.ToString();
                    suSeviyesi = lblSuSeviyesi.Content.ToString();
                    yakitSeviyesi = lblYakitSeviyesi.Content.ToString();
                    yakitMiktar = lblYakitMiktar.Content.ToString();
                    dolulukOran = lblDolulukOran.Content.ToString();


                    // Braces are doubled to produce literal JSON braces. The readings are inserted
                    // unescaped inside quotes, so a quote in a label would break the JSON.
                    // probe_id and probe_order are Guids, so they are quoted too.
                    string message = string.Format
                        ("{{\"probe_id\": \"{0}\", \"probe_order\" : \"{1}\", \"s\" : \"{2}\", \"w\" : \"{3}\", \"f\" : \"{4}\", \"t\" : \"{5}\", \"b\" : \"{6}\"}}",
                        BayiBilgileri.sttBayiId,
                        TankID.ToString(),
                        sicaklik,
                        suSeviyesi,
                        yakitSeviyesi,
                        yakitMiktar,
                        dolulukOran
                        );

                    // The dealer id is passed as the second argument alongside the message. Any
                    // exception from reading the labels or invoking the hub is caught and dropped,
                    // so that reading is not sent and nothing is reported.
                    FrmTankOtomasyon.serverHub.Invoke("SendToClients", new object[] { message, BayiBilgileri.sttBayiId });

                }
            }
            catch(Exception ex)
            {
            }
        }
    }
}
