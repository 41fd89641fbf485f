/*
 * Runs fill, transfer, return, pump, pipeline and control operations on one fuel tank, and records
 * each as a movement through PetrolTank.TankHareketKaydet with a numeric code. Each operation
 * takes two clicks on the same button, told apart by the button's current text. The first click
 * disables the other buttons and usually shows the shared GrpIrsaliye picker, which btnTamam_Click
 * or btnIptal_Click then resolves according to islemTipi. The second click reads the tank again
 * and computes an amount from the readings. Live readings are copied from the matching UcTank in
 * TankList into labels by FrmTankDolum_Load, and every handler parses the amount back out of
 * lblYakitMiktar. Between clicks the state is kept in fields: the start time text, the start
 * amounts, islemTipi and the static __irsaliyeID.
 */
using System;

using System.Data;

using System.IO;


using System.Drawing;


using System.Collections;

using System.Collections.Generic;

using System.Windows.Forms;

using System.ComponentModel;

using Dravidor.Otomasyon.Data;

using Dravidor.Otomasyon.Servis;

using Dravidor.Otomasyon.Otomasyon.Properties;

using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Controls;

using DevExpress.XtraEditors.Repository;



namespace Dravidor.Otomasyon.Otomasyon
{
	/// <summary>
	/// A user control that works on the form returned by FindForm. It attaches a closing guard to
	/// that form and, during a transfer, changes that form's width, so it must already be placed on
	/// a form when Load runs.
	/// </summary>
	public class FrmTankDolum : UserControl
	{
		/// <summary>
		/// The table for this tank returned by TankListesi. Load and btnKontrol_Click read its
		/// address, capacity, code, name and fuel-code columns, always from row 0.
		/// </summary>
		private DataTable tankBilgileri;

		/// <summary>
		/// The tank this panel operates on. Fill handlers find its UcTank by this ID, and its text
		/// form goes into every movement write and every interval query for fark.
		/// </summary>
		private Guid tankID;

		/// <summary>
		/// One PetrolTank instance serves every write, including both the source and the target
		/// movements of a transfer.
		/// </summary>
		private PetrolTank petrolTank;

		/// <summary>
		/// The transfer target's ID, parsed from the list dialog's selection. If no UcTank address
		/// matches, it keeps its previous value, which is Guid.Empty on a fresh panel.
		/// </summary>
		private Guid hedefTankID;

		/// <summary>
		/// This tank's fuel code as read by Load. It is passed with every movement and compared
		/// with the target's code before a transfer starts.
		/// </summary>
		private int yakitKodu;

		/// <summary>
		/// The target's fuel code taken from the list dialog. It is used only for the target's
		/// transfer movements.
		/// </summary>
		private int hedefYakitKodu;

		/// <summary>
		/// The operation now running: 0 idle, 1 fill, 2 transfer, 3 return, 4 pump, 5 pipeline, 6
		/// control. btnTamam_Click and btnIptal_Click switch on it, and they have no case for 2 or
		/// 6.
		/// </summary>
		private int islemTipi;

		private List<UcTank> tankList;

		/// <summary>
		/// Open waybill and invoice numbers shown in the picker. The list is replaced each time a
		/// fill or return starts.
		/// </summary>
		private List<string> irsaliyeListesi;

		/// <summary>
		/// The waybill ID resolved when a fill or return starts, read again when that operation
		/// finishes. Because it is static, all instances of this control share one value.
		/// </summary>
		public static string __irsaliyeID = "";

		/// <summary>
		/// The start time as text in the fixed format used by DateTime.ToString here. The finishing
		/// clicks splice it unchanged into the interval query that yields fark.
		/// </summary>
		private string baslangicZamani;

		/// <summary>
		/// This connection is used only by the query in the fill-finishing branch; the other
		/// queries each create a new DB.
		/// </summary>
		private DataBaseConnection dbConnection;

		/// <summary>
		/// Kept from the start of a transfer to its end, because the finishing branch reads the
		/// selected address, code, name, capacity and IDs from it again. It is disposed only at the
		/// end.
		/// </summary>
		private FrmTankListesi frmTankListesi;

		/// <summary>
		/// Holds the amount at the start of a return, then is reduced by the end amount when the
		/// return finishes.
		/// </summary>
		private decimal iadeMiktari;

		/// <summary>
		/// Holds the amount at the start of a pump run, then is reduced by the end amount when the
		/// run finishes.
		/// </summary>
		private decimal pompaMiktari;

		/// <summary>
		/// Holds the amount at the start of a pipeline run, then is reduced by the end amount when
		/// the run finishes.
		/// </summary>
		private decimal boruHattiMiktari;

		/// <summary>
		/// Holds the start amount of a control run, then is replaced by end minus start.
		/// </summary>
		private decimal kontrolMiktari;

		/// <summary>
		/// The designer container. Dispose frees it, and with it the context menu that was created
		/// inside it.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// The panel holding the six operation buttons. Their visibility and the control button's
		/// position are set by the constructor that takes a tank ID.
		/// </summary>
		private PanelControl pnlButonlar;

		private SimpleButton btnBoruHatti;

		private SimpleButton btnPompa;

		private SimpleButton btnIade;

		private SimpleButton btnTransfer;

		private SimpleButton btnDolum;

		private PanelControl pnlAna;

		/// <summary>
		/// Shows the target tank's readings. It is visible only while a transfer runs.
		/// </summary>
		private GroupControl grpHedefTank;

		private LabelControl lblHedefSuSeviyesi;

		private LabelControl lblHedefYakitSeviyesi;

		private LabelControl lblHedefYakitMiktar;

		private LabelControl lblHedefDolulukOrani;

		private LabelControl lblHedefKapasite;

		private LabelControl lblHedefTankKodu;

		/// <summary>
		/// Caption labels inside the target group; code never changes their text.
		/// </summary>
		private LabelControl labelControl1;

		private LabelControl labelControl2;

		private LabelControl labelControl3;

		private LabelControl labelControl4;

		private LabelControl labelControl5;

		private LabelControl labelControl6;

		/// <summary>
		/// Shows this tank's readings as copied by Load.
		/// </summary>
		private GroupControl grpTank;

		private LabelControl lblSuSeviyesi;

		private LabelControl lblYakitSeviyesi;

		private LabelControl lblYakitMiktar;

		private LabelControl lblDolulukOrani;

		private LabelControl lblKapasite;

		private LabelControl lblTankKodu;

		/// <summary>
		/// Caption labels inside this tank's group; code never changes their text.
		/// </summary>
		private LabelControl labelControl7;

		private LabelControl labelControl8;

		private LabelControl labelControl9;

		private LabelControl labelControl10;

		private LabelControl labelControl11;

		private LabelControl labelControl12;

		/// <summary>
		/// The shared picker for fill, return, pump and pipeline. Pump and pipeline change its
		/// caption and the text of lblBelge, and those texts are set back when they are confirmed
		/// or cancelled.
		/// </summary>
		public GroupControl GrpIrsaliye;

		private SimpleButton btnIptal;

		private SimpleButton btnTamam;

		private LabelControl lblBelge;

		/// <summary>
		/// Its text editor is disabled, so the user can only pick a listed item; the text is empty
		/// only when code has cleared it.
		/// </summary>
		private ComboBoxEdit cmbBelge;

		private SimpleButton btnKontrol;

		private ContextMenuStrip contextMenu;

		private ToolStripMenuItem menuItem;

		/// <summary>
		/// Load enumerates this list. With the parameterless constructor it must be set before the
		/// control loads, and tankBilgileri must be set too if the list has any items.
		/// </summary>
		public List<UcTank> TankList
		{
			get
			{
				return this.tankList;
			}
			set
			{
				this.tankList = value;
			}
		}



		/// <summary>
		/// Leaves tankID, tankBilgileri and the button layout unset; only the other constructor
		/// reads the settings and the tank row.
		/// </summary>
		public FrmTankDolum()
		{
			this.irsaliyeListesi = new List<string>();
			this.dbConnection = new DataBaseConnection();
			this.InitializeComponent();
		}


		/// <summary>
		/// Attached to the host form's FormClosing in Load, not in InitializeComponent.
		/// </summary>
		public void FrmTankDolum_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing the host form is refused while any operation button is disabled. Every
			// operation disables them when it starts and enables them again when it ends, so a
			// fill, transfer, return, pump, pipeline or control run cannot be abandoned by closing
			// the window.
			if (!(this.btnDolum.Enabled & this.btnTransfer.Enabled & this.btnIade.Enabled & this.btnPompa.Enabled & this.btnBoruHatti.Enabled & this.btnKontrol.Enabled))
			{
				e.Cancel = true;
			}
		}



		/// <summary>
		/// gTankID names the tank to work on, and TnkList supplies the live UcTank controls that
		/// Load reads.
		/// </summary>
		public FrmTankDolum(Guid gTankID, List<UcTank> TnkList)
		{
			this.irsaliyeListesi = new List<string>();
			this.dbConnection = new DataBaseConnection();
			this.InitializeComponent();
			// The settings query must return at least one row, because row 0 is indexed with no
			// count check.
			DataTable ayarlar = new DB().GetDataTable(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379282));
			// Row 0, column 0 of the settings query picks the button layout. The two matching
			// values keep the full set of operations and hide control. Any other value leaves only
			// fill and control, with control moved into the second slot.
			if (ayarlar.Rows[0][0].ToString() == q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379350) || ayarlar.Rows[0][0].ToString() == q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379374))
			{
				this.btnKontrol.Visible = false;
			}
			else
			{
				this.btnTransfer.Visible = false;
				this.btnIade.Visible = false;
				this.btnPompa.Visible = false;
				this.btnBoruHatti.Visible = false;
				this.btnKontrol.Location = new Point(4, 52);
			}
			this.tankList = TnkList;
			this.tankID = gTankID;
			this.petrolTank = new PetrolTank();
			// Only row 0 of this table is ever read. When it has no rows, Load matches no tank and
			// every label keeps its previous text.
			this.tankBilgileri = this.petrolTank.TankListesi(this.tankID);
		}



		/// <summary>
		/// Runs from the Load event wired in InitializeComponent and also by direct calls from the
		/// handlers. Each run copies the current UcTank readings into this tank's labels.
		/// </summary>
		private void FrmTankDolum_Load(object sender, EventArgs e)
		{
			// Load is also called directly from the button handlers to refresh the labels, so this
			// line runs again on every such call, not only on the first load.
			this.FindForm().FormClosing += new FormClosingEventHandler(this.FrmTankDolum_FormClosing);
			// The loop has no break, so every UcTank is checked on each refresh.
			using (List<UcTank>.Enumerator enumerator = this.TankList.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					UcTank current = enumerator.Current;
					// The tank is matched by address, not by ID. Every matching UcTank rewrites
					// the labels, so the last match wins.
					if (this.tankBilgileri.Rows.Count > 0 && current.PropAdres == this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(301982)].ToString())
					{
						this.lblKapasite.Text = this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(337008)].ToString();
						// The fill ratio is the fourth space-separated token of the tank's
						// fuel-amount text, times 100, divided by the capacity column. Example: an
						// amount of 12000 with a capacity of 30000 gives 40. A capacity of zero
						// throws DivideByZeroException.
						this.lblDolulukOrani.Text = String.Format(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379400), Convert.ToDecimal((current.lblYakitMiktar.Content.ToString().Split(new char[] { ' ' }))[3]) * 100m / Convert.ToDecimal(this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(337008)]));
						this.lblSuSeviyesi.Text = current.lblSuSeviyesi.Content.ToString();
						// The code and name are joined with a separator. btnTransfer_Click builds
						// the same format from the dialog to detect a transfer to the same tank.
						this.lblTankKodu.Text = this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(243854)].ToString() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47896) + this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(243836)].ToString();
						// The label gets that same fourth token plus a suffix. Everything later
						// parses token 0 of this label back out, so both sides must keep the
						// amount as the first space-separated word.
						this.lblYakitMiktar.Text = (current.lblYakitMiktar.Content.ToString().Split(new char[] { ' ' }))[3] + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(78);
						// Water and fuel levels are copied as they are, with no suffix; the target
						// labels in a transfer get a suffix added.
						this.lblYakitSeviyesi.Text = current.lblYakitSeviyesi.Content.ToString();
						// The fuel code is set only when a tank matched. Otherwise it keeps its
						// earlier value, or 0 on a fresh panel.
						this.yakitKodu = Convert.ToInt32(this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(3088)]);
					}
				}
			}
		}



		/// <summary>
		/// Starting or finishing a delivery fill, chosen by the button's current text. Starting
		/// only opens the document picker; the movement with code 100 is written in btnTamam_Click.
		/// Finishing writes code 101.
		/// </summary>
		private void btnDolum_Click(object sender, EventArgs e)
		{
			// The start text; the finishing branch sets the button back to it.
			if (this.btnDolum.Text == q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379420))
			{
				// All six buttons are disabled here, so the closing guard keeps the host form open
				// until a cancel or the fill's end enables them again.
				this.btnDolum.Enabled = false;
				this.btnTransfer.Enabled = false;
				this.btnIade.Enabled = false;
				this.btnPompa.Enabled = false;
				this.btnBoruHatti.Enabled = false;
				this.btnKontrol.Enabled = false;
				// islemTipi 1 sends the picker's OK and Cancel to the fill branches.
				this.islemTipi = 1;
				// Refresh the labels before listing the open waybills, so the panel shows current
				// values when the picker appears.
				this.FrmTankDolum_Load(sender, e);
				this.irsaliyeListesi = this.petrolTank.IrsaliyeFaturaAcik();
				this.cmbBelge.Properties.Items.Clear();
				// Clearing the text means that confirming without a choice takes the no-document
				// branch of btnTamam_Click.
				this.cmbBelge.Text = string.Empty;
				for (int i = 0; i < this.irsaliyeListesi.Count; i++)
				{
					this.cmbBelge.Properties.Items.Add(this.irsaliyeListesi[i].ToString());
				}
				// The start time is kept as text in a fixed format and passed unchanged into the
				// later query for the interval.
				this.baslangicZamani = DateTime.Now.ToString(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2076));
				// The fill now continues only through btnTamam_Click or btnIptal_Click.
				this.GrpIrsaliye.Visible = true;
				return;
			}
			// The finishing text, set by btnTamam_Click on either of its fill paths.
			if (this.btnDolum.Text == q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379448))
			{
				using (List<UcTank>.Enumerator enumerator = this.TankList.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						UcTank current = enumerator.Current;
						if (current.TankID == this.tankID)
						{
							// Clearing dolumbasla on the UcTank matched by ID ends the fill state
							// that btnTamam_Click set.
							current.dolumbasla = false;
						}
					}
				}
				// The start text is put back first, so the next click begins a new fill.
				this.btnDolum.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379420);
				// Refresh first so that lblYakitMiktar holds the end-of-fill amount before it is
				// parsed.
				this.FrmTankDolum_Load(sender, e);
				this.islemTipi = 0;
				try
				{
					// This query's result is read but its values are discarded. Its only effect is
					// that a failure here skips TankDolumUpdate and writes a line to the log file
					// instead.
					DataTable dataTable = this.dbConnection.GetDataTable(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379476) + this.tankID.ToString() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379622) + this.yakitKodu + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379658) + DateTime.Now.ToShortDateString() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(7084) + DateTime.Now.ToShortDateString() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379778));
					// A non-numeric first token throws here as well, and that too ends in the log
					// instead of TankDolumUpdate.
					decimal miktar = ((this.lblYakitMiktar.Text == "") ? decimal.Zero : Convert.ToDecimal((this.lblYakitMiktar.Text.Split(new char[] { ' ' }))[0]));
					dataTable.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(3036)].ToString();
					Convert.ToDecimal(dataTable.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(3132)].ToString());
					// TankDolumUpdate with code 5 runs only for a positive amount. An empty label
					// counts as zero and is skipped.
					if (miktar > decimal.Zero)
					{
						this.petrolTank.TankDolumUpdate(this.tankID.ToString(), this.yakitKodu, miktar, 5);
					}
				}
				catch (Exception ex)
				{
                    // The log entry holds the current time, the exception message and a closing
                    // line. File.AppendAllText creates the file when it does not exist yet.
                    string text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379860) + DateTime.Now + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(11704);
					text = text + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32644) + ex.Message + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(11704);
					text += q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32676);
					File.AppendAllText(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(242), text);
				}
				// The shared document ID is cleared before the end movement is written, so code
				// 101 is recorded without a document.
				FrmTankDolum.__irsaliyeID = string.Empty;
				this.cmbBelge.Text = string.Empty;
				// fark is the first cell of a query over the interval from the start time to now
				// for this tank. It is added to the end amount. Example: an end reading of 20000
				// with fark 150 records 20150 under code 101.
				decimal fark = Convert.ToDecimal(new DB().GetDataTable(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379896) + this.baslangicZamani + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380044) + DateTime.Now.ToString(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2076)) + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380076) + this.tankID + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(13724)).Rows[0][0].ToString());
				// An empty amount label records zero and skips the addition of fark.
				this.petrolTank.TankHareketKaydet(this.tankID.ToString(), this.yakitKodu, (this.lblYakitMiktar.Text == "") ? decimal.Zero : (Convert.ToDecimal((this.lblYakitMiktar.Text.Split(new char[] { ' ' }))[0]) + fark), 101);
				// Enabling all six lets the closing guard allow the host form to close again.
				this.btnDolum.Enabled = true;
				this.btnTransfer.Enabled = true;
				this.btnIade.Enabled = true;
				this.btnPompa.Enabled = true;
				this.btnBoruHatti.Enabled = true;
				this.btnKontrol.Enabled = true;
			}
		}



		/// <summary>
		/// Confirms the picker for the operation in islemTipi: 1 is fill, 3 is return, 4 is pump, 5
		/// is pipeline. Any other value does nothing.
		/// </summary>
		private void btnTamam_Click(object sender, EventArgs e)
		{
			// The values 2 and 6 have no case, because a transfer and a control run never show the
			// picker.
			switch (this.islemTipi)
			{
			case 1:
				// A fill with a document marks the tank as filling and records code 100 with the
				// waybill ID. Without a document, code 100 is recorded with no ID and the tank's
				// dolumbasla is left unchanged.
				if (!string.IsNullOrEmpty(this.cmbBelge.Text))
				{
					// The loop has no break, so every UcTank with this ID is flagged.
					foreach (UcTank tank in this.TankList)
					{
						if (tank.TankID == this.tankID)
						{
							tank.dolumbasla = true;
						}
					}
					// Refreshing before the write makes the recorded start amount the current
					// reading.
					this.FrmTankDolum_Load(sender, e);
					this.btnDolum.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379448);
					// Only the fill button is enabled again. The others stay disabled until the
					// fill finishes, which also keeps the host form from closing.
					this.btnDolum.Enabled = true;
					this.GrpIrsaliye.Visible = false;
					// IrsaliyeIDBul returns null when no waybill has that number. In that case the
					// start movement is not recorded at all, although the button has already
					// switched to its finishing text.
					FrmTankDolum.__irsaliyeID = this.IrsaliyeIDBul(this.cmbBelge.Text.Trim());
					if (!string.IsNullOrEmpty(FrmTankDolum.__irsaliyeID))
					{
						// The start amount is the first token of the refreshed label, with an
						// empty label recorded as zero.
						this.petrolTank.TankHareketKaydet(this.tankID.ToString(), this.yakitKodu, (this.lblYakitMiktar.Text == "") ? decimal.Zero : Convert.ToDecimal((this.lblYakitMiktar.Text.Split(new char[] { ' ' }))[0]), 100, FrmTankDolum.__irsaliyeID);
					}
				}
				else
				{
					// Even without a document the fill is started: the button switches to its
					// finishing text and code 100 is written with no ID.
					this.btnDolum.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379448);
					this.btnDolum.Enabled = true;
					this.GrpIrsaliye.Visible = false;
					FrmTankDolum.__irsaliyeID = string.Empty;
					this.petrolTank.TankHareketKaydet(this.tankID.ToString(), this.yakitKodu, (this.lblYakitMiktar.Text == "") ? decimal.Zero : Convert.ToDecimal((this.lblYakitMiktar.Text.Split(new char[] { ' ' }))[0]), 100);
				}
				break;
			case 3:
				if (!string.IsNullOrEmpty(this.cmbBelge.Text))
				{
					// A return with a document switches the button to its finishing text. The
					// start amount and start time are captured here; the movement is written only
					// when the return is finished.
					this.btnIade.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380244);
					this.btnIade.Enabled = true;
					this.GrpIrsaliye.Visible = false;
					// A null result leaves the return running, and the finishing click then writes
					// nothing.
					FrmTankDolum.__irsaliyeID = this.IrsaliyeIDBul(this.cmbBelge.Text.Trim());
					// Refresh before reading, so that iadeMiktari holds the amount at the start of
					// the return.
					this.FrmTankDolum_Load(sender, e);
					// Unlike the fill path, an empty amount label is not treated as zero here, and
					// Convert.ToDecimal throws on it.
					this.iadeMiktari = Convert.ToDecimal((this.lblYakitMiktar.Text.Split(new char[] { ' ' }))[0]);
					this.baslangicZamani = DateTime.Now.ToString(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2076));
				}
				else
				{
					// Without a document, the picker closes and the buttons disabled at the
					// start of the return are enabled again.
					this.btnDolum.Enabled = true;
					this.btnTransfer.Enabled = true;
					this.btnIade.Enabled = true;
					this.btnPompa.Enabled = true;
					this.btnBoruHatti.Enabled = true;
					this.GrpIrsaliye.Visible = false;
					FrmTankDolum.__irsaliyeID = string.Empty;
				}
				break;
			case 4:
				if (!string.IsNullOrEmpty(this.cmbBelge.Text))
				{
					// For pump and pipeline, only the button of the running operation stays
					// enabled, so the same button finishes the run.
					this.btnDolum.Enabled = false;
					this.btnTransfer.Enabled = false;
					this.btnIade.Enabled = false;
					this.btnPompa.Enabled = true;
					this.btnBoruHatti.Enabled = false;
					// The pump button gets its finishing text, which btnPompa_Click checks on its
					// next click.
					this.btnPompa.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380268);
					// The start time is taken before the refresh, so the interval used for fark
					// begins slightly earlier than the amount reading.
					this.baslangicZamani = DateTime.Now.ToString(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2076));
					this.FrmTankDolum_Load(sender, e);
					// The start amount is captured after the refresh. The finishing click
					// subtracts the end amount from it.
					this.pompaMiktari = Convert.ToDecimal((this.lblYakitMiktar.Text.Split(new char[] { ' ' }))[0]);
					// The caption and label get the same texts that btnIptal_Click sets, so a
					// later fill or return shows the picker with those texts.
					this.GrpIrsaliye.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380294);
					this.lblBelge.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380328);
					this.GrpIrsaliye.Visible = false;
				}
				else
				{
					// Without a selection, the picker stays open and nothing changes.
					MessageBox.Show(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380354), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380444), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				break;
			case 5:
				// The same as the pump case, but the pipeline button stays enabled and gets the
				// finishing text.
				if (!string.IsNullOrEmpty(this.cmbBelge.Text))
				{
					this.btnDolum.Enabled = false;
					this.btnTransfer.Enabled = false;
					this.btnIade.Enabled = false;
					this.btnPompa.Enabled = false;
					this.btnBoruHatti.Enabled = true;
					this.btnBoruHatti.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380472);
					this.baslangicZamani = DateTime.Now.ToString(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2076));
					this.FrmTankDolum_Load(sender, e);
					// The pipeline start amount, read after the refresh; the finishing click
					// subtracts the end amount from it.
					this.boruHattiMiktari = Convert.ToDecimal((this.lblYakitMiktar.Text.Split(new char[] { ' ' }))[0]);
					this.GrpIrsaliye.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380294);
					this.lblBelge.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380328);
					this.GrpIrsaliye.Visible = false;
				}
				else
				{
					// The same warning title as the pump case is used, with its own message.
					MessageBox.Show(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380512), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380444), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				break;
			}
		}



		/// <summary>
		/// Linear search of the waybill/invoice list for the row whose number column equals BelgeNo
		/// exactly, with no trimming on this side. Returns the ID column of the first match, or
		/// null when nothing matches.
		/// </summary>
		public string IrsaliyeIDBul(string BelgeNo)
		{
			// The list is fetched again on every call, so a number added after the picker opened
			// can still be found.
			IEnumerator enumerator = this.petrolTank.IrsaliyeFaturaListe().Rows.GetEnumerator();
			{
				while (enumerator.MoveNext())
				{
					DataRow dataRow = (DataRow)enumerator.Current;
					if (dataRow[q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(241302)].ToString() == BelgeNo)
					{
						return dataRow[q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(7364)].ToString();
					}
				}
			}
			return null;
		}



		/// <summary>
		/// Closes the picker for the operation in islemTipi and enables the buttons again; any
		/// other islemTipi value does nothing.
		/// </summary>
		private void btnIptal_Click(object sender, EventArgs e)
		{
			// islemTipi 4 and 5 reset the picker caption and label, because the pump and pipeline
			// starts relabelled the shared picker. In cases 1 and 3, islemTipi keeps its value.
			switch (this.islemTipi)
			{
			case 1:
				this.GrpIrsaliye.Visible = false;
				this.btnDolum.Enabled = true;
				this.btnTransfer.Enabled = true;
				this.btnIade.Enabled = true;
				this.btnPompa.Enabled = true;
				this.btnBoruHatti.Enabled = true;
				this.btnKontrol.Enabled = true;
				// The fill button gets its start text back, because the fill never reached
				// btnTamam_Click.
				this.btnDolum.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379420);
				break;
			case 3:
				this.GrpIrsaliye.Visible = false;
				this.btnDolum.Enabled = true;
				this.btnTransfer.Enabled = true;
				this.btnIade.Enabled = true;
				this.btnPompa.Enabled = true;
				this.btnBoruHatti.Enabled = true;
				// The control button is not touched, because starting a return does not disable
				// it.
				break;
			case 4:
			case 5:
				this.GrpIrsaliye.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380294);
				this.lblBelge.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380328);
				this.GrpIrsaliye.Visible = false;
				// Only the pump and pipeline cancels set islemTipi back to idle.
				this.islemTipi = 0;
				this.btnDolum.Enabled = true;
				this.btnTransfer.Enabled = true;
				this.btnIade.Enabled = true;
				this.btnPompa.Enabled = true;
				this.btnBoruHatti.Enabled = true;
				break;
			}
		}



		/// <summary>
		/// Starts or ends a transfer, chosen by the button's text. A transfer does not use the
		/// picker: it uses the tank list dialog and writes codes 21 and 20 at the start and 22 at
		/// the end.
		/// </summary>
		private void btnTransfer_Click(object sender, EventArgs e)
		{
			// The start text; the end branch sets the button back to it.
			if (this.btnTransfer.Text == q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380646))
			{
				// The host form is widened to 798 so the target tank group fits. Every exit path
				// sets it back to 495.
				this.FindForm().Width = 798;
				// The transfer button itself stays enabled so it can end the transfer, and the
				// control button is not touched.
				this.btnDolum.Enabled = false;
				this.btnIade.Enabled = false;
				this.btnPompa.Enabled = false;
				this.btnBoruHatti.Enabled = false;
				// A new dialog is created for each start. Only the end branch disposes it.
				this.frmTankListesi = new FrmTankListesi();
				if (this.frmTankListesi.ShowDialog() == DialogResult.OK)
				{
					// The target must differ from this tank. The comparison uses the same
					// code-plus-name text that Load writes into lblTankKodu.
					if (this.lblTankKodu.Text != this.frmTankListesi.__TankKodu.ToString() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47896) + this.frmTankListesi.__TankAdi.ToString())
					{
						// Transfers are allowed only between tanks with the same fuel code.
						if (this.yakitKodu == this.frmTankListesi.__YakitKodu)
						{
							this.grpHedefTank.Visible = true;
							// islemTipi 2 has no case in btnTamam_Click or btnIptal_Click, so the
							// picker buttons ignore it.
							this.islemTipi = 2;
							this.btnTransfer.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380676);
							this.FrmTankDolum_Load(sender, e);
							// The source amount is read after the refresh, with an empty label
							// counted as zero.
							PetrolTank kaynak = this.petrolTank;
							string kaynakId = this.tankID.ToString();
							int kaynakKod = this.yakitKodu;
							decimal kaynakMiktar;
							if (this.lblYakitMiktar.Text != "")
							{
								kaynakMiktar = Convert.ToDecimal((this.lblYakitMiktar.Text.Split(new char[] { ' ' }))[0]);
							}
							else
							{
								kaynakMiktar = decimal.Zero;
							}
							// Start of a transfer: code 21 is the source amount and code 20 is the
							// target amount, each read after the labels are refreshed.
							kaynak.TankHareketKaydet(kaynakId, kaynakKod, kaynakMiktar, 21);
							using (List<UcTank>.Enumerator enumerator = this.TankList.GetEnumerator())
							{
								while (enumerator.MoveNext())
								{
									UcTank current = enumerator.Current;
									// Only the first tank whose address matches the chosen entry
									// is used. If none matches, hedefTankID and hedefYakitKodu
									// keep their old values and the target labels keep their old
									// text.
									if (current.PropAdres == this.frmTankListesi.__Adres.ToString())
									{
										// The target UcTank is flagged for the duration of the
										// transfer, and the end branch clears the flag.
										current.dolumbasla = true;
										this.lblHedefKapasite.Text = this.frmTankListesi.__TankKapasitesi.ToString();
										// The same ratio as in Load, but divided by the capacity
										// returned by the dialog instead of the capacity column.
										this.lblHedefDolulukOrani.Text = String.Format(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379400), Convert.ToDecimal((current.lblYakitMiktar.Content.ToString().Split(new char[] { ' ' }))[3]) * 100m / this.frmTankListesi.__TankKapasitesi);
										// The target's water and fuel labels get a suffix that
										// this tank's labels do not.
										this.lblHedefSuSeviyesi.Text = current.lblSuSeviyesi.Content.ToString() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(94);
										this.lblHedefTankKodu.Text = this.frmTankListesi.__TankKodu.ToString() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47896) + this.frmTankListesi.__TankAdi.ToString();
										this.lblHedefYakitMiktar.Text = (current.lblYakitMiktar.Content.ToString().Split(new char[] { ' ' }))[3] + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(78);
										this.lblHedefYakitSeviyesi.Text = current.lblYakitSeviyesi.Content.ToString() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(94);
										// The dialog's ID text is parsed into a Guid, and Guid
										// throws on text that is not in a GUID format.
										this.hedefTankID = new Guid(this.frmTankListesi.__TankID.ToString());
										this.hedefYakitKodu = this.frmTankListesi.__YakitKodu;
										break;
									}
								}
							}
							// The target amount comes from the target amount label just written,
							// so it is the first token of the matching UcTank's fourth word.
							PetrolTank hedef = this.petrolTank;
							string hedefId = this.hedefTankID.ToString();
							int hedefKod = this.hedefYakitKodu;
							decimal hedefMiktar;
							if (this.lblHedefYakitMiktar.Text != "")
							{
								hedefMiktar = Convert.ToDecimal((this.lblHedefYakitMiktar.Text.Split(new char[] { ' ' }))[0]);
							}
							else
							{
								hedefMiktar = decimal.Zero;
							}
							hedef.TankHareketKaydet(hedefId, hedefKod, hedefMiktar, 20);
						}
						else
						{
							// A fuel mismatch puts back the buttons disabled above, shrinks the
							// form and shows a message; no movement is written.
							this.btnDolum.Enabled = true;
							this.btnIade.Enabled = true;
							this.btnPompa.Enabled = true;
							this.btnBoruHatti.Enabled = true;
							this.FindForm().Width = 495;
							MessageBox.Show(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380708), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(303592), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					else
					{
						// Choosing this same tank as the target is refused in the same way.
						this.btnDolum.Enabled = true;
						this.btnIade.Enabled = true;
						this.btnPompa.Enabled = true;
						this.btnBoruHatti.Enabled = true;
						this.FindForm().Width = 495;
						MessageBox.Show(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380874), q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(303592), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else
				{
					// Closing the dialog without OK restores the panel, and nothing is recorded.
					this.btnDolum.Enabled = true;
					this.btnIade.Enabled = true;
					this.btnPompa.Enabled = true;
					this.btnBoruHatti.Enabled = true;
					this.FindForm().Width = 495;
				}
			}
			else if (this.btnTransfer.Text == q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380676))
			{
				// The form returns to its normal width and the target group is hidden before the
				// final readings are taken.
				this.FindForm().Width = 495;
				this.grpHedefTank.Visible = false;
				this.islemTipi = 0;
				this.btnTransfer.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380646);
				this.FrmTankDolum_Load(sender, e);
				PetrolTank kaynak = this.petrolTank;
				string kaynakId = this.tankID.ToString();
				int kaynakKod = this.yakitKodu;
				decimal kaynakMiktar;
				if (this.lblYakitMiktar.Text != "")
				{
					kaynakMiktar = Convert.ToDecimal((this.lblYakitMiktar.Text.Split(new char[] { ' ' }))[0]);
				}
				else
				{
					kaynakMiktar = decimal.Zero;
				}
				// Both source and target end amounts are recorded with code 22. The target is
				// re-read to pick up its current level.
				kaynak.TankHareketKaydet(kaynakId, kaynakKod, kaynakMiktar, 22);
				using (List<UcTank>.Enumerator enumerator = this.TankList.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						UcTank current2 = enumerator.Current;
						if (current2.PropAdres == this.frmTankListesi.__Adres.ToString())
						{
							// The target's flag set at the transfer start is cleared here.
							current2.dolumbasla = false;
							this.lblHedefKapasite.Text = this.frmTankListesi.__TankKapasitesi.ToString();
							this.lblHedefDolulukOrani.Text = String.Format(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379400), Convert.ToDecimal((current2.lblYakitMiktar.Content.ToString().Split(new char[] { ' ' }))[3]) * 100m / this.frmTankListesi.__TankKapasitesi);
							this.lblHedefSuSeviyesi.Text = current2.lblSuSeviyesi.Content.ToString() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(94);
							this.lblHedefTankKodu.Text = this.frmTankListesi.__TankKodu.ToString() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47896) + this.frmTankListesi.__TankAdi.ToString();
							this.lblHedefYakitMiktar.Text = (current2.lblYakitMiktar.Content.ToString().Split(new char[] { ' ' }))[3] + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(78);
							this.lblHedefYakitSeviyesi.Text = current2.lblYakitSeviyesi.Content.ToString() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(94);
							this.hedefTankID = new Guid(this.frmTankListesi.__TankID.ToString());
							this.hedefYakitKodu = this.frmTankListesi.__YakitKodu;
							break;
						}
					}
				}
				PetrolTank hedef = this.petrolTank;
				string hedefId = this.hedefTankID.ToString();
				int hedefKod = this.hedefYakitKodu;
				decimal hedefMiktar;
				if (this.lblHedefYakitMiktar.Text != "")
				{
					hedefMiktar = Convert.ToDecimal((this.lblHedefYakitMiktar.Text.Split(new char[] { ' ' }))[0]);
				}
				else
				{
					hedefMiktar = decimal.Zero;
				}
				hedef.TankHareketKaydet(hedefId, hedefKod, hedefMiktar, 22);
				// The list dialog is disposed only after the end movement, because the end branch
				// still reads its selected values.
				this.frmTankListesi.Dispose();
				// Five buttons are enabled again; the control button is not touched, because the
				// transfer did not disable it.
				this.btnDolum.Enabled = true;
				this.btnTransfer.Enabled = true;
				this.btnIade.Enabled = true;
				this.btnPompa.Enabled = true;
				this.btnBoruHatti.Enabled = true;
			}
		}



		/// <summary>
		/// Starts or finishes a return, chosen by the button's text. The picker confirmation in
		/// between captures the start amount and time.
		/// </summary>
		private void btnIade_Click(object sender, EventArgs e)
		{
			// The start text; the finishing branch sets the button back to it.
			if (this.btnIade.Text == q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381000))
			{
				this.btnDolum.Enabled = false;
				this.btnTransfer.Enabled = false;
				this.btnIade.Enabled = false;
				this.btnPompa.Enabled = false;
				this.btnBoruHatti.Enabled = false;
				// islemTipi 3 routes the picker's OK and Cancel buttons to the return branches.
				this.islemTipi = 3;
				this.btnIade.Enabled = false;
				// The same open-document list as a fill is loaded into the picker.
				this.irsaliyeListesi = this.petrolTank.IrsaliyeFaturaAcik();
				this.cmbBelge.Properties.Items.Clear();
				this.cmbBelge.Text = string.Empty;
				for (int i = 0; i < this.irsaliyeListesi.Count; i++)
				{
					this.cmbBelge.Properties.Items.Add(this.irsaliyeListesi[i].ToString());
				}
				this.GrpIrsaliye.Visible = true;
				return;
			}
			// The finishing text, set by btnTamam_Click when a document was chosen.
			if (this.btnIade.Text == q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380244))
			{
				this.FrmTankDolum_Load(sender, e);
				// The return amount is start minus end, then fark is subtracted. Example: a start
				// of 5000, an end of 4200 and fark 50 record 750 under code 13.
				this.iadeMiktari -= Convert.ToDecimal((this.lblYakitMiktar.Text.Split(new char[] { ' ' }))[0]);
				// The interval query must return a row, because row 0 is indexed directly. A null
				// or non-numeric first cell makes Convert.ToDecimal yield zero or throw.
				decimal fark = Convert.ToDecimal(new DB().GetDataTable(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379896) + this.baslangicZamani + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380044) + DateTime.Now.ToString(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2076)) + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380076) + this.tankID + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(13724)).Rows[0][0].ToString());
				// The return is recorded only when a waybill ID was resolved at the start.
				// Otherwise nothing is written, but the state is still reset.
				if (!string.IsNullOrEmpty(FrmTankDolum.__irsaliyeID))
                {
					this.petrolTank.TankHareketKaydet(this.tankID.ToString(), this.yakitKodu, this.iadeMiktari - fark, 13, FrmTankDolum.__irsaliyeID);
				}

				// The shared ID and the picker text are cleared so the next operation starts
				// without a document.
				FrmTankDolum.__irsaliyeID = string.Empty;
				this.cmbBelge.Text = string.Empty;
				this.btnIade.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381000);
				this.islemTipi = 0;
				this.btnDolum.Enabled = true;
				this.btnTransfer.Enabled = true;
				this.btnIade.Enabled = true;
				this.btnPompa.Enabled = true;
				this.btnBoruHatti.Enabled = true;
			}
		}



		/// <summary>
		/// Starts or finishes a pump run, chosen by the button's text. The amount is the drop in
		/// the tank's level, minus fark.
		/// </summary>
		private void btnPompa_Click(object sender, EventArgs e)
		{
			// The start text; the finishing branch sets the button back to it.
			if (this.btnPompa.Text == q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381030))
			{
				this.btnDolum.Enabled = false;
				this.btnTransfer.Enabled = false;
				this.btnIade.Enabled = false;
				this.btnPompa.Enabled = false;
				this.btnBoruHatti.Enabled = false;
				this.islemTipi = 4;
				// The shared picker is relabelled here, and both confirming and cancelling set its
				// texts back.
				this.GrpIrsaliye.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381068);
				this.lblBelge.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381108);
				// The pump picker is filled from a different query and a different column, reusing
				// the waybill picker with a new caption and label.
				DataTable dataTable = new DB().GetDataTable(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381136));
				this.cmbBelge.Properties.Items.Clear();
				this.cmbBelge.Text = string.Empty;
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					// Items come from the named column of each row, and the selected text is later
					// spliced into the query that finds the document ID.
					this.cmbBelge.Properties.Items.Add(dataTable.Rows[i][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381216)].ToString());
				}
				this.GrpIrsaliye.Visible = true;
				return;
			}
			// The finishing text, set by btnTamam_Click when a pump entry was chosen.
			if (this.btnPompa.Text == q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380268))
			{
				this.FrmTankDolum_Load(sender, e);
				// Pump amount is start minus end, then minus fark, recorded under code 15.
				// Example: a start of 8000, an end of 7600 and fark 20 record 380.
				this.pompaMiktari -= Convert.ToDecimal((this.lblYakitMiktar.Text.Split(new char[] { ' ' }))[0]);
				// One DB instance serves both the interval query and the document query.
				DB db = new DB();
				decimal fark = Convert.ToDecimal(db.GetDataTable(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379896) + this.baslangicZamani + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380044) + DateTime.Now.ToString(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2076)) + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380076) + this.tankID + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(13724)).Rows[0][0].ToString());
				// The selected entry's text is spliced into the query that returns the document
				// ID. The query must return at least one row, or indexing row 0 throws.
				string text = db.GetDataTable(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381236) + this.cmbBelge.Text + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(6302)).Rows[0][0].ToString();
				this.petrolTank.TankHareketKaydet(this.tankID.ToString(), this.yakitKodu, this.pompaMiktari - fark, 15, text);
				// The start text is put back and all five buttons are enabled, ending the pump
				// run.
				this.btnPompa.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381030);
				this.islemTipi = 0;
				this.btnDolum.Enabled = true;
				this.btnTransfer.Enabled = true;
				this.btnIade.Enabled = true;
				this.btnPompa.Enabled = true;
				this.btnBoruHatti.Enabled = true;
			}
		}



		/// <summary>
		/// Starts or finishes a pipeline run, chosen by the button's text. It follows the same
		/// steps as the pump but uses its own list query, column and document query.
		/// </summary>
		private void btnBoruHatti_Click(object sender, EventArgs e)
		{
			// The start text; the finishing branch sets the button back to it.
			if (this.btnBoruHatti.Text == q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381332))
			{
				this.btnDolum.Enabled = false;
				this.btnTransfer.Enabled = false;
				this.btnIade.Enabled = false;
				this.btnPompa.Enabled = false;
				this.btnBoruHatti.Enabled = false;
				this.islemTipi = 5;
				// As with the pump, the picker is relabelled here and its texts are set back when
				// it is confirmed or cancelled.
				this.GrpIrsaliye.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381374);
				this.lblBelge.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381404);
				DataTable dataTable = new DB().GetDataTable(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381436));
				this.cmbBelge.Properties.Items.Clear();
				this.cmbBelge.Text = string.Empty;
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					// Items come from the named column of the pipeline list query.
					this.cmbBelge.Properties.Items.Add(dataTable.Rows[i][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(36068)].ToString());
				}
				this.GrpIrsaliye.Visible = true;
				return;
			}
			// The finishing text, set by btnTamam_Click when a pipeline entry was chosen.
			if (this.btnBoruHatti.Text == q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380472))
			{
				this.FrmTankDolum_Load(sender, e);
				// Same calculation as the pump, recorded under code 4 for the pipeline.
				this.boruHattiMiktari -= Convert.ToDecimal((this.lblYakitMiktar.Text.Split(new char[] { ' ' }))[0]);
				DB db = new DB();
				decimal fark = Convert.ToDecimal(db.GetDataTable(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379896) + this.baslangicZamani + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380044) + DateTime.Now.ToString(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2076)) + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380076) + this.tankID + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(13724)).Rows[0][0].ToString());
				// The selected entry's text is spliced into the pipeline document query. That
				// query must return a row, because row 0 is indexed directly.
				string text = db.GetDataTable(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381528) + this.cmbBelge.Text + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(6302)).Rows[0][0].ToString();
				this.petrolTank.TankHareketKaydet(this.tankID.ToString(), this.yakitKodu, this.boruHattiMiktari - fark, 4, text);
				// The start text is put back and all five buttons are enabled, ending the pipeline
				// run.
				this.btnBoruHatti.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381332);
				this.islemTipi = 0;
				this.btnDolum.Enabled = true;
				this.btnTransfer.Enabled = true;
				this.btnIade.Enabled = true;
				this.btnPompa.Enabled = true;
				this.btnBoruHatti.Enabled = true;
			}
		}



		/// <summary>
		/// A control reading has no picker. The first click records the start amount and time; the
		/// second click records the change.
		/// </summary>
		private void btnKontrol_Click(object sender, EventArgs e)
		{
			// The start text; the finishing branch sets the button back to it.
			if (this.btnKontrol.Text == q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381636))
			{
				// Only the fill button is disabled, and the control button stays enabled for the
				// second click. Having one button disabled is enough for the closing guard to keep
				// the host form open.
				this.btnDolum.Enabled = false;
				// The button is given the same text as a running pump, which is how the second
				// click is recognised.
				this.btnKontrol.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380268);
				// islemTipi 6 has no case in btnTamam_Click or btnIptal_Click, and the picker is
				// never shown for a control run.
				this.islemTipi = 6;
				// This loop copies Load's label refresh and adds the flag, so any change to how
				// Load fills the labels must be repeated here and in the finishing loop.
				using (List<UcTank>.Enumerator enumerator = this.TankList.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						UcTank current = enumerator.Current;
						if (this.tankBilgileri.Rows.Count > 0 && current.PropAdres == this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(301982)].ToString())
						{
							// During a control run the tank is flagged with dolumbasla like a
							// fill, and the flag is cleared on the second click.
							current.dolumbasla = true;
							this.lblKapasite.Text = this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(337008)].ToString();
							this.lblDolulukOrani.Text = String.Format(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379400), Convert.ToDecimal((current.lblYakitMiktar.Content.ToString().Split(new char[] { ' ' }))[3]) * 100m / Convert.ToDecimal(this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(337008)]));
							this.lblSuSeviyesi.Text = current.lblSuSeviyesi.Content.ToString();
							this.lblTankKodu.Text = this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(243854)].ToString() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47896) + this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(243836)].ToString();
							this.lblYakitMiktar.Text = (current.lblYakitMiktar.Content.ToString().Split(new char[] { ' ' }))[3] + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(78);
							this.lblYakitSeviyesi.Text = current.lblYakitSeviyesi.Content.ToString();
							this.yakitKodu = Convert.ToInt32(this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(3088)]);
						}
					}
				}
				// Parsed after the inline refresh, so this is the amount at the start of the
				// control run.
				this.kontrolMiktari = Convert.ToDecimal((this.lblYakitMiktar.Text.Split(new char[] { ' ' }))[0]);
				// The start time is taken after the start amount is read.
				this.baslangicZamani = DateTime.Now.ToString(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2076));
				return;
			}
			if (this.btnKontrol.Text == q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380268))
			{
				// The start text is put back first, so the next click begins a new control run.
				this.btnKontrol.Text = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381636);
				// The same inline refresh as at the start, except that it clears the flag.
				using (List<UcTank>.Enumerator enumerator = this.TankList.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						UcTank current2 = enumerator.Current;
						if (this.tankBilgileri.Rows.Count > 0 && current2.PropAdres == this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(301982)].ToString())
						{
							current2.dolumbasla = false;
							this.lblKapasite.Text = this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(337008)].ToString();
							this.lblDolulukOrani.Text = String.Format(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379400), Convert.ToDecimal((current2.lblYakitMiktar.Content.ToString().Split(new char[] { ' ' }))[3]) * 100m / Convert.ToDecimal(this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(337008)]));
							this.lblSuSeviyesi.Text = current2.lblSuSeviyesi.Content.ToString();
							this.lblTankKodu.Text = this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(243854)].ToString() + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(47896) + this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(243836)].ToString();
							this.lblYakitMiktar.Text = (current2.lblYakitMiktar.Content.ToString().Split(new char[] { ' ' }))[3] + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(78);
							this.lblYakitSeviyesi.Text = current2.lblYakitSeviyesi.Content.ToString();
							this.yakitKodu = Convert.ToInt32(this.tankBilgileri.Rows[0][q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(3088)]);
						}
					}
				}
				// Control amount is end minus start plus fark, under code 23. Example: a start of
				// 10000, an end of 9950 and fark 60 record 10.
				this.kontrolMiktari = Convert.ToDecimal((this.lblYakitMiktar.Text.Split(new char[] { ' ' }))[0]) - this.kontrolMiktari;
				this.petrolTank.TankHareketKaydet(this.tankID.ToString(), this.yakitKodu, this.kontrolMiktari + Convert.ToDecimal(new DB().GetDataTable(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(379896) + this.baslangicZamani + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380044) + DateTime.Now.ToString(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(2076)) + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(380076) + this.tankID + q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(13724)).Rows[0][0].ToString()), 23);
				this.islemTipi = 0;
				// Only fill and control are re-enabled, matching the reduced layout in which
				// control appears.
				this.btnDolum.Enabled = true;
				this.btnKontrol.Enabled = true;
			}
		}



		/// <summary>
		/// Frees the designer container and the components it owns; base.Dispose then disposes the
		/// child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Builds the control tree: the six buttons in pnlButonlar, the two reading groups in
		/// pnlAna, and the picker group on the control itself. Text, sizes and positions come from
		/// ApplyResources. It wires each button's Click handler and the Load event. GrpIrsaliye is
		/// added before pnlAna, so it sits above the main panel in z-order when it is shown.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTankDolum));
			this.pnlButonlar = new PanelControl();
			this.btnKontrol = new SimpleButton();
			this.btnBoruHatti = new SimpleButton();
			this.btnDolum = new SimpleButton();
			this.btnPompa = new SimpleButton();
			this.btnIade = new SimpleButton();
			this.btnTransfer = new SimpleButton();
			this.contextMenu = new ContextMenuStrip(this.components);
			this.menuItem = new ToolStripMenuItem();
			this.pnlAna = new PanelControl();
			this.grpHedefTank = new GroupControl();
			this.lblHedefSuSeviyesi = new LabelControl();
			this.lblHedefYakitSeviyesi = new LabelControl();
			this.lblHedefYakitMiktar = new LabelControl();
			this.lblHedefDolulukOrani = new LabelControl();
			this.lblHedefKapasite = new LabelControl();
			this.lblHedefTankKodu = new LabelControl();
			this.labelControl1 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.labelControl3 = new LabelControl();
			this.labelControl4 = new LabelControl();
			this.labelControl5 = new LabelControl();
			this.labelControl6 = new LabelControl();
			this.grpTank = new GroupControl();
			this.lblSuSeviyesi = new LabelControl();
			this.lblYakitSeviyesi = new LabelControl();
			this.lblYakitMiktar = new LabelControl();
			this.lblDolulukOrani = new LabelControl();
			this.lblKapasite = new LabelControl();
			this.lblTankKodu = new LabelControl();
			this.labelControl7 = new LabelControl();
			this.labelControl8 = new LabelControl();
			this.labelControl9 = new LabelControl();
			this.labelControl10 = new LabelControl();
			this.labelControl11 = new LabelControl();
			this.labelControl12 = new LabelControl();
			this.GrpIrsaliye = new GroupControl();
			this.btnIptal = new SimpleButton();
			this.btnTamam = new SimpleButton();
			this.lblBelge = new LabelControl();
			this.cmbBelge = new ComboBoxEdit();
			((ISupportInitialize)this.pnlButonlar).BeginInit();
			this.pnlButonlar.SuspendLayout();
			this.contextMenu.SuspendLayout();
			((ISupportInitialize)this.pnlAna).BeginInit();
			this.pnlAna.SuspendLayout();
			((ISupportInitialize)this.grpHedefTank).BeginInit();
			this.grpHedefTank.SuspendLayout();
			((ISupportInitialize)this.grpTank).BeginInit();
			this.grpTank.SuspendLayout();
			((ISupportInitialize)this.GrpIrsaliye).BeginInit();
			this.GrpIrsaliye.SuspendLayout();
			((ISupportInitialize)this.cmbBelge.Properties).BeginInit();
			this.SuspendLayout();
			this.pnlButonlar.Controls.Add(this.btnKontrol);
			this.pnlButonlar.Controls.Add(this.btnBoruHatti);
			this.pnlButonlar.Controls.Add(this.btnDolum);
			this.pnlButonlar.Controls.Add(this.btnPompa);
			this.pnlButonlar.Controls.Add(this.btnIade);
			this.pnlButonlar.Controls.Add(this.btnTransfer);
			resources.ApplyResources(this.pnlButonlar, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(104148));
			this.pnlButonlar.LookAndFeel.SkinName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(52988);
			this.pnlButonlar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.pnlButonlar.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(104148);
			this.btnKontrol.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381682));
			this.btnKontrol.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381756));
			this.btnKontrol.Appearance.Options.UseFont = true;
			this.btnKontrol.Appearance.Options.UseForeColor = true;
			this.btnKontrol.Image = Resources.Start;
			resources.ApplyResources(this.btnKontrol, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381840));
			this.btnKontrol.LookAndFeel.SkinName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(52740);
			this.btnKontrol.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnKontrol.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381840);
			this.btnKontrol.Click += new EventHandler(this.btnKontrol_Click);
			this.btnBoruHatti.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381882));
			this.btnBoruHatti.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(381958));
			this.btnBoruHatti.Appearance.Options.UseFont = true;
			this.btnBoruHatti.Appearance.Options.UseForeColor = true;
			this.btnBoruHatti.Image = Resources.Pipe_Line;
			resources.ApplyResources(this.btnBoruHatti, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382044));
			this.btnBoruHatti.LookAndFeel.SkinName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(52740);
			this.btnBoruHatti.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnBoruHatti.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382044);
			this.btnBoruHatti.Click += new EventHandler(this.btnBoruHatti_Click);
			this.btnDolum.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382088));
			this.btnDolum.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382152));
			this.btnDolum.Appearance.Options.UseFont = true;
			this.btnDolum.Appearance.Options.UseForeColor = true;
			this.btnDolum.Image = Resources.Start;
			resources.ApplyResources(this.btnDolum, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382226));
			this.btnDolum.LookAndFeel.SkinName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(52740);
			this.btnDolum.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnDolum.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382226);
			this.btnDolum.Click += new EventHandler(this.btnDolum_Click);
			this.btnPompa.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382258));
			this.btnPompa.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382330));
			this.btnPompa.Appearance.Options.UseFont = true;
			this.btnPompa.Appearance.Options.UseForeColor = true;
			this.btnPompa.Image = Resources.Gas_Pump;
			resources.ApplyResources(this.btnPompa, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382412));
			this.btnPompa.LookAndFeel.SkinName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(52740);
			this.btnPompa.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnPompa.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382412);
			this.btnPompa.Click += new EventHandler(this.btnPompa_Click);
			this.btnIade.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382452));
			this.btnIade.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382518));
			this.btnIade.Appearance.Options.UseFont = true;
			this.btnIade.Appearance.Options.UseForeColor = true;
			this.btnIade.Image = Resources.Return;
			resources.ApplyResources(this.btnIade, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382594));
			this.btnIade.LookAndFeel.SkinName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(52740);
			this.btnIade.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnIade.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382594);
			this.btnIade.Click += new EventHandler(this.btnIade_Click);
			this.btnTransfer.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382628));
			this.btnTransfer.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382694));
			this.btnTransfer.Appearance.Options.UseFont = true;
			this.btnTransfer.Appearance.Options.UseForeColor = true;
			this.btnTransfer.Image = Resources.YUpdate32;
			resources.ApplyResources(this.btnTransfer, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382770));
			this.btnTransfer.LookAndFeel.SkinName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(52740);
			this.btnTransfer.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnTransfer.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382770);
			this.btnTransfer.Click += new EventHandler(this.btnTransfer_Click);
			this.contextMenu.Items.AddRange(new ToolStripItem[] { this.menuItem });
			this.contextMenu.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382804);
			this.contextMenu.RenderMode = ToolStripRenderMode.Professional;
			resources.ApplyResources(this.contextMenu, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382804));
			this.menuItem.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382840);
			resources.ApplyResources(this.menuItem, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382840));
			this.pnlAna.Controls.Add(this.pnlButonlar);
			this.pnlAna.Controls.Add(this.grpHedefTank);
			this.pnlAna.Controls.Add(this.grpTank);
			resources.ApplyResources(this.pnlAna, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(105034));
			this.pnlAna.LookAndFeel.SkinName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(52988);
			this.pnlAna.LookAndFeel.UseDefaultLookAndFeel = false;
			this.pnlAna.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(105034);
			this.grpHedefTank.Controls.Add(this.lblHedefSuSeviyesi);
			this.grpHedefTank.Controls.Add(this.lblHedefYakitSeviyesi);
			this.grpHedefTank.Controls.Add(this.lblHedefYakitMiktar);
			this.grpHedefTank.Controls.Add(this.lblHedefDolulukOrani);
			this.grpHedefTank.Controls.Add(this.lblHedefKapasite);
			this.grpHedefTank.Controls.Add(this.lblHedefTankKodu);
			this.grpHedefTank.Controls.Add(this.labelControl1);
			this.grpHedefTank.Controls.Add(this.labelControl2);
			this.grpHedefTank.Controls.Add(this.labelControl3);
			this.grpHedefTank.Controls.Add(this.labelControl4);
			this.grpHedefTank.Controls.Add(this.labelControl5);
			this.grpHedefTank.Controls.Add(this.labelControl6);
			resources.ApplyResources(this.grpHedefTank, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382880));
			this.grpHedefTank.LookAndFeel.SkinName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(52988);
			this.grpHedefTank.LookAndFeel.UseDefaultLookAndFeel = false;
			this.grpHedefTank.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382880);
			this.lblHedefSuSeviyesi.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382914));
			this.lblHedefSuSeviyesi.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(382992));
			resources.ApplyResources(this.lblHedefSuSeviyesi, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383080));
			this.lblHedefSuSeviyesi.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383080);
			this.lblHedefYakitSeviyesi.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383126));
			this.lblHedefYakitSeviyesi.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383210));
			resources.ApplyResources(this.lblHedefYakitSeviyesi, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383304));
			this.lblHedefYakitSeviyesi.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383304);
			this.lblHedefYakitMiktar.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383356));
			this.lblHedefYakitMiktar.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383438));
			resources.ApplyResources(this.lblHedefYakitMiktar, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383530));
			this.lblHedefYakitMiktar.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383530);
			this.lblHedefDolulukOrani.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383580));
			this.lblHedefDolulukOrani.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383662));
			resources.ApplyResources(this.lblHedefDolulukOrani, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383754));
			this.lblHedefDolulukOrani.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383754);
			this.lblHedefKapasite.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383804));
			this.lblHedefKapasite.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383878));
			resources.ApplyResources(this.lblHedefKapasite, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383962));
			this.lblHedefKapasite.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(383962);
			this.lblHedefTankKodu.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(384004));
			this.lblHedefTankKodu.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(384078));
			resources.ApplyResources(this.lblHedefTankKodu, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(384162));
			this.lblHedefTankKodu.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(384162);
			this.labelControl1.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(335466));
			this.labelControl1.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(384204));
			resources.ApplyResources(this.labelControl1, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(130780));
			this.labelControl1.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(130780);
			this.labelControl2.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(335094));
			this.labelControl2.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(384278));
			resources.ApplyResources(this.labelControl2, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(130812));
			this.labelControl2.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(130812);
			this.labelControl3.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(335280));
			this.labelControl3.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(384352));
			resources.ApplyResources(this.labelControl3, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(130844));
			this.labelControl3.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(130844);
			this.labelControl4.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(384426));
			this.labelControl4.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(384490));
			resources.ApplyResources(this.labelControl4, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(140346));
			this.labelControl4.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(140346);
			this.labelControl5.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(384564));
			this.labelControl5.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(384628));
			resources.ApplyResources(this.labelControl5, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(139762));
			this.labelControl5.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(139762);
			this.labelControl6.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(384702));
			this.labelControl6.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(384766));
			resources.ApplyResources(this.labelControl6, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(136212));
			this.labelControl6.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(136212);
			this.grpTank.Controls.Add(this.lblSuSeviyesi);
			this.grpTank.Controls.Add(this.lblYakitSeviyesi);
			this.grpTank.Controls.Add(this.lblYakitMiktar);
			this.grpTank.Controls.Add(this.lblDolulukOrani);
			this.grpTank.Controls.Add(this.lblKapasite);
			this.grpTank.Controls.Add(this.lblTankKodu);
			this.grpTank.Controls.Add(this.labelControl7);
			this.grpTank.Controls.Add(this.labelControl8);
			this.grpTank.Controls.Add(this.labelControl9);
			this.grpTank.Controls.Add(this.labelControl10);
			this.grpTank.Controls.Add(this.labelControl11);
			this.grpTank.Controls.Add(this.labelControl12);
			resources.ApplyResources(this.grpTank, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(295834));
			this.grpTank.LookAndFeel.SkinName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(52988);
			this.grpTank.LookAndFeel.UseDefaultLookAndFeel = false;
			this.grpTank.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(295834);
			this.lblSuSeviyesi.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(384840));
			this.lblSuSeviyesi.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(384902));
			resources.ApplyResources(this.lblSuSeviyesi, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(384974));
			this.lblSuSeviyesi.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(384974);
			this.lblYakitSeviyesi.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385004));
			this.lblYakitSeviyesi.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385072));
			resources.ApplyResources(this.lblYakitSeviyesi, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385150));
			this.lblYakitSeviyesi.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385150);
			this.lblYakitMiktar.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385186));
			this.lblYakitMiktar.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385250));
			resources.ApplyResources(this.lblYakitMiktar, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385324));
			this.lblYakitMiktar.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385324);
			this.lblDolulukOrani.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385356));
			this.lblDolulukOrani.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385422));
			resources.ApplyResources(this.lblDolulukOrani, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385498));
			this.lblDolulukOrani.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385498);
			this.lblKapasite.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385532));
			this.lblKapasite.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385590));
			resources.ApplyResources(this.lblKapasite, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(378622));
			this.lblKapasite.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(378622);
			this.lblTankKodu.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385658));
			this.lblTankKodu.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385716));
			resources.ApplyResources(this.lblTankKodu, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(378774));
			this.lblTankKodu.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(378774);
			this.labelControl7.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(251200));
			this.labelControl7.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(251262));
			resources.ApplyResources(this.labelControl7, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(113164));
			this.labelControl7.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(113164);
			this.labelControl8.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(121448));
			this.labelControl8.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(121510));
			resources.ApplyResources(this.labelControl8, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(121338));
			this.labelControl8.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(121338);
			this.labelControl9.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(121986));
			this.labelControl9.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(122048));
			resources.ApplyResources(this.labelControl9, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(121876));
			this.labelControl9.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(121876);
			this.labelControl10.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(122524));
			this.labelControl10.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(122586));
			resources.ApplyResources(this.labelControl10, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(122414));
			this.labelControl10.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(122414);
			this.labelControl11.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(175420));
			this.labelControl11.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(175482));
			resources.ApplyResources(this.labelControl11, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(55168));
			this.labelControl11.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(55168);
			this.labelControl12.Appearance.Font = (Font)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(177180));
			this.labelControl12.Appearance.ForeColor = (Color)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(177242));
			resources.ApplyResources(this.labelControl12, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(55568));
			this.labelControl12.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(55568);
			this.GrpIrsaliye.Controls.Add(this.btnIptal);
			this.GrpIrsaliye.Controls.Add(this.btnTamam);
			this.GrpIrsaliye.Controls.Add(this.lblBelge);
			this.GrpIrsaliye.Controls.Add(this.cmbBelge);
			resources.ApplyResources(this.GrpIrsaliye, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385784));
			this.GrpIrsaliye.LookAndFeel.SkinName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(52740);
			this.GrpIrsaliye.LookAndFeel.UseDefaultLookAndFeel = false;
			this.GrpIrsaliye.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385784);
			this.btnIptal.Image = Resources.YVardiyeIptal;
			this.btnIptal.ImageLocation = (ImageLocation)2;
			resources.ApplyResources(this.btnIptal, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(170926));
			this.btnIptal.LookAndFeel.SkinName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(52988);
			this.btnIptal.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnIptal.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(170926);
			this.btnIptal.Click += new EventHandler(this.btnIptal_Click);
			this.btnTamam.Image = Resources.YVardiyaTamam;
			this.btnTamam.ImageLocation = (ImageLocation)2;
			resources.ApplyResources(this.btnTamam, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(318702));
			this.btnTamam.LookAndFeel.SkinName = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(52988);
			this.btnTamam.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnTamam.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(318702);
			this.btnTamam.Click += new EventHandler(this.btnTamam_Click);
			resources.ApplyResources(this.lblBelge, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385810));
			this.lblBelge.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385810);
			resources.ApplyResources(this.cmbBelge, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385840));
			this.cmbBelge.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385840);
			this.cmbBelge.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject(q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385872))) });
			this.cmbBelge.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			resources.ApplyResources(this, q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(32012));
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ContextMenuStrip = this.contextMenu;
			this.Controls.Add(this.GrpIrsaliye);
			this.Controls.Add(this.pnlAna);
			this.Name = q3uifC6dT931xg0UY6.KYJngMCOCJNSf8T7gH.Ushn1vyok(385942);
			this.Load += new EventHandler(this.FrmTankDolum_Load);
			((ISupportInitialize)this.pnlButonlar).EndInit();
			this.pnlButonlar.ResumeLayout(false);
			this.contextMenu.ResumeLayout(false);
			((ISupportInitialize)this.pnlAna).EndInit();
			this.pnlAna.ResumeLayout(false);
			((ISupportInitialize)this.grpHedefTank).EndInit();
			this.grpHedefTank.ResumeLayout(false);
			this.grpHedefTank.PerformLayout();
			((ISupportInitialize)this.grpTank).EndInit();
			this.grpTank.ResumeLayout(false);
			this.grpTank.PerformLayout();
			((ISupportInitialize)this.GrpIrsaliye).EndInit();
			this.GrpIrsaliye.ResumeLayout(false);
			this.GrpIrsaliye.PerformLayout();
			((ISupportInitialize)this.cmbBelge.Properties).EndInit();
			this.ResumeLayout(false);
		}
	}
}
