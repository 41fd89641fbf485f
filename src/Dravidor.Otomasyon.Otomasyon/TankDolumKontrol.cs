/*
 * Compares the quantity each entry in eleven lists of probe readings holds with today's positive
 * movement rows in StokHarTBL, and records large gaps through the StokHar_insert procedure. The
 * constructor stores the lists and starts a low-priority background thread on DolumKontrol, which
 * waits one minute and then walks the lists in turn. For each entry it takes the latest positive
 * row of the day for the entry's PropId. It adds the other positive rows of that row's Masters_ID
 * since then and subtracts the result from the probe quantity. If the gap exceeds 150 and no
 * negative row for that Masters_ID falls in the last three hours, one insert is made. All database
 * work goes through one shared DataBaseConnection field.
 */
using Dravidor.Otomasyon.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The constructor alone starts the work. The class offers no way to stop or await the thread,
    /// and DolumKontrol returns nothing, so callers cannot learn from this class when or whether
    /// the inserts were made.
    /// </summary>
    public class TankDolumKontrol
    {
        /// <summary>
        /// One connection helper is created per instance. In the shown code every query and every
        /// insert of DolumKontrol goes through it.
        /// </summary>
        DataBaseConnection db = new DataBaseConnection();
        /// <summary>
        /// Set once in the constructor and never read again after Start, so the class keeps no
        /// handle for joining or stopping the pass.
        /// </summary>
        Thread tankDolumKontrolThread;
        /// <summary>
        /// Checked first. From each entry of this and the probe lists below, only yakitKod,
        /// YakitMiktar and PropID are read.
        /// </summary>
        List<Prop> startList;
        /// <summary>
        /// One list per probe type. The constructor stores the caller's list references, not
        /// copies, so entries are read as they stand when the pass reaches them, about a minute
        /// after construction.
        /// </summary>
        List<HSMProbe> hsmList;
        List<GreenPowerV3Probe> greenpowerV3List;
        List<VedeerRootProbe> vederRootList;
        List<MepsanProbe> mepsanList;
        List<_520SProbe> _520sList;
        List<OPWProbe> opwList;
        List<AsisV2Probe> asisV2List;
        List<HectronicProbe> hectronicList;
        List<FafnirProbe> fafnirList;
        List<FafnirV2Probe> fafnirV2List;

        /// <summary>
        /// Several parameter names differ from their fields (gpvList, vrootList, mlbList).
        /// hectronicList comes last here but is checked before the two Fafnir lists. Every
        /// parameter has a distinct List&lt;T&gt; element type, and List&lt;T&gt; is invariant, so
        /// passing two lists in swapped positions fails to compile.
        /// </summary>
        public TankDolumKontrol(List<Prop> startList, List<HSMProbe> hsmList, List<GreenPowerV3Probe> gpvList, List<VedeerRootProbe> vrootList, List<MepsanProbe> mlbList, List<_520SProbe> _520sList, List<OPWProbe> opwList, List<AsisV2Probe> asisV2List, List<FafnirProbe> fafnirList, List<FafnirV2Probe> fafnirV2List, List<HectronicProbe> hectronicList)
        {
            this.startList = startList;
            this.hsmList = hsmList;
            this.greenpowerV3List = gpvList;
            this.vederRootList = vrootList;
            this.mepsanList = mlbList;
            this._520sList = _520sList;
            this.opwList = opwList;
            this.asisV2List = asisV2List;
            this.hectronicList = hectronicList;
            this.fafnirList = fafnirList;
            this.fafnirV2List = fafnirV2List;
            // The thread is created only after every field is assigned, so DolumKontrol never
            // starts against unassigned list fields.
            tankDolumKontrolThread = new Thread(DolumKontrol);
            // A background thread does not keep the process alive. If the process exits during the
            // one-minute wait or mid-pass, the remaining checks do not run and no log line is
            // written.
            tankDolumKontrolThread.IsBackground = true;
            // Lowest priority changes only how the OS schedules this thread against others. It
            // does not change the order or content of the checks.
            tankDolumKontrolThread.Priority = ThreadPriority.Lowest;
            // Start returns at once, and the constructor does not wait for the pass.
            tankDolumKontrolThread.Start();
        }

        /// <summary>
        /// Runs one pass: a fixed wait, then one loop per stored list in the order startList,
        /// hsmList, greenpowerV3List, vederRootList, mepsanList, _520sList, opwList, asisV2List,
        /// hectronicList, fafnirList, fafnirV2List. The loop bodies are separate copies of the same
        /// steps, and no outer loop repeats the pass.
        /// </summary>
        public void DolumKontrol()
        {
            // One try encloses all ten loops. Any exception, whether from a query, a Convert, a
            // Guid parse or a null list, ends the whole pass. It is written to ErrorLog.txt and the
            // method then returns normally, so items not yet reached are not checked in this run.
            try
            {
                // The lists are read only after this 1000 × 60 = 60,000 ms wait. The values the
                // entries hold at that moment are the ones compared.
                Thread.Sleep(1000 * 60);//en basta 1 dakika uyu kendine gelsin

                // These locals are shared by all loops. Each is assigned for an entry before that
                // entry reads it, so no value carries over from one entry to the next.
                decimal mevcutDepoDegeri, oncekiDepoDegeri, tamDolumToplam;
                DateTime oncekiKayitZamani;
                int kayitSayisi;
                string oncekiKayitId;
                // A null list throws here and, through the catch, ends the pass before any later
                // list is checked. An empty list just moves on to the next loop. Adding or
                // removing entries from another thread while foreach walks a List<T> throws
                // InvalidOperationException, which likewise ends the pass.
                foreach (var item in startList)
                {
                    // Entries whose yakitKod is 101 are skipped entirely, and no query is made for
                    // them.
                    if (item.yakitKod != 101)//veri farkı
                    {
                        // The probe's current quantity is copied into a local, so later changes to
                        // the entry during the queries do not affect this entry's result.
                        mevcutDepoDegeri = item.YakitMiktar;
                        // The rows are ordered by Zaman and then SeqNo, so the "last" row used
                        // below is the latest in time. Only today's positive movements for this
                        // PropId are read.
                        DataTable oncekiKayitDt = db.GetDataTable("SELECT * FROM StokHarTBL WHERE PropId = '" + item.PropID + "' AND Miktar > 0 AND Zaman > '" + DateTime.Now.ToString("dd.MM.yyyy") + "' ORDER BY Zaman, SeqNo");//O gune ait gerceklesen dolum bu depoya
                        // Zero rows means no positive movement today for this PropId. The entry is
                        // then left alone, because no insert can happen without such a row.
                        kayitSayisi = oncekiKayitDt.Rows.Count;
                        if (kayitSayisi > 0)
                        {
                            // The chosen row's Miktar is the baseline subtracted from the probe
                            // quantity. Both the ToString and the Convert use the thread's current
                            // culture, so the text round trip reads back the same value.
                            oncekiDepoDegeri = Convert.ToDecimal(oncekiKayitDt.Rows[kayitSayisi - 1]["Miktar"].ToString());
                            // This time becomes the lower bound of the sum window built below.
                            oncekiKayitZamani = Convert.ToDateTime(oncekiKayitDt.Rows[kayitSayisi - 1]["Zaman"].ToString());
                            // Masters_ID ties together the sum, the three-hour check and the
                            // insert. It must be a GUID string, because it is later passed through
                            // new Guid for @P_Ref.
                            oncekiKayitId = oncekiKayitDt.Rows[kayitSayisi - 1]["Masters_ID"].ToString();
                            // BETWEEN is inclusive at both ends. The range starts at the last
                            // row's Zaman, cut to whole seconds, and ends at the moment of this
                            // query. It is limited to the same Masters_ID, not the same PropId.
                            // ISNULL turns "no matching rows" into 0, so the Convert never sees a
                            // DBNull. The chosen row itself is left out of the sum.
                            tamDolumToplam = Convert.ToDecimal(db.MyScalar("SELECT ISNULL(SUM(Miktar),0) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND SeqNo <> '" + oncekiKayitDt.Rows[kayitSayisi - 1]["SeqNo"].ToString() + "' AND Zaman BETWEEN '" + oncekiKayitZamani.ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "' AND Miktar > 0"));
                            // Example: probe 5,000, chosen row 4,700, other positive rows since
                            // then 100, giving 5,000 − 4,700 + 100 = 400, which passes the test
                            // below. With the probe at 4,800 and no other rows, 4,800 − 4,700 + 0
                            // = 100, and nothing is written.
                            decimal difference = mevcutDepoDegeri - oncekiDepoDegeri + tamDolumToplam;
                            // The test is strictly greater, so a difference of exactly 150 is not
                            // written. Negative or small differences are dropped without any log
                            // entry.
                            if (difference > 150)
                            {
                                // The window runs back three hours from now, not from the chosen
                                // row's Zaman, and BETWEEN includes both ends. Any negative-Miktar
                                // row for the same Masters_ID in it blocks the insert. count(*)
                                // always yields one number, so the Convert gets 0 rather than
                                // nothing when no row matches.
                                if (Convert.ToInt32(db.MyScalar("SELECT count(*) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND Miktar < 0 AND Zaman BETWEEN '" + DateTime.Now.AddHours(-3).ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "'")) == 0)
                                {
                                    // L_ref gets a new Guid.NewGuid() for every insert. @Islem is
                                    // always 5, @Personel_Ref is Guid.Empty, and S1 to S4 are all
                                    // 0. @Zaman reads the clock again, so it lies slightly after
                                    // the times used in the queries above.
                                    SqlParameter[] list = new SqlParameter[] {
                                    db.CreateParameter("@L_ref",SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    db.CreateParameter("@P_Ref" ,SqlDbType.UniqueIdentifier , new Guid(oncekiKayitId)),
                                    db.CreateParameter("@YakitKodu" ,SqlDbType.Int , Convert.ToInt32(item.yakitKod)),
                                    db.CreateParameter("@Miktar",SqlDbType.Decimal , difference),
                                    db.CreateParameter("@Islem",SqlDbType.Int ,5),
                                    db.CreateParameter("@Personel_Ref",SqlDbType.UniqueIdentifier , Guid.Empty),
                                    db.CreateParameter("@S1_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S2_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S3_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S4_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@Zaman",SqlDbType.DateTime , DateTime.Now)
                                    };
                                    // Inserts are made one at a time inside the loop, with no
                                    // enclosing transaction in this method. Rows written for
                                    // earlier entries stay in place if a later entry throws.
                                    db.ExecuteStoredPrecodure("StokHar_insert", list);
                                }
                            }
                        }
                    }
                }
                // The HSMProbe entries go through the same steps as the startList loop. Any change
                // to the rule above must be repeated in this and every following loop, because
                // each body is its own copy.
                foreach (var item in hsmList)
                {
                    if (item.yakitKod != 101)//veri farkı
                    {
                        mevcutDepoDegeri = item.YakitMiktar;
                        // The comparison is strictly greater than local midnight, so a row stamped
                        // exactly 00:00:00 of today is not picked up.
                        DataTable oncekiKayitDt = db.GetDataTable("SELECT * FROM StokHarTBL WHERE PropId = '" + item.PropID + "' AND Miktar > 0 AND Zaman > '" + DateTime.Now.ToString("dd.MM.yyyy") + "' ORDER BY Zaman, SeqNo");//O gune ait gerceklesen dolum bu depoya
                        kayitSayisi = oncekiKayitDt.Rows.Count;
                        if (kayitSayisi > 0)
                        {
                            oncekiDepoDegeri = Convert.ToDecimal(oncekiKayitDt.Rows[kayitSayisi - 1]["Miktar"].ToString());
                            oncekiKayitZamani = Convert.ToDateTime(oncekiKayitDt.Rows[kayitSayisi - 1]["Zaman"].ToString());
                            oncekiKayitId = oncekiKayitDt.Rows[kayitSayisi - 1]["Masters_ID"].ToString();
                            tamDolumToplam = Convert.ToDecimal(db.MyScalar("SELECT ISNULL(SUM(Miktar),0) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND SeqNo <> '" + oncekiKayitDt.Rows[kayitSayisi - 1]["SeqNo"].ToString() + "' AND Zaman BETWEEN '" + oncekiKayitZamani.ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "' AND Miktar > 0"));

                            decimal difference = mevcutDepoDegeri - oncekiDepoDegeri + tamDolumToplam;
                            // The 150 threshold is written literally in each loop rather than
                            // shared, so changing it means editing every copy.
                            if (difference > 150)
                            {
                                // Near the start of the day this three-hour window reaches back
                                // into the previous day. The row search above only looks at today,
                                // so a negative row from last night can still block today's
                                // insert.
                                if (Convert.ToInt32(db.MyScalar("SELECT count(*) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND Miktar < 0 AND Zaman BETWEEN '" + DateTime.Now.AddHours(-3).ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "'")) == 0)
                                {
                                    SqlParameter[] list = new SqlParameter[] {
                                    db.CreateParameter("@L_ref",SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    db.CreateParameter("@P_Ref" ,SqlDbType.UniqueIdentifier , new Guid(oncekiKayitId)),
                                    db.CreateParameter("@YakitKodu" ,SqlDbType.Int , Convert.ToInt32(item.yakitKod)),
                                    db.CreateParameter("@Miktar",SqlDbType.Decimal , difference),
                                    db.CreateParameter("@Islem",SqlDbType.Int ,5),
                                    db.CreateParameter("@Personel_Ref",SqlDbType.UniqueIdentifier , Guid.Empty),
                                    db.CreateParameter("@S1_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S2_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S3_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S4_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@Zaman",SqlDbType.DateTime , DateTime.Now)
                                    };
                                    db.ExecuteStoredPrecodure("StokHar_insert", list);
                                }
                            }
                        }
                    }
                }
                // Holds the GreenPowerV3Probe entries, stored from the constructor's gpvList
                // parameter. The body matches the startList loop.
                foreach (var item in greenpowerV3List)
                {
                    if (item.yakitKod != 101)
                    {
                        mevcutDepoDegeri = item.YakitMiktar;
                        // The day bound is taken from the clock when this query is built. An entry
                        // reached after midnight in a long pass is compared against the new day
                        // and usually finds no rows.
                        DataTable oncekiKayitDt = db.GetDataTable("SELECT * FROM StokHarTBL WHERE PropId = '" + item.PropID + "' AND Miktar > 0 AND Zaman > '" + DateTime.Now.ToString("dd.MM.yyyy") + "' ORDER BY Zaman, SeqNo");//O gune ait gerceklesen dolum bu depoya
                        kayitSayisi = oncekiKayitDt.Rows.Count;
                        if (kayitSayisi > 0)
                        {
                            // If the chosen row's Miktar is larger than the probe value, the
                            // difference can go negative and fails the test. Example: probe 3,000,
                            // row 3,500, sum 0 gives −500, and nothing is written.
                            oncekiDepoDegeri = Convert.ToDecimal(oncekiKayitDt.Rows[kayitSayisi - 1]["Miktar"].ToString());
                            oncekiKayitZamani = Convert.ToDateTime(oncekiKayitDt.Rows[kayitSayisi - 1]["Zaman"].ToString());
                            oncekiKayitId = oncekiKayitDt.Rows[kayitSayisi - 1]["Masters_ID"].ToString();
                            tamDolumToplam = Convert.ToDecimal(db.MyScalar("SELECT ISNULL(SUM(Miktar),0) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND SeqNo <> '" + oncekiKayitDt.Rows[kayitSayisi - 1]["SeqNo"].ToString() + "' AND Zaman BETWEEN '" + oncekiKayitZamani.ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "' AND Miktar > 0"));

                            decimal difference = mevcutDepoDegeri - oncekiDepoDegeri + tamDolumToplam;
                            if (difference > 150)
                            {
                                if (Convert.ToInt32(db.MyScalar("SELECT count(*) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND Miktar < 0 AND Zaman BETWEEN '" + DateTime.Now.AddHours(-3).ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "'")) == 0)
                                {
                                    SqlParameter[] list = new SqlParameter[] {
                                    db.CreateParameter("@L_ref",SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    db.CreateParameter("@P_Ref" ,SqlDbType.UniqueIdentifier , new Guid(oncekiKayitId)),
                                    db.CreateParameter("@YakitKodu" ,SqlDbType.Int , Convert.ToInt32(item.yakitKod)),
                                    db.CreateParameter("@Miktar",SqlDbType.Decimal , difference),
                                    db.CreateParameter("@Islem",SqlDbType.Int ,5),
                                    db.CreateParameter("@Personel_Ref",SqlDbType.UniqueIdentifier , Guid.Empty),
                                    db.CreateParameter("@S1_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S2_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S3_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S4_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@Zaman",SqlDbType.DateTime , DateTime.Now)
                                    };
                                    db.ExecuteStoredPrecodure("StokHar_insert", list);
                                }
                            }
                        }
                    }
                }
                // Holds the VedeerRootProbe entries, stored from the constructor's vrootList
                // parameter.
                foreach (var item in vederRootList)
                {
                    if (item.yakitKod != 101)//veri farkı
                    {
                        mevcutDepoDegeri = item.YakitMiktar;
                        DataTable oncekiKayitDt = db.GetDataTable("SELECT * FROM StokHarTBL WHERE PropId = '" + item.PropID + "' AND Miktar > 0 AND Zaman > '" + DateTime.Now.ToString("dd.MM.yyyy") + "' ORDER BY Zaman, SeqNo");//O gune ait gerceklesen dolum bu depoya
                        kayitSayisi = oncekiKayitDt.Rows.Count;
                        if (kayitSayisi > 0)
                        {
                            oncekiDepoDegeri = Convert.ToDecimal(oncekiKayitDt.Rows[kayitSayisi - 1]["Miktar"].ToString());
                            oncekiKayitZamani = Convert.ToDateTime(oncekiKayitDt.Rows[kayitSayisi - 1]["Zaman"].ToString());
                            oncekiKayitId = oncekiKayitDt.Rows[kayitSayisi - 1]["Masters_ID"].ToString();
                            tamDolumToplam = Convert.ToDecimal(db.MyScalar("SELECT ISNULL(SUM(Miktar),0) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND SeqNo <> '" + oncekiKayitDt.Rows[kayitSayisi - 1]["SeqNo"].ToString() + "' AND Zaman BETWEEN '" + oncekiKayitZamani.ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "' AND Miktar > 0"));

                            // The added rows can lift a small rise over the threshold. Example:
                            // probe 4,100, chosen row 4,000, other rows 60 gives 4,100 − 4,000 +
                            // 60 = 160, which exceeds 150 only because of the 60.
                            decimal difference = mevcutDepoDegeri - oncekiDepoDegeri + tamDolumToplam;
                            if (difference > 150)
                            {
                                if (Convert.ToInt32(db.MyScalar("SELECT count(*) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND Miktar < 0 AND Zaman BETWEEN '" + DateTime.Now.AddHours(-3).ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "'")) == 0)
                                {
                                    SqlParameter[] list = new SqlParameter[] {
                                    db.CreateParameter("@L_ref",SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    db.CreateParameter("@P_Ref" ,SqlDbType.UniqueIdentifier , new Guid(oncekiKayitId)),
                                    db.CreateParameter("@YakitKodu" ,SqlDbType.Int , Convert.ToInt32(item.yakitKod)),
                                    db.CreateParameter("@Miktar",SqlDbType.Decimal , difference),
                                    db.CreateParameter("@Islem",SqlDbType.Int ,5),
                                    db.CreateParameter("@Personel_Ref",SqlDbType.UniqueIdentifier , Guid.Empty),
                                    db.CreateParameter("@S1_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S2_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S3_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S4_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@Zaman",SqlDbType.DateTime , DateTime.Now)
                                    };
                                    db.ExecuteStoredPrecodure("StokHar_insert", list);
                                }
                            }
                        }
                    }
                }
                // Holds the MepsanProbe entries, stored from the constructor's mlbList parameter.
                foreach (var item in mepsanList)
                {
                    if (item.yakitKod != 101)//veri farkı
                    {
                        mevcutDepoDegeri = item.YakitMiktar;
                        DataTable oncekiKayitDt = db.GetDataTable("SELECT * FROM StokHarTBL WHERE PropId = '" + item.PropID + "' AND Miktar > 0 AND Zaman > '" + DateTime.Now.ToString("dd.MM.yyyy") + "' ORDER BY Zaman, SeqNo");//O gune ait gerceklesen dolum bu depoya
                        kayitSayisi = oncekiKayitDt.Rows.Count;
                        if (kayitSayisi > 0)
                        {
                            oncekiDepoDegeri = Convert.ToDecimal(oncekiKayitDt.Rows[kayitSayisi - 1]["Miktar"].ToString());
                            oncekiKayitZamani = Convert.ToDateTime(oncekiKayitDt.Rows[kayitSayisi - 1]["Zaman"].ToString());
                            oncekiKayitId = oncekiKayitDt.Rows[kayitSayisi - 1]["Masters_ID"].ToString();
                            tamDolumToplam = Convert.ToDecimal(db.MyScalar("SELECT ISNULL(SUM(Miktar),0) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND SeqNo <> '" + oncekiKayitDt.Rows[kayitSayisi - 1]["SeqNo"].ToString() + "' AND Zaman BETWEEN '" + oncekiKayitZamani.ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "' AND Miktar > 0"));

                            decimal difference = mevcutDepoDegeri - oncekiDepoDegeri + tamDolumToplam;
                            if (difference > 150)
                            {
                                if (Convert.ToInt32(db.MyScalar("SELECT count(*) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND Miktar < 0 AND Zaman BETWEEN '" + DateTime.Now.AddHours(-3).ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "'")) == 0)
                                {
                                    SqlParameter[] list = new SqlParameter[] {
                                    db.CreateParameter("@L_ref",SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    db.CreateParameter("@P_Ref" ,SqlDbType.UniqueIdentifier , new Guid(oncekiKayitId)),
                                    db.CreateParameter("@YakitKodu" ,SqlDbType.Int , Convert.ToInt32(item.yakitKod)),
                                    db.CreateParameter("@Miktar",SqlDbType.Decimal , difference),
                                    db.CreateParameter("@Islem",SqlDbType.Int ,5),
                                    db.CreateParameter("@Personel_Ref",SqlDbType.UniqueIdentifier , Guid.Empty),
                                    db.CreateParameter("@S1_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S2_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S3_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S4_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@Zaman",SqlDbType.DateTime , DateTime.Now)
                                    };
                                    db.ExecuteStoredPrecodure("StokHar_insert", list);
                                }
                            }
                        }
                    }
                }
                // Holds the _520SProbe entries. This loop is reached only if every earlier loop
                // finished without an exception.
                foreach (var item in _520sList)
                {
                    if (item.yakitKod != 101)
                    {
                        mevcutDepoDegeri = item.YakitMiktar;
                        DataTable oncekiKayitDt = db.GetDataTable("SELECT * FROM StokHarTBL WHERE PropId = '" + item.PropID + "' AND Miktar > 0 AND Zaman > '" + DateTime.Now.ToString("dd.MM.yyyy") + "' ORDER BY Zaman, SeqNo");//O gune ait gerceklesen dolum bu depoya
                        kayitSayisi = oncekiKayitDt.Rows.Count;
                        if (kayitSayisi > 0)
                        {
                            oncekiDepoDegeri = Convert.ToDecimal(oncekiKayitDt.Rows[kayitSayisi - 1]["Miktar"].ToString());
                            oncekiKayitZamani = Convert.ToDateTime(oncekiKayitDt.Rows[kayitSayisi - 1]["Zaman"].ToString());
                            oncekiKayitId = oncekiKayitDt.Rows[kayitSayisi - 1]["Masters_ID"].ToString();
                            tamDolumToplam = Convert.ToDecimal(db.MyScalar("SELECT ISNULL(SUM(Miktar),0) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND SeqNo <> '" + oncekiKayitDt.Rows[kayitSayisi - 1]["SeqNo"].ToString() + "' AND Zaman BETWEEN '" + oncekiKayitZamani.ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "' AND Miktar > 0"));

                            decimal difference = mevcutDepoDegeri - oncekiDepoDegeri + tamDolumToplam;
                            if (difference > 150)
                            {
                                if (Convert.ToInt32(db.MyScalar("SELECT count(*) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND Miktar < 0 AND Zaman BETWEEN '" + DateTime.Now.AddHours(-3).ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "'")) == 0)
                                {
                                    SqlParameter[] list = new SqlParameter[] {
                                    db.CreateParameter("@L_ref",SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    db.CreateParameter("@P_Ref" ,SqlDbType.UniqueIdentifier , new Guid(oncekiKayitId)),
                                    db.CreateParameter("@YakitKodu" ,SqlDbType.Int , Convert.ToInt32(item.yakitKod)),
                                    db.CreateParameter("@Miktar",SqlDbType.Decimal , difference),
                                    db.CreateParameter("@Islem",SqlDbType.Int ,5),
                                    db.CreateParameter("@Personel_Ref",SqlDbType.UniqueIdentifier , Guid.Empty),
                                    db.CreateParameter("@S1_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S2_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S3_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S4_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@Zaman",SqlDbType.DateTime , DateTime.Now)
                                    };
                                    db.ExecuteStoredPrecodure("StokHar_insert", list);
                                }
                            }
                        }
                    }
                }
                // Holds the OPWProbe entries, with the same steps as the startList loop.
                foreach (var item in opwList)
                {
                    if (item.yakitKod != 101)
                    {
                        mevcutDepoDegeri = item.YakitMiktar;
                        DataTable oncekiKayitDt = db.GetDataTable("SELECT * FROM StokHarTBL WHERE PropId = '" + item.PropID + "' AND Miktar > 0 AND Zaman > '" + DateTime.Now.ToString("dd.MM.yyyy") + "' ORDER BY Zaman, SeqNo");//O gune ait gerceklesen dolum bu depoya
                        kayitSayisi = oncekiKayitDt.Rows.Count;
                        if (kayitSayisi > 0)
                        {
                            oncekiDepoDegeri = Convert.ToDecimal(oncekiKayitDt.Rows[kayitSayisi - 1]["Miktar"].ToString());
                            oncekiKayitZamani = Convert.ToDateTime(oncekiKayitDt.Rows[kayitSayisi - 1]["Zaman"].ToString());
                            oncekiKayitId = oncekiKayitDt.Rows[kayitSayisi - 1]["Masters_ID"].ToString();
                            tamDolumToplam = Convert.ToDecimal(db.MyScalar("SELECT ISNULL(SUM(Miktar),0) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND SeqNo <> '" + oncekiKayitDt.Rows[kayitSayisi - 1]["SeqNo"].ToString() + "' AND Zaman BETWEEN '" + oncekiKayitZamani.ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "' AND Miktar > 0"));

                            decimal difference = mevcutDepoDegeri - oncekiDepoDegeri + tamDolumToplam;
                            if (difference > 150)
                            {
                                if (Convert.ToInt32(db.MyScalar("SELECT count(*) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND Miktar < 0 AND Zaman BETWEEN '" + DateTime.Now.AddHours(-3).ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "'")) == 0)
                                {
                                    SqlParameter[] list = new SqlParameter[] {
                                    db.CreateParameter("@L_ref",SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    db.CreateParameter("@P_Ref" ,SqlDbType.UniqueIdentifier , new Guid(oncekiKayitId)),
                                    db.CreateParameter("@YakitKodu" ,SqlDbType.Int , Convert.ToInt32(item.yakitKod)),
                                    db.CreateParameter("@Miktar",SqlDbType.Decimal , difference),
                                    db.CreateParameter("@Islem",SqlDbType.Int ,5),
                                    db.CreateParameter("@Personel_Ref",SqlDbType.UniqueIdentifier , Guid.Empty),
                                    db.CreateParameter("@S1_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S2_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S3_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S4_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@Zaman",SqlDbType.DateTime , DateTime.Now)
                                    };
                                    db.ExecuteStoredPrecodure("StokHar_insert", list);
                                }
                            }
                        }
                    }
                }
                // Holds the AsisV2Probe entries, with the same steps as the startList loop.
                foreach (var item in asisV2List)
                {
                    if (item.yakitKod != 101)
                    {
                        mevcutDepoDegeri = item.YakitMiktar;
                        DataTable oncekiKayitDt = db.GetDataTable("SELECT * FROM StokHarTBL WHERE PropId = '" + item.PropID + "' AND Miktar > 0 AND Zaman > '" + DateTime.Now.ToString("dd.MM.yyyy") + "' ORDER BY Zaman, SeqNo");//O gune ait gerceklesen dolum bu depoya
                        kayitSayisi = oncekiKayitDt.Rows.Count;
                        if (kayitSayisi > 0)
                        {
                            oncekiDepoDegeri = Convert.ToDecimal(oncekiKayitDt.Rows[kayitSayisi - 1]["Miktar"].ToString());
                            oncekiKayitZamani = Convert.ToDateTime(oncekiKayitDt.Rows[kayitSayisi - 1]["Zaman"].ToString());
                            oncekiKayitId = oncekiKayitDt.Rows[kayitSayisi - 1]["Masters_ID"].ToString();
                            tamDolumToplam = Convert.ToDecimal(db.MyScalar("SELECT ISNULL(SUM(Miktar),0) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND SeqNo <> '" + oncekiKayitDt.Rows[kayitSayisi - 1]["SeqNo"].ToString() + "' AND Zaman BETWEEN '" + oncekiKayitZamani.ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "' AND Miktar > 0"));

                            decimal difference = mevcutDepoDegeri - oncekiDepoDegeri + tamDolumToplam;
                            if (difference > 150)
                            {
                                // Any negative row in the last three hours blocks the insert, even
                                // one older than the chosen positive row.
                                if (Convert.ToInt32(db.MyScalar("SELECT count(*) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND Miktar < 0 AND Zaman BETWEEN '" + DateTime.Now.AddHours(-3).ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "'")) == 0)
                                {
                                    SqlParameter[] list = new SqlParameter[] {
                                    db.CreateParameter("@L_ref",SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    db.CreateParameter("@P_Ref" ,SqlDbType.UniqueIdentifier , new Guid(oncekiKayitId)),
                                    db.CreateParameter("@YakitKodu" ,SqlDbType.Int , Convert.ToInt32(item.yakitKod)),
                                    db.CreateParameter("@Miktar",SqlDbType.Decimal , difference),
                                    db.CreateParameter("@Islem",SqlDbType.Int ,5),
                                    db.CreateParameter("@Personel_Ref",SqlDbType.UniqueIdentifier , Guid.Empty),
                                    db.CreateParameter("@S1_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S2_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S3_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S4_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@Zaman",SqlDbType.DateTime , DateTime.Now)
                                    };
                                    db.ExecuteStoredPrecodure("StokHar_insert", list);
                                }
                            }
                        }
                    }
                }
                // Holds the HectronicProbe entries. They are checked here, before both Fafnir
                // lists, although hectronicList is the constructor's last parameter.
                foreach (var item in hectronicList)
                {
                    if (item.yakitKod != 101)
                    {
                        mevcutDepoDegeri = item.YakitMiktar;
                        DataTable oncekiKayitDt = db.GetDataTable("SELECT * FROM StokHarTBL WHERE PropId = '" + item.PropID + "' AND Miktar > 0 AND Zaman > '" + DateTime.Now.ToString("dd.MM.yyyy") + "' ORDER BY Zaman, SeqNo");//O gune ait gerceklesen dolum bu depoya
                        kayitSayisi = oncekiKayitDt.Rows.Count;
                        if (kayitSayisi > 0)
                        {
                            oncekiDepoDegeri = Convert.ToDecimal(oncekiKayitDt.Rows[kayitSayisi - 1]["Miktar"].ToString());
                            oncekiKayitZamani = Convert.ToDateTime(oncekiKayitDt.Rows[kayitSayisi - 1]["Zaman"].ToString());
                            oncekiKayitId = oncekiKayitDt.Rows[kayitSayisi - 1]["Masters_ID"].ToString();
                            tamDolumToplam = Convert.ToDecimal(db.MyScalar("SELECT ISNULL(SUM(Miktar),0) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND SeqNo <> '" + oncekiKayitDt.Rows[kayitSayisi - 1]["SeqNo"].ToString() + "' AND Zaman BETWEEN '" + oncekiKayitZamani.ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "' AND Miktar > 0"));

                            decimal difference = mevcutDepoDegeri - oncekiDepoDegeri + tamDolumToplam;
                            if (difference > 150)
                            {
                                if (Convert.ToInt32(db.MyScalar("SELECT count(*) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND Miktar < 0 AND Zaman BETWEEN '" + DateTime.Now.AddHours(-3).ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "'")) == 0)
                                {
                                    SqlParameter[] list = new SqlParameter[] {
                                    db.CreateParameter("@L_ref",SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    db.CreateParameter("@P_Ref" ,SqlDbType.UniqueIdentifier , new Guid(oncekiKayitId)),
                                    db.CreateParameter("@YakitKodu" ,SqlDbType.Int , Convert.ToInt32(item.yakitKod)),
                                    db.CreateParameter("@Miktar",SqlDbType.Decimal , difference),
                                    db.CreateParameter("@Islem",SqlDbType.Int ,5),
                                    db.CreateParameter("@Personel_Ref",SqlDbType.UniqueIdentifier , Guid.Empty),
                                    db.CreateParameter("@S1_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S2_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S3_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S4_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@Zaman",SqlDbType.DateTime , DateTime.Now)
                                    };
                                    db.ExecuteStoredPrecodure("StokHar_insert", list);
                                }
                            }
                        }
                    }
                }
                // Holds the FafnirProbe entries, with the same steps as the startList loop.
                foreach (var item in fafnirList)
                {
                    if (item.yakitKod != 101)
                    {
                        // YakitMiktar is read once per entry. The value captured here is used for
                        // the whole comparison, even if the entry changes while the queries run.
                        mevcutDepoDegeri = item.YakitMiktar;
                        DataTable oncekiKayitDt = db.GetDataTable("SELECT * FROM StokHarTBL WHERE PropId = '" + item.PropID + "' AND Miktar > 0 AND Zaman > '" + DateTime.Now.ToString("dd.MM.yyyy") + "' ORDER BY Zaman, SeqNo");//O gune ait gerceklesen dolum bu depoya
                        kayitSayisi = oncekiKayitDt.Rows.Count;
                        if (kayitSayisi > 0)
                        {
                            oncekiDepoDegeri = Convert.ToDecimal(oncekiKayitDt.Rows[kayitSayisi - 1]["Miktar"].ToString());
                            oncekiKayitZamani = Convert.ToDateTime(oncekiKayitDt.Rows[kayitSayisi - 1]["Zaman"].ToString());
                            oncekiKayitId = oncekiKayitDt.Rows[kayitSayisi - 1]["Masters_ID"].ToString();
                            tamDolumToplam = Convert.ToDecimal(db.MyScalar("SELECT ISNULL(SUM(Miktar),0) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND SeqNo <> '" + oncekiKayitDt.Rows[kayitSayisi - 1]["SeqNo"].ToString() + "' AND Zaman BETWEEN '" + oncekiKayitZamani.ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "' AND Miktar > 0"));

                            decimal difference = mevcutDepoDegeri - oncekiDepoDegeri + tamDolumToplam;
                            if (difference > 150)
                            {
                                if (Convert.ToInt32(db.MyScalar("SELECT count(*) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND Miktar < 0 AND Zaman BETWEEN '" + DateTime.Now.AddHours(-3).ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "'")) == 0)
                                {
                                    SqlParameter[] list = new SqlParameter[] {
                                    db.CreateParameter("@L_ref",SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    db.CreateParameter("@P_Ref" ,SqlDbType.UniqueIdentifier , new Guid(oncekiKayitId)),
                                    db.CreateParameter("@YakitKodu" ,SqlDbType.Int , Convert.ToInt32(item.yakitKod)),
                                    db.CreateParameter("@Miktar",SqlDbType.Decimal , difference),
                                    db.CreateParameter("@Islem",SqlDbType.Int ,5),
                                    db.CreateParameter("@Personel_Ref",SqlDbType.UniqueIdentifier , Guid.Empty),
                                    db.CreateParameter("@S1_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S2_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S3_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S4_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@Zaman",SqlDbType.DateTime , DateTime.Now)
                                    };
                                    db.ExecuteStoredPrecodure("StokHar_insert", list);
                                }
                            }
                        }
                    }
                }
                // The FafnirV2Probe entries form the last loop. When it ends, the method returns,
                // the thread exits, and no further pass is started by this class.
                foreach (var item in fafnirV2List)
                {
                    if (item.yakitKod != 101)
                    {
                        mevcutDepoDegeri = item.YakitMiktar;
                        DataTable oncekiKayitDt = db.GetDataTable("SELECT * FROM StokHarTBL WHERE PropId = '" + item.PropID + "' AND Miktar > 0 AND Zaman > '" + DateTime.Now.ToString("dd.MM.yyyy") + "' ORDER BY Zaman, SeqNo");//O gune ait gerceklesen dolum bu depoya
                        kayitSayisi = oncekiKayitDt.Rows.Count;
                        if (kayitSayisi > 0)
                        {
                            oncekiDepoDegeri = Convert.ToDecimal(oncekiKayitDt.Rows[kayitSayisi - 1]["Miktar"].ToString());
                            oncekiKayitZamani = Convert.ToDateTime(oncekiKayitDt.Rows[kayitSayisi - 1]["Zaman"].ToString());
                            oncekiKayitId = oncekiKayitDt.Rows[kayitSayisi - 1]["Masters_ID"].ToString();
                            tamDolumToplam = Convert.ToDecimal(db.MyScalar("SELECT ISNULL(SUM(Miktar),0) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND SeqNo <> '" + oncekiKayitDt.Rows[kayitSayisi - 1]["SeqNo"].ToString() + "' AND Zaman BETWEEN '" + oncekiKayitZamani.ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "' AND Miktar > 0"));

                            decimal difference = mevcutDepoDegeri - oncekiDepoDegeri + tamDolumToplam;
                            if (difference > 150)
                            {
                                if (Convert.ToInt32(db.MyScalar("SELECT count(*) FROM StokHarTBL WHERE Masters_ID = '" + oncekiKayitId + "' AND Miktar < 0 AND Zaman BETWEEN '" + DateTime.Now.AddHours(-3).ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "'")) == 0)
                                {
                                    SqlParameter[] list = new SqlParameter[] {
                                    db.CreateParameter("@L_ref",SqlDbType.UniqueIdentifier,Guid.NewGuid()),
                                    db.CreateParameter("@P_Ref" ,SqlDbType.UniqueIdentifier , new Guid(oncekiKayitId)),
                                    db.CreateParameter("@YakitKodu" ,SqlDbType.Int , Convert.ToInt32(item.yakitKod)),
                                    db.CreateParameter("@Miktar",SqlDbType.Decimal , difference),
                                    db.CreateParameter("@Islem",SqlDbType.Int ,5),
                                    db.CreateParameter("@Personel_Ref",SqlDbType.UniqueIdentifier , Guid.Empty),
                                    db.CreateParameter("@S1_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S2_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S3_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@S4_Miktar",SqlDbType.Decimal , 0),
                                    db.CreateParameter("@Zaman",SqlDbType.DateTime , DateTime.Now)
                                    };
                                    db.ExecuteStoredPrecodure("StokHar_insert", list);
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // The log line holds the class name, the local time in the current culture's
                // default format and the exception message, without the stack trace. The relative
                // path resolves against the process's current directory, and AppendAllText creates
                // the file when it does not exist.
                System.IO.File.AppendAllText("ErrorLog.txt", "TankDolumKontrol " + DateTime.Now + "\nHata Mesajı  :" + ex.Message + "\n");
            }
        }
    }
}
