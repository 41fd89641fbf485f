using System;
using System.Collections;
using System.IO;

namespace Dravidor.Otomasyon.Data
{
    /// <summary>
    /// Reads and writes the program's settings files as plain text, one entry a line.
    /// </summary>
    public class DosyaIslemleri
    {
        string dosyaYolu;

        public DosyaIslemleri(string dosyaYolu)
        {
            this.dosyaYolu = dosyaYolu;
        }

        /// <summary>
        /// The lines of the file named in the constructor; a missing file gives an empty list.
        /// </summary>
        public ArrayList DosyaOku()
        {
            ArrayList satirlar = DosyaOku(dosyaYolu);
            return satirlar ?? new ArrayList();
        }

        /// <summary>
        /// The lines of the given file, or null when the file does not exist.
        /// </summary>
        public ArrayList DosyaOku(string dosyaYolu)
        {
            // Opened rather than tested with File.Exists: under Mono's MONO_IOMAP only the opening
            // maps a Windows path such as X:\ConfigurationFile.txt.
            try
            {
                return new ArrayList(File.ReadAllLines(dosyaYolu));
            }
            catch (FileNotFoundException)
            {
                return null;
            }
            catch (DirectoryNotFoundException)
            {
                return null;
            }
        }

        public void DosyayaYaz(ArrayList satirlar)
        {
            DosyayaYaz(dosyaYolu, satirlar);
        }

        /// <summary>
        /// Replaces the file's content with the given entries, one a line.
        /// </summary>
        public void DosyayaYaz(string dosyaYolu, ArrayList satirlar)
        {
            using (StreamWriter yazici = new StreamWriter(dosyaYolu, false))
            {
                foreach (object satir in satirlar)
                    yazici.WriteLine(satir);
            }
        }
    }
}
