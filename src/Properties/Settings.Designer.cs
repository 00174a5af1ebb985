namespace MelraTix.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.5.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Password {
            get {
                return ((string)(this["Password"]));
            }
            set {
                this["Password"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"der Termin für die nächste Messung im Rahmen Ihrer braverex® CardioChek proHerz
Herzinfarktrisiko-Vorsorge rückt näher.
Die regelmäßige Kontrolle der Cholesterinwerte ist ein wichtiger Bestandteil zur Ermittlung
Ihres persönlichen Herzinfarkt-Risikos.
Bitte kommen Sie daher im oben angegebenen Zeitraum in unsere Apotheke, um die
Messung durchführen zu lassen. Bringen Sie dazu auch Ihre proHerz Teststreifen und
den MEMo Chip mit. Gerne können Sie auch telefonisch einen Termin vereinbaren.
Wir freuen uns auf Ihren Besuch.
Mit freundlichen Grüßen")]
        public string BriefText {
            get {
                return ((string)(this["BriefText"]));
            }
            set {
                this["BriefText"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int ZeintraumMessung {
            get {
                return ((int)(this["ZeintraumMessung"]));
            }
            set {
                this["ZeintraumMessung"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string INSTALLATION_DATE {
            get {
                return ((string)(this["INSTALLATION_DATE"]));
            }
            set {
                this["INSTALLATION_DATE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("false")]
        public string POLL_TRIGGER {
            get {
                return ((string)(this["POLL_TRIGGER"]));
            }
            set {
                this["POLL_TRIGGER"] = value;
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
    }
}
