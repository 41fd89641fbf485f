using System;
using System.Data;
using System.IO.Ports;
using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Sends the unit prices to the LED price board. Its settings are the row FrmYakitPanoTanimlari
    /// saves in tbl_tSYSPanoAyarloari: the board's address (Adres), its serial port (PortAdi) and
    /// speed (Hiz). frmFiyat hands over the board's four slots, fuel codes 2, 6, 101 and 100, each
    /// as the text the board shows ("5,30", "****" for a zero price, null for a slot not set).
    /// The board's protocol is not in the repository, so the frame is the plainest one: STX, the
    /// address as two digits, the four slots separated by ';', ETX.
    /// </summary>
    public class PanoFiyatGonder
    {
        private DataTable dtPanoAyarlari;
        private DataBaseConnection dbLocal;

        public PanoFiyatGonder()
        {
            this.dbLocal = new DataBaseConnection();
        }

        /// <summary>
        /// Reads the board's settings. With no settings row nothing is sent.
        /// </summary>
        public void PanoAyarları()
        {
            this.dtPanoAyarlari = this.dbLocal.GetDataTable("SELECT TOP 1 Adres, PortAdi, Hiz FROM tbl_tSYSPanoAyarloari");
        }

        public void PanoGonder(string fiyatKod2, string fiyatKod6, string fiyatKod101, string fiyatKod100)
        {
            if (this.dtPanoAyarlari == null || this.dtPanoAyarlari.Rows.Count == 0)
                return;
            DataRow ayar = this.dtPanoAyarlari.Rows[0];
            string mesaj = "\x02" + Convert.ToInt32(ayar["Adres"]).ToString("00") + fiyatKod2 + ";" + fiyatKod6 + ";" + fiyatKod101 + ";" + fiyatKod100 + "\x03";
            using (SerialPort port = new SerialPort(ayar["PortAdi"].ToString(), Convert.ToInt32(ayar["Hiz"])))
            {
                port.Open();
                port.Write(mesaj);
            }
        }
    }
}
