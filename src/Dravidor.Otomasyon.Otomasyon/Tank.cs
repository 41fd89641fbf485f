using System;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Tank
    /// Statik Özellikler;
    ///     ~Tank ID
    /// </summary>
    public class Tank
    {

        #region Özellikler

        /// <summary>
        /// Tank'ın ID'si
        /// </summary>
        public Guid TankID { get; set; }
        #endregion Özellikler

        /// <summary>
        /// PompaHazirlama'da Tank'lar burada oluşturuluyor.
        /// Siteden gelen Tank ID'leri ile Sistemdeki Tank'lar  eşleştiriliyor. Burada boş bir Tank Nesnesi oluşturuluyor.
        /// </summary>
        /// <param name="tankID"></param>
        public Tank(Guid tankID)
        {
            // Only the ID is set; the tank is matched to system tanks by this value.
            TankID = tankID;
        }
    }
}
