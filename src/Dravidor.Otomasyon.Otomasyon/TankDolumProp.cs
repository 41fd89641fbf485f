using System;
using System.Threading;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The tank fill of one probe (any of the probe classes) and the tank screen found for its address, for
    /// TankDolum: its constructor starts a thread that compares the probe's fuel volume every minute. While it
    /// rises the fill goes on; when it stops rising, a rise of more than 150 (TankDolumKontrol's threshold) is
    /// booked through the probe's TankHareketKaydet as a fill (movement type 5) with the readings at its end.
    /// </summary>
    public class TankDolumProp
    {
        public TankDolumProp(object prop, UcTank tank)
        {
            Prop = prop;
            Tank = tank;
            Thread dolumThread = new Thread(DolumIzle);
            dolumThread.IsBackground = true;
            dolumThread.Priority = ThreadPriority.Lowest;
            dolumThread.Start();
        }

        public object Prop { get; private set; }
        public UcTank Tank { get; private set; }

        /// <summary>The first reading, 0 until the probe answers, starts no fill.</summary>
        private void DolumIzle()
        {
            dynamic prob = Prop;
            decimal dolumOncesi = 0, onceki = 0;
            while (true)
            {
                Thread.Sleep(1000 * 60);
                try
                {
                    decimal simdiki = prob.YakitMiktar;
                    if (onceki == 0 || simdiki <= onceki)
                    {
                        if (onceki - dolumOncesi > 150)
                            prob.TankHareketKaydet(Tank, onceki - dolumOncesi, (byte)5, prob.YakitSeviye, prob.SuMiktar, prob.SuSeviye, prob.Sicaklik);
                        dolumOncesi = simdiki;
                    }
                    onceki = simdiki;
                }
                catch (Exception ex)
                {
                    System.IO.File.AppendAllText(@"DEBUG.TXT", "\r\n" + DateTime.Now + "\r\nTank dolum: " + ex.Message);
                }
            }
        }
    }
}
