using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Dravidor.Otomasyon.Servis;

namespace Dravidor.Otomasyon.Otomasyon
{
     /// <summary>
     /// Holds the customer card list shared across the program; it stays null until SetKarts has
     /// run at least once.
     /// </summary>
     internal static class StaticClass
    {
         public static List<Kart> MusteriKartListesi;

         public static void SetKarts()
         {
             Kart k = new Kart();
             // The card list loads on a background task so the caller returns at once. Any
             // exception is logged and not rethrown, so a failed load leaves an empty list, not null.
             Task.Factory.StartNew(() =>
             {
                 try
                 {
                     // Readers on other threads may see this empty list until the load below
                     // replaces it.
                     MusteriKartListesi = new List<Kart>();
                     Console.WriteLine("KART LİSTESİ:" + DateTime.Now);
                     MusteriKartListesi = k.MusteriKartListesi();
                     Console.WriteLine(MusteriKartListesi.Count + " KART:" + DateTime.Now);
                 }
                 catch (Exception ex)
                 {
                     Console.WriteLine("KART LİSTESİ HATA:" + DateTime.Now + " " + ex);
                 }
             });
         }
    }
}
