/*
 * Resolves display names for the movement types and tips of a module. A comma-separated list of
 * IDs stored in one row is split, and each ID is looked up in a second table to build an array of
 * names. Two helpers map a name back to its integer ID. The list methods return a one-item
 * placeholder when no IDs are stored and null when any query fails.
 */
using System;
using Dravidor.Otomasyon.Data;
using System.Data;

namespace Dravidor.Otomasyon.Servis
{
    public class ModulHareketTurTip
    {

        DataBaseConnection DBLocal;

        public ModulHareketTurTip()
        {
            DBLocal = new DataBaseConnection();
        }

        private static string SqlMetin(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        /// <summary>
        /// Example: if Moduller.TurID holds "3,5", the result has two names, taken from the
        /// ModulHareketTurleri rows with TurID 3 and 5. An ID with no matching row makes Rows[0]
        /// throw, and the catch turns that into null.
        /// </summary>
        public string[] BelgeTurList(string ModulAdi)
        {
            try
            {
                DataTable dt = DBLocal.MyReader("Select TurID From Moduller where ModulAdi='" + SqlMetin(ModulAdi) + "'");
                // Splitting an empty string yields one empty element, so the check below also
                // tests the text length instead of relying on TurID.Length.
                string[] TurID = dt.Rows.Count > 0 ? dt.Rows[0]["TurID"].ToString().Split(',') : new string[0];
                string[] TurAdi = new string[TurID.Length];
                if (dt.Rows.Count > 0 && dt.Rows[0]["TurID"].ToString().Length > 0)
                {
                    for (int i = 0; i < TurID.Length; i++)
                    {
                        DataTable dt1 = DBLocal.MyReader("SELECT TurID,TurAdi FROM ModulHareketTurleri where TurID='" + SqlMetin(TurID[i]) + "'");
                        TurAdi[i] = dt1.Rows[0]["TurAdi"].ToString();
                    }
                    return TurAdi;
                }
                else
                {
                    return (new string[1] { "Tür Yok" });
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public string[] BelgeTipList(string TurAdi)
        {
            // Replaces the connection made in the constructor with a new one on every call, while
            // BelgeTurList reuses the constructor's.
            DBLocal = new DataBaseConnection();
            try
            {
            DataTable dt = DBLocal.MyReader("Select TipID From ModulHareketTurleri where TurAdi='" + SqlMetin(TurAdi) + "'");
            // Same scheme as BelgeTurList: the TipID of the first row matching TurAdi is split on
            // commas and each part is looked up in ModulHareketTipleri. When several rows share a
            // TurAdi, only the first is used.
            string[] TipID = dt.Rows.Count > 0 ? dt.Rows[0]["TipID"].ToString().Split(',') : new string[0];
            string[] TipAdi = new string[TipID.Length];
            if (dt.Rows.Count > 0 && dt.Rows[0]["TipID"].ToString().Length > 0)
            {
                for (int i = 0; i < TipID.Length; i++)
                {
                    DataTable dt1 = DBLocal.MyReader("SELECT TipID,TipAdi FROM ModulHareketTipleri where TipID='" + SqlMetin(TipID[i]) + "'");
                    TipAdi[i] = dt1.Rows[0]["TipAdi"].ToString();
                }
                return TipAdi;
            }
            else
            {
                return (new string[1] { "Tip Yok" });
            }
            }
            catch (Exception)
            {
                return null;
            }                        
        }

        /// <summary>
        /// There is no try/catch here. An unknown name leaves no rows and Rows[0] throws
        /// IndexOutOfRangeException, and a non-numeric TurID makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        public int BelgeTurIDGetir(string TurAdi)
        {
            DataTable dt = DBLocal.MyReader("SELECT TurID FROM ModulHareketTurleri where TurAdi='" + SqlMetin(TurAdi) + "'");
            int TurID = Convert.ToInt32(dt.Rows[0]["TurID"].ToString());
            return TurID;
        }

        /// <summary>
        /// Works like BelgeTurIDGetir, but against ModulHareketTipleri.
        /// </summary>
        public int BelgeTipIDGetir(string TipAdi)
        {
            DataTable dt = DBLocal.MyReader("SELECT TipID FROM ModulHareketTipleri where TipAdi='" + SqlMetin(TipAdi) + "'");
            int TipID = Convert.ToInt32(dt.Rows[0]["TipID"].ToString());
            return TipID;
        }
    }
}
