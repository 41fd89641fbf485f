/*
 * Two-value flag where IDLE = 0 is the default and Wait = 1.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
    public enum Flag
    {
        IDLE,
        Wait
    }

}
