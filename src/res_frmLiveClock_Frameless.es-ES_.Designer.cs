namespace Radio_program_clock {
    using System.Reflection;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class res_frmLiveClock_Frameless_es_ES_ {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal res_frmLiveClock_Frameless_es_ES_() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Radio_program_clock.res_frmLiveClock_Frameless.es-ES_", typeof(res_frmLiveClock_Frameless_es_ES_).Assembly);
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

        internal static string closeToolStripMenuItem1 {
            get {
                return ResourceManager.GetString("closeToolStripMenuItem1", resourceCulture);
            }
        }

        internal static string minimizeToolStripMenuItem1 {
            get {
                return ResourceManager.GetString("minimizeToolStripMenuItem1", resourceCulture);
            }
        }

        internal static string settingsToolStripMenuItem1 {
            get {
                return ResourceManager.GetString("settingsToolStripMenuItem1", resourceCulture);
            }
        }
    }
}
