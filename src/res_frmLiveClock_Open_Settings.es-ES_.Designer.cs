namespace Radio_program_clock {
    using System.Reflection;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class res_frmLiveClock_Open_Settings_es_ES_ {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal res_frmLiveClock_Open_Settings_es_ES_() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Radio_program_clock.res_frmLiveClock_Open_Settings.es-ES_", typeof(res_frmLiveClock_Open_Settings_es_ES_).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string btnOpen {
            get {
                return ResourceManager.GetString("btnOpen", resourceCulture);
            }
        }

        internal static string btnOpen_del {
            get {
                return ResourceManager.GetString("btnOpen_del", resourceCulture);
            }
        }

        internal static string colAlwaysTop {
            get {
                return ResourceManager.GetString("colAlwaysTop", resourceCulture);
            }
        }

        internal static string colCurrentTime {
            get {
                return ResourceManager.GetString("colCurrentTime", resourceCulture);
            }
        }

        internal static string colCurrSegFlash {
            get {
                return ResourceManager.GetString("colCurrSegFlash", resourceCulture);
            }
        }

        internal static string colFrameless {
            get {
                return ResourceManager.GetString("colFrameless", resourceCulture);
            }
        }

        internal static string colMinuteHand {
            get {
                return ResourceManager.GetString("colMinuteHand", resourceCulture);
            }
        }

        internal static string colName {
            get {
                return ResourceManager.GetString("colName", resourceCulture);
            }
        }

        internal static string colNextSegFlash {
            get {
                return ResourceManager.GetString("colNextSegFlash", resourceCulture);
            }
        }

        internal static string colShowComments {
            get {
                return ResourceManager.GetString("colShowComments", resourceCulture);
            }
        }

        internal static string colSize {
            get {
                return ResourceManager.GetString("colSize", resourceCulture);
            }
        }

        internal static string frmLiveClock_Open_Settings {
            get {
                return ResourceManager.GetString("frmLiveClock_Open_Settings", resourceCulture);
            }
        }

        internal static string frmLiveClock_Open_Settings_del {
            get {
                return ResourceManager.GetString("frmLiveClock_Open_Settings_del", resourceCulture);
            }
        }

        internal static string label1 {
            get {
                return ResourceManager.GetString("label1", resourceCulture);
            }
        }

        internal static string message1_Long {
            get {
                return ResourceManager.GetString("message1_Long", resourceCulture);
            }
        }

        internal static string message1_Short {
            get {
                return ResourceManager.GetString("message1_Short", resourceCulture);
            }
        }
    }
}
