namespace Radio_program_clock {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class res_frmConfiguration_gr_GR_ {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal res_frmConfiguration_gr_GR_() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Radio_program_clock.res_frmConfiguration.gr-GR_", typeof(res_frmConfiguration_gr_GR_).Assembly);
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
        
        internal static string btnAddComment {
            get {
                return ResourceManager.GetString("btnAddComment", resourceCulture);
            }
        }
        
        internal static string btnChangeImageSize {
            get {
                return ResourceManager.GetString("btnChangeImageSize", resourceCulture);
            }
        }
        
        internal static string btnDeleteAllComments {
            get {
                return ResourceManager.GetString("btnDeleteAllComments", resourceCulture);
            }
        }
        
        internal static string btnDeleteAllSegments {
            get {
                return ResourceManager.GetString("btnDeleteAllSegments", resourceCulture);
            }
        }
        
        internal static string btnEditComment {
            get {
                return ResourceManager.GetString("btnEditComment", resourceCulture);
            }
        }
        
        internal static string btnEditSegments {
            get {
                return ResourceManager.GetString("btnEditSegments", resourceCulture);
            }
        }
        
        internal static string btnFont {
            get {
                return ResourceManager.GetString("btnFont", resourceCulture);
            }
        }
        
        internal static string btnImagePreview {
            get {
                return ResourceManager.GetString("btnImagePreview", resourceCulture);
            }
        }
        
        internal static string btnNewPartColor {
            get {
                return ResourceManager.GetString("btnNewPartColor", resourceCulture);
            }
        }
        
        internal static string btnNewPartSave {
            get {
                return ResourceManager.GetString("btnNewPartSave", resourceCulture);
            }
        }
        
        internal static string btnOldPartDelete {
            get {
                return ResourceManager.GetString("btnOldPartDelete", resourceCulture);
            }
        }
        
        internal static string btnTextPreview {
            get {
                return ResourceManager.GetString("btnTextPreview", resourceCulture);
            }
        }
        
        internal static string button1 {
            get {
                return ResourceManager.GetString("button1", resourceCulture);
            }
        }
        
        internal static string chboxInnerLine {
            get {
                return ResourceManager.GetString("chboxInnerLine", resourceCulture);
            }
        }
        
        internal static string chboxLinearGradient {
            get {
                return ResourceManager.GetString("chboxLinearGradient", resourceCulture);
            }
        }
        
        internal static string chboxMinutesHours {
            get {
                return ResourceManager.GetString("chboxMinutesHours", resourceCulture);
            }
        }
        
        internal static string chboxOuterLine {
            get {
                return ResourceManager.GetString("chboxOuterLine", resourceCulture);
            }
        }
        
        internal static string chboxRingLine {
            get {
                return ResourceManager.GetString("chboxRingLine", resourceCulture);
            }
        }
        
        internal static string chboxRingStyle {
            get {
                return ResourceManager.GetString("chboxRingStyle", resourceCulture);
            }
        }
        
        internal static string chboxSegmentSeparator {
            get {
                return ResourceManager.GetString("chboxSegmentSeparator", resourceCulture);
            }
        }
        
        internal static string chboxTwelveLine {
            get {
                return ResourceManager.GetString("chboxTwelveLine", resourceCulture);
            }
        }
        
        internal static string chboxWhiteSeparators {
            get {
                return ResourceManager.GetString("chboxWhiteSeparators", resourceCulture);
            }
        }
        
        internal static string deleteTextToolStripMenuItem {
            get {
                return ResourceManager.GetString("deleteTextToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string frmConfiguration {
            get {
                return ResourceManager.GetString("frmConfiguration", resourceCulture);
            }
        }
        
        internal static string groupBox1 {
            get {
                return ResourceManager.GetString("groupBox1", resourceCulture);
            }
        }
        
        internal static string helloToolStripMenuItem {
            get {
                return ResourceManager.GetString("helloToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string label1 {
            get {
                return ResourceManager.GetString("label1", resourceCulture);
            }
        }
        
        internal static string label11 {
            get {
                return ResourceManager.GetString("label11", resourceCulture);
            }
        }
        
        internal static string label14 {
            get {
                return ResourceManager.GetString("label14", resourceCulture);
            }
        }
        
        internal static string label16 {
            get {
                return ResourceManager.GetString("label16", resourceCulture);
            }
        }
        
        internal static string label17 {
            get {
                return ResourceManager.GetString("label17", resourceCulture);
            }
        }
        
        internal static string label2 {
            get {
                return ResourceManager.GetString("label2", resourceCulture);
            }
        }
        
        internal static string label20 {
            get {
                return ResourceManager.GetString("label20", resourceCulture);
            }
        }
        
        internal static string label25 {
            get {
                return ResourceManager.GetString("label25", resourceCulture);
            }
        }
        
        internal static string label27 {
            get {
                return ResourceManager.GetString("label27", resourceCulture);
            }
        }
        
        internal static string label28 {
            get {
                return ResourceManager.GetString("label28", resourceCulture);
            }
        }
        
        internal static string label29 {
            get {
                return ResourceManager.GetString("label29", resourceCulture);
            }
        }
        
        internal static string label3 {
            get {
                return ResourceManager.GetString("label3", resourceCulture);
            }
        }
        
        internal static string label30 {
            get {
                return ResourceManager.GetString("label30", resourceCulture);
            }
        }
        
        internal static string label31 {
            get {
                return ResourceManager.GetString("label31", resourceCulture);
            }
        }
        
        internal static string label32 {
            get {
                return ResourceManager.GetString("label32", resourceCulture);
            }
        }
        
        internal static string label33 {
            get {
                return ResourceManager.GetString("label33", resourceCulture);
            }
        }
        
        internal static string label34 {
            get {
                return ResourceManager.GetString("label34", resourceCulture);
            }
        }
        
        internal static string label35 {
            get {
                return ResourceManager.GetString("label35", resourceCulture);
            }
        }
        
        internal static string label36 {
            get {
                return ResourceManager.GetString("label36", resourceCulture);
            }
        }
        
        internal static string label4 {
            get {
                return ResourceManager.GetString("label4", resourceCulture);
            }
        }
        
        internal static string label5 {
            get {
                return ResourceManager.GetString("label5", resourceCulture);
            }
        }
        
        internal static string label6 {
            get {
                return ResourceManager.GetString("label6", resourceCulture);
            }
        }
        
        internal static string label7 {
            get {
                return ResourceManager.GetString("label7", resourceCulture);
            }
        }
        
        internal static string label8 {
            get {
                return ResourceManager.GetString("label8", resourceCulture);
            }
        }
        
        internal static string lblDisplaySegmentName {
            get {
                return ResourceManager.GetString("lblDisplaySegmentName", resourceCulture);
            }
        }
        
        internal static string message1 {
            get {
                return ResourceManager.GetString("message1", resourceCulture);
            }
        }
        
        internal static string message10 {
            get {
                return ResourceManager.GetString("message10", resourceCulture);
            }
        }
        
        internal static string message11 {
            get {
                return ResourceManager.GetString("message11", resourceCulture);
            }
        }
        
        internal static string message12 {
            get {
                return ResourceManager.GetString("message12", resourceCulture);
            }
        }
        
        internal static string message13 {
            get {
                return ResourceManager.GetString("message13", resourceCulture);
            }
        }
        
        internal static string message14 {
            get {
                return ResourceManager.GetString("message14", resourceCulture);
            }
        }
        
        internal static string message15 {
            get {
                return ResourceManager.GetString("message15", resourceCulture);
            }
        }
        
        internal static string message16 {
            get {
                return ResourceManager.GetString("message16", resourceCulture);
            }
        }
        
        internal static string message17 {
            get {
                return ResourceManager.GetString("message17", resourceCulture);
            }
        }
        
        internal static string message2 {
            get {
                return ResourceManager.GetString("message2", resourceCulture);
            }
        }
        
        internal static string message3 {
            get {
                return ResourceManager.GetString("message3", resourceCulture);
            }
        }
        
        internal static string message4 {
            get {
                return ResourceManager.GetString("message4", resourceCulture);
            }
        }
        
        internal static string message5 {
            get {
                return ResourceManager.GetString("message5", resourceCulture);
            }
        }
        
        internal static string message6 {
            get {
                return ResourceManager.GetString("message6", resourceCulture);
            }
        }
        
        internal static string message7 {
            get {
                return ResourceManager.GetString("message7", resourceCulture);
            }
        }
        
        internal static string message8 {
            get {
                return ResourceManager.GetString("message8", resourceCulture);
            }
        }
        
        internal static string message9 {
            get {
                return ResourceManager.GetString("message9", resourceCulture);
            }
        }
        
        internal static string rbtnStyle1 {
            get {
                return ResourceManager.GetString("rbtnStyle1", resourceCulture);
            }
        }
        
        internal static string rbtnStyle2 {
            get {
                return ResourceManager.GetString("rbtnStyle2", resourceCulture);
            }
        }
        
        internal static string tab0 {
            get {
                return ResourceManager.GetString("tab0", resourceCulture);
            }
        }
        
        internal static string tab1 {
            get {
                return ResourceManager.GetString("tab1", resourceCulture);
            }
        }
        
        internal static string tab2 {
            get {
                return ResourceManager.GetString("tab2", resourceCulture);
            }
        }
        
        internal static string tab3 {
            get {
                return ResourceManager.GetString("tab3", resourceCulture);
            }
        }
        
        internal static string tab4 {
            get {
                return ResourceManager.GetString("tab4", resourceCulture);
            }
        }
        
        internal static string tab5 {
            get {
                return ResourceManager.GetString("tab5", resourceCulture);
            }
        }
        
        internal static string toolStripMenuItem28 {
            get {
                return ResourceManager.GetString("toolStripMenuItem28", resourceCulture);
            }
        }
    }
}
