/*
 * Runs a credit-sale slip screen. At construction it loads a fuel table and a customer table. The
 * user then fills a grid with fuel, plate, quantity, unit price and total for each line. Saving
 * writes one slip record and one customer-account debit for each grid row that has a fuel. Picker
 * groups for customers, fuels and selections appear over the main panel, which stays disabled
 * until the picker closes. A second list is filled by the fuel picker or by gridVeresiyeFisYukle,
 * and editing a line in it keeps its amount and quantity in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Dravidor.Otomasyon.Servis;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using System.Drawing.Drawing2D;

namespace Dravidor.Otomasyon.Otomasyon
{
public partial class FrmVeresiye:UserControl
{
	Cari cari;
	Kart kart;
	Vardiya vardiya;
	Servisler servisler;
	Veresiye veresiye;
	Yakitlar yakitlar;
	/// <summary>
	/// Customer ID as text, set by the customer combo or the customer picker. Saving refuses to run
	/// while it is empty.
	/// </summary>
	string musteriID;
	string personelID;
	/// <summary>
	/// When set, saving uses it as the account movement ID instead of requesting a new GUID.
	/// </summary>
	string cariHID;
	string veresiyeID;
	public string MusteriID
	{
		get
		{
			return musteriID;
		}
		set
		{
			musteriID = value;
		}
	}
	public string PersonelID
	{
		get
		{
			return personelID;
		}
		set
		{
			personelID = value;
		}
	}
	public string CariHID
	{
		get
		{
			return cariHID;
		}
		set
		{
			cariHID = value;
		}
	}
	public string VeresiyeID
	{
		get
		{
			return veresiyeID;
		}
		set
		{
			veresiyeID = value;
		}
	}
	FrmVardiya frmVardiya;
	public FrmVardiya FrmVardiyap
	{
		get
		{
			return frmVardiya;
		}
		set
		{
			frmVardiya = value;
		}
	}
	FrmCariKartlar frmCariKartlar;
	public FrmCariKartlar FrmCariKartlar
	{
		get
		{
			return frmCariKartlar;
		}
		set
		{
			frmCariKartlar = value;
		}
	}
	/// <summary>
	/// Fuel rows as the code reads them: column 0 is the byte fuel code, column 1 the name shown in
	/// the grid, column 2 the unit price.
	/// </summary>
	DataTable yakitTablosu;
	/// <summary>
	/// Customer rows: column 0 is the ID and column 2 the name shown in CbMusteri.
	/// </summary>
	DataTable cariTablosu;
	/// <summary>
	/// Cards of the chosen customer; column 4 supplies the plate choices.
	/// </summary>
	DataTable kartTablosu;
	/// <summary>
	/// Backing list of the slip line grid; it is added to and removed from directly, so each change
	/// needs a refresh of the grid.
	/// </summary>
	List<Veresiye> veresiyeListesi;
	SimpleButton simpleButton1;
	SimpleButton simpleButton2;
	SimpleButton simpleButton3;
	DateEdit dtBelgeTarih;
	TextBox txtBelgeNo;
	ComboBox comboBox1;
	Label lblTutar;
	DataGridView dgvVeresiye;
	LabelControl lblVeresiyeID;
	DataGridViewComboBoxColumn colYakit;
	DataGridViewComboBoxColumn colPlaka;
	DataGridViewTextBoxColumn colBirimFiyat;
	PanelControl pnlAna;
	GroupControl grpFis;
	GridControl gridVeresiyeFis;
	GridView gridViewVeresiyeFis;
	GridColumn gridColumn1;
	GridColumn gridColumn2;
	GridColumn gridColumn3;
	GridColumn gridColumn4;
	GridColumn gridColumn5;
	TextEdit txtCariHID;
	ButtonEdit btnEditOzelKod;
	GroupControl grpCari;
	TextEdit textEdit1;
	ComboBoxEdit comboBoxEdit1;
	DateEdit dtTarih;
	TextEdit txtCariAdi;
	SimpleButton simpleButton4;
	SimpleButton simpleButton5;
	GridColumn gridColumn6;
	SimpleButton simpleButton6;
	SimpleButton simpleButton7;
	SimpleButton simpleButton8;
	GroupControl grpCariSecim;
	SimpleButton simpleButton9;
	SimpleButton btnCariSec;
	GridControl gridCariler;
	GridView gridViewCariler;
	GridColumn gridColumn7;
	GridColumn gridColumn8;
	GridColumn gridColumn9;
	SimpleButton simpleButton10;
	GroupControl grpYakitSecim;
	SimpleButton simpleButton11;
	SimpleButton btnYakitSec;
	GridControl gridYakitlar;
	GridView gridViewYakitlar;
	GridColumn gridColumn10;
	GridColumn gridColumn11;
	GridColumn gridColumn12;
	GroupControl grpSecim;
	SimpleButton simpleButton12;
	SimpleButton btnSec;
	GridControl gridSecim;
	GridView gridViewSecim;
	GridColumn gridColumn13;
	SimpleButton simpleButton13;
	SimpleButton simpleButton14;
	SimpleButton simpleButton15;
	GridColumn gridColumn14;
	GridColumn gridColumn15;
	GridColumn gridColumn16;
	GridColumn gridColumn17;
	GridColumn gridColumn18;
	GridColumn gridColumn19;
	LabelControl labelControl8;
	ContextMenuStrip contextMenuStrip1;
	ToolStripMenuItem toolStripMenuItem1;
	ToolStripMenuItem toolStripMenuItem2;
	ToolStripSeparator toolStripSeparator1;
	ToolStripMenuItem toolStripMenuItem3;
	/// <summary>
	/// Loads only the tables and the customer names. Unlike the constructor that takes a
	/// FrmVardiya, it leaves PersonelID unset and adds no fuel names to the grid's fuel column.
	/// </summary>
	public FrmVeresiye()
	{
		cari = new Cari();
		kart = new Kart();
		vardiya = new Vardiya();
		servisler = new Servisler();
		veresiye = new Veresiye();
		yakitlar = new Yakitlar();
		veresiyeListesi = new List<Veresiye>();
		InitializeComponent();
		yakitTablosu = servisler.YakitFillCombo();
		cariTablosu = cari.CariData();
		foreach (DataRow row in cariTablosu.Rows)
		{
			CbMusteri.Properties.Items.Add(row.ItemArray[2].ToString());
		}
	}
	public FrmVeresiye(FrmVardiya vrd)
	{
		cari = new Cari();
		kart = new Kart();
		vardiya = new Vardiya();
		servisler = new Servisler();
		veresiye = new Veresiye();
		yakitlar = new Yakitlar();
		veresiyeListesi = new List<Veresiye>();
		InitializeComponent();
		// The personnel ID taken from the shift form becomes each account movement's PersonelID on
		// save.
		PersonelID = vrd.pID;
		// The slip controls this file names are the designer's (their names differ between the
		// builds); the slip ID label, empty for a new slip, is not on the designer's screen.
		dgvVeresiye = dataGridView1;
		dtBelgeTarih = DtTarih;
		dtTarih = DtTarih;
		txtBelgeNo = TxtBelgeNo;
		lblTutar = label5;
		lblVeresiyeID = new LabelControl();
		// The slip panel and its list of picked lines, then the sale, fuel and customer pickers, are
		// the designer's panel and groups 3, 4 and 2.
		pnlAna = BtnKapat; gridVeresiyeFis = dataGridView2; gridViewVeresiyeFis = gridView2;
		grpSecim = groupControl3; gridSecim = gridControl3; gridViewSecim = gridView4; btnSec = btnvarlikLarimTamam;
		grpYakitSecim = groupControl4; gridYakitlar = gridControl4; gridViewYakitlar = gridView5; btnYakitSec = btnOdmTamam;
		grpCariSecim = groupControl2; gridCariler = gridControl2; gridViewCariler = gridView3; btnCariSec = BtnKaydetOdeme;
		btnEditOzelKod = CbHareketAra; txtCariAdi = TxtHareketAciklama; txtCariHID = TxtHareketMiktar;
		yakitTablosu = servisler.YakitFillCombo();
		cariTablosu = cari.CariData();
		foreach (DataRow row in cariTablosu.Rows)
		{
			CbMusteri.Properties.Items.Add(row.ItemArray[2].ToString());
		}
		// The fuel column lists names, not codes; saving maps a chosen name back to its code
		// through the same table.
		foreach (DataRow row in yakitTablosu.Rows)
		{
			((DataGridViewComboBoxColumn)dgvVeresiye.Columns[0]).Items.Add(row.ItemArray[1].ToString());
		}
	}
	void FrmVeresiye_Load(object sender, EventArgs e)
	{
		// Defaults the date to now; saving parses this control's text, so the date must stay
		// parseable.
		dtTarih.EditValue = DateTime.Now;
	}
	void btnKaydet_Click(object sender, EventArgs e)
	{
		foreach (DataGridViewRow gridRow in dgvVeresiye.Rows)
		{
			// Rows without a fuel, including the grid's blank new row, are skipped.
			if (gridRow.Cells[0].Value != null)
			{
				// The check runs before anything is saved for the first filled row, and MusteriID
				// does not change during the loop, so a missing customer saves no rows at all.
				if (string.IsNullOrEmpty(MusteriID))
				{
					MessageBox.Show("Lütfen bir müşteri seçin.", "Dravidor", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				Veresiye myR = new Veresiye();
				// While the slip ID label is empty, a GUID is requested from
				// servisler.ReturnGuid() for each row, so each row gets its own slip ID.
				if (!string.IsNullOrEmpty(lblVeresiyeID.Text))
				{
					myR.VeresiyeID = new Guid(lblVeresiyeID.Text);
				}
				else
				{
					myR.VeresiyeID = servisler.ReturnGuid();
				}
				myR.SeriNoID = 2;
				myR.BelgeNo = txtBelgeNo.Text;
				myR.BelgeTarih = Convert.ToDateTime(dtBelgeTarih.Text);
				myR.MusteriID = new Guid(MusteriID);
				// Finds the code whose name matches the chosen fuel name. If several rows match,
				// the last one wins. The (byte) unboxing throws InvalidCastException unless the
				// column holds bytes.
				foreach (DataRow row in yakitTablosu.Rows)
				{
					if (row.ItemArray[1].ToString() == gridRow.Cells[0].Value.ToString())
					{
						myR.YakitKodu = (byte)row.ItemArray[0];
					}
				}
				// Quantity and plate go through ToString(), so an empty quantity or plate cell
				// throws. Total and unit price go through Convert.ToDecimal, which turns an empty
				// (null) cell into 0.
				myR.Miktar = Convert.ToDecimal(gridRow.Cells[2].Value.ToString());
				myR.Tutar = Convert.ToDecimal(gridRow.Cells[4].Value);
				myR.BirimFiyat = Convert.ToDecimal(gridRow.Cells[3].Value);
				myR.Plaka = gridRow.Cells[1].Value.ToString();
				// The shift movement ID is read from FrmVardiya's static vHID and must be GUID
				// text.
				myR.VardiyaHID = new Guid(FrmVardiya.vHID);
				myR.VeresiyeFisEkle(myR);
				CariHareket cariHar = new CariHareket();
				if (!string.IsNullOrEmpty(CariHID))
				{
					cariHar.CariHareketID = new Guid(CariHID);
				}
				else
				{
					cariHar.CariHareketID = servisler.ReturnGuid();
				}
				cariHar.CariID = new Guid(MusteriID);
				cariHar.Tarih = Convert.ToDateTime(dtBelgeTarih.Text);
				cariHar.Alacak = 0;
				cariHar.Aciklama = "Veresiye Satışı";
				// The row total is booked as debt (Borc) with no credit, so each saved row raises
				// the customer's balance by that amount.
				cariHar.Borc = Convert.ToDecimal(gridRow.Cells[4].Value);
				cariHar.KullaniciID = new Guid();
				cariHar.OncelikSiraNo = 1;
				if (!string.IsNullOrEmpty(lblVeresiyeID.Text))
				{
					cariHar.BelgeID = new Guid(lblVeresiyeID.Text);
				}
				else
				{
					// Ties the account movement to the slip record just saved for this row.
					cariHar.BelgeID = myR.VeresiyeID;
				}
				// Round-trips through the short date string to drop the time part, keeping only
				// today's date.
				cariHar.ValorTarihi = Convert.ToDateTime(DateTime.Now.ToShortDateString());
				cariHar.DegistirilmeTarihi = DateTime.Now;
				if (!string.IsNullOrEmpty(PersonelID))
				{
					cariHar.PersonelID = new Guid(PersonelID);
				}
				else
				{
					cariHar.PersonelID = new Guid();
				}
				// The offsetting account comes from the shift's own customer account.
				cariHar.KarsiHesapID = vardiya.VardiyaCariID();
				cariHar.DovizTutar = 0;
				cariHar.DovizTur = "TL";
				// The movement type is looked up by this pair of names rather than a fixed ID.
				cariHar.HareketTipID = servisler.HareketTipIDFromHareket("Veresiye Satış Fiş", "Vergiye Alınanlar");
				cariHar.HareketKaydet(cariHar);
			}
		}
	}
	void dgvVeresiye_CellValueChanged(object sender, DataGridViewCellEventArgs e)
	{
		// Quantity (column 2) times unit price (column 3) gives the total in column 4; for example
		// 10 × 42.5 = 425. The check uses CurrentCell, not the event's column, so a value set by
		// code is handled as if it were typed in the focused cell.
		if (dgvVeresiye.CurrentCell.ColumnIndex == 2 && dgvVeresiye.CurrentRow.Cells[3].Value != null)
		{
			try
			{
				dgvVeresiye.CurrentRow.Cells[4].Value = Convert.ToDecimal(dgvVeresiye.CurrentCell.Value) * Convert.ToDecimal(dgvVeresiye.CurrentRow.Cells[3].Value);
				lblTutar.Text = dgvVeresiye.CurrentRow.Cells[4].Value.ToString();
			}
			catch (Exception ex)
			{
				// Only a FormatException is reported. It resets the edited cell to 0, and other
				// exception types pass without a message.
				if (ex.GetType().ToString() == "System.FormatException")
				{
					MessageBox.Show("Lütfen geçerli bir değer girin.");
					dgvVeresiye.CurrentRow.Cells[2].Value = 0;
				}
			}
		}
		else
		{
			if (dgvVeresiye.CurrentCell.ColumnIndex == 2 && dgvVeresiye.CurrentRow.Cells[3].Value == null)
			{
				// With no unit price yet, the quantity itself is copied into the total.
				dgvVeresiye.CurrentRow.Cells[4].Value = Convert.ToDecimal(dgvVeresiye.CurrentCell.Value);
			}
		}
		if (dgvVeresiye.CurrentCell.ColumnIndex == 3 && dgvVeresiye.CurrentRow.Cells[2].Value != null)
		{
			try
			{
				dgvVeresiye.CurrentRow.Cells[4].Value = Convert.ToDecimal(dgvVeresiye.CurrentCell.Value) * Convert.ToDecimal(dgvVeresiye.CurrentRow.Cells[2].Value);
				lblTutar.Text = dgvVeresiye.CurrentRow.Cells[4].Value.ToString();
			}
			catch (Exception ex2)
			{
				if (ex2.GetType().ToString() == "System.FormatException")
				{
					MessageBox.Show("Lütfen geçerli bir değer girin.");
					dgvVeresiye.CurrentRow.Cells[3].Value = 0;
				}
			}
		}
		else
		{
			if (dgvVeresiye.CurrentCell.ColumnIndex == 3 && dgvVeresiye.CurrentRow.Cells[2].Value == null)
			{
				// With no quantity yet, the unit price itself is copied into the total.
				dgvVeresiye.CurrentRow.Cells[4].Value = Convert.ToDecimal(dgvVeresiye.CurrentCell.Value);
			}
		}
		// Choosing a fuel name writes that fuel's unit price (column 2 of the table) into column 3
		// as text.
		if (dgvVeresiye.CurrentCell.ColumnIndex == 0 && yakitTablosu.Rows.Count > 0)
		{
			foreach (DataRow row in yakitTablosu.Rows)
			{
				if (dgvVeresiye.CurrentRow.Cells[0].Value != null && row.ItemArray[1].ToString() == dgvVeresiye.CurrentRow.Cells[0].Value.ToString())
				{
					dgvVeresiye.CurrentRow.Cells[3].Value = row.ItemArray[2].ToString();
				}
			}
		}
	}
	void cariSecim_ButtonPressed(object sender, ButtonPressedEventArgs e)
	{
		// Passes this control to FrmSecim and shows the form built by General.CreateForm as a
		// modal dialog.
		General.CreateForm(new FrmSecim(this), "Cariler", 385, 557).ShowDialog();
	}
	void CbMusteri_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Matches the chosen name against column 2. If names repeat, the last match's ID is used.
		// If nothing matches, MusteriID keeps its earlier value.
		foreach (DataRow row in cariTablosu.Rows)
		{
			if (row.ItemArray[2].ToString() == CbMusteri.SelectedItem.ToString())
			{
				MusteriID = row.ItemArray[0].ToString();
			}
		}
		// The plates of this customer's cards are added to the plate column's existing items.
		kartTablosu = kart.KartListFromID(new Guid(MusteriID));
		foreach (DataRow row in kartTablosu.Rows)
		{
			((DataGridViewComboBoxColumn)dgvVeresiye.Columns[1]).Items.Add(row.ItemArray[4].ToString());
		}
	}
	void EmptyHandler1(object sender, EventArgs e)
	{
	}
	void btnEditOzelKod_ButtonPressed(object sender, ButtonPressedEventArgs e)
	{
		// Reloads the customer list each time the picker opens. The select button is enabled only
		// if that list has rows.
		gridCariler.DataSource = cari.CariList();
		if (gridViewCariler.RowCount != 0)
		{
			btnCariSec.Enabled = true;
		}
		else
		{
			btnCariSec.Enabled = false;
		}
		// Disabling the panel blocks the slip while the picker group, placed at a fixed position,
		// is open. Every close path enables the panel again.
		pnlAna.Enabled = false;
		grpCariSecim.Left = 109;
		grpCariSecim.Top = 54;
		grpCariSecim.Visible = true;
	}
	void btnCariIptal_Click(object sender, EventArgs e)
	{
		// Cancelling clears the shown customer fields but leaves MusteriID as it was.
		txtCariAdi.Text = "";
		btnEditOzelKod.Text = "";
		txtCariHID.Text = "";
		grpCariSecim.Visible = false;
		pnlAna.Enabled = true;
	}
	void btnCariSec_Click(object sender, EventArgs e)
	{
		if (gridViewCariler.SelectedRowsCount != 0)
		{
			// The focused row is used, not the selection. The row must carry OZELKOD, CARIHID, ADI
			// and CARIID columns.
			DataRow row = gridViewCariler.GetFocusedDataRow();
			btnEditOzelKod.Text = row["OZELKOD"].ToString();
			txtCariHID.Text = row["CARIHID"].ToString();
			txtCariAdi.Text = row["ADI"].ToString();
			MusteriID = row["CARIID"].ToString();
			grpCariSecim.Visible = false;
			pnlAna.Enabled = true;
		}
		else
		{
			MessageBox.Show("Herhangi bir değer seçmeyiniz.", "Dravidor", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}
	void EmptyButtonHandler(object sender, ButtonPressedEventArgs e)
	{
	}
	void yakitSecim_ButtonPressed(object sender, ButtonPressedEventArgs e)
	{
		// Only active fuels are offered. The select button is enabled only if there are any.
		gridYakitlar.DataSource = yakitlar.aktifYakitlar();
		if (gridViewYakitlar.RowCount != 0)
		{
			btnYakitSec.Enabled = true;
		}
		else
		{
			btnYakitSec.Enabled = false;
		}
		pnlAna.Enabled = false;
		grpYakitSecim.Left = 167;
		grpYakitSecim.Top = 147;
		grpYakitSecim.Visible = true;
	}
	void btnYakitIptal_Click(object sender, EventArgs e)
	{
		grpYakitSecim.Visible = false;
		pnlAna.Enabled = true;
	}
	public void gridVeresiyeFisYukle(Veresiye myR)
	{
		// Rebinds the grid to the same list object and refreshes it so the new line shows. Other
		// code can call this to add a line from outside the pickers.
		veresiyeListesi.Add(myR);
		gridVeresiyeFis.DataSource = veresiyeListesi;
		gridVeresiyeFis.RefreshDataSource();
	}
	void btnYakitSec_Click(object sender, EventArgs e)
	{
		if (gridViewYakitlar.SelectedRowsCount != 0)
		{
			DataRow row = gridViewYakitlar.GetFocusedDataRow();
			Veresiye myR = new Veresiye();
			// The new line holds only code, name and unit price; quantity and amount are filled in
			// later on the grid.
			myR.YakitKodu = Convert.ToByte(row["YAKITKODU"].ToString());
			myR.YakitAdi = row["YAKITADI"].ToString();
			myR.BirimFiyat = Convert.ToDecimal(row["BIRIMFIYAT"].ToString());
			gridVeresiyeFisYukle(myR);
			grpYakitSecim.Visible = false;
			pnlAna.Enabled = true;
		}
		else
		{
			MessageBox.Show("Herhangi bir değer seçmeyiniz.", "Dravidor", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}
	void secim_ButtonPressed(object sender, ButtonPressedEventArgs e)
	{
		// Loads no data; the button state follows whatever the selection grid already holds.
		if (gridViewSecim.RowCount != 0)
		{
			btnSec.Enabled = true;
		}
		else
		{
			btnSec.Enabled = false;
		}
		pnlAna.Enabled = false;
		grpSecim.Left = 235;
		grpSecim.Top = 147;
		grpSecim.Enabled = true;
		grpSecim.Visible = true;
	}
	void btnSecimIptal_Click(object sender, EventArgs e)
	{
		grpSecim.Visible = false;
		pnlAna.Enabled = true;
	}
	void btnKapat_Click(object sender, EventArgs e)
	{
		FindForm().Close();
	}
	void EmptyHandler2(object sender, EventArgs e)
	{
	}
	void btnSil_Click(object sender, EventArgs e)
	{
		// The blank new row can't be removed, so it is skipped.
		if (dgvVeresiye.CurrentRow != null && !dgvVeresiye.CurrentRow.IsNewRow)
		{
			dgvVeresiye.Rows.Remove(dgvVeresiye.CurrentRow);
		}
	}
	/// <summary>
	/// Takes the focused line off the list that the picked sales and fuels are added to.
	/// </summary>
	void barButtonItem11_Click(object sender, EventArgs e)
	{
		veresiyeListesi.Remove((Veresiye)gridViewVeresiyeFis.GetFocusedRow());
		// The grid is bound to a plain List, so it only shows the removal after an explicit
		// refresh.
		gridVeresiyeFis.RefreshDataSource();
	}
	void gridViewVeresiyeFis_CellValueChanging(object sender, CellValueChangedEventArgs e)
	{
	}
	void gridViewVeresiyeFis_CellValueChanged(object sender, CellValueChangedEventArgs e)
	{
		if (gridViewVeresiyeFis.RowCount != 0)
		{
			// Works on the focused line, which is the object in veresiyeListesi itself, so the
			// change lands in that list.
			Veresiye myR = (Veresiye)gridViewVeresiyeFis.GetFocusedRow();
			decimal birimFiyat = myR.BirimFiyat;
			if (birimFiyat.ToString() != "")
			{
				if (e.Column.ToString() == "MIKTAR")
				{
					// Editing the quantity recomputes the amount; for example 2 × 25 = 50.
					myR.Tutar = myR.Miktar * myR.BirimFiyat;
				}
				else if (e.Column.ToString() == "TUTAR")
				{
					// Editing the amount derives the quantity; for example 50 / 25 = 2. A unit
					// price of 0 makes this division throw DivideByZeroException.
					myR.Miktar = myR.Tutar / myR.BirimFiyat;
				}
			}
		}
	}
}
}
