namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Values of Arabirim.HaberlesmeDurum: TeosisWriter sets 1 while the controller answers on its
    /// port and 0 when the reply stays empty.
    /// </summary>
    public static class Haberlesme
    {
        public const int yok = 0;
        public const int seriport = 1;
    }
}
