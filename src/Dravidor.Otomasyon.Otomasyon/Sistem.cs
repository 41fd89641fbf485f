/*
 * Holds the list of Islem objects and, on construction, starts a loader thread running
 * _SistemYukleyici. The finalizer calls SistemKapat.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class Sistem
    {
        #region Fields

        private List<Islem> _islemListesi;
        private Thread _sistemYukleyiciThread;

        #endregion Fields

        #region Constructors

        public Sistem(List<Islem> islemListesi, BayiBilgileri BayiBilgileri)
        {
            IslemListesi = islemListesi;
            SistemYukle();
        }

        ~Sistem()
        {
            SistemKapat();
        }

        #endregion  Constructors

        public List<Islem> IslemListesi { get => _islemListesi; set => _islemListesi = value; }

        /// <summary>The station's own icon file in the program folder, used by the screens when it exists.</summary>
        public static string YerelIkonYolu = System.IO.Path.Combine(Application.StartupPath, "Dravidor.ico");

        internal void SistemYukle()
        {
            // Because the thread is a background thread, it does not keep the process alive when
            // the program exits. Lowest priority gives it less CPU time than the other threads.
            _sistemYukleyiciThread = new Thread(_SistemYukleyici);
            _sistemYukleyiciThread.IsBackground = true;
            _sistemYukleyiciThread.Priority = ThreadPriority.Lowest;
            _sistemYukleyiciThread.Start();
        }

        private void _SistemYukleyici()
        {

        }

        internal void SistemKapat()
        {
           
        }
    }
}
