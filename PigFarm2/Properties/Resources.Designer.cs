namespace PigFarm2.Properties {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("PigFarm2.Properties.Resources", typeof(Resources).Assembly);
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

        internal static System.Drawing.Bitmap pictureBoxPigStyID_Image {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pictureBoxPigStyID_Image", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap center {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("center", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap middle1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("middle1", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap right {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("right", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap top3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("top3", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap p_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("p_5", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap p_11 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("p_11", resourceCulture)));
            }
        }
    }
}
