/*
 * Builds 400 manual-sales request frames for one device address, one for each index from 0 to 399,
 * and stores them in MesajList in index order. Each frame holds the address, the opcode bytes 0x30
 * and 0x8B, a payload length of 2 and two bytes carrying the index's four decimal digits. These
 * are followed by a Modbus CRC over those six bytes and the trailer 0x03 0xFA.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Dravidor.Otomasyon.Data;
using DevExpress.XtraEditors;
using System.Windows.Controls;
using System.Windows;
using System.Linq.Expressions;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using System.Resources;
using System.Globalization;
using DevExpress.XtraEditors.Repository;
using RFIDReader;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class TeosisManuelSatislar
    {
        private List<Beyin> _BList;
        public List<Beyin> BList
        {
            get { return _BList; }
            set { _BList = value; }
        }

        private List<byte[]> _MesajList;
        public List<byte[]> MesajList
        {
            get { return _MesajList; }
            set { _MesajList = value; }
        }

        private List<byte> _Mesaj;
        public List<byte> Mesaj
        {
            get { return _Mesaj; }
            set { _Mesaj = value; }
        }

        public TeosisManuelSatislar(byte adres)
        {
            string _Values = "";
            MesajList = new List<byte[]>();
            // The index is left-padded to four digits so that both Substring calls below always
            // find two characters; 0 through 399 never needs more than four.
            for (int i = 0; i < 400; i++)
            {
                _Values = i.ToString();
                if (_Values.Length == 1)
                {
                    _Values = "000" + _Values;
                }
                else if (_Values.Length == 2)
                {
                    _Values = "00" + _Values;
                }
                else if (_Values.Length == 3)
                {
                    _Values = "0" + _Values;
                }
                //{Adres, 0X30, 0X8B, 2, GMin, GSec, CRCL, CRCH, Pompa Noktası Durumları (2byte), CRC(2byte), 0X03, 0XFA}
                Mesaj = new List<byte>();
                Mesaj.Add(adres);
                Mesaj.Add(0X30); //Opcode
                Mesaj.Add(0X8B); //Opcode Manuel Satışlar
                Mesaj.Add(2);
                // Each digit pair is parsed as hex, so each decimal digit lands in its own nibble:
                // index 123 becomes "0123", giving 0x01 and then 0x23.
                Mesaj.Add(byte.Parse(_Values.Substring(0, 2).ToString(), System.Globalization.NumberStyles.HexNumber));
                Mesaj.Add(byte.Parse(_Values.Substring(2, 2).ToString(), System.Globalization.NumberStyles.HexNumber));

                byte[] CRCKod = new byte[4];
                byte[] data = new byte[Mesaj.Count];
                for (int j = 0; j < Mesaj.Count; j++)
                {
                    data[j] = Mesaj[j];
                }
                CRCKod = new CRC_Modbus().crc16(data, data.Length, true);
                // A CRC byte equal to 0xFA, the value that closes the frame, gets a 0x10 placed
                // before it; the same check runs for the other CRC byte below.
                if (CRCKod[1] == 0XFA)
                {
                    Mesaj.Add(0X10); //CRC düşük
                }
                Mesaj.Add(CRCKod[1]);

                if (CRCKod[0] == 0XFA)
                {
                    Mesaj.Add(0X10); //CRC yüksek
                }
                Mesaj.Add(CRCKod[0]);
                Mesaj.Add(0x03);
                Mesaj.Add(0xFA);
                // Mesaj is replaced on every pass, so after construction it refers to the last
                // frame (index 399), while MesajList holds all of them.
                MesajList.Add(Mesaj.ToArray());
            }
        }
    }
}
