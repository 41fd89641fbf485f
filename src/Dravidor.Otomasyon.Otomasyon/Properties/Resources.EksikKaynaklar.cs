/*
 * Adds typed getters to the Resources class for further strings and bitmaps, each of which asks
 * the class's ResourceManager for a fixed key under resourceCulture. It also defines
 * BlankImageResourceManager, a ResourceManager whose lookups never end in a
 * MissingManifestResourceException or a null. The bitmap getters cast whatever GetObject returns,
 * and the string getters pass GetString's result through unchanged. When ResourceManager is a
 * BlankImageResourceManager, a key that resolves to nothing yields a new 16 by 16 bitmap or an
 * empty string, so the casts and their callers always receive an object.
 */
namespace Dravidor.Otomasyon.Otomasyon.Properties {
    /// <summary>
    ///   The rest of the resource class: the entries that the screens read but that
    ///   Resources.Designer.cs does not list (its .resx is not in the repository), and the
    ///   resource manager that stands in for the missing resources.
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        /// Returns whatever GetString finds for the key; with BlankImageResourceManager an absent
        /// key gives an empty string rather than null, so callers can concatenate or measure it
        /// without a null check.
        /// </summary>
        internal static string Dravidor {
            get {
                return ResourceManager.GetString("Dravidor", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Fuelsispompa {
            get {
                // The cast is a reference conversion: a null result stays null, and an object
                // stored under this key that is not a Bitmap throws InvalidCastException here
                // rather than in the caller.
                object obj = ResourceManager.GetObject("Fuelsispompa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Jetpet {
            get {
                object obj = ResourceManager.GetObject("Jetpet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MemoilOnline {
            get {
                object obj = ResourceManager.GetObject("MemoilOnline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MemoilPompa {
            get {
                object obj = ResourceManager.GetObject("MemoilPompa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OnexOnline {
            get {
                object obj = ResourceManager.GetObject("OnexOnline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OnexPompa {
            get {
                object obj = ResourceManager.GetObject("OnexPompa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RemoilOnline {
            get {
                object obj = ResourceManager.GetObject("RemoilOnline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RemoilPompa {
            get {
                object obj = ResourceManager.GetObject("RemoilPompa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RopetOnline {
            get {
                object obj = ResourceManager.GetObject("RopetOnline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SanoilOnline {
            get {
                object obj = ResourceManager.GetObject("SanoilOnline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SanoilPompa {
            get {
                object obj = ResourceManager.GetObject("SanoilPompa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Every bitmap getter here follows the same pattern and goes back to the manager on each
        /// read, so with BlankImageResourceManager two reads of an absent image give two distinct
        /// Bitmap objects.
        /// </summary>
        internal static System.Drawing.Bitmap fuelsis_logo {
            get {
                object obj = ResourceManager.GetObject("fuelsis_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each key string is written out exactly as the property name, Turkish letters included;
        /// the lookup uses only the string, so renaming a property without changing its key, or the
        /// reverse, breaks the match.
        /// </summary>
        internal static string FrmDoviz_DovizSource_ {
            get {
                return ResourceManager.GetString("FrmDoviz_DovizSource_", resourceCulture);
            }
        }
        
        internal static string FrmDoviz_DovizSource_ALIŞ {
            get {
                return ResourceManager.GetString("FrmDoviz_DovizSource_ALIŞ", resourceCulture);
            }
        }
        
        internal static string FrmDoviz_DovizSource_DÖVİZ {
            get {
                return ResourceManager.GetString("FrmDoviz_DovizSource_DÖVİZ", resourceCulture);
            }
        }
        
        internal static string FrmDoviz_DovizSource_KODU {
            get {
                return ResourceManager.GetString("FrmDoviz_DovizSource_KODU", resourceCulture);
            }
        }
        
        internal static string FrmDoviz_DovizSource_SATIŞ {
            get {
                return ResourceManager.GetString("FrmDoviz_DovizSource_SATIŞ", resourceCulture);
            }
        }
        
        internal static string FrmDoviz_DovizSource_Tarih_Date_Currency_CurrencyName_Donem {
            get {
                return ResourceManager.GetString("FrmDoviz_DovizSource_Tarih_Date_Currency_CurrencyName_Donem", resourceCulture);
            }
        }
        
        internal static string FrmDoviz_DovizSource_Tarih_Date_Currency_Donem {
            get {
                return ResourceManager.GetString("FrmDoviz_DovizSource_Tarih_Date_Currency_Donem", resourceCulture);
            }
        }
        
        internal static string FrmDoviz_DovizSource_Tarih_Date_Currency_ForexBuying_Donem {
            get {
                return ResourceManager.GetString("FrmDoviz_DovizSource_Tarih_Date_Currency_ForexBuying_Donem", resourceCulture);
            }
        }
        
        internal static string FrmDoviz_DovizSource_Tarih_Date_Currency_ForexSelling_Donem {
            get {
                return ResourceManager.GetString("FrmDoviz_DovizSource_Tarih_Date_Currency_ForexSelling_Donem", resourceCulture);
            }
        }
        
        internal static string FrmDoviz_DovizSource_Tarih_Date_Currency_Isim_Donem {
            get {
                return ResourceManager.GetString("FrmDoviz_DovizSource_Tarih_Date_Currency_Isim_Donem", resourceCulture);
            }
        }
        
        internal static string FrmDoviz_DovizSource_Tarih_Date_Donem {
            get {
                return ResourceManager.GetString("FrmDoviz_DovizSource_Tarih_Date_Donem", resourceCulture);
            }
        }
        
        internal static string FrmDoviz_DovizSource_http___www_tcmb_gov_tr_kurlar_today_xml {
            get {
                return ResourceManager.GetString("FrmDoviz_DovizSource_http___www_tcmb_gov_tr_kurlar_today_xml", resourceCulture);
            }
        }
        
        internal static string FrmDoviz_FrmDoviz_Load_ {
            get {
                return ResourceManager.GetString("FrmDoviz_FrmDoviz_Load_", resourceCulture);
            }
        }
        
        internal static string FrmDoviz_FrmDoviz_Load_ALIŞ {
            get {
                return ResourceManager.GetString("FrmDoviz_FrmDoviz_Load_ALIŞ", resourceCulture);
            }
        }
        
        internal static string FrmDoviz_FrmDoviz_Load_DÖVİZ {
            get {
                return ResourceManager.GetString("FrmDoviz_FrmDoviz_Load_DÖVİZ", resourceCulture);
            }
        }
        
        internal static string FrmDoviz_FrmDoviz_Load_KODU {
            get {
                return ResourceManager.GetString("FrmDoviz_FrmDoviz_Load_KODU", resourceCulture);
            }
        }
        
        internal static string FrmDoviz_FrmDoviz_Load_SATIŞ {
            get {
                return ResourceManager.GetString("FrmDoviz_FrmDoviz_Load_SATIŞ", resourceCulture);
            }
        }
        
        internal static string FrmDoviz_simpleButtonYeni_Click {
            get {
                return ResourceManager.GetString("FrmDoviz_simpleButtonYeni_Click", resourceCulture);
            }
        }
    }

    /// <summary>
    ///   No resource file is built into the assembly, so every image is a blank placeholder
    ///   bitmap and every text an empty string, instead of a MissingManifestResourceException or
    ///   a null that the designer code would cast and use.
    /// </summary>
    internal class BlankImageResourceManager : global::System.Resources.ResourceManager {
        
        /// <summary>
        /// Hands baseName and assembly to the base manager, which looks for the resource set named
        /// baseName, with culture fallbacks, in that assembly's manifest.
        /// </summary>
        internal BlankImageResourceManager(string baseName, global::System.Reflection.Assembly assembly) : base(baseName, assembly) {
        }
        
        /// <summary>
        /// The base lookup runs first, so a real resource, when present, always wins over the blank
        /// bitmap.
        /// </summary>
        public override object GetObject(string name, global::System.Globalization.CultureInfo culture) {
            object obj = null;
            // Only MissingManifestResourceException is swallowed, which the base throws when no
            // resource set can be found for the culture or its fallbacks; any other exception
            // still reaches the caller.
            try {
                obj = base.GetObject(name, culture);
            }
            catch (global::System.Resources.MissingManifestResourceException) {
            }
            // A swallowed exception and a name absent from a found set both leave obj null; either
            // way the caller gets a fresh 16 by 16 Bitmap that it owns, and nothing is cached, so
            // each miss allocates a new image.
            return obj ?? new System.Drawing.Bitmap(16, 16);
        }
        
        /// <summary>
        /// Same order as GetObject: base lookup first, then the fallback.
        /// </summary>
        public override string GetString(string name, global::System.Globalization.CultureInfo culture) {
            string str = null;
            // The base also throws InvalidOperationException when the entry exists but is not a
            // string; that is not caught here.
            try {
                str = base.GetString(name, culture);
            }
            catch (global::System.Resources.MissingManifestResourceException) {
            }
            // A missing set and a missing key both end here as string.Empty, so text bound to such
            // a key shows nothing instead of failing.
            return str ?? string.Empty;
        }
    }
}
