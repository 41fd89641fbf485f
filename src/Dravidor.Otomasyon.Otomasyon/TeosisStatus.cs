/*
 * Builds status-query frames: address, opcode bytes 0x30 and 0x80, a payload length of 1 and one
 * selector byte whose upper nibble is a pump or Beyin number and lower nibble a nozzle number.
 * Every constructor takes the same path. It assembles those bytes and runs the Modbus CRC over
 * them. It then appends the two CRC bytes, with a 0x10 ahead of any that equals 0xFA, followed by
 * 0x03 0xFA. The single-frame constructors leave their frame in Mesaj. The list constructor fills
 * MesajList with one frame per Beyin and leaves Mesaj holding the last one.
 */
using System;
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
using DevExpress.XtraEditors.Repository;
using RFIDReader;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class TeosisStatus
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

        public TeosisStatus(byte adres, short pompaNo, short tabancaNo)
        {
            // Pump 2, nozzle 3 gives 2*16+3 = 35, which is 0x23. The byte cast below keeps only
            // the low eight bits, so a pump above 15 wraps and a nozzle above 15 spills into the
            // pump nibble.
            int _Sonuc = pompaNo * 16 + tabancaNo;
            Mesaj = new List<byte>();
            Mesaj.Add(adres);
            Mesaj.Add(0X30); //Opcode 
            Mesaj.Add(0X80); //Opcode Teosis Status
            Mesaj.Add(1);
            Mesaj.Add((byte)_Sonuc);

            byte[] CRCKod = new byte[4];
            byte[] data = new byte[Mesaj.Count];
            for (int i = 0; i < Mesaj.Count; i++)
            {
                data[i] = Mesaj[i];
            }
            CRCKod = new CRC_Modbus().crc16(data, data.Length, true);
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
            // Unlike the other two constructors, this one never adds the 0xA8 lead byte, whatever
            // Kablosuz holds.
            Mesaj.Add(0x03);
            Mesaj.Add(0xFA);

        }

        /// <summary>
        /// Produces one frame per entry of BeyinListesi, in list order; an empty list yields an
        /// empty MesajList. The list itself is kept in BList.
        /// </summary>
        public TeosisStatus(byte adres, List<Beyin> BeyinListesi)
        {
            BList = BeyinListesi;
            MesajList = new List<byte[]>();
            foreach (var item in BList)
            {
                Mesaj = new List<byte>();
                Mesaj.Add(adres);
                Mesaj.Add(0X30); //Opcode 
                Mesaj.Add(0X80); //Opcode Teosis Status
                Mesaj.Add(1);
                // Convert.ToByte throws OverflowException when BeyinNo*16 falls outside 0 to 255,
                // so a BeyinNo above 15 or below 0 aborts the constructor; the nozzle nibble stays
                // zero.
                Mesaj.Add(Convert.ToByte(item.BeyinNo * 16));

                byte[] CRCKod = new byte[4];
                byte[] data = new byte[Mesaj.Count];
                for (int i = 0; i < Mesaj.Count; i++)
                {
                    data[i] = Mesaj[i];
                }
                CRCKod = new CRC_Modbus().crc16(data, data.Length, true);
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
                // The 0xA8 lead byte is inserted only when Kablosuz is exactly "0". It is added
                // after the CRC was computed, so the CRC does not cover it.
                if (!string.IsNullOrEmpty(FrmOtmParametreler.Kablosuz) && FrmOtmParametreler.Kablosuz == "0")
                {
                    Mesaj.Insert(0, 0XA8);
                }
                MesajList.Add(Mesaj.ToArray());
            }

        }

        /// <summary>
        /// Tek bir beyinin status bilgisini sorgurlar.
        /// </summary>
        /// <param name="adres"></param>
        /// <param name="BeyinNo"></param>
        public TeosisStatus(byte adres, int BeyinNo)
        {
            Mesaj = new List<byte>();
            Mesaj.Add(adres);
            Mesaj.Add(0X30); //Opcode 
            Mesaj.Add(0X80); //Opcode Teosis Status
            Mesaj.Add(1);
            // The same Convert.ToByte limit applies: BeyinNo must lie between 0 and 15.
            Mesaj.Add(Convert.ToByte(BeyinNo * 16));

            byte[] CRCKod = new byte[4];
            byte[] data = new byte[Mesaj.Count];
            for (int i = 0; i < Mesaj.Count; i++)
            {
                data[i] = Mesaj[i];
            }
            CRCKod = new CRC_Modbus().crc16(data, data.Length, true);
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
            // As in the list constructor, the 0xA8 prefix lies outside the CRC.
            if (!string.IsNullOrEmpty(FrmOtmParametreler.Kablosuz) && FrmOtmParametreler.Kablosuz == "0")
            {
                Mesaj.Insert(0, 0XA8);
            }
        }


    }
}
