/*
 * Builds the byte frame that authorises one pump nozzle and exposes it through Mesaj once a
 * constructor returns. Both constructors start with the address, fixed header bytes and a
 * pump/nozzle byte, then add a payload. They compute crc16 over everything built so far and append
 * bytes[1] and then bytes[0], putting a 16 before either one if it equals 0xFA. The frame ends
 * with 3 and 0xFA. The longer constructor also carries a preset amount, the authorise type and an
 * eight-character plate.
 */
using System;
using System.Collections.Generic;

namespace Dravidor.Otomasyon.Otomasyon
{
    class TeosisAuthorise
    {
        private List<byte> mesaj;
        public List<byte> Mesaj
        {
            get
            {
                return mesaj;
            }
            set
            {
                mesaj = value;
            }
        }
        public TeosisAuthorise(byte adres, short pompaNo, short tabancaNo, int AuthoriseTipi)
        {
            // The pump goes in the high nibble and the nozzle in the low nibble while the nozzle
            // is below 16: pump 2 and nozzle 3 give 35 (0x23). The byte cast keeps only the low 8
            // bits.
            int pompaTabanca = pompaNo * 16 + tabancaNo;
            this.Mesaj = new List<byte>();
            this.Mesaj.Add(adres);
            this.Mesaj.Add(48);
            this.Mesaj.Add(136);//0x88
            this.Mesaj.Add(7);
            this.Mesaj.Add((byte)pompaTabanca);
            this.Mesaj.Add(0x00);
            this.Mesaj.Add(0x00);
            this.Mesaj.Add(0x00);
            this.Mesaj.Add(0x00);
            this.Mesaj.Add(0x00);
            this.Mesaj.Add(0x00);
            // The CRC covers the 11 bytes built so far, copied into an array for crc16.
            CRC_Modbus mb = new CRC_Modbus();
            byte[] bytes = new byte[4];
            byte[] dizi = new byte[Mesaj.Count];
            for (int i = 0; i < Mesaj.Count; i++)
            {
                dizi[i] = Mesaj[i];
            }
            bytes = mb.crc16(dizi, dizi.Length, true);
            if (bytes[1] == 0xfa) Mesaj.Add(16);
            Mesaj.Add(bytes[1]);
            if (bytes[0] == 0xfa) Mesaj.Add(16);
            Mesaj.Add(bytes[0]);
            Mesaj.Add(3);
            Mesaj.Add(0xfa);
            // The 168 byte is inserted after the CRC and the closing bytes, so the CRC never
            // covers it.
            if (FrmOtmParametreler.Kablosuz != null && FrmOtmParametreler.Kablosuz == "X")
            {
                Mesaj.Insert(0, 168);
            }

        }
        public TeosisAuthorise(byte adres, short pompaNo, short tabancaNo, int AuthoriseTipi, string plaka, int PresetType, string PresetValue)
        {
            int pompaTabanca = pompaNo * 16 + tabancaNo;
            // The plate loses its underscores, is cut to 8 characters and is padded on the left
            // with underscores: "34_AB_12" becomes "34AB12" and then "__34AB12".
            string tmpPlaka = plaka.Replace("_", "");
            if (tmpPlaka.Length > 8)                tmpPlaka = tmpPlaka.Substring(0, 8);
            for (int i = tmpPlaka.Length; i < 8; i++)            {
                tmpPlaka = "_" + tmpPlaka;
            }
            this.Mesaj = new List<byte>();
            this.Mesaj.Add(adres);
            this.Mesaj.Add(48);
            this.Mesaj.Add(136);//0x88
            this.Mesaj.Add(48);
            this.Mesaj.Add((byte)pompaTabanca);
            this.Mesaj.Add((byte)PresetType);
            if (PresetType == 0)
            {
                this.Mesaj.Add(0x00);
                this.Mesaj.Add(0x00);
                this.Mesaj.Add(0x00);
                this.Mesaj.Add(0X00);
            }
            else
            {
                
                // PresetValue must contain a comma or a dot. Without one, IndexOf returns -1 and
                // Substring throws. For example, "12,5" gives litre "000012" and kurus "50", which
                // are sent as the bytes 0x00, 0x00, 0x12 and 0x50.
                PresetValue = PresetValue.Replace(",", ".");

                string litre = "000000" + PresetValue.Substring(0, PresetValue.IndexOf("."));
               

                string kurus = PresetValue.Substring(PresetValue.IndexOf(".") + 1) + "0";
               

                    // Keeping only the last 6 digits drops any higher digits.
                    litre = litre.Substring(litre.Length - 6, 6);
                    // Appending a 0 before cutting to two digits makes "5" read as 50 and drops
                    // any third decimal: "345" becomes "34".
                    kurus = kurus.Substring(0, 2);


                this.Mesaj.Add(hex_SayiyaCevir(litre.Substring(0, 2)));
                this.Mesaj.Add(hex_SayiyaCevir(litre.Substring(2, 2)));
                this.Mesaj.Add(hex_SayiyaCevir(litre.Substring(4, 2)));
                this.Mesaj.Add(hex_SayiyaCevir(kurus));
               
            }
            // Unlike the short frame, this one carries AuthoriseTipi as a byte just before the
            // plate.
            this.Mesaj.Add((byte)AuthoriseTipi);
            // Each plate character is sent as its low 8 bits.
            this.Mesaj.Add((byte)tmpPlaka[0]);
            this.Mesaj.Add((byte)tmpPlaka[1]);
            this.Mesaj.Add((byte)tmpPlaka[2]);
            this.Mesaj.Add((byte)tmpPlaka[3]);
            this.Mesaj.Add((byte)tmpPlaka[4]);
            this.Mesaj.Add((byte)tmpPlaka[5]);
            this.Mesaj.Add((byte)tmpPlaka[6]);
            this.Mesaj.Add((byte)tmpPlaka[7]);
            // 32 zero bytes and then one more fill the frame before the CRC.
            for (int i = 0; i < 32; i++)
            {
                Mesaj.Add(0x0);
            }
            Mesaj.Add(0x00);
            CRC_Modbus mb = new CRC_Modbus();
            byte[] bytes = new byte[4];
            byte[] dizi = new byte[Mesaj.Count];
            for (int i = 0; i < Mesaj.Count; i++)
            {
                dizi[i] = Mesaj[i];
            }
            bytes = mb.crc16(dizi, dizi.Length, true);
            if (bytes[1] == 0xfa) Mesaj.Add(16);
            Mesaj.Add(bytes[1]);
            if (bytes[0] == 0xfa) Mesaj.Add(16);            
            Mesaj.Add(bytes[0]);

            Mesaj.Add(3);
            Mesaj.Add(0xfa);
            if (FrmOtmParametreler.Kablosuz != null && FrmOtmParametreler.Kablosuz == "X")
            {
                Mesaj.Insert(0, 168);
            }
        }
        /// <summary>
        /// Reads the text as hexadecimal, so "12" gives 0x12 (18), which turns a pair of decimal
        /// digits into one BCD byte. Any text that fails to parse gives 0, and the cast keeps the
        /// low 8 bits.
        /// </summary>
        private byte hex_SayiyaCevir(string hex)
        {
            byte dec;

            try
            {
                dec = (byte)long.Parse(hex, System.Globalization.NumberStyles.HexNumber);
            }
            catch
            {
                dec = 0;
            }
            return dec;
        }

    }
}
