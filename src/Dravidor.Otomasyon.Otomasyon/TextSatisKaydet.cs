/*
 * Exports unsent sales rows from the TSSAPROBLLG table to a fixed-width text file under
 * C:\ADM-FILES, and it all runs inside the constructor, so creating an instance runs the whole
 * export. It queries the rows whose AKTARMADURUMU is 0 and picks the first name, today's date plus
 * a suffix from 1 to 10, that has no file yet. When it finds one, it queues a header line for that
 * new file. Each row becomes one line of padded or truncated columns, and a row that throws is
 * left out, with its message appended to hrkt.txt in the working directory. All collected lines
 * then go to the chosen file in one write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Dravidor.Otomasyon.Data;
using System.Data;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class TextSatisKaydet
    {
        /// <summary>
        /// Connection helper created in the constructor and used only for the single SELECT below.
        /// </summary>
        DataBaseConnection gri;

        public TextSatisKaydet()
        {
            gri = new DataBaseConnection();
            List<string> data = new List<string>();
            try
            {
                DataTable kasakiliste = gri.SelectSQLCalistir("SELECT * FROM [TSSAPROBLLG] WHERE AKTARMADURUMU = 0");
                string path = @"C:\ADM-FILES\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                string txtdosyaismi = string.Empty;
                // The header is queued only when a free name is found, and the break keeps that
                // name in txtdosyaismi for the final write or append.
                for (int i = 1; i < 11; i++)
                {
                    txtdosyaismi = DateTime.Now.ToString("ddMMyyyy") + "-" + i.ToString() + ".txt";
                    if (!File.Exists(@"C:\ADM-FILES\" + txtdosyaismi))
                    {
                        // The header holds its own line break and two tabs, and WriteAllLines adds
                        // a further line ending after it.
                        data.Add("SatisZamani,		KasaNo,		KasaIsmi,				MerkezNo,	MerkezIsmi,			MerkezYonetici,		PLUNo,		Miktar	Fiyat	TransactionID,		TransactionTypeName\r\n\t\t");
                        break;
                    }
                }
                string satisTarihi = string.Empty, satisSaati = string.Empty, temalmerkezNo = string.Empty, temalYonetici = string.Empty, PLUNo = string.Empty, miktar = string.Empty, KreoolFiyat = string.Empty, TransactionID = string.Empty, sonID = string.Empty, kasaNo = string.Empty, kasaismi = string.Empty, Tipi = string.Empty;


                for (int i = 0; i < kasakiliste.Rows.Count; i++)
                {
                    try
                    {
                        // SatisZamani is read as text and split at spaces: part 0 is parsed as the
                        // date and written as ddMMyyyy, part 1 as the time and written as HHmmss.
                        // A value with no space makes index 1 throw, so that row is logged and
                        // skipped.
                        satisTarihi = Convert.ToDateTime(kasakiliste.Rows[i]["SatisZamani"].ToString().Split(' ')[0]).ToString("ddMMyyyy");

                        satisSaati = Convert.ToDateTime(kasakiliste.Rows[i]["SatisZamani"].ToString().Split(' ')[1]).ToString("HHmmss");

                        if (!string.IsNullOrEmpty(kasakiliste.Rows[i]["SwipecardID"].ToString())) temalmerkezNo = kasakiliste.Rows[i]["SwipecardID"].ToString(); else temalmerkezNo = "";
                        // The card ID is right-aligned in 30 characters, so "AB12" becomes 26
                        // spaces followed by "AB12", while a longer value keeps only its first 30
                        // characters. MerkezNo at width 6 and OkumaNo at width 9 follow the same
                        // rule.
                        if (temalmerkezNo.Trim().Length <= 30) { temalmerkezNo = temalmerkezNo.Trim().PadLeft(30, ' '); } else { temalmerkezNo = temalmerkezNo.Trim().Substring(0, 30); }
                        if (!string.IsNullOrEmpty(kasakiliste.Rows[i]["MerkezNo"].ToString())) temalYonetici = kasakiliste.Rows[i]["MerkezNo"].ToString(); else temalYonetici = "";
                        if (temalYonetici.Trim().Length <= 6) { temalYonetici = temalYonetici.Trim().PadLeft(6, ' '); } else { temalYonetici = temalYonetici.Trim().Substring(0, 6); }
                        if (!string.IsNullOrEmpty(kasakiliste.Rows[i]["OkumaNo"].ToString())) PLUNo = kasakiliste.Rows[i]["OkumaNo"].ToString(); else PLUNo = "";
                        if (PLUNo.Trim().Length <= 9) { PLUNo = PLUNo.Trim().PadLeft(9, ' '); } else { PLUNo = PLUNo.Trim().Substring(0, 9); }
                        if (!string.IsNullOrEmpty(kasakiliste.Rows[i]["Miktar"].ToString())) miktar = kasakiliste.Rows[i]["Miktar"].ToString(); else miktar = "";
                        // Separators are stripped, not parsed: "12,50" becomes "1250" and is then
                        // space-padded to width 10, so the digits carry no decimal point.
                        miktar = miktar.Trim().Replace(",", "").Replace(".", "");
                        if (miktar.Length <= 10) { miktar = miktar.PadLeft(10, ' '); } else { miktar = miktar.Substring(0, 10); }

                        if (!string.IsNullOrEmpty(kasakiliste.Rows[i]["MyChdr"].ToString())) KreoolFiyat = kasakiliste.Rows[i]["MyChdr"].ToString(); else KreoolFiyat = "";
                        KreoolFiyat = KreoolFiyat.Trim().Replace(",", "").Replace(".", "");

                        // Price, IlkID and SonID are zero-padded instead: "3.75" gives "000375",
                        // IlkID "7" gives "0007" at width 4, and SonID uses width 8.
                        if (KreoolFiyat.Length <= 6) { KreoolFiyat = KreoolFiyat.PadLeft(6, '0'); } else { KreoolFiyat = KreoolFiyat.Substring(0, 6); }
                        if (!string.IsNullOrEmpty(kasakiliste.Rows[i]["IlkID"].ToString())) TransactionID = kasakiliste.Rows[i]["IlkID"].ToString(); else TransactionID = "";
                        TransactionID = TransactionID.Trim().Replace(",", "").Replace(".", "");

                        if (TransactionID.Length <= 4) { TransactionID = TransactionID.PadLeft(4, '0'); } else { TransactionID = TransactionID.Substring(0, 4); }
                        if (!string.IsNullOrEmpty(kasakiliste.Rows[i]["SonID"].ToString())) sonID = kasakiliste.Rows[i]["SonID"].ToString(); else sonID = "";
                        sonID = sonID.Trim().Replace(",", "").Replace(".", "");

                        if (sonID.Length <= 8) { sonID = sonID.PadLeft(8, '0'); } else { sonID = sonID.Substring(0, 8); }
                        if (!string.IsNullOrEmpty(kasakiliste.Rows[i]["KasaIDNo"].ToString())) kasaNo = kasakiliste.Rows[i]["KasaIDNo"].ToString(); else kasaNo = "";
                        // The register number gets a fixed seven-space prefix and is never cut to
                        // a width; an empty one becomes 14 spaces.
                        if (kasaNo.Trim().Length != 0) { kasaNo = "       " + kasaNo.Trim(); } else { kasaNo = "              "; }

                        if (!string.IsNullOrEmpty(kasakiliste.Rows[i]["KasaIsmi"].ToString())) kasaismi = kasakiliste.Rows[i]["KasaIsmi"].ToString(); else kasaismi = "";
                        // The name gets a 14-space prefix, and an empty name falls back to
                        // YEMEKHANE.
                        if (kasaismi.Trim().Length != 0) { kasaismi = "              " + kasaismi.Trim(); } else { kasaismi = "              YEMEKHANE"; }
                        Tipi = "        " + "SALE";
                        // Columns are joined by seven spaces, except kasaNo and kasaismi, which
                        // touch directly and rely on the name's prefix as the separator.
                        data.Add(satisTarihi + "       " + satisSaati + "       " + temalmerkezNo + "       " + temalYonetici + "       " + PLUNo + "       " + miktar + "       " + KreoolFiyat + "       " + TransactionID + "       " + sonID + "       " + kasaNo + kasaismi + "       " + Tipi);
                    }
                    catch (Exception excp)
                    {
                        // A row failure records only a timestamp and the message, and the loop
                        // continues with the next row.
                        string hata = "[" + DateTime.Now + "] " + System.Environment.NewLine + "Açıklama : " + excp.Message + System.Environment.NewLine;
                        hata += System.Environment.NewLine;
                        File.AppendAllText(@"hrkt.txt", hata);
                    }
                }
                // If all ten names for today already exist, the loop leaves the tenth name and no
                // header, so the rows alone are appended to that file.
                if (File.Exists(path + txtdosyaismi)) File.AppendAllLines(path + txtdosyaismi, data, Encoding.Default);
                else File.WriteAllLines(path + txtdosyaismi, data.ToArray(), Encoding.Default);

            }
            catch (Exception excp)
            {
                // Failures outside the row loop, such as in the query, directory creation or final
                // write, land here, so a failed query writes no sales file at all.
                string hata = "[" + DateTime.Now + "] " + System.Environment.NewLine + "Açıklama : " + excp.Message + System.Environment.NewLine;
                hata += System.Environment.NewLine;
                File.AppendAllText(@"hrkt.txt", hata);
            }
        }

    }
}
