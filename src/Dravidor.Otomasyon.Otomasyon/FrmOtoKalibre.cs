/*
 * Runs automatic tank calibration. The operator picks a tank and a fill amount, and a background
 * thread then writes reconciliation rows, one after each pump dispensing cycle. Load fills the
 * combo from PetrolTank.TankListesi, and selecting a tank copies its stored amount into the box.
 * Start resolves the tank to a probe-type code, stamps PreparationTime and PreparationAmount, and
 * launches one overload of StartPreparationForOtoKalibreReconciliation. The worker and the UI
 * thread share Boo, _typeName, PreparationTime, PreparationAmount and objDataBase. Each worker
 * must call OtoKalibreReconciliation before its first query, because that call creates the
 * connection object the queries use.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;


namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Dialog that runs automatic tank calibration. After the operator picks a tank and a fill
    /// amount, a background thread writes a reconciliation entry with the probe level after each
    /// dispensing cycle of the active pumps for that fuel. It keeps doing this until Stop is
    /// pressed.
    /// </summary>
    public class FrmOtoKalibre : System.Windows.Forms.Form
    {
        /// <summary>
        /// Connection object used for every query and insert in the form. It is null until the
        /// first OtoKalibreReconciliation call, and each later call replaces it. The worker's
        /// tblTrans select and Calculate therefore use whichever object the most recent insert
        /// created.
        /// </summary>
        private Dravidor.Otomasyon.Data.DataBaseConnection objDataBase;
        /// <summary>
        /// Created in the constructor and used only by Load, to fetch the tank table.
        /// </summary>
        private Dravidor.Otomasyon.Servis.PetrolTank objeTank;
        /// <summary>
        /// Tank table loaded once in Load. Tank and TypeName build the combo items. Type, PropID
        /// and TypeName are read at start, and Dolum is read on selection. It is never reloaded, so
        /// tanks added while the form is open are not listed.
        /// </summary>
        private System.Data.DataTable tankListesi;
        /// <summary>
        /// Shared stop flag for the worker thread. It is set true in the constructor and again when
        /// a new worker is started. Stop clears it, and the running worker's loops then exit.
        /// </summary>
        private bool Boo;
        /// <summary>
        /// Holds only the most recently started worker thread.
        /// </summary>
        private System.Threading.Thread sp;
        /// <summary>
        /// Fill amount parsed at start. Each later entry records this minus the latest probe
        /// quantity.
        /// </summary>
        private decimal PreparationAmount;
        /// <summary>
        /// Fuel key of the selected tank, set by the start handler just before a worker starts. It
        /// filters the active pump rows in tblTrans and the tblProp rows in Calculate. While a
        /// worker is alive, the start handler returns before touching it, so it cannot change under
        /// a running worker.
        /// </summary>
        private string _typeName;
        /// <summary>
        /// Start timestamp in "yyyy-MM-dd HH:mm:ss". Calculate only reads tblProp rows dated at or
        /// after it, so readings taken before the run are ignored.
        /// </summary>
        private string PreparationTime;
        /// <summary>
        /// Designer container. InitializeComponent never assigns it, so it stays null and Dispose
        /// skips disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Receives the probe lists for every supported probe type, plus the automation list whose
        /// pump controllers report pump state. The lists are stored as given. The start handler
        /// searches the one matching the selected tank's type code.
        /// </summary>
        public FrmOtoKalibre(List<Prop> propliste, List<HSMProbe> hlist, List<GreenPowerV3Probe> gpProbeListe, List<VedeerRootProbe> vrootlist, List<MepsanProbe> MPList, List<_520SProbe> _520SLst, List<OPWProbe> OpwLst, List<AsisV2Probe> AsisV2Lst, List<FafnirProbe> FafnirLst, List<FafnirV2Probe> FafnirV2Lst, List<HectronicProbe> HectronicLst, List<Islem> IsList)
        {
            // Runs first so the combo, text box and buttons exist before any handler can use them.
            this.InitializeComponent();
            this.objeTank = new PetrolTank();
            this.Boo = true;
            // The lists are kept by reference and not checked for null. A null list fails only
            // when the start handler enumerates it for the matching type code. That exception is
            // swallowed there, and no worker starts.
            this.ProbList = propliste;
            this.HsmList = hlist;
            this.GP3List = gpProbeListe;
            this.VRootList = vrootlist;
            this.MepsanList = MPList;
            this._520SList = _520SLst;
            this.OPWList = OpwLst;
            this.AsisV2List = AsisV2Lst;
            this.HectronicList = HectronicLst;
            this.FafnirList = FafnirLst;
            this.FafnirV2List = FafnirV2Lst;
            this.IsList = IsList;
        }
        private System.Collections.Generic.List<VedeerRootProbe> Vrootlist;
        /// <summary>
        /// Probe list searched only by the start handler's type code "8" branch. Like the other
        /// list properties, it is read at click time, so a list swapped in through the setter
        /// affects only later starts.
        /// </summary>
        public System.Collections.Generic.List<VedeerRootProbe> VRootList
        {
            get
            {
                return this.Vrootlist;
            }
            set
            {
                this.Vrootlist = value;
            }
        }
        private System.Collections.Generic.List<HSMProbe> Hmslist;
        /// <summary>
        /// Probe list searched only by the type code "1" branch.
        /// </summary>
        public System.Collections.Generic.List<HSMProbe> HsmList
        {
            get
            {
                return this.Hmslist;
            }
            set
            {
                this.Hmslist = value;
            }
        }

        private System.Collections.Generic.List<MepsanProbe> Mpss;
        /// <summary>
        /// Probe list searched only by the type code "9" branch.
        /// </summary>
        public System.Collections.Generic.List<MepsanProbe> MepsanList
        {
            get
            {
                return this.Mpss;
            }
            set
            {
                this.Mpss = value;
            }
        }

        private System.Collections.Generic.List<_520SProbe> _520Slst;
        /// <summary>
        /// Probe list searched only by the type code "12" branch.
        /// </summary>
        public System.Collections.Generic.List<_520SProbe> _520SList
        {
            get
            {
                return this._520Slst;
            }
            set
            {
                this._520Slst = value;
            }
        }
        private System.Collections.Generic.List<OPWProbe> OPWlst;
        /// <summary>
        /// Probe list searched only by the type code "13" branch.
        /// </summary>
        public System.Collections.Generic.List<OPWProbe> OPWList
        {
            get
            {
                return this.OPWlst;
            }
            set
            {
                this.OPWlst = value;
            }
        }
        private System.Collections.Generic.List<AsisV2Probe> AsisV2lst;
        /// <summary>
        /// Probe list searched only by the type code "15" branch.
        /// </summary>
        public System.Collections.Generic.List<AsisV2Probe> AsisV2List
        {
            get
            {
                return this.AsisV2lst;
            }
            set
            {
                this.AsisV2lst = value;
            }
        }
        private System.Collections.Generic.List<HectronicProbe> HectronicLst;
        /// <summary>
        /// Probe list searched only by the type code "17" branch.
        /// </summary>
        public System.Collections.Generic.List<HectronicProbe> HectronicList
        {
            get
            {
                return this.HectronicLst;
            }
            set
            {
                this.HectronicLst = value;
            }
        }
        private System.Collections.Generic.List<Prop> propList;
        /// <summary>
        /// Probe list searched only by the type code "5" branch.
        /// </summary>
        public System.Collections.Generic.List<Prop> ProbList
        {
            get
            {
                return this.propList;
            }
            set
            {
                this.propList = value;
            }
        }
        private System.Collections.Generic.List<GreenPowerV3Probe> Gp3List;
        /// <summary>
        /// Probe list searched only by the type code "3" branch.
        /// </summary>
        public System.Collections.Generic.List<GreenPowerV3Probe> GP3List
        {
            get
            {
                return this.Gp3List;
            }
            set
            {
                this.Gp3List = value;
            }
        }
        private System.Collections.Generic.List<FafnirProbe> FafnirLst;
        /// <summary>
        /// Probe list searched only by the type code "18" branch.
        /// </summary>
        public System.Collections.Generic.List<FafnirProbe> FafnirList
        {
            get
            {
                return this.FafnirLst;
            }
            set
            {
                this.FafnirLst = value;
            }
        }
        private System.Collections.Generic.List<FafnirV2Probe> FarnirV2Lst;
        /// <summary>
        /// Probe list searched only by the type code "20" branch.
        /// </summary>
        public System.Collections.Generic.List<FafnirV2Probe> FafnirV2List
        {
            get
            {
                return this.FarnirV2Lst;
            }
            set
            {
                this.FarnirV2Lst = value;
            }
        }
        private System.Collections.Generic.List<Islem> isList;
        /// <summary>
        /// Read by the running worker on every polling pass rather than captured at start, so a
        /// list set through this property during a run is seen on the worker's next pass. Each
        /// Islem supplies its controllers through Arabirim.Beyinlistesi, and each controller gives
        /// a BeyinNo and a PompaDurumu.
        /// </summary>
        public System.Collections.Generic.List<Islem> IsList
        {
            get
            {
                return this.isList;
            }
            set
            {
                this.isList = value;
            }
        }
        /// <summary>
        /// Fills the tank combo with items of the form "Tank - TypeName". The start and selection
        /// handlers depend on that exact " - " separator to recover the tank name.
        /// </summary>
        private void FrmOtoKalibre_Load(object sender, System.EventArgs e)
        {
            // Everything runs inside one try. If TankListesi throws, the combo stays empty and
            // tankListesi stays null. The later handlers then throw on their loops inside their
            // own try blocks and have no effect.
            try
            {
                if (System.IO.File.Exists(Sistem.YerelIkonYolu))
                {
                    try
                    {
                        // Uses the local icon when the file exists and puts the configured company
                        // name in the title. A failure here is swallowed so the form still opens.
                        Icon = new System.Drawing.Icon(Sistem.YerelIkonYolu); this.Text = this.Text = this.Text.Replace("DRAVIDOR LTD. STİ. OTOMASYON", FrmOtmParametreler.FirmaAdi);
                    }
                    catch (System.Exception) { }
                } tankListesi = objeTank.TankListesi();
                // Item order follows the row order of tankListesi. The same table is searched
                // again later by tank name.
                for (int i = 0; i < tankListesi.Rows.Count; i++)
                {
                    // Rows are neither filtered nor de-duplicated. Two rows with the same Tank
                    // value give two items, and both resolve to the first such row in the start
                    // handler. A DBNull cell becomes an empty string here.
                    lueTanklar.Properties.Items.Add(tankListesi.Rows[i]["Tank"].ToString() + " - " + tankListesi.Rows[i]["TypeName"].ToString());
                }
            }
            catch (System.Exception) { }
        }
        /// <summary>
        /// Start handler. It resolves the selected tank to its probe-type code and PropID, then
        /// starts one background worker for the first probe in the matching list whose PropID
        /// equals the tank's PropID.
        /// </summary>
        private void simpleButton2_Click(object sender, System.EventArgs e)
        {
            // Both a tank and a fill amount are required. Otherwise only the warning is shown and
            // nothing starts.
            if (lueTanklar.Text != "" && txtDolum.Text != "")
            {
                // Every failure below, from parsing to thread creation, is swallowed without a
                // message. A start that does nothing gives the operator no sign.
                try
                {
                    // Only one worker may run. Stop only clears the flag, so a worker finishing
                    // its current scan can still be alive just after Stop. A Start pressed at that
                    // moment does nothing and must be repeated.
                    if (sp != null && sp.IsAlive)
                        return;
                    // Set before any parsing, so if parsing throws below, the flag is left true
                    // with no worker running. A later Start sets it again anyway.
                    Boo = true;
                    // Takes the text before " - ", dropping the space before the dash. For
                    // example, "T1 - X" gives "T1". If a tank name itself contains "-", the cut
                    // happens at the first one. If there is no "-", Substring throws and the catch
                    // below ends the handler without starting anything.
                    string PorpType = lueTanklar.Text.Substring(0, lueTanklar.Text.IndexOf("-") - 1);
                    // Stays empty unless a tank row matches. The probe lists are then searched by
                    // plain string equality against this value.
                    string PropID = string.Empty;
                    // Stamped before the worker starts, so Calculate's date filter covers every
                    // reading from this run.
                    PreparationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // A comma typed as the decimal mark is turned into a dot before
                    // Convert.ToDecimal with the invariant culture. A text that does not parse
                    // throws, and the handler stops silently.
                    PreparationAmount = Convert.ToDecimal(txtDolum.Text.Replace("," , "."), System.Globalization.CultureInfo.InvariantCulture);
                    // PorpType is reused. While searching it holds the tank name. After a match it
                    // holds the probe-type code from the "Type" column. If no row matches, it
                    // stays as the tank name, no branch below applies, and nothing starts.
                    for (int i = 0; i < tankListesi.Rows.Count; i++)
                    {
                        // Exact, case-sensitive comparison with the cut tank name.
                        if (tankListesi.Rows[i]["Tank"].ToString() == PorpType)
                        {
                            PorpType = tankListesi.Rows[i]["Type"].ToString();
                            PropID = tankListesi.Rows[i]["PropID"].ToString();
                            // TypeName is the fuel key used both to pick the active pumps and to
                            // filter tblProp in Calculate.
                            this._typeName = tankListesi.Rows[i]["TypeName"].ToString();
                            // When tank names repeat, the first matching row wins.
                            break;
                        }
                    }
                    // Each type code selects one probe list and so one overload of
                    // StartPreparationForOtoKalibreReconciliation. A code with no branch here
                    // starts no worker.
                    if (PorpType == "5")
                    {
                        // Searched on the UI thread at click time. Only the first probe whose
                        // PropID matches gets a worker.
                        foreach (var item in this.ProbList)
                        {
                            if (item.PropID == PropID)
                            {
                                // The lambda captures the loop variable. The break right after
                                // Start means no further iteration follows, so the thread gets the
                                // matched probe.
                                sp = new Thread(() => { StartPreparationForOtoKalibreReconciliation(item); });
                                // Background thread, so closing the application does not wait for
                                // its endless polling loop. Lowest priority keeps the busy polling
                                // behind the UI.
                                sp.IsBackground = true;
                                sp.Priority = ThreadPriority.Lowest;
                                // Start returns at once. The worker's first action is the initial
                                // insert, which reads the amount box again.
                                sp.Start();
                                break;
                            }
                        }
                    }
                    else if (PorpType == "1")
                    {
                        // Type code "1" uses HsmList and the HSM overload. It is otherwise the
                        // same as the "5" branch.
                        foreach (var item in this.HsmList)
                        {
                            if (item.PropID == PropID)
                            {
                                sp = new Thread(() => { StartPreparationForOtoKalibreReconciliation(item); });
                                sp.IsBackground = true;
                                sp.Priority = ThreadPriority.Lowest;
                                sp.Start();
                                break;
                            }
                        }
                    }
                    else if (PorpType == "3")
                    {
                        // Type code "3" uses GP3List and the GreenPower V3 overload. It is
                        // otherwise the same as "5".
                        foreach (var item in this.GP3List)
                        {
                            if (item.PropID == PropID)
                            {
                                sp = new Thread(() => { StartPreparationForOtoKalibreReconciliation(item); });
                                sp.IsBackground = true;
                                sp.Priority = ThreadPriority.Lowest;
                                sp.Start();
                                break;
                            }
                        }
                    }
                    else if (PorpType == "8")
                    {
                        // Type code "8" uses VRootList and the VedeerRoot overload. It is
                        // otherwise the same as "5".
                        foreach (var item in this.VRootList)
                        {
                            if (item.PropID == PropID)
                            {
                                sp = new Thread(() => { StartPreparationForOtoKalibreReconciliation(item); });
                                sp.IsBackground = true;
                                sp.Priority = ThreadPriority.Lowest;
                                sp.Start();
                                break;
                            }
                        }
                    }
                    else if (PorpType == "9")
                    {
                        // Type code "9" uses MepsanList and the Mepsan overload.
                        foreach (var item in this.MepsanList)
                        {
                            if (item.PropID == PropID)
                            {
                                sp = new Thread(() => { StartPreparationForOtoKalibreReconciliation(item); });
                                sp.IsBackground = true;
                                sp.Priority = ThreadPriority.Lowest;
                                sp.Start();
                                break;
                            }
                        }
                    }
                    else if (PorpType == "12")
                    {
                        // Type code "12" uses _520SList and the 520S overload.
                        foreach (var item in this._520SList)
                        {
                            if (item.PropID == PropID)
                            {
                                sp = new Thread(() => { StartPreparationForOtoKalibreReconciliation(item); });
                                sp.IsBackground = true;
                                sp.Priority = ThreadPriority.Lowest;
                                sp.Start();
                                break;
                            }
                        }
                    }
                    else if (PorpType == "13")
                    {
                        // Type code "13" uses OPWList and the OPW overload.
                        foreach (var item in this.OPWList)
                        {
                            if (item.PropID == PropID)
                            {
                                sp = new Thread(() => { StartPreparationForOtoKalibreReconciliation(item); });
                                sp.IsBackground = true;
                                sp.Priority = ThreadPriority.Lowest;
                                sp.Start();
                                break;
                            }
                        }
                    }
                    else if (PorpType == "15")
                    {
                        // Type code "15" uses AsisV2List and the AsisV2 overload.
                        foreach (var item in this.AsisV2List)
                        {
                            if (item.PropID == PropID)
                            {
                                sp = new Thread(() => { StartPreparationForOtoKalibreReconciliation(item); });
                                sp.IsBackground = true;
                                sp.Priority = ThreadPriority.Lowest;
                                sp.Start();
                                break;
                            }
                        }
                    }
                    else if (PorpType == "17")
                    {
                        // Type code "17" uses HectronicList and the Hectronic overload.
                        foreach (var item in this.HectronicList)
                        {
                            if (item.PropID == PropID)
                            {
                                sp = new Thread(() => { StartPreparationForOtoKalibreReconciliation(item); });
                                sp.IsBackground = true;
                                sp.Priority = ThreadPriority.Lowest;
                                sp.Start();
                                break;
                            }
                        }
                    }
                    else if (PorpType == "18")
                    {
                        // Type code "18" uses FafnirList and the Fafnir overload.
                        foreach (var item in this.FafnirList)
                        {
                            if (item.PropID == PropID)
                            {
                                sp = new Thread(() => { StartPreparationForOtoKalibreReconciliation(item); });
                                sp.IsBackground = true;
                                sp.Priority = ThreadPriority.Lowest;
                                sp.Start();
                                break;
                            }
                        }
                    }
                    else if (PorpType == "20")
                    {
                        // Type code "20" uses FafnirV2List and the Fafnir V2 overload. If the
                        // tank's code is none of the handled ones, the handler simply ends.
                        foreach (var item in this.FafnirV2List)
                        {
                            if (item.PropID == PropID)
                            {
                                sp = new Thread(() => { StartPreparationForOtoKalibreReconciliation(item); });
                                sp.IsBackground = true;
                                sp.Priority = ThreadPriority.Lowest;
                                sp.Start();
                                break;
                            }
                        }
                    }
                }
                catch (System.Exception) { }
            }
            else
            {
                // Shown when either field is empty, so it also appears when a tank is chosen but
                // the amount box is blank.
                System.Windows.Forms.MessageBox.Show("TANK SEÇİMİ YAPMADINIZ !", "UYARI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Stop handler. It only clears the flag. The worker notices at its next loop check, and a
        /// cycle that is still waiting then writes no entry.
        /// </summary>
        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            // The thread is not joined and sp is not cleared. The start guard therefore relies on
            // IsAlive to tell when the worker has actually finished.
            Boo = false;
        }
        /// <summary>
        /// Pre-fills the amount box with the tank's stored "Dolum" value when a tank is chosen. It
        /// uses the same name extraction as the start handler, and any error leaves the box
        /// unchanged.
        /// </summary>
        private void comboTanker_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Type holds the tank name, not a type code. The cut is the same as in the start
                // handler, so an item without "-" throws and the amount box keeps its text.
                string Type = lueTanklar.Text.Substring(0, lueTanklar.Text.IndexOf("-") - 1);
                for (int i = 0; i < tankListesi.Rows.Count; i++)
                {
                    if (tankListesi.Rows[i]["Tank"].ToString() == Type)
                    {
                        // A DBNull Dolum gives an empty box. The next Start then shows the warning
                        // instead of starting.
                        txtDolum.Text = tankListesi.Rows[i]["Dolum"].ToString();
                        break;
                    }
                }
            }
            catch (System.Exception) { }
        }
        /// <summary>
        /// Worker loop for one probe. It writes an initial entry with the typed fill amount. Then,
        /// for each dispensing cycle, it waits until any active pump of this fuel leaves Idle,
        /// waits until all of them are Idle again, and writes an entry with the current probe level
        /// and the remaining amount. The other overloads repeat this for the other probe types.
        /// </summary>
        private void StartPreparationForOtoKalibreReconciliation(Prop xProbe)
        {
            // Any exception ends this worker silently, for example a non-integer first column in
            // tblTrans. IsAlive then turns false, and Start can be used again.
            try
            {
                // Must come before the query. OtoKalibreReconciliation creates objDataBase, and
                // the select on the next line uses it.
                OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), this.txtDolum.Text);
                // The active pump rows are read once per run. Pumps enabled or disabled later are
                // not seen until calibration is restarted. The first column is compared with the
                // controller's BeyinNo.
                DataTable dt = objDataBase.SelectSQLCalistir("SELECT * FROM tblTrans WHERE POMPA_AKTIF = 1 AND YAKIT_TIPI = '" + SqlDeger(this._typeName) + "'");
                // One pass per dispensing cycle. Boo is checked here and inside both waiting
                // loops, so Stop is noticed within one scan of the controller lists.
                while (Boo)
                {
                    // Reset at the start of every cycle, so phase 1 waits for a new departure from
                    // Idle.
                    bool Sabit = false;
                    // Phase 1: spin until at least one listed pump is not Idle, which marks a
                    // cycle starting. The break leaves only the row loop. With no matching rows,
                    // this phase never ends until Stop.
                    while (Boo && !Sabit)
                    {
                        // Each pass compares every controller of every automation with every
                        // active pump row. The work per pass grows with the product of those
                        // counts.
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // Convert.ToInt32 runs on the cell text before the state check
                                    // on every comparison. A cell that is not an integer throws
                                    // and ends the worker.
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu != PompaDurum.Idle)
                                    {
                                        Sabit = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // Phase 2 counts matching pumps found Idle and waits until the count equals
                    // the number of active rows. Example: 3 active rows need 3 Idle matches. A
                    // BeyinNo that appears in several controller lists would be counted more than
                    // once.
                    int states = 0;

                    while (Boo && states != dt.Rows.Count)
                    {
                        // Zeroed on each pass, so the count comes from one fresh scan and not a
                        // running total across passes.
                        states = 0;
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // Adds one for every controller and row pair that matches and
                                    // is Idle.
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu == PompaDurum.Idle)
                                    {
                                        states++;
                                    }
                                }
                            }
                        }
                    }
                    // After Stop, no entry is written for the unfinished cycle. The amount is the
                    // start amount minus the latest quantity. Example: 1000 - 250 gives "750". If
                    // Calculate fails, the full 1000 is written.
                    if (Boo)
                        OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), ((PreparationAmount - Calculate()).ToString()));
                }
            }
            catch (System.Exception) { }
        }
        /// <summary>
        /// Same cycle logic as the Prop overload, for HSM probes.
        /// </summary>
        private void StartPreparationForOtoKalibreReconciliation(HSMProbe xProbe)
        {
            try
            {
                // The first entry stores the amount box text as typed, not the parsed
                // PreparationAmount. So "1000" is stored as "1000", while later entries carry the
                // decimal result of the subtraction.
                OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), this.txtDolum.Text);
                // The tblTrans rows are read into dt once. Every cycle below compares against this
                // same snapshot.
                DataTable dt = objDataBase.SelectSQLCalistir("SELECT * FROM tblTrans WHERE POMPA_AKTIF = 1 AND YAKIT_TIPI = '" + SqlDeger(this._typeName) + "'");
                while (Boo)
                {
                    bool Sabit = false;
                    while (Boo && !Sabit)
                    {
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu != PompaDurum.Idle)
                                    {
                                        Sabit = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    int states = 0;

                    while (Boo && states != dt.Rows.Count)
                    {
                        states = 0;
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu == PompaDurum.Idle)
                                    {
                                        states++;
                                    }
                                }
                            }
                        }
                    }
                    if (Boo)
                        OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), ((PreparationAmount - Calculate()).ToString()));
                }
            }
            catch (System.Exception) { }
        }
        /// <summary>
        /// Same cycle logic as the Prop overload, for GreenPower V3 probes.
        /// </summary>
        private void StartPreparationForOtoKalibreReconciliation(GreenPowerV3Probe xProbe)
        {
            try
            {
                // xProbe.YakitSeviye is read at each write. Each entry therefore carries the probe
                // level at that moment, not the level when the run started.
                OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), this.txtDolum.Text);
                DataTable dt = objDataBase.SelectSQLCalistir("SELECT * FROM tblTrans WHERE POMPA_AKTIF = 1 AND YAKIT_TIPI = '" + SqlDeger(this._typeName) + "'");
                while (Boo)
                {
                    bool Sabit = false;
                    while (Boo && !Sabit)
                    {
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu != PompaDurum.Idle)
                                    {
                                        Sabit = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    int states = 0;

                    // Phase 2 ends only when the count equals the row count exactly. A pump that
                    // is active in tblTrans but absent from every controller list keeps this phase
                    // waiting until Stop.
                    while (Boo && states != dt.Rows.Count)
                    {
                        states = 0;
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu == PompaDurum.Idle)
                                    {
                                        states++;
                                    }
                                }
                            }
                        }
                    }
                    if (Boo)
                        OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), ((PreparationAmount - Calculate()).ToString()));
                }
            }
            catch (System.Exception) { }
        }
        /// <summary>
        /// Same cycle logic as the Prop overload, for VedeerRoot probes.
        /// </summary>
        private void StartPreparationForOtoKalibreReconciliation(VedeerRootProbe xProbe)
        {
            try
            {
                OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), this.txtDolum.Text);
                DataTable dt = objDataBase.SelectSQLCalistir("SELECT * FROM tblTrans WHERE POMPA_AKTIF = 1 AND YAKIT_TIPI = '" + SqlDeger(this._typeName) + "'");

                // After an entry is written, the next cycle starts at once. The worker never
                // leaves this loop on its own while Boo is true and no exception occurs.
                while (Boo)
                {
                    bool Sabit = false;
                    while (Boo && !Sabit)
                    {
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu != PompaDurum.Idle)
                                    {
                                        Sabit = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    int states = 0;

                    while (Boo && states != dt.Rows.Count)
                    {
                        states = 0;
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu == PompaDurum.Idle)
                                    {
                                        states++;
                                    }
                                }
                            }
                        }
                    }
                    if (Boo)
                        OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), ((PreparationAmount - Calculate()).ToString()));
                }
            }
            catch (System.Exception) { }
        }
        /// <summary>
        /// Same cycle logic as the Prop overload, for Mepsan probes.
        /// </summary>
        private void StartPreparationForOtoKalibreReconciliation(MepsanProbe xProbe)
        {
            try
            {
                OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), this.txtDolum.Text);
                // The fuel key is the only value placed in this query, after SqlDeger doubles its
                // quotes.
                DataTable dt = objDataBase.SelectSQLCalistir("SELECT * FROM tblTrans WHERE POMPA_AKTIF = 1 AND YAKIT_TIPI = '" + SqlDeger(this._typeName) + "'");
                while (Boo)
                {
                    bool Sabit = false;
                    while (Boo && !Sabit)
                    {
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu != PompaDurum.Idle)
                                    {
                                        Sabit = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    int states = 0;

                    while (Boo && states != dt.Rows.Count)
                    {
                        states = 0;
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu == PompaDurum.Idle)
                                    {
                                        states++;
                                    }
                                }
                            }
                        }
                    }
                    if (Boo)
                        OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), ((PreparationAmount - Calculate()).ToString()));
                }
            }
            catch (System.Exception) { }
        }
        /// <summary>
        /// Same cycle logic as the Prop overload, for 520S probes.
        /// </summary>
        private void StartPreparationForOtoKalibreReconciliation(_520SProbe xProbe)
        {
            try
            {
                OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), this.txtDolum.Text);
                DataTable dt = objDataBase.SelectSQLCalistir("SELECT * FROM tblTrans WHERE POMPA_AKTIF = 1 AND YAKIT_TIPI = '" + SqlDeger(this._typeName) + "'");
                while (Boo)
                {
                    bool Sabit = false;
                    // Phase 1 ends as soon as one pass sees any matching controller outside Idle.
                    // Which pump it was is not recorded.
                    while (Boo && !Sabit)
                    {
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu != PompaDurum.Idle)
                                    {
                                        Sabit = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    int states = 0;

                    while (Boo && states != dt.Rows.Count)
                    {
                        states = 0;
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu == PompaDurum.Idle)
                                    {
                                        states++;
                                    }
                                }
                            }
                        }
                    }
                    if (Boo)
                        OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), ((PreparationAmount - Calculate()).ToString()));
                }
            }
            catch (System.Exception) { }
        }
        /// <summary>
        /// Same cycle logic as the Prop overload, for OPW probes.
        /// </summary>
        private void StartPreparationForOtoKalibreReconciliation(OPWProbe xProbe)
        {
            try
            {
                OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), this.txtDolum.Text);
                // POMPA_AKTIF = 1 and the fuel filter keep only active pumps of this fuel, so
                // pumps of other fuels never affect this worker's cycles.
                DataTable dt = objDataBase.SelectSQLCalistir("SELECT * FROM tblTrans WHERE POMPA_AKTIF = 1 AND YAKIT_TIPI = '" + SqlDeger(this._typeName) + "'");
                while (Boo)
                {
                    bool Sabit = false;
                    while (Boo && !Sabit)
                    {
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu != PompaDurum.Idle)
                                    {
                                        Sabit = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    int states = 0;

                    // Example: with rows for pumps 4 and 7, a pass that finds both Idle sets
                    // states to 2 and ends the wait. If pump 7 is still busy, the count stays at 1
                    // and the scan repeats.
                    while (Boo && states != dt.Rows.Count)
                    {
                        states = 0;
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu == PompaDurum.Idle)
                                    {
                                        states++;
                                    }
                                }
                            }
                        }
                    }
                    if (Boo)
                        OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), ((PreparationAmount - Calculate()).ToString()));
                }
            }
            catch (System.Exception) { }
        }
        /// <summary>
        /// Same cycle logic as the Prop overload, for AsisV2 probes.
        /// </summary>
        private void StartPreparationForOtoKalibreReconciliation(AsisV2Probe xProbe)
        {
            try
            {
                OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), this.txtDolum.Text);
                // Every overload issues this same query. Only the probe type of xProbe differs.
                DataTable dt = objDataBase.SelectSQLCalistir("SELECT * FROM tblTrans WHERE POMPA_AKTIF = 1 AND YAKIT_TIPI = '" + SqlDeger(this._typeName) + "'");
                while (Boo)
                {
                    bool Sabit = false;
                    while (Boo && !Sabit)
                    {
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu != PompaDurum.Idle)
                                    {
                                        Sabit = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    int states = 0;

                    while (Boo && states != dt.Rows.Count)
                    {
                        states = 0;
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu == PompaDurum.Idle)
                                    {
                                        states++;
                                    }
                                }
                            }
                        }
                    }
                    if (Boo)
                        OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), ((PreparationAmount - Calculate()).ToString()));
                }
            }
            catch (System.Exception) { }
        }
        /// <summary>
        /// Same cycle logic as the Prop overload, for Hectronic probes.
        /// </summary>
        private void StartPreparationForOtoKalibreReconciliation(HectronicProbe xProbe)
        {
            try
            {
                // The probe's PropID is written as CAPTYPE in tblRecocilition, while Calculate
                // filters tblProp by the fuel key instead.
                OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), this.txtDolum.Text);
                DataTable dt = objDataBase.SelectSQLCalistir("SELECT * FROM tblTrans WHERE POMPA_AKTIF = 1 AND YAKIT_TIPI = '" + SqlDeger(this._typeName) + "'");
                while (Boo)
                {
                    bool Sabit = false;
                    while (Boo && !Sabit)
                    {
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu != PompaDurum.Idle)
                                    {
                                        Sabit = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    int states = 0;

                    while (Boo && states != dt.Rows.Count)
                    {
                        states = 0;
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu == PompaDurum.Idle)
                                    {
                                        states++;
                                    }
                                }
                            }
                        }
                    }
                    if (Boo)
                        OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), ((PreparationAmount - Calculate()).ToString()));
                }
            }
            catch (System.Exception) { }
        }
        /// <summary>
        /// Same cycle logic as the Prop overload, for Fafnir probes.
        /// </summary>
        private void StartPreparationForOtoKalibreReconciliation(FafnirProbe xProbe)
        {
            try
            {
                OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), this.txtDolum.Text);
                // If this select throws, for example on a failed connection, the worker ends after
                // writing only the initial entry.
                DataTable dt = objDataBase.SelectSQLCalistir("SELECT * FROM tblTrans WHERE POMPA_AKTIF = 1 AND YAKIT_TIPI = '" + SqlDeger(this._typeName) + "'");
                while (Boo)
                {
                    bool Sabit = false;
                    while (Boo && !Sabit)
                    {
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu != PompaDurum.Idle)
                                    {
                                        Sabit = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    int states = 0;

                    while (Boo && states != dt.Rows.Count)
                    {
                        states = 0;
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu == PompaDurum.Idle)
                                    {
                                        states++;
                                    }
                                }
                            }
                        }
                    }
                    if (Boo)
                        OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), ((PreparationAmount - Calculate()).ToString()));
                }
            }
            catch (System.Exception) { }
        }
        /// <summary>
        /// Same cycle logic as the Prop overload, for Fafnir V2 probes.
        /// </summary>
        private void StartPreparationForOtoKalibreReconciliation(FafnirV2Probe xProbe)
        {
            try
            {
                // For Fafnir V2 the same order applies: the initial entry first, then the active
                // pump snapshot, then one entry per completed cycle until Stop.
                OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), this.txtDolum.Text);
                DataTable dt = objDataBase.SelectSQLCalistir("SELECT * FROM tblTrans WHERE POMPA_AKTIF = 1 AND YAKIT_TIPI = '" + SqlDeger(this._typeName) + "'");
                while (Boo)
                {
                    bool Sabit = false;
                    while (Boo && !Sabit)
                    {
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu != PompaDurum.Idle)
                                    {
                                        Sabit = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    int states = 0;

                    while (Boo && states != dt.Rows.Count)
                    {
                        states = 0;
                        foreach (var otomasyon in this.IsList)
                        {
                            foreach (var auto in otomasyon.Arabirim.Beyinlistesi)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dt.Rows[i][0].ToString()) == auto.BeyinNo && auto.PompaDurumu == PompaDurum.Idle)
                                    {
                                        states++;
                                    }
                                }
                            }
                        }
                    }
                    // The remaining amount is not bounded. When the latest quantity exceeds the
                    // start amount, it goes negative: 1000 - 1200 writes "-200", stored as text.
                    if (Boo)
                        OtoKalibreReconciliation(xProbe.PropID, xProbe.YakitSeviye.ToString(), ((PreparationAmount - Calculate()).ToString()));
                }
            }
            catch (System.Exception) { }
        }
        /// <summary>
        /// Writes one reconciliation row: probe id, probe level and quantity, with the server's
        /// current date and time. REC_TYPE, REC_ISPROGRESS, REC_EMPLOYEE and REC_ISTANK are fixed
        /// at 2, 1, 1 and 0. Any failure is swallowed, so a lost row is not reported.
        /// </summary>
        private void OtoKalibreReconciliation(string captype, string probseviye, string f)
        {
            // captype receives the probe's PropID from every caller. REC_DATE and REC_TIME both
            // come from GETDATE on the database server, whereas PreparationTime is taken from this
            // machine's clock.
            try
            {
                // A new connection object is made on every call, replacing the one the worker and
                // Calculate use.
                this.objDataBase = new Dravidor.Otomasyon.Data.DataBaseConnection();
                // Dots become commas in level and quantity, so "12.5" is stored as "12,5". Both
                // values are stored as quoted text.
                this.objDataBase.InsertUpdateSqlCalistir("INSERT INTO tblRecocilition(CAPTYPE, PROPSEVIYE, REC_QUANTITY, REC_DATE, REC_TIME, REC_TYPE, REC_ISPROGRESS, REC_EMPLOYEE, REC_ISTANK) VALUES('" + SqlDeger(captype) + "','" + SqlDeger(probseviye.Replace(".", ",")) + "','" + SqlDeger(f.Replace(".", ",")) + "', CONVERT(DATE,GETDATE(),104), CONVERT(TIME,GETDATE()), 2, 1, 1, 0) ");
            }
            catch (System.Exception) { }
        }
        /// <summary>
        /// Latest PROP_QUANTITY for this fuel type since the run started, taken as the row with the
        /// highest PROP_ID. It returns 0 when there is no such row, the value is not a decimal, or
        /// the query fails.
        /// </summary>
        private decimal Calculate()
        {
            decimal deg;
            // TOP(1) with ORDER BY PROP_ID DESC picks the newest row by id, and the date only
            // filters. The query runs on the connection object created by the last insert. A
            // DBNull cell also fails the cast and gives 0.
            try
            {
                // The unboxing cast needs the column to arrive as decimal. Any other type throws
                // and falls to 0.
                deg = (decimal)objDataBase.SelectSQLCalistir("SELECT TOP(1) PROP_QUANTITY AS PROP_QUANTITY FROM tblProp p WHERE p.CAPTYPE = '" + SqlDeger(this._typeName) + "' AND PROP_DATE >= '" + SqlDeger(PreparationTime) + "' ORDER BY PROP_ID DESC").Rows[0][0];
            }
            catch (System.Exception)
            {
                // The literal has two decimal places, and decimal subtraction keeps the larger
                // scale. So 1000 minus this gives 1000.00, which the insert writes as "1000,00".
                deg = 0.00M;
            }
            return deg;
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. For example, O'X
        /// becomes O''X. Null stays null.
        /// </summary>
        private static string SqlDeger(string deger)
        {
            // Only the single quote is changed. Every other character passes through as is.
            return deger == null ? null : deger.Replace("'", "''");
        }
        /// <summary>
        /// Disposing the form neither clears Boo nor touches the worker. As a background thread,
        /// the worker ends with the process or on its own exception.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup, with most values taken from the form's resource file. It wires
        /// SelectedIndexChanged to the amount prefill, simpleButton1 to Stop, simpleButton2 to
        /// Start and Load to the tank listing. Those handlers run only through these events.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOtoKalibre));
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lueTanklar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDolum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lueTanklar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDolum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.DisabledImage")));
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl3.Appearance.GradientMode")));
            this.labelControl3.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.HoverImage")));
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.PressedImage")));
            this.labelControl3.Name = "labelControl3";
            // 
            // lueTanklar
            // 
            resources.ApplyResources(this.lueTanklar, "lueTanklar");
            this.lueTanklar.Name = "lueTanklar";
            this.lueTanklar.Properties.AccessibleDescription = resources.GetString("lueTanklar.Properties.AccessibleDescription");
            this.lueTanklar.Properties.AccessibleName = resources.GetString("lueTanklar.Properties.AccessibleName");
            this.lueTanklar.Properties.AutoHeight = ((bool)(resources.GetObject("lueTanklar.Properties.AutoHeight")));
            this.lueTanklar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueTanklar.Properties.Buttons"))))});
            this.lueTanklar.Properties.NullValuePrompt = resources.GetString("lueTanklar.Properties.NullValuePrompt");
            this.lueTanklar.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("lueTanklar.Properties.NullValuePromptShowForEmptyValue")));
            this.lueTanklar.SelectedIndexChanged += new System.EventHandler(this.comboTanker_SelectedIndexChanged);
            // 
            // txtDolum
            // 
            resources.ApplyResources(this.txtDolum, "txtDolum");
            this.txtDolum.Name = "txtDolum";
            this.txtDolum.Properties.AccessibleDescription = resources.GetString("txtDolum.Properties.AccessibleDescription");
            this.txtDolum.Properties.AccessibleName = resources.GetString("txtDolum.Properties.AccessibleName");
            this.txtDolum.Properties.AutoHeight = ((bool)(resources.GetObject("txtDolum.Properties.AutoHeight")));
            this.txtDolum.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtDolum.Properties.Mask.AutoComplete")));
            this.txtDolum.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtDolum.Properties.Mask.BeepOnError")));
            this.txtDolum.Properties.Mask.EditMask = resources.GetString("txtDolum.Properties.Mask.EditMask");
            this.txtDolum.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtDolum.Properties.Mask.IgnoreMaskBlank")));
            this.txtDolum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtDolum.Properties.Mask.MaskType")));
            this.txtDolum.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtDolum.Properties.Mask.PlaceHolder")));
            this.txtDolum.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtDolum.Properties.Mask.SaveLiteral")));
            this.txtDolum.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtDolum.Properties.Mask.ShowPlaceHolders")));
            this.txtDolum.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtDolum.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtDolum.Properties.NullValuePrompt = resources.GetString("txtDolum.Properties.NullValuePrompt");
            this.txtDolum.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtDolum.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.DisabledImage")));
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl2.Appearance.GradientMode")));
            this.labelControl2.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.HoverImage")));
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.PressedImage")));
            this.labelControl2.Name = "labelControl2";
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.Appearance.Font")));
            this.simpleButton1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButton1.Appearance.GradientMode")));
            this.simpleButton1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Appearance.Image")));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton1.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.hardware_building_oem;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton2.Appearance.Font")));
            this.simpleButton2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButton2.Appearance.GradientMode")));
            this.simpleButton2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Appearance.Image")));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Appearance.Options.UseTextOptions = true;
            this.simpleButton2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton2.Image = global::Dravidor.Otomasyon.Otomasyon.Properties.Resources.canvas_size;
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // FrmOtoKalibre
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtDolum);
            this.Controls.Add(this.lueTanklar);
            this.Controls.Add(this.labelControl3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOtoKalibre";
            this.Load += new System.EventHandler(this.FrmOtoKalibre_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lueTanklar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDolum.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// A ComboBoxEdit whose Text, in the "Tank - TypeName" form, is cut by both the selection
        /// and start handlers to get the tank name.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lueTanklar;
        /// <summary>
        /// The edit mask comes from resources. The text is parsed at start and written as typed in
        /// the first entry of a run.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDolum;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Wired to simpleButton1_Click, which only clears Boo.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// Wired to simpleButton2_Click, which resolves the tank and starts the worker.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
    }
}
