/*
 * Turns a command kind and the station address into UTF-8 bytes of space-separated text, and holds
 * the outgoing, request and received data for one exchange. Only the address constructor builds
 * bytes, and it always uses the identity-request template; Adres must be set before CommandHale
 * runs, since that method reads Adres.Length.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class FafnirV2Command
    {
        enum Tipler
        {
            KimlikIstegi,
            KartIzni,
            DravidorPaketi
        }

        public FafnirV2Command()
        {
        }
        public FafnirV2Command(string adres, List<byte> gelenMsj)
            : this()
        {
            GelenMesaj = gelenMsj;
        }

        public FafnirV2Command(string adres)
            : this()
        {
            Adres = adres;
            GidenVeri = CommandHale(Tipler.KimlikIstegi);
            // Arrays are reference types, so RequestTemp and GidenVeri point to one shared array.
            RequestTemp = GidenVeri;
        }

        byte[] CommandHale(Tipler c)
        {
            string temp = string.Empty;

            switch (c)
            {
                case Tipler.KimlikIstegi:
                    temp = "20 80 30 0 0 0 ";
                    break;
                case Tipler.KartIzni:
                    temp = "20 80 50 00 00 00 00 00 00 00 00 65 00 00 01 ";
                    break;
                case Tipler.DravidorPaketi:
                    temp = "20 80 50 01 01 00 00 00 00 00 00 65 00 00 00 ";
                    break;
            }

            // A one-character address is padded in place, so "5" becomes "05" and Adres itself
            // changes.
            if (Adres.Length == 1)
            {
                Adres = "0" + Adres;
            }

            // Every '0' becomes a space, so "05" gives " 5 0 0 0 ".
            string adres = Adres.Replace('0', ' ') + " 0 0 0 ";
        
            string gidecek = temp + adres;
            
            // The bytes are the characters of the text, so "20" becomes the two bytes for '2' and
            // '0'.
            return new UTF8Encoding().GetBytes(gidecek);
        }

        public List<byte> Temp
        {
            get;
            set;
        }
        public byte[] GidenVeri
        {
            get;
            set;
        }
        public byte[] RequestTemp
        {
            get;
            set;
        }


        public List<byte> GelenMesaj
        {
            get;
            set;
        }

        public string Adres
        {
            get;
            set;
        }

        public string PaketNo
        {
            get;
            set;
        }

        public byte Status
        {
            get;
            set;
        }
    }
}
