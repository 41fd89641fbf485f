/*
 * Reads card numbers through a shared AsisCobraModul. ReadCardID pulls any pending text from the
 * module and copies the result into OkunanKartBilgisi; ClearUID empties both.
 */
using System;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// ASIS Cobra card reader on an AsisCobraModul, in the way TuvaReader uses its TuvaModul.
    /// </summary>
    public class AsisCobraReader : KartOkuyucu
    {
        public AsisCobraReader(byte adres, Guid kartOkuyucuID, AsisCobraModul master, IskontoPromosyon promosyon)
        {
            Adres = adres;
            KartOkuyucuID = kartOkuyucuID;
            Master = master;
            IskontoPromosyon = promosyon;
        }

        public AsisCobraModul Master { get; set; }

        public override string ReadCardID()
        {
            // When no new text has arrived, GetData keeps the previous Card_No, so the same card
            // is returned until ClearUID runs.
            Master.GetData(Adres);
            OkunanKartBilgisi = Master.Card_No;
            return Master.Card_No;
        }

        public override void ClearUID()
        {
            OkunanKartBilgisi = "";
            Master.ClearData(Adres);
        }
    }
}
