namespace telvoRio._0.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int intSimSpeed {
            get {
                return ((int)(this["intSimSpeed"]));
            }
            set {
                this["intSimSpeed"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strLastUsedLineTemplateName {
            get {
                return ((string)(this["strLastUsedLineTemplateName"]));
            }
            set {
                this["strLastUsedLineTemplateName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool boolToolOverviewVisible {
            get {
                return ((bool)(this["boolToolOverviewVisible"]));
            }
            set {
                this["boolToolOverviewVisible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool boolDoNotShowADEWarning {
            get {
                return ((bool)(this["boolDoNotShowADEWarning"]));
            }
            set {
                this["boolDoNotShowADEWarning"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool boolSmallIcons {
            get {
                return ((bool)(this["boolSmallIcons"]));
            }
            set {
                this["boolSmallIcons"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool boolToolStripSet {
            get {
                return ((bool)(this["boolToolStripSet"]));
            }
            set {
                this["boolToolStripSet"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int intToolStrip1Panel {
            get {
                return ((int)(this["intToolStrip1Panel"]));
            }
            set {
                this["intToolStrip1Panel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point ptToolStrip1Location {
            get {
                return ((global::System.Drawing.Point)(this["ptToolStrip1Location"]));
            }
            set {
                this["ptToolStrip1Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int intToolStrip2Panel {
            get {
                return ((int)(this["intToolStrip2Panel"]));
            }
            set {
                this["intToolStrip2Panel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point ptToolStrip2Location {
            get {
                return ((global::System.Drawing.Point)(this["ptToolStrip2Location"]));
            }
            set {
                this["ptToolStrip2Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool boolStandardToolBarVisible {
            get {
                return ((bool)(this["boolStandardToolBarVisible"]));
            }
            set {
                this["boolStandardToolBarVisible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool boolCNCToolsToolbarVisible {
            get {
                return ((bool)(this["boolCNCToolsToolbarVisible"]));
            }
            set {
                this["boolCNCToolsToolbarVisible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool boolStatusBarVisible {
            get {
                return ((bool)(this["boolStatusBarVisible"]));
            }
            set {
                this["boolStatusBarVisible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Printing.PaperSize psPaperSize {
            get {
                return ((global::System.Drawing.Printing.PaperSize)(this["psPaperSize"]));
            }
            set {
                this["psPaperSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool boolLandScape {
            get {
                return ((bool)(this["boolLandScape"]));
            }
            set {
                this["boolLandScape"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Printing.PaperSource psPaperSource {
            get {
                return ((global::System.Drawing.Printing.PaperSource)(this["psPaperSource"]));
            }
            set {
                this["psPaperSource"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int intRightMargin {
            get {
                return ((int)(this["intRightMargin"]));
            }
            set {
                this["intRightMargin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int intTopMargin {
            get {
                return ((int)(this["intTopMargin"]));
            }
            set {
                this["intTopMargin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int intLeftMargin {
            get {
                return ((int)(this["intLeftMargin"]));
            }
            set {
                this["intLeftMargin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int intBottomMargin {
            get {
                return ((int)(this["intBottomMargin"]));
            }
            set {
                this["intBottomMargin"] = value;
            }
        }
    }
}
