/*
 * Wraps an incoming ready message in the BekoGelenMesaj type; each of the four overridden
 * properties forwards straight to the base class, so their values are stored there.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
    class BekoGelenPirReadyMesaji : BekoGelenMesaj
    {
        /// <summary>
        /// The received frame is accepted but nothing is read from it, so every property keeps the
        /// base-class value until a caller assigns it.
        /// </summary>
        public BekoGelenPirReadyMesaji(byte[] gelenPirMesaji)
        {
        }

        public override byte Adres
        {
            get
            {
                return base.Adres;
            }
            set
            {
                base.Adres = value;
            }
        }

        public override byte[] BeyinNo
        {
            get
            {
                return base.BeyinNo;
            }
            set
            {
                base.BeyinNo = value;
            }
        }

        public override byte MesajID
        {
            get
            {
                return base.MesajID;
            }
            set
            {
                base.MesajID = value;
            }
        }

        public override byte TabancaNo
        {
            get
            {
                return base.TabancaNo;
            }
            set
            {
                base.TabancaNo = value;
            }
        }
    }
}
