namespace Sample_Barcode_Printing.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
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
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int SATO_FONT_SIZE
        {
            get
            {
                return ((int)(this["SATO_FONT_SIZE"]));
            }
            set
            {
                this["SATO_FONT_SIZE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int SATO_BARCODE_SCALE
        {
            get
            {
                return ((int)(this["SATO_BARCODE_SCALE"]));
            }
            set
            {
                this["SATO_BARCODE_SCALE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("70")]
        public int SATO_SUB_TEXT_SCALE
        {
            get
            {
                return ((int)(this["SATO_SUB_TEXT_SCALE"]));
            }
            set
            {
                this["SATO_SUB_TEXT_SCALE"] = value;
            }
        }
    }
}
