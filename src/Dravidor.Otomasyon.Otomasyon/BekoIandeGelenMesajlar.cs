/*
 * Turns fixed-layout incoming byte frames into typed message objects. An abstract base holds the
 * header fields shared by all messages, and each subclass constructor passes its frame to a
 * GelenMesaj setter that reads fields from fixed byte offsets. Header values such as address,
 * message id, request id and the two-byte BeyinNo are copied as raw bytes. Amounts, counts and
 * plates are ASCII text read one byte at a time and parsed with Convert, after '.' (46) has been
 * rewritten to ',' (44) in the frame itself, so the caller's array is changed in place. Only the
 * fill report swallows parse failures; the other constructors let an exception from a short or
 * malformed frame reach the caller.
 */
using System;

namespace Dravidor.Otomasyon.Otomasyon
{
    #region Beko Gelen Mesajlar

    public abstract class BekoGelenMesaj
    {
        byte _adres;
        byte _mesajID;
        byte _scuMesajID;
        byte _pirMesajID;
        /// <summary>
        /// RequestID and BeyinNo are two-byte arrays created by the constructor. Subclasses
        /// overwrite their elements rather than replacing the arrays.
        /// </summary>
        byte[] _requestID;
        byte _tabancaNo;
        byte[] _beyinNo;
        #region Properties
        public byte ScuMesajID
        {
            get { return this._scuMesajID; }
            set { this._scuMesajID = value; }
        }
        public virtual byte PirMesajID
        {
            get { return this._pirMesajID; }
            set { this._pirMesajID = value; }
        }
        public virtual byte[] RequestID
        {
            get { return this._requestID; }
            set { this._requestID = value; }
        }
        public virtual byte TabancaNo
        {
            get { return this._tabancaNo; }
            set { this._tabancaNo = value; }
        }
        public virtual byte[] BeyinNo
        {
            get { return this._beyinNo; }
            set { this._beyinNo = value; }
        }
        public virtual byte Adres
        {
            get { return this._adres; }
            set { this._adres = value; }
        }
        public virtual byte MesajID
        {
            get { return this._mesajID; }
            set { this._mesajID = value; }
        }
        #endregion
        /// <summary>
        /// Allocates both two-byte arrays before any derived constructor body runs, which lets
        /// subclass setters assign RequestID[0] and BeyinNo[0] directly; without this those writes
        /// would throw NullReferenceException. Fields a subclass never reads stay 0.
        /// </summary>
        protected BekoGelenMesaj()
        {
            _requestID = new byte[2];
            _beyinNo = new byte[2];
        }
    }
    /// <summary>
    /// Parses a live sale frame. Offsets up to 29 are read unconditionally, so the frame needs at
    /// least 30 bytes. An out-of-range index or non-numeric text throws out of the constructor.
    /// </summary>
    internal class BekoGelenAnlikSatisBilgisi : BekoGelenMesaj
    {
        byte[] _gelenMesaj;
        string _plaka;
        decimal _dolumMiktari;
        decimal _tutar;
        int _beyinNo1;
        int _tabancaNo1;
        byte _durum;

        public BekoGelenAnlikSatisBilgisi(byte[] bekoGelenAnliKSatisBilgisi)
        {
            GelenMesaj = bekoGelenAnliKSatisBilgisi;
        }

        public byte[] GelenMesaj
        {
            get { return this._gelenMesaj; }
            set
            {
                _gelenMesaj = value;
                // Rewrites every '.' in bytes 13 to 28 to ',', which covers both the quantity and
                // the amount fields. Only the reference is stored, so the caller's array is the
                // one modified.
                for (int j = 13; j < 29; j++)
                {
                    if (_gelenMesaj[j] == 46)
                        _gelenMesaj[j] = 44;
                }
                // Header bytes are kept as raw values: the address at 1, the message id at 5, the
                // request id at 8–9, BeyinNo at 10–11 and TabancaNo at 12.
                Adres = value[1];
                BeyinNo[0] = value[10];
                BeyinNo[1] = value[11];
                MesajID = value[5];
                RequestID[0] = value[8];
                RequestID[1] = value[9];
                TabancaNo = value[12];
                if (value[25] == 46)
                    value[25] = 44;
                else if (value[26] == 46)
                    value[26] = 44;
                // The eight ASCII bytes 13–20 become the quantity, parsed with the current
                // culture. For example, the bytes of "0012,345" give 12.345 where ',' is the
                // decimal separator.
                DolumMiktari = Convert.ToDecimal(char.ConvertFromUtf32(value[13]).ToString() +
                                              char.ConvertFromUtf32(value[14]).ToString() +
                                              char.ConvertFromUtf32(value[15]).ToString() +
                                              char.ConvertFromUtf32(value[16]).ToString() +
                                              char.ConvertFromUtf32(value[17]).ToString() +
                                              char.ConvertFromUtf32(value[18]).ToString() +
                                              char.ConvertFromUtf32(value[19]).ToString() +
                                              char.ConvertFromUtf32(value[20]).ToString());
                // Bytes 21–28 hold the amount in the same eight-character form, so "0045,670"
                // gives 45.67.
                Tutar = Convert.ToDecimal(char.ConvertFromUtf32(value[21]).ToString() +
                                                char.ConvertFromUtf32(value[22]).ToString() +
                                                char.ConvertFromUtf32(value[23]).ToString() +
                                                char.ConvertFromUtf32(value[24]).ToString() +
                                                char.ConvertFromUtf32(value[25]).ToString() +
                                                char.ConvertFromUtf32(value[26]).ToString() +
                                                char.ConvertFromUtf32(value[27]).ToString() +
                                                char.ConvertFromUtf32(value[28]).ToString());
                // The status is kept as the raw byte at offset 29 and is not parsed as a digit.
                Durum = value[29];
                // Plate text is read only for frames longer than 35 bytes, as 15 characters from
                // bytes 32 to 46. For shorter frames Plaka stays null.
                if (_gelenMesaj.Length > 35)
                {
                    Plaka = (char.ConvertFromUtf32(value[32]) +
                           char.ConvertFromUtf32(value[33]) +
                           char.ConvertFromUtf32(value[34]) +
                           char.ConvertFromUtf32(value[35]) +
                           char.ConvertFromUtf32(value[36]) +
                           char.ConvertFromUtf32(value[37]) +
                           char.ConvertFromUtf32(value[38]) +
                           char.ConvertFromUtf32(value[39]) +
                           char.ConvertFromUtf32(value[40]) +
                           char.ConvertFromUtf32(value[41]) +
                           char.ConvertFromUtf32(value[42]) +
                           char.ConvertFromUtf32(value[43]) +
                           char.ConvertFromUtf32(value[44]) +
                           char.ConvertFromUtf32(value[45]) +
                           char.ConvertFromUtf32(value[46]));
                }
                // Reads the two BeyinNo bytes again, this time as ASCII digits: '0','7' gives "07"
                // and so 7. A non-digit byte throws FormatException.
                BeyinNo1 = Convert.ToInt32(char.ConvertFromUtf32(value[10]) +
                               char.ConvertFromUtf32(value[11]));

                // Reads the byte at offset 12 as a single digit, so '3' gives 3. The raw byte is
                // still kept in TabancaNo.
                TabancaNo1 = Convert.ToInt32(char.ConvertFromUtf32(value[12]));

            }

        }

        #region (Plaka,DolumMiktari,Tutar,Durum,BeyinNo1,TabancaNo1) Properties
        public string Plaka
        {
            get { return this._plaka; }
            set { this._plaka = value; }
        }
        public decimal DolumMiktari
        {
            get { return this._dolumMiktari; }
            set { this._dolumMiktari = value; }
        }
        public decimal Tutar
        {
            get { return this._tutar; }
            set { this._tutar = value; }
        }
        public int BeyinNo1
        {
            get { return this._beyinNo1; }
            set { this._beyinNo1 = value; }
        }

        public int TabancaNo1
        {
            get { return this._tabancaNo1; }
            set { this._tabancaNo1 = value; }
        }
        public byte Durum
        {
            get { return this._durum; }
            set { this._durum = value; }
        }

        #endregion

        #region (TabancaNo,MesajID,BeyinNo,Adres) Properties

        /// <summary>
        /// These overrides only forward to the base storage, so values set in GelenMesaj are
        /// exactly what the base class exposes.
        /// </summary>
        public override byte TabancaNo
        {

            get { return base.TabancaNo; }
            set { base.TabancaNo = value; }
        }
        public override byte MesajID
        {

            get { return base.MesajID; }
            set { base.MesajID = value; }
        }

        public override byte[] BeyinNo
        {

            get { return base.BeyinNo; }
            set { base.BeyinNo = value; }
        }

        public override byte Adres
        {

            get { return base.Adres; }
            set { base.Adres = value; }
        }
        #endregion

    }

    /// <summary>
    /// Parses an end-of-transmission frame from header bytes only, so it needs at least 10 bytes.
    /// This setter reads neither BeyinNo nor BeyinNo1, so BeyinNo stays {0,0} and BeyinNo1 stays 0
    /// unless a caller sets them.
    /// </summary>
    internal class BekoGelenEOT : BekoGelenMesaj
    {
        byte[] _gelenMesaj;
        int _beyinNo1;

        public BekoGelenEOT(byte[] gelenEOT)
        {
            GelenMesaj = gelenEOT;
        }
        #region Properties

        public byte[] GelenMesaj
        {
            get { return this._gelenMesaj; }
            set
            {
                _gelenMesaj = value;

                Adres = value[1];
                ScuMesajID = value[3];
                // The stored ScuMesajID is the received value plus one. Incrementing a byte
                // property wraps 255 to 0 in the default unchecked context.
                ScuMesajID++;
                // Among the shown message types, only this one reads PirMesajID, from offset 4.
                PirMesajID = value[4];
                MesajID = value[5];
                RequestID[0] = value[8];
                RequestID[1] = value[9];
            }
        }
        #endregion

        #region (Adres,MesajID,BeyinNo1,BeyinNo) Properties
        public override byte Adres
        {

            get { return base.Adres; }
            set { base.Adres = value; }
        }
        public override byte MesajID
        {

            get { return base.MesajID; }
            set { base.MesajID = value; }
        }

        public int BeyinNo1
        {
            get { return this._beyinNo1; }
            set { this._beyinNo1 = value; }
        }
        public override byte[] BeyinNo
        {

            get { return base.BeyinNo; }
            set { base.BeyinNo = value; }
        }
        #endregion

    }

    /// <summary>
    /// Reads the header of an authorization approval frame. Unlike the sale frames, the message id
    /// comes from offset 6. The frame needs at least 12 bytes.
    /// </summary>
    public class BekoGelenAuthOnayMesaji : BekoGelenMesaj
    {
        byte[] _gelenMesaj;

        public BekoGelenAuthOnayMesaji(byte[] gelenAuthOnayMesaji)
        {
            GelenMesaj = gelenAuthOnayMesaji;
        }

        #region Properties

        public byte[] GelenMesaj
        {
            get { return this._gelenMesaj; }
            set
            {
                _gelenMesaj = value;

                Adres = value[1];
                // TabancaNo and PirMesajID are not taken from this frame and stay 0.
                MesajID = value[6];
                BeyinNo[0] = value[10];
                BeyinNo[1] = value[11];
                RequestID[0] = value[8];
                RequestID[1] = value[9];
            }
        }
        #endregion
        #region (Adres,MesajID,PirMesajID,RequestID,TabancaNo,BeyinNo) Properties
        public override byte Adres
        {

            get { return base.Adres; }
            set { base.Adres = value; }
        }
        public override byte[] BeyinNo
        {

            get { return base.BeyinNo; }
            set { base.BeyinNo = value; }
        }
        public override byte MesajID
        {

            get { return base.MesajID; }
            set { base.MesajID = value; }
        }
        public override byte PirMesajID
        {

            get { return base.PirMesajID; }
            set { base.PirMesajID = value; }
        }
        public override byte[] RequestID
        {

            get { return base.RequestID; }
            set { base.RequestID = value; }
        }
        public override byte TabancaNo
        {

            get { return base.TabancaNo; }
            set { base.TabancaNo = value; }
        }
        #endregion

    }

    /// <summary>
    /// Uses the same header layout as the authorization approval: message id at 6, request id at
    /// 8–9 and BeyinNo at 10–11. TabancaNo and PirMesajID stay 0.
    /// </summary>
    internal class BekoGelenFiyatOnayBilgisi : BekoGelenMesaj
    {
        byte[] _gelenMesaj;
        public BekoGelenFiyatOnayBilgisi(byte[] gelenFiyatOnayBilgisi)
        {
            GelenMesaj = gelenFiyatOnayBilgisi;
        }

        #region Properties
        public byte[] GelenMesaj
        {
            get { return this._gelenMesaj; }
            set
            {
                _gelenMesaj = value;

                Adres = value[1];
                MesajID = value[6];
                BeyinNo[0] = value[10];
                BeyinNo[1] = value[11];
                RequestID[0] = value[8];
                RequestID[1] = value[9];
            }
        }
        #endregion

        #region (Adres,MesajID,PirMesajID,RequestID,TabancaNo,BeyinNo) Properties
        public override byte Adres
        {

            get { return base.Adres; }
            set { base.Adres = value; }
        }
        public override byte[] BeyinNo
        {

            get { return base.BeyinNo; }
            set { base.BeyinNo = value; }
        }
        public override byte MesajID
        {

            get { return base.MesajID; }
            set { base.MesajID = value; }
        }
        public override byte PirMesajID
        {

            get { return base.PirMesajID; }
            set { base.PirMesajID = value; }
        }
        public override byte[] RequestID
        {

            get { return base.RequestID; }
            set { base.RequestID = value; }
        }
        public override byte TabancaNo
        {

            get { return base.TabancaNo; }
            set { base.TabancaNo = value; }
        }
        #endregion

    }

    /// <summary>
    /// Parses a fill report frame. Fields are read up to offset 79, so a frame of 80 bytes or more
    /// is needed for all of them to be filled.
    /// </summary>
    internal class BekoGelenDolumRaporu : BekoGelenMesaj
    {
        byte[] _gelenMesaj;
        byte[] _transactionNo;
        string _plaka;
        int _odemeTipi;
        int _islemNo;
        int _satisTipi;
        decimal _birimFiyat;
        decimal _toplamLitre;
        decimal _toplamTutar;
        int _tabancaNo1;
        int _beyinNo1;

        public BekoGelenDolumRaporu(byte[] gelenDolumRaporu)
        {
            // TransactionNo must exist before the setter runs, because the setter writes its four
            // elements. Failures are caught both here and inside the setter, so a bad frame does
            // not stop construction.
            _transactionNo = new byte[4];
            try
            {

                GelenMesaj = gelenDolumRaporu;
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Holds a raw copy of bytes 72–75. The same bytes parsed as a number are in IslemNo.
        /// </summary>
        public byte[] TransactionNo
        {
            get { return this._transactionNo; }
            set { this._transactionNo = value; }
        }

        #region Properties
        public byte[] GelenMesaj
        {
            get { return this._gelenMesaj; }
            set
            {

                // Everything below runs in one try block. A failure at any step keeps the fields
                // set before it, leaves later ones at their defaults, and reaches no caller. For
                // example, a 60-byte frame sets quantity, amount and unit price but fails at
                // offset 72, so IslemNo, TransactionNo, OdemeTipi, BeyinNo1, TabancaNo1 and Plaka
                // keep their defaults.
                try
                {
                    _gelenMesaj = value;

                    // Only one '.' is rewritten per field: the amount's separator is sought at 29
                    // and then 30, the quantity's at 22 and then 21. A '.' at any other position
                    // is left unchanged. These edits happen in the caller's array before any
                    // parsing.
                    if (_gelenMesaj[29] == 46)
                        _gelenMesaj[29] = 44;
                    else if (_gelenMesaj[30] == 46)
                        _gelenMesaj[30] = 44;

                    if (_gelenMesaj[22] == 46)
                        _gelenMesaj[22] = 44;
                    else if (_gelenMesaj[21] == 46)
                        _gelenMesaj[21] = 44;

                    Adres = value[1];
                    BeyinNo[0] = value[10];
                    BeyinNo[1] = value[11];
                    TabancaNo = value[12];

                    try
                    {
                        // Sale type is the digit at offset 16. A non-digit gives 0 instead of
                        // aborting the rest of the parse.
                        SatisTipi = Convert.ToInt32(char.ConvertFromUtf32(value[16]));

                    }
                    catch (Exception)
                    {
                        SatisTipi = 0;

                    }
                    RequestID[0] = value[8];
                    RequestID[1] = value[9];

                    // Bytes 17–24 hold the total quantity and bytes 25–32 the total amount, each
                    // as eight ASCII characters parsed as a decimal. For example, "0030,125" gives
                    // 30.125.
                    ToplamLitre = Convert.ToDecimal(char.ConvertFromUtf32(value[17]) +
                               char.ConvertFromUtf32(value[18]) +
                               char.ConvertFromUtf32(value[19]) +
                               char.ConvertFromUtf32(value[20]) +
                               char.ConvertFromUtf32(value[21]) +
                               char.ConvertFromUtf32(value[22]) +
                               char.ConvertFromUtf32(value[23]) +
                               char.ConvertFromUtf32(value[24]));
                    ToplamTutar = Convert.ToDecimal(char.ConvertFromUtf32(value[25]) +
                               char.ConvertFromUtf32(value[26]) +
                               char.ConvertFromUtf32(value[27]) +
                               char.ConvertFromUtf32(value[28]) +
                               char.ConvertFromUtf32(value[29]) +
                               char.ConvertFromUtf32(value[30]) +
                               char.ConvertFromUtf32(value[31]) +
                               char.ConvertFromUtf32(value[32]));

                    // The unit price is read from bytes 33..37, with a '.' at byte 34 turned into
                    // ','. For example "2.500" gives "2,500", which is 2.5. The price assumes a
                    // comma decimal separator under the current culture.
                    BirimFiyat = Convert.ToDecimal(char.ConvertFromUtf32(value[33]) +
                                                    (value[34] == 46 ? "," : char.ConvertFromUtf32(value[34])) +
                                                  char.ConvertFromUtf32(value[35]) +
                                                  char.ConvertFromUtf32(value[36]) +
                                                  char.ConvertFromUtf32(value[37]));

                    // Bytes 72–75 are parsed as a four-digit number, so "0042" gives 42.
                    // TransactionNo keeps the same four bytes raw.
                    IslemNo = Convert.ToInt32(char.ConvertFromUtf32(value[72]) +
                                             char.ConvertFromUtf32(value[73]) +
                                             char.ConvertFromUtf32(value[74]) +
                                             char.ConvertFromUtf32(value[75]));

                    TransactionNo[0] = value[72];
                    TransactionNo[1] = value[73];
                    TransactionNo[2] = value[74];
                    TransactionNo[3] = value[75];
                    try
                    {
                        // Payment type is the two digits at 78–79. This try also catches the index
                        // error, so a frame of 76 to 79 bytes still gets OdemeTipi 1 and continues
                        // to the remaining fields.
                        OdemeTipi = Convert.ToInt32(char.ConvertFromUtf32(value[78]) +
                                                 char.ConvertFromUtf32(value[79]));
                    }
                    catch
                    {
                        //Hata verirse nakit odenmistir.
                        OdemeTipi = 1;
                    }
                    // Reparses bytes 10–12 as ASCII digits, so '1','2','4' give BeyinNo1 12 and
                    // TabancaNo1 4. These conversions are not individually guarded, so a non-digit
                    // byte ends the parse here.
                    BeyinNo1 = Convert.ToInt32(char.ConvertFromUtf32(value[10]) +
                                   char.ConvertFromUtf32(value[11]));

                    TabancaNo1 = Convert.ToInt32(char.ConvertFromUtf32(value[12]));
                    // The plate is 15 characters from bytes 38 to 52. Each byte becomes one
                    // character with the same code point.
                    Plaka = char.ConvertFromUtf32(value[38]) +
                                                char.ConvertFromUtf32(value[39]) +
                                                char.ConvertFromUtf32(value[40]) +
                                                char.ConvertFromUtf32(value[41]) +
                                                char.ConvertFromUtf32(value[42]) +
                                                char.ConvertFromUtf32(value[43]) +
                                                char.ConvertFromUtf32(value[44]) +
                                                char.ConvertFromUtf32(value[45]) +
                                                char.ConvertFromUtf32(value[46]) +
                                                char.ConvertFromUtf32(value[47]) +
                                                char.ConvertFromUtf32(value[48]) +
                                                char.ConvertFromUtf32(value[49]) +
                                                char.ConvertFromUtf32(value[50]) +
                                                char.ConvertFromUtf32(value[51]) +
                                                char.ConvertFromUtf32(value[52]);

                }
                catch (Exception)
                {
                }

            }
        }
        #endregion

        #region (OdemeTipi,TransactionNo,IslemNo,SatisTipi,BirimFiyat,ToplamLitre,ToplamTutar,BeyinNo1,TabancaNo1) Properties
        public int OdemeTipi
        {
            get { return this._odemeTipi; }
            set { this._odemeTipi = value; }
        }
        public int IslemNo
        {
            get { return this._islemNo; }
            set { this._islemNo = value; }
        }
        public int SatisTipi
        {
            get { return this._satisTipi; }
            set { this._satisTipi = value; }
        }
        public decimal BirimFiyat
        {
            get { return this._birimFiyat; }
            set { this._birimFiyat = value; }
        }
        public decimal ToplamLitre
        {
            get { return this._toplamLitre; }
            set { this._toplamLitre = value; }
        }
        public decimal ToplamTutar
        {
            get { return this._toplamTutar; }
            set { this._toplamTutar = value; }
        }
        public string Plaka
        {
            get { return this._plaka; }
            set { this._plaka = value; }
        }
        public int TabancaNo1
        {
            get { return this._tabancaNo1; }
            set { this._tabancaNo1 = value; }
        }
        public int BeyinNo1
        {
            get { return this._beyinNo1; }
            set { this._beyinNo1 = value; }
        }
        #endregion

        #region (Adres,BeyinNo,MesajID,PirMesajID,RequestID,TabancaNo) Properties
        public override byte Adres
        {

            get { return base.Adres; }
            set { base.Adres = value; }
        }
        public override byte[] BeyinNo
        {

            get { return base.BeyinNo; }
            set { base.BeyinNo = value; }
        }
        public override byte MesajID
        {

            get { return base.MesajID; }
            set { base.MesajID = value; }
        }
        public override byte PirMesajID
        {

            get { return base.PirMesajID; }
            set { base.PirMesajID = value; }
        }
        public override byte[] RequestID
        {

            get { return base.RequestID; }
            set { base.RequestID = value; }
        }
        public override byte TabancaNo
        {

            get { return base.TabancaNo; }
            set { base.TabancaNo = value; }
        }
        #endregion
    }
    #endregion
}
