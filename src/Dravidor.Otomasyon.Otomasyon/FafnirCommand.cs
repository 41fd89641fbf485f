/*
 * Builds fixed-width text command packets for a device address and holds the outgoing and incoming
 * byte data for one exchange. The address constructor builds a Request packet through GetPackage
 * and keeps it as both the outgoing data and the request copy. Plain properties expose the stored
 * data, and a private helper folds bytes into a running checksum.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class FafnirCommand
    {
        /// <summary>
        /// Selects which fixed command text GetPackage puts at the start of the packet.
        /// </summary>
        private enum Commands
        {
            Request,
            AntiCollision,
            ControlNo
        }

        private List<byte> _temp;

        private byte[] _gidenVeri;
        private byte[] _requestTemp;
        private List<byte> _gelenMesaj;
        private string _adres;
        private string _paketNo;
        private byte _status;
        private uint _sonuc;

        public FafnirCommand() { }
        public FafnirCommand(string adres, List<byte> gelenMsj)
        {
            _gelenMesaj = gelenMsj;
        }

        public FafnirCommand(string adres)
        {
            _adres = adres;
            _gidenVeri = GetPackage(Commands.Request);
            // Both fields refer to the same array, so changing an element through one also changes
            // it through the other.
            _requestTemp = _gidenVeri;
        }

        private byte[] GetPackage(Commands c)
        {
            string mesaj = string.Empty;

            switch (c)
            {
                case Commands.Request: mesaj = "GK     00000000      Request                 "; break;
                case Commands.AntiCollision: mesaj = "GK     00000000      AntiCollision           "; break;
                case Commands.ControlNo: mesaj = "GK     00000000      ControlNo               "; break;

            }


            // The padding is written back to _adres, so Adres reads "05" after "5" is given.
            if (_adres.Length == 1)
            {
                _adres = "0" + _adres;
            }
            // Every '0' in the address becomes a space and 30 spaces follow, so "5" ends as " 5"
            // and "10" as "1 ".
            mesaj += _adres.Replace('0', ' ') + "                              ";

            UTF8Encoding enc = new UTF8Encoding();
            byte[] data = enc.GetBytes(mesaj);

            return data;
        }
        
        public List<byte> Temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        public byte[] GidenVeri
        {
            get { return _gidenVeri; }
            set { _gidenVeri = value; }
        }

        public byte[] RequestTemp
        {
            get { return _requestTemp; }
            set { _requestTemp = value; }
        }

        public List<byte> GelenMesaj
        {
            get { return _gelenMesaj; }
            set { _gelenMesaj = value; }
        }

        public string Adres
        {
            get { return _adres; }
            set { _adres = value; }
        }

        public string PaketNo
        {
            get { return _paketNo; }
            set { _paketNo = value; }
        }

        /// <summary>
        /// Formats one byte as two uppercase hex digits, so 10 gives "0A".
        /// </summary>
        public string HexToString(byte hexValue)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0:X2}", hexValue);
            return sb.ToString().ToUpper();
        }

        public Byte Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// _sonuc starts at zero and carries over between calls. Each call XORs the byte in, then
        /// runs eight rounds that shift right and XOR 40961 when the dropped bit was 1. From zero,
        /// value 1 gives 40961 after the first round.
        /// </summary>
        private void ControlCalculate(byte value)
        {
            _sonuc = _sonuc ^ value;

            for (int i = 1; i <= 8; ++i)
            {
                if (_sonuc % 2 == 0) { _sonuc = _sonuc >> 1; }
                else
                {
                    _sonuc = _sonuc >> 1;
                    _sonuc = _sonuc ^ 40961;
                }
            }

        }


    }
}
