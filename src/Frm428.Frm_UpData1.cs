/*
 * Persists per-user combo box choices through the .NET ApplicationSettingsBase store. A single
 * synchronized instance exposes twenty string settings, each read and written through the base
 * indexer under its own property name. Every setting defaults to "0", so a fresh profile gives the
 * first index for each box. The values are text, so callers must parse them before using them as
 * indexes, and changes are kept only after Save is called on Default.
 */
using System.Configuration;

namespace TALVEBEX
{
    /// <summary>User settings of Frm428's upload page (the combo indexes, kept as text).</summary>
    internal sealed class Frm_UpData1 : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that access from several threads is
        /// serialized, and the static initializer builds that instance once for the whole process.
        /// </summary>
        public static Frm_UpData1 Default { get; } = (Frm_UpData1)Synchronized(new Frm_UpData1());

        /// <summary>
        /// UserScopedSetting gives each Windows user their own value in their own user config file.
        /// The string passed to the indexer must equal the property name, or the base class throws
        /// SettingsPropertyNotFoundException.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboAPNtype { get { return (string)this["int_comboAPNtype"]; } set { this["int_comboAPNtype"] = value; } }

        /// <summary>
        /// The Frm428 readers set controls named comboNoWheel1 to comboNoWheel18, but these
        /// settings are separate stored strings that only share those names.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel1 { get { return (string)this["int_comboNoWheel1"]; } set { this["int_comboNoWheel1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel2 { get { return (string)this["int_comboNoWheel2"]; } set { this["int_comboNoWheel2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel3 { get { return (string)this["int_comboNoWheel3"]; } set { this["int_comboNoWheel3"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel4 { get { return (string)this["int_comboNoWheel4"]; } set { this["int_comboNoWheel4"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel5 { get { return (string)this["int_comboNoWheel5"]; } set { this["int_comboNoWheel5"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel6 { get { return (string)this["int_comboNoWheel6"]; } set { this["int_comboNoWheel6"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel7 { get { return (string)this["int_comboNoWheel7"]; } set { this["int_comboNoWheel7"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel8 { get { return (string)this["int_comboNoWheel8"]; } set { this["int_comboNoWheel8"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel9 { get { return (string)this["int_comboNoWheel9"]; } set { this["int_comboNoWheel9"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel10 { get { return (string)this["int_comboNoWheel10"]; } set { this["int_comboNoWheel10"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel11 { get { return (string)this["int_comboNoWheel11"]; } set { this["int_comboNoWheel11"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel12 { get { return (string)this["int_comboNoWheel12"]; } set { this["int_comboNoWheel12"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel13 { get { return (string)this["int_comboNoWheel13"]; } set { this["int_comboNoWheel13"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel14 { get { return (string)this["int_comboNoWheel14"]; } set { this["int_comboNoWheel14"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel15 { get { return (string)this["int_comboNoWheel15"]; } set { this["int_comboNoWheel15"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel16 { get { return (string)this["int_comboNoWheel16"]; } set { this["int_comboNoWheel16"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel17 { get { return (string)this["int_comboNoWheel17"]; } set { this["int_comboNoWheel17"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel18 { get { return (string)this["int_comboNoWheel18"]; } set { this["int_comboNoWheel18"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel19 { get { return (string)this["int_comboNoWheel19"]; } set { this["int_comboNoWheel19"] = value; } }
    }
}
