/*
 * Collects the constant tables and persisted settings that the UDP configuration forms share.
 * SubContrlFrame nests its values as enums, so a caller casts a member to int to get its number.
 * REPORTTYPE, ConstValue and Chang supply report codes and buffer sizes. Frm_UpData2 keeps twenty
 * combo selections as user-scoped string settings, all reached through one shared Default
 * instance.
 */
using System.Configuration;

namespace TALVEBEX
{
    /// <summary>Frame values of Frm428_UDP: function code, byte counts, limits, baud rates and the register addresses of Frm428.cs.</summary>
    public static class SubContrlFrame
    {
        public enum FRAME_CommCode { CommCode16 = 16 }
        /// <summary>
        /// Each member is named after its own value, so (int)FRAME_Byte.Byte8 is 8. A new size
        /// needs a name and a value that agree.
        /// </summary>
        public enum FRAME_Byte { Byte2 = 2, Byte3 = 3, Byte8 = 8, Byte16 = 16, Byte20 = 20 }
        /// <summary>
        /// 65535 is the largest value an unsigned 16-bit field can hold.
        /// </summary>
        public enum Rang { Rang250 = 250, Rang65535 = 65535 }
        /// <summary>
        /// Each value is the baud rate itself, so (int)Speed.Speed9600 is 9600. The 4800 member is
        /// spelled Spped4800, and code that uses it must use that spelling.
        /// </summary>
        public enum Speed { Speed300 = 300, Speed1200 = 1200, Speed2400 = 2400, Spped4800 = 4800, Speed9600 = 9600, Speed19200 = 19200 }
        public enum LoRa_KeyTextLen { KEYLENGTH32 = 32 }
        /// <summary>
        /// Each value is an address, and the members are not in numeric order. Code must look
        /// members up by name, never by their position in the list.
        /// </summary>
        public enum Eum3Byte { VOLTAGEENABLE = 2048, VOLTAGEDATA = 2080, USERLABLE = 32768, SWITCHOUTPUTENABLE = 1280, SWITCHINPUTENABLE = 1536, ReportInforamtion = 8976, REPORTTIME = 8960, RELINKTIME = 5888, RELINKOUTTIME = 5904, RECEIVEOUTTIME = 5920, PollTimeNumber = 12544, PollString6 = 12660, PollString5 = 12640, PollString4 = 12620, PollString3 = 12600, PollString2 = 12580, PollString1 = 12560, GPSENABLE = 8608, CURRENTENABLE = 2304, CURRENTDATA = 2336 }
        /// <summary>
        /// Hex and decimal literals are both plain int constants, so members written either way
        /// compare and cast the same way.
        /// </summary>
        public enum Eum3Byte_LoRa { LoRa_WorkMode = 0x3070, LoRa_WeakUpSleep = 0x3080, LoRa_TransAddress = 0x3060, LoRa_EncryptEnable = 0x3030, LoRa_CounterpartsRxFrequency = 12388, LoRa_CounterpartsAddress = 12386, LoRa_AirSpeed = 0x3090 }
        /// <summary>
        /// The key address has its own enum type, so a parameter typed as Eum3Byte_LoRa will not
        /// accept it without a cast.
        /// </summary>
        public enum Eum7Byte_LoRa { LoRa_EncryptKey = 0x3040 }
    }

    /// <summary>Report types of the active report page (Frm428.GetNetworkAndPolls.cs).</summary>
    public enum REPORTTYPE { DISABLE = 0, FAULT = 2, LOW_VOLT = 3, RECV_COM_TIMEOUT = 4, ICCID = 7 }

    /// <summary>
    /// A const is copied into every assembly that reads it when that assembly is built, so changing
    /// 1024 means rebuilding those assemblies.
    /// </summary>
    public static class ConstValue { public const int MAX_BUF_LEN = 1024; }

    /// <summary>Buffer size of one reply, as Frm428's VOLTAGE-sized buffers.</summary>
    public static class Chang { public const int VOLTAGE = 128; }

    /// <summary>User settings of Frm428_UDP's upload page (the combo indexes, kept as text).</summary>
    internal sealed class Frm_UpData2 : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access from several threads is serialized. The
        /// initializer runs once, and every caller shares that one wrapper.
        /// </summary>
        public static Frm_UpData2 Default { get; } = (Frm_UpData2)Synchronized(new Frm_UpData2());

        /// <summary>
        /// Every property here has this shape. User scope keeps a separate value for each Windows
        /// user, and DefaultSettingValue supplies "0" until another value is stored. The getter
        /// returns the stored object cast to string, so callers have to parse the index themselves.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboAPNtype { get { return (string)this["int_comboAPNtype"]; } set { this["int_comboAPNtype"] = value; } }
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
        /// <summary>
        /// The indexer key must equal the property name exactly. A key with no matching property
        /// throws SettingsPropertyNotFoundException when it is read or written.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public string int_comboNoWheel19 { get { return (string)this["int_comboNoWheel19"]; } set { this["int_comboNoWheel19"] = value; } }
    }
}
