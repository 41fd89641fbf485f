/*
 * Declares an internal parameterless void callback delegate and an internal eight-method
 * interface; both TotalSorgula overloads return int, one taking a FrmLoading.
 */
using Dravidor.Otomasyon.Servis.Helpers;
using System.Windows.Forms;

namespace Dravidor.Otomasyon.Otomasyon
{
    delegate void SetFormCallBack();
    interface IArabirim
    {
       
        void DurumSorgula();
        void AckGonder();
        void PollGonder();
        void NakGonder();
        void FiyatDegistir(int yakitKodu);
        int TotalSorgula(FrmLoading frm);
        int TotalSorgula();
        void PlakaSorgula();
    }
}
