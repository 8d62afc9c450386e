// Strongly typed access to Properties/Resources.resx, written by hand in the style of the
// generated resource class: the placeholder images in Resources/ and the virtual-panel key maps.
namespace EasyScopeX.Properties {
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EasyScopeX.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static System.Drawing.Bitmap CloseBtn {
            get {
                object obj = ResourceManager.GetObject("CloseBtn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon EasyScopeXLogo {
            get {
                object obj = ResourceManager.GetObject("EasyScopeXLogo", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LockBtn {
            get {
                object obj = ResourceManager.GetObject("LockBtn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Start {
            get {
                object obj = ResourceManager.GetObject("Start", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Stop {
            get {
                object obj = ResourceManager.GetObject("Stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UnlockBtn {
            get {
                object obj = ResourceManager.GetObject("UnlockBtn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key map of the SDS1000A panels: one name:id,type,direction a line.
        /// </summary>
        internal static string VirtualKeySDS1000A {
            get {
                return ResourceManager.GetString("VirtualKeySDS1000A", resourceCulture);
            }
        }
        
        internal static string VirtualKeySDS1000X {
            get {
                return ResourceManager.GetString("VirtualKeySDS1000X", resourceCulture);
            }
        }
        
        internal static string VirtualKeySDS1000XE {
            get {
                return ResourceManager.GetString("VirtualKeySDS1000XE", resourceCulture);
            }
        }
        
        internal static string VirtualKeySDS2000X {
            get {
                return ResourceManager.GetString("VirtualKeySDS2000X", resourceCulture);
            }
        }
    }
}
