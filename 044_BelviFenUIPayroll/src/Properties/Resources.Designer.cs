namespace BelviFen.UI.Payroll.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BelviFen.UI.Payroll.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static System.Drawing.Bitmap add {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("add"))); }
        }
        
        public static System.Drawing.Bitmap delete {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete"))); }
        }
        
        public static System.Drawing.Bitmap btnCalculateM {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("btnCalculateM"))); }
        }
    }
}
