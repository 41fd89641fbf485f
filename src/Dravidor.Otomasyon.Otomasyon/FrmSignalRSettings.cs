/*
 * A WinForms panel that checks the Mserver link, internet reachability and four SignalR hub
 * connections, which it reaches through frmOnline, FrmTankOtomasyon and CrmSignalR.
 * RefreshConnectionStates is the shared routine: the constructor, the Test Et button and the
 * Google and Mserver buttons call it, and the click handlers then read back the label texts and
 * button colours it has just set. The web site and CRM tests build a proxy and handler only while
 * their hub is Disconnected, then start it and wait. The automation and tank tests only repeat
 * JoinGroup on the proxy that already exists. Each test shows the hub state in a message box
 * before and after it acts.
 */
#pragma warning disable 1591

using System;
using System.Drawing;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Settings panel that shows whether the web site, automation, tank and CRM SignalR links, the
    /// Mserver and the internet are up, and lets staff retest or rejoin each one.
    /// </summary>
    public class FrmSignalRSettings : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label ConnectionId;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// The "Test Et" button; the designer wires its Click to btnTestEt_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// The designer gives this label the Name "ConnectionIdTravelMessage", so any lookup in
        /// Controls by name must use that string, not the field name.
        /// </summary>
        private System.Windows.Forms.Label CrmMessageSays;
        private System.Windows.Forms.Label TankSays;
        private System.Windows.Forms.Label OnlineSays;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Button btnOnline;
        private System.Windows.Forms.Button btnRetailSales;
        private System.Windows.Forms.Button btnTankTotalize;
        private System.Windows.Forms.Button btnCrmMessage;
        /// <summary>
        /// Shows the Google result by its colour and also runs the Google check when clicked.
        /// </summary>
        private System.Windows.Forms.Button btnGoogleConResult;
        private System.Windows.Forms.Label lblConnection;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Shows the Mserver result by its colour and runs the Mserver check when clicked; its
        /// designer text is kept, and only the colour changes.
        /// </summary>
        private System.Windows.Forms.Button BtnMServer;
        /// <summary>
        /// The designer Name of this label is "LblResult".
        /// </summary>
        private System.Windows.Forms.Label lblGoogleConnectionResult;
        private DevExpress.XtraEditors.LabelControl labelControl8;

        public FrmSignalRSettings()
        {
            // InitializeComponent must run first, because RefreshConnectionStates writes to
            // controls that are null until it creates them.
            InitializeComponent();
            // Runs every check at construction, so the panel opens with colours and texts already
            // set instead of the designer's placeholder labels.
            RefreshConnectionStates();
        }

        private void btnTestEt_Click(object sender, EventArgs e)
        {
            // Refreshes first because the Mserver and Google lines below read label texts that
            // only RefreshConnectionStates sets.
            RefreshConnectionStates();
            // Each part after the first starts with "\n", so the box shows one link per line. The
            // four hub parts read State directly; the Mserver and Google parts reuse the label
            // text, so they read "Bağlantı var" or "Bağlantı yok".
            string online = "SignalR Connection: " + frmOnline.hubConnectionOnline.State;
            string automation = "\nSignalR Online Server: " + frmOnline.hubConnection.State;
            string crm = "\nCRMMessage: " + CrmSignalR.hubConnectionCrmMessage.State;
            string tank = "\nTankHub: " + FrmTankOtomasyon.hubConnection.State;
            string mserver = "\nMserver: " + lblConnection.Text;
            string google = "\nGoogle: " + lblGoogleConnectionResult.Text;
            MessageBox.Show(online + automation + crm + tank + mserver + google);
        }

        /// <summary>
        /// Runs on the UI thread, so the Mserver and Google checks hold up the form until they
        /// return. Each link gets green only when its state is exactly Connected; every other state
        /// gets red.
        /// </summary>
        private void RefreshConnectionStates()
        {
            // This placeholder is replaced before the method returns, since the check runs on the
            // same thread.
            lblConnection.Text = "Kontrol ediliyor...";
            // Only the boolean result picks the colour and text, and both branches overwrite the
            // placeholder, so the label never keeps "Kontrol ediliyor...".
            if (MServer.IsConnectionInfo())
            {
                BtnMServer.BackColor = Color.Green;
                lblConnection.Text = "Bağlantı var";
            }
            else
            {
                BtnMServer.BackColor = Color.Red;
                lblConnection.Text = "Bağlantı yok";
            }

            lblGoogleConnectionResult.Text = "Kontrol ediliyor...";
            // The Google check follows the same pattern as the Mserver check above, on its own
            // label and button.
            if (MServer.IsConnectGoogle())
            {
                btnGoogleConResult.BackColor = Color.Green;
                lblGoogleConnectionResult.Text = "Bağlantı var";
            }
            else
            {
                btnGoogleConResult.BackColor = Color.Red;
                lblGoogleConnectionResult.Text = "Bağlantı yok";
            }

            // Despite its name, this label shows the state of hubConnectionOnline, not a
            // connection id.
            ConnectionId.Text = frmOnline.hubConnectionOnline.State.ToString();
            // OnlineSays, labelled "SignalR Online Server", shows hubConnection, which is the same
            // connection that btnRetailSales reports as the automation link.
            OnlineSays.Text = frmOnline.hubConnection.State.ToString();
            TankSays.Text = FrmTankOtomasyon.hubConnection.State.ToString();
            CrmMessageSays.Text = CrmSignalR.hubConnectionCrmMessage.State.ToString();

            if (frmOnline.hubConnectionOnline.State == SignalR.Client.ConnectionState.Connected)
            {
                btnOnline.BackColor = Color.Green;
                btnOnline.Text = "Web Sitesi Bağlı";
            }
            else
            {
                btnOnline.BackColor = Color.Red;
                btnOnline.Text = "Web Sitesi Bağlı Değil";
            }

            // btnRetailSales reflects frmOnline.hubConnection, not hubConnectionOnline, which
            // btnOnline covers.
            if (frmOnline.hubConnection.State == SignalR.Client.ConnectionState.Connected)
            {
                btnRetailSales.BackColor = Color.Green;
                btnRetailSales.Text = "Otomasyon Bağlı";
            }
            else
            {
                btnRetailSales.BackColor = Color.Red;
                btnRetailSales.Text = "Otomasyon Bağlı Değil";
            }

            if (FrmTankOtomasyon.hubConnection.State == SignalR.Client.ConnectionState.Connected)
            {
                btnTankTotalize.BackColor = Color.Green;
                btnTankTotalize.Text = "Tank Bağlı";
            }
            else
            {
                btnTankTotalize.BackColor = Color.Red;
                btnTankTotalize.Text = "Tank Bağlı Değil";
            }

            // Both branches set the same button text, so for the CRM link only the colour shows
            // the state.
            if (CrmSignalR.hubConnectionCrmMessage.State == SignalR.Client.ConnectionState.Connected)
            {
                btnCrmMessage.BackColor = Color.Green;
                btnCrmMessage.Text = "CRM Server Bağlantı Testi";
                return;
            }
            // Reached only when the CRM state is not Connected, because the green branch returns
            // early.
            btnCrmMessage.BackColor = Color.Red;
            btnCrmMessage.Text = "CRM Server Bağlantı Testi";
        }

        /// <summary>
        /// The inner catch absorbs errors from proxy creation, Start and JoinGroup. As a result,
        /// the outer catch only sees failures of the first message box or the state reads.
        /// </summary>
        private void btnOnline_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the state before any action, so the later box can be compared with it.
                MessageBox.Show(frmOnline.hubConnectionOnline.State.ToString());
                try
                {
                    // As at the start, a new proxy takes the addMessage handler before Start, and only
                    // while the connection is down, so a message is not handled once for every click.
                    if (frmOnline.hubConnectionOnline.State == SignalR.Client.ConnectionState.Disconnected)
                    {
                        // Replaces frmOnline.serverHubOnline, so the JoinGroup below and any later
                        // Invoke calls go through the new proxy.
                        frmOnline.serverHubOnline = frmOnline.hubConnectionOnline.CreateProxy("class_hub");
                        // Every addMessage payload from the hub is passed to
                        // frmOnline.DegerYazOnline.
                        frmOnline.serverHubOnline.On("addMessage", message => frmOnline.DegerYazOnline(message));
                    }
                    // Wait blocks the UI thread until the start finishes or fails. The empty catch
                    // lets a failed start still fall through to the state message below.
                    frmOnline.hubConnectionOnline.Start().Wait();
                    // The web site group is named "Online_" plus the dealer id; the automation and
                    // tank hubs use "Bayi_" instead.
                    frmOnline.serverHubOnline.Invoke("JoinGroup", "Online_" + BayiBilgileri.sttBayiId, BayiBilgileri.sttBayiId);
                }
                catch (Exception)
                {
                }
                // Shows the state after the start attempt, so staff can compare it with the first
                // message.
                MessageBox.Show("Bağlantı Durumu: " + frmOnline.hubConnectionOnline.State);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnTankTotalize_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the tank hub state before the group join.
                MessageBox.Show(FrmTankOtomasyon.hubConnection.State.ToString());
                // Unlike the web site and CRM tests, this only rejoins the group and does not
                // restart the connection. Invoke is not awaited, so the state below is shown right
                // away.
                FrmTankOtomasyon.serverHub.Invoke("JoinGroup", "Bayi_" + BayiBilgileri.sttBayiId, BayiBilgileri.sttBayiId);
                // If anything earlier in the try throws, this second box is skipped and the catch
                // shows only the exception text.
                MessageBox.Show("Bağlantı Durumu: " + FrmTankOtomasyon.hubConnection.State);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRetailSales_Click(object sender, EventArgs e)
        {
            try
            {
                // Follows the tank test's pattern: state, JoinGroup on the existing serverHub,
                // state again. Nothing here starts hubConnection.
                MessageBox.Show(frmOnline.hubConnection.State.ToString());
                // Uses the same "Bayi_" group name as the tank hub, but on frmOnline's automation
                // hub.
                frmOnline.serverHub.Invoke("JoinGroup", "Bayi_" + BayiBilgileri.sttBayiId, BayiBilgileri.sttBayiId);
                MessageBox.Show("Bağlantı Durumu: " + frmOnline.hubConnection.State);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCrmMessage_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the CRM state before the connection is restarted.
                MessageBox.Show(CrmSignalR.hubConnectionCrmMessage.State.ToString());
                // As in CrmBildirim, a new proxy takes the handler only while the connection is down,
                // so a CRM message is not handled once for every click.
                if (CrmSignalR.hubConnectionCrmMessage.State == SignalR.Client.ConnectionState.Disconnected)
                {
                    // The CRM proxy targets the hub named "DravidorNotificationHub" and replaces
                    // CrmSignalR.serverHub.
                    CrmSignalR.serverHub = CrmSignalR.hubConnectionCrmMessage.CreateProxy("DravidorNotificationHub");
                    // Each addCrmMessage payload is passed to CrmSignalR.DegerYaz.
                    CrmSignalR.serverHub.On("addCrmMessage", message => CrmSignalR.DegerYaz(message));
                }
                // Starts the CRM connection and waits for it; if the start throws, the outer catch
                // shows the error and the test message is not sent.
                CrmSignalR.hubConnectionCrmMessage.Start().Wait();
                // The distributor id is assigned to ConnectionId only after Start has returned.
                CrmSignalR.hubConnectionCrmMessage.ConnectionId = CrmSignalR.DistributorId;
                // Sends a test message with a new GUID, so every click produces a distinct
                // message.
                CrmSignalR.CrmDataSend(Guid.NewGuid().ToString(), "Test mesajı", CrmSignalR.MyNotifyStatusIcon.Info, CrmSignalR.MyNotifyEnum.Notice);
                // Reached only when Start, the ConnectionId assignment and CrmDataSend have all
                // returned without throwing.
                MessageBox.Show("Bağlantı Durumu: " + CrmSignalR.hubConnectionCrmMessage.State);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnGoogleConResults_OnClick(object sender, EventArgs e)
        {
            RefreshConnectionStates();
            // Stays empty when the check succeeds, so a green result shows only "Bağlantı var".
            string hint = "";
            // The colour was just set by the refresh above, so red here means the Google check
            // failed on this click.
            if (btnGoogleConResult.BackColor == Color.Red)
            {
                hint = "\nİnternet bağlantınızı kontrol ediniz.";
            }
            // Uses the "Bilgi" title and the information icon whatever the result is; only the
            // hint line differs.
            MessageBox.Show(lblGoogleConnectionResult.Text + hint, "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void BtnMserverConResults_OnClick(object sender, EventArgs e)
        {
            // Refreshes every link, not just Mserver, so all the other labels and buttons update
            // on this click too.
            RefreshConnectionStates();
            string hint = "";
            // As with the Google button, the hint depends on the colour the refresh has just set.
            if (BtnMServer.BackColor == Color.Red)
            {
                hint = "\nMserver bağlantı ayarlarını kontrol ediniz.";
            }
            // For example, a failed check shows "Bağlantı yok" followed by the hint on a second
            // line.
            MessageBox.Show(lblConnection.Text + hint, "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this guard skips its Dispose. The
            // child controls are disposed through base.Dispose, since they sit in the Controls
            // collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblGoogleConnectionResult = new System.Windows.Forms.Label();
            this.lblConnection = new System.Windows.Forms.Label();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtnMServer = new System.Windows.Forms.Button();
            this.btnGoogleConResult = new System.Windows.Forms.Button();
            this.btnCrmMessage = new System.Windows.Forms.Button();
            this.btnTankTotalize = new System.Windows.Forms.Button();
            this.btnRetailSales = new System.Windows.Forms.Button();
            this.btnOnline = new System.Windows.Forms.Button();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.CrmMessageSays = new System.Windows.Forms.Label();
            this.TankSays = new System.Windows.Forms.Label();
            this.OnlineSays = new System.Windows.Forms.Label();
            this.ConnectionId = new System.Windows.Forms.Label();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblGoogleConnectionResult);
            this.groupControl1.Controls.Add(this.lblConnection);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.BtnMServer);
            this.groupControl1.Controls.Add(this.btnGoogleConResult);
            this.groupControl1.Controls.Add(this.btnCrmMessage);
            this.groupControl1.Controls.Add(this.btnTankTotalize);
            this.groupControl1.Controls.Add(this.btnRetailSales);
            this.groupControl1.Controls.Add(this.btnOnline);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.CrmMessageSays);
            this.groupControl1.Controls.Add(this.TankSays);
            this.groupControl1.Controls.Add(this.OnlineSays);
            this.groupControl1.Controls.Add(this.ConnectionId);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.SkinName = "Money Twins";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(418, 375);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "SignalR - Mserver / Google Bağlantı Ayarları";
            // 
            // LblResult
            // 
            this.lblGoogleConnectionResult.AutoSize = true;
            this.lblGoogleConnectionResult.Location = new System.Drawing.Point(170, 147);
            this.lblGoogleConnectionResult.Name = "LblResult";
            this.lblGoogleConnectionResult.Size = new System.Drawing.Size(35, 13);
            this.lblGoogleConnectionResult.TabIndex = 29;
            this.lblGoogleConnectionResult.Text = "label4";
            // 
            // lblConnection
            // 
            this.lblConnection.AutoSize = true;
            this.lblConnection.Location = new System.Drawing.Point(170, 126);
            this.lblConnection.Name = "lblConnection";
            this.lblConnection.Size = new System.Drawing.Size(35, 13);
            this.lblConnection.TabIndex = 29;
            this.lblConnection.Text = "label4";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl8.Location = new System.Drawing.Point(57, 125);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(102, 15);
            this.labelControl8.TabIndex = 28;
            this.labelControl8.Text = "Mserver Bağlantısı:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl2.Location = new System.Drawing.Point(57, 146);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(98, 15);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "Google Bağlantısı:";
            // 
            // BtnMServer
            // 
            this.BtnMServer.Location = new System.Drawing.Point(214, 311);
            this.BtnMServer.Name = "BtnMServer";
            this.BtnMServer.Size = new System.Drawing.Size(188, 37);
            this.BtnMServer.TabIndex = 27;
            this.BtnMServer.Text = "Mserver Bağlantı Durumu";
            this.BtnMServer.UseVisualStyleBackColor = true;
            this.BtnMServer.Click += new System.EventHandler(this.BtnMserverConResults_OnClick);
            // 
            // btnGoogleConResult
            // 
            this.btnGoogleConResult.Location = new System.Drawing.Point(8, 309);
            this.btnGoogleConResult.Name = "btnGoogleConResult";
            this.btnGoogleConResult.Size = new System.Drawing.Size(188, 37);
            this.btnGoogleConResult.TabIndex = 27;
            this.btnGoogleConResult.Text = "Google Bağlantı Durumu";
            this.btnGoogleConResult.UseVisualStyleBackColor = true;
            this.btnGoogleConResult.Click += new System.EventHandler(this.btnGoogleConResults_OnClick);
            // 
            // btnCrmMessage
            // 
            this.btnCrmMessage.Location = new System.Drawing.Point(214, 268);
            this.btnCrmMessage.Name = "btnCrmMessage";
            this.btnCrmMessage.Size = new System.Drawing.Size(188, 37);
            this.btnCrmMessage.TabIndex = 27;
            this.btnCrmMessage.Text = "CRM Server Bağlantı Testi";
            this.btnCrmMessage.UseVisualStyleBackColor = true;
            this.btnCrmMessage.Click += new System.EventHandler(this.btnCrmMessage_Click);
            // 
            // btnTankTotalize
            // 
            this.btnTankTotalize.Location = new System.Drawing.Point(214, 225);
            this.btnTankTotalize.Name = "btnTankTotalize";
            this.btnTankTotalize.Size = new System.Drawing.Size(188, 37);
            this.btnTankTotalize.TabIndex = 27;
            this.btnTankTotalize.Text = "Tank Bağlantı Testi";
            this.btnTankTotalize.UseVisualStyleBackColor = true;
            this.btnTankTotalize.Click += new System.EventHandler(this.btnTankTotalize_Click);
            // 
            // btnRetailSales
            // 
            this.btnRetailSales.Location = new System.Drawing.Point(8, 268);
            this.btnRetailSales.Name = "btnRetailSales";
            this.btnRetailSales.Size = new System.Drawing.Size(188, 37);
            this.btnRetailSales.TabIndex = 26;
            this.btnRetailSales.Text = "Otomasyon Bağlantı Testi";
            this.btnRetailSales.UseVisualStyleBackColor = true;
            this.btnRetailSales.Click += new System.EventHandler(this.btnRetailSales_Click);
            // 
            // btnOnline
            // 
            this.btnOnline.Location = new System.Drawing.Point(8, 225);
            this.btnOnline.Name = "btnOnline";
            this.btnOnline.Size = new System.Drawing.Size(188, 37);
            this.btnOnline.TabIndex = 26;
            this.btnOnline.Text = "Web Sitesi Bağlantı Testi";
            this.btnOnline.UseVisualStyleBackColor = true;
            this.btnOnline.Click += new System.EventHandler(this.btnOnline_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton1.Location = new System.Drawing.Point(8, 176);
            this.simpleButton1.LookAndFeel.SkinName = "Office 2013";
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(394, 29);
            this.simpleButton1.TabIndex = 21;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "Test Et";
            this.simpleButton1.Click += new System.EventHandler(this.btnTestEt_Click);
            // 
            // CrmMessageSays
            // 
            this.CrmMessageSays.AutoSize = true;
            this.CrmMessageSays.Location = new System.Drawing.Point(170, 105);
            this.CrmMessageSays.Name = "ConnectionIdTravelMessage";
            this.CrmMessageSays.Size = new System.Drawing.Size(35, 13);
            this.CrmMessageSays.TabIndex = 17;
            this.CrmMessageSays.Text = "label4";
            // 
            // TankSays
            // 
            this.TankSays.AutoSize = true;
            this.TankSays.Location = new System.Drawing.Point(170, 84);
            this.TankSays.Name = "ConnectionIdTank";
            this.TankSays.Size = new System.Drawing.Size(35, 13);
            this.TankSays.TabIndex = 17;
            this.TankSays.Text = "label4";
            // 
            // OnlineSays
            // 
            this.OnlineSays.AutoSize = true;
            this.OnlineSays.Location = new System.Drawing.Point(170, 63);
            this.OnlineSays.Name = "ConnectionIdOnline";
            this.OnlineSays.Size = new System.Drawing.Size(35, 13);
            this.OnlineSays.TabIndex = 17;
            this.OnlineSays.Text = "label4";
            // 
            // ConnectionId
            // 
            this.ConnectionId.AutoSize = true;
            this.ConnectionId.Location = new System.Drawing.Point(170, 42);
            this.ConnectionId.Name = "label4";
            this.ConnectionId.Size = new System.Drawing.Size(35, 13);
            this.ConnectionId.TabIndex = 17;
            this.ConnectionId.Text = "label4";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl7.Location = new System.Drawing.Point(57, 104);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(104, 15);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "CRMMessage Says:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl4.Location = new System.Drawing.Point(53, 83);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(108, 15);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "TankHub Bağlantısı:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl3.Location = new System.Drawing.Point(41, 61);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 15);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "SignalR Online Server:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl1.Location = new System.Drawing.Point(8, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(153, 15);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "SignalR Connection Says:";
            // 
            // FrmSignalRSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmSignalRSettings";
            this.Size = new System.Drawing.Size(418, 375);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
#pragma warning restore 1591
