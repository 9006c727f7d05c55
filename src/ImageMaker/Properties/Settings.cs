namespace ImageMaker.Properties
{
    /// <summary>
    /// The print-cost settings; frmPrintCost edits and saves them for the user. The defaults are
    /// the attributes below (Mono neither reads nor saves user settings declared in App.config).
    /// </summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>Ink of one printed pixel, in picolitres.</summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("30")]
        public decimal ColorPerPixel
        {
            get { return (decimal)this["ColorPerPixel"]; }
            set { this["ColorPerPixel"] = value; }
        }

        /// <summary>Price of one ink pack, in toman.</summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("1000000")]
        public double ColorPackCost
        {
            get { return (double)this["ColorPackCost"]; }
            set { this["ColorPackCost"] = value; }
        }

        /// <summary>Ink in one pack, in millilitres.</summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("500")]
        public double ColorPackVolume
        {
            get { return (double)this["ColorPackVolume"]; }
            set { this["ColorPackVolume"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("2")]
        public int DarkenScaleIndex
        {
            get { return (int)this["DarkenScaleIndex"]; }
            set { this["DarkenScaleIndex"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("0")]
        public int NozzleShotCnt
        {
            get { return (int)this["NozzleShotCnt"]; }
            set { this["NozzleShotCnt"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("0")]
        public int NozzleShotNo
        {
            get { return (int)this["NozzleShotNo"]; }
            set { this["NozzleShotNo"] = value; }
        }
    }
}
