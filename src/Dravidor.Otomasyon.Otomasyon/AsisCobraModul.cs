using System;
using System.IO.Ports;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// The serial module of the ASIS Cobra card readers, looked up by port name like TuvaModul
    /// (frmOtomasyon.AsisCobraModulBul). Its frame layout is not in the repository: GetData takes
    /// the text the module has sent since the last call, up to a line end, as the card number.
    /// </summary>
    public class AsisCobraModul
    {
        public string Card_No = "";
        public SerialPort SeriPort;

        public AsisCobraModul(SerialPort port)
        {
            SeriPort = port;
            OpenPort();
        }

        public bool OpenPort()
        {
            try
            {
                if (!SeriPort.IsOpen)
                    SeriPort.Open();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public void GetData(byte adres)
        {
            try
            {
                if (SeriPort.IsOpen && SeriPort.BytesToRead > 0)
                {
                    string okunan = SeriPort.ReadExisting().Trim('\r', '\n', '\0', ' ');
                    if (okunan.Length > 0)
                        Card_No = okunan;
                }
            }
            catch (Exception)
            {
            }
        }

        public void ClearData(byte adres)
        {
            Card_No = "";
            try
            {
                if (SeriPort.IsOpen)
                    SeriPort.DiscardInBuffer();
            }
            catch (Exception)
            {
            }
        }
    }
}
