namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Shared settings of the screens. ElposCariDosyaDizinAdı is the settings file the account
    /// tree reads its connection from: server, database, user and password, one a line, the
    /// file FrmKasa reads for its cash-register tree in the same way.
    /// </summary>
    public static class Utils
    {
        public const string ElposCariDosyaDizinAdı = "Veritabani";
    }
}
