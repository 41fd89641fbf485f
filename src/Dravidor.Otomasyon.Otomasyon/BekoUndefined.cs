/*
 * Decodes the header of a received frame: the constructor passes the bytes to the GelenMesaj
 * setter, which copies the address and message IDs into base-class properties.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
    class BekoUndefined : BekoGelenMesaj
    {
        //253 + Adres + 129 + scuMesajID + pirMesajID + Hep 241[DEC] + Hep 3[DEC] + Xx 4 + 6 + 0 + 0a REQUESTID (2byt) + CRCCODE + 1 
        byte[] gelenMesaj;
        public BekoUndefined(byte[] gelenMesaj)
        {
            GelenMesaj = gelenMesaj;
        }
        public byte[] GelenMesaj
        {
            get { return gelenMesaj; }
            set
            {

                gelenMesaj = value;
                // The frame must hold at least six bytes; nothing past index 5 is read.
                Adres = value[1];
                ScuMesajID = value[3];
                byte b = ScuMesajID;
                // ScuMesajID is stored one higher than received, e.g. 9 becomes 10; the byte cast
                // wraps 255 to 0 in the default unchecked context.
                ScuMesajID = (byte)(b + 1);
                PirMesajID = value[4];
                MesajID = value[5];
            }
        }
        public override byte Adres
        {
            get
            {
                return base.Adres;
            }
            set { base.Adres = value; }
        }
        public override byte MesajID
        {
            get
            {
                return base.MesajID;
            }
            set { base.MesajID = value; }
        }
        int beyinNo1;
        public int BeyinNo1
        {
            get { return beyinNo1; }
            set { beyinNo1 = value; }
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
        
    }
}
