/*
 * Static helpers that wrap user controls in panels or forms and walk control trees. Each builder
 * creates a Lavender window or panel, docks the control to fill it, and some load an icon from
 * fixed paths, using the header icon and company name when present. The recursive helpers handle a
 * control and then each child, so one call on a form reaches nested controls: they set a font,
 * clear or check DevExpress editors, make editors read-only, or remove UCPompa controls. Type
 * checks compare exact runtime types, so subclasses of TextEdit, ComboBoxEdit or GridControl are
 * not matched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravidor.Otomasyon.Data;


namespace Dravidor.Otomasyon.Otomasyon 
{
    public class General
    {
        /// <summary>
        /// Centers the form in the primary screen's working area and pins its minimum and maximum
        /// size to the current size; for example, a 1920x1040 area and a 970x400 form give Left 475
        /// and Top 320.
        /// </summary>
        public static void FixForm(System.Windows.Forms.Form frm)
        {
            System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.PrimaryScreen;
            frm.Left = (screen.WorkingArea.Width - frm.Width) / 2;
            frm.Top = (screen.WorkingArea.Height - frm.Height) / 2;
            frm.MinimumSize = new Size(frm.Width, frm.Height);
            frm.MaximumSize = new Size(frm.Width, frm.Height);
        }

        /// <summary>
        /// Returns a panel that the caller must place itself; the control is docked to fill it, and
        /// the panel gets no border or icon.
        /// </summary>
        public static System.Windows.Forms.Panel CreatePanel(System.Windows.Forms.UserControl  uc, string text = "DRAVIDOR", int height = 400, int width = 970)
        {
            System.Windows.Forms.Panel pnl = new System.Windows.Forms.Panel();
            pnl.BackColor = System.Drawing.Color.Lavender;
            pnl.Text = text;
            pnl.Height = height;
            pnl.Width = width;
            uc.Dock =System.Windows.Forms.DockStyle.Fill;
            pnl.Controls.Add(uc);
            return pnl;
        }
        /// <summary>
        /// Hosts the control in a fixed, non-maximizable dialog. The default icon file must load.
        /// If a header icon exists and loads, it replaces the default and "DRAVIDOR" in the title
        /// becomes the company name.
        /// </summary>
        public static Form CreateForm(System.Windows.Forms.UserControl uc, string text = "DRAVIDOR", int height = 400, int width = 970)
        {
            Form frm = new Form();
            frm.BackColor = System.Drawing.Color.Lavender;
            frm.MaximizeBox = false;
            frm.KeyPreview = true;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmGiris));
            System.Drawing.Icon icon = new Icon(@"X:\icons_Otomasyon\DRAVIDOR.ico");
            frm.Text = text;
            if (File.Exists(@"X:\icons_Otomasyon\Header.ico"))
            {
                try
                {
                    icon = new System.Drawing.Icon(@"X:\icons_Otomasyon\Header.ico");
                    // If loading the header icon throws, icon keeps the default and this line is
                    // skipped, so the title keeps "DRAVIDOR"; a title without that word is left
                    // unchanged either way.
                    frm.Text = frm.Text.Replace("DRAVIDOR", FrmOtmParametreler.FirmaAdi);
                }
                catch (Exception )
                { }
            }
            frm.Icon = icon;
            frm.Name = uc.Name;
            frm.Height = height;
            frm.Width = width;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.StartPosition = FormStartPosition.CenterScreen;
            uc.Dock = DockStyle.Fill;
            frm.Controls.Add(uc);
            return frm;
        }
        /// <summary>
        /// Sizable variant: it sets no size or border style, the window opens maximized, and the
        /// name is not copied from uc; the icon and title follow the same rules as the other
        /// overload.
        /// </summary>
        public static Form CreateForm(System.Windows.Forms.UserControl uc, bool maximized, string text="DRAVIDOR"  )
        {
            Form frm = new Form();
            frm.BackColor = System.Drawing.Color.Lavender;
            frm.MaximizeBox = true;
            frm.KeyPreview = true;
            System.Drawing.Icon icon = new System.Drawing.Icon(@"X:\icons_Otomasyon\DRAVIDOR.ico");
            frm.Text = text;
            if (File.Exists(@"X:\icons_Otomasyon\Header.ico"))
            {
                try
                {
                    icon = new System.Drawing.Icon(@"X:\icons_Otomasyon\Header.ico");
                    frm.Text = frm.Text.Replace("DRAVIDOR", FrmOtmParametreler.FirmaAdi);
                }
                catch (Exception )
                {}
            }
            frm.Icon = icon;
            frm.WindowState = FormWindowState.Maximized;
            frm.StartPosition = FormStartPosition.CenterScreen;
            uc.Dock = DockStyle.Fill;
            frm.Controls.Add(uc);
            return frm;
        }
        /// <summary>
        /// The form keeps its default size and is not fitted to the islands; with adasayisi 0 the
        /// form is returned empty and uc is not added.
        /// </summary>
        public static Form CreatePompaForm(System.Windows.Forms.UserControl uc, int adasayisi)
        {
            Form frm = new Form();
            frm.BackColor = System.Drawing.Color.Lavender;
            frm.MaximizeBox = false;

            uc.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            frm.StartPosition = FormStartPosition.CenterScreen;
            // konum doubles on each pass. For a width of 100, the x positions are 100, 201 and
            // 402. Each island after the first gets a new control of uc's type, since one control
            // can be placed only once.
            int konum = uc.Width;
            for (int i = 0; i < adasayisi; i++)
            {
                UserControl ada = i == 0 ? uc : (UserControl)Activator.CreateInstance(uc.GetType());
                ada.Margin = uc.Margin;
                ada.Location = new Point(i + konum, 3);
                frm.Controls.Add(ada);
                konum = konum + konum;
            }
            return frm;
        }
        /// <summary>
        /// AutoSize with GrowAndShrink lets the form grow or shrink to its content, but not below a
        /// height of 369.
        /// </summary>
        public static System.Windows.Forms.Form CreateFormforExpand(System.Windows.Forms.UserControl uc)
        {
            System.Windows.Forms.Form frm = new System.Windows.Forms.Form();
            frm.BackColor =System.Drawing.Color.Lavender;
            frm.MaximizeBox = false;
            frm.MinimumSize = new Size(5, 369);
            frm.StartPosition =System.Windows.Forms.FormStartPosition.CenterScreen;
            frm.AutoSize = true;
            frm.AutoSizeMode =System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            uc.Dock = System.Windows.Forms.DockStyle.Fill;
            frm.Controls.Add(uc);
            return frm;
        }
                

        public static void DisposeForm(System.Windows.Forms.Form f)
        {
            f.Dispose();           
        }
        /// <summary>
        /// Returns null when c is not on any form.
        /// </summary>
        public static Form FormBul(Control c)
        {
            return c.FindForm();
            
        }
        /// <summary>
        /// Gives the control and everything on it the font the screens are drawn with.
        /// </summary>
        public static void FontChange(Control c)
        {
            c.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // Recurses depth-first, so nested controls at any depth get the font, not only direct
            // children.
            foreach (Control control in c.Controls)
            {
                FontChange(control);
            }
        }
        /// <summary>
        /// Empties each TextEdit that has text and is not read-only, and clears the selection of
        /// every ComboBoxEdit, read-only or not, then does the same for all children.
        /// </summary>
        public static void TemizleDev(Control c)
        {
            // A new TextEdit is built only to read its type, so this matches controls whose exact
            // type is TextEdit.
            if (c.GetType() == (new DevExpress.XtraEditors.TextEdit().GetType()) &&
                !string.IsNullOrEmpty((c as DevExpress.XtraEditors.TextEdit).Text) && !(c as DevExpress.XtraEditors.TextEdit).Properties.ReadOnly)
            {
                (c as DevExpress.XtraEditors.TextEdit).Text = "";
            }
            if (c.GetType() == (new DevExpress.XtraEditors.ComboBoxEdit().GetType()))
            {
                (c as DevExpress.XtraEditors.ComboBoxEdit).SelectedIndex = -1;
            }
            foreach (Control control in c.Controls)
            {
                TemizleDev(control);
            }

        }
        /// <summary>
        /// Returns false when c, or any control on it, is an empty TextEdit or a ComboBoxEdit with no selection.
        /// </summary>
        public static bool Kontrol(Control c)
        {
            if (c.GetType() == (new DevExpress.XtraEditors.TextEdit().GetType()) &&
                string.IsNullOrEmpty((c as DevExpress.XtraEditors.TextEdit).Text))
            {
                return false;
            }

            else
            {
                if (c.GetType() == (new DevExpress.XtraEditors.ComboBoxEdit().GetType()) && (c as DevExpress.XtraEditors.ComboBoxEdit).SelectedIndex == -1)
                {
                    return false;
                }
                // Stops at the first child tree that fails, so later children are not checked.
                foreach (Control control in c.Controls)
                {
                    if (!Kontrol(control)) return false;
                }
                return true;

            }
        }
        /// <summary>
        /// Sets ReadOnly on every TextEdit and ComboBoxEdit in the tree; other controls are not
        /// changed, but their children are still visited.
        /// </summary>
        public static void ReadOnly(Control c)
        {                      
                if (c.GetType() == (new DevExpress.XtraEditors.TextEdit().GetType()))
                {
                    (c as DevExpress.XtraEditors.TextEdit).Properties.ReadOnly = true;
                }
                if (c.GetType() == (new DevExpress.XtraEditors.ComboBoxEdit().GetType()))
                {
                    (c as DevExpress.XtraEditors.ComboBoxEdit).Properties.ReadOnly = true;
                }
                foreach (Control control in c.Controls)
                {
                    ReadOnly(control);
                }                                
            
        }

        /// <summary>
        /// Clears editors as TemizleDev does, and also gives every exact GridControl a new empty
        /// DataTable, which leaves the grid with no rows.
        /// </summary>
        public static void TemizleDev2(Control c)
        {
            if (c.GetType() == (new DevExpress.XtraEditors.TextEdit().GetType()) &&
                !string.IsNullOrEmpty((c as DevExpress.XtraEditors.TextEdit).Text) && !(c as DevExpress.XtraEditors.TextEdit).Properties.ReadOnly)
            {
                (c as DevExpress.XtraEditors.TextEdit).Text = "";
            }
            if (c.GetType() == (new DevExpress.XtraEditors.ComboBoxEdit().GetType()))
            {
                (c as DevExpress.XtraEditors.ComboBoxEdit).SelectedIndex = -1;
            }
            if (c.GetType() == (new DevExpress.XtraGrid.GridControl().GetType()))
            {
                (c as DevExpress.XtraGrid.GridControl).DataSource = new System.Data.DataTable();
            }

            foreach (Control control in c.Controls)
            {
                TemizleDev2(control);
            }

        }

        /// <summary>
        /// Removes and disposes direct UCPompa children, then recurses into the remaining children.
        /// The children are walked in a copy of the collection, since each removal shifts it. Any
        /// exception is swallowed.
        /// </summary>
        public static void RemoveControl(Control f)
        {
            try
            {
                foreach (Control item in new System.Collections.ArrayList(f.Controls))
                {
                    // A UCPompa is built on each check just to read its type, so only exact
                    // UCPompa instances are removed.
                    if (item.GetType() == (new UCPompa().GetType()))
                    {
                        f.Controls.Remove(item);
                        item.Dispose();
                    }
                }
                // Runs on the live collection after removals; each child is searched for UCPompa
                // controls among its own children, and f.Controls is not changed again.
                foreach (Control item in f.Controls)
                {
                    RemoveControl(item);
                }
            }
            catch
            {}
        }
 
    }
}
