namespace Radio_program_clock {
    using System.Reflection;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class res_frmLiveClock_Settings_en_EN_ {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal res_frmLiveClock_Settings_en_EN_() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Radio_program_clock.res_frmLiveClock_Settings.en-EN_", typeof(res_frmLiveClock_Settings_en_EN_).Assembly);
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

        internal static string break_string {
            get {
                return ResourceManager.GetString("break_string", resourceCulture);
            }
        }

        internal static string btnCurrentSegmentFlashingFont {
            get {
                return ResourceManager.GetString("btnCurrentSegmentFlashingFont", resourceCulture);
            }
        }

        internal static string btnMinuteHandColor {
            get {
                return ResourceManager.GetString("btnMinuteHandColor", resourceCulture);
            }
        }

        internal static string chbxAlwaysOnTop {
            get {
                return ResourceManager.GetString("chbxAlwaysOnTop", resourceCulture);
            }
        }

        internal static string chbxCurrentSegmentFlashing {
            get {
                return ResourceManager.GetString("chbxCurrentSegmentFlashing", resourceCulture);
            }
        }

        internal static string chbxFramelessClock {
            get {
                return ResourceManager.GetString("chbxFramelessClock", resourceCulture);
            }
        }

        internal static string chbxNextSegmentFlashing {
            get {
                return ResourceManager.GetString("chbxNextSegmentFlashing", resourceCulture);
            }
        }

        internal static string chbxShowComments {
            get {
                return ResourceManager.GetString("chbxShowComments", resourceCulture);
            }
        }

        internal static string closeToolStripMenuItem1 {
            get {
                return ResourceManager.GetString("closeToolStripMenuItem1", resourceCulture);
            }
        }

        internal static string formatExample_string {
            get {
                return ResourceManager.GetString("formatExample_string", resourceCulture);
            }
        }

        internal static string frmLiveClock_Settings {
            get {
                return ResourceManager.GetString("frmLiveClock_Settings", resourceCulture);
            }
        }

        internal static string grbxTimeFormat {
            get {
                return ResourceManager.GetString("grbxTimeFormat", resourceCulture);
            }
        }

        internal static string lblCurrentSegment {
            get {
                return ResourceManager.GetString("lblCurrentSegment", resourceCulture);
            }
        }

        internal static string lblCurrentSegmentName {
            get {
                return ResourceManager.GetString("lblCurrentSegmentName", resourceCulture);
            }
        }

        internal static string lblCurrentSegmentTimeRemaining {
            get {
                return ResourceManager.GetString("lblCurrentSegmentTimeRemaining", resourceCulture);
            }
        }

        internal static string lblMinuteHandColor {
            get {
                return ResourceManager.GetString("lblMinuteHandColor", resourceCulture);
            }
        }

        internal static string lblMinuteHandThickness {
            get {
                return ResourceManager.GetString("lblMinuteHandThickness", resourceCulture);
            }
        }

        internal static string lblNextSegment {
            get {
                return ResourceManager.GetString("lblNextSegment", resourceCulture);
            }
        }

        internal static string lblNextSegmentName {
            get {
                return ResourceManager.GetString("lblNextSegmentName", resourceCulture);
            }
        }

        internal static string rbtn12Format {
            get {
                return ResourceManager.GetString("rbtn12Format", resourceCulture);
            }
        }

        internal static string rbtn24Format {
            get {
                return ResourceManager.GetString("rbtn24Format", resourceCulture);
            }
        }

        internal static string showClockToolStripMenuItem {
            get {
                return ResourceManager.GetString("showClockToolStripMenuItem", resourceCulture);
            }
        }

        internal static string ucZoom1 {
            get {
                return ResourceManager.GetString("ucZoom1", resourceCulture);
            }
        }
    }
}
