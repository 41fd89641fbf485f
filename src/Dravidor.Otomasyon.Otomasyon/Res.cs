/*
 * Exposes a fixed set of message texts as static string properties. Each text is fetched by its
 * key from one resource manager, which is created on first use and then shared. Every getter goes
 * back to that manager on each call. The key string in each getter is written separately from the
 * property name, so the two have to be kept matching by hand when either is renamed.
 */
namespace Dravidor.Otomasyon.Otomasyon {
    /// <summary>
    ///   The message texts of the pump definition screen (FrmAdaPompaList), read by name from the
    ///   project's Res resources like Properties.Resources reads its entries. Its .resx is not in
    ///   the repository; resx/Dravidor.Otomasyon.Otomasyon.Res.resx holds them.
    /// </summary>
    internal static class Res {
        
        /// <summary>
        /// Holds the manager once it is built. It stays null until ResourceManager is first read
        /// and is never reset afterwards, so every later property read reuses the same instance.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The first read builds the manager from the base name given here and the assembly
                // that contains Res. Every later read returns that same object, so the constructor
                // runs once per process in the normal case.
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new Properties.BlankImageResourceManager("Dravidor.Otomasyon.Otomasyon.Res", typeof(Res).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Each text property keeps no copy of its own: it asks ResourceManager for its key on
        /// every access, with a key that matches the property name letter for letter.
        /// </summary>
        internal static string com_AbuDelete {
            get {
                return ResourceManager.GetString("com_AbuDelete");
            }
        }
        
        internal static string com_BeyinSilError {
            get {
                return ResourceManager.GetString("com_BeyinSilError");
            }
        }
        
        internal static string com_PompaError {
            get {
                return ResourceManager.GetString("com_PompaError");
            }
        }
        
        internal static string com_SilError {
            get {
                return ResourceManager.GetString("com_SilError");
            }
        }
        
        internal static string com_Tank {
            get {
                return ResourceManager.GetString("com_Tank");
            }
        }
        
        internal static string com_abuEkleme {
            get {
                return ResourceManager.GetString("com_abuEkleme");
            }
        }
        
        internal static string com_abuError {
            get {
                return ResourceManager.GetString("com_abuError");
            }
        }
        
        internal static string com_abuadresError {
            get {
                return ResourceManager.GetString("com_abuadresError");
            }
        }
        
        internal static string com_beyinSil {
            get {
                return ResourceManager.GetString("com_beyinSil");
            }
        }
        
        internal static string com_beyinSilSonuc {
            get {
                return ResourceManager.GetString("com_beyinSilSonuc");
            }
        }
        
        internal static string com_boserror {
            get {
                return ResourceManager.GetString("com_boserror");
            }
        }
        
        internal static string com_sonuc1error {
            get {
                return ResourceManager.GetString("com_sonuc1error");
            }
        }
        
        internal static string com_sonuc2error {
            get {
                return ResourceManager.GetString("com_sonuc2error");
            }
        }
        
        internal static string com_sonuc3error {
            get {
                return ResourceManager.GetString("com_sonuc3error");
            }
        }
    }
}
