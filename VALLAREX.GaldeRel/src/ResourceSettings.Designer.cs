namespace VALLAREX.GaldeRel {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class ResourceSettings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ResourceSettings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VALLAREX.GaldeRel.ResourceSettings", typeof(ResourceSettings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap LevelCustomer {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LevelCustomer", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap LevelService {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LevelService", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap LevelExpert {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LevelExpert", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap LevelDeveloper {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LevelDeveloper", resourceCulture)));
            }
        }
    }
}
