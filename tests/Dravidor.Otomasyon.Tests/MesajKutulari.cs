using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Tests
{
    /// <summary>
    /// Answers the message boxes and dialogs a screen opens while a test drives it, on the test's own thread:
    /// every message box is closed with the given answer and its text kept in Metinler; every other form that
    /// opens is handed once to DigerForm (which may fill it and close it).
    /// </summary>
    public sealed class MesajKutulari : IDisposable
    {
        readonly Timer zamanlayici = new Timer { Interval = 50 };
        readonly HashSet<Form> gorulen = new HashSet<Form>();
        public readonly List<string> Metinler = new List<string>();
        public DialogResult Cevap;
        public Action<Form> DigerForm;

        public MesajKutulari(DialogResult cevap = DialogResult.OK)
        {
            Cevap = cevap;
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                gorulen.Add(f);
            zamanlayici.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        FieldInfo metin = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Metinler.Add(metin == null ? f.Text : (string)metin.GetValue(f));
                        f.DialogResult = Cevap;
                        f.Close();
                    }
                    else if (gorulen.Add(f) && DigerForm != null)
                        DigerForm(f);
                }
            };
            zamanlayici.Start();
        }

        public void Dispose()
        {
            zamanlayici.Dispose();
        }
    }
}
