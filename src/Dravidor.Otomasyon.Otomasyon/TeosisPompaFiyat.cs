/*
 * Builds one price message for every Tabanca of a Beyin. The header is the address, 0x30, 0x8C and
 * a length byte, followed by four bytes per Tabanca. Temp keeps this body without the checksum.
 * Mesaj is a copy of the body plus a CRC_Modbus checksum, 0x03 and 0xFA, with the same
 * 0x10-before-0xFA handling and 0xA8 prefix as TeosisParametreOku.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    internal class TeosisPompaFiyat
    {
        private byte _adres;
        private List<byte> _temp;
        private List<byte> _mesaj;
        public TeosisPompaFiyat(byte adres, Beyin pompa)
        {
            Adres = adres;

            Temp = new List<byte>();

            Temp.Add(Adres);
            Temp.Add(0x30);
            Temp.Add(0x8C);
            // The length byte counts four bytes per Tabanca; for example, three Tabancas give 12.
            Temp.Add((byte)(pompa.TabancaListesi.Count * 4));

            foreach (Tabanca tabanca in pompa.TabancaListesi)
            {
                int iFiyat = tabanca.Fiyat;
                // Fiyat is padded on the left to six digits and sent two per byte as BCD, as
                // TeosisFiyatGuncelle sends it. Example: 42579 gives 0x04, 0x25, 0x79.
                string fiyat = iFiyat.ToString().PadLeft(6, '0');
                int b10000 = System.Convert.ToInt16(fiyat.Substring(0, 1));
                int b1000 = System.Convert.ToInt16(fiyat.Substring(1, 1));
                int b100 = System.Convert.ToInt16(fiyat.Substring(2, 1));
                int b10 = System.Convert.ToInt16(fiyat.Substring(3, 1));

                // BeyinNo goes in the high four bits and TabancaNo in the low four bits. For
                // example, BeyinNo 1 and TabancaNo 2 give 0x12.
                Temp.Add((byte)(pompa.BeyinNo * 16 + tabanca.TabancaNo));
                Temp.Add((byte)((b10000 * 16) + b1000));
                Temp.Add((byte)((b100 * 16) + b10));
                Temp.Add((byte)((System.Convert.ToInt16(fiyat.Substring(4, 1)) * 16) + System.Convert.ToInt16(fiyat.Substring(5, 1))));
            }

            Mesaj = new List<byte>();

            for (int i = 0; i < Temp.Count; i++)
            {
                Mesaj.Add(Temp[i]);
            }

            // The checksum is computed over the copied body only. The 0x10 bytes, the 0x03 0xFA
            // ending and the 0xA8 prefix added after it are outside the checksum.
            CRC_Modbus crc = new CRC_Modbus();
            byte[] temp = new byte[4];
            byte[] data = new byte[Mesaj.Count];
            for (int i = 0; i < Mesaj.Count; i++)
                data[i] = Mesaj[i];

            temp = crc.crc16(data, data.Length, true);

            if (temp[1] == 0xFA)
                Mesaj.Add(0x10);
            Mesaj.Add(temp[1]);
            if (temp[0] == 0xFA)
                Mesaj.Add(0x10);
            Mesaj.Add(temp[0]);
            Mesaj.Add(0x03);
            Mesaj.Add(0xFA);
            if (!string.IsNullOrEmpty(FrmOtmParametreler.Kablosuz) && FrmOtmParametreler.Kablosuz == "PASS")
            {
                Mesaj.Insert(0, 0xA8);
            }
        }

        public byte Adres
        { get { return _adres; } set { _adres = value; } }

        public List<byte> Temp
        { get { return _temp; } set { _temp = value; } }

        public List<byte> Mesaj
        { get { return _mesaj; } set { _mesaj = value; } }
    }
}
