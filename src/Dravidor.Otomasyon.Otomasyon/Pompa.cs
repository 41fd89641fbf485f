namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The dispenser an interface drives (Arabirim.Pompa). The callers only pass it on and read
    /// nothing from it.
    /// </summary>
    public class Pompa
    {
        public Pompa()
        {
        }
    }
}
