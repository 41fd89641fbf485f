/*
 * Tracks tank refills from probe readings. The constructor stores one probe list per make and at
 * once builds a TankDolumProp for each probe. WatcherStart lets any .txt change in the watched
 * folder run OnChanged. OnChanged reads a request file, compares each listed probe's live fuel
 * amount (PropDegeri) with the day's stored total, then updates either HareketTank (through
 * HareketDuzenle) or the SatisProb totals, and marks the request done. Every method shares the one
 * db connection and the probe lists.
 */
using Dravidor.Otomasyon.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class TankDolum
    {

        /// <summary>
        /// One connection object, created in the constructor and used by OnChanged, DolumKaydet and
        /// HareketDuzenle for all their queries.
        /// </summary>
        DataBaseConnection db;
        /// <summary>
        /// Any of these lists may be null; every loop below falls back to an empty list, so a null
        /// list behaves like an empty one.
        /// </summary>
        public List<HSMProbe> HsmProbeList { get; set; }
        public List<MepsanProbe> MepsanList { get; set; }
        public List<_520SProbe> _520SList { get; set; }
        public List<OPWProbe> OPWList { get; set; }

        public List<AsisV2Probe> AsisV2List { get; set; }
        public List<HectronicProbe> HectronicList { get; set; }
        public List<GreenPowerV3Probe> GPProbeList { get; set; }
        public List<VedeerRootProbe> VRProbeList { get; set; }
        public List<FafnirProbe> FafnirList { get; set; }
        public List<FafnirV2Probe> FafnirV2List { get; set; }

        /// <summary>
        /// Searched first by PropDegeri and enumerated first by TankDolumBasla, so a PropID found
        /// here takes precedence over the same id in any make-specific list.
        /// </summary>
        public List<Prop> PropList { get; set; }

        /// <summary>
        /// The constructor starts registration at once and enumerates all the lists; a null list
        /// (a make not installed) is taken as empty.
        /// </summary>
        public TankDolum(List<Prop> propliste, List<HSMProbe> hsmlist,List<GreenPowerV3Probe> gpList,List<VedeerRootProbe> vrList,List<MepsanProbe> MpList,
            List<_520SProbe> _520SLst, List<OPWProbe> OpwList, List<AsisV2Probe> AsisV2Lst, List<FafnirProbe> FafnirLst,List<FafnirV2Probe> FafnirV2Lst,
            List<HectronicProbe> HectronicLst
            )
        {
            db = new DataBaseConnection();
            HsmProbeList = hsmlist;
            PropList = propliste;
            GPProbeList = gpList;
            VRProbeList = vrList;
            MepsanList = MpList;
            _520SList = _520SLst;
            OPWList = OpwList;
            AsisV2List = AsisV2Lst;
            HectronicList = HectronicLst;
            FafnirList = FafnirLst;
            FafnirV2List = FafnirV2Lst;
            // Runs last, after every list is assigned; called earlier, it would see nulls and
            // create nothing.
            TankDolumBasla();
        }
        /// <summary>
        /// The new TankDolumProp instances are not kept in any field. TankDolumBasla is public, so
        /// calling it again creates a second instance for every probe.
        /// </summary>
        public void TankDolumBasla()
        {
            // Makes are handled in this fixed order, the same order PropDegeri searches them.
            foreach (Prop item in PropList ?? new List<Prop>())
            {
                new TankDolumProp(item, item.UcTankBul(item.PropID));
            }
            foreach (HSMProbe hsmProp in HsmProbeList ?? new List<HSMProbe>())
            {
                new TankDolumProp(hsmProp, hsmProp.UcTankBul(hsmProp.PropID));
            }

            foreach (GreenPowerV3Probe gpProp in GPProbeList ?? new List<GreenPowerV3Probe>())
            {
                new TankDolumProp(gpProp, gpProp.UcTankBul(gpProp.PropID));
            }
            foreach (VedeerRootProbe vrProp in VRProbeList ?? new List<VedeerRootProbe>())
            {
                new TankDolumProp(vrProp, vrProp.UcTankBul(vrProp.PropID));
            }

            foreach (MepsanProbe mpProp in MepsanList ?? new List<MepsanProbe>())
            {
                new TankDolumProp(mpProp, mpProp.UcTankBul(mpProp.PropID));
            }

            foreach (_520SProbe item in _520SList ?? new List<_520SProbe>())
            {
                new TankDolumProp(item, item.UcTankBul(item.PropID));
            }
            foreach (OPWProbe item in OPWList ?? new List<OPWProbe>())
            {
                new TankDolumProp(item, item.UcTankBul(item.PropID));
            }
            foreach (AsisV2Probe item in AsisV2List ?? new List<AsisV2Probe>())
            {
                new TankDolumProp(item, item.UcTankBul(item.PropID));
            }
            foreach (HectronicProbe item in HectronicList ?? new List<HectronicProbe>())
            {
                new TankDolumProp(item, item.UcTankBul(item.PropID));
            }

            foreach (FafnirProbe item in FafnirList ?? new List<FafnirProbe>())
            {
                new TankDolumProp(item, item.UcTankBul(item.PropID));
            }

            foreach (FafnirV2Probe item in FafnirV2List ?? new List<FafnirV2Probe>())
            {
                new TankDolumProp(item, item.UcTankBul(item.PropID));
            }

        }
    



        /// <summary>
        /// The watcher is held only by a local variable. Each call creates another watcher on the
        /// same folder, so OnChanged would run once per watcher for every change.
        /// </summary>
        public void WatcherStart()
        {
            var watcher = new System.IO.FileSystemWatcher();
            watcher.Path = "C:\\TF5000";

            // Several change kinds are watched, but only the Changed event is handled; files that
            // are created, renamed or deleted do not reach OnChanged.
            watcher.NotifyFilter = System.IO.NotifyFilters.LastWrite |
                System.IO.NotifyFilters.FileName |
                System.IO.NotifyFilters.DirectoryName |
                System.IO.NotifyFilters.LastAccess;

            
            watcher.Filter = "*.txt";
            watcher.Changed +=
                new System.IO.FileSystemEventHandler(OnChanged);

            watcher.EnableRaisingEvents = true;
        }

         /// <summary>
         /// The event argument is not read: a change to any .txt file makes the handler read the
         /// same fixed request file. The handler returns quietly if that file cannot be read or has
         /// fewer than two lines.
         /// </summary>
         void OnChanged(object o, System.IO.FileSystemEventArgs e)
        {
          
            System.Collections.ArrayList filecont;
            DosyaIslemleri d = new DosyaIslemleri("");
            filecont = d.DosyaOku(@"C:\DravidorSql\dravidor_sql.ayar");
            if (filecont == null) return;
            if (filecont.Count < 2) return;
            bool shouldRecord = false;
            // Acts only while the first line is exactly "TANKDOLUM". After a full run the line
            // becomes "TAMAMLANDI", so later changes skip the same request until the file is
            // written again.
            if (filecont[0].ToString() == "TANKDOLUM")
            {
                // For example, a second line "3-7" gives ["3","7"]. An empty line gives [""].
                // SayisalID then throws on that empty part, so the handler stops before the file
                // is rewritten.
                string[] a = filecont[1].ToString().Trim().Split('-');
                for (int i = 0; i < a.Length; i++)
                {
                    shouldRecord = true;
                    string probeId = SayisalID(a[i].ToString());
                    // Looked up with the raw part and exact string equality, while the SQL uses
                    // the normalized id. A part such as "07" queries ProbeID 7 but matches only a
                    // probe whose PropID is literally "07". No match gives 0.
                    decimal propMiktari = PropDegeri(a[i].ToString());
                    // Today's stored total for the probe, selected by date and by the day name.
                    // "dddd" formats that name in the current culture.
                    decimal tankMiktari = Convert.ToDecimal(db.MyScalar("SELECT ToplamLt FROM SatisProb where Tarih='" + DateTime.Now.ToString("yyyy-MM-dd")
                        + "' AND Gun='" + DateTime.Now.ToString("dddd") + "' and ProbeID=" + probeId));
                   // Tank number of the probe's protocol row. A null result becomes an empty
                   // string through Convert.ToString, which HareketDuzenle turns into NULL.
                   var TankNo=db.MyScalar("SELECT Tank_No FROM subProb where probeProtID IN (SELECT ProbeProtID FROM SatisProb WHERE ProbeID=" + probeId + ")");
                    // A reading above the stored total counts as a refill. For example, a reading
                    // of 12000 against a stored 9000 passes 3000 to HareketDuzenle.
                    if (propMiktari> tankMiktari)
                    {
                        this.HareketDuzenle(probeId,Convert.ToString(TankNo),propMiktari-tankMiktari);
                    }
                    else
                    {
                        // Same query as the tank amount above, so this again holds today's stored
                        // total.
                        decimal yakitımikktari = Convert.ToDecimal(db.MyScalar("SELECT ToplamLt FROM SatisProb where Tarih='" + DateTime.Now.ToString("yyyy-MM-dd")
                          + "' AND Gun='" + DateTime.Now.ToString("dddd") + "' and ProbeID=" + probeId));

                        // From here on, tankMiktari holds yesterday's total instead of today's.
                        tankMiktari = Convert.ToDecimal(db.MyScalar("SELECT ToplamLt FROM SatisProb where Tarih='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")
                        + "' AND Gun='" + DateTime.Now.AddDays(-1).ToString("dddd") + "' and ProbeID=" + probeId));
                        // For example, yesterday 10000, reading 8000 and today 9000 give 10000 -
                        // (8000 + 9000) = -7000.
                        decimal toplamYakit = tankMiktari - (propMiktari + yakitımikktari);
                        // Commas are turned into dots so that decimals written in a comma culture
                        // stay valid numbers in the SQL text.
                        db.InsertUpdateSqlCalistir("UPDATE SatisProb set YakıtMiktar= " + toplamYakit.ToString().Replace(',', '.')
                        + " WHERE Gun='" + DateTime.Now.ToString("dddd") + "' AND Tarih='" + DateTime.Now.AddHours(-2).ToString("yyyy-MM-dd")
                         + " 'and ProbeID=" + probeId + ";");

                        // The live reading becomes today's stored total, so the next request
                        // compares against this value.
                        db.InsertUpdateSqlCalistir("UPDATE SatisProb set ToplamLt=" + propMiktari.ToString().Replace(',', '.')
                        +" where Gun='" + DateTime.Now.ToString("dddd") + "' AND Tarih='" + DateTime.Now.ToString("yyyy-MM-dd")
                        + " 'and ProbeID=" + probeId + ";");


                    }
                }
                // Split always returns at least one part, so this is true whenever the loop
                // finishes without an exception.
                if (shouldRecord)
                {
                    shouldRecord = false;

                    // Rebuilds the same dash-joined id list. For example, ["3","7"] gives "3-7-",
                    // and the last dash is cut to leave "3-7". At least one part means there is
                    // always a dash to remove.
                    string aggregated = string.Empty;
                    for (int i = 0; i < a.Length; i++)
                    {
                        aggregated += a[i].ToString() + "-";
                    }
                    aggregated = aggregated.Substring(0, aggregated.Length - 1);
                    // Rewriting the file as "TAMAMLANDI" plus the ids records that the request was
                    // processed.
                    filecont.Clear();
                    filecont.Add("TAMAMLANDI");
                    filecont.Add(aggregated);
                    d.DosyayaYaz(@"C:\DravidorSql\dravidor_sql.ayar", filecont);
                }
            }
        }


        /// <summary>
        /// Aktif prop id nin yakıt miktar degeri
        /// </summary>
        /// <param name="probeid"></param>
        /// <returns></returns>
        public decimal PropDegeri(string probeid)
        {
            // Returns the fuel amount of the first probe whose PropID equals the given text. Lists
            // are scanned in the same order as TankDolumBasla, so a duplicate id across makes
            // resolves to the earlier list.
            foreach (Prop item in PropList ?? new List<Prop>())
            {
                if (item.PropID == probeid)
                {
                    return item.YakitMiktar;
                }
            }
            foreach (HSMProbe item in HsmProbeList ?? new List<HSMProbe>())
            {
                if (item.PropID == probeid)
                {
                    return item.YakitMiktar;
                }
            }
            foreach (GreenPowerV3Probe item in GPProbeList ?? new List<GreenPowerV3Probe>())
            {
                if (item.PropID == probeid)
                {
                    return item.YakitMiktar;
                }
            }
            foreach (VedeerRootProbe item in VRProbeList ?? new List<VedeerRootProbe>())
            {
                if (item.PropID == probeid)
                {
                    return item.YakitMiktar;
                }
            }

            foreach (MepsanProbe item in MepsanList ?? new List<MepsanProbe>())
            {
                if (item.PropID == probeid)
                {
                    return item.YakitMiktar;
                }
            }

            foreach (_520SProbe item in _520SList ?? new List<_520SProbe>())
            {
                if (item.PropID == probeid)
                {
                    return item.YakitMiktar;
                }
            }
            foreach (OPWProbe item in OPWList ?? new List<OPWProbe>())
            {
                if (item.PropID == probeid)
                {
                    return item.YakitMiktar;
                }
            }
            foreach (AsisV2Probe item in AsisV2List ?? new List<AsisV2Probe>())
            {
                if (item.PropID == probeid)
                {
                    return item.YakitMiktar;
                }
            }
            foreach (HectronicProbe item in HectronicList ?? new List<HectronicProbe>())
            {
                if (item.PropID == probeid)
                {
                    return item.YakitMiktar;
                }
            }

            foreach (FafnirProbe item in FafnirList ?? new List<FafnirProbe>())
            {
                if (item.PropID == probeid)
                {
                    return item.YakitMiktar;
                }
            }

            foreach (FafnirV2Probe item in FafnirV2List ?? new List<FafnirV2Probe>())
            {
                if (item.PropID == probeid)
                {
                    return item.YakitMiktar;
                }
            }

            // No probe matched. In OnChanged this makes the reading 0, so the non-refill branch
            // runs.
            return 0;
        }


        /// <summary>
        /// Tank dolum logu kaydetme
        /// </summary>
        /// <param name="probeid"></param>
        /// <param name="Protokol"></param>
        /// <param name="YakitMiktari"></param>
        public void DolumKaydet(string probeid, string Protokol, decimal YakitMiktari)
        {
            // Needs at least one SubProb row for the numeric id and type, and only the first row
            // is used; with no rows, Rows[0] throws. Quotes in the type are doubled so they stay
            // inside the SQL literal.
            DataTable dt = db.SelectSQLCalistir("SELECT SubProbeID,ProbeProtID from SubProb WHERE ProbeID=" + SayisalID(probeid) + " and ProbeTip='" + (Protokol ?? string.Empty).Replace("'", "''") + "'");
            // ProbeProtID must parse as a Guid and SubProbeID as an Int32, or building these
            // parameters throws.
            SqlParameter[] parametreler ={ db.CreateParameter("@Guid",SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                               db.CreateParameter("@TankID",SqlDbType.UniqueIdentifier,new Guid(dt.Rows[0]["ProbeProtID"].ToString())),
                                               db.CreateParameter("@TankNo",SqlDbType.Int,Convert.ToInt32(dt.Rows[0]["SubProbeID"].ToString())),
                                               db.CreateParameter("@TankMiktari",SqlDbType.Decimal,YakitMiktari),
                                               db.CreateParameter("@C",SqlDbType.Int,5),
                                               db.CreateParameter("@TankMiktari30",SqlDbType.UniqueIdentifier,Guid.Empty),
                                               db.CreateParameter("@MiktarForIcin",SqlDbType.Decimal,0),
                                               db.CreateParameter("@MiktarForDisarda",SqlDbType.Decimal,0),
                                               db.CreateParameter("@YalnizID",SqlDbType.Decimal,0),
                                               db.CreateParameter("@C1",SqlDbType.Decimal,0),
                                               db.CreateParameter("@tarih",SqlDbType.DateTime,DateTime.Now.AddHours(-2).ToString("yyyy-MM-dd"))
                                               };
            // Parameters go to the stored procedure by the names declared above.
            db.ExecuteStoredPrecodure("TankDolumuHareketSaatiOluştur", parametreler);
        }

        /// <summary>
        /// Updates the day's HareketTank rows of the sub-probes of the tank whose number the caller
        /// passes in the Protokol argument; with no tank number no row matches.
        /// </summary>
        public void HareketDuzenle(string probeid, string Protokol, decimal YakitMiktari)
        {
            // The amount is written with a dot as the decimal sign. Matching rows are limited to
            // those whose HareketTarihi equals the date two hours back.
            db.InsertUpdateSqlCalistir("UPDATE HareketTank set MiktarLt=" + YakitMiktari.ToString().Replace(',', '.')
                        + "," + "HareketTarihi='" + DateTime.Now.AddHours(-2).ToString("yyyy-MM-dd") + "',HareketSaati='" + DateTime.Now.ToString("yyyy-MM-dd") + "'"+
                        "WHERE SubProbeID IN (SELECT SubProbeID FROM subProb WHERE Tank_No=" + (string.IsNullOrEmpty(Protokol) ? "NULL" : SayisalID(Protokol)) + ") AND HareketTarihi='" + DateTime.Now.AddHours(-2).ToString("yyyy-MM-dd") + "';");
        }

        /// <summary>
        /// Parses as a 64-bit integer in the invariant culture and returns its plain digits, so
        /// only integer text reaches the SQL. For example, " 007" gives "7" and "+5" gives "5".
        /// Non-numeric or out-of-range text throws.
        /// </summary>
        private static string SayisalID(string deger)
        {
            return long.Parse(deger, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
    }
}
