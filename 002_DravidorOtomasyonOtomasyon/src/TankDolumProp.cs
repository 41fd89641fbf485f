namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Pairs a tank probe (any of the probe classes) with the tank screen found for its address,
    /// for the tank-fill registration of TankDolum.
    /// </summary>
    public class TankDolumProp
    {
        public TankDolumProp(object prop, UcTank tank)
        {
            Prop = prop;
            Tank = tank;
        }

        public object Prop { get; private set; }
        public UcTank Tank { get; private set; }
    }
}
