/*
 * Turns a received totals frame into typed values; all parsing is done in the GelenMesaj setter,
 * and the constructor only hands it the frame. Header bytes fill the base-class address, message
 * ID, request ID, brain and nozzle fields. Three runs of ASCII characters become the litre total,
 * amount total and unit price as decimals. The overridden properties forward to BekoGelenMesaj, so
 * those values are stored in the base class.
 */
using System;
using System.Text;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Decodes a pump-totals reply; a parse error is passed on out of the constructor, as in the
    /// other incoming messages, so a short or non-numeric frame gives no message with partial
    /// totals.
    /// </summary>
    public class BekoGelenTabancaTotali : BekoGelenMesaj
    {
        public BekoGelenTabancaTotali(byte[] gelentotal)
        {
            try
            {
                // An exception from the setter is passed on to the caller.
                GelenMesaj = gelentotal;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Holds the same array the caller passed, not a copy, so the '.' to ',' replacement in the
        /// setter is visible to the caller too.
        /// </summary>
        byte[] gelenMesaj;
        public byte[] GelenMesaj
        {
            get { return gelenMesaj; }
            set
            {
                try
                {
                    gelenMesaj = value;
                    // Every '.' (46) in bytes 14 to 49 becomes ',' (44) because Convert.ToDecimal
                    // parses with the current culture, which is expected to use a comma as decimal
                    // separator; e.g. "0000000000123.45" becomes "0000000000123,45" and parses as
                    // 123.45.
                    for (int j = 14; j < 50; j++)
                    {
                        if (value[j] == 46)
                            value[j] = 44;
                    }
                    Adres = value[1];
                    // The message ID is read from index 6 here, not index 5 as in BekoGelenStatus.
                    MesajID = value[6];
                    RequestID[0] = value[8];
                    RequestID[1] = value[9];
                    BeyinNo[0] = value[10];
                    BeyinNo[1] = value[11];

                    // Bytes 10 and 11 are ASCII digits read as one two-digit number, e.g. 49 and
                    // 50 give 12.
                    BeyinNo1 = Convert.ToInt32(System.Convert.ToChar(Convert.ToInt32(value[10])).ToString() + System.Convert.ToChar(Convert.ToInt32(value[11])));

                    TabancaNo = value[12];
                    // Only one digit is read for the nozzle, e.g. byte 51 gives 3.
                    TabancaNo1 = Convert.ToInt32(Convert.ToChar(value[12]).ToString());


                    // The litre total is the 16 characters at indices 14 to 29, the amount total
                    // the 16 at 30 to 45, and the unit price the 5 at 46 to 50. The frame
                    // therefore needs at least 51 bytes, or an IndexOutOfRangeException is thrown.
                    ToplamLitre = Convert.ToDecimal(Convert.ToChar(value[14]).ToString() + Convert.ToChar(value[15]) + Convert.ToChar(value[16]) + Convert.ToChar(value[17]) + Convert.ToChar(value[18]) + Convert.ToChar(value[19]) + Convert.ToChar(value[20]) + Convert.ToChar(value[21]) + Convert.ToChar(value[22]) + Convert.ToChar(value[23]) + Convert.ToChar(value[24])
                                    + Convert.ToChar(value[25]) + Convert.ToChar(value[26]) + Convert.ToChar(value[27]) + Convert.ToChar(value[28]) + Convert.ToChar(value[29]));

                    ToplamTutar = Convert.ToDecimal(Convert.ToChar(value[30]).ToString() + Convert.ToChar(value[31]) + Convert.ToChar(value[32]) + Convert.ToChar(value[33]) + Convert.ToChar(value[34]) + Convert.ToChar(value[35]) + Convert.ToChar(value[36]) + Convert.ToChar(value[37]) + Convert.ToChar(value[38]) + Convert.ToChar(value[39]) + Convert.ToChar(value[40])
                                    + Convert.ToChar(value[41]) + Convert.ToChar(value[42]) + Convert.ToChar(value[43]) + Convert.ToChar(value[44]) + Convert.ToChar(value[45]));
                    BirimFiyat = Convert.ToDecimal(Convert.ToChar(value[46]).ToString() + Convert.ToChar(value[47]) + Convert.ToChar(value[48]) + Convert.ToChar(value[49]) + Convert.ToChar(value[50]));
                }
                catch (Exception)
                {
                    // The rethrow keeps the original stack trace; fields assigned before the
                    // failing step keep their new values on this instance.
                    throw;
                }
            }
        }

        decimal toplamLitre;
        public decimal ToplamLitre
        {
            get { return toplamLitre; }
            set { toplamLitre = value; }
        }
        decimal toplamTutar;
        public decimal ToplamTutar
        {
            get { return toplamTutar; }
            set { toplamTutar = value; }
        }
        decimal birimFiyat;
        public decimal BirimFiyat
        {
            get { return birimFiyat; }
            set { birimFiyat = value; }
        }
        int beyinNo1;
        public int BeyinNo1
        {
            get { return beyinNo1; }
            set { beyinNo1 = value; }
        }
        int tabancaNo1;
        public int TabancaNo1
        {
            get { return tabancaNo1; }
            set { tabancaNo1 = value; }
        }
        public override byte Adres
        {
            get
            {
                return base.Adres;
            }
            set { base.Adres = value; }
        }
        public override byte[] BeyinNo
        {
            get
            {
                return base.BeyinNo;
            }
            set { base.BeyinNo = value; }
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
        public override byte PirMesajID
        {
            get
            {
                return base.PirMesajID;
            }
            set
            {
                base.PirMesajID = value;
            }
        }
        public override byte[] RequestID
        {
            get
            {
                return base.RequestID;
            }
            set { base.RequestID = value; }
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
        /// <summary>
        /// Formats the byte as uppercase hex padded to six digits, e.g. 254 gives "0000FE".
        /// </summary>
        public String HexToString(byte hexValue)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0:X6}", hexValue);
            return sb.ToString();
        }
    }
}
