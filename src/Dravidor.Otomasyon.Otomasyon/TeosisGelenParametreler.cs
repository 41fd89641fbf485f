/*
 * Turns a parameter reply from a dispenser controller into readable fields. Assigning the byte
 * list, whether from the constructor or later, runs the overridden GelenMesaj setter, which reads
 * fixed offsets 0 and 4 to 40 into the string properties. Several property setters translate what
 * they receive instead of storing it: DcrStatus expands a status number into state labels, and
 * SelectedProtocol and SelectedDispenserType map two-hex-digit codes to names. HexToString gives
 * the two-digit hex form used for the date/time, protocol and dispenser-type fields, while the
 * version, build-time and author fields treat each byte as one character code.
 */
using System;
using System.Windows.Forms;
using System.Text;
using Dravidor.Otomasyon.Data.Table;
using System.Collections.Generic;
using Dravidor.Otomasyon.Data;
using RFIDReader.Automation;
using System.Data.Linq;
using Dravidor.Otomasyon.Data.TeosisParameters;
using Dravidor.Otomasyon.Data.Other;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class TeosisGelenParametreler : GelenMesajTipi
    {
        /// <summary>
        /// Holds the joined state labels built by the DcrStatus setter, not the raw status number.
        /// </summary>
        private string _dcrStatus;
        private string _dcrAdress;
        private string _realDateTime;
        private string _dcrVersiyon;
        private string _lastCompiledDateTime;
        private string _authorOfCode;
        private string _selectedProtocol;
        private string _selectedDispenserType;


        /// <summary>
        /// The virtual call reaches the overridden setter below, so the fields are parsed before
        /// the constructor returns; any field whose step was never reached stays null.
        /// </summary>
        public TeosisGelenParametreler(List<byte> gelenMesaj)
        {
            GelenMesaj = gelenMesaj;
        }

        #region Properties
        public override List<byte> GelenMesaj
        {
            get
            {
                return base.GelenMesaj;
            }
            set
            {
                // The base value is stored before parsing and outside the try, so the raw bytes
                // are kept even when extraction fails.
                base.GelenMesaj = value;
                // Offsets are fixed and bytes 1 to 3 are not read; a list shorter than 41 bytes
                // throws part way, and the empty catch swallows that or any setter exception,
                // leaving the earlier properties set and the later ones unchanged.
                try
                {
                    // Decimal text of the first byte, for example 0x0C gives "12".
                    DcrAdress = value[0].ToString();
                    // Passed as decimal text; the DcrStatus setter parses it back to a number to
                    // read its bits.
                    DcrStatus = value[4].ToString();
                    // Each of the six bytes becomes two lowercase hex digits, giving twelve
                    // characters: 0x12 0x34 start the text as "1234", while a byte such as 0x1A
                    // adds "1a".
                    RealDateTime =
                        HexToString(value[5]) +
                        HexToString(value[6]) +
                        HexToString(value[7]) +
                        HexToString(value[8]) +
                        HexToString(value[9]) +
                        HexToString(value[10]);
                    // Each byte is taken as a Unicode code point and becomes one character; every
                    // value 0 to 255 is a valid code point, so a zero byte becomes a U+0000
                    // character inside the text rather than ending it.
                    DcrVersiyon =
                        char.ConvertFromUtf32(value[11]) +
                        char.ConvertFromUtf32(value[12]) +
                        char.ConvertFromUtf32(value[13]) +
                        char.ConvertFromUtf32(value[14]) +
                        char.ConvertFromUtf32(value[15]) +
                        char.ConvertFromUtf32(value[16]);
                    // Same per-byte character conversion over eight bytes, 17 to 24, and below
                    // over fourteen bytes, 25 to 38.
                    LastCompiledDateTime =
                        char.ConvertFromUtf32(value[17]) +
                        char.ConvertFromUtf32(value[18]) +
                        char.ConvertFromUtf32(value[19]) +
                        char.ConvertFromUtf32(value[20]) +
                        char.ConvertFromUtf32(value[21]) +
                        char.ConvertFromUtf32(value[22]) +
                        char.ConvertFromUtf32(value[23]) +
                        char.ConvertFromUtf32(value[24]);
                    AuthorOfCode =
                        char.ConvertFromUtf32(value[25]) +
                        char.ConvertFromUtf32(value[26]) +
                        char.ConvertFromUtf32(value[27]) +
                        char.ConvertFromUtf32(value[28]) +
                        char.ConvertFromUtf32(value[29]) +
                        char.ConvertFromUtf32(value[30]) +
                        char.ConvertFromUtf32(value[31]) +
                        char.ConvertFromUtf32(value[32]) +
                        char.ConvertFromUtf32(value[33]) +
                        char.ConvertFromUtf32(value[34]) +
                        char.ConvertFromUtf32(value[35]) +
                        char.ConvertFromUtf32(value[36]) +
                        char.ConvertFromUtf32(value[37]) +
                        char.ConvertFromUtf32(value[38]);
                    // These two-hex-digit texts feed the switch setters below, which store a name
                    // instead of the code.
                    SelectedProtocol = HexToString(value[39]);
                    SelectedDispenserType = HexToString(value[40]);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Always two lowercase hex digits with a leading zero where needed: 5 gives "05", 171
        /// gives "ab".
        /// </summary>
        public string HexToString(byte hexValue)
        {
            StringBuilder hex = new StringBuilder();
            hex.AppendFormat("{0:x2}", hexValue);

            return hex.ToString();
        }

        /// <summary>
        /// Takes a decimal number text and writes it as eight binary digits, where index 0 is the
        /// most significant bit (0x80) and index 7 the least (0x01). The checks run from index 7
        /// down to 0, so labels appear from the low bit upward, each joined by " &lt; ".
        /// </summary>
        public string DcrStatus
        {
            get
            {
                return _dcrStatus;
            }
            set
            {
                // Convert.ToInt32 throws on non-numeric text; when called from the GelenMesaj
                // setter, that exception is swallowed by its empty catch.
                string bits = Convert.ToString(Convert.ToInt32(value), 2).PadLeft(8, '0');
                string durumX = "";

                if (bits[7].ToString() == "1")
                {
                    durumX = " Yakıt Akmıyor";
                }
                if (bits[6].ToString() == "1")
                {
                    durumX = durumX + " < DR Pompada";
                }
                if (bits[5].ToString() == "1")
                {
                    durumX = durumX + " < Akış Sinyali Var";
                }
                if (bits[4].ToString() == "1")
                {
                    durumX = durumX + " < Bekliyor(Idle)";
                }
                if (bits[3].ToString() == "1")
                {
                    durumX = durumX + " < Zorlanmış Idle";
                }
                // Index 2 (0x20) is the only check with an else, so every result holds one of the
                // two busy labels and the text is never empty when Substring runs.
                if (bits[2].ToString() == "1")
                {
                    durumX = durumX + " < Çalışıyor(Busy)";
                }
                else
                {
                    durumX = durumX + " < Pompa Dışarıda Çalışıyor(Busy)";
                }
                if (bits[1].ToString() == "1")
                {
                    durumX = durumX + " < İşlem Bitti";
                }
                if (bits[0].ToString() == "1")
                {
                    durumX = durumX + " < Hata";
                }
                // Drops the first three characters, which are the leading " < " whenever index 7
                // is clear. Example: 18 is 00010010, so indexes 6 and 3 are set and 2 is clear,
                // building " < DR Pompada < Zorlanmış Idle < Pompa Dışarıda Çalışıyor(Busy)"
                // before the cut.
                _dcrStatus = durumX.Substring(3);
            }
        }

        public string DcrAdress
        {
            get
            {
                return _dcrAdress;
            }
            set
            {
                _dcrAdress = value;
            }
        }

        public string RealDateTime
        {
            get
            {
                return _realDateTime;
            }
            set
            {
                _realDateTime = value;
            }
        }

        public string DcrVersiyon
        {
            get
            {
                return _dcrVersiyon;
            }
            set
            {
                _dcrVersiyon = value;
            }
        }

        public string LastCompiledDateTime
        {
            get
            {
                return _lastCompiledDateTime;
            }
            set
            {
                _lastCompiledDateTime = value;
            }
        }

        public string AuthorOfCode
        {
            get
            {
                return _authorOfCode;
            }
            set
            {
                _authorOfCode = value;
            }
        }

        /// <summary>
        /// Expects the lowercase two-character text from HexToString, and only "00" to "15" have a
        /// named case. A byte 0x0A gives "0a" and 0x16 gives "16", so both fall to the default
        /// text.
        /// </summary>
        public string SelectedProtocol
        {
            get
            {
                return _selectedProtocol;
            }
            set
            {
                switch (value.ToString())
                {
                    case "00":
                        _selectedProtocol = "Gilbarco - LRC";
                        break;
                    case "01":
                        _selectedProtocol = "Dresser Model 1050";
                        break;
                    case "02":
                        _selectedProtocol = "Dresser - Wayne 2 Wire";
                        break;
                    case "03":
                        _selectedProtocol = "Dresser - Wayne Star";
                        break;
                    case "04":
                        _selectedProtocol = "Gilbarco - V0";
                        break;
                    case "05":
                        _selectedProtocol = "Dresser Encore 300";
                        break;
                    case "06":
                        _selectedProtocol = "Tokheim - Enraf";
                        break;
                    case "07":
                        _selectedProtocol = "Tokheim Sasib";
                        break;
                    case "08":
                        _selectedProtocol = "Gilbarco - V1";
                        break;
                    case "09":
                        _selectedProtocol = "Tokheim - ORPAK";
                        break;
                    case "10":
                        _selectedProtocol = "Gilbarco Gemini";
                        break;
                    case "11":
                        _selectedProtocol = "Dresser Wayne Ecotronic";
                        break;
                    case "12":
                        _selectedProtocol = "Tokheim 250";
                        break;
                    case "13":
                        _selectedProtocol = "Schlanbush - Omnis VST";
                        break;
                    case "14":
                        _selectedProtocol = "Ultill Magnetik";
                        break;
                    case "15":
                        _selectedProtocol = "Ultill Pulser";
                        break;
                    default:
                        _selectedProtocol = "Normal Değer";
                        break;
                }
            }
        }

        /// <summary>
        /// Same scheme over "00" to "20", and some codes share a name: 04 and 13 both give "MPD",
        /// 11 and 15 both "PMC", and 17 and 18 the same label. A byte such as 0x0B gives "0b" and
        /// falls to the default.
        /// </summary>
        public string SelectedDispenserType
        {
            get
            {
                return _selectedDispenserType;
            }
            set
            {
                switch (value.ToString())
                {
                    case "00":
                        _selectedDispenserType = "MEB / PME";
                        break;
                    case "01":
                        _selectedDispenserType = "PMA";
                        break;
                    case "02":
                        _selectedDispenserType = "Dresser Wayne Meter Header";
                        break;
                    case "03":
                        _selectedDispenserType = "Gilbarco Meter Header";
                        break;
                    case "04":
                        _selectedDispenserType = "MPD";
                        break;
                    case "05":
                        _selectedDispenserType = "Ultill Partial Current";
                        break;
                    case "06":
                        _selectedDispenserType = "Ultill Full Current";
                        break;
                    case "07":
                        _selectedDispenserType = "Gilbarco";
                        break;
                    case "08":
                        _selectedDispenserType = "Gilbarco SPT Regular";
                        break;
                    case "09":
                        _selectedDispenserType = "Gilbarco SPT With Mode Latch";
                        break;
                    case "10":
                        _selectedDispenserType = "Gilbarco MPT";
                        break;
                    case "11":
                        _selectedDispenserType = "PMC";
                        break;
                    case "12":
                        _selectedDispenserType = "PME Pompa";
                        break;
                    case "13":
                        _selectedDispenserType = "MPD";
                        break;
                    case "14":
                        _selectedDispenserType = "MEC";
                        break;
                    case "15":
                        _selectedDispenserType = "PMC";
                        break;
                    case "16":
                        _selectedDispenserType = "Dispenser Tipi 16";
                        break;
                    case "17":
                        _selectedDispenserType = "Dispenser Tipi 17/18";
                        break;
                    case "18":
                        _selectedDispenserType = "Dispenser Tipi 17/18";
                        break;
                    case "19":
                        _selectedDispenserType = "Dispenser Tipi 19";
                        break;
                    case "20":
                        _selectedDispenserType = "Dispenser Tipi 20";
                        break;
                    default:
                        _selectedDispenserType = "Normal Değer";
                        break;
                }
            }
        }
        #endregion
    }
}
