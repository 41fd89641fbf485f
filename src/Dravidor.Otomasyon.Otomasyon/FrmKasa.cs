/*
 * Shows cash registers as a tree loaded from a database and lets the user add, edit, view, delete
 * and move between them. kasalistele reads connection settings, opens a KasalarDataContext and
 * builds the tree through the recursive NodeEkle. Each node's key carries the register GUID, and
 * the handlers recover it with Boslukcıkar to query Kasa and fill FrmKasaKayit dialogs. Handlers
 * share the selected register through the static id field and rebuild the tree after every dialog
 * closes. A side panel made in Load holds an ECPanel whose grid is rebound on each selection, and
 * function keys on the hosting form trigger the button handlers.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Otomasyon.Properties;
using Dravidor.Otomasyon.Servis;
using Size = System.Drawing.Size;
using Point = System.Drawing.Point;
using Keys = System.Windows.Forms.Keys;
using System.Drawing;
using DevExpress.XtraEditors;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Lays out the register tree on the left, the side panel beside it, and three DevExpress
    /// button strips at the top and bottom.
    /// </summary>
    public class FrmKasa : UserControl
    {
        /// <summary>
        /// Replaced on every kasalistele call, so the settings file is read again on each refresh.
        /// </summary>
        private DosyaIslemleri _dosya;
        /// <summary>
        /// Data-access object for single-register lookup by GUID, child lookup and deletion.
        /// </summary>
        private Kasa _VeriIslem;
        /// <summary>
        /// Written only by the sub-register handlers, and holds the child code they propose in the
        /// dialog.
        /// </summary>
        private string _kasakodu;
        /// <summary>
        /// Not created by the designer; FrmKasa_Load builds it, and the toggle handlers remove it
        /// from Controls or add it back.
        /// </summary>
        private Panel panKasa;
        /// <summary>
        /// Static, so every instance and every other screen sees the same value: the selected
        /// register's GUID text, or an empty string before a top-level add.
        /// </summary>
        public static string id;

        /// <summary>
        /// Owns the context menu and image list, which are created with this container and released
        /// in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TreeView treeView1;
        private ImageList imageList1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem kasaEkleToolStripMenuItem;
        private ToolStripMenuItem altKasaEkleToolStripMenuItem;
        private PanelControl panelControl1;
        private SimpleButton btnAltKasaEkle;
        private SimpleButton btnKasaOzellikleri;
        private SimpleButton btnKasaEkle;
        private SimpleButton btnKasaSil;
        private SimpleButton btnDuzenle;
        private PanelControl panelControl2;
        private SimpleButton btnSonEleman;
        private SimpleButton btnIlkEleman;
        private SimpleButton btnAsagi;
        private SimpleButton btnYukarı;
        private SimpleButton btnYenile;
        private PanelControl panelControl3;
        private SimpleButton btnKapat;

        public FrmKasa()
        {
            // Runs before InitializeComponent, so none of the designer child controls exist yet
            // when it is called.
            General.FontChange(this);
            _VeriIslem = new Kasa();
            _kasakodu = "";
            InitializeComponent();
        }

        #region methodlar
        /// <summary>
        /// Rebuilds the whole tree from the database. Every handler that opens a dialog or deletes
        /// a register calls this afterwards, so new nodes start collapsed and the previous
        /// selection is not kept.
        /// </summary>
        private void kasalistele()
        {
            // DosyaOku must return at least four entries, or indexing the ArrayList below throws
            // ArgumentOutOfRangeException.
            _dosya = new DosyaIslemleri("Veritabani");
            ArrayList dosyaoku = _dosya.DosyaOku();

            try
            {
                // BeginUpdate stops repainting while the tree is rebuilt; the finally makes
                // EndUpdate run even if loading throws, so the tree is never left frozen.
                treeView1.BeginUpdate();
                // Clearing inside the update block means the emptied tree and the refilled tree
                // are painted only once.
                treeView1.Nodes.Clear();

                // The connection string is assembled from the first four entries of the settings
                // file: server, catalog, user ID and password, in that order.
                using (KasalarDataContext dt =
                    new KasalarDataContext("Data Source= " + dosyaoku[0] + ";Initial Catalog= " + dosyaoku[1] +
                                          ";User ID=" + dosyaoku[2] + " ;Password=" + dosyaoku[3]))
                {
                    // Only root registers are fetched here; NodeEkle walks each one's child
                    // collection, so the whole tree is built while the data context is still open.
                    dt.Kasalars.Roots().ForEach(kasa => NodeEkle(kasa));
                }

            }
            finally
            {
                treeView1.EndUpdate();

            }
            // Gives the tree keyboard focus after each rebuild, so the arrow and function keys act
            // on it straight away.
            treeView1.Select();
        }

        private string Boslukcıkar(string a)
        {
            // Removes every " - " in the string, which only restores the GUID because GUID text
            // contains no " - " sequence.
            return a.Replace(" - ", "");
        }

        /// <summary>
        /// Builds a node key. For a GUID g the key is " - " followed by g in the default hyphenated
        /// format, and Boslukcıkar turns that key back into text that new Guid(...) accepts.
        /// </summary>
        private string Textolustur(Guid id)
        {
            return " - " + id;
        }

        /// <summary>
        /// Depth-first search by node key; returns the first match in pre-order, or null when
        /// nothing under this node has that key.
        /// </summary>
        private TreeNode NodeBul(TreeNode node, string text)
        {
            // Matches on Name, the GUID key, not on the visible code-and-name text.
            if (node.Name == text)
                return node;
            foreach (TreeNode tn in node.Nodes)
            {
                TreeNode olus = NodeBul(tn, text);
                if (olus != null)
                {
                    return olus;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds one register and then all its descendants, depth first. The display text is the
        /// code, a space, then the name, and the edit handlers later split a parent's text on
        /// spaces to get these back.
        /// </summary>
        private void NodeEkle(Kasalar kasa, TreeNode parent = null)
        {
            TreeNode current;
            if (parent == null)
            {
                // The node key is " - " plus the register GUID and Boslukcıkar strips that prefix
                // again, so both must change together or the Guid parse in the handlers fails.
                current = treeView1.Nodes.Add(Textolustur(kasa.KasaID), kasa.KasaKodu + " " + kasa.KasaAdi);
            }
            else
            {
                current = parent.Nodes.Add(Textolustur(kasa.KasaID), kasa.KasaKodu + " " + kasa.KasaAdi);
            }
            // Children are read through the entity's association, which needs the data context
            // from kasalistele to still be undisposed.
            kasa.Kasalars.ToList().ForEach(kLoop => NodeEkle(kLoop, current));
        }

        /// <summary>
        /// Searches every root in turn and returns the first node whose key equals terim, or null
        /// if none does.
        /// </summary>
        private TreeNode TreeveiAra(string terim)
        {
            TreeNode theNode;
            foreach (TreeNode mainNode in treeView1.Nodes)
            {
                theNode = NodeBul(mainNode, terim);
                if (theNode != null)
                    return theNode;
            }
            return null;
        }

        #endregion
        #region olaylar

        private void PanelGosterGizle_Click(object sender, EventArgs e)
        {
            // The side panel is removed from Controls when hidden and added back when shown,
            // rather than only being toggled visible.
            panKasa.Visible = !panKasa.Visible;
            if (!panKasa.Visible)
            {
                this.Controls.Remove(panKasa);
            }
            else
                this.Controls.Add(panKasa);
        }

        /// <summary>
        /// Runs once, when the control is first shown.
        /// </summary>
        private void FrmKasa_Load(object sender, EventArgs e)
        {
            // The panel must exist before kasalistele runs, because AfterSelect enumerates its
            // controls.
            panKasa = new Panel();
            // The side panel sits just right of the tree, at an offset of 317 pixels across and 3
            // up.
            panKasa.Location = new Point(treeView1.Location.X + 317, treeView1.Location.Y - 3);
            panKasa.Name = "Otomasyon";
            panKasa.Size = new Size(405, 383);
            panKasa.TabIndex = 1;
            panKasa.Visible = true;
            // The panel holds exactly one ECPanel, the child that AfterSelect rebinds.
            panKasa.Controls.Add(new ECPanel());
            this.Controls.Add(panKasa);
            kasalistele();
            // The handler is attached to the hosting form, so shortcuts fire wherever focus is
            // inside it; this needs the control to be on a form by the time Load runs.
            btnKasaEkle.FindForm().KeyDown += FrmKasa_KeyDown;
        }

        /// <summary>
        /// Runs for keys that reach the hosting form. Several keys are checked on purpose, so F2
        /// dispatches on Shift, and the other keys each map to one button.
        /// </summary>
        private void FrmKasa_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F2 adds a top-level register, while F2 without Shift adds a sub register.
            if (e.KeyCode == Keys.F2 && e.Shift) btnKasaEkle.PerformClick();
            if (e.KeyCode == Keys.F2 && !e.Shift) btnAltKasaEkle.PerformClick();
            // F5 runs the delete handler, which removes the selected register without asking for
            // confirmation.
            if (e.KeyCode == Keys.F5) btnKasaSil.PerformClick();
            switch (e.KeyCode)
            {
                case Keys.F3:
                    btnDuzenle.PerformClick();
                    break;
                case Keys.F10:
                    btnYenile.PerformClick();
                    break;
            }
            switch (e.KeyCode)
            {
                case Keys.Up:
                    btnYukarı.PerformClick();
                    break;
                case Keys.Down:
                    btnAsagi.PerformClick();
                    break;
            }
        }


        /// <summary>
        /// Fires after every selection change, including selections made by the navigation buttons.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode tn = treeView1.SelectedNode;
            // The static id holds the selected register's GUID text so other screens can read
            // which register is current.
            id = Boslukcıkar(tn.Name);
            DataRow dr;



            // The grid is bound to the row's whole table, so what it shows depends on how many
            // rows KasaListFromKey puts in that table.
            dr = _VeriIslem.KasaListFromKey(new Guid(id));
            // Every control in panKasa is cast to ECPanel, so anything else added to that panel
            // throws here.
            foreach (Control ct in panKasa.Controls)
            {
                ((ECPanel)ct).vGridControl.DataSource = dr.Table;
            }

        }

        /// <summary>
        /// Proposes the next child code under the selected register and opens the entry dialog
        /// prefilled with that code and the parent's code and name.
        /// </summary>
        private void btnAltKasaEkle_Click(object sender, EventArgs e)
        {
            // The dialog is created before the selection check, which is why the no-selection path
            // disposes it.
            Form frm = General.CreateForm(new FrmKasaKayit(), "Alt Kasa Ekle", 277, 320);

            TreeNode tn = treeView1.SelectedNode;
            if (tn == null) { frm.Dispose(); return; }
            id = Boslukcıkar(tn.Name);
            // After the loop, nokta holds the number of dots in the parent code, which is also the
            // index of its last segment.
            int nokta = 0;

            // Child rows, each read through column 0 as the child's full code.
            DataTable dtgelen = _VeriIslem.NodesFromID(new Guid(id));
            // Column 1 of this row is the register code and column 2 its name.
            DataRow dr = _VeriIslem.KasaListFromKey(new Guid(id));
            String numarasi;

            //dr.ItemArray[1] : kasakodu
            //kasakodunda nokta sayisına bak

            for (int i = 0; i < dr.ItemArray[1].ToString().Length; i++)
            {
                if (dr.ItemArray[1].ToString()[i] == '.')
                {
                    nokta++;
                }
            }

            // The last dotted segment of the parent code sets the digit width for its children.
            // For parent code "01.003", nokta is 1, the segment is "003" and numarasi becomes
            // "D3".
            numarasi = dr.ItemArray[1].ToString().Split('.')[nokta];
            // A "D" format pads but never truncates. With "D3", 7 becomes "007" and 1000 stays
            // "1000".
            numarasi = "D" + numarasi.Length;

            //eğer treenode childı 0 ise 1. çocuğu oluşturacak.
            if (dtgelen.Rows.Count > 0)
            {
                ArrayList numaralar = new ArrayList();
                foreach (DataRow drnumaralar in dtgelen.Rows)
                {
                    // The child code's segment at index nokta+1 is the number under this parent;
                    // each child code must have one more dotted segment than the parent, and a
                    // non-numeric segment makes Convert.ToInt32 throw.
                    numaralar.Add(Convert.ToInt32(drnumaralar.ItemArray[0].ToString().Split('.')[nokta + 1]));
                }

                // The ArrayList holds boxed ints, so the default comparer sorts them numerically
                // and the last element is the maximum.
                numaralar.Sort();
                // The next child number is the largest existing one plus one, so gaps left by
                // deletions are not refilled. For children numbered 1, 2 and 5 with format "D3",
                // the new code is "006".
                _kasakodu =
                    (Convert.ToInt32(numaralar[numaralar.Count - 1]) + 1).ToString(numarasi);
            }
            else
            {
                // With no children the first child is numbered 1, padded to the parent segment's
                // width, for example "001" under "D3".
                _kasakodu = (1).ToString(numarasi);
            }

            //kasakoduna geçir.

            foreach (Control ct in frm.Controls)
            {
                ((FrmKasaKayit)ct).TxtUstKasaKodu.Text = dr.ItemArray[1].ToString();
                ((FrmKasaKayit)ct).TxtUstKasaAdi.Text = dr.ItemArray[2].ToString();
                ((FrmKasaKayit)ct).TxtKasaKodu.Text = _kasakodu;
            }

            // The tree is rebuilt after the dialog closes, whatever the user did in it, so saved
            // changes show up.
            frm.ShowDialog();
            treeView1.Nodes.Clear();
            kasalistele();
        }

        /// <summary>
        /// Prefills the entry dialog with the selected register's own fields, plus its parent's
        /// code and name when it has one.
        /// </summary>
        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            // Unlike the other dialog handlers, this one has no check for an empty selection
            // before reading tn.Name.
            Form frm = General.CreateForm(new FrmKasaKayit(), "Kasa Özellikleri", 300, 300);
            TreeNode tn = treeView1.SelectedNode;
            id = Boslukcıkar(tn.Name);

            DataRow dr = _VeriIslem.KasaListFromKey(new Guid(id));
            DataTable dtgelen = _VeriIslem.NodesFromID(new Guid(id));

            foreach (Control ct in frm.Controls)
            {
                // Column 4 is tested as the parent reference: when it is non-empty, the parent's
                // code and name are taken from the parent node's text, split on spaces.
                if (dr.ItemArray[4].ToString() != "")
                {
                    ((FrmKasaKayit)ct).TxtUstKasaKodu.Text = treeView1.SelectedNode.Parent.Text.ToString().Split(' ')[0];
                    ((FrmKasaKayit)ct).TxtUstKasaAdi.Text = treeView1.SelectedNode.Parent.Text.ToString().Split(' ')[1];
                }
                else
                {
                    ((FrmKasaKayit)ct).TxtUstKasaKodu.Text = "";
                    ((FrmKasaKayit)ct).TxtUstKasaAdi.Text = "";
                }
                ((FrmKasaKayit)ct).TxtKasaKodu.Text = dr.ItemArray[1].ToString();
                ((FrmKasaKayit)ct).TxtKasaAdi.Text = dr.ItemArray[2].ToString();
                ((FrmKasaKayit)ct).cbKasaSorumlusu.Text = dr.ItemArray[3].ToString();
            }

            frm.ShowDialog();

            treeView1.Nodes.Clear();
            kasalistele();
        }

        /// <summary>
        /// Deletes the selected register by GUID, then reloads the tree so the removed node
        /// disappears.
        /// </summary>
        private void btnKasaSil_Click(object sender, EventArgs e)
        {
            TreeNode tn = treeView1.SelectedNode;
            if (tn == null) return;
            id = Boslukcıkar(tn.Name);
            _VeriIslem.KasaSil(new Guid(id));
            // Rebuilding from the database also drops any other rows that KasaSil removed along
            // with this one.
            treeView1.Nodes.Clear();
            kasalistele();
        }

        /// <summary>
        /// Reloads the tree from the database. F10 triggers it through btnYenile.
        /// </summary>
        private void btnYenile_Click(object sender, EventArgs e)
        {
            treeView1.Nodes.Clear();
            kasalistele();
        }

        /// <summary>
        /// Toggles the side panel in the same way as PanelGosterGizle_Click.
        /// </summary>
        private void btnAnaSayfa_Click(object sender, EventArgs e)
        {
            panKasa.Visible = !panKasa.Visible;
            if (!panKasa.Visible)
            {
                this.Controls.Remove(panKasa);
            }
            else
                this.Controls.Add(panKasa);
        }

        /// <summary>
        /// The tree's "Kasa Ekle" context menu item runs this handler. The button of the same name
        /// runs Duzenle_Click instead, which does the same with a 277 by 320 dialog.
        /// </summary>
        private void btnKasaEkle_Click(object sender, EventArgs e)
        {
            // An empty id tells the entry dialog that the new register has no parent, making it a
            // top-level register.
            id = "";
            Form frm = General.CreateForm(new FrmKasaKayit(), "Kasa Ekleme", 300, 300);
            frm.ShowDialog();
            treeView1.Nodes.Clear();
            kasalistele();
        }

        /// <summary>
        /// The "Alt Kasa Ekle" context menu item runs this handler. It repeats btnAltKasaEkle_Click
        /// step for step, but with a 300 by 300 dialog.
        /// </summary>
        private void btnKasaDuzenle_Click(object sender, EventArgs e)
        {
            Form frm = General.CreateForm(new FrmKasaKayit(), "Alt Kasa Ekle", 300, 300);
            TreeNode tn = treeView1.SelectedNode;
            if (tn == null) { frm.Dispose(); return; }
            id = Boslukcıkar(tn.Name);

            int nokta = 0;

            DataTable dtgelen = _VeriIslem.NodesFromID(new Guid(id));
            DataRow dr = _VeriIslem.KasaListFromKey(new Guid(id));
            String numarasi;

            //dr.ItemArray[1] : kasakodu
            //kasakodunda nokta sayisına bak

            for (int i = 0; i < dr.ItemArray[1].ToString().Length; i++)
            {
                if (dr.ItemArray[1].ToString()[i] == '.')
                {
                    nokta++;
                }
            }

            // Same width rule as in btnAltKasaEkle_Click: the width of the last segment of the
            // parent code sets the padding of the child number.
            numarasi = dr.ItemArray[1].ToString().Split('.')[nokta];
            numarasi = "D" + numarasi.Length;

            //eğer treenode childı 0 ise 1. çocuğu oluşturacak.
            if (dtgelen.Rows.Count > 0)
            {
                ArrayList numaralar = new ArrayList();
                foreach (DataRow drnumaralar in dtgelen.Rows)
                {
                    numaralar.Add(Convert.ToInt32(drnumaralar.ItemArray[0].ToString().Split('.')[nokta + 1]));
                }

                numaralar.Sort();
                _kasakodu =
                    (Convert.ToInt32(numaralar[numaralar.Count - 1]) + 1).ToString(numarasi);
            }
            else
            {
                _kasakodu = (1).ToString(numarasi);
            }

            //kasakoduna geçir.



            foreach (Control ct in frm.Controls)
            {
                ((FrmKasaKayit)ct).TxtUstKasaKodu.Text = dr.ItemArray[1].ToString();
                ((FrmKasaKayit)ct).TxtUstKasaAdi.Text = dr.ItemArray[2].ToString();
                ((FrmKasaKayit)ct).TxtKasaKodu.Text = _kasakodu;
            }

            frm.ShowDialog();
            treeView1.Nodes.Clear();
            kasalistele();
        }

        /// <summary>
        /// Toggles the side panel in the same way as PanelGosterGizle_Click.
        /// </summary>
        private void btnKasaDegistir_Click(object sender, EventArgs e)
        {
            panKasa.Visible = !panKasa.Visible;
            if (!panKasa.Visible)
            {
                this.Controls.Remove(panKasa);
            }
            else
                this.Controls.Add(panKasa);
        }

        /// <summary>
        /// Moves the selection one visible node up. Up arrow triggers it through FrmKasa_KeyDown.
        /// </summary>
        private void btnYukarı_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null) return;
            // Moves to the previous visible node, stopping at the topmost node shown in the view.
            if (treeView1.SelectedNode != treeView1.TopNode)
            {
                // PrevVisibleNode skips nodes hidden inside collapsed parents.
                TreeNode tnsec = treeView1.SelectedNode.PrevVisibleNode;
                treeView1.SelectedNode = tnsec;
                treeView1.Focus();
            }
        }

        /// <summary>
        /// Moves the selection one visible node down. Down arrow triggers it through
        /// FrmKasa_KeyDown.
        /// </summary>
        private void btnAsagi_Click(object sender, EventArgs e)
        {
            TreeNode tn = treeView1.SelectedNode;
            if (tn == null) return;
            // LastNode is the selected node's own last child, so this compares the selection with
            // its child, not with the end of the tree.
            if (treeView1.SelectedNode != tn.LastNode)
            {
                TreeNode tnsec = treeView1.SelectedNode.NextVisibleNode;
                // At the last visible node NextVisibleNode is null, so the selection stays where
                // it is.
                if (tnsec != null) treeView1.SelectedNode = tnsec;
                treeView1.Focus();
            }
        }

        /// <summary>
        /// The btnKasaEkle button runs this handler, so Shift+F2 lands here. It clears id before
        /// opening the dialog, as btnKasaEkle_Click does.
        /// </summary>
        private void Duzenle_Click(object sender, EventArgs e)
        {
            id = "";
            Form frm = General.CreateForm(new FrmKasaKayit(), "Kasa Ekleme", 277, 320);
            frm.ShowDialog();
            treeView1.Nodes.Clear();
            kasalistele();
        }

        /// <summary>
        /// The btnDuzenle button runs this handler, so F3 lands here. It fills the dialog for
        /// editing as btnDuzenle_Click does, but returns early when nothing is selected and uses a
        /// 277 by 320 size.
        /// </summary>
        private void AltKasaEkle_Click(object sender, EventArgs e)
        {
            Form frm = General.CreateForm(new FrmKasaKayit(), "Kasa Özellikleri", 277, 320);
            TreeNode tn = treeView1.SelectedNode;
            if (tn == null) { frm.Dispose(); return; }
            id = Boslukcıkar(tn.Name);

            DataRow dr = _VeriIslem.KasaListFromKey(new Guid(id));
            DataTable dtgelen = _VeriIslem.NodesFromID(new Guid(id));

            foreach (Control ct in frm.Controls)
            {
                // When column 4 is non-empty the selected node is expected to have a parent node
                // in the tree, because the parent's text supplies the code and name. For parent
                // text "01 Merkez", the code is "01" and the name is "Merkez".
                if (dr.ItemArray[4].ToString() != "")
                {
                    ((FrmKasaKayit)ct).TxtUstKasaKodu.Text = treeView1.SelectedNode.Parent.Text.ToString().Split(' ')[0];
                    ((FrmKasaKayit)ct).TxtUstKasaAdi.Text = treeView1.SelectedNode.Parent.Text.ToString().Split(' ')[1];
                }
                else
                {
                    ((FrmKasaKayit)ct).TxtUstKasaKodu.Text = "";
                    ((FrmKasaKayit)ct).TxtUstKasaAdi.Text = "";
                }
                ((FrmKasaKayit)ct).TxtKasaKodu.Text = dr.ItemArray[1].ToString();
                ((FrmKasaKayit)ct).TxtKasaAdi.Text = dr.ItemArray[2].ToString();
                ((FrmKasaKayit)ct).cbKasaSorumlusu.Text = dr.ItemArray[3].ToString();
            }

            frm.ShowDialog();
            treeView1.Nodes.Clear();
            kasalistele();
        }

        /// <summary>
        /// The btnKapat button runs this handler.
        /// </summary>
        private void Kapat_Click(object sender, EventArgs e)
        {
            // Closes the whole hosting form, not just this control.
            FindForm().Close();
        }

        /// <summary>
        /// The btnKasaOzellikleri button runs this handler. It shows the selected register
        /// read-only, with the save button and every input disabled after they are filled.
        /// </summary>
        private void Degistir_Click(object sender, EventArgs e)
        {
            Form frm = General.CreateForm(new FrmKasaKayit(), "Kasa Özellikleri", 277, 320);
            TreeNode tn = treeView1.SelectedNode;
            if (tn == null) { frm.Dispose(); return; }
            id = Boslukcıkar(tn.Name);

            DataRow dr = _VeriIslem.KasaListFromKey(new Guid(id));
            DataTable dtgelen = _VeriIslem.NodesFromID(new Guid(id));

            foreach (Control ct in frm.Controls)
            {
                if (dr.ItemArray[4].ToString() != "")
                {
                    ((FrmKasaKayit)ct).TxtUstKasaKodu.Text = treeView1.SelectedNode.Parent.Text.ToString().Split(' ')[0];
                    ((FrmKasaKayit)ct).TxtUstKasaAdi.Text = treeView1.SelectedNode.Parent.Text.ToString().Split(' ')[1];
                }
                else
                {
                    ((FrmKasaKayit)ct).TxtUstKasaKodu.Text = "";
                    ((FrmKasaKayit)ct).TxtUstKasaAdi.Text = "";
                }
                ((FrmKasaKayit)ct).TxtKasaKodu.Text = dr.ItemArray[1].ToString();
                ((FrmKasaKayit)ct).TxtKasaAdi.Text = dr.ItemArray[2].ToString();
                ((FrmKasaKayit)ct).cbKasaSorumlusu.Text = dr.ItemArray[3].ToString();
                ((FrmKasaKayit)ct).BtnKasaKaydet.Enabled = false;
                ((FrmKasaKayit)ct).TxtKasaAdi.Enabled = false;
                ((FrmKasaKayit)ct).TxtKasaKodu.Enabled = false;
                ((FrmKasaKayit)ct).TxtUstKasaAdi.Enabled = false;
                ((FrmKasaKayit)ct).TxtUstKasaKodu.Enabled = false;
                ((FrmKasaKayit)ct).cbKasaSorumlusu.Enabled = false;
                ((FrmKasaKayit)ct).chkEdit.Enabled = false;
            }

            // The tree is still rebuilt after this view, although the dialog's save button is
            // disabled.
            frm.ShowDialog();

            treeView1.Nodes.Clear();
            kasalistele();
        }

        /// <summary>
        /// Selects the first root. The AfterSelect handler then rebinds the side panel grid.
        /// </summary>
        private void IlkEleman_Click(object sender, EventArgs e)
        {
            if (treeView1.Nodes.Count > 0)
            {
                // Jumps to the first register in the tree.
                TreeNode tnsec = treeView1.Nodes[0];
                treeView1.SelectedNode = tnsec;
                treeView1.Focus();
            }
        }

        /// <summary>
        /// For a last root A whose last child is A2, and A2's last child is A2b, the loop stops at
        /// A2b because A2b has no children.
        /// </summary>
        private void SonEleman_Click(object sender, EventArgs e)
        {
            if (treeView1.Nodes.Count > 0)
            {
                // Jumps to the last register in the tree, the deepest last node under the last root.
                TreeNode tnsec = treeView1.Nodes[treeView1.Nodes.Count - 1];
                while (tnsec.LastNode != null) tnsec = tnsec.LastNode;
                treeView1.SelectedNode = tnsec;
                treeView1.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when disposing. Child controls still in Controls are
        /// released by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. The wiring is not one-to-one by name:
        /// btnKasaEkle runs Duzenle_Click, btnDuzenle runs AltKasaEkle_Click, btnKasaOzellikleri
        /// runs Degistir_Click, and the two context menu items run btnKasaEkle_Click and
        /// btnKasaDuzenle_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKasa));
            this.treeView1 = new TreeView();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.kasaEkleToolStripMenuItem = new ToolStripMenuItem();
            this.altKasaEkleToolStripMenuItem = new ToolStripMenuItem();
            this.imageList1 = new ImageList(this.components);
            this.panelControl1 = new PanelControl();
            this.panelControl2 = new PanelControl();
            this.btnSonEleman = new SimpleButton();
            this.btnIlkEleman = new SimpleButton();
            this.btnAsagi = new SimpleButton();
            this.btnYukarı = new SimpleButton();
            this.panelControl3 = new PanelControl();
            this.btnKapat = new SimpleButton();
            this.btnYenile = new SimpleButton();
            this.btnAltKasaEkle = new SimpleButton();
            this.btnKasaOzellikleri = new SimpleButton();
            this.btnKasaEkle = new SimpleButton();
            this.btnKasaSil = new SimpleButton();
            this.btnDuzenle = new SimpleButton();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeView1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new Point(0, 36);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 1;
            this.treeView1.Size = new Size(320, 380);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.kasaEkleToolStripMenuItem,
            this.altKasaEkleToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(141, 48);
            // 
            // kasaEkleToolStripMenuItem
            // 
            this.kasaEkleToolStripMenuItem.Name = "kasaEkleToolStripMenuItem";
            this.kasaEkleToolStripMenuItem.Size = new Size(140, 22);
            this.kasaEkleToolStripMenuItem.Text = "Kasa Ekle";
            this.kasaEkleToolStripMenuItem.Click += new EventHandler(this.btnKasaEkle_Click);
            // 
            // altKasaEkleToolStripMenuItem
            // 
            this.altKasaEkleToolStripMenuItem.Name = "altKasaEkleToolStripMenuItem";
            this.altKasaEkleToolStripMenuItem.Size = new Size(140, 22);
            this.altKasaEkleToolStripMenuItem.Text = "Alt Kasa Ekle";
            this.altKasaEkleToolStripMenuItem.Click += new EventHandler(this.btnKasaDuzenle_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "kasa");
            this.imageList1.Images.SetKeyName(1, "kasasecili");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAltKasaEkle);
            this.panelControl1.Controls.Add(this.btnKasaOzellikleri);
            this.panelControl1.Controls.Add(this.btnKasaEkle);
            this.panelControl1.Controls.Add(this.btnKasaSil);
            this.panelControl1.Controls.Add(this.btnDuzenle);
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.LookAndFeel.SkinName = "Blue";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(726, 34);
            this.panelControl1.TabIndex = 3;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnSonEleman);
            this.panelControl2.Controls.Add(this.btnIlkEleman);
            this.panelControl2.Controls.Add(this.btnAsagi);
            this.panelControl2.Controls.Add(this.btnYukarı);
            this.panelControl2.Controls.Add(this.btnYenile);
            this.panelControl2.Location = new Point(0, 418);
            this.panelControl2.LookAndFeel.SkinName = "Blue";
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(726, 34);
            this.panelControl2.TabIndex = 12;
            // 
            // btnSonEleman
            // 
            this.btnSonEleman.ImageLocation = ImageLocation.TopLeft;
            this.btnSonEleman.Location = new Point(437, 2);
            this.btnSonEleman.LookAndFeel.SkinName = "Office 2007 Blue";
            this.btnSonEleman.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSonEleman.Name = "btnSonEleman";
            this.btnSonEleman.Size = new Size(143, 30);
            this.btnSonEleman.TabIndex = 14;
            this.btnSonEleman.ToolTip = "Son Eleman";
            this.btnSonEleman.Click += new EventHandler(this.SonEleman_Click);
            // 
            // btnIlkEleman
            // 
            this.btnIlkEleman.ImageLocation = ImageLocation.TopLeft;
            this.btnIlkEleman.Location = new Point(2, 2);
            this.btnIlkEleman.LookAndFeel.SkinName = "Office 2007 Blue";
            this.btnIlkEleman.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnIlkEleman.Name = "btnIlkEleman";
            this.btnIlkEleman.Size = new Size(143, 30);
            this.btnIlkEleman.TabIndex = 13;
            this.btnIlkEleman.ToolTip = "İlk Eleman";
            this.btnIlkEleman.Click += new EventHandler(this.IlkEleman_Click);
            // 
            // btnAsagi
            // 
            this.btnAsagi.ImageLocation = ImageLocation.TopLeft;
            this.btnAsagi.Location = new Point(292, 2);
            this.btnAsagi.LookAndFeel.SkinName = "Office 2007 Blue";
            this.btnAsagi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAsagi.Name = "btnAsagi";
            this.btnAsagi.Size = new Size(143, 30);
            this.btnAsagi.TabIndex = 7;
            this.btnAsagi.ToolTip = "Aşağı";
            this.btnAsagi.Click += new EventHandler(this.btnAsagi_Click);
            // 
            // btnYukarı
            // 
            this.btnYukarı.ImageLocation = ImageLocation.TopLeft;
            this.btnYukarı.Location = new Point(147, 2);
            this.btnYukarı.LookAndFeel.SkinName = "Office 2007 Blue";
            this.btnYukarı.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnYukarı.Name = "btnYukarı";
            this.btnYukarı.Size = new Size(143, 30);
            this.btnYukarı.TabIndex = 6;
            this.btnYukarı.ToolTip = "Yukarı";
            this.btnYukarı.Click += new EventHandler(this.btnYukarı_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnKapat);
            this.panelControl3.Location = new Point(0, 451);
            this.panelControl3.LookAndFeel.SkinName = "Blue";
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new Size(726, 34);
            this.panelControl3.TabIndex = 17;
            // 
            // btnKapat
            // 
            this.btnKapat.Image = Resources.YCikis28;
            this.btnKapat.ImageLocation = ImageLocation.TopLeft;
            this.btnKapat.Location = new Point(623, 2);
            this.btnKapat.LookAndFeel.SkinName = "Office 2007 Blue";
            this.btnKapat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new Size(100, 30);
            this.btnKapat.TabIndex = 12;
            this.btnKapat.ToolTip = "Kapat";
            this.btnKapat.Click += new EventHandler(this.Kapat_Click);
            // 
            // btnYenile
            // 
            this.btnYenile.Image = Resources.YKayitYenile28;
            this.btnYenile.Location = new Point(582, 2);
            this.btnYenile.LookAndFeel.SkinName = "Office 2007 Blue";
            this.btnYenile.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.Size = new Size(141, 30);
            this.btnYenile.TabIndex = 5;
            this.btnYenile.ToolTip = "Yenile";
            this.btnYenile.Click += new EventHandler(this.btnYenile_Click);
            // 
            // btnAltKasaEkle
            // 
            this.btnAltKasaEkle.Image = Resources.YAltKasaEkle28;
            this.btnAltKasaEkle.ImageLocation = ImageLocation.TopLeft;
            this.btnAltKasaEkle.Location = new Point(144, 2);
            this.btnAltKasaEkle.LookAndFeel.SkinName = "Office 2007 Blue";
            this.btnAltKasaEkle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAltKasaEkle.Name = "btnAltKasaEkle";
            this.btnAltKasaEkle.Size = new Size(140, 30);
            this.btnAltKasaEkle.TabIndex = 1;
            this.btnAltKasaEkle.ToolTip = "Alt Kasa Ekle";
            this.btnAltKasaEkle.Click += new EventHandler(this.btnAltKasaEkle_Click);
            // 
            // btnKasaOzellikleri
            // 
            this.btnKasaOzellikleri.Image = Resources.YKasaOzellikleri28;
            this.btnKasaOzellikleri.ImageLocation = ImageLocation.TopLeft;
            this.btnKasaOzellikleri.Location = new Point(570, 2);
            this.btnKasaOzellikleri.LookAndFeel.SkinName = "Office 2007 Blue";
            this.btnKasaOzellikleri.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKasaOzellikleri.Name = "btnKasaOzellikleri";
            this.btnKasaOzellikleri.Size = new Size(153, 30);
            this.btnKasaOzellikleri.TabIndex = 12;
            this.btnKasaOzellikleri.ToolTip = "Kasa Özellikleri";
            this.btnKasaOzellikleri.Click += new EventHandler(this.Degistir_Click);
            // 
            // btnKasaEkle
            // 
            this.btnKasaEkle.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.btnKasaEkle.Appearance.Options.UseFont = true;
            this.btnKasaEkle.Image = Resources.YKasaEkle28;
            this.btnKasaEkle.ImageLocation = ImageLocation.TopLeft;
            this.btnKasaEkle.Location = new Point(2, 2);
            this.btnKasaEkle.LookAndFeel.SkinName = "Office 2007 Blue";
            this.btnKasaEkle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKasaEkle.Name = "btnKasaEkle";
            this.btnKasaEkle.Size = new Size(140, 30);
            this.btnKasaEkle.TabIndex = 0;
            this.btnKasaEkle.ToolTip = "Kasa Ekle";
            this.btnKasaEkle.Click += new EventHandler(this.Duzenle_Click);
            // 
            // btnKasaSil
            // 
            this.btnKasaSil.Image = Resources.YKasaSil28;
            this.btnKasaSil.ImageLocation = ImageLocation.TopLeft;
            this.btnKasaSil.Location = new Point(286, 2);
            this.btnKasaSil.LookAndFeel.SkinName = "Office 2007 Blue";
            this.btnKasaSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKasaSil.Name = "btnKasaSil";
            this.btnKasaSil.Size = new Size(140, 30);
            this.btnKasaSil.TabIndex = 2;
            this.btnKasaSil.ToolTip = "Kasa Sil";
            this.btnKasaSil.Click += new EventHandler(this.btnKasaSil_Click);
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.Image = Resources.YKasaDuzenle28;
            this.btnDuzenle.ImageLocation = ImageLocation.TopLeft;
            this.btnDuzenle.Location = new Point(428, 2);
            this.btnDuzenle.LookAndFeel.SkinName = "Office 2007 Blue";
            this.btnDuzenle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.Size = new Size(140, 30);
            this.btnDuzenle.TabIndex = 4;
            this.btnDuzenle.ToolTip = "Kasa Düzenle";
            this.btnDuzenle.Click += new EventHandler(this.AltKasaEkle_Click);
            // 
            // FrmKasa
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.treeView1);
            this.Name = "FrmKasa";
            this.Size = new Size(729, 488);
            this.Load += new EventHandler(this.FrmKasa_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
