namespace Radio_program_clock {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class res_frmMain_cz_CZ_ {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal res_frmMain_cz_CZ_() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Radio_program_clock.res_frmMain.cz-CZ_", typeof(res_frmMain_cz_CZ_).Assembly);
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
        
        internal static string aboutToolStripMenuItem1 {
            get {
                return ResourceManager.GetString("aboutToolStripMenuItem1", resourceCulture);
            }
        }
        
        internal static string btnAlignBottom {
            get {
                return ResourceManager.GetString("btnAlignBottom", resourceCulture);
            }
        }
        
        internal static string btnAlignLeft {
            get {
                return ResourceManager.GetString("btnAlignLeft", resourceCulture);
            }
        }
        
        internal static string btnAlignRight {
            get {
                return ResourceManager.GetString("btnAlignRight", resourceCulture);
            }
        }
        
        internal static string btnAlignTop {
            get {
                return ResourceManager.GetString("btnAlignTop", resourceCulture);
            }
        }
        
        internal static string btnMaximize {
            get {
                return ResourceManager.GetString("btnMaximize", resourceCulture);
            }
        }
        
        internal static string btnMinus {
            get {
                return ResourceManager.GetString("btnMinus", resourceCulture);
            }
        }
        
        internal static string btnPlus {
            get {
                return ResourceManager.GetString("btnPlus", resourceCulture);
            }
        }
        
        internal static string btnShowClockPreview {
            get {
                return ResourceManager.GetString("btnShowClockPreview", resourceCulture);
            }
        }
        
        internal static string checkForUpdatesToolStripMenuItem {
            get {
                return ResourceManager.GetString("checkForUpdatesToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string closeToolStripMenuItem {
            get {
                return ResourceManager.GetString("closeToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string colDeleteSegment {
            get {
                return ResourceManager.GetString("colDeleteSegment", resourceCulture);
            }
        }
        
        internal static string colDisplayPointer {
            get {
                return ResourceManager.GetString("colDisplayPointer", resourceCulture);
            }
        }
        
        internal static string colDisplayTime {
            get {
                return ResourceManager.GetString("colDisplayTime", resourceCulture);
            }
        }
        
        internal static string colInsertSegment {
            get {
                return ResourceManager.GetString("colInsertSegment", resourceCulture);
            }
        }
        
        internal static string colSegment {
            get {
                return ResourceManager.GetString("colSegment", resourceCulture);
            }
        }
        
        internal static string colStartTime {
            get {
                return ResourceManager.GetString("colStartTime", resourceCulture);
            }
        }
        
        internal static string commentsToolStripMenuItem {
            get {
                return ResourceManager.GetString("commentsToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string deleteClockToolStripMenuItem {
            get {
                return ResourceManager.GetString("deleteClockToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string deleteSavedSettingsToolStripMenuItem {
            get {
                return ResourceManager.GetString("deleteSavedSettingsToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string fileToolStripMenuItem {
            get {
                return ResourceManager.GetString("fileToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string frmMain_FormClosingString {
            get {
                return ResourceManager.GetString("frmMain_FormClosingString", resourceCulture);
            }
        }
        
        internal static string frmMain_FormClosingString1 {
            get {
                return ResourceManager.GetString("frmMain_FormClosingString1", resourceCulture);
            }
        }
        
        internal static string helpToolStripMenuItem {
            get {
                return ResourceManager.GetString("helpToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string helpToolStripMenuItem1 {
            get {
                return ResourceManager.GetString("helpToolStripMenuItem1", resourceCulture);
            }
        }
        
        internal static string imagesToolStripMenuItem {
            get {
                return ResourceManager.GetString("imagesToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string label2 {
            get {
                return ResourceManager.GetString("label2", resourceCulture);
            }
        }
        
        internal static string label5 {
            get {
                return ResourceManager.GetString("label5", resourceCulture);
            }
        }
        
        internal static string layoutToolStripMenuItem {
            get {
                return ResourceManager.GetString("layoutToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string newClockToolStripMenuItem {
            get {
                return ResourceManager.GetString("newClockToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string openClockToolStripMenuItem {
            get {
                return ResourceManager.GetString("openClockToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string openSavedSettingsToolStripMenuItem {
            get {
                return ResourceManager.GetString("openSavedSettingsToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string optionsToolStripMenuItem {
            get {
                return ResourceManager.GetString("optionsToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string pnlColor {
            get {
                return ResourceManager.GetString("pnlColor", resourceCulture);
            }
        }
        
        internal static string pnlFont {
            get {
                return ResourceManager.GetString("pnlFont", resourceCulture);
            }
        }
        
        internal static string pnlSave {
            get {
                return ResourceManager.GetString("pnlSave", resourceCulture);
            }
        }
        
        internal static string pnlSave_MouseClickString {
            get {
                return ResourceManager.GetString("pnlSave_MouseClickString", resourceCulture);
            }
        }
        
        internal static string pointerToolStripMenuItem {
            get {
                return ResourceManager.GetString("pointerToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string saveClockToolStripMenuItem {
            get {
                return ResourceManager.GetString("saveClockToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string saveCurrentSettingsToolStripMenuItem {
            get {
                return ResourceManager.GetString("saveCurrentSettingsToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string segmentsToolStripMenuItem {
            get {
                return ResourceManager.GetString("segmentsToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string settingsToolStripMenuItem {
            get {
                return ResourceManager.GetString("settingsToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string shortcutsToolStripMenuItem {
            get {
                return ResourceManager.GetString("shortcutsToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string showTipsToolStripMenuItem {
            get {
                return ResourceManager.GetString("showTipsToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string showToolStripMenuItem {
            get {
                return ResourceManager.GetString("showToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string textToolStripMenuItem {
            get {
                return ResourceManager.GetString("textToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string updateLong {
            get {
                return ResourceManager.GetString("updateLong", resourceCulture);
            }
        }
        
        internal static string updateShort {
            get {
                return ResourceManager.GetString("updateShort", resourceCulture);
            }
        }
    }
}
