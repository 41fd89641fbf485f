/*
 * Abstract base holding an incoming message's bytes with an address and a message ID; Adres and
 * MesajID start at 0x00, GelenMesaj at null, and subclasses may override all three.
 */
using System.Collections.Generic;

namespace Dravidor.Otomasyon.Otomasyon
{
    public abstract class GelenMesajTipi
    {
        private List<byte> gelenmesaj;
        private byte adres = 0x00;
        private byte mesajID = 0x00;
        public virtual byte Adres
        {
            get { return adres; }
            set { adres = value; }
        }
        public virtual byte MesajID
        {
            get { return mesajID; }
            set { mesajID = value; }
        }
        public virtual List<byte> GelenMesaj
        {
            get { return gelenmesaj; }
            set { gelenmesaj = value; }
        }
        protected GelenMesajTipi()
        { }
    }

}
