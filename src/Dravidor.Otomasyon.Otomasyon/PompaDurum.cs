namespace Dravidor.Otomasyon.Otomasyon
{
    public enum PompaDurum
    {
        /// <summary>
        /// Declaration order does not set these values. Call and Error are both 5, Paused and
        /// Payable are both 3, and Unpaid and NotInUse are both 4. Each pair compares equal and
        /// cannot be separate switch cases.
        /// </summary>
        Idle = 1,   //Beklemede
        GetStatus = 255,
        Call = 5,   //Hazır
        Busy = 2,   //Meşgul
        Paused = 3, //Bekletiliyor
        Unpaid = 4, //Ödenmedi
        Error = 5,  //Hata
        Authorized = 6, //Devam ediyor
        Wait = 7, //Bekliyor
        Paid=8, //Ödeme alınmış
        SuspendResume=9,//Bekletiliyordan devam ediliyor
        RequestTotalizer=10,
        PaidConfirmed=11,
        EndOfFilling =12,
        Authorize=13,
        WaitProgress=14,
        Payable = 3,
        NotInUse = 4
    }
}
