using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    // TODO: written by the price-board issue
    public class PanoFiyatGonder
    {
        public PanoFiyatGonder()
        {
        }

        public void PanoAyarları()
        {
        }

        public void PanoGonder(string fiyatKod2, string fiyatKod6, string fiyatKod101, string fiyatKod100)
        {
        }
    }
}
