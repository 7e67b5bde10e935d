namespace ElteRio.FenreTor.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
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
                    resourceMan = new global::System.Resources.ResourceManager("ElteRio.FenreTor.Properties.Resources", typeof(Resources).Assembly);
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

        internal static System.Drawing.Bitmap cash_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cash_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap credit_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("credit_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap debit_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("debit_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap mobile_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("mobile_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap move_right_blue_48x48 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("move_right_blue_48x48", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap new_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("new_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap remove_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("remove_32x32", resourceCulture)));
            }
        }
    }
}
