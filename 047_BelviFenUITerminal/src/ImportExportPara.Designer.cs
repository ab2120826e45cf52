namespace BelviFen.UI.Terminal {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator"+
        "", "12.0.0.0")]
    internal sealed partial class ImportExportPara : global::System.Configuration.ApplicationSettingsBase {
        
        private static ImportExportPara defaultInstance = ((ImportExportPara)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ImportExportPara())));
        
        public static ImportExportPara Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int TerminalScreen {
            get {
                return ((int)(this["TerminalScreen"]));
            }
            set {
                this["TerminalScreen"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string USBDeivce {
            get {
                return ((string)(this["USBDeivce"]));
            }
            set {
                this["USBDeivce"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int AlgorithmType {
            get {
                return ((int)(this["AlgorithmType"]));
            }
            set {
                this["AlgorithmType"] = value;
            }
        }
    }
}
