namespace VelriNor
{
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class PaySett : global::System.Configuration.ApplicationSettingsBase {
        
        private static PaySett defaultInstance = ((PaySett)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new PaySett())));
        
        public static PaySett Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0001")]
        public string NxtPay {
            get {
                return ((string)(this["NxtPay"]));
            }
            set {
                this["NxtPay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BegDat {
            get {
                return ((string)(this["BegDat"]));
            }
            set {
                this["BegDat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string EndDat {
            get {
                return ((string)(this["EndDat"]));
            }
            set {
                this["EndDat"] = value;
            }
        }
    }
}
