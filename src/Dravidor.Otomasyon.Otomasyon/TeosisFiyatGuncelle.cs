/*
 * Builds the byte frame that sets nozzle unit prices on a pump at a given bus address, either for
 * every nozzle of a Beyin or for a single Tabanca. Each constructor first writes the address, the
 * bytes 48 and 140, a length byte and one four-byte entry per nozzle into Temp, then copies Temp
 * into Mesaj. A CRC16 from CRC_Modbus is taken over Mesaj at that point and appended together with
 * the trailer, so Temp keeps only the body while Mesaj holds the frame to send. When the static
 * FrmOtmParametreler.Kablosuz is "X", a 168 byte is put in front after everything else is built.
 */
using System;
using System.Collections.Generic;


namespace Dravidor.Otomasyon.Otomasyon
{
    class TeosisFiyatGuncelle
    {
        private List<Beyin> pln; 
        public TeosisFiyatGuncelle(byte adres, Beyin pompa)
        {
            this.Adres = adres;
            Temp = new List<byte>();
            this.Temp.Add(Adres);
            this.Temp.Add(48);
            this.Temp.Add(140);
            // The length byte is 4 bytes per nozzle: one address byte and three price bytes.
            this.Temp.Add((byte)(pompa.TabancaListesi.Count * 4));
            // The length byte is a plain byte cast, so 64 or more nozzles wrap it: 64 × 4 = 256
            // becomes 0. Entries follow the order of TabancaListesi.
            foreach (Tabanca tabanca in pompa.TabancaListesi)
            {               
                int tmpLitre = tabanca.Fiyat;
                string str = tmpLitre.ToString();
                // The price is padded on the left to 6 digits and packed as 3 BCD bytes. Example:
                // 12345 becomes "012345", which gives 01 23 45; 4257 becomes "004257". A price
                // shorter than 3 digits throws when the digits are read.
                if (str.Length == 3) str = "0" + str;
                if (str.Length == 4) str = "0" + str;
                if (str.Length == 5) str = "0" + str;

                int rakam1, rakam2, rakam3, rakam4, rakam5, rakam6;
                // Only the first six characters are read, so a price of seven or more digits keeps
                // its leading six: 1234567 is sent as 12 34 56.
                rakam1 = Convert.ToInt16(str.Substring(0, 1));
                rakam2 = Convert.ToInt16(str.Substring(1, 1));
                rakam3 = Convert.ToInt16(str.Substring(2, 1));
                rakam4 = Convert.ToInt16(str.Substring(3, 1));
                rakam5 = Convert.ToInt16(str.Substring(4, 1));
                rakam6 = Convert.ToInt16(str.Substring(5, 1));

                // The nozzle address byte uses the same layout: BeyinNo in the high nibble and
                // TabancaNo in the low one.
                Temp.Add((byte)(pompa.BeyinNo * 16 + tabanca.TabancaNo));
                Temp.Add((byte)(rakam1 * 16 + rakam2));
                Temp.Add((byte)(rakam3 * 16 + rakam4));
                Temp.Add((byte)(rakam5 * 16 + rakam6));
               
            }
            // Mesaj starts as a separate list with the same bytes, so the checksum and trailer
            // added below never reach Temp.
            Mesaj = new List<byte>();
            for (int i = 0; i < Temp.Count; i++)
            {
                Mesaj.Add(Temp[i]);
            }
            CRC_Modbus mb = new CRC_Modbus();
            byte[] bytes = new byte[4];
            byte[] dizi = new byte[Mesaj.Count];
            for (int i = 0; i < Mesaj.Count; i++)
            {
                dizi[i] = Mesaj[i];
            }
            // The checksum is taken over the copy in dizi, which holds the body only; the 16
            // escape bytes, the trailer and any 168 prefix are added afterwards and are not
            // covered.
            bytes = mb.crc16(dizi, dizi.Length, true);
            if (bytes[1] == 0xfa) Mesaj.Add(16);
            Mesaj.Add(bytes[1]);
            if (bytes[0] == 0xfa) Mesaj.Add(16);
            Mesaj.Add(bytes[0]);
            // The bytes 3 and 0xFA close every frame.
            Mesaj.Add(3);
            Mesaj.Add(0xfa);
            // Kablosuz is read only while the frame is built; a frame built while it is not "X"
            // keeps the address as its first byte.
            if (FrmOtmParametreler.Kablosuz != null && FrmOtmParametreler.Kablosuz == "X")
            {
                Mesaj.Insert(0, 168);
            }
        }
        /// <summary>
        /// For a price of three or more digits, this gives the same frame as the whole-pump
        /// constructor would for a nozzle list holding just this nozzle.
        /// </summary>
        public TeosisFiyatGuncelle(byte adres, Beyin pompa,Tabanca tabanca)
        {
            this.Adres = adres;
            Temp = new List<byte>();
            this.Temp.Add(Adres);
            this.Temp.Add(48);
            this.Temp.Add(140);
            // The length byte counts the one nozzle entry that follows: an address byte and three
            // price bytes.
            this.Temp.Add(4);
            int tmpLitre = tabanca.Fiyat;
            // As for a whole pump, the price is padded on the left to 6 digits and packed as 3 BCD
            // bytes: 42579 becomes 04 25 79.
            string str = tmpLitre.ToString().PadLeft(6, '0');

            int rakam1, rakam2, rakam3, rakam4, rakam5, rakam6;
            rakam1 = Convert.ToInt16(str.Substring(0, 1));
            rakam2 = Convert.ToInt16(str.Substring(1, 1));
            rakam3 = Convert.ToInt16(str.Substring(2, 1));
            rakam4 = Convert.ToInt16(str.Substring(3, 1));
            rakam5 = Convert.ToInt16(str.Substring(4, 1));
            rakam6 = Convert.ToInt16(str.Substring(5, 1));
            
            Temp.Add((byte)(pompa.BeyinNo * 16 + tabanca.TabancaNo));
            Temp.Add((byte)(rakam1 * 16 + rakam2));
            Temp.Add((byte)(rakam3 * 16 + rakam4));
            Temp.Add((byte)(rakam5 * 16 + rakam6));

            Mesaj = new List<byte>();
            for (int i = 0; i < Temp.Count; i++)
            {
                Mesaj.Add(Temp[i]);
            }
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
        /// Set first by both constructors and written as the frame's first byte; assigning it later
        /// does not change Temp or Mesaj.
        /// </summary>
        byte adr;
        public byte Adres
        {
            get
            {
                return
                    adr;
            }
            set
            {
                adr = value;
            }
        }
        internal List<Beyin> PompaListesi
        {
            get
            {
                return
                    pln;
            }
            set
            {
                pln = value;
            }
        }
        List<byte> msj;
        public List<byte> Mesaj
        {
            get
            {
                return
                    msj;
            }
            set
            {
                msj = value;
            }
        }
        /// <summary>
        /// After construction Temp holds the body, from the address through the last price byte,
        /// without checksum or trailer.
        /// </summary>
        List<byte> tmp;
        public List<byte> Temp
        {
            get
            {
                return
                    tmp;
            }
            set
            {
                tmp = value;
            }
        }
    }
}
