/*
 * Collects a station's fuel figures from live tank probes of many makes and from the database, and
 * writes daily and per-reading rows through one connection helper. The constructor keeps the
 * caller's probe lists by reference and starts two endless background loops. One loop makes every
 * probe record its reading about every half hour; the other writes one reading per tank at a
 * single day-end minute. The remaining methods are building blocks for a caller: live totals per
 * fuel code, today's deliveries, sales and opening keyed on the short date string, a check for
 * today's row, then insert or update.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
    using Dravidor.Otomasyon.Data;
    using q3uifC6dT931xg0UY6;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Threading;

    /// <summary>
    /// Gathers live probe readings of every supported make and writes the daily figures. It owns
    /// two endless background threads, started in the constructor, that record tank readings every
    /// half hour and at day end.
    /// </summary>
    public class EPDKToblo1ve3
    {
        /// <summary>
        /// Used by every query and write in this class, including TankHareketKaydet when the
        /// day-end thread calls it. Its calls can therefore come from the caller's thread and from
        /// that background thread at the same time.
        /// </summary>
        private DataBaseConnection baglanti = new DataBaseConnection();
        private DataTable tablo1 = new DataTable();
        private DataTable tablo2 = new DataTable();
        /// <summary>
        /// Starts as an empty table and is replaced with YakitKodu's result as the constructor's
        /// last step, after both threads are already running.
        /// </summary>
        private DataTable yakitKodTablosu = new DataTable();
        /// <summary>
        /// Only tankHareketKayit and acilisKapanis are set by the constructor. The other three
        /// thread fields hold only what is assigned through their properties.
        /// </summary>
        private Thread epdkOlustur;
        private Thread epdkGuncelle;
        private Thread acilisKapanis;
        private Thread tankHareketKayit;
        private Thread tankDevirAl;
        /// <summary>
        /// One list per probe make, shared by reference with the caller and both loops. Any list
        /// may be null, and every method here treats a null list as empty.
        /// </summary>
        private List<VedeerRootProbe> vRootListe;
        private List<HSMProbe> hsmProbeListe;
        private List<MepsanProbe> mepsanListe;
        private List<_520SProbe> s520Liste;
        private List<OPWProbe> opwListe;
        private List<AsisV2Probe> asisV2Liste;
        private List<HectronicProbe> hectronicListe;
        private List<FafnirProbe> fafnirListe;
        private List<FafnirV2Probe> fafnirV2Liste;
        private List<Prop> propListe;
        private List<GreenPowerV3Probe> gpProbeListe;
        /// <summary>
        /// Kept only for the BBilgi property.
        /// </summary>
        private BayiBilgileri bayiBilgi;
        public string[,,] dizi;

        /// <summary>
        /// Stores each list reference as given, so probes the caller adds to a list later are seen
        /// by both loops and by ToplamYakit. Passing null for any list is allowed.
        /// </summary>
        public EPDKToblo1ve3(BayiBilgileri bayiBilgi, List<Prop> propliste, List<HSMProbe> hlist, List<GreenPowerV3Probe> gpProbeListe, List<VedeerRootProbe> vrootlist, List<MepsanProbe> MPList, List<_520SProbe> _520SLst, List<OPWProbe> OpwLst, List<AsisV2Probe> AsisV2Lst, List<FafnirProbe> FafnirLst, List<FafnirV2Probe> FafnirV2Lst, List<HectronicProbe> HectronicLst)
        {
            this.bayiBilgi = bayiBilgi;
            this.propListe = propliste;
            this.hsmProbeListe = hlist;
            this.gpProbeListe = gpProbeListe;
            this.vRootListe = vrootlist;
            this.mepsanListe = MPList;
            this.s520Liste = _520SLst;
            this.opwListe = OpwLst;
            this.asisV2Liste = AsisV2Lst;
            this.hectronicListe = HectronicLst;
            this.fafnirListe = FafnirLst;
            this.fafnirV2Liste = FafnirV2Lst;
            // Both threads start before yakitKodTablosu is loaded below. The sampling loop sleeps
            // a minute first, and the day-end loop does not read that table.
            this.TankHareketKayit = new Thread(new ThreadStart(this.TankHareketDongusu));
            // Background threads do not keep the process alive; their loops are endless and have
            // no stop signal.
            this.TankHareketKayit.IsBackground = true;
            // Lowest priority only matters when the CPU is busy; the loop's timing still comes
            // from its own sleeps.
            this.TankHareketKayit.Priority = ThreadPriority.Lowest;
            this.TankHareketKayit.Start();
            // This loop checks the clock at once, with no initial sleep, so a start that falls
            // inside the day-end minute still records it.
            this.AcilisKapanis = new Thread(new ThreadStart(this.AcilisKapanisKaydet));
            this.AcilisKapanis.IsBackground = true;
            this.AcilisKapanis.Priority = ThreadPriority.Lowest;
            this.AcilisKapanis.Start();
            // If this query throws, the constructor fails after both threads have started, and
            // those threads go on running with the lists already stored.
            this.yakitKodTablosu = this.YakitKodu();
        }

        /// <summary>
        /// Looks up a scalar for the fuel code. Any error, including a DBNull result, returns 0M.
        /// </summary>
        private decimal YakitDegeriGetir(int yakitKodu)
        {
            decimal deger;
            try
            {
                // The int code is written into the query text as plain digits between two fixed
                // pieces, so only integer codes can reach the command.
                string str = string.Concat(new object[] { q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(34174), yakitKodu, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(44424) });
                // Convert.ToDecimal turns a null scalar into 0 and parses a string result with the
                // current culture. Any conversion error goes to the catch.
                deger = Convert.ToDecimal(this.baglanti.MyScalar(str));
            }
            catch (Exception)
            {
                // Zero stands both for a missing value and for a failed query, so a caller cannot
                // tell the two apart.
                deger = 0M;
            }
            return deger;
        }

        /// <summary>
        /// Updates today's row, which is picked out by the current short date string. All values go
        /// in as parameters, but the date is concatenated into the command text.
        /// </summary>
        private void EpdkTabloGuncelle(byte yakitKodu, decimal tankKapanis, decimal tankaDolum, decimal pompaToplam, decimal ekDeger, int aciklama, int kontrol)
        {
            // Each name comes from a fixed text piece and must match a name used in the statement
            // on the next line. The byte code is widened into an Int parameter, and the six other
            // values follow in this order.
            SqlParameter[] parameters = new SqlParameter[] { this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(0x73E), SqlDbType.Int, yakitKodu), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(34850), SqlDbType.Decimal, tankKapanis), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32176), SqlDbType.Decimal, tankaDolum), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(34810), SqlDbType.Decimal, pompaToplam), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(44860), SqlDbType.Decimal, ekDeger), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(6376), SqlDbType.Int, aciklama), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(5040), SqlDbType.Int, kontrol) };
            // The count of affected rows is discarded, so an update that finds no row for today
            // returns normally, exactly like one that succeeds.
            this.baglanti.SQLCalistir(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(44896) + DateTime.Now.ToShortDateString() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32160), parameters);
        }

        /// <summary>
        /// Writes a table-3 row through a stored procedure. Exceptions are not caught and reach the
        /// caller.
        /// </summary>
        private void EpdkTablo3Kaydet(byte yakitKodu, decimal deger1, decimal deger2, decimal tankaDolum, decimal pompaToplam, decimal deger3, int aciklama, int kontrol)
        {
            // Parameter order differs from argument order: filling and pump total come before
            // deger1 to deger3. A stored-procedure call binds by name, so only the name paired
            // with each value matters.
            SqlParameter[] parameters = new SqlParameter[] { this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(0x73E), SqlDbType.Int, yakitKodu), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32176), SqlDbType.Decimal, tankaDolum), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(34810), SqlDbType.Decimal, pompaToplam), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(36782), SqlDbType.Decimal, deger1), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(36824), SqlDbType.Decimal, deger2), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(36142), SqlDbType.Decimal, deger3), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(6376), SqlDbType.Int, aciklama), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(5040), SqlDbType.Int, kontrol) };
            // No date parameter is sent from here, and the procedure's return count is discarded.
            this.baglanti.ExecuteStoredPrecodure(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(45342), parameters);
        }

        /// <summary>
        /// True when at least one table-3 row exists for today's date; callers can use it to choose
        /// between insert and update.
        /// </summary>
        private bool EpdkTablo3Kontrol()
        {
            // DateTime.Now is read when the text is built, so a check made just after midnight
            // looks for the new day's row. MyReader hands the rows back as a DataTable.
            DataTable table = this.baglanti.MyReader(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(45378) + DateTime.Now.ToShortDateString() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32160));
            if (table.Rows.Count <= 0)
            {
                return false;
            }
            // The table is cleared only on the true path; the result is known already and the rows
            // are not needed.
            table.Clear();
            return true;
        }

        internal DataTable YakitKodu()
        {
            // Runs one fixed query with no parameters. The constructor keeps the result in
            // yakitKodTablosu, and any exception goes to the caller.
            return this.baglanti.GetDataTable(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32298));
        }

        /// <summary>
        /// Sums the live fuel quantity of every probe, across all makes, whose fuel code equals
        /// ykod.
        /// </summary>
        internal decimal ToplamYakit(byte ykod)
        {
            decimal toplam;
            try
            {
                // Code 6 also takes in probes coded 100 and 16, so the total for 6 spans all
                // three. For example, 1000 from a code 6 tank and 500 from a code 16 tank gives
                // 1500.
                if (ykod == 6)
                {
                    // The total starts at zero, so with every list null or empty the method
                    // returns 0 for code 6.
                    toplam = 0M;
                    // A null list is taken as empty, so the other makes still add to the total.
                    foreach (Prop prop in this.ProbList ?? new List<Prop>())
                    {
                        // The three tests are joined by OR, so a probe is counted once whichever
                        // of the three codes it carries. For example, a tank coded 100 holding 250
                        // adds 250.
                        if ((prop.yakitKod == ykod) || ((prop.yakitKod == 100) || (prop.yakitKod == 0x10)))
                        {
                            toplam += prop.YakitMiktar;
                        }
                    }
                    // Every make below repeats the same test in turn, and the order of the makes
                    // does not change the sum.
                    foreach (HSMProbe probe2 in this.HsmProbe ?? new List<HSMProbe>())
                    {
                        if ((probe2.yakitKod == ykod) || ((probe2.yakitKod == 100) || (probe2.yakitKod == 0x10)))
                        {
                            toplam += probe2.YakitMiktar;
                        }
                    }
                    foreach (GreenPowerV3Probe probe3 in this.GPProbeList ?? new List<GreenPowerV3Probe>())
                    {
                        if ((probe3.yakitKod == ykod) || ((probe3.yakitKod == 100) || (probe3.yakitKod == 0x10)))
                        {
                            toplam += probe3.YakitMiktar;
                        }
                    }
                    // A probe that sits in two lists, or twice in one list, is added each time it
                    // appears, so each physical tank has to appear in exactly one place to be
                    // counted once.
                    foreach (VedeerRootProbe probe4 in this.VRootList ?? new List<VedeerRootProbe>())
                    {
                        if ((probe4.yakitKod == ykod) || ((probe4.yakitKod == 100) || (probe4.yakitKod == 0x10)))
                        {
                            toplam += probe4.YakitMiktar;
                        }
                    }
                    foreach (MepsanProbe probe5 in this.MepsanList ?? new List<MepsanProbe>())
                    {
                        if ((probe5.yakitKod == ykod) || ((probe5.yakitKod == 100) || (probe5.yakitKod == 0x10)))
                        {
                            toplam += probe5.YakitMiktar;
                        }
                    }
                    // Each probe's YakitMiktar is read at the moment the loop reaches it, so the
                    // total is built up across the pass rather than taken at a single instant.
                    foreach (_520SProbe probe6 in this._520SList ?? new List<_520SProbe>())
                    {
                        if ((probe6.yakitKod == ykod) || ((probe6.yakitKod == 100) || (probe6.yakitKod == 0x10)))
                        {
                            toplam += probe6.YakitMiktar;
                        }
                    }
                    foreach (OPWProbe probe7 in this.OPWList ?? new List<OPWProbe>())
                    {
                        if ((probe7.yakitKod == ykod) || ((probe7.yakitKod == 100) || (probe7.yakitKod == 0x10)))
                        {
                            toplam += probe7.YakitMiktar;
                        }
                    }
                    foreach (AsisV2Probe probe8 in this.AsisV2List ?? new List<AsisV2Probe>())
                    {
                        if ((probe8.yakitKod == ykod) || ((probe8.yakitKod == 100) || (probe8.yakitKod == 0x10)))
                        {
                            toplam += probe8.YakitMiktar;
                        }
                    }
                    foreach (HectronicProbe probe9 in this.HectronicList ?? new List<HectronicProbe>())
                    {
                        if ((probe9.yakitKod == ykod) || ((probe9.yakitKod == 100) || (probe9.yakitKod == 0x10)))
                        {
                            toplam += probe9.YakitMiktar;
                        }
                    }
                    foreach (FafnirProbe probe10 in this.FafnirList ?? new List<FafnirProbe>())
                    {
                        if ((probe10.yakitKod == ykod) || ((probe10.yakitKod == 100) || (probe10.yakitKod == 0x10)))
                        {
                            toplam += probe10.YakitMiktar;
                        }
                    }
                    foreach (FafnirV2Probe probe11 in this.FafnirV2List ?? new List<FafnirV2Probe>())
                    {
                        if ((probe11.yakitKod == ykod) || ((probe11.yakitKod == 100) || (probe11.yakitKod == 0x10)))
                        {
                            toplam += probe11.YakitMiktar;
                        }
                    }
                    // Returning here means the exact-match loops below serve every code other than
                    // 6.
                    return toplam;
                }
                // Every other code matches exactly, and codes 100 and 16 can be asked for on their
                // own. With a tank of 500 coded 16, ToplamYakit(16) gives 500, while the total for
                // 6 also includes that 500.
                toplam = 0M;
                foreach (Prop prop2 in this.ProbList ?? new List<Prop>())
                {
                    if (prop2.yakitKod == ykod)
                    {
                        toplam += prop2.YakitMiktar;
                    }
                }
                // For any code other than 6 the groups do not merge: ToplamYakit(100) adds only
                // probes coded 100, never those coded 6 or 16.
                foreach (HSMProbe probe13 in this.HsmProbe ?? new List<HSMProbe>())
                {
                    if (probe13.yakitKod == ykod)
                    {
                        toplam += probe13.YakitMiktar;
                    }
                }
                foreach (GreenPowerV3Probe probe14 in this.GPProbeList ?? new List<GreenPowerV3Probe>())
                {
                    if (probe14.yakitKod == ykod)
                    {
                        toplam += probe14.YakitMiktar;
                    }
                }
                foreach (VedeerRootProbe probe15 in this.VRootList ?? new List<VedeerRootProbe>())
                {
                    if (probe15.yakitKod == ykod)
                    {
                        toplam += probe15.YakitMiktar;
                    }
                }
                foreach (MepsanProbe probe16 in this.MepsanList ?? new List<MepsanProbe>())
                {
                    if (probe16.yakitKod == ykod)
                    {
                        toplam += probe16.YakitMiktar;
                    }
                }
                foreach (_520SProbe probe17 in this._520SList ?? new List<_520SProbe>())
                {
                    if (probe17.yakitKod == ykod)
                    {
                        toplam += probe17.YakitMiktar;
                    }
                }
                foreach (OPWProbe probe18 in this.OPWList ?? new List<OPWProbe>())
                {
                    if (probe18.yakitKod == ykod)
                    {
                        toplam += probe18.YakitMiktar;
                    }
                }
                foreach (AsisV2Probe probe19 in this.AsisV2List ?? new List<AsisV2Probe>())
                {
                    if (probe19.yakitKod == ykod)
                    {
                        toplam += probe19.YakitMiktar;
                    }
                }
                foreach (HectronicProbe probe20 in this.HectronicList ?? new List<HectronicProbe>())
                {
                    if (probe20.yakitKod == ykod)
                    {
                        toplam += probe20.YakitMiktar;
                    }
                }
                foreach (FafnirProbe probe21 in this.FafnirList ?? new List<FafnirProbe>())
                {
                    if (probe21.yakitKod == ykod)
                    {
                        toplam += probe21.YakitMiktar;
                    }
                }
                foreach (FafnirV2Probe probe22 in this.FafnirV2List ?? new List<FafnirV2Probe>())
                {
                    if (probe22.yakitKod == ykod)
                    {
                        toplam += probe22.YakitMiktar;
                    }
                }
                // A code that no probe carries yields 0, the same value a failure yields below.
                return toplam;
            }
            catch (Exception exception)
            {
                // On any failure the method appends a line to the log file and returns 0M, so
                // callers cannot tell a failure from an empty tank.
                string contents = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(45484) + DateTime.Now + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(11704);
                // The entry is built from fixed text pieces around the current time and the
                // exception's message. Only Message is written, not the stack trace.
                contents = contents + "" + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32644) + exception.Message + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(11704);
                contents = contents + "" + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32676);
                // File.AppendAllText creates the log file if it is missing. If this write itself
                // throws, that exception leaves the method instead of the 0.
                File.AppendAllText(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(242), contents);
                // As one example of reaching this path, a list that is added to while a pass
                // iterates it makes foreach throw InvalidOperationException, and the method
                // returns 0.
                return 0M;
            }
        }

        /// <summary>
        /// Sums the first column of today's delivery rows for the fuel code. The query is built
        /// from the current date's short string, so it depends on the machine's culture.
        /// </summary>
        public decimal GunlukTankDolum(byte ykodu)
        {
            // Declared outside the try so the catch can fall through to the return with whatever
            // total was reached.
            decimal toplam = 0M;
            try
            {
                DataTable table = new DataTable();
                // Code 6 takes a different query text from the other codes, in line with the
                // grouped total in ToplamYakit.
                if (ykodu == 6)
                {
                    // The code goes in as digits, and the current short date goes in twice,
                    // between fixed text pieces. DateTime.Now is read separately for each date, so
                    // the two can differ if the call straddles midnight.
                    table = this.baglanti.GetDataTable(string.Concat(new object[] { q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(45518), ykodu, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(45674), DateTime.Now.ToShortDateString(), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(7084), DateTime.Now.ToShortDateString(), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(7172) }));
                }
                else
                {
                    // Assembled the same way for other codes, except for the text piece before the
                    // code and the one after it.
                    table = this.baglanti.GetDataTable(string.Concat(new object[] { q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(45820), ykodu, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(45974), DateTime.Now.ToShortDateString(), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(7084), DateTime.Now.ToShortDateString(), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(7172) }));
                }
                // If a row fails to convert, the exception is swallowed and the sum so far is
                // returned. An empty table gives 0.
                foreach (DataRow row in table.Rows)
                {
                    // Only column 0 of each row is added. For example, rows of 300 and 200 give
                    // 500, and if the second held DBNull the method would return 300.
                    toplam += Convert.ToDecimal(row.ItemArray[0]);
                }
            }
            catch (Exception)
            {
            }
            return toplam;
        }

        /// <summary>
        /// Has no catch. If the query returns no rows, Rows[0] throws and the exception reaches the
        /// caller; a DBNull cell gives an empty string, which also fails to convert.
        /// </summary>
        public decimal IstasyondanDolum(byte ykodu)
        {
            // Built like the non-6 branch of GunlukTankDolum apart from the leading piece, and
            // with no separate branch for code 6.
            DataTable table = this.baglanti.GetDataTable(string.Concat(new object[] { q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(46260), ykodu, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(45974), DateTime.Now.ToShortDateString(), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(7084), DateTime.Now.ToShortDateString(), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(7172) }));
            // The cell goes through ToString and back through Convert.ToDecimal, both under the
            // current culture, so a decimal value comes back unchanged. Any rows after the first
            // are ignored.
            return Convert.ToDecimal(table.Rows[0][0].ToString());
        }

        /// <summary>
        /// Reads one cell from today's query, and any failure, including an empty result, yields 0.
        /// </summary>
        public decimal KoyPompasiDolum(byte ykodu)
        {
            decimal miktar;
            try
            {
                // Only the leading text piece differs from the query in IstasyondanDolum; the code
                // and the two date strings go in the same places.
                string cmdString = string.Concat(new object[] { q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(46052), ykodu, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(45974), DateTime.Now.ToShortDateString(), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(7084), DateTime.Now.ToShortDateString(), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(7172) });
                // The first cell is converted the same way as in IstasyondanDolum, and any further
                // rows are ignored.
                miktar = Convert.ToDecimal(this.baglanti.GetDataTable(cmdString).Rows[0][0].ToString());
            }
            catch (Exception)
            {
                miktar = 0M;
            }
            return miktar;
        }

        /// <summary>
        /// Sums pump sales for today. Code 6 uses its own query text; errors are swallowed and
        /// yield the partial sum, or 0.
        /// </summary>
        public decimal PompaSatisToplam(int ykod)
        {
            decimal toplam = 0M;
            try
            {
                // Reads through MyReader, as the day checks do, while the delivery methods use
                // GetDataTable.
                DataTable table = new DataTable();
                if (ykod == 6)
                {
                    // Shares its text piece after the code with the code-6 query in
                    // GunlukTankDolum. Because ykod is an int here, codes outside the byte range
                    // can also be asked for.
                    table = this.baglanti.MyReader(string.Concat(new object[] { q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47176), ykod, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(45674), DateTime.Now.ToShortDateString(), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(7084), DateTime.Now.ToShortDateString(), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47298) }));
                }
                else
                {
                    // Uses the same middle piece as the other non-6 daily queries and the same
                    // closing piece as the code-6 branch above.
                    table = this.baglanti.MyReader(string.Concat(new object[] { q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47410), ykod, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(45974), DateTime.Now.ToShortDateString(), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(7084), DateTime.Now.ToShortDateString(), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47298) }));
                }
                foreach (DataRow row in table.Rows)
                {
                    // Each row's first column is added. For example, rows of 40, 35.5 and 24.5
                    // give 100, and a DBNull in the third row would leave 75.5.
                    toplam += Convert.ToDecimal(row.ItemArray[0]);
                }
            }
            catch (Exception)
            {
            }
            return toplam;
        }

        /// <summary>
        /// Has no catch, so database or conversion errors reach the caller. An empty result gives
        /// 0.
        /// </summary>
        public decimal PompaSatisToplam(int ykod, bool kpompa)
        {
            // Uses the same leading and middle pieces as the non-6 branch above but a different
            // closing piece, and takes no special path for code 6.
            decimal toplam = 0M;
            DataTable table = this.baglanti.MyReader(string.Concat(new object[] { q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47410), ykod, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(45974), DateTime.Now.ToShortDateString(), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(7084), DateTime.Now.ToShortDateString(), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47530) }));
            foreach (DataRow row in table.Rows)
            {
                toplam += Convert.ToDecimal(row.ItemArray[0]);
            }
            return toplam;
        }

        /// <summary>
        /// Opening quantity for today's date. A DBNull result makes Convert.ToDecimal throw, which
        /// is caught and returned as 0, and a null result also converts to 0.
        /// </summary>
        public decimal TankAcilis(byte ykodu)
        {
            decimal acilis;
            try
            {
                // Only one date is inserted here, after the code, unlike the two dates used by the
                // delivery and sales queries.
                acilis = Convert.ToDecimal(this.baglanti.MyScalar(string.Concat(new object[] { q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(46450), ykodu, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(46554), DateTime.Now.ToShortDateString(), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(46616) })));
            }
            catch (Exception)
            {
                // A missing opening therefore reads as 0, so a caller cannot tell an empty tank
                // from a day with no opening row.
                acilis = 0M;
            }
            return acilis;
        }

        /// <summary>
        /// Stores one tank reading twice through the same stored procedure, once dated now and once
        /// dated tomorrow. The integer field is always 0 and the reference id is always Guid.Empty.
        /// Failures are only appended to the log file and never reach the caller.
        /// </summary>
        public void TankHareketKaydet(Guid TankID, byte yakitkodu, decimal yakitmiktari, decimal yakitseviye, decimal suseviye, decimal sumiktar, decimal sicaklik)
        {
            try
            {
                // Taken once so both rows come from the same instant; the dated one is exactly one
                // day later, e.g. 23:59 today and 23:59 tomorrow.
                DateTime now = DateTime.Now;
                // Parameters are bound by name, so their order (level, then water amount, then
                // water level) need not follow the argument order. The time goes in as a formatted
                // string in a DateTime-typed parameter, so that string must convert back to a date
                // when the command runs.
                SqlParameter[] parameterArray1 = new SqlParameter[] { this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(1812), SqlDbType.UniqueIdentifier, Guid.NewGuid()), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(1836), SqlDbType.UniqueIdentifier, TankID), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(1854), SqlDbType.Int, yakitkodu), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(1878), SqlDbType.Decimal, yakitmiktari), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(1908), SqlDbType.Int, 0), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(1938), SqlDbType.UniqueIdentifier, Guid.Empty), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(1958), SqlDbType.Decimal, yakitseviye), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(1990), SqlDbType.Decimal, sumiktar), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2012), SqlDbType.Decimal, suseviye), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2038), SqlDbType.Decimal, sicaklik), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2060), SqlDbType.DateTime, now.ToString(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47684))) };
                // The return value is discarded, so only an exception marks a failed insert.
                this.baglanti.ExecuteStoredPrecodure(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2118), parameterArray1);
                // Second row holds the same reading and tank with a fresh row id, stamped one day
                // ahead. Each call therefore always writes two rows, and if the first insert
                // throws, the second is never attempted.
                SqlParameter[] parameterArray2 = new SqlParameter[] { this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(1812), SqlDbType.UniqueIdentifier, Guid.NewGuid()), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(1836), SqlDbType.UniqueIdentifier, TankID), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(1854), SqlDbType.Int, yakitkodu), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(1878), SqlDbType.Decimal, yakitmiktari), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(1908), SqlDbType.Int, 0), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(1938), SqlDbType.UniqueIdentifier, Guid.Empty), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(1958), SqlDbType.Decimal, yakitseviye), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(1990), SqlDbType.Decimal, sumiktar), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2012), SqlDbType.Decimal, suseviye), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2038), SqlDbType.Decimal, sicaklik), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2060), SqlDbType.DateTime, now.AddDays(1.0).ToString(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47734))) };
                // This only changes which array the variable points to, so the second call gets
                // the new row id and the next day's time.
                parameterArray1 = parameterArray2;
                this.baglanti.ExecuteStoredPrecodure(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2118), parameterArray1);
            }
            catch (Exception exception)
            {
                // The log entry starts with the current time and then the exception's message,
                // wrapped in fixed text pieces partly shared with the other log writers here.
                string contents = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47658) + DateTime.Now + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(11704);
                contents = contents + "" + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47784) + exception.Message + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(11704);
                contents = contents + "" + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32676);
                // Written to the same file as ToplamYakit's log. Nothing is returned to show that
                // the rows were not written.
                File.AppendAllText(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(242), contents);
            }
        }

        /// <summary>
        /// Inserts a daily row for a fuel code through the stored procedure. Exceptions from the
        /// database are not caught.
        /// </summary>
        public void Epdktablo1Kaydet(byte YakitKodu, decimal tankacilis, decimal tankkapanis, decimal tankadolum, decimal ptoplam, decimal kpompasidolum, int aciklama, string aciklamaID, int kontrol)
        {
            // Nine parameters bound by name: aciklama goes as Int, aciklamaID as NVarChar, and the
            // byte code is widened to Int.
            SqlParameter[] parameters = new SqlParameter[] { this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(0x73E), SqlDbType.Int, YakitKodu), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(34910), SqlDbType.Decimal, tankacilis), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(34850), SqlDbType.Decimal, tankkapanis), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32176), SqlDbType.Decimal, tankadolum), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(34810), SqlDbType.Decimal, ptoplam), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(34878), SqlDbType.Decimal, kpompasidolum), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(6376), SqlDbType.Int, aciklama), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(6398), SqlDbType.NVarChar, aciklamaID), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(5040), SqlDbType.Int, kontrol) };
            // The result is discarded. EpdkTablo1Kontrol tells whether today already has a row,
            // which is what a caller needs in order to choose between this insert and
            // Epdktablo1Update.
            this.baglanti.ExecuteStoredPrecodure(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(46634), parameters);
        }

        /// <summary>
        /// Same insert as the byte overload, with the fuel code taken from the tank. A null tank
        /// throws NullReferenceException before any database call.
        /// </summary>
        public void Epdktablo1Kaydet(UcTank tank, decimal tankacilis, decimal tankkapanis, decimal tankadolum, decimal ptoplam, decimal kpompasidolum, int aciklama, string aciklamaID, int kontrol)
        {
            // Identical to the byte overload, except that the code is read from tank.YakitKodu.
            SqlParameter[] parameters = new SqlParameter[] { this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(0x73E), SqlDbType.Int, tank.YakitKodu), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(34910), SqlDbType.Decimal, tankacilis), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(34850), SqlDbType.Decimal, tankkapanis), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32176), SqlDbType.Decimal, tankadolum), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(34810), SqlDbType.Decimal, ptoplam), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(34878), SqlDbType.Decimal, kpompasidolum), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(6376), SqlDbType.Int, aciklama), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(6398), SqlDbType.NVarChar, aciklamaID), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(5040), SqlDbType.Int, kontrol) };
            this.baglanti.ExecuteStoredPrecodure(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(46634), parameters);
        }

        /// <summary>
        /// Updates today's table-1 row, matched by the current short date string; there is no
        /// opening value, so the opening stays as first inserted.
        /// </summary>
        public void Epdktablo1Update(byte YakitKodu, decimal tankkapanis, decimal tankadolum, decimal ptoplam, decimal kpompasidolum, int aciklama, string aciklamaID, int kontrol)
        {
            SqlParameter[] parameters = new SqlParameter[] { this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(0x73E), SqlDbType.Int, YakitKodu), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(34850), SqlDbType.Decimal, tankkapanis), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32176), SqlDbType.Decimal, tankadolum), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(34810), SqlDbType.Decimal, ptoplam), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(34878), SqlDbType.Decimal, kpompasidolum), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(6376), SqlDbType.Int, aciklama), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(6398), SqlDbType.NVarChar, aciklamaID), this.baglanti.CreateParameter(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(5040), SqlDbType.Int, kontrol) };
            // DateTime.Now is read when the text is built, so an update made just after midnight
            // is aimed at the new day's row. The affected-row count is discarded.
            this.baglanti.SQLCalistir(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(46670) + DateTime.Now.ToShortDateString() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32160), parameters);
        }

        /// <summary>
        /// True when table 1 already has a row for today's date.
        /// </summary>
        public bool EpdkTablo1Kontrol()
        {
            // Same shape as EpdkTablo3Kontrol with a different leading piece. False means no row
            // matched today's short date string.
            DataTable table = this.baglanti.MyReader(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32818) + DateTime.Now.ToShortDateString() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32160));
            if (table.Rows.Count <= 0)
            {
                return false;
            }
            table.Clear();
            return true;
        }

        /// <summary>
        /// Half-hour sampling loop on a lowest-priority background thread. It never returns, and it
        /// always waits one minute (60,000 ms) before its first pass so probe lists filled after
        /// construction are seen.
        /// </summary>
        private void TankHareketDongusu()
        {
            while (true)
            {
                // The full cycle is this minute plus the sleep at the end of the pass. Probes are
                // therefore recorded every 31 minutes plus the time the pass takes, and a check
                // that finds no probes repeats every 90 seconds.
                Thread.Sleep(0xEA60);
                // If every list is null or empty, the next check comes after 30 seconds (30,000
                // ms). Once any probe exists, all probes are recorded and the loop sleeps 30
                // minutes (1,800,000 ms).
                if (((this.ProbList != null) && (this.ProbList.Count > 0)) || ((this.HsmProbe != null) && (this.HsmProbe.Count > 0)) || ((this.GPProbeList != null) && (this.GPProbeList.Count > 0)) || ((this.VRootList != null) && (this.VRootList.Count > 0)) || ((this.MepsanList != null) && (this.MepsanList.Count > 0)) || ((this._520SList != null) && (this._520SList.Count > 0)) || ((this.OPWList != null) && (this.OPWList.Count > 0)) || ((this.AsisV2List != null) && (this.AsisV2List.Count > 0)) || ((this.FafnirList != null) && (this.FafnirList.Count > 0)) || ((this.FafnirV2List != null) && (this.FafnirV2List.Count > 0)) || ((this.HectronicList != null) && (this.HectronicList.Count > 0)))
                {
                    // Each list is null-checked separately because any of them may be null while
                    // another has probes. An exception from a probe call is not caught here and
                    // ends this thread.
                    if (this.ProbList != null)
                    {
                        foreach (Prop prop in this.ProbList)
                        {
                            // Each probe records itself through its own TankHareketKaydet, with
                            // the tank found by UcTankBul from PropID and 0 in the second slot.
                            // The values passed are whatever the probe holds at that moment.
                            prop.TankHareketKaydet(prop.UcTankBul(prop.PropID), prop.YakitMiktar, 0, prop.YakitSeviye, prop.SuMiktar, prop.SuSeviye, prop.Sicaklik);
                        }
                    }
                    if (this.HsmProbe != null)
                    {
                        foreach (HSMProbe probe2 in this.HsmProbe)
                        {
                            probe2.TankHareketKaydet(probe2.UcTankBul(probe2.PropID), probe2.YakitMiktar, 0, probe2.YakitSeviye, probe2.SuMiktar, probe2.SuSeviye, probe2.Sicaklik);
                        }
                    }
                    if (this.GPProbeList != null)
                    {
                        foreach (GreenPowerV3Probe probe3 in this.GPProbeList)
                        {
                            probe3.TankHareketKaydet(probe3.UcTankBul(probe3.PropID), probe3.YakitMiktar, 0, probe3.YakitSeviye, probe3.SuMiktar, probe3.SuSeviye, probe3.Sicaklik);
                        }
                    }
                    if (this.VRootList != null)
                    {
                        foreach (VedeerRootProbe probe4 in this.VRootList)
                        {
                            probe4.TankHareketKaydet(probe4.UcTankBul(probe4.PropID), probe4.YakitMiktar, 0, probe4.YakitSeviye, probe4.SuMiktar, probe4.SuSeviye, probe4.Sicaklik);
                        }
                    }
                    if (this.MepsanList != null)
                    {
                        foreach (MepsanProbe probe5 in this.MepsanList)
                        {
                            probe5.TankHareketKaydet(probe5.UcTankBul(probe5.PropID), probe5.YakitMiktar, 0, probe5.YakitSeviye, probe5.SuMiktar, probe5.SuSeviye, probe5.Sicaklik);
                        }
                    }
                    if (this._520SList != null)
                    {
                        foreach (_520SProbe probe6 in this._520SList)
                        {
                            probe6.TankHareketKaydet(probe6.UcTankBul(probe6.PropID), probe6.YakitMiktar, 0, probe6.YakitSeviye, probe6.SuMiktar, probe6.SuSeviye, probe6.Sicaklik);
                        }
                    }
                    if (this.OPWList != null)
                    {
                        foreach (OPWProbe probe7 in this.OPWList)
                        {
                            probe7.TankHareketKaydet(probe7.UcTankBul(probe7.PropID), probe7.YakitMiktar, 0, probe7.YakitSeviye, probe7.SuMiktar, probe7.SuSeviye, probe7.Sicaklik);
                        }
                    }
                    if (this.AsisV2List != null)
                    {
                        foreach (AsisV2Probe probe8 in this.AsisV2List)
                        {
                            probe8.TankHareketKaydet(probe8.UcTankBul(probe8.PropID), probe8.YakitMiktar, 0, probe8.YakitSeviye, probe8.SuMiktar, probe8.SuSeviye, probe8.Sicaklik);
                        }
                    }
                    if (this.HectronicList != null)
                    {
                        foreach (HectronicProbe probe9 in this.HectronicList)
                        {
                            probe9.TankHareketKaydet(probe9.UcTankBul(probe9.PropID), probe9.YakitMiktar, 0, probe9.YakitSeviye, probe9.SuMiktar, probe9.SuSeviye, probe9.Sicaklik);
                        }
                    }
                    if (this.FafnirList != null)
                    {
                        foreach (FafnirProbe probe10 in this.FafnirList)
                        {
                            probe10.TankHareketKaydet(probe10.UcTankBul(probe10.PropID), probe10.YakitMiktar, 0, probe10.YakitSeviye, probe10.SuMiktar, probe10.SuSeviye, probe10.Sicaklik);
                        }
                    }
                    if (this.FafnirV2List != null)
                    {
                        foreach (FafnirV2Probe probe11 in this.FafnirV2List)
                        {
                            probe11.TankHareketKaydet(probe11.UcTankBul(probe11.PropID), probe11.YakitMiktar, 0, probe11.YakitSeviye, probe11.SuMiktar, probe11.SuSeviye, probe11.Sicaklik);
                        }
                    }
                    // Recording happens between the two sleeps, so start times are not aligned to
                    // the clock. For example, with a 5-second pass one cycle lasts 31 minutes 5
                    // seconds.
                    Thread.Sleep(0x1B7740);
                }
                else
                {
                    // Covers lists that the caller fills after construction: the first probes are
                    // picked up within about 90 seconds.
                    Thread.Sleep(0x7530);
                }
            }
        }

        /// <summary>
        /// Day-end loop that runs on its own background thread for the life of the process. At the
        /// day-end minute it writes one reading per tank through TankHareketKaydet, and it never
        /// returns.
        /// </summary>
        public void AcilisKapanisKaydet()
        {
            while (true)
            {
                // Polled against the current short time string, so the match is culture dependent
                // and holds only for one exact minute; the loop below must wake at least once
                // inside that minute or the day-end readings are skipped.
                if (DateTime.Now.ToShortTimeString() == q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47644))
                {
                    // One try covers every make, so a failure on one probe skips every probe after
                    // it for this day-end, while the probes before it are already written.
                    try
                    {
                        // A null list is taken as empty, so the other makes still get their
                        // day-end records.
                        foreach (Prop prop in this.ProbList ?? new List<Prop>())
                        {
                            // UcTankBul runs before the code test, so it is called even for
                            // code-101 probes. A null tank for any other probe throws at
                            // tank.TankID and goes to the catch below.
                            UcTank tank = prop.UcTankBul(prop.PropID);
                            // Probes with fuel code 101 get no day-end record.
                            if (prop.yakitKod != 0x65)
                            {
                                // Passes SuSeviye before SuMiktar, which matches this class's
                                // TankHareketKaydet order (suseviye, sumiktar) rather than the
                                // probe call order used in TankHareketDongusu.
                                this.TankHareketKaydet(tank.TankID, prop.yakitKod, prop.YakitMiktar, prop.YakitSeviye, prop.SuSeviye, prop.SuMiktar, prop.Sicaklik);
                            }
                        }
                        // TankHareketKaydet logs and swallows its own database errors, so only
                        // lookups and null tanks in these loops can reach the shared catch.
                        foreach (HSMProbe probe2 in this.HsmProbe ?? new List<HSMProbe>())
                        {
                            UcTank tank2 = probe2.UcTankBul(probe2.PropID);
                            if (probe2.yakitKod != 0x65)
                            {
                                this.TankHareketKaydet(tank2.TankID, probe2.yakitKod, probe2.YakitMiktar, probe2.YakitSeviye, probe2.SuSeviye, probe2.SuMiktar, probe2.Sicaklik);
                            }
                        }
                        foreach (GreenPowerV3Probe probe3 in this.GPProbeList ?? new List<GreenPowerV3Probe>())
                        {
                            UcTank tank3 = probe3.UcTankBul(probe3.PropID);
                            if (probe3.yakitKod != 0x65)
                            {
                                this.TankHareketKaydet(tank3.TankID, probe3.yakitKod, probe3.YakitMiktar, probe3.YakitSeviye, probe3.SuSeviye, probe3.SuMiktar, probe3.Sicaklik);
                            }
                        }
                        foreach (VedeerRootProbe probe4 in this.VRootList ?? new List<VedeerRootProbe>())
                        {
                            UcTank tank4 = probe4.UcTankBul(probe4.PropID);
                            if (probe4.yakitKod != 0x65)
                            {
                                this.TankHareketKaydet(tank4.TankID, probe4.yakitKod, probe4.YakitMiktar, probe4.YakitSeviye, probe4.SuSeviye, probe4.SuMiktar, probe4.Sicaklik);
                            }
                        }
                        foreach (MepsanProbe probe5 in this.MepsanList ?? new List<MepsanProbe>())
                        {
                            UcTank tank5 = probe5.UcTankBul(probe5.PropID);
                            if (probe5.yakitKod != 0x65)
                            {
                                this.TankHareketKaydet(tank5.TankID, probe5.yakitKod, probe5.YakitMiktar, probe5.YakitSeviye, probe5.SuSeviye, probe5.SuMiktar, probe5.Sicaklik);
                            }
                        }
                        foreach (_520SProbe probe6 in this._520SList ?? new List<_520SProbe>())
                        {
                            UcTank tank6 = probe6.UcTankBul(probe6.PropID);
                            if (probe6.yakitKod != 0x65)
                            {
                                this.TankHareketKaydet(tank6.TankID, probe6.yakitKod, probe6.YakitMiktar, probe6.YakitSeviye, probe6.SuSeviye, probe6.SuMiktar, probe6.Sicaklik);
                            }
                        }
                        foreach (OPWProbe probe7 in this.OPWList ?? new List<OPWProbe>())
                        {
                            UcTank tank7 = probe7.UcTankBul(probe7.PropID);
                            if (probe7.yakitKod != 0x65)
                            {
                                this.TankHareketKaydet(tank7.TankID, probe7.yakitKod, probe7.YakitMiktar, probe7.YakitSeviye, probe7.SuSeviye, probe7.SuMiktar, probe7.Sicaklik);
                            }
                        }
                        foreach (AsisV2Probe probe8 in this.AsisV2List ?? new List<AsisV2Probe>())
                        {
                            UcTank tank8 = probe8.UcTankBul(probe8.PropID);
                            if (probe8.yakitKod != 0x65)
                            {
                                this.TankHareketKaydet(tank8.TankID, probe8.yakitKod, probe8.YakitMiktar, probe8.YakitSeviye, probe8.SuSeviye, probe8.SuMiktar, probe8.Sicaklik);
                            }
                        }
                        foreach (HectronicProbe probe9 in this.HectronicList ?? new List<HectronicProbe>())
                        {
                            UcTank tank9 = probe9.UcTankBul(probe9.PropID);
                            if (probe9.yakitKod != 0x65)
                            {
                                this.TankHareketKaydet(tank9.TankID, probe9.yakitKod, probe9.YakitMiktar, probe9.YakitSeviye, probe9.SuSeviye, probe9.SuMiktar, probe9.Sicaklik);
                            }
                        }
                        foreach (FafnirProbe probe10 in this.FafnirList ?? new List<FafnirProbe>())
                        {
                            UcTank tank10 = probe10.UcTankBul(probe10.PropID);
                            if (probe10.yakitKod != 0x65)
                            {
                                this.TankHareketKaydet(tank10.TankID, probe10.yakitKod, probe10.YakitMiktar, probe10.YakitSeviye, probe10.SuSeviye, probe10.SuMiktar, probe10.Sicaklik);
                            }
                        }
                        foreach (FafnirV2Probe probe11 in this.FafnirV2List ?? new List<FafnirV2Probe>())
                        {
                            UcTank tank11 = probe11.UcTankBul(probe11.PropID);
                            if (probe11.yakitKod != 0x65)
                            {
                                this.TankHareketKaydet(tank11.TankID, probe11.yakitKod, probe11.YakitMiktar, probe11.YakitSeviye, probe11.SuSeviye, probe11.SuMiktar, probe11.Sicaklik);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        // Reached only by failures outside TankHareketKaydet. It writes one log
                        // entry, and the loop carries on after the pause in finally.
                        string contents = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47658) + DateTime.Now + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(11704);
                        contents = contents + "" + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32644) + exception.Message + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(11704);
                        contents = contents + "" + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32676);
                        File.AppendAllText(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(242), contents);
                    }
                    finally
                    {
                        // Runs whether or not recording failed: a one-minute pause (60,000 ms)
                        // moves the clock past the matched minute, so the same day-end readings
                        // are not written twice.
                        Thread.Sleep(0xEA60);
                    }
                }
                // From 23:30 to 23:59 the loop wakes every minute so it cannot miss the day-end
                // minute; the rest of the day it sleeps 30 minutes (1,800,000 ms) between checks.
                if ((DateTime.Now.Hour == 0x17) && (DateTime.Now.Minute > 0x1D))
                {
                    // From 23:30 onward the wake-ups come about a minute apart. After a recording
                    // pass, the pause in finally adds one more minute before the next check.
                    Thread.Sleep(0xEA60);
                }
                else
                {
                    // The rest of the day the loop sleeps 30 minutes. Waking at 23:10, it sleeps
                    // to about 23:40 and then checks each minute; waking at 23:29, it sleeps until
                    // about 23:59.
                    Thread.Sleep(0x1B7740);
                }
            }
        }

        /// <summary>
        /// Holds only what a caller assigns; the constructor leaves EpdkOlustur, EpdkGuncelle and
        /// TankDevirAl unset.
        /// </summary>
        public Thread EpdkOlustur
        {
            get
            {
                return this.epdkOlustur;
            }
            set
            {
                this.epdkOlustur = value;
            }
        }

        public Thread EpdkGuncelle
        {
            get
            {
                return this.epdkGuncelle;
            }
            set
            {
                this.epdkGuncelle = value;
            }
        }

        /// <summary>
        /// Returns the thread the constructor started for AcilisKapanisKaydet. Assigning a new
        /// value does not stop that running thread.
        /// </summary>
        public Thread AcilisKapanis
        {
            get
            {
                return this.acilisKapanis;
            }
            set
            {
                this.acilisKapanis = value;
            }
        }

        public Thread TankDevirAl
        {
            get
            {
                return this.tankDevirAl;
            }
            set
            {
                this.tankDevirAl = value;
            }
        }

        /// <summary>
        /// Returns the sampling thread. As with AcilisKapanis, replacing the reference leaves the
        /// running loop untouched.
        /// </summary>
        public Thread TankHareketKayit
        {
            get
            {
                return this.tankHareketKayit;
            }
            set
            {
                this.tankHareketKayit = value;
            }
        }

        /// <summary>
        /// Each list setter swaps the reference the loops read. A pass already iterating keeps the
        /// old list, and the next read of the property gets the new one.
        /// </summary>
        public List<VedeerRootProbe> VRootList
        {
            get
            {
                return this.vRootListe;
            }
            set
            {
                this.vRootListe = value;
            }
        }

        public List<HSMProbe> HsmProbe
        {
            get
            {
                return this.hsmProbeListe;
            }
            set
            {
                this.hsmProbeListe = value;
            }
        }

        public List<MepsanProbe> MepsanList
        {
            get
            {
                return this.mepsanListe;
            }
            set
            {
                this.mepsanListe = value;
            }
        }

        public List<_520SProbe> _520SList
        {
            get
            {
                return this.s520Liste;
            }
            set
            {
                this.s520Liste = value;
            }
        }

        public List<OPWProbe> OPWList
        {
            get
            {
                return this.opwListe;
            }
            set
            {
                this.opwListe = value;
            }
        }

        public List<AsisV2Probe> AsisV2List
        {
            get
            {
                return this.asisV2Liste;
            }
            set
            {
                this.asisV2Liste = value;
            }
        }

        public List<HectronicProbe> HectronicList
        {
            get
            {
                return this.hectronicListe;
            }
            set
            {
                this.hectronicListe = value;
            }
        }

        public List<FafnirProbe> FafnirList
        {
            get
            {
                return this.fafnirListe;
            }
            set
            {
                this.fafnirListe = value;
            }
        }

        public List<FafnirV2Probe> FafnirV2List
        {
            get
            {
                return this.fafnirV2Liste;
            }
            set
            {
                this.fafnirV2Liste = value;
            }
        }

        /// <summary>
        /// This is the Prop list. ToplamYakit and both loops read every list through these
        /// properties rather than through the fields.
        /// </summary>
        public List<Prop> ProbList
        {
            get
            {
                return this.propListe;
            }
            set
            {
                this.propListe = value;
            }
        }

        public List<GreenPowerV3Probe> GPProbeList
        {
            get
            {
                return this.gpProbeListe;
            }
            set
            {
                this.gpProbeListe = value;
            }
        }

        /// <summary>
        /// Returns the dealer record given to the constructor; replacing it changes nothing else in
        /// this class.
        /// </summary>
        public BayiBilgileri BBilgi
        {
            get
            {
                return this.bayiBilgi;
            }
            set
            {
                this.bayiBilgi = value;
            }
        }
    }
}
