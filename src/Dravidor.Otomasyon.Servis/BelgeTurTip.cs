/*
 * Looks up document types and kinds by name using SQL text built by concatenation, with each name
 * passed through SqlMetin first. BelgeTurList reads the comma-separated BelgeTurID list stored on
 * a BelgeTipleri row and resolves each id to its BelgeTurAdi, running one query per id.
 */
using System;
using System.Data;
using System.Linq;

using Dravidor.Otomasyon.Data;
namespace Dravidor.Otomasyon.Servis
{
    public class BelgeTurTip
    {
        DataBaseConnection DBLocal;

        public BelgeTurTip()
        {
            this.DBLocal = new DataBaseConnection();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? deger : deger.Replace("'", "''");
        }

        public string[] BelgeTipList()
        {
            DataTable dt = DBLocal.MyReader("Select BelgeTipiAdi from BelgeTipleri");
            string[] text = new string[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                text[i] = dt.Rows[i]["BelgeTipiAdi"].ToString();
            }
            return text;
        }

        /// <summary>
        /// If the field holds "3,5", Adlar is ["3","5"] and the method returns two names. An empty
        /// field returns {"Tür Yok"}. No matching type, or an id with no BelgeTurleri row, throws
        /// inside the try, and the method then returns null.
        /// </summary>
        public string[] BelgeTurList(string BelgeAdi)
        {
            try
            {
                DataTable dt = DBLocal.MyReader("Select BelgeTurID From BelgeTipleri where BelgeTipiAdi='" + SqlMetin(BelgeAdi) + "'");
                string[] Adlar = dt.Rows[0]["BelgeTurID"].ToString().Split(',');
                string[] text=new string[Adlar.Length];
                if (dt.Rows.Count > 0 && dt.Rows[0]["BelgeTurID"].ToString().Length > 0)
                    for (int i = 0; i < Adlar.Length; i++)
                    {
                        DataTable dt1 = DBLocal.MyReader("SELECT BelgeTurID,BelgeTurAdi FROM BelgeTurleri where BelgeTurID='" + SqlMetin(Adlar[i]) + "'");
                        text[i] = dt1.Rows[0]["BelgeTurAdi"].ToString();
                    }
                else return new string[] { "Tür Yok" };
                return text;
            }
            catch (Exception)
            { }
            return null;
        }

        /// <summary>
        /// Uses the first matching row, and throws if no type has that name.
        /// </summary>
        public int BelgeTipIDGetir(string BelgeTipAdi)
        {
            DataTable dt = DBLocal.MyReader("Select BelgeTipiID From BelgeTipleri where BelgeTipiAdi='" + SqlMetin(BelgeTipAdi) + "'");
            int i = Convert.ToInt32(dt.Rows[0]["BelgeTipiID"].ToString());
            return i;
        }

        /// <summary>
        /// Uses the first matching row, and throws if no kind has that name or its id is not an
        /// integer.
        /// </summary>
        public int BelgeTurIDGetir(string BelgeTurAdi)
        {
            DataTable dt = DBLocal.MyReader("Select BelgeTurID From BelgeTurleri where BelgeTurAdi='" + SqlMetin(BelgeTurAdi) + "'");
            int i = Convert.ToInt32(dt.Rows[0]["BelgeTurID"].ToString());
            return i;
        }
    }
}
