/*
 * A UserControl whose public fields expose cash-box entry editors for outside code to fill and
 * read directly. Each editor is created with the control instance, so none is null, but the empty
 * constructor adds none of them to Controls, so they are not shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>The cash-box entry fields that FrmKasa fills and reads; the screen has no designer part.</summary>
    public partial class FrmKasaKayit : UserControl
    {
        public FrmKasaKayit()
        {
        }

        public DevExpress.XtraEditors.SimpleButton BtnKasaKaydet = new DevExpress.XtraEditors.SimpleButton();
        public DevExpress.XtraEditors.TextEdit TxtKasaAdi = new DevExpress.XtraEditors.TextEdit();
        public DevExpress.XtraEditors.TextEdit TxtKasaKodu = new DevExpress.XtraEditors.TextEdit();
        public DevExpress.XtraEditors.TextEdit TxtUstKasaAdi = new DevExpress.XtraEditors.TextEdit();
        public DevExpress.XtraEditors.TextEdit TxtUstKasaKodu = new DevExpress.XtraEditors.TextEdit();
        public DevExpress.XtraEditors.ComboBoxEdit cbKasaSorumlusu = new DevExpress.XtraEditors.ComboBoxEdit();
        /// <summary>
        /// A new CheckEdit starts unchecked, so Checked reads false until it is set.
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit chkEdit = new DevExpress.XtraEditors.CheckEdit();
    }
}
