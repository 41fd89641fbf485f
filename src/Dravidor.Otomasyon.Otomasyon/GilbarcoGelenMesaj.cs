/*
 * Abstract base for incoming Gilbarco messages, holding the device address, a byte-array BeyinNo,
 * a message id and a nozzle number. All four properties are virtual plain accessors over private
 * fields. Derived message classes fill them while parsing.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
    public abstract class GilbarcoGelenMesaj
    {
        private byte _Adres;
        private byte[] _BeyinNo;
        private byte _MesajID;
        private byte _TabancaNo;

        /// <summary>
        /// Starts BeyinNo as a two-byte zeroed array, so it is non-null until a setter replaces it.
        /// </summary>
        protected GilbarcoGelenMesaj()
        {
            this._BeyinNo = new byte[2];
        }

        public virtual byte Adres
        {
            get
            {
                return this._Adres;
            }
            set
            {
                this._Adres = value;
            }
        }

        public virtual byte[] BeyinNo
        {
            get
            {
                return this._BeyinNo;
            }
            set
            {
                // Stores the given reference as is, without copying it or checking its length.
                this._BeyinNo = value;
            }
        }

        public virtual byte MesajID
        {
            get
            {
                return this._MesajID;
            }
            set
            {
                this._MesajID = value;
            }
        }

        public virtual byte TabancaNo
        {
            get
            {
                return this._TabancaNo;
            }
            set
            {
                this._TabancaNo = value;
            }
        }
    }
}
