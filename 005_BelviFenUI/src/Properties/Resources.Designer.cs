namespace BelviFen.UI.Properties {
    
    /// <summary>
    ///   The older screens' (005) images, in Resources.resx beside this file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BelviFen.UI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static System.Drawing.Bitmap Finger00 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Finger00", resourceCulture)));
            }
        }

        public static System.Drawing.Bitmap Finger01 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Finger01", resourceCulture)));
            }
        }

        public static System.Drawing.Bitmap Finger02 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Finger02", resourceCulture)));
            }
        }

        public static System.Drawing.Bitmap Finger03 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Finger03", resourceCulture)));
            }
        }

        public static System.Drawing.Bitmap Finger04 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Finger04", resourceCulture)));
            }
        }

        public static System.Drawing.Bitmap Finger05 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Finger05", resourceCulture)));
            }
        }

        public static System.Drawing.Bitmap Finger06 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Finger06", resourceCulture)));
            }
        }

        public static System.Drawing.Bitmap Finger07 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Finger07", resourceCulture)));
            }
        }

        public static System.Drawing.Bitmap Finger08 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Finger08", resourceCulture)));
            }
        }

        public static System.Drawing.Bitmap Finger09 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Finger09", resourceCulture)));
            }
        }

        public static System.Drawing.Bitmap _checkedTree {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_checkedTree", resourceCulture)));
            }
        }

        public static System.Drawing.Bitmap uncheckTree {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("uncheckTree", resourceCulture)));
            }
        }

        public static System.Drawing.Bitmap add {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("add", resourceCulture)));
            }
        }

        public static System.Drawing.Bitmap delete {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete", resourceCulture)));
            }
        }

        public static System.Drawing.Bitmap help {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("help", resourceCulture)));
            }
        }

        public static System.Drawing.Bitmap save {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("save", resourceCulture)));
            }
        }

        public static System.Drawing.Bitmap DelFind {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DelFind", resourceCulture)));
            }
        }

        public static System.Drawing.Bitmap Find {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Find", resourceCulture)));
            }
        }
    }
}
