namespace DbMain.Properties
{


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<ArrayOfString><string>(local)</string></ArrayOfString>")]
        public global::System.Collections.Generic.List<string> CurrentServers
        {
            get
            {
                return ((global::System.Collections.Generic.List<string>)(this["CurrentServers"]));
            }
            set
            {
                this["CurrentServers"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("(local)")]
        public string DefaultServer
        {
            get
            {
                return ((string)(this["DefaultServer"]));
            }
            set
            {
                this["DefaultServer"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int GrowByPercent
        {
            get
            {
                return ((int)(this["GrowByPercent"]));
            }
            set
            {
                this["GrowByPercent"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int InitialDbSizeMb
        {
            get
            {
                return ((int)(this["InitialDbSizeMb"]));
            }
            set
            {
                this["InitialDbSizeMb"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int RecentConnectionHistoryDisplayCount
        {
            get
            {
                return ((int)(this["RecentConnectionHistoryDisplayCount"]));
            }
            set
            {
                this["RecentConnectionHistoryDisplayCount"] = value;
            }
        }
    }
}
