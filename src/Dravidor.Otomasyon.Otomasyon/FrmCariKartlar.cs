/*
 * Shows account records as a tree loaded from a database and drives add, sub-account, edit, view,
 * delete, list and movement dialogs from it. LoadCari reads the connection parts from a settings
 * file, opens a LINQ to SQL context and rebuilds the TreeView recursively. Each node built by
 * AddNode gets a Name made by KeyFromID from its record Guid, and the handlers turn it back with
 * IDFromKey, store it in the static id and fetch the row through the Cari object. The card and
 * list handlers open a dialog through General.CreateForm, fill it from that row by column
 * position, show it modally and then reload the whole tree. When built with an owner form,
 * AfterSelect caches the selected ID, code and name, and a double-click hands them to that owner
 * and closes the host form.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.Linq.SqlClient;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using System.Collections;
using System.Collections.Generic;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class FrmCariKartlar : System.Windows.Forms.UserControl
    {


        /// <summary>
        /// Set only by the constructor that takes it. When it is non-null, a double-click on a node
        /// passes the cached account values to this form and closes the host.
        /// </summary>
        private FrmGenelParametreler FrmGenelParametreler;
        /// <summary>
        /// Set only by the constructor that takes it. The double-click handler checks it only when
        /// FrmGenelParametreler is null.
        /// </summary>
        private FrmIrsaliyeListesi FrmIrsaliyeListesi;
        /// <summary>
        /// Created again on every LoadCari call and used only to read the connection settings file.
        /// </summary>
        private DosyaIslemleri Dosya;
        
        /// <summary>
        /// Data access object used by the handlers to fetch a record row or its child rows by Guid,
        /// or to delete a record.
        /// </summary>
        private Cari cari = new Cari();
        /// <summary>
        /// Holds the zero-padded running number computed for a new sub-account, such as "08". Only
        /// BtnAltCariYeni_Click writes and reads it.
        /// </summary>
        private string LastId = "";
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Static, so the last selected ID is shared by every open instance of this screen.
        /// </summary>
        public static string id;
        /// <summary>
        /// These three are filled from columns 0 to 2 of the selected row on every AfterSelect and
        /// read only by the double-click handler. They keep their last values until another node is
        /// selected.
        /// </summary>
        public string ParametreCariKOD;
        public string ParametreCariID;
        public string ParametreCariAdi;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton BtnAnaCariYeni;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private DevExpress.XtraEditors.SimpleButton BtnAltCariYeni;
        private DevExpress.XtraEditors.SimpleButton BtnCariDuzenle;
        private DevExpress.XtraEditors.SimpleButton BtnCariListe;
        private DevExpress.XtraEditors.SimpleButton BtnCariSil;
        private DevExpress.XtraEditors.SimpleButton BtnFatura;
        private System.Windows.Forms.ToolStripMenuItem CariHareketToolStripMenuItem;
        /// <summary>
        /// Every node in this tree has a Name in the KeyFromID format, which the handlers rely on
        /// to find the record behind a node.
        /// </summary>
        public System.Windows.Forms.TreeView treeListCari;
        private DevExpress.XtraEditors.SimpleButton BtnHareketGirisi;
        private DevExpress.XtraEditors.SimpleButton BtnCariOzellikleri;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnEkstre;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton BtnGelirGider;
        private DevExpress.XtraEditors.SimpleButton BtnBanka;
        private DevExpress.XtraEditors.SimpleButton BtnCekSenet;
        private System.Windows.Forms.ImageList imageList1;


        #region Structors
        /// <summary>
        /// With this constructor both owner fields stay null, so a double-click on a node does
        /// nothing.
        /// </summary>
        public FrmCariKartlar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens the screen as a picker for the general parameters form. A double-click returns the
        /// selected account there.
        /// </summary>
        public FrmCariKartlar(FrmGenelParametreler Frm)
        {
            InitializeComponent();
            FrmGenelParametreler = Frm;
        }
        /// <summary>
        /// Opens the screen as a picker for the waybill list form. It is used the same way as the
        /// other picker constructor.
        /// </summary>
        public FrmCariKartlar(FrmIrsaliyeListesi Frm)//İrsaliye Formu
        {
            InitializeComponent();
            FrmIrsaliyeListesi = Frm;

        }
        #endregion

        #region Form Load
        /// <summary>
        /// Builds the detail panel, fills the tree and hooks the shortcut keys. It runs once when
        /// the control is first shown.
        /// </summary>
        private void FrmCariKartlar_Load(object sender, EventArgs e)
        {
            // Lets the host form size itself to its contents, which include the detail panel added
            // below.
            this.FindForm().AutoSize = true;
            panel1 = new System.Windows.Forms.Panel();
            // The detail panel is placed 317 pixels to the right of the tree's left edge and 3
            // pixels above it.
            panel1.Location = new Point(treeListCari.Location.X + 317, treeListCari.Location.Y - 3);
            panel1.Name = "panel1";
            // The size is fixed here and not taken from the resource file like the designer
            // controls.
            panel1.Size = new Size(405, 383);
            panel1.TabIndex = 1;
            panel1.Visible = true;
            // panel1 must hold only ECPanel controls, because AfterSelect casts every child of
            // panel1 to ECPanel.
            panel1.Controls.Add(new ECPanel());
            this.Controls.Add(panel1);
            // The tree is filled only after panel1 and its ECPanel exist, because AfterSelect
            // binds data into that panel.
            LoadCari();
            // Also hooks the shortcuts on the host form, so key presses handled there reach this
            // control's shortcut logic too.
            BtnAnaCariYeni.FindForm().KeyDown += new KeyEventHandler(FrmCariKartlar_KeyDown);
        }
        #endregion

        #region Kısayol Tuşları
        /// <summary>
        /// Each shortcut calls PerformClick on a toolbar button, so it runs exactly the same
        /// handler as a mouse click on that button.
        /// </summary>
        private void FrmCariKartlar_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F2 is compared on KeyData, so the exact modifier set matters. The F3–F5 checks
            // below use KeyCode and fire with any modifier held.
            if (e.KeyData == (Keys.Shift | Keys.F2))
            {
                BtnAnaCariYeni.PerformClick();
            }
            // Matches plain F2 only. KeyData includes the modifiers, so Shift+F2 does not also
            // reach this branch and open the sub-account dialog.
            if (e.KeyData == Keys.F2)
            {
                BtnAltCariYeni.PerformClick();
            }
            // F5 deletes the selected account at once. Neither this handler nor BtnCariSil_Click
            // asks for confirmation.
            if (e.KeyCode == Keys.F5)
            {
                BtnCariSil.PerformClick();
            }
            if (e.KeyCode == Keys.F4)
            {
                BtnCariListe.PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                BtnCariDuzenle.PerformClick();
            }
        }
        #endregion



        #region TREE LIST

        /// <summary>
        /// Rebuilds the whole tree from the database. The handlers call it after every dialog, so
        /// it always reflects the stored data rather than patching single nodes.
        /// </summary>
        private void LoadCari()
        {
            // The settings file location comes from Utils. The file is read again on every reload,
            // so changes to it take effect at the next refresh.
            Dosya = new DosyaIslemleri(Utils.ElposCariDosyaDizinAdı);
            // DosyaOku returns the file's entries as an ArrayList. Only the first four are used,
            // to build the connection string below.
            ArrayList Veri = Dosya.DosyaOku();
            // The file entries are read in order: server, database, user, password. The file must
            // hold at least four entries, or the indexing throws.
            string connectionString = "Data Source=" + Veri[0] + ";Initial Catalog=" + Veri[1] + ";User ID=" + Veri[2] + ";Password=" + Veri[3];
            try
            {
                // BeginUpdate stops redraws while the whole tree is rebuilt. EndUpdate sits in
                // finally so drawing resumes even if the query throws.
                treeListCari.BeginUpdate();
                // Clearing here gives a fresh tree even when a caller has not cleared the nodes
                // first.
                treeListCari.Nodes.Clear();
                // The context is disposed when the block ends. AddNode reads each record's child
                // collection while the context is still open, so the whole recursion must finish
                // inside this block.
                using (CarilerDataContext Me = new CarilerDataContext(connectionString))
                {
                    // Roots() yields only the top-level records. AddNode then walks each one's
                    // children recursively.
                    Me.Carilers.Roots().ForEach(c => AddNode(c, null));
                }
            }
            finally
            {
                treeListCari.EndUpdate();
            }

            // Gives the tree input focus once it has been filled.
            treeListCari.Select();
            // Sorting is set after loading, so nodes are ordered by their text, which starts with
            // the code.
            treeListCari.Sorted = true;

        }
        /// <summary>
        /// Replace removes every occurrence of the prefix, not just a leading one. Keys built by
        /// KeyFromID contain it only once.
        /// </summary>
        public string IDFromKey(string Key)
        {
            // Inverse of KeyFromID: a node Name of "Cariler_<guid>" yields the guid text, which
            // callers pass to new Guid().
            return Key.Replace("Cariler" + "_", "");
        }
        /// <summary>
        /// The Guid is written in its default hyphenated form, so a key is "Cariler_" followed by
        /// the 36-character Guid text.
        /// </summary>
        public string KeyFromID(Guid ID)
        {
            // Every tree node's Name is built this way, so the selection handlers can recover the
            // record ID from the node alone.
            return "Cariler" + "_" + ID;
        }
        /// <summary>
        /// Recursive helper for FindNode. It checks the node itself first, so a matching root is
        /// returned without searching its children.
        /// </summary>
        public TreeNode NodeAfterKey(TreeNode Parent, string Key)
        {
            // Depth-first search. It returns the first node whose Name equals Key, or null when
            // the subtree has none.
            if (Parent.Name == Key) return Parent;
            foreach (TreeNode Node0 in Parent.Nodes)
            {
                // Returns as soon as one child's subtree gives a match, so later siblings are not
                // searched.
                TreeNode Result = NodeAfterKey(Node0, Key);
                if (Result != null)
                {
                    return Result;
                }
            }
            return null;
        }
        /// <summary>
        /// Adds one record as a root node when Parent is null, or as a child of Parent otherwise,
        /// and then recurses into its children.
        /// </summary>
        public void AddNode(Cariler c, TreeNode Parent)
        {
            TreeNode current = null;
            if (Parent == null)
            {
                // The node text is "code name". The edit and view handlers split the parent's text
                // on the first space to get the code and name back, so a code must not contain a
                // space.
                current = treeListCari.Nodes.Add(KeyFromID(c.CariID), c.CariKodu + " " + c.CariAdi);
            }
            else
            {
                current = Parent.Nodes.Add(KeyFromID(c.CariID), c.CariKodu + " " + c.CariAdi);
            }

            // The recursion goes as deep as the record hierarchy. Each child node is added under
            // the node just created.
            c.Carilers.ToList().ForEach(cLoop => AddNode(cLoop, current));
        }
        /// <summary>
        /// Looks up a node by its KeyFromID name across the whole tree, not only among the roots.
        /// </summary>
        public TreeNode FindNode(string Key)
        {
            // Searches every root in turn. It returns null when no node has the key.
            foreach (TreeNode Node0 in treeListCari.Nodes)
            {
                TreeNode Result = NodeAfterKey(Node0, Key);
                if (Result != null)
                {
                    return Result;
                }
            }
            return null;
        }
        #endregion


        #region TREELIST CONTEXT MENU ACTİONS


        #region Add Cari Button
        /// <summary>
        /// Ana Cari Seçilip Yeni Cari Kaydı Ekleme
        /// </summary>
        private void BtnAnaCariYeni_Click(object sender, EventArgs e)
        {
            // A main account has no parent, so the shared selected ID is cleared before the dialog
            // opens.
            id = "";
            // Opens a blank card for a new main account. The edit button is disabled because no
            // record exists yet.
            Form Frm = General.CreateForm(new FrmCariKart(), "Cari-Kayit Yeni Cari Kayıt", 420, 745);
            // The dialog created by General.CreateForm is expected to contain only the FrmCariKart
            // control. The same cast is made in the other handlers.
            foreach (var item in Frm.Controls)
            {
                ((FrmCariKart)item).BtnCariDuzelt.Enabled = false;
            }
            // ShowDialog blocks until the card is closed, so the reload below sees whatever the
            // card saved.
            Frm.ShowDialog();
            // The tree is rebuilt after the modal dialog closes, so any add, edit or delete done
            // in it is shown.
            treeListCari.Nodes.Clear();
            LoadCari();

        }
        #endregion

        #region TreeList SelectednodeChange
        private void treeListCari_AfterSelect(Object sender, TreeViewEventArgs e)
        {
            // Runs on every selection change, including those made by the navigation buttons, and
            // queries the database each time.
            TreeNode RootNode = treeListCari.SelectedNode;


            // Fills the Parametre fields that the double-click handler passes back to the calling
            // form.
            id = IDFromKey(RootNode.Name);
            // CariListFromKey returns a single DataRow for the Guid parsed from the node name. A
            // node name that is not in the KeyFromID format makes new Guid throw.
            var Lists = cari.CariListFromKey(new Guid(id));
            {
                // Column order of the row returned by CariListFromKey is relied on here and below:
                // 0 is the ID, 1 the code, 2 the name.
                ParametreCariID = Lists.ItemArray[0].ToString();
                ParametreCariKOD = Lists.ItemArray[1].ToString();
                ParametreCariAdi = Lists.ItemArray[2].ToString();
            }

            // The grid is bound to the whole table that the row belongs to, not to the single row.
            foreach (var item in panel1.Controls)
            {
                ((ECPanel)item).vGridControl.DataSource = Lists.Table;
            }
        }

        #endregion

        #region Add Cari Context Menu
        /// <summary>
        /// Alt Cari Seçilip Yeni Cari Kaydı Ekleme
        /// </summary>
        private void BtnAltCariYeni_Click(object sender, EventArgs e)
        {
            // A node must be selected, because the handler reads the selected node's Name before
            // anything else.
            Form Frm = General.CreateForm(new FrmCariKart(), "Cari-Kayit Yeni Cari Kayıt", 420, 745);


            TreeNode RootNode = treeListCari.SelectedNode;
            id = IDFromKey(RootNode.Name);
            // LastChild counts the dots in the parent code and so gives the index of the parent's
            // last code segment.
            var LastChild = 0;
            var Control = "";


            // Lists holds the parent's existing children, whose column 0 is read below as the
            // child code. Lists1 is the parent's own row.
            DataTable Lists = cari.NodesFromID(new Guid(id));
            DataRow Lists1 = cari.CariListFromKey(new Guid(id));
            string lastBranch;
            // The parent code, such as "120.01". Its dots and last segment decide how the child
            // number is placed and padded.
            string LengtChkc = Lists1.ItemArray[1].ToString();
            // The number of dots in the parent code gives the index of its last segment. A child
            // code has one more segment, at LastChild + 1.
            for (int e1 = 0; e1 < LengtChkc.Length; e1++)
            {
                if (LengtChkc[e1] == '.')
                {
                    LastChild = LastChild + 1;
                }

            }
            // The parent's last code segment sets the zero padding for the new child. For parent
            // "120.01", LastChild is 1, the segment is "01" and the format becomes "D2".
            lastBranch = (Lists1.ItemArray[1]).ToString().Split('.')[LastChild];
            var z = "D";
            // The padding width comes from the parent's last segment, not from the existing
            // children, so every child of "120.01" is padded to two digits.
            lastBranch = z + lastBranch.Length;

            // Finds the highest running number among the existing children, so a new child is
            // numbered after it.
            if (Lists.Rows.Count > 0)
            {
                ArrayList s = new ArrayList();
                foreach (DataRow dr in Lists.Rows)
                {
                    // The segment at LastChild + 1 of each existing child code is its running
                    // number. For children "120.01.003" and "120.01.007" under "120.01", this
                    // gives 3 and 7. A child code with fewer segments, or a non-numeric segment,
                    // throws here.
                    s.Add(Convert.ToInt32(dr.ItemArray[0].ToString().Split('.')[(LastChild + 1)]));
                }
                s.Sort();
                // The list holds ints, so Sort orders them numerically and the last one is the
                // highest. In the example, 7 + 1 gives 8, formatted with "D2" as "08". Gaps left
                // by deleted children are never reused.
                int branchNum = (Convert.ToInt32(s[s.Count - 1]) + 1);
                // The D format only pads and never cuts. With "D2", 100 becomes "100", so the new
                // number can be wider than its siblings.
                this.LastId = branchNum.ToString(lastBranch);
            }
            else
            {
                // With no children, numbering starts at 1, so the first child of "120.01" gets
                // "01".
                int branchNum = 1;
                this.LastId = branchNum.ToString(lastBranch);
            }

            if (LastChild > 0)
            {
                // Rebuilds the parent code segment by segment and appends the new number, giving
                // "120.01.08" in the example. A root parent such as "120" takes the else branch
                // and gives "120.08".
                for (int i = 0; i <= LastChild; i++)
                {
                    Control = Control + (Lists1.ItemArray[1]).ToString().Split('.')[i] + ".";
                }
                Control = Control + LastId;
            }
            else
            {
                Control = (Lists1.ItemArray[1]).ToString() + "." + LastId;
            }

            // Only the running number goes into the code box. The parent code and name fill their
            // own boxes, and editing is disabled for the new record.
            foreach (var item in Frm.Controls)
            {
                ((FrmCariKart)item).TxtUstCariKodu.Text = Lists1.ItemArray[1].ToString();
                ((FrmCariKart)item).BtnCariDuzelt.Enabled = false;
                ((FrmCariKart)item).TxtUstCariAdi.Text = Lists1.ItemArray[2].ToString();
                ((FrmCariKart)item).TxtCariKodu.Text = LastId;

            }

            // After the card closes, the tree is rebuilt so that a saved sub-account appears under
            // its parent.
            Frm.ShowDialog();
            treeListCari.Nodes.Clear();
            LoadCari();

        }
        #endregion

        #region Edit Context Menu
        /// <summary>
        /// Cari Kayıt Düzeltme İşlemi , Tıklanılan Treelistte ki Cari Kaydını Bulur ve Kayıt Yapar
        /// </summary>
        private void BtnCariDuzenle_Click(object sender, EventArgs e)
        {
            // A node must be selected. Its record is loaded into the card so that it can be
            // changed.
            Form Frm = General.CreateForm(new FrmCariKart(), "Cari-Kayit Yeni Cari Kayıt", 420, 745);

            TreeNode RootNode = treeListCari.SelectedNode;

            id = IDFromKey(RootNode.Name);
            // Fields are copied by fixed position (1, 2, 3, 6, 8, 9 and 11 to 18). Any change to
            // the column order returned by CariListFromKey shifts what each box shows.
            DataRow Lists = cari.CariListFromKey(new Guid(id));
            DataTable LastNodes = cari.NodesFromID(new Guid(id));

            foreach (var item in Frm.Controls)
            {
                // A non-empty column 4 marks a sub-account. The parent code and name are then
                // taken from the parent node's "code name" text rather than read from the database
                // again.
                if (Lists.ItemArray[4].ToString() != "")
                {
                    ((FrmCariKart)item).TxtUstCariKodu.Text = treeListCari.SelectedNode.Parent.Text.ToString().Split(' ')[0];
                    ((FrmCariKart)item).TxtUstCariAdi.Text = treeListCari.SelectedNode.Parent.Text.ToString().Split(new char[] { ' ' }, 2)[1];
                }
                else
                {
                    ((FrmCariKart)item).TxtUstCariKodu.Text = "";
                    ((FrmCariKart)item).TxtUstCariAdi.Text = "";
                }

                ((FrmCariKart)item).TxtCariKodu.Text = Lists.ItemArray[1].ToString();
                ((FrmCariKart)item).TxtCariAdi.Text = Lists.ItemArray[2].ToString();
                ((FrmCariKart)item).TxtCariYetkili.Text = Lists.ItemArray[3].ToString();
                ((FrmCariKart)item).CbCariTip.Text = Lists.ItemArray[6].ToString();
                ((FrmCariKart)item).TxtVergiDaire.Text = Lists.ItemArray[17].ToString();
                ((FrmCariKart)item).TxtVergiNo.Text = Lists.ItemArray[18].ToString();
                ((FrmCariKart)item).TxtTelefon.Text = Lists.ItemArray[16].ToString();
                ((FrmCariKart)item).CbCariIl.Text = Lists.ItemArray[8].ToString();
                ((FrmCariKart)item).CbCariIlce.Text = Lists.ItemArray[9].ToString();
                ((FrmCariKart)item).TxtFax.Text = Lists.ItemArray[15].ToString();
                ((FrmCariKart)item).TxtAdres1.Text = Lists.ItemArray[11].ToString();
                ((FrmCariKart)item).TxtAdres2.Text = Lists.ItemArray[12].ToString();
                ((FrmCariKart)item).TxtTel1.Text = Lists.ItemArray[13].ToString();
                ((FrmCariKart)item).TxtTel2.Text = Lists.ItemArray[14].ToString();
                ((FrmCariKart)item).TxtCariKod2.Text = Lists.ItemArray[1].ToString();
                ((FrmCariKart)item).TxtCariAd2.Text = Lists.ItemArray[2].ToString();
                ((FrmCariKart)item).BtnCariKaydet.Enabled = false;
            }

            // Save is disabled in this mode, so the card works on the existing record. The tree is
            // rebuilt afterwards whichever button was used.
            Frm.ShowDialog();

            treeListCari.Nodes.Clear();
            LoadCari();

        }

        #endregion

        #region Delete Context Menu
        /// <summary>
        /// Seçilen Cari Kayıt Silme
        /// </summary>
        private void BtnCariSil_Click(object sender, EventArgs e)
        {
            // A node must be selected. The record is deleted by the Guid in the node's name.
            TreeNode RootNode = treeListCari.SelectedNode;

            id = IDFromKey(RootNode.Name);
            // The tree is reloaded from the database afterwards, so the removed node and any
            // children that were removed with it disappear.
            cari.CariSil(new Guid(id));
            treeListCari.Nodes.Clear();
            LoadCari();
        }
        #endregion

        #region List Context Menu
        /// <summary>
        /// Cari Liste Raporu
        /// </summary>

        private void treeListCari_Click(object sender, EventArgs e)
        {
            // Wired to the list button, not to clicks on the tree. It shows the list report for
            // the selected account.
            Form Frm = General.CreateForm(new FrmCariListe(), "Cari Lİste Raporu", 530, 930);


            TreeNode RootNode = treeListCari.SelectedNode;

            // The list dialog gets the record's ID, code and name from columns 0, 1 and 2 of its
            // row.
            if (Frm != null)
            {
                id = IDFromKey(RootNode.Name);
                DataRow Lists = cari.CariListFromKey(new Guid(id));
                DataTable LastNodes = cari.NodesFromID(new Guid(id));


                foreach (var item in Frm.Controls)
                {



                    ((FrmCariListe)item).labelControl7.Text = Lists.ItemArray[0].ToString();
                    ((FrmCariListe)item).txtCariKodu.Text = Lists.ItemArray[1].ToString();
                    ((FrmCariListe)item).txtCariAdi.Text = Lists.ItemArray[2].ToString();
                }
            }
            // The report is shown modally. The tree is rebuilt once it closes, as it is after the
            // card dialogs.
            Frm.ShowDialog();
            treeListCari.Nodes.Clear();
            LoadCari();
        }

        #endregion

        #region Refresh Cari Liste
        /// <summary>
        /// Rebuilds the tree from the database without opening any dialog.
        /// </summary>
        private void BtnCariListeYenile_Click(object sender, EventArgs e)
        {

            treeListCari.Nodes.Clear();
            LoadCari();
        }
        #endregion

        #region Cari Hareket
        /// <summary>
        /// Opens the movement form modelessly. No selected account is passed in, and the tree is
        /// not reloaded afterwards.
        /// </summary>
        private void CariHareketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            General.CreateForm(new FrmCariHareket(), "Cari Hareket", 355, 615).Show();
        }
        /// <summary>
        /// Does the same as the context menu item: a modeless movement form with no account passed
        /// in.
        /// </summary>
        private void BtnHareketGirisi_Click(object sender, EventArgs e)
        {
            General.CreateForm(new FrmCariHareket(), "Cari Hareket", 355, 615).Show();
        }
        #endregion

        #region Komsu Kaydı Taşıma

        /// <summary>
        /// Moves the selection one visible row up. Changing SelectedNode fires AfterSelect, which
        /// reloads the detail grid.
        /// </summary>
        private void UD_Click(object sender, EventArgs e)
        {
            // TopNode is the first visible node, so nothing happens when the selection is already
            // at the top of the view.
            if (treeListCari.SelectedNode != treeListCari.TopNode) //Üstte birşey var mı kontrol ediliyor.
            //Eğer ağacın ilk elemanı aktif ise buraya hiçbir şey 
            //yapılmayacak.
            {
                treeListCari.SelectedNode = treeListCari.SelectedNode.PrevVisibleNode; //ağacın aktif nodunu önceki visible 
                //node ile yer değiştiriyoruz.
                treeListCari.Focus();
            }
        }

        /// <summary>
        /// Moves the selection one visible row down. Like the other moves, it fires AfterSelect.
        /// </summary>
        private void DD_Click(object sender, EventArgs e)
        {
            TreeNode Root = treeListCari.SelectedNode;

            // Compares the selection with its own last child. For a node with no children,
            // LastNode is null, so the move always happens.
            if (treeListCari.SelectedNode != Root.LastNode) //Altta birşey var mı kontrol ediliyor.
            //Eğer ağacın sonuncu elemanı aktif ise buraya hiçbir şey 
            //yapılmayacak.
            {
                treeListCari.SelectedNode = treeListCari.SelectedNode.NextVisibleNode; //ağacın aktif nodunu sonraki visible 
                //node ile yer değiştiriyoruz.
                treeListCari.Focus();
            }
        }

        /// <summary>
        /// Jumps from the selected node to its first child.
        /// </summary>
        private void DDD_Click(object sender, EventArgs e)
        {
            TreeNode Root = treeListCari.SelectedNode;

            if (treeListCari.SelectedNode != Root.LastNode) //Altta birşey var mı kontrol ediliyor.
            {
                // Moves the selection to the first child. It becomes null when the node has no
                // children.
                treeListCari.SelectedNode = treeListCari.SelectedNode.FirstNode;
                treeListCari.Focus();
            }
        }

        /// <summary>
        /// Jumps from the selected node to its last child.
        /// </summary>
        private void MMM_Click(object sender, EventArgs e)
        {
            TreeNode Root = treeListCari.SelectedNode;

            if (treeListCari.SelectedNode != Root.LastNode) //Altta birşey var mı kontrol ediliyor.
            {
                // When the node has no children, LastNode is null, so this clears the selection.
                treeListCari.SelectedNode = treeListCari.SelectedNode.LastNode;
                treeListCari.Focus();
            }
        }
        #endregion

        #region Cari Ozellikleri
        /// <summary>
        /// Cari Özelikleri Görme 
        /// </summary>

        private void BtnCariOzellikleri_Clickk(object sender, EventArgs e)
        {
            // Opens the card read-only with the selected record's data. The same column positions
            // are used as in the edit handler.
            Form Frm = null;

            // The dialog title is chosen by the current UI culture name.
            if (Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                Frm = General.CreateForm(new FrmCariKart(), "Cari-Kayit Yeni Cari Kayıt", 420, 740);

            else if (Thread.CurrentThread.CurrentUICulture.Name == "en-US")
                Frm = General.CreateForm(new FrmCariKart(), "Cari-Kayıt Cari Tanımlama", 420, 740);
            else
                Frm = General.CreateForm(new FrmCariKart(), "Cari-Kayıt Cari Tanımlama", 420, 740);
            // A node must be selected, because its Name is read right away to find the record.
            TreeNode RootNode = treeListCari.SelectedNode;

            id = IDFromKey(RootNode.Name);
            DataRow Lists = cari.CariListFromKey(new Guid(id));
            DataTable LastNodes = cari.NodesFromID(new Guid(id));
            // For a sub-account, the parent's text must hold a space, or reading index 1 of the
            // two-part split throws.
            foreach (var item in Frm.Controls)
            {
                if (Lists.ItemArray[4].ToString() != "")
                {
                    ((FrmCariKart)item).TxtUstCariKodu.Text = treeListCari.SelectedNode.Parent.Text.ToString().Split(' ')[0];
                    ((FrmCariKart)item).TxtUstCariAdi.Text = treeListCari.SelectedNode.Parent.Text.ToString().Split(new char[] { ' ' }, 2)[1];
                }
                else
                {
                    ((FrmCariKart)item).TxtUstCariKodu.Text = "";
                    ((FrmCariKart)item).TxtUstCariAdi.Text = "";
                }

                ((FrmCariKart)item).TxtCariKodu.Text = Lists.ItemArray[1].ToString();
                ((FrmCariKart)item).TxtCariAdi.Text = Lists.ItemArray[2].ToString();
                ((FrmCariKart)item).TxtCariYetkili.Text = Lists.ItemArray[3].ToString();
                ((FrmCariKart)item).CbCariTip.Text = Lists.ItemArray[6].ToString();
                ((FrmCariKart)item).TxtVergiDaire.Text = Lists.ItemArray[17].ToString();
                ((FrmCariKart)item).TxtVergiNo.Text = Lists.ItemArray[18].ToString();
                ((FrmCariKart)item).TxtTelefon.Text = Lists.ItemArray[16].ToString();
                ((FrmCariKart)item).CbCariIl.Text = Lists.ItemArray[8].ToString();
                ((FrmCariKart)item).CbCariIlce.Text = Lists.ItemArray[9].ToString();
                ((FrmCariKart)item).TxtFax.Text = Lists.ItemArray[15].ToString();
                ((FrmCariKart)item).TxtAdres1.Text = Lists.ItemArray[11].ToString();
                ((FrmCariKart)item).TxtAdres2.Text = Lists.ItemArray[12].ToString();
                ((FrmCariKart)item).TxtTel1.Text = Lists.ItemArray[13].ToString();
                ((FrmCariKart)item).TxtTel2.Text = Lists.ItemArray[14].ToString();
                ((FrmCariKart)item).BtnCariKaydet.Enabled = false;
                ((FrmCariKart)item).BtnCariYeni.Enabled = false;
                ((FrmCariKart)item).BtnCariSil.Enabled = false;
                ((FrmCariKart)item).BtnCariDuzelt.Enabled = false;
                ((FrmCariKart)item).chkEdit.Enabled = false;
            }

            // In view mode every action button and the check box are disabled, so the dialog is
            // read-only.
            Frm.ShowDialog();
            // The tree is rebuilt even though the card was read-only, as it is after the other
            // dialogs.
            treeListCari.Nodes.Clear();
            LoadCari();
        }


        #endregion
        #endregion

        #region Cancel Button
        /// <summary>
        /// Form Kapat
        /// </summary>

        private void btnKapat_Click(object sender, EventArgs e)
        {
            // Closes the whole host form, not just this control.
            this.FindForm().Close();
        }
        #endregion


        #region Fare Tıklama ve Seçme
        private void treeListCari_DoubleClick(object sender, EventArgs e)
        {
            // Only applies when this screen was opened as a picker by one of the constructors
            // taking an owner. It returns the values set by the last AfterSelect and closes the
            // host form.
            if (FrmGenelParametreler != null)
            {
                // The values come from the last AfterSelect. If no node was ever selected, they
                // are still null when passed on.
                FrmGenelParametreler.GenelParametrelerTextBoxDoldur(ParametreCariID, ParametreCariKOD, ParametreCariAdi);
                this.FindForm().Close();
            }

            else if (FrmIrsaliyeListesi != null)
            {
                // Same hand-back as above, for the waybill list form. The host form closes
                // afterwards.
                FrmIrsaliyeListesi.ParametrelerTextBoxDoldur(ParametreCariID, ParametreCariKOD, ParametreCariAdi);
                this.FindForm().Close();
            }

        }



        #endregion

        /// <summary>
        /// Disposing the designer container also disposes the context menu and the image list
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer setup. Texts, sizes and positions come from the resource file through
        /// ApplyResources, and the event handlers are wired here. BtnCariListe is wired to
        /// treeListCari_Click, and the control's own KeyDown is wired to the shortcut handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCariKartlar));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtnAltCariYeni = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCariOzellikleri = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAnaCariYeni = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCariDuzenle = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCariSil = new DevExpress.XtraEditors.SimpleButton();
            this.treeListCari = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CariHareketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtnEkstre = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCariListe = new DevExpress.XtraEditors.SimpleButton();
            this.BtnHareketGirisi = new DevExpress.XtraEditors.SimpleButton();
            this.BtnFatura = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.BtnGelirGider = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCekSenet = new DevExpress.XtraEditors.SimpleButton();
            this.BtnBanka = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.BtnAltCariYeni);
            this.panelControl1.Controls.Add(this.BtnCariOzellikleri);
            this.panelControl1.Controls.Add(this.BtnAnaCariYeni);
            this.panelControl1.Controls.Add(this.BtnCariDuzenle);
            this.panelControl1.Controls.Add(this.BtnCariSil);
            this.panelControl1.LookAndFeel.SkinName = "PanelSkin";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            // 
            // BtnAltCariYeni
            // 
            resources.ApplyResources(this.BtnAltCariYeni, "BtnAltCariYeni");
            this.BtnAltCariYeni.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnAltCariYeni.Appearance.Font")));
            this.BtnAltCariYeni.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnAltCariYeni.Appearance.GradientMode")));
            this.BtnAltCariYeni.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnAltCariYeni.Appearance.Image")));
            this.BtnAltCariYeni.Appearance.Options.UseFont = true;
            this.BtnAltCariYeni.Image = Properties.Resources.YAltCariEkle26;
            this.BtnAltCariYeni.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnAltCariYeni.LookAndFeel.SkinName = "ButtonSkin";
            this.BtnAltCariYeni.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnAltCariYeni.Name = "BtnAltCariYeni";
            this.BtnAltCariYeni.Click += new System.EventHandler(this.BtnAltCariYeni_Click);
            // 
            // BtnCariOzellikleri
            // 
            resources.ApplyResources(this.BtnCariOzellikleri, "BtnCariOzellikleri");
            this.BtnCariOzellikleri.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnCariOzellikleri.Appearance.Font")));
            this.BtnCariOzellikleri.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnCariOzellikleri.Appearance.GradientMode")));
            this.BtnCariOzellikleri.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnCariOzellikleri.Appearance.Image")));
            this.BtnCariOzellikleri.Appearance.Options.UseFont = true;
            this.BtnCariOzellikleri.Image = Properties.Resources.YCariOzellikleri26;
            this.BtnCariOzellikleri.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnCariOzellikleri.LookAndFeel.SkinName = "ButtonSkin";
            this.BtnCariOzellikleri.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnCariOzellikleri.Name = "BtnCariOzellikleri";
            this.BtnCariOzellikleri.Click += new System.EventHandler(this.BtnCariOzellikleri_Clickk);
            // 
            // BtnAnaCariYeni
            // 
            resources.ApplyResources(this.BtnAnaCariYeni, "BtnAnaCariYeni");
            this.BtnAnaCariYeni.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnAnaCariYeni.Appearance.Font")));
            this.BtnAnaCariYeni.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnAnaCariYeni.Appearance.GradientMode")));
            this.BtnAnaCariYeni.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnAnaCariYeni.Appearance.Image")));
            this.BtnAnaCariYeni.Appearance.Options.UseFont = true;
            this.BtnAnaCariYeni.Image = Properties.Resources.YCariEkle26;
            this.BtnAnaCariYeni.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnAnaCariYeni.LookAndFeel.SkinName = "ButtonSkin";
            this.BtnAnaCariYeni.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnAnaCariYeni.Name = "BtnAnaCariYeni";
            this.BtnAnaCariYeni.Click += new System.EventHandler(this.BtnAnaCariYeni_Click);
            // 
            // BtnCariDuzenle
            // 
            resources.ApplyResources(this.BtnCariDuzenle, "BtnCariDuzenle");
            this.BtnCariDuzenle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnCariDuzenle.Appearance.Font")));
            this.BtnCariDuzenle.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnCariDuzenle.Appearance.GradientMode")));
            this.BtnCariDuzenle.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnCariDuzenle.Appearance.Image")));
            this.BtnCariDuzenle.Appearance.Options.UseFont = true;
            this.BtnCariDuzenle.Image = Properties.Resources.YCariDuzenle26;
            this.BtnCariDuzenle.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnCariDuzenle.LookAndFeel.SkinName = "ButtonSkin";
            this.BtnCariDuzenle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnCariDuzenle.Name = "BtnCariDuzenle";
            this.BtnCariDuzenle.Click += new System.EventHandler(this.BtnCariDuzenle_Click);
            // 
            // BtnCariSil
            // 
            resources.ApplyResources(this.BtnCariSil, "BtnCariSil");
            this.BtnCariSil.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnCariSil.Appearance.Font")));
            this.BtnCariSil.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnCariSil.Appearance.GradientMode")));
            this.BtnCariSil.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnCariSil.Appearance.Image")));
            this.BtnCariSil.Appearance.Options.UseFont = true;
            this.BtnCariSil.Image = Properties.Resources.YCariSil26;
            this.BtnCariSil.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnCariSil.LookAndFeel.SkinName = "ButtonSkin";
            this.BtnCariSil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnCariSil.Name = "BtnCariSil";
            this.BtnCariSil.Click += new System.EventHandler(this.BtnCariSil_Click);
            // 
            // treeListCari
            // 
            resources.ApplyResources(this.treeListCari, "treeListCari");
            this.treeListCari.ContextMenuStrip = this.contextMenuStrip1;
            this.treeListCari.FullRowSelect = true;
            this.treeListCari.HideSelection = false;
            this.treeListCari.ImageList = this.imageList1;
            this.treeListCari.Name = "treeListCari";
            this.treeListCari.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeListCari_AfterSelect);
            this.treeListCari.DoubleClick += new System.EventHandler(this.treeListCari_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripSeparator1,
            this.CariHareketToolStripMenuItem,
            this.toolStripMenuItem5,
            this.toolStripSeparator2,
            this.toolStripMenuItem6,
            this.toolStripSeparator3,
            this.toolStripMenuItem7,
            this.toolStripSeparator4,
            this.toolStripMenuItem8});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // toolStripMenuItem2
            // 
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // toolStripMenuItem3
            // 
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // toolStripMenuItem4
            // 
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // CariHareketToolStripMenuItem
            // 
            resources.ApplyResources(this.CariHareketToolStripMenuItem, "CariHareketToolStripMenuItem");
            this.CariHareketToolStripMenuItem.Name = "CariHareketToolStripMenuItem";
            this.CariHareketToolStripMenuItem.Click += new System.EventHandler(this.CariHareketToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripMenuItem6
            // 
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripMenuItem7
            // 
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            this.toolStripMenuItem7.Image = Properties.Resources.YUpdate32;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripMenuItem8
            // 
            resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Controls.Add(this.BtnEkstre);
            this.panelControl2.Controls.Add(this.BtnCariListe);
            this.panelControl2.Controls.Add(this.BtnHareketGirisi);
            this.panelControl2.Controls.Add(this.BtnFatura);
            this.panelControl2.LookAndFeel.SkinName = "PanelSkin";
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            // 
            // BtnEkstre
            // 
            resources.ApplyResources(this.BtnEkstre, "BtnEkstre");
            this.BtnEkstre.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnEkstre.Appearance.Font")));
            this.BtnEkstre.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnEkstre.Appearance.GradientMode")));
            this.BtnEkstre.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnEkstre.Appearance.Image")));
            this.BtnEkstre.Appearance.Options.UseFont = true;
            this.BtnEkstre.Image = Properties.Resources.YEkstre26;
            this.BtnEkstre.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnEkstre.LookAndFeel.SkinName = "ButtonSkin";
            this.BtnEkstre.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnEkstre.Name = "BtnEkstre";
            // 
            // BtnCariListe
            // 
            resources.ApplyResources(this.BtnCariListe, "BtnCariListe");
            this.BtnCariListe.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnCariListe.Appearance.Font")));
            this.BtnCariListe.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnCariListe.Appearance.GradientMode")));
            this.BtnCariListe.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnCariListe.Appearance.Image")));
            this.BtnCariListe.Appearance.Options.UseFont = true;
            this.BtnCariListe.Image = Properties.Resources.YHareketler26;
            this.BtnCariListe.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnCariListe.LookAndFeel.SkinName = "ButtonSkin";
            this.BtnCariListe.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnCariListe.Name = "BtnCariListe";
            this.BtnCariListe.Click += new System.EventHandler(this.treeListCari_Click);
            // 
            // BtnHareketGirisi
            // 
            resources.ApplyResources(this.BtnHareketGirisi, "BtnHareketGirisi");
            this.BtnHareketGirisi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnHareketGirisi.Appearance.Font")));
            this.BtnHareketGirisi.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnHareketGirisi.Appearance.GradientMode")));
            this.BtnHareketGirisi.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnHareketGirisi.Appearance.Image")));
            this.BtnHareketGirisi.Appearance.Options.UseFont = true;
            this.BtnHareketGirisi.Image = Properties.Resources.YHareketGirisi26;
            this.BtnHareketGirisi.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnHareketGirisi.LookAndFeel.SkinName = "ButtonSkin";
            this.BtnHareketGirisi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnHareketGirisi.Name = "BtnHareketGirisi";
            this.BtnHareketGirisi.Click += new System.EventHandler(this.BtnHareketGirisi_Click);
            // 
            // BtnFatura
            // 
            resources.ApplyResources(this.BtnFatura, "BtnFatura");
            this.BtnFatura.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnFatura.Appearance.Font")));
            this.BtnFatura.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnFatura.Appearance.GradientMode")));
            this.BtnFatura.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnFatura.Appearance.Image")));
            this.BtnFatura.Appearance.Options.UseFont = true;
            this.BtnFatura.Image = Properties.Resources.YFatura26;
            this.BtnFatura.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnFatura.LookAndFeel.SkinName = "ButtonSkin";
            this.BtnFatura.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnFatura.Name = "BtnFatura";
            // 
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Controls.Add(this.BtnGelirGider);
            this.panelControl3.Controls.Add(this.BtnCekSenet);
            this.panelControl3.Controls.Add(this.BtnBanka);
            this.panelControl3.Controls.Add(this.btnKapat);
            this.panelControl3.LookAndFeel.SkinName = "PanelSkin";
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            // 
            // BtnGelirGider
            // 
            resources.ApplyResources(this.BtnGelirGider, "BtnGelirGider");
            this.BtnGelirGider.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnGelirGider.Appearance.Font")));
            this.BtnGelirGider.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnGelirGider.Appearance.GradientMode")));
            this.BtnGelirGider.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnGelirGider.Appearance.Image")));
            this.BtnGelirGider.Appearance.Options.UseFont = true;
            this.BtnGelirGider.Image = Properties.Resources.YGelirGider26;
            this.BtnGelirGider.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnGelirGider.LookAndFeel.SkinName = "ButtonSkin";
            this.BtnGelirGider.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnGelirGider.Name = "BtnGelirGider";
            // 
            // BtnCekSenet
            // 
            resources.ApplyResources(this.BtnCekSenet, "BtnCekSenet");
            this.BtnCekSenet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnCekSenet.Appearance.Font")));
            this.BtnCekSenet.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnCekSenet.Appearance.GradientMode")));
            this.BtnCekSenet.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnCekSenet.Appearance.Image")));
            this.BtnCekSenet.Appearance.Options.UseFont = true;
            this.BtnCekSenet.Image = Properties.Resources.YCekSenet26;
            this.BtnCekSenet.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnCekSenet.LookAndFeel.SkinName = "ButtonSkin";
            this.BtnCekSenet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnCekSenet.Name = "BtnCekSenet";
            // 
            // BtnBanka
            // 
            resources.ApplyResources(this.BtnBanka, "BtnBanka");
            this.BtnBanka.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnBanka.Appearance.Font")));
            this.BtnBanka.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnBanka.Appearance.GradientMode")));
            this.BtnBanka.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnBanka.Appearance.Image")));
            this.BtnBanka.Appearance.Options.UseFont = true;
            this.BtnBanka.Image = Properties.Resources.YBanka26;
            this.BtnBanka.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnBanka.LookAndFeel.SkinName = "ButtonSkin";
            this.BtnBanka.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBanka.Name = "BtnBanka";
            // 
            // btnKapat
            // 
            resources.ApplyResources(this.btnKapat, "btnKapat");
            this.btnKapat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnKapat.Appearance.Font")));
            this.btnKapat.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnKapat.Appearance.GradientMode")));
            this.btnKapat.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnKapat.Appearance.Image")));
            this.btnKapat.Appearance.Options.UseFont = true;
            this.btnKapat.Image = Properties.Resources.YKapat26;
            this.btnKapat.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnKapat.LookAndFeel.SkinName = "ButtonSkin";
            this.btnKapat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // FrmCariKartlar
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.treeListCari);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCariKartlar";
            this.Load += new System.EventHandler(this.FrmCariKartlar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCariKartlar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
