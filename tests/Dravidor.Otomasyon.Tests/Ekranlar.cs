using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace Dravidor.Otomasyon.Tests
{
    /// <summary>
    /// Opens the program's screens the way the program does: the main form as Parametre makes it, a screen by
    /// pressing the button that opens it (on the main form or on its parent screen), and the controls of a screen
    /// found by their field name, pressed and typed into through the control itself.
    /// </summary>
    public static class Ekranlar
    {
        const BindingFlags Hepsi = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// The main form as Parametre makes it (new frmOtomasyon()), shown. Its live screen joins the hubs on static
        /// connections as soon as it is made, so the hubs' relay is hidden from it until it is disposed: the screens
        /// the tests build join the hubs with their own handlers.
        /// </summary>
        public static frmOtomasyon AnaForm()
        {
            // General.CreateForm loads this icon; the runner works in its bin folder, where scripts/runfolder.sh
            // has put none.
            Directory.CreateDirectory("X:/icons_Otomasyon");
            if (!File.Exists(@"X:\icons_Otomasyon\DRAVIDOR.ico"))
                using (FileStream f = File.Create(@"X:\icons_Otomasyon\DRAVIDOR.ico"))
                    SystemIcons.Application.Save(f);
            // The screens' language, as Program sets it from local.elp (the station's tr-TR).
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("tr-TR");
            string hub = Environment.GetEnvironmentVariable("DRAVIDOR_HUB_RELAY");
            Environment.SetEnvironmentVariable("DRAVIDOR_HUB_RELAY", null);
            frmOtomasyon ana = new frmOtomasyon();
            ana.Disposed += delegate
            {
                ana.Ekrn?.Dispose();
                ana.MarketEkrn?.Dispose();
                Environment.SetEnvironmentVariable("DRAVIDOR_HUB_RELAY", hub);
            };
            ana.Show();
            Application.DoEvents();
            return ana;
        }

        /// <summary>
        /// Closes the main form: kapansinmi, as the exit password sets it, lets it close. Its live and market screens
        /// do nothing on Dispose and stay in Application.OpenForms under the names the main form's buttons look up:
        /// they are hidden and unnamed, so that the next main form's buttons show its own.
        /// </summary>
        public static void Kapat(frmOtomasyon ana)
        {
            foreach (Form f in new Form[] { ana.Ekrn, ana.MarketEkrn }.Where(f => f != null))
            {
                f.Hide();
                f.Name = "";
            }
            ana.kapansinmi = true;
            ana.Dispose();
        }

        /// <summary>The control held in the field of this name (else the child control of this Name, else of this caption).</summary>
        public static T Denetim<T>(object sahibi, string ad)
        {
            FieldInfo alan = sahibi.GetType().GetField(ad, Hepsi);
            if (alan != null)
                return (T)alan.GetValue(sahibi);
            Control[] adli = ((Control)sahibi).Controls.Find(ad, true);
            return (T)(object)(adli.Length > 0 ? adli : Altlari((Control)sahibi).Where(c => c.Text == ad)).Single();
        }

        static IEnumerable<Control> Altlari(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(a => new[] { a }.Concat(Altlari(a)));
        }

        /// <summary>Raises an event through the control (its On&lt;olay&gt; method), as the control does on input.</summary>
        public static void Olay(Control c, string olay, EventArgs e = null)
        {
            c.GetType().GetMethods(Hepsi).First(m => m.Name == "On" + olay && m.GetParameters().Length == 1).Invoke(c, new object[] { e ?? EventArgs.Empty });
        }

        /// <summary>
        /// Presses the control (or menu item): PerformClick when it can be pressed now, else its Click through the
        /// control.
        /// </summary>
        public static void Bas(object sahibi, string ad)
        {
            object o = Denetim<object>(sahibi, ad);
            Control c = o as Control;
            if (o is ToolStripItem)
                ((ToolStripItem)o).PerformClick();
            else if (c is IButtonControl && c.CanSelect)
                ((IButtonControl)c).PerformClick();
            else
                Olay(c, "Click");
            Application.DoEvents();
        }

        /// <summary>Types the text into the control.</summary>
        public static void Yaz(object sahibi, string ad, string metin)
        {
            Denetim<Control>(sahibi, ad).Text = metin;
        }

        /// <summary>The screen T of the form: the form itself or the control General.CreateForm put in it.</summary>
        public static T Ekrani<T>(Form f) where T : class
        {
            return f as T ?? f.Controls.OfType<T>().FirstOrDefault();
        }

        /// <summary>Presses the control that shows a screen (Show) and hands the screen T of the form it opened.</summary>
        public static T Ac<T>(object sahibi, string ad) where T : class
        {
            HashSet<Form> onceki = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Bas(sahibi, ad);
            T ekran = Application.OpenForms.Cast<Form>().Where(f => !onceki.Contains(f)).Select(Ekrani<T>).LastOrDefault(e => e != null);
            Assert.True(ekran != null, ad + " opened no " + typeof(T).Name);
            return ekran;
        }

        /// <summary>
        /// Presses the control that opens a dialog (ShowDialog) with the screen T: is_ runs on the dialog's screen
        /// while the dialog is open (on its message loop, through the answering boxes m), then the dialog closes.
        /// A failure inside is_ is thrown here; a dialog that does not open fails, and another dialog is closed.
        /// </summary>
        public static void Diyalog<T>(MesajKutulari m, object sahibi, string ad, Action<T> is_) where T : class
        {
            Diyalog(m, () => Bas(sahibi, ad), ad, is_);
        }

        /// <summary>As above, for a dialog that another input opens (ac: an event raised through its control).</summary>
        public static void Diyalog<T>(MesajKutulari m, Action ac, string ad, Action<T> is_) where T : class
        {
            Exception hata = null;
            bool acildi = false;
            Action<Form> onceki = m.DigerForm;
            m.DigerForm = f =>
            {
                T ekran = Ekrani<T>(f);
                if (ekran != null && !acildi)
                {
                    acildi = true;
                    f.BeginInvoke((MethodInvoker)delegate
                    {
                        try { is_(ekran); }
                        catch (Exception e) { hata = e; }
                        if (!f.IsDisposed) f.Close();
                    });
                }
                else if (onceki != null)
                    onceki(f);
                else if (f.Modal)
                    f.BeginInvoke((MethodInvoker)f.Close); // a dialog no one waits for (another screen): closed, the test fails
            };
            try { ac(); Application.DoEvents(); }
            finally { m.DigerForm = onceki; }
            if (hata != null)
                ExceptionDispatchInfo.Capture(hata).Throw();
            Assert.True(acildi, ad + " opened no " + typeof(T).Name);
        }
    }
}
