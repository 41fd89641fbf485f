/*
 * Builds one suspend/resume frame for a single pump nozzle. The frame holds the address, opcode
 * bytes 0x30 and 0x84, a payload length of 2, a selector byte with the pump number in the upper
 * nibble and the nozzle in the lower, and the command byte. A Modbus CRC follows, with 0x10 before
 * any CRC byte equal to 0xFA, and then the trailer 0x03 0xFA. An 0xA8 lead byte is put in front
 * when Kablosuz is "0".
 */
using System.Collections.Generic;
using System.Data.Linq;
using Dravidor.Otomasyon.Data;
using DevExpress.XtraEditors;
using System.Windows.Controls;
using System.Windows;
using System.Linq.Expressions;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using System.Resources;
using DevExpress.XtraEditors.Repository;
using RFIDReader;

namespace Dravidor.Otomasyon.Otomasyon
{
    class TeosisSuspendResume
    {
        private byte _Adres;

        public byte Adres
        {
            get { return _Adres; }
            set { _Adres = value; }
        }

        private List<byte> _Temp;

        public List<byte> Temp
        {
            get { return _Temp; }
            set { _Temp = value; }
        }

        private List<byte> _Mesaj;

        public List<byte> Mesaj
        {
            get { return _Mesaj; }
            set { _Mesaj = value; }
        }

        public TeosisSuspendResume(byte adres, int pompaNo, int tabancaNo, int command)
        {
            Adres = adres;
            Temp = new List<byte>();
            Temp.Add(Adres);
            Temp.Add(0X30); //Opcode 
            Temp.Add(0X84); //Suspend / Resume
            Temp.Add(2);
            // Pump 1, nozzle 2 gives 18, which is 0x12; a sum above 255 is cut to its low eight
            // bits by the cast.
            int _Sonuc = pompaNo * 16 + tabancaNo;
            Temp.Add((byte)_Sonuc);
            // Only the low eight bits of command are sent.
            Temp.Add((byte)command);
            Mesaj = new List<byte>();
            // Temp keeps the six unframed bytes; only the copy in Mesaj receives the CRC, the
            // trailer and any prefix.
            for (int i = 0; i < Temp.Count; i++)
            {
                Mesaj.Add(Temp[i]);
            }
            CRC_Modbus crcmodbus = new CRC_Modbus();
            byte[] CRCKod = new byte[4];
            byte[] data = new byte[Mesaj.Count];
            for (int i = 0; i < Mesaj.Count; i++)
            {
                data[i] = Mesaj[i];
            }
            CRCKod = crcmodbus.crc16(data, data.Length, true);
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
            // The prefix is inserted after the CRC was computed, so the CRC does not cover it.
            if (!string.IsNullOrEmpty(FrmOtmParametreler.Kablosuz) && FrmOtmParametreler.Kablosuz == "0")
            {
                Mesaj.Insert(0, 0XA8);
            }
        }
    }
}
