namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// One pump interface in the main form's IsList; the screens ask it for price changes and
    /// totals, which it hands to its interface (Teosis, Gilbarco).
    /// </summary>
    public class Islem
    {
        private Arabirim _arabirim;

        public Islem(Arabirim arabirim)
        {
            _arabirim = arabirim;
        }

        public Arabirim Arabirim { get { return _arabirim; } set { _arabirim = value; } }

        public void FiyatDegistir(int yakitKodu)
        {
            Arabirim.FiyatDegistir(yakitKodu);
        }

        public int TotalSorgula()
        {
            return Arabirim.TotalSorgula();
        }

        public int TotalSorgula(FrmLoading frm)
        {
            return Arabirim.TotalSorgula(frm);
        }
    }
}
