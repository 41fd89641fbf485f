using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    // TODO: written by the screen's issue
    public partial class FrmTankGrafik : UserControl
    {
        public FrmTankGrafik(Guid tankId)
        {
        }
    }
}
