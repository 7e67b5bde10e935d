namespace ElteRio.LinkedPOS.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("ElteRio.LinkedPOS.Properties.Resources", typeof(Resources).Assembly);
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

        internal static System.Drawing.Bitmap Expenses {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Expenses", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Info_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Info_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Splash_Screen2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Splash_Screen2", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap auto_order_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("auto_order_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap bank_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bank_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap blank_transparent_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("blank_transparent_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap books_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("books_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap calculator_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("calculator_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap color_scheme_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("color_scheme_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap credit_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("credit_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap customers_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("customers_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap database_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("database_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap debit_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("debit_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap delete2_24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete2_24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap delete_24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete_24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap departments_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("departments_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap deposit_items_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("deposit_items_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap excel_24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("excel_24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap exit_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("exit_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap export_24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("export_24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap import_24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("import_24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap inventory_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("inventory_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap inventory_audit_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("inventory_audit_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap item_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("item_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap item_nostock_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("item_nostock_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap license_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("license_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap menu_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("menu_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap menu_item_24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("menu_item_24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap new_24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("new_24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap options_dots_10x18 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("options_dots_10x18", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap po_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("po_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap po_returns_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("po_returns_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap pos_terminal_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pos_terminal_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap print_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("print_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap printer_24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("printer_24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap product_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("product_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap properties_24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("properties_24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap qr_code_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("qr_code_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap question_24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("question_24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap remove_24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("remove_24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap restaurant_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("restaurant_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap sale_returns_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sale_returns_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap sales_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sales_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap scroll_down_64x64 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("scroll_down_64x64", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap scroll_left_64x64 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("scroll_left_64x64", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap scroll_right_64x64 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("scroll_right_64x64", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap scroll_up_64x64 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("scroll_up_64x64", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap settings_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("settings_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap sort_all_24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sort_all_24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap stock_in_out_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stock_in_out_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap supplier_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("supplier_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap transfer_24x24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("transfer_24x24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap translate_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("translate_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap trasfer_in_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("trasfer_in_32x32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap trasfer_out_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("trasfer_out_32x32", resourceCulture)));
            }
        }
    }
}
