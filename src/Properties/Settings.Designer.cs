namespace TALVEBEX.Properties {
    
    
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255.255.255.255")]
        public string DeviceBroadcastAddress {
            get {
                return ((string)(this["DeviceBroadcastAddress"]));
            }
            set {
                this["DeviceBroadcastAddress"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ALYServerModeSave1 {
            get {
                return ((int)(this["ALYServerModeSave1"]));
            }
            set {
                this["ALYServerModeSave1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ALYServerModeSave2 {
            get {
                return ((int)(this["ALYServerModeSave2"]));
            }
            set {
                this["ALYServerModeSave2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ALYServerModeSave3 {
            get {
                return ((int)(this["ALYServerModeSave3"]));
            }
            set {
                this["ALYServerModeSave3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ALYServerModeSave4 {
            get {
                return ((int)(this["ALYServerModeSave4"]));
            }
            set {
                this["ALYServerModeSave4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TCPHexMode1 {
            get {
                return ((bool)(this["TCPHexMode1"]));
            }
            set {
                this["TCPHexMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TCPHexMode2 {
            get {
                return ((bool)(this["TCPHexMode2"]));
            }
            set {
                this["TCPHexMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TCPHexMode3 {
            get {
                return ((bool)(this["TCPHexMode3"]));
            }
            set {
                this["TCPHexMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TCPHexMode4 {
            get {
                return ((bool)(this["TCPHexMode4"]));
            }
            set {
                this["TCPHexMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int willqosMode1_362Save {
            get {
                return ((int)(this["willqosMode1_362Save"]));
            }
            set {
                this["willqosMode1_362Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int willqosMode2_362Save {
            get {
                return ((int)(this["willqosMode2_362Save"]));
            }
            set {
                this["willqosMode2_362Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int willqosMode3_362Save {
            get {
                return ((int)(this["willqosMode3_362Save"]));
            }
            set {
                this["willqosMode3_362Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int willqosMode4_362Save {
            get {
                return ((int)(this["willqosMode4_362Save"]));
            }
            set {
                this["willqosMode4_362Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PubQosMode1_363Save {
            get {
                return ((int)(this["PubQosMode1_363Save"]));
            }
            set {
                this["PubQosMode1_363Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PubQosMode2_363Save {
            get {
                return ((int)(this["PubQosMode2_363Save"]));
            }
            set {
                this["PubQosMode2_363Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PubQosMode3_363Save {
            get {
                return ((int)(this["PubQosMode3_363Save"]));
            }
            set {
                this["PubQosMode3_363Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PubQosMode4_363Save {
            get {
                return ((int)(this["PubQosMode4_363Save"]));
            }
            set {
                this["PubQosMode4_363Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SubQosMode1_362Save {
            get {
                return ((int)(this["SubQosMode1_362Save"]));
            }
            set {
                this["SubQosMode1_362Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SubQosMode2_362Save {
            get {
                return ((int)(this["SubQosMode2_362Save"]));
            }
            set {
                this["SubQosMode2_362Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SubQosMode3_362Save {
            get {
                return ((int)(this["SubQosMode3_362Save"]));
            }
            set {
                this["SubQosMode3_362Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SubQosMode4_362Save {
            get {
                return ((int)(this["SubQosMode4_362Save"]));
            }
            set {
                this["SubQosMode4_362Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ChannelProcotolModeFucntion {
            get {
                return ((int)(this["ChannelProcotolModeFucntion"]));
            }
            set {
                this["ChannelProcotolModeFucntion"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int APNEncryptionModeFucntion {
            get {
                return ((int)(this["APNEncryptionModeFucntion"]));
            }
            set {
                this["APNEncryptionModeFucntion"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MessageTransprantMode {
            get {
                return ((int)(this["MessageTransprantMode"]));
            }
            set {
                this["MessageTransprantMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public string RelinkTimeMode {
            get {
                return ((string)(this["RelinkTimeMode"]));
            }
            set {
                this["RelinkTimeMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PollModeSave_362 {
            get {
                return ((int)(this["PollModeSave_362"]));
            }
            set {
                this["PollModeSave_362"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public int ComBaudRate_362_Save {
            get {
                return ((int)(this["ComBaudRate_362_Save"]));
            }
            set {
                this["ComBaudRate_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ATReadyReportSAVE {
            get {
                return ((int)(this["ATReadyReportSAVE"]));
            }
            set {
                this["ATReadyReportSAVE"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public string RestarTimeSAVE {
            get {
                return ((string)(this["RestarTimeSAVE"]));
            }
            set {
                this["RestarTimeSAVE"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public string packetTimeSAVE {
            get {
                return ((string)(this["packetTimeSAVE"]));
            }
            set {
                this["packetTimeSAVE"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public string RelinkTimeSAVE {
            get {
                return ((string)(this["RelinkTimeSAVE"]));
            }
            set {
                this["RelinkTimeSAVE"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public string packetLenSAVE {
            get {
                return ((string)(this["packetLenSAVE"]));
            }
            set {
                this["packetLenSAVE"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CboCIPHead_460UDP_Save {
            get {
                return ((int)(this["CboCIPHead_460UDP_Save"]));
            }
            set {
                this["CboCIPHead_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CboCIPHead_460_Save {
            get {
                return ((int)(this["CboCIPHead_460_Save"]));
            }
            set {
                this["CboCIPHead_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string rs485_mode_428_Save {
            get {
                return ((string)(this["rs485_mode_428_Save"]));
            }
            set {
                this["rs485_mode_428_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string output_status_428_Save {
            get {
                return ((string)(this["output_status_428_Save"]));
            }
            set {
                this["output_status_428_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string textBox4_443_Save {
            get {
                return ((string)(this["textBox4_443_Save"]));
            }
            set {
                this["textBox4_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("203.0.113.10")]
        public string dtu_ip_443_Save2 {
            get {
                return ((string)(this["dtu_ip_443_Save2"]));
            }
            set {
                this["dtu_ip_443_Save2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10123")]
        public string dtu_localport_443_Save {
            get {
                return ((string)(this["dtu_localport_443_Save"]));
            }
            set {
                this["dtu_localport_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10123")]
        public string dtu_localport2_443_Save {
            get {
                return ((string)(this["dtu_localport2_443_Save"]));
            }
            set {
                this["dtu_localport2_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10067")]
        public string dtu_port_443_Save {
            get {
                return ((string)(this["dtu_port_443_Save"]));
            }
            set {
                this["dtu_port_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string textboxSynchTime_443_Save {
            get {
                return ((string)(this["textboxSynchTime_443_Save"]));
            }
            set {
                this["textboxSynchTime_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string textBox116_443_Save {
            get {
                return ((string)(this["textBox116_443_Save"]));
            }
            set {
                this["textBox116_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string textBox115_443_Save {
            get {
                return ((string)(this["textBox115_443_Save"]));
            }
            set {
                this["textBox115_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string textBox114_443_Save {
            get {
                return ((string)(this["textBox114_443_Save"]));
            }
            set {
                this["textBox114_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string textBox113_443_Save {
            get {
                return ((string)(this["textBox113_443_Save"]));
            }
            set {
                this["textBox113_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string textBox112_443_Save {
            get {
                return ((string)(this["textBox112_443_Save"]));
            }
            set {
                this["textBox112_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string textBox111_443_Save {
            get {
                return ((string)(this["textBox111_443_Save"]));
            }
            set {
                this["textBox111_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string textBox109_443_Save {
            get {
                return ((string)(this["textBox109_443_Save"]));
            }
            set {
                this["textBox109_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TA_F1_8825")]
        public string textBox13_443_Save {
            get {
                return ((string)(this["textBox13_443_Save"]));
            }
            set {
                this["textBox13_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12345678")]
        public string textBox14_443_Save {
            get {
                return ((string)(this["textBox14_443_Save"]));
            }
            set {
                this["textBox14_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox54_443_Save {
            get {
                return ((int)(this["comboBox54_443_Save"]));
            }
            set {
                this["comboBox54_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("203.0.113.10")]
        public string textBox17_443_Save {
            get {
                return ((string)(this["textBox17_443_Save"]));
            }
            set {
                this["textBox17_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10067")]
        public string textBox23_443_Save {
            get {
                return ((string)(this["textBox23_443_Save"]));
            }
            set {
                this["textBox23_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("192.168.0.80")]
        public string textBox31_443_Save {
            get {
                return ((string)(this["textBox31_443_Save"]));
            }
            set {
                this["textBox31_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("114.114.114.114")]
        public string textBox34_443_Save {
            get {
                return ((string)(this["textBox34_443_Save"]));
            }
            set {
                this["textBox34_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255.255.255.0")]
        public string textBox35_443_Save {
            get {
                return ((string)(this["textBox35_443_Save"]));
            }
            set {
                this["textBox35_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox53_443_Save {
            get {
                return ((int)(this["comboBox53_443_Save"]));
            }
            set {
                this["comboBox53_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox55_443_Save {
            get {
                return ((int)(this["comboBox55_443_Save"]));
            }
            set {
                this["comboBox55_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("17")]
        public string comboBox_dev_443_Save {
            get {
                return ((string)(this["comboBox_dev_443_Save"]));
            }
            set {
                this["comboBox_dev_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ComboHttpRelinkMode_443_Save {
            get {
                return ((int)(this["ComboHttpRelinkMode_443_Save"]));
            }
            set {
                this["ComboHttpRelinkMode_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ComboHttpHeadBack_443_Save {
            get {
                return ((int)(this["ComboHttpHeadBack_443_Save"]));
            }
            set {
                this["ComboHttpHeadBack_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ComboJsonMode_443_Save {
            get {
                return ((int)(this["ComboJsonMode_443_Save"]));
            }
            set {
                this["ComboJsonMode_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string TextboxJsonTime_443_Save {
            get {
                return ((string)(this["TextboxJsonTime_443_Save"]));
            }
            set {
                this["TextboxJsonTime_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ComboHttpRelinkSet_443_Save {
            get {
                return ((int)(this["ComboHttpRelinkSet_443_Save"]));
            }
            set {
                this["ComboHttpRelinkSet_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string HttpURL_443_Save {
            get {
                return ((string)(this["HttpURL_443_Save"]));
            }
            set {
                this["HttpURL_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string APNaddr_443_Save {
            get {
                return ((string)(this["APNaddr_443_Save"]));
            }
            set {
                this["APNaddr_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string APNaccount_443_Save {
            get {
                return ((string)(this["APNaccount_443_Save"]));
            }
            set {
                this["APNaccount_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string APNpassword_443_Save {
            get {
                return ((string)(this["APNpassword_443_Save"]));
            }
            set {
                this["APNpassword_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int ComBaudRate_WifiF1_Save {
            get {
                return ((int)(this["ComBaudRate_WifiF1_Save"]));
            }
            set {
                this["ComBaudRate_WifiF1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboLTEPlatform_443_Save {
            get {
                return ((int)(this["comboLTEPlatform_443_Save"]));
            }
            set {
                this["comboLTEPlatform_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int comboUpdatePlatform_443_Save {
            get {
                return ((int)(this["comboUpdatePlatform_443_Save"]));
            }
            set {
                this["comboUpdatePlatform_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int comboBox_baud_460UDP_Save {
            get {
                return ((int)(this["comboBox_baud_460UDP_Save"]));
            }
            set {
                this["comboBox_baud_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int comboBox_baud2_460UDP_Save {
            get {
                return ((int)(this["comboBox_baud2_460UDP_Save"]));
            }
            set {
                this["comboBox_baud2_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int comboBox_baud3_460UDP_Save {
            get {
                return ((int)(this["comboBox_baud3_460UDP_Save"]));
            }
            set {
                this["comboBox_baud3_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBoxUartPacket_460UDP_Save {
            get {
                return ((int)(this["comboBoxUartPacket_460UDP_Save"]));
            }
            set {
                this["comboBoxUartPacket_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBoxUartPacket3_460UDP_Save {
            get {
                return ((int)(this["comboBoxUartPacket3_460UDP_Save"]));
            }
            set {
                this["comboBoxUartPacket3_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBoxUartPacket2_460UDP_Save {
            get {
                return ((int)(this["comboBoxUartPacket2_460UDP_Save"]));
            }
            set {
                this["comboBoxUartPacket2_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string relinkTime_460UDP_Save {
            get {
                return ((string)(this["relinkTime_460UDP_Save"]));
            }
            set {
                this["relinkTime_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public string uartPacketTime_460UDP_Save {
            get {
                return ((string)(this["uartPacketTime_460UDP_Save"]));
            }
            set {
                this["uartPacketTime_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public string uartPacketTime2_460UDP_Save {
            get {
                return ((string)(this["uartPacketTime2_460UDP_Save"]));
            }
            set {
                this["uartPacketTime2_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public string uartPacketTime3_460UDP_Save {
            get {
                return ((string)(this["uartPacketTime3_460UDP_Save"]));
            }
            set {
                this["uartPacketTime3_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10123")]
        public string textBox_local_IP_port_460UDP_Save {
            get {
                return ((string)(this["textBox_local_IP_port_460UDP_Save"]));
            }
            set {
                this["textBox_local_IP_port_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_NetType_460UDP_Save {
            get {
                return ((int)(this["comboBox_NetType_460UDP_Save"]));
            }
            set {
                this["comboBox_NetType_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("192.168.0.193")]
        public string textBox_Sever_ip_460UDP_Save {
            get {
                return ((string)(this["textBox_Sever_ip_460UDP_Save"]));
            }
            set {
                this["textBox_Sever_ip_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int comboBox_data_len_460UDP_Save {
            get {
                return ((int)(this["comboBox_data_len_460UDP_Save"]));
            }
            set {
                this["comboBox_data_len_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int comboBox_data_len2_460UDP_Save {
            get {
                return ((int)(this["comboBox_data_len2_460UDP_Save"]));
            }
            set {
                this["comboBox_data_len2_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int comboBox_data_len3_460UDP_Save {
            get {
                return ((int)(this["comboBox_data_len3_460UDP_Save"]));
            }
            set {
                this["comboBox_data_len3_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_stop_bit_460UDP_Save {
            get {
                return ((int)(this["comboBox_stop_bit_460UDP_Save"]));
            }
            set {
                this["comboBox_stop_bit_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_stop_bit2_460UDP_Save {
            get {
                return ((int)(this["comboBox_stop_bit2_460UDP_Save"]));
            }
            set {
                this["comboBox_stop_bit2_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ALYDeviceNameMode1 {
            get {
                return ((string)(this["ALYDeviceNameMode1"]));
            }
            set {
                this["ALYDeviceNameMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ALYDeviceNameMode2 {
            get {
                return ((string)(this["ALYDeviceNameMode2"]));
            }
            set {
                this["ALYDeviceNameMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ALYDeviceNameMode3 {
            get {
                return ((string)(this["ALYDeviceNameMode3"]));
            }
            set {
                this["ALYDeviceNameMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ALYDeviceNameMode4 {
            get {
                return ((string)(this["ALYDeviceNameMode4"]));
            }
            set {
                this["ALYDeviceNameMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ALYDeviceSecretMode1 {
            get {
                return ((string)(this["ALYDeviceSecretMode1"]));
            }
            set {
                this["ALYDeviceSecretMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ALYDeviceSecretMode2 {
            get {
                return ((string)(this["ALYDeviceSecretMode2"]));
            }
            set {
                this["ALYDeviceSecretMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ALYDeviceSecretMode3 {
            get {
                return ((string)(this["ALYDeviceSecretMode3"]));
            }
            set {
                this["ALYDeviceSecretMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ALYDeviceSecretMode4 {
            get {
                return ((string)(this["ALYDeviceSecretMode4"]));
            }
            set {
                this["ALYDeviceSecretMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ALYProductKeyMode1 {
            get {
                return ((string)(this["ALYProductKeyMode1"]));
            }
            set {
                this["ALYProductKeyMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ALYProductKeyMode2 {
            get {
                return ((string)(this["ALYProductKeyMode2"]));
            }
            set {
                this["ALYProductKeyMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ALYProductKeyMode3 {
            get {
                return ((string)(this["ALYProductKeyMode3"]));
            }
            set {
                this["ALYProductKeyMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ALYProductKeyMode4 {
            get {
                return ((string)(this["ALYProductKeyMode4"]));
            }
            set {
                this["ALYProductKeyMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ALYStateModeSelectedMode1 {
            get {
                return ((int)(this["ALYStateModeSelectedMode1"]));
            }
            set {
                this["ALYStateModeSelectedMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ALYStateModeSelectedMode2 {
            get {
                return ((int)(this["ALYStateModeSelectedMode2"]));
            }
            set {
                this["ALYStateModeSelectedMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ALYStateModeSelectedMode3 {
            get {
                return ((int)(this["ALYStateModeSelectedMode3"]));
            }
            set {
                this["ALYStateModeSelectedMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ALYStateModeSelectedMode4 {
            get {
                return ((int)(this["ALYStateModeSelectedMode4"]));
            }
            set {
                this["ALYStateModeSelectedMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string APNPasswordMode {
            get {
                return ((string)(this["APNPasswordMode"]));
            }
            set {
                this["APNPasswordMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string APNaccountMode {
            get {
                return ((string)(this["APNaccountMode"]));
            }
            set {
                this["APNaccountMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string APNpointMode {
            get {
                return ((string)(this["APNpointMode"]));
            }
            set {
                this["APNpointMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ATReadyReport_Save {
            get {
                return ((int)(this["ATReadyReport_Save"]));
            }
            set {
                this["ATReadyReport_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AUTOATO_Save {
            get {
                return ((string)(this["AUTOATO_Save"]));
            }
            set {
                this["AUTOATO_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Account_751_Save {
            get {
                return ((string)(this["Account_751_Save"]));
            }
            set {
                this["Account_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AckTimeMode {
            get {
                return ((string)(this["AckTimeMode"]));
            }
            set {
                this["AckTimeMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AckTimeSave {
            get {
                return ((string)(this["AckTimeSave"]));
            }
            set {
                this["AckTimeSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AckTime_Save {
            get {
                return ((string)(this["AckTime_Save"]));
            }
            set {
                this["AckTime_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Acktime_460UDP_Save {
            get {
                return ((string)(this["Acktime_460UDP_Save"]));
            }
            set {
                this["Acktime_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string AddressMode {
            get {
                return ((string)(this["AddressMode"]));
            }
            set {
                this["AddressMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AgreementFrequencyMode1 {
            get {
                return ((string)(this["AgreementFrequencyMode1"]));
            }
            set {
                this["AgreementFrequencyMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AgreementFrequencyMode2 {
            get {
                return ((string)(this["AgreementFrequencyMode2"]));
            }
            set {
                this["AgreementFrequencyMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AgreementFrequencyMode3 {
            get {
                return ((string)(this["AgreementFrequencyMode3"]));
            }
            set {
                this["AgreementFrequencyMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AgreementFrequencyMode4 {
            get {
                return ((string)(this["AgreementFrequencyMode4"]));
            }
            set {
                this["AgreementFrequencyMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AgreementHeart1_395_Save {
            get {
                return ((bool)(this["AgreementHeart1_395_Save"]));
            }
            set {
                this["AgreementHeart1_395_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AgreementHeart2_395_Save {
            get {
                return ((bool)(this["AgreementHeart2_395_Save"]));
            }
            set {
                this["AgreementHeart2_395_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AgreementHeart3_395_Save {
            get {
                return ((bool)(this["AgreementHeart3_395_Save"]));
            }
            set {
                this["AgreementHeart3_395_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AgreementHeart4_395_Save {
            get {
                return ((bool)(this["AgreementHeart4_395_Save"]));
            }
            set {
                this["AgreementHeart4_395_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AgreementHeart_Save {
            get {
                return ((string)(this["AgreementHeart_Save"]));
            }
            set {
                this["AgreementHeart_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AgreementSpaceMode1 {
            get {
                return ((string)(this["AgreementSpaceMode1"]));
            }
            set {
                this["AgreementSpaceMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AgreementSpaceMode2 {
            get {
                return ((string)(this["AgreementSpaceMode2"]));
            }
            set {
                this["AgreementSpaceMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AgreementSpaceMode3 {
            get {
                return ((string)(this["AgreementSpaceMode3"]));
            }
            set {
                this["AgreementSpaceMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AgreementSpaceMode4 {
            get {
                return ((string)(this["AgreementSpaceMode4"]));
            }
            set {
                this["AgreementSpaceMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AgreementTimeMode1 {
            get {
                return ((string)(this["AgreementTimeMode1"]));
            }
            set {
                this["AgreementTimeMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AgreementTimeMode2 {
            get {
                return ((string)(this["AgreementTimeMode2"]));
            }
            set {
                this["AgreementTimeMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AgreementTimeMode3 {
            get {
                return ((string)(this["AgreementTimeMode3"]));
            }
            set {
                this["AgreementTimeMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AgreementTimeMode4 {
            get {
                return ((string)(this["AgreementTimeMode4"]));
            }
            set {
                this["AgreementTimeMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AnalyseIP2_460UDP_Save {
            get {
                return ((string)(this["AnalyseIP2_460UDP_Save"]));
            }
            set {
                this["AnalyseIP2_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AnalyseIP_460UDP_Save {
            get {
                return ((string)(this["AnalyseIP_460UDP_Save"]));
            }
            set {
                this["AnalyseIP_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BaseStationInformation_443_Save {
            get {
                return ((string)(this["BaseStationInformation_443_Save"]));
            }
            set {
                this["BaseStationInformation_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BaudRate1SAVE {
            get {
                return ((string)(this["BaudRate1SAVE"]));
            }
            set {
                this["BaudRate1SAVE"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BlockInfoSave {
            get {
                return ((int)(this["BlockInfoSave"]));
            }
            set {
                this["BlockInfoSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CRC16EnableMode {
            get {
                return ((bool)(this["CRC16EnableMode"]));
            }
            set {
                this["CRC16EnableMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CSQ_443_Save {
            get {
                return ((string)(this["CSQ_443_Save"]));
            }
            set {
                this["CSQ_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CacheSaveModeFucntion {
            get {
                return ((int)(this["CacheSaveModeFucntion"]));
            }
            set {
                this["CacheSaveModeFucntion"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CboAtReady_Save {
            get {
                return ((int)(this["CboAtReady_Save"]));
            }
            set {
                this["CboAtReady_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CboCTEn_Save {
            get {
                return ((int)(this["CboCTEn_Save"]));
            }
            set {
                this["CboCTEn_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CboChoosePnl_443_Save {
            get {
                return ((int)(this["CboChoosePnl_443_Save"]));
            }
            set {
                this["CboChoosePnl_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CboDtuWorkMode_Save {
            get {
                return ((int)(this["CboDtuWorkMode_Save"]));
            }
            set {
                this["CboDtuWorkMode_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CboEncrypt_Save {
            get {
                return ((int)(this["CboEncrypt_Save"]));
            }
            set {
                this["CboEncrypt_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CboHttpEn_Save {
            get {
                return ((int)(this["CboHttpEn_Save"]));
            }
            set {
                this["CboHttpEn_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CboHttpHeadReturn_Save {
            get {
                return ((int)(this["CboHttpHeadReturn_Save"]));
            }
            set {
                this["CboHttpHeadReturn_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CboHttpMode_Save {
            get {
                return ((int)(this["CboHttpMode_Save"]));
            }
            set {
                this["CboHttpMode_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CboHttpRelinkMode_Save {
            get {
                return ((int)(this["CboHttpRelinkMode_Save"]));
            }
            set {
                this["CboHttpRelinkMode_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CboNetState_Save {
            get {
                return ((int)(this["CboNetState_Save"]));
            }
            set {
                this["CboNetState_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CboRestart_Save {
            get {
                return ((int)(this["CboRestart_Save"]));
            }
            set {
                this["CboRestart_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CboTcpUdp_443_Save {
            get {
                return ((int)(this["CboTcpUdp_443_Save"]));
            }
            set {
                this["CboTcpUdp_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CboUpdate_443_Save {
            get {
                return ((int)(this["CboUpdate_443_Save"]));
            }
            set {
                this["CboUpdate_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CboWifiDhcp_Save {
            get {
                return ((int)(this["CboWifiDhcp_Save"]));
            }
            set {
                this["CboWifiDhcp_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CboWifiNetMode_Save {
            get {
                return ((int)(this["CboWifiNetMode_Save"]));
            }
            set {
                this["CboWifiNetMode_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ChosePanle_443_Save {
            get {
                return ((int)(this["ChosePanle_443_Save"]));
            }
            set {
                this["ChosePanle_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ClientID1_751_Save {
            get {
                return ((string)(this["ClientID1_751_Save"]));
            }
            set {
                this["ClientID1_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ClientID1_Save {
            get {
                return ((string)(this["ClientID1_Save"]));
            }
            set {
                this["ClientID1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ClientIDMode1 {
            get {
                return ((string)(this["ClientIDMode1"]));
            }
            set {
                this["ClientIDMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ClientIDMode2 {
            get {
                return ((string)(this["ClientIDMode2"]));
            }
            set {
                this["ClientIDMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ClientIDMode3 {
            get {
                return ((string)(this["ClientIDMode3"]));
            }
            set {
                this["ClientIDMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ClientIDMode4 {
            get {
                return ((string)(this["ClientIDMode4"]));
            }
            set {
                this["ClientIDMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ClientID_443_Save {
            get {
                return ((string)(this["ClientID_443_Save"]));
            }
            set {
                this["ClientID_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ClientID_751_Save {
            get {
                return ((string)(this["ClientID_751_Save"]));
            }
            set {
                this["ClientID_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CloseSubtopic1_Save {
            get {
                return ((int)(this["CloseSubtopic1_Save"]));
            }
            set {
                this["CloseSubtopic1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CloseSubtopic2_Save {
            get {
                return ((int)(this["CloseSubtopic2_Save"]));
            }
            set {
                this["CloseSubtopic2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CloseSubtopic3_Save {
            get {
                return ((int)(this["CloseSubtopic3_Save"]));
            }
            set {
                this["CloseSubtopic3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CloseSubtopic4_Save {
            get {
                return ((int)(this["CloseSubtopic4_Save"]));
            }
            set {
                this["CloseSubtopic4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CloudID_443_Save {
            get {
                return ((string)(this["CloudID_443_Save"]));
            }
            set {
                this["CloudID_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CloudPassword_443_Save {
            get {
                return ((string)(this["CloudPassword_443_Save"]));
            }
            set {
                this["CloudPassword_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ComBaudRate {
            get {
                return ((int)(this["ComBaudRate"]));
            }
            set {
                this["ComBaudRate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ComBaudRate_460_Save {
            get {
                return ((int)(this["ComBaudRate_460_Save"]));
            }
            set {
                this["ComBaudRate_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ComBaudRate_894D_S2_Save {
            get {
                return ((int)(this["ComBaudRate_894D_S2_Save"]));
            }
            set {
                this["ComBaudRate_894D_S2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public int ComBaudRate_894D_Save {
            get {
                return ((int)(this["ComBaudRate_894D_Save"]));
            }
            set {
                this["ComBaudRate_894D_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ComData {
            get {
                return ((int)(this["ComData"]));
            }
            set {
                this["ComData"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ComData_894D_S2_Save {
            get {
                return ((int)(this["ComData_894D_S2_Save"]));
            }
            set {
                this["ComData_894D_S2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ComData_894D_Save {
            get {
                return ((int)(this["ComData_894D_Save"]));
            }
            set {
                this["ComData_894D_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ComEnter {
            get {
                return ((bool)(this["ComEnter"]));
            }
            set {
                this["ComEnter"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ComParity {
            get {
                return ((int)(this["ComParity"]));
            }
            set {
                this["ComParity"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ComParity_894D_S2_Save {
            get {
                return ((int)(this["ComParity_894D_S2_Save"]));
            }
            set {
                this["ComParity_894D_S2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ComParity_894D_Save {
            get {
                return ((int)(this["ComParity_894D_Save"]));
            }
            set {
                this["ComParity_894D_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ComStop {
            get {
                return ((int)(this["ComStop"]));
            }
            set {
                this["ComStop"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ComStop_894D_S2_Save {
            get {
                return ((int)(this["ComStop_894D_S2_Save"]));
            }
            set {
                this["ComStop_894D_S2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ComStop_894D_Save {
            get {
                return ((int)(this["ComStop_894D_Save"]));
            }
            set {
                this["ComStop_894D_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ComboBoxDHCP_460_Save {
            get {
                return ((int)(this["ComboBoxDHCP_460_Save"]));
            }
            set {
                this["ComboBoxDHCP_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ConnectReportSave {
            get {
                return ((int)(this["ConnectReportSave"]));
            }
            set {
                this["ConnectReportSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ConnectReport_Save {
            get {
                return ((int)(this["ConnectReport_Save"]));
            }
            set {
                this["ConnectReport_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEn10_Save {
            get {
                return ((bool)(this["CrcEn10_Save"]));
            }
            set {
                this["CrcEn10_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEn1_Save {
            get {
                return ((bool)(this["CrcEn1_Save"]));
            }
            set {
                this["CrcEn1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEn2_Save {
            get {
                return ((bool)(this["CrcEn2_Save"]));
            }
            set {
                this["CrcEn2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEn3_Save {
            get {
                return ((bool)(this["CrcEn3_Save"]));
            }
            set {
                this["CrcEn3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEn4_Save {
            get {
                return ((bool)(this["CrcEn4_Save"]));
            }
            set {
                this["CrcEn4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEn5_Save {
            get {
                return ((bool)(this["CrcEn5_Save"]));
            }
            set {
                this["CrcEn5_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEn6_Save {
            get {
                return ((bool)(this["CrcEn6_Save"]));
            }
            set {
                this["CrcEn6_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEn7_Save {
            get {
                return ((bool)(this["CrcEn7_Save"]));
            }
            set {
                this["CrcEn7_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEn8_Save {
            get {
                return ((bool)(this["CrcEn8_Save"]));
            }
            set {
                this["CrcEn8_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEn9_Save {
            get {
                return ((bool)(this["CrcEn9_Save"]));
            }
            set {
                this["CrcEn9_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEnMode1 {
            get {
                return ((bool)(this["CrcEnMode1"]));
            }
            set {
                this["CrcEnMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEnMode10 {
            get {
                return ((bool)(this["CrcEnMode10"]));
            }
            set {
                this["CrcEnMode10"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEnMode2 {
            get {
                return ((bool)(this["CrcEnMode2"]));
            }
            set {
                this["CrcEnMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEnMode3 {
            get {
                return ((bool)(this["CrcEnMode3"]));
            }
            set {
                this["CrcEnMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEnMode4 {
            get {
                return ((bool)(this["CrcEnMode4"]));
            }
            set {
                this["CrcEnMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEnMode5 {
            get {
                return ((bool)(this["CrcEnMode5"]));
            }
            set {
                this["CrcEnMode5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEnMode6 {
            get {
                return ((bool)(this["CrcEnMode6"]));
            }
            set {
                this["CrcEnMode6"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEnMode7 {
            get {
                return ((bool)(this["CrcEnMode7"]));
            }
            set {
                this["CrcEnMode7"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEnMode8 {
            get {
                return ((bool)(this["CrcEnMode8"]));
            }
            set {
                this["CrcEnMode8"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CrcEnMode9 {
            get {
                return ((bool)(this["CrcEnMode9"]));
            }
            set {
                this["CrcEnMode9"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DHCPSave {
            get {
                return ((int)(this["DHCPSave"]));
            }
            set {
                this["DHCPSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DHCPSave1 {
            get {
                return ((int)(this["DHCPSave1"]));
            }
            set {
                this["DHCPSave1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DNSSave {
            get {
                return ((string)(this["DNSSave"]));
            }
            set {
                this["DNSSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DNSSave1 {
            get {
                return ((string)(this["DNSSave1"]));
            }
            set {
                this["DNSSave1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DTUCloudIDInformation {
            get {
                return ((string)(this["DTUCloudIDInformation"]));
            }
            set {
                this["DTUCloudIDInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DTUCloudID_460UDP_Save {
            get {
                return ((string)(this["DTUCloudID_460UDP_Save"]));
            }
            set {
                this["DTUCloudID_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DTUPackedLenMode1 {
            get {
                return ((string)(this["DTUPackedLenMode1"]));
            }
            set {
                this["DTUPackedLenMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DTUPackedLenMode2 {
            get {
                return ((string)(this["DTUPackedLenMode2"]));
            }
            set {
                this["DTUPackedLenMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DTUPackedLenMode3 {
            get {
                return ((string)(this["DTUPackedLenMode3"]));
            }
            set {
                this["DTUPackedLenMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DTUPackedLenMode4 {
            get {
                return ((string)(this["DTUPackedLenMode4"]));
            }
            set {
                this["DTUPackedLenMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DTUPackedTimeMode1 {
            get {
                return ((string)(this["DTUPackedTimeMode1"]));
            }
            set {
                this["DTUPackedTimeMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DTUPackedTimeMode2 {
            get {
                return ((string)(this["DTUPackedTimeMode2"]));
            }
            set {
                this["DTUPackedTimeMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DTUPackedTimeMode3 {
            get {
                return ((string)(this["DTUPackedTimeMode3"]));
            }
            set {
                this["DTUPackedTimeMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DTUPackedTimeMode4 {
            get {
                return ((string)(this["DTUPackedTimeMode4"]));
            }
            set {
                this["DTUPackedTimeMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DTUPasswordInformation {
            get {
                return ((string)(this["DTUPasswordInformation"]));
            }
            set {
                this["DTUPasswordInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DTUPassword_460UDP_Save {
            get {
                return ((string)(this["DTUPassword_460UDP_Save"]));
            }
            set {
                this["DTUPassword_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DataBit1SAVE {
            get {
                return ((int)(this["DataBit1SAVE"]));
            }
            set {
                this["DataBit1SAVE"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DataCacheEnMode {
            get {
                return ((bool)(this["DataCacheEnMode"]));
            }
            set {
                this["DataCacheEnMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DataConvertMode1 {
            get {
                return ((bool)(this["DataConvertMode1"]));
            }
            set {
                this["DataConvertMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DataConvertMode2 {
            get {
                return ((bool)(this["DataConvertMode2"]));
            }
            set {
                this["DataConvertMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DataConvertMode3 {
            get {
                return ((bool)(this["DataConvertMode3"]));
            }
            set {
                this["DataConvertMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DataConvertMode4 {
            get {
                return ((bool)(this["DataConvertMode4"]));
            }
            set {
                this["DataConvertMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DataFormatMode {
            get {
                return ((int)(this["DataFormatMode"]));
            }
            set {
                this["DataFormatMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DeviceIDMode {
            get {
                return ((string)(this["DeviceIDMode"]));
            }
            set {
                this["DeviceIDMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DscTimeSave {
            get {
                return ((string)(this["DscTimeSave"]));
            }
            set {
                this["DscTimeSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DtuCloudPassword1_Save {
            get {
                return ((string)(this["DtuCloudPassword1_Save"]));
            }
            set {
                this["DtuCloudPassword1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DtuCloudPasswordMode1 {
            get {
                return ((string)(this["DtuCloudPasswordMode1"]));
            }
            set {
                this["DtuCloudPasswordMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DtuCloudPasswordMode2 {
            get {
                return ((string)(this["DtuCloudPasswordMode2"]));
            }
            set {
                this["DtuCloudPasswordMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DtuCloudPasswordMode3 {
            get {
                return ((string)(this["DtuCloudPasswordMode3"]));
            }
            set {
                this["DtuCloudPasswordMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DtuCloudPasswordMode4 {
            get {
                return ((string)(this["DtuCloudPasswordMode4"]));
            }
            set {
                this["DtuCloudPasswordMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DtuCloudaccount1_Save {
            get {
                return ((string)(this["DtuCloudaccount1_Save"]));
            }
            set {
                this["DtuCloudaccount1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DtuCloudaccountmode1 {
            get {
                return ((string)(this["DtuCloudaccountmode1"]));
            }
            set {
                this["DtuCloudaccountmode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DtuCloudaccountmode2 {
            get {
                return ((string)(this["DtuCloudaccountmode2"]));
            }
            set {
                this["DtuCloudaccountmode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DtuCloudaccountmode3 {
            get {
                return ((string)(this["DtuCloudaccountmode3"]));
            }
            set {
                this["DtuCloudaccountmode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DtuCloudaccountmode4 {
            get {
                return ((string)(this["DtuCloudaccountmode4"]));
            }
            set {
                this["DtuCloudaccountmode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Dtucloud1_Save {
            get {
                return ((int)(this["Dtucloud1_Save"]));
            }
            set {
                this["Dtucloud1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DtucloudMode1 {
            get {
                return ((int)(this["DtucloudMode1"]));
            }
            set {
                this["DtucloudMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DtucloudMode2 {
            get {
                return ((int)(this["DtucloudMode2"]));
            }
            set {
                this["DtucloudMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DtucloudMode3 {
            get {
                return ((int)(this["DtucloudMode3"]));
            }
            set {
                this["DtucloudMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DtucloudMode4 {
            get {
                return ((int)(this["DtucloudMode4"]));
            }
            set {
                this["DtucloudMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ERRNOMode {
            get {
                return ((bool)(this["ERRNOMode"]));
            }
            set {
                this["ERRNOMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string EquipAddressMode {
            get {
                return ((string)(this["EquipAddressMode"]));
            }
            set {
                this["EquipAddressMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EquipStatusMode {
            get {
                return ((bool)(this["EquipStatusMode"]));
            }
            set {
                this["EquipStatusMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ExternalSubMode_Save {
            get {
                return ((int)(this["ExternalSubMode_Save"]));
            }
            set {
                this["ExternalSubMode_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPS0_Slave {
            get {
                return ((bool)(this["GPS0_Slave"]));
            }
            set {
                this["GPS0_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPS1_Slave {
            get {
                return ((bool)(this["GPS1_Slave"]));
            }
            set {
                this["GPS1_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPS2_Slave {
            get {
                return ((bool)(this["GPS2_Slave"]));
            }
            set {
                this["GPS2_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPS3_Slave {
            get {
                return ((bool)(this["GPS3_Slave"]));
            }
            set {
                this["GPS3_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPS4_Slave {
            get {
                return ((bool)(this["GPS4_Slave"]));
            }
            set {
                this["GPS4_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPS5_Slave {
            get {
                return ((bool)(this["GPS5_Slave"]));
            }
            set {
                this["GPS5_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GPS6_Save {
            get {
                return ((string)(this["GPS6_Save"]));
            }
            set {
                this["GPS6_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GPS7_Save {
            get {
                return ((string)(this["GPS7_Save"]));
            }
            set {
                this["GPS7_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GPS8_Save {
            get {
                return ((int)(this["GPS8_Save"]));
            }
            set {
                this["GPS8_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPSMode1 {
            get {
                return ((bool)(this["GPSMode1"]));
            }
            set {
                this["GPSMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPSMode2 {
            get {
                return ((bool)(this["GPSMode2"]));
            }
            set {
                this["GPSMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPSMode3 {
            get {
                return ((bool)(this["GPSMode3"]));
            }
            set {
                this["GPSMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPSMode4 {
            get {
                return ((bool)(this["GPSMode4"]));
            }
            set {
                this["GPSMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GPSPortMode {
            get {
                return ((bool)(this["GPSPortMode"]));
            }
            set {
                this["GPSPortMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GatewaySave {
            get {
                return ((string)(this["GatewaySave"]));
            }
            set {
                this["GatewaySave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GatewaySave1 {
            get {
                return ((string)(this["GatewaySave1"]));
            }
            set {
                this["GatewaySave1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GoBackDisplayMode {
            get {
                return ((bool)(this["GoBackDisplayMode"]));
            }
            set {
                this["GoBackDisplayMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GprDataFormatMode {
            get {
                return ((int)(this["GprDataFormatMode"]));
            }
            set {
                this["GprDataFormatMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GpsAllMode {
            get {
                return ((bool)(this["GpsAllMode"]));
            }
            set {
                this["GpsAllMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GpsInitTimeMode {
            get {
                return ((string)(this["GpsInitTimeMode"]));
            }
            set {
                this["GpsInitTimeMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GpsReportTimeMode {
            get {
                return ((string)(this["GpsReportTimeMode"]));
            }
            set {
                this["GpsReportTimeMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HEXDisplayMode {
            get {
                return ((bool)(this["HEXDisplayMode"]));
            }
            set {
                this["HEXDisplayMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HTTPHeadInformationMode1 {
            get {
                return ((string)(this["HTTPHeadInformationMode1"]));
            }
            set {
                this["HTTPHeadInformationMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HTTPHeadInformationMode2 {
            get {
                return ((string)(this["HTTPHeadInformationMode2"]));
            }
            set {
                this["HTTPHeadInformationMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HTTPHeadInformationMode3 {
            get {
                return ((string)(this["HTTPHeadInformationMode3"]));
            }
            set {
                this["HTTPHeadInformationMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HTTPHeadInformationMode4 {
            get {
                return ((string)(this["HTTPHeadInformationMode4"]));
            }
            set {
                this["HTTPHeadInformationMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HTTPHeadSelectedMode1 {
            get {
                return ((int)(this["HTTPHeadSelectedMode1"]));
            }
            set {
                this["HTTPHeadSelectedMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HTTPHeadSelectedMode2 {
            get {
                return ((int)(this["HTTPHeadSelectedMode2"]));
            }
            set {
                this["HTTPHeadSelectedMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HTTPHeadSelectedMode3 {
            get {
                return ((int)(this["HTTPHeadSelectedMode3"]));
            }
            set {
                this["HTTPHeadSelectedMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HTTPHeadSelectedMode4 {
            get {
                return ((int)(this["HTTPHeadSelectedMode4"]));
            }
            set {
                this["HTTPHeadSelectedMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HTTPMode1_Save {
            get {
                return ((int)(this["HTTPMode1_Save"]));
            }
            set {
                this["HTTPMode1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HTTPModeMode1 {
            get {
                return ((int)(this["HTTPModeMode1"]));
            }
            set {
                this["HTTPModeMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HTTPModeMode2 {
            get {
                return ((int)(this["HTTPModeMode2"]));
            }
            set {
                this["HTTPModeMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HTTPModeMode3 {
            get {
                return ((int)(this["HTTPModeMode3"]));
            }
            set {
                this["HTTPModeMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HTTPModeMode4 {
            get {
                return ((int)(this["HTTPModeMode4"]));
            }
            set {
                this["HTTPModeMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HTTPReconnectMode1 {
            get {
                return ((int)(this["HTTPReconnectMode1"]));
            }
            set {
                this["HTTPReconnectMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HTTPReconnectMode2 {
            get {
                return ((int)(this["HTTPReconnectMode2"]));
            }
            set {
                this["HTTPReconnectMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HTTPReconnectMode3 {
            get {
                return ((int)(this["HTTPReconnectMode3"]));
            }
            set {
                this["HTTPReconnectMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HTTPReconnectMode4 {
            get {
                return ((int)(this["HTTPReconnectMode4"]));
            }
            set {
                this["HTTPReconnectMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HTTPURL1_Save {
            get {
                return ((string)(this["HTTPURL1_Save"]));
            }
            set {
                this["HTTPURL1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HTTPURLMode1 {
            get {
                return ((string)(this["HTTPURLMode1"]));
            }
            set {
                this["HTTPURLMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HTTPURLMode2 {
            get {
                return ((string)(this["HTTPURLMode2"]));
            }
            set {
                this["HTTPURLMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HTTPURLMode3 {
            get {
                return ((string)(this["HTTPURLMode3"]));
            }
            set {
                this["HTTPURLMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HTTPURLMode4 {
            get {
                return ((string)(this["HTTPURLMode4"]));
            }
            set {
                this["HTTPURLMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HeartData_443_Save {
            get {
                return ((string)(this["HeartData_443_Save"]));
            }
            set {
                this["HeartData_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HeartModeMode {
            get {
                return ((int)(this["HeartModeMode"]));
            }
            set {
                this["HeartModeMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HeartMode_460UDP_Save {
            get {
                return ((int)(this["HeartMode_460UDP_Save"]));
            }
            set {
                this["HeartMode_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HeartTime_443_Save {
            get {
                return ((string)(this["HeartTime_443_Save"]));
            }
            set {
                this["HeartTime_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ICCID_443_Save {
            get {
                return ((string)(this["ICCID_443_Save"]));
            }
            set {
                this["ICCID_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ICMPEnSave {
            get {
                return ((int)(this["ICMPEnSave"]));
            }
            set {
                this["ICMPEnSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IMEI_443_Save {
            get {
                return ((string)(this["IMEI_443_Save"]));
            }
            set {
                this["IMEI_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Keepdialog1_751_Save {
            get {
                return ((int)(this["Keepdialog1_751_Save"]));
            }
            set {
                this["Keepdialog1_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Keepdialog1_Save {
            get {
                return ((bool)(this["Keepdialog1_Save"]));
            }
            set {
                this["Keepdialog1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KeepwillEn1_Save {
            get {
                return ((bool)(this["KeepwillEn1_Save"]));
            }
            set {
                this["KeepwillEn1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LocalIpSave {
            get {
                return ((string)(this["LocalIpSave"]));
            }
            set {
                this["LocalIpSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LocalIpSave1 {
            get {
                return ((string)(this["LocalIpSave1"]));
            }
            set {
                this["LocalIpSave1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LocalPortSave {
            get {
                return ((string)(this["LocalPortSave"]));
            }
            set {
                this["LocalPortSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LocalPortSave1 {
            get {
                return ((string)(this["LocalPortSave1"]));
            }
            set {
                this["LocalPortSave1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MQTTEnable_443_Save {
            get {
                return ((int)(this["MQTTEnable_443_Save"]));
            }
            set {
                this["MQTTEnable_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MQTTID_443_Save {
            get {
                return ((string)(this["MQTTID_443_Save"]));
            }
            set {
                this["MQTTID_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MQTTMODE1Information {
            get {
                return ((int)(this["MQTTMODE1Information"]));
            }
            set {
                this["MQTTMODE1Information"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MQTTMODE2Information {
            get {
                return ((int)(this["MQTTMODE2Information"]));
            }
            set {
                this["MQTTMODE2Information"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MQTTMODE3Information {
            get {
                return ((int)(this["MQTTMODE3Information"]));
            }
            set {
                this["MQTTMODE3Information"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MQTTMODE4Information {
            get {
                return ((int)(this["MQTTMODE4Information"]));
            }
            set {
                this["MQTTMODE4Information"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MQTTPassword_443_Save {
            get {
                return ((string)(this["MQTTPassword_443_Save"]));
            }
            set {
                this["MQTTPassword_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MQTTPort_443_Save {
            get {
                return ((string)(this["MQTTPort_443_Save"]));
            }
            set {
                this["MQTTPort_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MessageEcodeFormatMode {
            get {
                return ((int)(this["MessageEcodeFormatMode"]));
            }
            set {
                this["MessageEcodeFormatMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MessageTransprant395 {
            get {
                return ((bool)(this["MessageTransprant395"]));
            }
            set {
                this["MessageTransprant395"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MicoComplation_443_Save {
            get {
                return ((string)(this["MicoComplation_443_Save"]));
            }
            set {
                this["MicoComplation_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ModbusEnable_bitMode {
            get {
                return ((bool)(this["ModbusEnable_bitMode"]));
            }
            set {
                this["ModbusEnable_bitMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ModbusPollModeMode {
            get {
                return ((int)(this["ModbusPollModeMode"]));
            }
            set {
                this["ModbusPollModeMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ModbusPollMode_460UDP_Save {
            get {
                return ((int)(this["ModbusPollMode_460UDP_Save"]));
            }
            set {
                this["ModbusPollMode_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttAddress_443_Save {
            get {
                return ((string)(this["MqttAddress_443_Save"]));
            }
            set {
                this["MqttAddress_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttIP1_Save {
            get {
                return ((string)(this["MqttIP1_Save"]));
            }
            set {
                this["MqttIP1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttIPMode1 {
            get {
                return ((string)(this["MqttIPMode1"]));
            }
            set {
                this["MqttIPMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttIPMode2 {
            get {
                return ((string)(this["MqttIPMode2"]));
            }
            set {
                this["MqttIPMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttIPMode3 {
            get {
                return ((string)(this["MqttIPMode3"]));
            }
            set {
                this["MqttIPMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttIPMode4 {
            get {
                return ((string)(this["MqttIPMode4"]));
            }
            set {
                this["MqttIPMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttIP_751_Save {
            get {
                return ((string)(this["MqttIP_751_Save"]));
            }
            set {
                this["MqttIP_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttLocalPort_751_Save {
            get {
                return ((string)(this["MqttLocalPort_751_Save"]));
            }
            set {
                this["MqttLocalPort_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttPort1_Save {
            get {
                return ((string)(this["MqttPort1_Save"]));
            }
            set {
                this["MqttPort1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttPortMode1 {
            get {
                return ((string)(this["MqttPortMode1"]));
            }
            set {
                this["MqttPortMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttPortMode2 {
            get {
                return ((string)(this["MqttPortMode2"]));
            }
            set {
                this["MqttPortMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttPortMode3 {
            get {
                return ((string)(this["MqttPortMode3"]));
            }
            set {
                this["MqttPortMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttPortMode4 {
            get {
                return ((string)(this["MqttPortMode4"]));
            }
            set {
                this["MqttPortMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttPort_751_Save {
            get {
                return ((string)(this["MqttPort_751_Save"]));
            }
            set {
                this["MqttPort_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Mqttheart1_Save {
            get {
                return ((string)(this["Mqttheart1_Save"]));
            }
            set {
                this["Mqttheart1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttheartMode1 {
            get {
                return ((string)(this["MqttheartMode1"]));
            }
            set {
                this["MqttheartMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttheartMode2 {
            get {
                return ((string)(this["MqttheartMode2"]));
            }
            set {
                this["MqttheartMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttheartMode3 {
            get {
                return ((string)(this["MqttheartMode3"]));
            }
            set {
                this["MqttheartMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MqttheartMode4 {
            get {
                return ((string)(this["MqttheartMode4"]));
            }
            set {
                this["MqttheartMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Mqttheart_751_Save {
            get {
                return ((string)(this["Mqttheart_751_Save"]));
            }
            set {
                this["Mqttheart_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NetStatusMode {
            get {
                return ((bool)(this["NetStatusMode"]));
            }
            set {
                this["NetStatusMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int NetTypeMode {
            get {
                return ((int)(this["NetTypeMode"]));
            }
            set {
                this["NetTypeMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int NetWorkModeSave {
            get {
                return ((int)(this["NetWorkModeSave"]));
            }
            set {
                this["NetWorkModeSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int NetWorkModeSave1 {
            get {
                return ((int)(this["NetWorkModeSave1"]));
            }
            set {
                this["NetWorkModeSave1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Parity1SAVE {
            get {
                return ((int)(this["Parity1SAVE"]));
            }
            set {
                this["Parity1SAVE"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PassagewayEnMode0 {
            get {
                return ((bool)(this["PassagewayEnMode0"]));
            }
            set {
                this["PassagewayEnMode0"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PassagewayEnMode1 {
            get {
                return ((bool)(this["PassagewayEnMode1"]));
            }
            set {
                this["PassagewayEnMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PassagewayEnMode2 {
            get {
                return ((bool)(this["PassagewayEnMode2"]));
            }
            set {
                this["PassagewayEnMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PassagewayEnMode3 {
            get {
                return ((bool)(this["PassagewayEnMode3"]));
            }
            set {
                this["PassagewayEnMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PassagewayEnMode4 {
            get {
                return ((bool)(this["PassagewayEnMode4"]));
            }
            set {
                this["PassagewayEnMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PassagewayEnMode5 {
            get {
                return ((bool)(this["PassagewayEnMode5"]));
            }
            set {
                this["PassagewayEnMode5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PassagewayEnMode6 {
            get {
                return ((bool)(this["PassagewayEnMode6"]));
            }
            set {
                this["PassagewayEnMode6"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PassagewayEnMode7 {
            get {
                return ((bool)(this["PassagewayEnMode7"]));
            }
            set {
                this["PassagewayEnMode7"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Password_751_Save {
            get {
                return ((string)(this["Password_751_Save"]));
            }
            set {
                this["Password_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PhoneNumberMode {
            get {
                return ((string)(this["PhoneNumberMode"]));
            }
            set {
                this["PhoneNumberMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PinReuse_Save {
            get {
                return ((int)(this["PinReuse_Save"]));
            }
            set {
                this["PinReuse_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PollingTimeInformation {
            get {
                return ((string)(this["PollingTimeInformation"]));
            }
            set {
                this["PollingTimeInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PollingTimeMode {
            get {
                return ((string)(this["PollingTimeMode"]));
            }
            set {
                this["PollingTimeMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PollingTime_460UDP_Save {
            get {
                return ((string)(this["PollingTime_460UDP_Save"]));
            }
            set {
                this["PollingTime_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PollingTime_Save {
            get {
                return ((string)(this["PollingTime_Save"]));
            }
            set {
                this["PollingTime_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PortTimeMode {
            get {
                return ((string)(this["PortTimeMode"]));
            }
            set {
                this["PortTimeMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PortTimeSave {
            get {
                return ((string)(this["PortTimeSave"]));
            }
            set {
                this["PortTimeSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PortTime_Save {
            get {
                return ((string)(this["PortTime_Save"]));
            }
            set {
                this["PortTime_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PorttimeInformation {
            get {
                return ((string)(this["PorttimeInformation"]));
            }
            set {
                this["PorttimeInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Porttime_460UDP_Save {
            get {
                return ((string)(this["Porttime_460UDP_Save"]));
            }
            set {
                this["Porttime_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PubEn_751_Save {
            get {
                return ((int)(this["PubEn_751_Save"]));
            }
            set {
                this["PubEn_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PubQosMode1 {
            get {
                return ((string)(this["PubQosMode1"]));
            }
            set {
                this["PubQosMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PubQosMode2 {
            get {
                return ((string)(this["PubQosMode2"]));
            }
            set {
                this["PubQosMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PubQosMode3 {
            get {
                return ((string)(this["PubQosMode3"]));
            }
            set {
                this["PubQosMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PubQosMode4 {
            get {
                return ((string)(this["PubQosMode4"]));
            }
            set {
                this["PubQosMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PubQos_751_Save {
            get {
                return ((int)(this["PubQos_751_Save"]));
            }
            set {
                this["PubQos_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PubTopic_751_Save {
            get {
                return ((string)(this["PubTopic_751_Save"]));
            }
            set {
                this["PubTopic_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Push_443_Save {
            get {
                return ((string)(this["Push_443_Save"]));
            }
            set {
                this["Push_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RECVTIMEOMode1 {
            get {
                return ((string)(this["RECVTIMEOMode1"]));
            }
            set {
                this["RECVTIMEOMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RECVTIMEOMode2 {
            get {
                return ((string)(this["RECVTIMEOMode2"]));
            }
            set {
                this["RECVTIMEOMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RECVTIMEOMode3 {
            get {
                return ((string)(this["RECVTIMEOMode3"]));
            }
            set {
                this["RECVTIMEOMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RECVTIMEOMode4 {
            get {
                return ((string)(this["RECVTIMEOMode4"]));
            }
            set {
                this["RECVTIMEOMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RMPubQos1_Save {
            get {
                return ((int)(this["RMPubQos1_Save"]));
            }
            set {
                this["RMPubQos1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RMPubQos2_Save {
            get {
                return ((int)(this["RMPubQos2_Save"]));
            }
            set {
                this["RMPubQos2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RMPubQos3_Save {
            get {
                return ((int)(this["RMPubQos3_Save"]));
            }
            set {
                this["RMPubQos3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RMPubQos4_Save {
            get {
                return ((int)(this["RMPubQos4_Save"]));
            }
            set {
                this["RMPubQos4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RMSubQos1_Save {
            get {
                return ((int)(this["RMSubQos1_Save"]));
            }
            set {
                this["RMSubQos1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RMSubQos2_Save {
            get {
                return ((int)(this["RMSubQos2_Save"]));
            }
            set {
                this["RMSubQos2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RMSubQos3_Save {
            get {
                return ((int)(this["RMSubQos3_Save"]));
            }
            set {
                this["RMSubQos3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RMSubQos4_Save {
            get {
                return ((int)(this["RMSubQos4_Save"]));
            }
            set {
                this["RMSubQos4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttAccount1_Save {
            get {
                return ((string)(this["RMqttAccount1_Save"]));
            }
            set {
                this["RMqttAccount1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttAccount2_Save {
            get {
                return ((string)(this["RMqttAccount2_Save"]));
            }
            set {
                this["RMqttAccount2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttAccount3_Save {
            get {
                return ((string)(this["RMqttAccount3_Save"]));
            }
            set {
                this["RMqttAccount3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttAccount4_Save {
            get {
                return ((string)(this["RMqttAccount4_Save"]));
            }
            set {
                this["RMqttAccount4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttClientId1_Save {
            get {
                return ((string)(this["RMqttClientId1_Save"]));
            }
            set {
                this["RMqttClientId1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttClientId2_Save {
            get {
                return ((string)(this["RMqttClientId2_Save"]));
            }
            set {
                this["RMqttClientId2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttClientId3_Save {
            get {
                return ((string)(this["RMqttClientId3_Save"]));
            }
            set {
                this["RMqttClientId3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttClientId4_Save {
            get {
                return ((string)(this["RMqttClientId4_Save"]));
            }
            set {
                this["RMqttClientId4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttHeart1_Save {
            get {
                return ((string)(this["RMqttHeart1_Save"]));
            }
            set {
                this["RMqttHeart1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttHeart2_Save {
            get {
                return ((string)(this["RMqttHeart2_Save"]));
            }
            set {
                this["RMqttHeart2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttHeart3_Save {
            get {
                return ((string)(this["RMqttHeart3_Save"]));
            }
            set {
                this["RMqttHeart3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttHeart4_Save {
            get {
                return ((string)(this["RMqttHeart4_Save"]));
            }
            set {
                this["RMqttHeart4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttPassword1_Save {
            get {
                return ((string)(this["RMqttPassword1_Save"]));
            }
            set {
                this["RMqttPassword1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttPassword2_Save {
            get {
                return ((string)(this["RMqttPassword2_Save"]));
            }
            set {
                this["RMqttPassword2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttPassword3_Save {
            get {
                return ((string)(this["RMqttPassword3_Save"]));
            }
            set {
                this["RMqttPassword3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttPassword4_Save {
            get {
                return ((string)(this["RMqttPassword4_Save"]));
            }
            set {
                this["RMqttPassword4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttPort1_Save {
            get {
                return ((string)(this["RMqttPort1_Save"]));
            }
            set {
                this["RMqttPort1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttPort2_Save {
            get {
                return ((string)(this["RMqttPort2_Save"]));
            }
            set {
                this["RMqttPort2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttPort3_Save {
            get {
                return ((string)(this["RMqttPort3_Save"]));
            }
            set {
                this["RMqttPort3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttPort4_Save {
            get {
                return ((string)(this["RMqttPort4_Save"]));
            }
            set {
                this["RMqttPort4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttPub1_Save {
            get {
                return ((string)(this["RMqttPub1_Save"]));
            }
            set {
                this["RMqttPub1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttPub2_Save {
            get {
                return ((string)(this["RMqttPub2_Save"]));
            }
            set {
                this["RMqttPub2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttPub3_Save {
            get {
                return ((string)(this["RMqttPub3_Save"]));
            }
            set {
                this["RMqttPub3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttPub4_Save {
            get {
                return ((string)(this["RMqttPub4_Save"]));
            }
            set {
                this["RMqttPub4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttSub1_Save {
            get {
                return ((string)(this["RMqttSub1_Save"]));
            }
            set {
                this["RMqttSub1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttSub2_Save {
            get {
                return ((string)(this["RMqttSub2_Save"]));
            }
            set {
                this["RMqttSub2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttSub3_Save {
            get {
                return ((string)(this["RMqttSub3_Save"]));
            }
            set {
                this["RMqttSub3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttSub4_Save {
            get {
                return ((string)(this["RMqttSub4_Save"]));
            }
            set {
                this["RMqttSub4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttip1_Save {
            get {
                return ((string)(this["RMqttip1_Save"]));
            }
            set {
                this["RMqttip1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttip2_Save {
            get {
                return ((string)(this["RMqttip2_Save"]));
            }
            set {
                this["RMqttip2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttip3_Save {
            get {
                return ((string)(this["RMqttip3_Save"]));
            }
            set {
                this["RMqttip3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RMqttip4_Save {
            get {
                return ((string)(this["RMqttip4_Save"]));
            }
            set {
                this["RMqttip4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RWillInformation1_Save {
            get {
                return ((string)(this["RWillInformation1_Save"]));
            }
            set {
                this["RWillInformation1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RWillInformation2_Save {
            get {
                return ((string)(this["RWillInformation2_Save"]));
            }
            set {
                this["RWillInformation2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RWillInformation3_Save {
            get {
                return ((string)(this["RWillInformation3_Save"]));
            }
            set {
                this["RWillInformation3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RWillInformation4_Save {
            get {
                return ((string)(this["RWillInformation4_Save"]));
            }
            set {
                this["RWillInformation4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RWillQos1_Save {
            get {
                return ((int)(this["RWillQos1_Save"]));
            }
            set {
                this["RWillQos1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RWillQos2_Save {
            get {
                return ((int)(this["RWillQos2_Save"]));
            }
            set {
                this["RWillQos2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RWillQos3_Save {
            get {
                return ((int)(this["RWillQos3_Save"]));
            }
            set {
                this["RWillQos3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RWillQos4_Save {
            get {
                return ((int)(this["RWillQos4_Save"]));
            }
            set {
                this["RWillQos4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RWillTopic1_Save {
            get {
                return ((string)(this["RWillTopic1_Save"]));
            }
            set {
                this["RWillTopic1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RWillTopic2_Save {
            get {
                return ((string)(this["RWillTopic2_Save"]));
            }
            set {
                this["RWillTopic2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RWillTopic3_Save {
            get {
                return ((string)(this["RWillTopic3_Save"]));
            }
            set {
                this["RWillTopic3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RWillTopic4_Save {
            get {
                return ((string)(this["RWillTopic4_Save"]));
            }
            set {
                this["RWillTopic4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RangeMode0 {
            get {
                return ((int)(this["RangeMode0"]));
            }
            set {
                this["RangeMode0"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RangeMode1 {
            get {
                return ((int)(this["RangeMode1"]));
            }
            set {
                this["RangeMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RangeMode2 {
            get {
                return ((int)(this["RangeMode2"]));
            }
            set {
                this["RangeMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RangeMode3 {
            get {
                return ((int)(this["RangeMode3"]));
            }
            set {
                this["RangeMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RangeMode4 {
            get {
                return ((int)(this["RangeMode4"]));
            }
            set {
                this["RangeMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RangeMode5 {
            get {
                return ((int)(this["RangeMode5"]));
            }
            set {
                this["RangeMode5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RangeMode6 {
            get {
                return ((int)(this["RangeMode6"]));
            }
            set {
                this["RangeMode6"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RangeMode7 {
            get {
                return ((int)(this["RangeMode7"]));
            }
            set {
                this["RangeMode7"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReceiveOutTimes_443_Save {
            get {
                return ((string)(this["ReceiveOutTimes_443_Save"]));
            }
            set {
                this["ReceiveOutTimes_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RecvFromMode {
            get {
                return ((bool)(this["RecvFromMode"]));
            }
            set {
                this["RecvFromMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public string RefreshTimeMode {
            get {
                return ((string)(this["RefreshTimeMode"]));
            }
            set {
                this["RefreshTimeMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RegionIDMode1 {
            get {
                return ((string)(this["RegionIDMode1"]));
            }
            set {
                this["RegionIDMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RegionIDMode2 {
            get {
                return ((string)(this["RegionIDMode2"]));
            }
            set {
                this["RegionIDMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RegionIDMode3 {
            get {
                return ((string)(this["RegionIDMode3"]));
            }
            set {
                this["RegionIDMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RegionIDMode4 {
            get {
                return ((string)(this["RegionIDMode4"]));
            }
            set {
                this["RegionIDMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RegisterModeMode {
            get {
                return ((int)(this["RegisterModeMode"]));
            }
            set {
                this["RegisterModeMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RegisterMode_460UDP_Save {
            get {
                return ((int)(this["RegisterMode_460UDP_Save"]));
            }
            set {
                this["RegisterMode_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RelinkOutTime_443_Save {
            get {
                return ((string)(this["RelinkOutTime_443_Save"]));
            }
            set {
                this["RelinkOutTime_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RelinkTime {
            get {
                return ((string)(this["RelinkTime"]));
            }
            set {
                this["RelinkTime"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RelinkTime_443_Save {
            get {
                return ((string)(this["RelinkTime_443_Save"]));
            }
            set {
                this["RelinkTime_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RelinkTime_Save {
            get {
                return ((string)(this["RelinkTime_Save"]));
            }
            set {
                this["RelinkTime_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReportTimetextBox_443_Save {
            get {
                return ((string)(this["ReportTimetextBox_443_Save"]));
            }
            set {
                this["ReportTimetextBox_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReserveIP1_Save {
            get {
                return ((string)(this["ReserveIP1_Save"]));
            }
            set {
                this["ReserveIP1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReserveIP2_Save {
            get {
                return ((string)(this["ReserveIP2_Save"]));
            }
            set {
                this["ReserveIP2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReserveIP3_Save {
            get {
                return ((string)(this["ReserveIP3_Save"]));
            }
            set {
                this["ReserveIP3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReserveIP4_Save {
            get {
                return ((string)(this["ReserveIP4_Save"]));
            }
            set {
                this["ReserveIP4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ReserveLinkMode1_Slave {
            get {
                return ((int)(this["ReserveLinkMode1_Slave"]));
            }
            set {
                this["ReserveLinkMode1_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ReserveLinkMode2_Slave {
            get {
                return ((int)(this["ReserveLinkMode2_Slave"]));
            }
            set {
                this["ReserveLinkMode2_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ReserveLinkMode3_Slave {
            get {
                return ((int)(this["ReserveLinkMode3_Slave"]));
            }
            set {
                this["ReserveLinkMode3_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ReserveLinkMode4_Slave {
            get {
                return ((int)(this["ReserveLinkMode4_Slave"]));
            }
            set {
                this["ReserveLinkMode4_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ReserveMode1_Slave {
            get {
                return ((int)(this["ReserveMode1_Slave"]));
            }
            set {
                this["ReserveMode1_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ReserveMode2_Slave {
            get {
                return ((int)(this["ReserveMode2_Slave"]));
            }
            set {
                this["ReserveMode2_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ReserveMode3_Slave {
            get {
                return ((int)(this["ReserveMode3_Slave"]));
            }
            set {
                this["ReserveMode3_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ReserveMode4_Slave {
            get {
                return ((int)(this["ReserveMode4_Slave"]));
            }
            set {
                this["ReserveMode4_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReservePort1_Save {
            get {
                return ((string)(this["ReservePort1_Save"]));
            }
            set {
                this["ReservePort1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReservePort2_Save {
            get {
                return ((string)(this["ReservePort2_Save"]));
            }
            set {
                this["ReservePort2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReservePort3_Save {
            get {
                return ((string)(this["ReservePort3_Save"]));
            }
            set {
                this["ReservePort3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReservePort4_Save {
            get {
                return ((string)(this["ReservePort4_Save"]));
            }
            set {
                this["ReservePort4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ReserveSSL1_Save {
            get {
                return ((int)(this["ReserveSSL1_Save"]));
            }
            set {
                this["ReserveSSL1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ReserveSSL2_Save {
            get {
                return ((int)(this["ReserveSSL2_Save"]));
            }
            set {
                this["ReserveSSL2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ReserveSSL3_Save {
            get {
                return ((int)(this["ReserveSSL3_Save"]));
            }
            set {
                this["ReserveSSL3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ReserveSSL4_Save {
            get {
                return ((int)(this["ReserveSSL4_Save"]));
            }
            set {
                this["ReserveSSL4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ResetTime_443_Save {
            get {
                return ((string)(this["ResetTime_443_Save"]));
            }
            set {
                this["ResetTime_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RestarTime_Save {
            get {
                return ((string)(this["RestarTime_Save"]));
            }
            set {
                this["RestarTime_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SSLConnectMode1 {
            get {
                return ((int)(this["SSLConnectMode1"]));
            }
            set {
                this["SSLConnectMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SSLConnectMode2 {
            get {
                return ((int)(this["SSLConnectMode2"]));
            }
            set {
                this["SSLConnectMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SSLConnectMode3 {
            get {
                return ((int)(this["SSLConnectMode3"]));
            }
            set {
                this["SSLConnectMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SSLConnectMode4 {
            get {
                return ((int)(this["SSLConnectMode4"]));
            }
            set {
                this["SSLConnectMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SSLMode1 {
            get {
                return ((int)(this["SSLMode1"]));
            }
            set {
                this["SSLMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SSLMode2 {
            get {
                return ((int)(this["SSLMode2"]));
            }
            set {
                this["SSLMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SSLMode3 {
            get {
                return ((int)(this["SSLMode3"]));
            }
            set {
                this["SSLMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SSLMode4 {
            get {
                return ((int)(this["SSLMode4"]));
            }
            set {
                this["SSLMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SendDataFormatIsHexMode {
            get {
                return ((bool)(this["SendDataFormatIsHexMode"]));
            }
            set {
                this["SendDataFormatIsHexMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SerialPort2BaudRate_Save {
            get {
                return ((int)(this["SerialPort2BaudRate_Save"]));
            }
            set {
                this["SerialPort2BaudRate_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SerialPort2Parity_Save {
            get {
                return ((int)(this["SerialPort2Parity_Save"]));
            }
            set {
                this["SerialPort2Parity_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SerialPort2Stopbit_Save {
            get {
                return ((int)(this["SerialPort2Stopbit_Save"]));
            }
            set {
                this["SerialPort2Stopbit_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SerialPort2WorkMode_Save {
            get {
                return ((int)(this["SerialPort2WorkMode_Save"]));
            }
            set {
                this["SerialPort2WorkMode_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SerialProt2DataLen_Save {
            get {
                return ((int)(this["SerialProt2DataLen_Save"]));
            }
            set {
                this["SerialProt2DataLen_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SoftModeSelect_445_SAVE {
            get {
                return ((int)(this["SoftModeSelect_445_SAVE"]));
            }
            set {
                this["SoftModeSelect_445_SAVE"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int StopBit1SAVE {
            get {
                return ((int)(this["StopBit1SAVE"]));
            }
            set {
                this["StopBit1SAVE"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Str10En_460UDP_Save {
            get {
                return ((bool)(this["Str10En_460UDP_Save"]));
            }
            set {
                this["Str10En_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Str1En_460UDP_Save {
            get {
                return ((bool)(this["Str1En_460UDP_Save"]));
            }
            set {
                this["Str1En_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Str2En_460UDP_Save {
            get {
                return ((bool)(this["Str2En_460UDP_Save"]));
            }
            set {
                this["Str2En_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Str3En_460UDP_Save {
            get {
                return ((bool)(this["Str3En_460UDP_Save"]));
            }
            set {
                this["Str3En_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Str4En_460UDP_Save {
            get {
                return ((bool)(this["Str4En_460UDP_Save"]));
            }
            set {
                this["Str4En_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Str5En_460UDP_Save {
            get {
                return ((bool)(this["Str5En_460UDP_Save"]));
            }
            set {
                this["Str5En_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Str6En_460UDP_Save {
            get {
                return ((bool)(this["Str6En_460UDP_Save"]));
            }
            set {
                this["Str6En_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Str7En_460UDP_Save {
            get {
                return ((bool)(this["Str7En_460UDP_Save"]));
            }
            set {
                this["Str7En_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Str8En_460UDP_Save {
            get {
                return ((bool)(this["Str8En_460UDP_Save"]));
            }
            set {
                this["Str8En_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Str9En_460UDP_Save {
            get {
                return ((bool)(this["Str9En_460UDP_Save"]));
            }
            set {
                this["Str9En_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StrFormatMode {
            get {
                return ((bool)(this["StrFormatMode"]));
            }
            set {
                this["StrFormatMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string String10_460UDP_Save {
            get {
                return ((string)(this["String10_460UDP_Save"]));
            }
            set {
                this["String10_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string String1_460UDP_Save {
            get {
                return ((string)(this["String1_460UDP_Save"]));
            }
            set {
                this["String1_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string String2_460UDP_Save {
            get {
                return ((string)(this["String2_460UDP_Save"]));
            }
            set {
                this["String2_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string String3_460UDP_Save {
            get {
                return ((string)(this["String3_460UDP_Save"]));
            }
            set {
                this["String3_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string String4_460UDP_Save {
            get {
                return ((string)(this["String4_460UDP_Save"]));
            }
            set {
                this["String4_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string String5_460UDP_Save {
            get {
                return ((string)(this["String5_460UDP_Save"]));
            }
            set {
                this["String5_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string String6_460UDP_Save {
            get {
                return ((string)(this["String6_460UDP_Save"]));
            }
            set {
                this["String6_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string String7_460UDP_Save {
            get {
                return ((string)(this["String7_460UDP_Save"]));
            }
            set {
                this["String7_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string String8_460UDP_Save {
            get {
                return ((string)(this["String8_460UDP_Save"]));
            }
            set {
                this["String8_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string String9_460UDP_Save {
            get {
                return ((string)(this["String9_460UDP_Save"]));
            }
            set {
                this["String9_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SubEn_751_Save {
            get {
                return ((int)(this["SubEn_751_Save"]));
            }
            set {
                this["SubEn_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SubMaskSave {
            get {
                return ((string)(this["SubMaskSave"]));
            }
            set {
                this["SubMaskSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SubMaskSave1 {
            get {
                return ((string)(this["SubMaskSave1"]));
            }
            set {
                this["SubMaskSave1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SubQos1_Save {
            get {
                return ((string)(this["SubQos1_Save"]));
            }
            set {
                this["SubQos1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SubQos2_Save {
            get {
                return ((string)(this["SubQos2_Save"]));
            }
            set {
                this["SubQos2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SubQos3_Save {
            get {
                return ((string)(this["SubQos3_Save"]));
            }
            set {
                this["SubQos3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SubQos4_Save {
            get {
                return ((string)(this["SubQos4_Save"]));
            }
            set {
                this["SubQos4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SubQosMode1 {
            get {
                return ((string)(this["SubQosMode1"]));
            }
            set {
                this["SubQosMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SubQosMode2 {
            get {
                return ((string)(this["SubQosMode2"]));
            }
            set {
                this["SubQosMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SubQosMode3 {
            get {
                return ((string)(this["SubQosMode3"]));
            }
            set {
                this["SubQosMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SubQosMode4 {
            get {
                return ((string)(this["SubQosMode4"]));
            }
            set {
                this["SubQosMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SubQos_751_Save {
            get {
                return ((int)(this["SubQos_751_Save"]));
            }
            set {
                this["SubQos_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SubTopic_751_Save {
            get {
                return ((string)(this["SubTopic_751_Save"]));
            }
            set {
                this["SubTopic_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Subscribe_443_Save {
            get {
                return ((string)(this["Subscribe_443_Save"]));
            }
            set {
                this["Subscribe_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Subtxt1_1_Save {
            get {
                return ((string)(this["Subtxt1_1_Save"]));
            }
            set {
                this["Subtxt1_1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Subtxt1_2_Save {
            get {
                return ((string)(this["Subtxt1_2_Save"]));
            }
            set {
                this["Subtxt1_2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Subtxt1_3_Save {
            get {
                return ((string)(this["Subtxt1_3_Save"]));
            }
            set {
                this["Subtxt1_3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Subtxt1_4_Save {
            get {
                return ((string)(this["Subtxt1_4_Save"]));
            }
            set {
                this["Subtxt1_4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Subtxt1_751_Save {
            get {
                return ((string)(this["Subtxt1_751_Save"]));
            }
            set {
                this["Subtxt1_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Subtxt1_Save {
            get {
                return ((string)(this["Subtxt1_Save"]));
            }
            set {
                this["Subtxt1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Subtxt2_Save {
            get {
                return ((string)(this["Subtxt2_Save"]));
            }
            set {
                this["Subtxt2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Subtxt3_Save {
            get {
                return ((string)(this["Subtxt3_Save"]));
            }
            set {
                this["Subtxt3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Subtxt4_Save {
            get {
                return ((string)(this["Subtxt4_Save"]));
            }
            set {
                this["Subtxt4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Subtxtmode1 {
            get {
                return ((string)(this["Subtxtmode1"]));
            }
            set {
                this["Subtxtmode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Subtxtmode2 {
            get {
                return ((string)(this["Subtxtmode2"]));
            }
            set {
                this["Subtxtmode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Subtxtmode3 {
            get {
                return ((string)(this["Subtxtmode3"]));
            }
            set {
                this["Subtxtmode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Subtxtmode4 {
            get {
                return ((string)(this["Subtxtmode4"]));
            }
            set {
                this["Subtxtmode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TCPModbus1_Save {
            get {
                return ((bool)(this["TCPModbus1_Save"]));
            }
            set {
                this["TCPModbus1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TCPModbusEn1Mode {
            get {
                return ((bool)(this["TCPModbusEn1Mode"]));
            }
            set {
                this["TCPModbusEn1Mode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TCPModbusEn2Mode {
            get {
                return ((bool)(this["TCPModbusEn2Mode"]));
            }
            set {
                this["TCPModbusEn2Mode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TCPModbusEn3Mode {
            get {
                return ((bool)(this["TCPModbusEn3Mode"]));
            }
            set {
                this["TCPModbusEn3Mode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TCPModbusEn4Mode {
            get {
                return ((bool)(this["TCPModbusEn4Mode"]));
            }
            set {
                this["TCPModbusEn4Mode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int TCPModbusEn_460UDP_Save {
            get {
                return ((int)(this["TCPModbusEn_460UDP_Save"]));
            }
            set {
                this["TCPModbusEn_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TargetIpSave {
            get {
                return ((string)(this["TargetIpSave"]));
            }
            set {
                this["TargetIpSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TargetIpSave1 {
            get {
                return ((string)(this["TargetIpSave1"]));
            }
            set {
                this["TargetIpSave1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TargetPortSave {
            get {
                return ((string)(this["TargetPortSave"]));
            }
            set {
                this["TargetPortSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TargetPortSave1 {
            get {
                return ((string)(this["TargetPortSave1"]));
            }
            set {
                this["TargetPortSave1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TxtHttpHead_Save {
            get {
                return ((string)(this["TxtHttpHead_Save"]));
            }
            set {
                this["TxtHttpHead_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TxtHttpUrl_Save {
            get {
                return ((string)(this["TxtHttpUrl_Save"]));
            }
            set {
                this["TxtHttpUrl_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TxtLocalIp_Save {
            get {
                return ((string)(this["TxtLocalIp_Save"]));
            }
            set {
                this["TxtLocalIp_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TxtWebAccount_Save {
            get {
                return ((string)(this["TxtWebAccount_Save"]));
            }
            set {
                this["TxtWebAccount_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TxtWebSercret_Save {
            get {
                return ((string)(this["TxtWebSercret_Save"]));
            }
            set {
                this["TxtWebSercret_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TxtWifiDns_Save {
            get {
                return ((string)(this["TxtWifiDns_Save"]));
            }
            set {
                this["TxtWifiDns_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TxtWifiGateway_Save {
            get {
                return ((string)(this["TxtWifiGateway_Save"]));
            }
            set {
                this["TxtWifiGateway_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TxtWifiSubnetMask_Save {
            get {
                return ((string)(this["TxtWifiSubnetMask_Save"]));
            }
            set {
                this["TxtWifiSubnetMask_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TxtWifiTargetIp_Save {
            get {
                return ((string)(this["TxtWifiTargetIp_Save"]));
            }
            set {
                this["TxtWifiTargetIp_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TxtWifiTargetPort_Save {
            get {
                return ((string)(this["TxtWifiTargetPort_Save"]));
            }
            set {
                this["TxtWifiTargetPort_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UserLableText_443_Save {
            get {
                return ((string)(this["UserLableText_443_Save"]));
            }
            set {
                this["UserLableText_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Version_460UDP_Save {
            get {
                return ((string)(this["Version_460UDP_Save"]));
            }
            set {
                this["Version_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WIFIPasswordSave {
            get {
                return ((string)(this["WIFIPasswordSave"]));
            }
            set {
                this["WIFIPasswordSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WIFIPasswordSave1 {
            get {
                return ((string)(this["WIFIPasswordSave1"]));
            }
            set {
                this["WIFIPasswordSave1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WIFISSIDSave {
            get {
                return ((string)(this["WIFISSIDSave"]));
            }
            set {
                this["WIFISSIDSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WIFISSIDSave1 {
            get {
                return ((string)(this["WIFISSIDSave1"]));
            }
            set {
                this["WIFISSIDSave1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int WorkMode_460_Save {
            get {
                return ((int)(this["WorkMode_460_Save"]));
            }
            set {
                this["WorkMode_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string acktime_460_Save {
            get {
                return ((string)(this["acktime_460_Save"]));
            }
            set {
                this["acktime_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int baudRate2_460_Save {
            get {
                return ((int)(this["baudRate2_460_Save"]));
            }
            set {
                this["baudRate2_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int baudRate3_460_Save {
            get {
                return ((int)(this["baudRate3_460_Save"]));
            }
            set {
                this["baudRate3_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int baudRate_460_Save {
            get {
                return ((int)(this["baudRate_460_Save"]));
            }
            set {
                this["baudRate_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string channel0_high {
            get {
                return ((string)(this["channel0_high"]));
            }
            set {
                this["channel0_high"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string channel0_low {
            get {
                return ((string)(this["channel0_low"]));
            }
            set {
                this["channel0_low"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string channel1_high {
            get {
                return ((string)(this["channel1_high"]));
            }
            set {
                this["channel1_high"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string channel1_low {
            get {
                return ((string)(this["channel1_low"]));
            }
            set {
                this["channel1_low"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string channel2_high {
            get {
                return ((string)(this["channel2_high"]));
            }
            set {
                this["channel2_high"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string channel2_low {
            get {
                return ((string)(this["channel2_low"]));
            }
            set {
                this["channel2_low"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string channel3_high {
            get {
                return ((string)(this["channel3_high"]));
            }
            set {
                this["channel3_high"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string channel3_low {
            get {
                return ((string)(this["channel3_low"]));
            }
            set {
                this["channel3_low"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string channel4_high {
            get {
                return ((string)(this["channel4_high"]));
            }
            set {
                this["channel4_high"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string channel4_low {
            get {
                return ((string)(this["channel4_low"]));
            }
            set {
                this["channel4_low"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string channel5_high {
            get {
                return ((string)(this["channel5_high"]));
            }
            set {
                this["channel5_high"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string channel5_low {
            get {
                return ((string)(this["channel5_low"]));
            }
            set {
                this["channel5_low"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string channel6_high {
            get {
                return ((string)(this["channel6_high"]));
            }
            set {
                this["channel6_high"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string channel6_low {
            get {
                return ((string)(this["channel6_low"]));
            }
            set {
                this["channel6_low"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string channel7_high {
            get {
                return ((string)(this["channel7_high"]));
            }
            set {
                this["channel7_high"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string channel7_low {
            get {
                return ((string)(this["channel7_low"]));
            }
            set {
                this["channel7_low"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox10_Slave {
            get {
                return ((bool)(this["checkBox10_Slave"]));
            }
            set {
                this["checkBox10_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox11_Slave {
            get {
                return ((bool)(this["checkBox11_Slave"]));
            }
            set {
                this["checkBox11_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox12_Slave {
            get {
                return ((bool)(this["checkBox12_Slave"]));
            }
            set {
                this["checkBox12_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox1_443_Save {
            get {
                return ((bool)(this["checkBox1_443_Save"]));
            }
            set {
                this["checkBox1_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int checkBox1_DHCP_460UDP_Save {
            get {
                return ((int)(this["checkBox1_DHCP_460UDP_Save"]));
            }
            set {
                this["checkBox1_DHCP_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox1_Save {
            get {
                return ((bool)(this["checkBox1_Save"]));
            }
            set {
                this["checkBox1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox1_Slave {
            get {
                return ((bool)(this["checkBox1_Slave"]));
            }
            set {
                this["checkBox1_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox2_443_Save {
            get {
                return ((bool)(this["checkBox2_443_Save"]));
            }
            set {
                this["checkBox2_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox2_Save {
            get {
                return ((bool)(this["checkBox2_Save"]));
            }
            set {
                this["checkBox2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox2_Slave {
            get {
                return ((bool)(this["checkBox2_Slave"]));
            }
            set {
                this["checkBox2_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox3_Save {
            get {
                return ((bool)(this["checkBox3_Save"]));
            }
            set {
                this["checkBox3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox3_Slave {
            get {
                return ((bool)(this["checkBox3_Slave"]));
            }
            set {
                this["checkBox3_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox4_Save {
            get {
                return ((bool)(this["checkBox4_Save"]));
            }
            set {
                this["checkBox4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox4_Slave {
            get {
                return ((bool)(this["checkBox4_Slave"]));
            }
            set {
                this["checkBox4_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox5_Slave {
            get {
                return ((bool)(this["checkBox5_Slave"]));
            }
            set {
                this["checkBox5_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox6_Slave {
            get {
                return ((bool)(this["checkBox6_Slave"]));
            }
            set {
                this["checkBox6_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox7_Slave {
            get {
                return ((bool)(this["checkBox7_Slave"]));
            }
            set {
                this["checkBox7_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox8_Slave {
            get {
                return ((bool)(this["checkBox8_Slave"]));
            }
            set {
                this["checkBox8_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkBox9_Slave {
            get {
                return ((bool)(this["checkBox9_Slave"]));
            }
            set {
                this["checkBox9_Slave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int cleardialog1_751_Save {
            get {
                return ((int)(this["cleardialog1_751_Save"]));
            }
            set {
                this["cleardialog1_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool cleardialog1_Save {
            get {
                return ((bool)(this["cleardialog1_Save"]));
            }
            set {
                this["cleardialog1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string cloudId_460_Save {
            get {
                return ((string)(this["cloudId_460_Save"]));
            }
            set {
                this["cloudId_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string cloudPassword_460_Save {
            get {
                return ((string)(this["cloudPassword_460_Save"]));
            }
            set {
                this["cloudPassword_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox10_443_Save {
            get {
                return ((int)(this["comboBox10_443_Save"]));
            }
            set {
                this["comboBox10_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox11_443_Save {
            get {
                return ((int)(this["comboBox11_443_Save"]));
            }
            set {
                this["comboBox11_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox12_443_Save {
            get {
                return ((int)(this["comboBox12_443_Save"]));
            }
            set {
                this["comboBox12_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox13_443_Save {
            get {
                return ((int)(this["comboBox13_443_Save"]));
            }
            set {
                this["comboBox13_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox14_443_Save {
            get {
                return ((int)(this["comboBox14_443_Save"]));
            }
            set {
                this["comboBox14_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox15_443_Save {
            get {
                return ((int)(this["comboBox15_443_Save"]));
            }
            set {
                this["comboBox15_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox16_443_Save {
            get {
                return ((int)(this["comboBox16_443_Save"]));
            }
            set {
                this["comboBox16_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox17_443_Save {
            get {
                return ((int)(this["comboBox17_443_Save"]));
            }
            set {
                this["comboBox17_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox18_443_Save {
            get {
                return ((int)(this["comboBox18_443_Save"]));
            }
            set {
                this["comboBox18_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox19_443_Save {
            get {
                return ((int)(this["comboBox19_443_Save"]));
            }
            set {
                this["comboBox19_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox1Save {
            get {
                return ((int)(this["comboBox1Save"]));
            }
            set {
                this["comboBox1Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox1_443_Save {
            get {
                return ((int)(this["comboBox1_443_Save"]));
            }
            set {
                this["comboBox1_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox1_Save {
            get {
                return ((int)(this["comboBox1_Save"]));
            }
            set {
                this["comboBox1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox20_443_Save {
            get {
                return ((int)(this["comboBox20_443_Save"]));
            }
            set {
                this["comboBox20_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox21_443_Save {
            get {
                return ((int)(this["comboBox21_443_Save"]));
            }
            set {
                this["comboBox21_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox22_443_Save {
            get {
                return ((int)(this["comboBox22_443_Save"]));
            }
            set {
                this["comboBox22_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox23_443_Save {
            get {
                return ((int)(this["comboBox23_443_Save"]));
            }
            set {
                this["comboBox23_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox24_443_Save {
            get {
                return ((int)(this["comboBox24_443_Save"]));
            }
            set {
                this["comboBox24_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox25_443_Save {
            get {
                return ((int)(this["comboBox25_443_Save"]));
            }
            set {
                this["comboBox25_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox26_443_Save {
            get {
                return ((int)(this["comboBox26_443_Save"]));
            }
            set {
                this["comboBox26_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox27_443_Save {
            get {
                return ((int)(this["comboBox27_443_Save"]));
            }
            set {
                this["comboBox27_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox28_443_Save {
            get {
                return ((int)(this["comboBox28_443_Save"]));
            }
            set {
                this["comboBox28_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox29_443_Save {
            get {
                return ((int)(this["comboBox29_443_Save"]));
            }
            set {
                this["comboBox29_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox2_443_Save {
            get {
                return ((int)(this["comboBox2_443_Save"]));
            }
            set {
                this["comboBox2_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox30_443_Save {
            get {
                return ((int)(this["comboBox30_443_Save"]));
            }
            set {
                this["comboBox30_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox31_443_Save {
            get {
                return ((int)(this["comboBox31_443_Save"]));
            }
            set {
                this["comboBox31_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox32_443_Save {
            get {
                return ((int)(this["comboBox32_443_Save"]));
            }
            set {
                this["comboBox32_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox33_443_Save {
            get {
                return ((int)(this["comboBox33_443_Save"]));
            }
            set {
                this["comboBox33_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox34_443_Save {
            get {
                return ((int)(this["comboBox34_443_Save"]));
            }
            set {
                this["comboBox34_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox35_443_Save {
            get {
                return ((int)(this["comboBox35_443_Save"]));
            }
            set {
                this["comboBox35_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox36_443_Save {
            get {
                return ((int)(this["comboBox36_443_Save"]));
            }
            set {
                this["comboBox36_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox37_443_Save {
            get {
                return ((int)(this["comboBox37_443_Save"]));
            }
            set {
                this["comboBox37_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox38_443_Save {
            get {
                return ((int)(this["comboBox38_443_Save"]));
            }
            set {
                this["comboBox38_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox39_443_Save {
            get {
                return ((int)(this["comboBox39_443_Save"]));
            }
            set {
                this["comboBox39_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox3_443_Save {
            get {
                return ((int)(this["comboBox3_443_Save"]));
            }
            set {
                this["comboBox3_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox40_443_Save {
            get {
                return ((int)(this["comboBox40_443_Save"]));
            }
            set {
                this["comboBox40_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox41_443_Save {
            get {
                return ((int)(this["comboBox41_443_Save"]));
            }
            set {
                this["comboBox41_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox42_443_Save {
            get {
                return ((int)(this["comboBox42_443_Save"]));
            }
            set {
                this["comboBox42_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox43_443_Save {
            get {
                return ((int)(this["comboBox43_443_Save"]));
            }
            set {
                this["comboBox43_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox44_443_Save {
            get {
                return ((int)(this["comboBox44_443_Save"]));
            }
            set {
                this["comboBox44_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox45_443_Save {
            get {
                return ((int)(this["comboBox45_443_Save"]));
            }
            set {
                this["comboBox45_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox46_443_Save {
            get {
                return ((int)(this["comboBox46_443_Save"]));
            }
            set {
                this["comboBox46_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox47_443_Save {
            get {
                return ((int)(this["comboBox47_443_Save"]));
            }
            set {
                this["comboBox47_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox48_443_Save {
            get {
                return ((int)(this["comboBox48_443_Save"]));
            }
            set {
                this["comboBox48_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox49_443_Save {
            get {
                return ((int)(this["comboBox49_443_Save"]));
            }
            set {
                this["comboBox49_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox4_443_Save {
            get {
                return ((int)(this["comboBox4_443_Save"]));
            }
            set {
                this["comboBox4_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox50_443_Save {
            get {
                return ((int)(this["comboBox50_443_Save"]));
            }
            set {
                this["comboBox50_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox51_443_Save {
            get {
                return ((int)(this["comboBox51_443_Save"]));
            }
            set {
                this["comboBox51_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox52_443_Save {
            get {
                return ((int)(this["comboBox52_443_Save"]));
            }
            set {
                this["comboBox52_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox56_443_Save {
            get {
                return ((int)(this["comboBox56_443_Save"]));
            }
            set {
                this["comboBox56_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox59_443_Save {
            get {
                return ((int)(this["comboBox59_443_Save"]));
            }
            set {
                this["comboBox59_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox5_443_Save {
            get {
                return ((int)(this["comboBox5_443_Save"]));
            }
            set {
                this["comboBox5_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox60_443_Save {
            get {
                return ((int)(this["comboBox60_443_Save"]));
            }
            set {
                this["comboBox60_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox6_443_Save {
            get {
                return ((int)(this["comboBox6_443_Save"]));
            }
            set {
                this["comboBox6_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox7_443_Save {
            get {
                return ((int)(this["comboBox7_443_Save"]));
            }
            set {
                this["comboBox7_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox8_443_Save {
            get {
                return ((int)(this["comboBox8_443_Save"]));
            }
            set {
                this["comboBox8_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox9_443_Save {
            get {
                return ((int)(this["comboBox9_443_Save"]));
            }
            set {
                this["comboBox9_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBoxUartPacket2_460_Save {
            get {
                return ((int)(this["comboBoxUartPacket2_460_Save"]));
            }
            set {
                this["comboBoxUartPacket2_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBoxUartPacket3_460_Save {
            get {
                return ((int)(this["comboBoxUartPacket3_460_Save"]));
            }
            set {
                this["comboBoxUartPacket3_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBoxUartPacket_460_Save {
            get {
                return ((int)(this["comboBoxUartPacket_460_Save"]));
            }
            set {
                this["comboBoxUartPacket_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_10_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_10_443_Save"]));
            }
            set {
                this["comboBox_Conditional_10_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_11_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_11_443_Save"]));
            }
            set {
                this["comboBox_Conditional_11_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_12_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_12_443_Save"]));
            }
            set {
                this["comboBox_Conditional_12_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_13_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_13_443_Save"]));
            }
            set {
                this["comboBox_Conditional_13_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_14_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_14_443_Save"]));
            }
            set {
                this["comboBox_Conditional_14_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_15_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_15_443_Save"]));
            }
            set {
                this["comboBox_Conditional_15_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_16_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_16_443_Save"]));
            }
            set {
                this["comboBox_Conditional_16_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_1_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_1_443_Save"]));
            }
            set {
                this["comboBox_Conditional_1_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_1_act_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_1_act_443_Save"]));
            }
            set {
                this["comboBox_Conditional_1_act_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_1_input_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_1_input_443_Save"]));
            }
            set {
                this["comboBox_Conditional_1_input_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_1_output_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_1_output_443_Save"]));
            }
            set {
                this["comboBox_Conditional_1_output_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_2_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_2_443_Save"]));
            }
            set {
                this["comboBox_Conditional_2_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_2_act_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_2_act_443_Save"]));
            }
            set {
                this["comboBox_Conditional_2_act_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_2_input_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_2_input_443_Save"]));
            }
            set {
                this["comboBox_Conditional_2_input_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_2_output_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_2_output_443_Save"]));
            }
            set {
                this["comboBox_Conditional_2_output_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_3_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_3_443_Save"]));
            }
            set {
                this["comboBox_Conditional_3_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_3_act_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_3_act_443_Save"]));
            }
            set {
                this["comboBox_Conditional_3_act_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_3_input_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_3_input_443_Save"]));
            }
            set {
                this["comboBox_Conditional_3_input_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_3_output_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_3_output_443_Save"]));
            }
            set {
                this["comboBox_Conditional_3_output_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_4_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_4_443_Save"]));
            }
            set {
                this["comboBox_Conditional_4_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_4_act_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_4_act_443_Save"]));
            }
            set {
                this["comboBox_Conditional_4_act_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_4_input_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_4_input_443_Save"]));
            }
            set {
                this["comboBox_Conditional_4_input_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_4_output_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_4_output_443_Save"]));
            }
            set {
                this["comboBox_Conditional_4_output_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_5_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_5_443_Save"]));
            }
            set {
                this["comboBox_Conditional_5_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_5_act_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_5_act_443_Save"]));
            }
            set {
                this["comboBox_Conditional_5_act_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_5_input_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_5_input_443_Save"]));
            }
            set {
                this["comboBox_Conditional_5_input_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_5_output_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_5_output_443_Save"]));
            }
            set {
                this["comboBox_Conditional_5_output_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_6_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_6_443_Save"]));
            }
            set {
                this["comboBox_Conditional_6_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_6_act_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_6_act_443_Save"]));
            }
            set {
                this["comboBox_Conditional_6_act_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_6_input_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_6_input_443_Save"]));
            }
            set {
                this["comboBox_Conditional_6_input_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_6_output_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_6_output_443_Save"]));
            }
            set {
                this["comboBox_Conditional_6_output_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_7_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_7_443_Save"]));
            }
            set {
                this["comboBox_Conditional_7_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_7_act_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_7_act_443_Save"]));
            }
            set {
                this["comboBox_Conditional_7_act_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_7_input_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_7_input_443_Save"]));
            }
            set {
                this["comboBox_Conditional_7_input_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_7_output_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_7_output_443_Save"]));
            }
            set {
                this["comboBox_Conditional_7_output_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_8_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_8_443_Save"]));
            }
            set {
                this["comboBox_Conditional_8_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_8_act_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_8_act_443_Save"]));
            }
            set {
                this["comboBox_Conditional_8_act_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_8_input_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_8_input_443_Save"]));
            }
            set {
                this["comboBox_Conditional_8_input_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_8_output_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_8_output_443_Save"]));
            }
            set {
                this["comboBox_Conditional_8_output_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_Conditional_9_443_Save {
            get {
                return ((int)(this["comboBox_Conditional_9_443_Save"]));
            }
            set {
                this["comboBox_Conditional_9_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_DTUID_mode_460UDP_Save {
            get {
                return ((int)(this["comboBox_DTUID_mode_460UDP_Save"]));
            }
            set {
                this["comboBox_DTUID_mode_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public string comboBox_baudInformation {
            get {
                return ((string)(this["comboBox_baudInformation"]));
            }
            set {
                this["comboBox_baudInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_baudMode {
            get {
                return ((int)(this["comboBox_baudMode"]));
            }
            set {
                this["comboBox_baudMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_cloud_443_Save {
            get {
                return ((int)(this["comboBox_cloud_443_Save"]));
            }
            set {
                this["comboBox_cloud_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public int comboBox_combaud_363_Save {
            get {
                return ((int)(this["comboBox_combaud_363_Save"]));
            }
            set {
                this["comboBox_combaud_363_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_combaud_443_Save {
            get {
                return ((int)(this["comboBox_combaud_443_Save"]));
            }
            set {
                this["comboBox_combaud_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int comboBox_comdata_363_Save {
            get {
                return ((int)(this["comboBox_comdata_363_Save"]));
            }
            set {
                this["comboBox_comdata_363_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_comdata_443_Save {
            get {
                return ((int)(this["comboBox_comdata_443_Save"]));
            }
            set {
                this["comboBox_comdata_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_comparity_363_Save {
            get {
                return ((int)(this["comboBox_comparity_363_Save"]));
            }
            set {
                this["comboBox_comparity_363_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_comparity_443_Save {
            get {
                return ((int)(this["comboBox_comparity_443_Save"]));
            }
            set {
                this["comboBox_comparity_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_comstop_363_Save {
            get {
                return ((int)(this["comboBox_comstop_363_Save"]));
            }
            set {
                this["comboBox_comstop_363_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_comstop_443_Save {
            get {
                return ((int)(this["comboBox_comstop_443_Save"]));
            }
            set {
                this["comboBox_comstop_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int comboBox_data_lenMode {
            get {
                return ((int)(this["comboBox_data_lenMode"]));
            }
            set {
                this["comboBox_data_lenMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_data_len_Save {
            get {
                return ((int)(this["comboBox_data_len_Save"]));
            }
            set {
                this["comboBox_data_len_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_parity2_460UDP_Save {
            get {
                return ((int)(this["comboBox_parity2_460UDP_Save"]));
            }
            set {
                this["comboBox_parity2_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_parity3_460UDP_Save {
            get {
                return ((int)(this["comboBox_parity3_460UDP_Save"]));
            }
            set {
                this["comboBox_parity3_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_parityMode {
            get {
                return ((int)(this["comboBox_parityMode"]));
            }
            set {
                this["comboBox_parityMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_parity_460UDP_Save {
            get {
                return ((int)(this["comboBox_parity_460UDP_Save"]));
            }
            set {
                this["comboBox_parity_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_parity_Save {
            get {
                return ((int)(this["comboBox_parity_Save"]));
            }
            set {
                this["comboBox_parity_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_reg_443_Save {
            get {
                return ((int)(this["comboBox_reg_443_Save"]));
            }
            set {
                this["comboBox_reg_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_stop_bit3_460UDP_Save {
            get {
                return ((int)(this["comboBox_stop_bit3_460UDP_Save"]));
            }
            set {
                this["comboBox_stop_bit3_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_stop_bitMode {
            get {
                return ((int)(this["comboBox_stop_bitMode"]));
            }
            set {
                this["comboBox_stop_bitMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBox_stop_bit_Save {
            get {
                return ((int)(this["comboBox_stop_bit_Save"]));
            }
            set {
                this["comboBox_stop_bit_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBoxio_443_Save {
            get {
                return ((int)(this["comboBoxio_443_Save"]));
            }
            set {
                this["comboBoxio_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBoxlte_443_Save {
            get {
                return ((int)(this["comboBoxlte_443_Save"]));
            }
            set {
                this["comboBoxlte_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crc10_460_Save {
            get {
                return ((bool)(this["crc10_460_Save"]));
            }
            set {
                this["crc10_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crc1_460_Save {
            get {
                return ((bool)(this["crc1_460_Save"]));
            }
            set {
                this["crc1_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crc2_460_Save {
            get {
                return ((bool)(this["crc2_460_Save"]));
            }
            set {
                this["crc2_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crc3_460_Save {
            get {
                return ((bool)(this["crc3_460_Save"]));
            }
            set {
                this["crc3_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crc4_460_Save {
            get {
                return ((bool)(this["crc4_460_Save"]));
            }
            set {
                this["crc4_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crc5_460_Save {
            get {
                return ((bool)(this["crc5_460_Save"]));
            }
            set {
                this["crc5_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crc6_460_Save {
            get {
                return ((bool)(this["crc6_460_Save"]));
            }
            set {
                this["crc6_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crc7_460_Save {
            get {
                return ((bool)(this["crc7_460_Save"]));
            }
            set {
                this["crc7_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crc8_460_Save {
            get {
                return ((bool)(this["crc8_460_Save"]));
            }
            set {
                this["crc8_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crc9_460_Save {
            get {
                return ((bool)(this["crc9_460_Save"]));
            }
            set {
                this["crc9_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcMode1 {
            get {
                return ((bool)(this["crcMode1"]));
            }
            set {
                this["crcMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcMode10 {
            get {
                return ((bool)(this["crcMode10"]));
            }
            set {
                this["crcMode10"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcMode2 {
            get {
                return ((bool)(this["crcMode2"]));
            }
            set {
                this["crcMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcMode3 {
            get {
                return ((bool)(this["crcMode3"]));
            }
            set {
                this["crcMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcMode4 {
            get {
                return ((bool)(this["crcMode4"]));
            }
            set {
                this["crcMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcMode5 {
            get {
                return ((bool)(this["crcMode5"]));
            }
            set {
                this["crcMode5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcMode6 {
            get {
                return ((bool)(this["crcMode6"]));
            }
            set {
                this["crcMode6"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcMode7 {
            get {
                return ((bool)(this["crcMode7"]));
            }
            set {
                this["crcMode7"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcMode8 {
            get {
                return ((bool)(this["crcMode8"]));
            }
            set {
                this["crcMode8"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcMode9 {
            get {
                return ((bool)(this["crcMode9"]));
            }
            set {
                this["crcMode9"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcStr10_460UDP_Save {
            get {
                return ((bool)(this["crcStr10_460UDP_Save"]));
            }
            set {
                this["crcStr10_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcStr1_460UDP_Save {
            get {
                return ((bool)(this["crcStr1_460UDP_Save"]));
            }
            set {
                this["crcStr1_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcStr2_460UDP_Save {
            get {
                return ((bool)(this["crcStr2_460UDP_Save"]));
            }
            set {
                this["crcStr2_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcStr3_460UDP_Save {
            get {
                return ((bool)(this["crcStr3_460UDP_Save"]));
            }
            set {
                this["crcStr3_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcStr4_460UDP_Save {
            get {
                return ((bool)(this["crcStr4_460UDP_Save"]));
            }
            set {
                this["crcStr4_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcStr5_460UDP_Save {
            get {
                return ((bool)(this["crcStr5_460UDP_Save"]));
            }
            set {
                this["crcStr5_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcStr6_460UDP_Save {
            get {
                return ((bool)(this["crcStr6_460UDP_Save"]));
            }
            set {
                this["crcStr6_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcStr7_460UDP_Save {
            get {
                return ((bool)(this["crcStr7_460UDP_Save"]));
            }
            set {
                this["crcStr7_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcStr8_460UDP_Save {
            get {
                return ((bool)(this["crcStr8_460UDP_Save"]));
            }
            set {
                this["crcStr8_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool crcStr9_460UDP_Save {
            get {
                return ((bool)(this["crcStr9_460UDP_Save"]));
            }
            set {
                this["crcStr9_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int dataLen2_460_Save {
            get {
                return ((int)(this["dataLen2_460_Save"]));
            }
            set {
                this["dataLen2_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int dataLen3_460_Save {
            get {
                return ((int)(this["dataLen3_460_Save"]));
            }
            set {
                this["dataLen3_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int dataLen_460_Save {
            get {
                return ((int)(this["dataLen_460_Save"]));
            }
            set {
                this["dataLen_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string dns_460_Save {
            get {
                return ((string)(this["dns_460_Save"]));
            }
            set {
                this["dns_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string dsctime_460_Save {
            get {
                return ((string)(this["dsctime_460_Save"]));
            }
            set {
                this["dsctime_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string dtu_apn_name_443_Save {
            get {
                return ((string)(this["dtu_apn_name_443_Save"]));
            }
            set {
                this["dtu_apn_name_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string dtu_apn_pwd_443_Save {
            get {
                return ((string)(this["dtu_apn_pwd_443_Save"]));
            }
            set {
                this["dtu_apn_pwd_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string dtu_apn_user_443_Save {
            get {
                return ((string)(this["dtu_apn_user_443_Save"]));
            }
            set {
                this["dtu_apn_user_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string dtu_ip_443_Save {
            get {
                return ((string)(this["dtu_ip_443_Save"]));
            }
            set {
                this["dtu_ip_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string dtu_port_443_Save2 {
            get {
                return ((string)(this["dtu_port_443_Save2"]));
            }
            set {
                this["dtu_port_443_Save2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string dtu_reg_443_Save {
            get {
                return ((string)(this["dtu_reg_443_Save"]));
            }
            set {
                this["dtu_reg_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool dtufilterMode {
            get {
                return ((bool)(this["dtufilterMode"]));
            }
            set {
                this["dtufilterMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int dtulinkmode1 {
            get {
                return ((int)(this["dtulinkmode1"]));
            }
            set {
                this["dtulinkmode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int dtulinkmode1_Save {
            get {
                return ((int)(this["dtulinkmode1_Save"]));
            }
            set {
                this["dtulinkmode1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int dtulinkmode2 {
            get {
                return ((int)(this["dtulinkmode2"]));
            }
            set {
                this["dtulinkmode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int dtulinkmode3 {
            get {
                return ((int)(this["dtulinkmode3"]));
            }
            set {
                this["dtulinkmode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int dtulinkmode4 {
            get {
                return ((int)(this["dtulinkmode4"]));
            }
            set {
                this["dtulinkmode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string gw_460_Save {
            get {
                return ((string)(this["gw_460_Save"]));
            }
            set {
                this["gw_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int hDataType_460UDP_Save {
            get {
                return ((int)(this["hDataType_460UDP_Save"]));
            }
            set {
                this["hDataType_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int hDataType_460_Save {
            get {
                return ((int)(this["hDataType_460_Save"]));
            }
            set {
                this["hDataType_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string heart1_Save {
            get {
                return ((string)(this["heart1_Save"]));
            }
            set {
                this["heart1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string heartData_460_Save {
            get {
                return ((string)(this["heartData_460_Save"]));
            }
            set {
                this["heartData_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int heartEn_460_Save {
            get {
                return ((int)(this["heartEn_460_Save"]));
            }
            set {
                this["heartEn_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string heartMode1 {
            get {
                return ((string)(this["heartMode1"]));
            }
            set {
                this["heartMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string heartMode2 {
            get {
                return ((string)(this["heartMode2"]));
            }
            set {
                this["heartMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string heartMode3 {
            get {
                return ((string)(this["heartMode3"]));
            }
            set {
                this["heartMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string heartMode4 {
            get {
                return ((string)(this["heartMode4"]));
            }
            set {
                this["heartMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string heartTime_460_Save {
            get {
                return ((string)(this["heartTime_460_Save"]));
            }
            set {
                this["heartTime_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool heartformat1_Save {
            get {
                return ((bool)(this["heartformat1_Save"]));
            }
            set {
                this["heartformat1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool heartformatMode1 {
            get {
                return ((bool)(this["heartformatMode1"]));
            }
            set {
                this["heartformatMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool heartformatMode2 {
            get {
                return ((bool)(this["heartformatMode2"]));
            }
            set {
                this["heartformatMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool heartformatMode3 {
            get {
                return ((bool)(this["heartformatMode3"]));
            }
            set {
                this["heartformatMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool heartformatMode4 {
            get {
                return ((bool)(this["heartformatMode4"]));
            }
            set {
                this["heartformatMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string hearttime1_Save {
            get {
                return ((string)(this["hearttime1_Save"]));
            }
            set {
                this["hearttime1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string hearttimeMode1 {
            get {
                return ((string)(this["hearttimeMode1"]));
            }
            set {
                this["hearttimeMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string hearttimeMode2 {
            get {
                return ((string)(this["hearttimeMode2"]));
            }
            set {
                this["hearttimeMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string hearttimeMode3 {
            get {
                return ((string)(this["hearttimeMode3"]));
            }
            set {
                this["hearttimeMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string hearttimeMode4 {
            get {
                return ((string)(this["hearttimeMode4"]));
            }
            set {
                this["hearttimeMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string httpHead_460UDP_Save {
            get {
                return ((string)(this["httpHead_460UDP_Save"]));
            }
            set {
                this["httpHead_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string httpHead_460_Save {
            get {
                return ((string)(this["httpHead_460_Save"]));
            }
            set {
                this["httpHead_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int isReturnHead_460UDP_Save {
            get {
                return ((int)(this["isReturnHead_460UDP_Save"]));
            }
            set {
                this["isReturnHead_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int isReturnHead_460_Save {
            get {
                return ((int)(this["isReturnHead_460_Save"]));
            }
            set {
                this["isReturnHead_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string jsonInterval_Save {
            get {
                return ((string)(this["jsonInterval_Save"]));
            }
            set {
                this["jsonInterval_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int jsonLocationEn_Save {
            get {
                return ((int)(this["jsonLocationEn_Save"]));
            }
            set {
                this["jsonLocationEn_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int jsonLocationFormat_Save {
            get {
                return ((int)(this["jsonLocationFormat_Save"]));
            }
            set {
                this["jsonLocationFormat_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string jsonLocationKey1_Save {
            get {
                return ((string)(this["jsonLocationKey1_Save"]));
            }
            set {
                this["jsonLocationKey1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string jsonLocationKey2_Save {
            get {
                return ((string)(this["jsonLocationKey2_Save"]));
            }
            set {
                this["jsonLocationKey2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int jsonPacketFormat_Save {
            get {
                return ((int)(this["jsonPacketFormat_Save"]));
            }
            set {
                this["jsonPacketFormat_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int jsonPollEn_Save {
            get {
                return ((int)(this["jsonPollEn_Save"]));
            }
            set {
                this["jsonPollEn_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int jsonSpeedEn_Save {
            get {
                return ((int)(this["jsonSpeedEn_Save"]));
            }
            set {
                this["jsonSpeedEn_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int jsonSpeedFormat_Save {
            get {
                return ((int)(this["jsonSpeedFormat_Save"]));
            }
            set {
                this["jsonSpeedFormat_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string jsonSpeedKey_Save {
            get {
                return ((string)(this["jsonSpeedKey_Save"]));
            }
            set {
                this["jsonSpeedKey_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int jsonTimeEn_Save {
            get {
                return ((int)(this["jsonTimeEn_Save"]));
            }
            set {
                this["jsonTimeEn_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int jsonTimeFormat_Save {
            get {
                return ((int)(this["jsonTimeFormat_Save"]));
            }
            set {
                this["jsonTimeFormat_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string jsonTimeKey_Save {
            get {
                return ((string)(this["jsonTimeKey_Save"]));
            }
            set {
                this["jsonTimeKey_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int keepServerAlive_460_Save {
            get {
                return ((int)(this["keepServerAlive_460_Save"]));
            }
            set {
                this["keepServerAlive_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int l10_443_Save {
            get {
                return ((int)(this["l10_443_Save"]));
            }
            set {
                this["l10_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int l1_443_Save {
            get {
                return ((int)(this["l1_443_Save"]));
            }
            set {
                this["l1_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int l2_443_Save {
            get {
                return ((int)(this["l2_443_Save"]));
            }
            set {
                this["l2_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int l3_443_Save {
            get {
                return ((int)(this["l3_443_Save"]));
            }
            set {
                this["l3_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int l4_443_Save {
            get {
                return ((int)(this["l4_443_Save"]));
            }
            set {
                this["l4_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int l5_443_Save {
            get {
                return ((int)(this["l5_443_Save"]));
            }
            set {
                this["l5_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int l6_443_Save {
            get {
                return ((int)(this["l6_443_Save"]));
            }
            set {
                this["l6_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int l7_443_Save {
            get {
                return ((int)(this["l7_443_Save"]));
            }
            set {
                this["l7_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int l8_443_Save {
            get {
                return ((int)(this["l8_443_Save"]));
            }
            set {
                this["l8_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int l9_443_Save {
            get {
                return ((int)(this["l9_443_Save"]));
            }
            set {
                this["l9_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lClientPort_460_Save {
            get {
                return ((string)(this["lClientPort_460_Save"]));
            }
            set {
                this["lClientPort_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lCloudPort_460_Save {
            get {
                return ((string)(this["lCloudPort_460_Save"]));
            }
            set {
                this["lCloudPort_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lDoublePort1_460_Save {
            get {
                return ((string)(this["lDoublePort1_460_Save"]));
            }
            set {
                this["lDoublePort1_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lDoublePort2_460_Save {
            get {
                return ((string)(this["lDoublePort2_460_Save"]));
            }
            set {
                this["lDoublePort2_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lHttpPort_460_Save {
            get {
                return ((string)(this["lHttpPort_460_Save"]));
            }
            set {
                this["lHttpPort_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lIp_460_Save {
            get {
                return ((string)(this["lIp_460_Save"]));
            }
            set {
                this["lIp_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lServerPort_460_Save {
            get {
                return ((string)(this["lServerPort_460_Save"]));
            }
            set {
                this["lServerPort_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int linkMode_460UDP_Save {
            get {
                return ((int)(this["linkMode_460UDP_Save"]));
            }
            set {
                this["linkMode_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int linkMode_460_Save {
            get {
                return ((int)(this["linkMode_460_Save"]));
            }
            set {
                this["linkMode_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string macMulCast_460UDP_Save {
            get {
                return ((string)(this["macMulCast_460UDP_Save"]));
            }
            set {
                this["macMulCast_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string macMulCast_460_Save {
            get {
                return ((string)(this["macMulCast_460_Save"]));
            }
            set {
                this["macMulCast_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string mac_460_Save {
            get {
                return ((string)(this["mac_460_Save"]));
            }
            set {
                this["mac_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int method_460UDP_Save {
            get {
                return ((int)(this["method_460UDP_Save"]));
            }
            set {
                this["method_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int method_460_Save {
            get {
                return ((int)(this["method_460_Save"]));
            }
            set {
                this["method_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string modbus_addr_443_Save {
            get {
                return ((string)(this["modbus_addr_443_Save"]));
            }
            set {
                this["modbus_addr_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string mqttpassword1_Save {
            get {
                return ((string)(this["mqttpassword1_Save"]));
            }
            set {
                this["mqttpassword1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string mqttpasswordMode1 {
            get {
                return ((string)(this["mqttpasswordMode1"]));
            }
            set {
                this["mqttpasswordMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string mqttpasswordMode2 {
            get {
                return ((string)(this["mqttpasswordMode2"]));
            }
            set {
                this["mqttpasswordMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string mqttpasswordMode3 {
            get {
                return ((string)(this["mqttpasswordMode3"]));
            }
            set {
                this["mqttpasswordMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string mqttpasswordMode4 {
            get {
                return ((string)(this["mqttpasswordMode4"]));
            }
            set {
                this["mqttpasswordMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string mqttpassword_751_Save {
            get {
                return ((string)(this["mqttpassword_751_Save"]));
            }
            set {
                this["mqttpassword_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string mqttuserid1_Save {
            get {
                return ((string)(this["mqttuserid1_Save"]));
            }
            set {
                this["mqttuserid1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string mqttuseridMode1 {
            get {
                return ((string)(this["mqttuseridMode1"]));
            }
            set {
                this["mqttuseridMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string mqttuseridMode2 {
            get {
                return ((string)(this["mqttuseridMode2"]));
            }
            set {
                this["mqttuseridMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string mqttuseridMode3 {
            get {
                return ((string)(this["mqttuseridMode3"]));
            }
            set {
                this["mqttuseridMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string mqttuseridMode4 {
            get {
                return ((string)(this["mqttuseridMode4"]));
            }
            set {
                this["mqttuseridMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string mqttuserid_751_Save {
            get {
                return ((string)(this["mqttuserid_751_Save"]));
            }
            set {
                this["mqttuserid_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int n10_443_Save {
            get {
                return ((int)(this["n10_443_Save"]));
            }
            set {
                this["n10_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int n1_443_Save {
            get {
                return ((int)(this["n1_443_Save"]));
            }
            set {
                this["n1_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int n2_443_Save {
            get {
                return ((int)(this["n2_443_Save"]));
            }
            set {
                this["n2_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int n3_443_Save {
            get {
                return ((int)(this["n3_443_Save"]));
            }
            set {
                this["n3_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int n4_443_Save {
            get {
                return ((int)(this["n4_443_Save"]));
            }
            set {
                this["n4_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int n5_443_Save {
            get {
                return ((int)(this["n5_443_Save"]));
            }
            set {
                this["n5_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int n6_443_Save {
            get {
                return ((int)(this["n6_443_Save"]));
            }
            set {
                this["n6_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int n7_443_Save {
            get {
                return ((int)(this["n7_443_Save"]));
            }
            set {
                this["n7_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int n8_443_Save {
            get {
                return ((int)(this["n8_443_Save"]));
            }
            set {
                this["n8_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int n9_443_Save {
            get {
                return ((int)(this["n9_443_Save"]));
            }
            set {
                this["n9_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int netState_460_Save {
            get {
                return ((int)(this["netState_460_Save"]));
            }
            set {
                this["netState_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int omboBox_DTUID_modeMode {
            get {
                return ((int)(this["omboBox_DTUID_modeMode"]));
            }
            set {
                this["omboBox_DTUID_modeMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int output_status_443_Save {
            get {
                return ((int)(this["output_status_443_Save"]));
            }
            set {
                this["output_status_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string packetLen_362_Save {
            get {
                return ((string)(this["packetLen_362_Save"]));
            }
            set {
                this["packetLen_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string packetTime_362_Save {
            get {
                return ((string)(this["packetTime_362_Save"]));
            }
            set {
                this["packetTime_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int parity2_460_Save {
            get {
                return ((int)(this["parity2_460_Save"]));
            }
            set {
                this["parity2_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int parity3_460_Save {
            get {
                return ((int)(this["parity3_460_Save"]));
            }
            set {
                this["parity3_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int parity_460_Save {
            get {
                return ((int)(this["parity_460_Save"]));
            }
            set {
                this["parity_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int pollEn_460_Save {
            get {
                return ((int)(this["pollEn_460_Save"]));
            }
            set {
                this["pollEn_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string pollTime_460_Save {
            get {
                return ((string)(this["pollTime_460_Save"]));
            }
            set {
                this["pollTime_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string porttime_460_Save {
            get {
                return ((string)(this["porttime_460_Save"]));
            }
            set {
                this["porttime_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string pub1_Save {
            get {
                return ((string)(this["pub1_Save"]));
            }
            set {
                this["pub1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int pubSwitch1_362_Save {
            get {
                return ((int)(this["pubSwitch1_362_Save"]));
            }
            set {
                this["pubSwitch1_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int pubSwitch2_362_Save {
            get {
                return ((int)(this["pubSwitch2_362_Save"]));
            }
            set {
                this["pubSwitch2_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int pubSwitch3_362_Save {
            get {
                return ((int)(this["pubSwitch3_362_Save"]));
            }
            set {
                this["pubSwitch3_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int pubSwitch4_362_Save {
            get {
                return ((int)(this["pubSwitch4_362_Save"]));
            }
            set {
                this["pubSwitch4_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string pubqos1_Save {
            get {
                return ((string)(this["pubqos1_Save"]));
            }
            set {
                this["pubqos1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string pubtxt1_751_Save {
            get {
                return ((string)(this["pubtxt1_751_Save"]));
            }
            set {
                this["pubtxt1_751_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string pubtxtMode1 {
            get {
                return ((string)(this["pubtxtMode1"]));
            }
            set {
                this["pubtxtMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string pubtxtMode2 {
            get {
                return ((string)(this["pubtxtMode2"]));
            }
            set {
                this["pubtxtMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string pubtxtMode3 {
            get {
                return ((string)(this["pubtxtMode3"]));
            }
            set {
                this["pubtxtMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string pubtxtMode4 {
            get {
                return ((string)(this["pubtxtMode4"]));
            }
            set {
                this["pubtxtMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rClientAnalyseIp_460_Save {
            get {
                return ((string)(this["rClientAnalyseIp_460_Save"]));
            }
            set {
                this["rClientAnalyseIp_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rClientPort_460_Save {
            get {
                return ((string)(this["rClientPort_460_Save"]));
            }
            set {
                this["rClientPort_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rClientTargetIp_460_Save {
            get {
                return ((string)(this["rClientTargetIp_460_Save"]));
            }
            set {
                this["rClientTargetIp_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int rDataType_460UDP_Save {
            get {
                return ((int)(this["rDataType_460UDP_Save"]));
            }
            set {
                this["rDataType_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int rDataType_460_Save {
            get {
                return ((int)(this["rDataType_460_Save"]));
            }
            set {
                this["rDataType_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rDoubleAnalyseIp1_460_Save {
            get {
                return ((string)(this["rDoubleAnalyseIp1_460_Save"]));
            }
            set {
                this["rDoubleAnalyseIp1_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rDoubleAnalyseIp2_460_Save {
            get {
                return ((string)(this["rDoubleAnalyseIp2_460_Save"]));
            }
            set {
                this["rDoubleAnalyseIp2_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rDoublePort1_460_Save {
            get {
                return ((string)(this["rDoublePort1_460_Save"]));
            }
            set {
                this["rDoublePort1_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rDoublePort2_460_Save {
            get {
                return ((string)(this["rDoublePort2_460_Save"]));
            }
            set {
                this["rDoublePort2_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rDoubleTarget2_460_Save {
            get {
                return ((string)(this["rDoubleTarget2_460_Save"]));
            }
            set {
                this["rDoubleTarget2_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rDoubleTargetIP1_460_Save {
            get {
                return ((string)(this["rDoubleTargetIP1_460_Save"]));
            }
            set {
                this["rDoubleTargetIP1_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rHttpPath_460UDP_Save {
            get {
                return ((string)(this["rHttpPath_460UDP_Save"]));
            }
            set {
                this["rHttpPath_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rHttpPath_460_Save {
            get {
                return ((string)(this["rHttpPath_460_Save"]));
            }
            set {
                this["rHttpPath_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rHttpPort_460_Save {
            get {
                return ((string)(this["rHttpPort_460_Save"]));
            }
            set {
                this["rHttpPort_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rHttpTargetAnalyseIp_460_Save {
            get {
                return ((string)(this["rHttpTargetAnalyseIp_460_Save"]));
            }
            set {
                this["rHttpTargetAnalyseIp_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rHttpTarget_460_Save {
            get {
                return ((string)(this["rHttpTarget_460_Save"]));
            }
            set {
                this["rHttpTarget_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string regisData_460_Save {
            get {
                return ((string)(this["regisData_460_Save"]));
            }
            set {
                this["regisData_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int regisEn_460_Save {
            get {
                return ((int)(this["regisEn_460_Save"]));
            }
            set {
                this["regisEn_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int regisLocation_460_Save {
            get {
                return ((int)(this["regisLocation_460_Save"]));
            }
            set {
                this["regisLocation_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int registcontent1 {
            get {
                return ((int)(this["registcontent1"]));
            }
            set {
                this["registcontent1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int registcontent1_Save {
            get {
                return ((int)(this["registcontent1_Save"]));
            }
            set {
                this["registcontent1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int registcontent2 {
            get {
                return ((int)(this["registcontent2"]));
            }
            set {
                this["registcontent2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int registcontent3 {
            get {
                return ((int)(this["registcontent3"]));
            }
            set {
                this["registcontent3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int registcontent4 {
            get {
                return ((int)(this["registcontent4"]));
            }
            set {
                this["registcontent4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string registdata1_Save {
            get {
                return ((string)(this["registdata1_Save"]));
            }
            set {
                this["registdata1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string registdataMode1 {
            get {
                return ((string)(this["registdataMode1"]));
            }
            set {
                this["registdataMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string registdataMode2 {
            get {
                return ((string)(this["registdataMode2"]));
            }
            set {
                this["registdataMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string registdataMode3 {
            get {
                return ((string)(this["registdataMode3"]));
            }
            set {
                this["registdataMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string registdataMode4 {
            get {
                return ((string)(this["registdataMode4"]));
            }
            set {
                this["registdataMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool registformat1_Save {
            get {
                return ((bool)(this["registformat1_Save"]));
            }
            set {
                this["registformat1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool registformatMode1 {
            get {
                return ((bool)(this["registformatMode1"]));
            }
            set {
                this["registformatMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool registformatMode2 {
            get {
                return ((bool)(this["registformatMode2"]));
            }
            set {
                this["registformatMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool registformatMode3 {
            get {
                return ((bool)(this["registformatMode3"]));
            }
            set {
                this["registformatMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool registformatMode4 {
            get {
                return ((bool)(this["registformatMode4"]));
            }
            set {
                this["registformatMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int registmode1_Save {
            get {
                return ((int)(this["registmode1_Save"]));
            }
            set {
                this["registmode1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int registmodeMode1 {
            get {
                return ((int)(this["registmodeMode1"]));
            }
            set {
                this["registmodeMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int registmodeMode2 {
            get {
                return ((int)(this["registmodeMode2"]));
            }
            set {
                this["registmodeMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int registmodeMode3 {
            get {
                return ((int)(this["registmodeMode3"]));
            }
            set {
                this["registmodeMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int registmodeMode4 {
            get {
                return ((int)(this["registmodeMode4"]));
            }
            set {
                this["registmodeMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string relinkTime_460_Save {
            get {
                return ((string)(this["relinkTime_460_Save"]));
            }
            set {
                this["relinkTime_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int restartLogState_460_Save {
            get {
                return ((int)(this["restartLogState_460_Save"]));
            }
            set {
                this["restartLogState_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string resttime_460UDP_Save {
            get {
                return ((string)(this["resttime_460UDP_Save"]));
            }
            set {
                this["resttime_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string resttime_460_Save {
            get {
                return ((string)(this["resttime_460_Save"]));
            }
            set {
                this["resttime_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int rs485_baud_443_Save {
            get {
                return ((int)(this["rs485_baud_443_Save"]));
            }
            set {
                this["rs485_baud_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int rs485_data_443_Save {
            get {
                return ((int)(this["rs485_data_443_Save"]));
            }
            set {
                this["rs485_data_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int rs485_mode_443_Save {
            get {
                return ((int)(this["rs485_mode_443_Save"]));
            }
            set {
                this["rs485_mode_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int rs485_parity_443_Save {
            get {
                return ((int)(this["rs485_parity_443_Save"]));
            }
            set {
                this["rs485_parity_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int rs485_stop_443_Save {
            get {
                return ((int)(this["rs485_stop_443_Save"]));
            }
            set {
                this["rs485_stop_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int s10_443_Save {
            get {
                return ((int)(this["s10_443_Save"]));
            }
            set {
                this["s10_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int s1_443_Save {
            get {
                return ((int)(this["s1_443_Save"]));
            }
            set {
                this["s1_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int s2_443_Save {
            get {
                return ((int)(this["s2_443_Save"]));
            }
            set {
                this["s2_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int s3_443_Save {
            get {
                return ((int)(this["s3_443_Save"]));
            }
            set {
                this["s3_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int s4_443_Save {
            get {
                return ((int)(this["s4_443_Save"]));
            }
            set {
                this["s4_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int s5_443_Save {
            get {
                return ((int)(this["s5_443_Save"]));
            }
            set {
                this["s5_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int s6_443_Save {
            get {
                return ((int)(this["s6_443_Save"]));
            }
            set {
                this["s6_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int s7_443_Save {
            get {
                return ((int)(this["s7_443_Save"]));
            }
            set {
                this["s7_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int s8_443_Save {
            get {
                return ((int)(this["s8_443_Save"]));
            }
            set {
                this["s8_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int s9_443_Save {
            get {
                return ((int)(this["s9_443_Save"]));
            }
            set {
                this["s9_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int secondPubSwitch1_362_Save {
            get {
                return ((int)(this["secondPubSwitch1_362_Save"]));
            }
            set {
                this["secondPubSwitch1_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int secondPubSwitch2_362_Save {
            get {
                return ((int)(this["secondPubSwitch2_362_Save"]));
            }
            set {
                this["secondPubSwitch2_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int secondPubSwitch3_362_Save {
            get {
                return ((int)(this["secondPubSwitch3_362_Save"]));
            }
            set {
                this["secondPubSwitch3_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int secondPubSwitch4_362_Save {
            get {
                return ((int)(this["secondPubSwitch4_362_Save"]));
            }
            set {
                this["secondPubSwitch4_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string secondePubTopic1_362_Save {
            get {
                return ((string)(this["secondePubTopic1_362_Save"]));
            }
            set {
                this["secondePubTopic1_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string secondePubTopic2_362_Save {
            get {
                return ((string)(this["secondePubTopic2_362_Save"]));
            }
            set {
                this["secondePubTopic2_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string secondePubTopic3_362_Save {
            get {
                return ((string)(this["secondePubTopic3_362_Save"]));
            }
            set {
                this["secondePubTopic3_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string secondePubTopic4_362_Save {
            get {
                return ((string)(this["secondePubTopic4_362_Save"]));
            }
            set {
                this["secondePubTopic4_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int sendMode_460_Save {
            get {
                return ((int)(this["sendMode_460_Save"]));
            }
            set {
                this["sendMode_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sendTopic1Split1_362_Save {
            get {
                return ((string)(this["sendTopic1Split1_362_Save"]));
            }
            set {
                this["sendTopic1Split1_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sendTopic1Split2_362_Save {
            get {
                return ((string)(this["sendTopic1Split2_362_Save"]));
            }
            set {
                this["sendTopic1Split2_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sendTopic1Split3_362_Save {
            get {
                return ((string)(this["sendTopic1Split3_362_Save"]));
            }
            set {
                this["sendTopic1Split3_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sendTopic1Split4_362_Save {
            get {
                return ((string)(this["sendTopic1Split4_362_Save"]));
            }
            set {
                this["sendTopic1Split4_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int sendTopic2En1_362_Save {
            get {
                return ((int)(this["sendTopic2En1_362_Save"]));
            }
            set {
                this["sendTopic2En1_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int sendTopic2En2_362_Save {
            get {
                return ((int)(this["sendTopic2En2_362_Save"]));
            }
            set {
                this["sendTopic2En2_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int sendTopic2En3_362_Save {
            get {
                return ((int)(this["sendTopic2En3_362_Save"]));
            }
            set {
                this["sendTopic2En3_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int sendTopic2En4_362_Save {
            get {
                return ((int)(this["sendTopic2En4_362_Save"]));
            }
            set {
                this["sendTopic2En4_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sendTopic2Split1_362_Save {
            get {
                return ((string)(this["sendTopic2Split1_362_Save"]));
            }
            set {
                this["sendTopic2Split1_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sendTopic2Split2_362_Save {
            get {
                return ((string)(this["sendTopic2Split2_362_Save"]));
            }
            set {
                this["sendTopic2Split2_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sendTopic2Split3_362_Save {
            get {
                return ((string)(this["sendTopic2Split3_362_Save"]));
            }
            set {
                this["sendTopic2Split3_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sendTopic2Split4_362_Save {
            get {
                return ((string)(this["sendTopic2Split4_362_Save"]));
            }
            set {
                this["sendTopic2Split4_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int sendTopicEn1_362_Save {
            get {
                return ((int)(this["sendTopicEn1_362_Save"]));
            }
            set {
                this["sendTopicEn1_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int sendTopicEn2_362_Save {
            get {
                return ((int)(this["sendTopicEn2_362_Save"]));
            }
            set {
                this["sendTopicEn2_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int sendTopicEn3_362_Save {
            get {
                return ((int)(this["sendTopicEn3_362_Save"]));
            }
            set {
                this["sendTopicEn3_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int sendTopicEn4_362_Save {
            get {
                return ((int)(this["sendTopicEn4_362_Save"]));
            }
            set {
                this["sendTopicEn4_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int startState_460_Save {
            get {
                return ((int)(this["startState_460_Save"]));
            }
            set {
                this["startState_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int stopBit2_460_Save {
            get {
                return ((int)(this["stopBit2_460_Save"]));
            }
            set {
                this["stopBit2_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int stopBit3_460_Save {
            get {
                return ((int)(this["stopBit3_460_Save"]));
            }
            set {
                this["stopBit3_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int stopBit_460_Save {
            get {
                return ((int)(this["stopBit_460_Save"]));
            }
            set {
                this["stopBit_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool str10En_460_Save {
            get {
                return ((bool)(this["str10En_460_Save"]));
            }
            set {
                this["str10En_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str10_460_Save {
            get {
                return ((string)(this["str10_460_Save"]));
            }
            set {
                this["str10_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str10_Save {
            get {
                return ((string)(this["str10_Save"]));
            }
            set {
                this["str10_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool str1En_460_Save {
            get {
                return ((bool)(this["str1En_460_Save"]));
            }
            set {
                this["str1En_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str1_460_Save {
            get {
                return ((string)(this["str1_460_Save"]));
            }
            set {
                this["str1_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str1_Save {
            get {
                return ((string)(this["str1_Save"]));
            }
            set {
                this["str1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool str2En_460_Save {
            get {
                return ((bool)(this["str2En_460_Save"]));
            }
            set {
                this["str2En_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str2_460_Save {
            get {
                return ((string)(this["str2_460_Save"]));
            }
            set {
                this["str2_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str2_Save {
            get {
                return ((string)(this["str2_Save"]));
            }
            set {
                this["str2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool str3En_460_Save {
            get {
                return ((bool)(this["str3En_460_Save"]));
            }
            set {
                this["str3En_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str3_460_Save {
            get {
                return ((string)(this["str3_460_Save"]));
            }
            set {
                this["str3_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str3_Save {
            get {
                return ((string)(this["str3_Save"]));
            }
            set {
                this["str3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool str4En_460_Save {
            get {
                return ((bool)(this["str4En_460_Save"]));
            }
            set {
                this["str4En_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str4_460_Save {
            get {
                return ((string)(this["str4_460_Save"]));
            }
            set {
                this["str4_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str4_Save {
            get {
                return ((string)(this["str4_Save"]));
            }
            set {
                this["str4_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool str5En_460_Save {
            get {
                return ((bool)(this["str5En_460_Save"]));
            }
            set {
                this["str5En_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str5_460_Save {
            get {
                return ((string)(this["str5_460_Save"]));
            }
            set {
                this["str5_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str5_Save {
            get {
                return ((string)(this["str5_Save"]));
            }
            set {
                this["str5_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool str6En_460_Save {
            get {
                return ((bool)(this["str6En_460_Save"]));
            }
            set {
                this["str6En_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str6_460_Save {
            get {
                return ((string)(this["str6_460_Save"]));
            }
            set {
                this["str6_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str6_Save {
            get {
                return ((string)(this["str6_Save"]));
            }
            set {
                this["str6_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool str7En_460_Save {
            get {
                return ((bool)(this["str7En_460_Save"]));
            }
            set {
                this["str7En_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str7_460_Save {
            get {
                return ((string)(this["str7_460_Save"]));
            }
            set {
                this["str7_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str7_Save {
            get {
                return ((string)(this["str7_Save"]));
            }
            set {
                this["str7_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool str8En_460_Save {
            get {
                return ((bool)(this["str8En_460_Save"]));
            }
            set {
                this["str8En_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str8_460_Save {
            get {
                return ((string)(this["str8_460_Save"]));
            }
            set {
                this["str8_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str8_Save {
            get {
                return ((string)(this["str8_Save"]));
            }
            set {
                this["str8_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool str9En_460_Save {
            get {
                return ((bool)(this["str9En_460_Save"]));
            }
            set {
                this["str9En_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str9_460_Save {
            get {
                return ((string)(this["str9_460_Save"]));
            }
            set {
                this["str9_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string str9_Save {
            get {
                return ((string)(this["str9_Save"]));
            }
            set {
                this["str9_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strMode1 {
            get {
                return ((string)(this["strMode1"]));
            }
            set {
                this["strMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strMode10 {
            get {
                return ((string)(this["strMode10"]));
            }
            set {
                this["strMode10"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strMode2 {
            get {
                return ((string)(this["strMode2"]));
            }
            set {
                this["strMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strMode3 {
            get {
                return ((string)(this["strMode3"]));
            }
            set {
                this["strMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strMode4 {
            get {
                return ((string)(this["strMode4"]));
            }
            set {
                this["strMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strMode5 {
            get {
                return ((string)(this["strMode5"]));
            }
            set {
                this["strMode5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strMode6 {
            get {
                return ((string)(this["strMode6"]));
            }
            set {
                this["strMode6"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strMode7 {
            get {
                return ((string)(this["strMode7"]));
            }
            set {
                this["strMode7"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strMode8 {
            get {
                return ((string)(this["strMode8"]));
            }
            set {
                this["strMode8"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strMode9 {
            get {
                return ((string)(this["strMode9"]));
            }
            set {
                this["strMode9"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int subSwitch1_362_Save {
            get {
                return ((int)(this["subSwitch1_362_Save"]));
            }
            set {
                this["subSwitch1_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int subSwitch2_362_Save {
            get {
                return ((int)(this["subSwitch2_362_Save"]));
            }
            set {
                this["subSwitch2_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int subSwitch3_362_Save {
            get {
                return ((int)(this["subSwitch3_362_Save"]));
            }
            set {
                this["subSwitch3_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int subSwitch4_362_Save {
            get {
                return ((int)(this["subSwitch4_362_Save"]));
            }
            set {
                this["subSwitch4_362_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sub_460_Save {
            get {
                return ((string)(this["sub_460_Save"]));
            }
            set {
                this["sub_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string targetip1_Save {
            get {
                return ((string)(this["targetip1_Save"]));
            }
            set {
                this["targetip1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string targetipMode1 {
            get {
                return ((string)(this["targetipMode1"]));
            }
            set {
                this["targetipMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string targetipMode2 {
            get {
                return ((string)(this["targetipMode2"]));
            }
            set {
                this["targetipMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string targetipMode3 {
            get {
                return ((string)(this["targetipMode3"]));
            }
            set {
                this["targetipMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string targetipMode4 {
            get {
                return ((string)(this["targetipMode4"]));
            }
            set {
                this["targetipMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string targetport1 {
            get {
                return ((string)(this["targetport1"]));
            }
            set {
                this["targetport1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string targetport1_Save {
            get {
                return ((string)(this["targetport1_Save"]));
            }
            set {
                this["targetport1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string targetport2 {
            get {
                return ((string)(this["targetport2"]));
            }
            set {
                this["targetport2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string targetport3 {
            get {
                return ((string)(this["targetport3"]));
            }
            set {
                this["targetport3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string targetport4 {
            get {
                return ((string)(this["targetport4"]));
            }
            set {
                this["targetport4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int tcpModbusEn_460_Save {
            get {
                return ((int)(this["tcpModbusEn_460_Save"]));
            }
            set {
                this["tcpModbusEn_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox101_443_Save {
            get {
                return ((string)(this["textBox101_443_Save"]));
            }
            set {
                this["textBox101_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox10_443_Save {
            get {
                return ((string)(this["textBox10_443_Save"]));
            }
            set {
                this["textBox10_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox11_443_Save {
            get {
                return ((string)(this["textBox11_443_Save"]));
            }
            set {
                this["textBox11_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox123_443_Save {
            get {
                return ((string)(this["textBox123_443_Save"]));
            }
            set {
                this["textBox123_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox124_443_Save {
            get {
                return ((string)(this["textBox124_443_Save"]));
            }
            set {
                this["textBox124_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox12_443_Save {
            get {
                return ((string)(this["textBox12_443_Save"]));
            }
            set {
                this["textBox12_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox15_443_Save {
            get {
                return ((string)(this["textBox15_443_Save"]));
            }
            set {
                this["textBox15_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox16_443_Save {
            get {
                return ((string)(this["textBox16_443_Save"]));
            }
            set {
                this["textBox16_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox18_443_Save {
            get {
                return ((string)(this["textBox18_443_Save"]));
            }
            set {
                this["textBox18_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox19_443_Save {
            get {
                return ((string)(this["textBox19_443_Save"]));
            }
            set {
                this["textBox19_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox1_443_Save {
            get {
                return ((string)(this["textBox1_443_Save"]));
            }
            set {
                this["textBox1_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox20_443_Save {
            get {
                return ((string)(this["textBox20_443_Save"]));
            }
            set {
                this["textBox20_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox21_443_Save {
            get {
                return ((string)(this["textBox21_443_Save"]));
            }
            set {
                this["textBox21_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox22_443_Save {
            get {
                return ((string)(this["textBox22_443_Save"]));
            }
            set {
                this["textBox22_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox24_443_Save {
            get {
                return ((string)(this["textBox24_443_Save"]));
            }
            set {
                this["textBox24_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox25_443_Save {
            get {
                return ((string)(this["textBox25_443_Save"]));
            }
            set {
                this["textBox25_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox26_443_Save {
            get {
                return ((string)(this["textBox26_443_Save"]));
            }
            set {
                this["textBox26_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox27_443_Save {
            get {
                return ((string)(this["textBox27_443_Save"]));
            }
            set {
                this["textBox27_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox28_443_Save {
            get {
                return ((string)(this["textBox28_443_Save"]));
            }
            set {
                this["textBox28_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox29_443_Save {
            get {
                return ((string)(this["textBox29_443_Save"]));
            }
            set {
                this["textBox29_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox2_443_Save {
            get {
                return ((string)(this["textBox2_443_Save"]));
            }
            set {
                this["textBox2_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox30_443_Save {
            get {
                return ((string)(this["textBox30_443_Save"]));
            }
            set {
                this["textBox30_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox32_443_Save {
            get {
                return ((string)(this["textBox32_443_Save"]));
            }
            set {
                this["textBox32_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox33_443_Save {
            get {
                return ((string)(this["textBox33_443_Save"]));
            }
            set {
                this["textBox33_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox3_443_Save {
            get {
                return ((string)(this["textBox3_443_Save"]));
            }
            set {
                this["textBox3_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox45_443_Save {
            get {
                return ((string)(this["textBox45_443_Save"]));
            }
            set {
                this["textBox45_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox46_443_Save {
            get {
                return ((string)(this["textBox46_443_Save"]));
            }
            set {
                this["textBox46_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox47_443_Save {
            get {
                return ((string)(this["textBox47_443_Save"]));
            }
            set {
                this["textBox47_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox48_443_Save {
            get {
                return ((string)(this["textBox48_443_Save"]));
            }
            set {
                this["textBox48_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox49_443_Save {
            get {
                return ((string)(this["textBox49_443_Save"]));
            }
            set {
                this["textBox49_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox50_443_Save {
            get {
                return ((string)(this["textBox50_443_Save"]));
            }
            set {
                this["textBox50_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox51_443_Save {
            get {
                return ((string)(this["textBox51_443_Save"]));
            }
            set {
                this["textBox51_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox52_443_Save {
            get {
                return ((string)(this["textBox52_443_Save"]));
            }
            set {
                this["textBox52_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox53_443_Save {
            get {
                return ((string)(this["textBox53_443_Save"]));
            }
            set {
                this["textBox53_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox54_443_Save {
            get {
                return ((string)(this["textBox54_443_Save"]));
            }
            set {
                this["textBox54_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox55_443_Save {
            get {
                return ((string)(this["textBox55_443_Save"]));
            }
            set {
                this["textBox55_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox56_443_Save {
            get {
                return ((string)(this["textBox56_443_Save"]));
            }
            set {
                this["textBox56_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox57_443_Save {
            get {
                return ((string)(this["textBox57_443_Save"]));
            }
            set {
                this["textBox57_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox58_443_Save {
            get {
                return ((string)(this["textBox58_443_Save"]));
            }
            set {
                this["textBox58_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox59_443_Save {
            get {
                return ((string)(this["textBox59_443_Save"]));
            }
            set {
                this["textBox59_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox5_443_Save {
            get {
                return ((string)(this["textBox5_443_Save"]));
            }
            set {
                this["textBox5_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox60_443_Save {
            get {
                return ((string)(this["textBox60_443_Save"]));
            }
            set {
                this["textBox60_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox61_443_Save {
            get {
                return ((string)(this["textBox61_443_Save"]));
            }
            set {
                this["textBox61_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox62_443_Save {
            get {
                return ((string)(this["textBox62_443_Save"]));
            }
            set {
                this["textBox62_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox63_443_Save {
            get {
                return ((string)(this["textBox63_443_Save"]));
            }
            set {
                this["textBox63_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox64_443_Save {
            get {
                return ((string)(this["textBox64_443_Save"]));
            }
            set {
                this["textBox64_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox66_443_Save {
            get {
                return ((string)(this["textBox66_443_Save"]));
            }
            set {
                this["textBox66_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox68_443_Save {
            get {
                return ((string)(this["textBox68_443_Save"]));
            }
            set {
                this["textBox68_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox6_443_Save {
            get {
                return ((string)(this["textBox6_443_Save"]));
            }
            set {
                this["textBox6_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox7_443_Save {
            get {
                return ((string)(this["textBox7_443_Save"]));
            }
            set {
                this["textBox7_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox82_443_Save {
            get {
                return ((string)(this["textBox82_443_Save"]));
            }
            set {
                this["textBox82_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox85_443_Save {
            get {
                return ((string)(this["textBox85_443_Save"]));
            }
            set {
                this["textBox85_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox86_443_Save {
            get {
                return ((string)(this["textBox86_443_Save"]));
            }
            set {
                this["textBox86_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox88_443_Save {
            get {
                return ((string)(this["textBox88_443_Save"]));
            }
            set {
                this["textBox88_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox8_443_Save {
            get {
                return ((string)(this["textBox8_443_Save"]));
            }
            set {
                this["textBox8_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox91_443_Save {
            get {
                return ((string)(this["textBox91_443_Save"]));
            }
            set {
                this["textBox91_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox97_443_Save {
            get {
                return ((string)(this["textBox97_443_Save"]));
            }
            set {
                this["textBox97_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox99_443_Save {
            get {
                return ((string)(this["textBox99_443_Save"]));
            }
            set {
                this["textBox99_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox9_443_Save {
            get {
                return ((string)(this["textBox9_443_Save"]));
            }
            set {
                this["textBox9_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_ACKtimeInformation {
            get {
                return ((string)(this["textBox_ACKtimeInformation"]));
            }
            set {
                this["textBox_ACKtimeInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_Conditional_1_threshold_443_Save {
            get {
                return ((string)(this["textBox_Conditional_1_threshold_443_Save"]));
            }
            set {
                this["textBox_Conditional_1_threshold_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_Conditional_2_threshold_443_Save {
            get {
                return ((string)(this["textBox_Conditional_2_threshold_443_Save"]));
            }
            set {
                this["textBox_Conditional_2_threshold_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_Conditional_3_threshold_443_Save {
            get {
                return ((string)(this["textBox_Conditional_3_threshold_443_Save"]));
            }
            set {
                this["textBox_Conditional_3_threshold_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_Conditional_4_threshold_443_Save {
            get {
                return ((string)(this["textBox_Conditional_4_threshold_443_Save"]));
            }
            set {
                this["textBox_Conditional_4_threshold_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_Conditional_5_threshold_443_Save {
            get {
                return ((string)(this["textBox_Conditional_5_threshold_443_Save"]));
            }
            set {
                this["textBox_Conditional_5_threshold_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_Conditional_6_threshold_443_Save {
            get {
                return ((string)(this["textBox_Conditional_6_threshold_443_Save"]));
            }
            set {
                this["textBox_Conditional_6_threshold_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_Conditional_7_threshold_443_Save {
            get {
                return ((string)(this["textBox_Conditional_7_threshold_443_Save"]));
            }
            set {
                this["textBox_Conditional_7_threshold_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_Conditional_8_threshold_443_Save {
            get {
                return ((string)(this["textBox_Conditional_8_threshold_443_Save"]));
            }
            set {
                this["textBox_Conditional_8_threshold_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_DNSInformation {
            get {
                return ((string)(this["textBox_DNSInformation"]));
            }
            set {
                this["textBox_DNSInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_DNS_460UDP_Save {
            get {
                return ((string)(this["textBox_DNS_460UDP_Save"]));
            }
            set {
                this["textBox_DNS_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_DTUID_dataInformation {
            get {
                return ((string)(this["textBox_DTUID_dataInformation"]));
            }
            set {
                this["textBox_DTUID_dataInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_DTUID_data_460UDP_Save {
            get {
                return ((string)(this["textBox_DTUID_data_460UDP_Save"]));
            }
            set {
                this["textBox_DTUID_data_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_DsctimeInformation {
            get {
                return ((string)(this["textBox_DsctimeInformation"]));
            }
            set {
                this["textBox_DsctimeInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_Dsctime_460UDP_Save {
            get {
                return ((string)(this["textBox_Dsctime_460UDP_Save"]));
            }
            set {
                this["textBox_Dsctime_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_Dsctime_Save {
            get {
                return ((string)(this["textBox_Dsctime_Save"]));
            }
            set {
                this["textBox_Dsctime_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_MAC_460UDP_Save {
            get {
                return ((string)(this["textBox_MAC_460UDP_Save"]));
            }
            set {
                this["textBox_MAC_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_Sever_ip2_460UDP_Save {
            get {
                return ((string)(this["textBox_Sever_ip2_460UDP_Save"]));
            }
            set {
                this["textBox_Sever_ip2_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_Sever_ipInformation {
            get {
                return ((string)(this["textBox_Sever_ipInformation"]));
            }
            set {
                this["textBox_Sever_ipInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_Sever_ip_port2_460UDP_Save {
            get {
                return ((string)(this["textBox_Sever_ip_port2_460UDP_Save"]));
            }
            set {
                this["textBox_Sever_ip_port2_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_Sever_ip_portInformation {
            get {
                return ((string)(this["textBox_Sever_ip_portInformation"]));
            }
            set {
                this["textBox_Sever_ip_portInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_Sever_ip_port_460UDP_Save {
            get {
                return ((string)(this["textBox_Sever_ip_port_460UDP_Save"]));
            }
            set {
                this["textBox_Sever_ip_port_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_comsend_460_Save {
            get {
                return ((string)(this["textBox_comsend_460_Save"]));
            }
            set {
                this["textBox_comsend_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_devname2_443_Save {
            get {
                return ((string)(this["textBox_devname2_443_Save"]));
            }
            set {
                this["textBox_devname2_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_gateInformation {
            get {
                return ((string)(this["textBox_gateInformation"]));
            }
            set {
                this["textBox_gateInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_gate_460UDP_Save {
            get {
                return ((string)(this["textBox_gate_460UDP_Save"]));
            }
            set {
                this["textBox_gate_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_heart_dataInformation {
            get {
                return ((string)(this["textBox_heart_dataInformation"]));
            }
            set {
                this["textBox_heart_dataInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_heart_data_460UDP_Save {
            get {
                return ((string)(this["textBox_heart_data_460UDP_Save"]));
            }
            set {
                this["textBox_heart_data_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_heart_timeInformation {
            get {
                return ((string)(this["textBox_heart_timeInformation"]));
            }
            set {
                this["textBox_heart_timeInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_heart_time_460UDP_Save {
            get {
                return ((string)(this["textBox_heart_time_460UDP_Save"]));
            }
            set {
                this["textBox_heart_time_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_local_IPInformation {
            get {
                return ((string)(this["textBox_local_IPInformation"]));
            }
            set {
                this["textBox_local_IPInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_local_IP_460UDP_Save {
            get {
                return ((string)(this["textBox_local_IP_460UDP_Save"]));
            }
            set {
                this["textBox_local_IP_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_local_IP_port2_460UDP_Save {
            get {
                return ((string)(this["textBox_local_IP_port2_460UDP_Save"]));
            }
            set {
                this["textBox_local_IP_port2_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_local_IP_portInformation {
            get {
                return ((string)(this["textBox_local_IP_portInformation"]));
            }
            set {
                this["textBox_local_IP_portInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_maskInformation {
            get {
                return ((string)(this["textBox_maskInformation"]));
            }
            set {
                this["textBox_maskInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string textBox_mask_460UDP_Save {
            get {
                return ((string)(this["textBox_mask_460UDP_Save"]));
            }
            set {
                this["textBox_mask_460UDP_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string uartPacketTime_460_Save {
            get {
                return ((string)(this["uartPacketTime_460_Save"]));
            }
            set {
                this["uartPacketTime_460_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int wifimodeSave {
            get {
                return ((int)(this["wifimodeSave"]));
            }
            set {
                this["wifimodeSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string willmessage1_Save {
            get {
                return ((string)(this["willmessage1_Save"]));
            }
            set {
                this["willmessage1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string willmessageMode1 {
            get {
                return ((string)(this["willmessageMode1"]));
            }
            set {
                this["willmessageMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string willmessageMode2 {
            get {
                return ((string)(this["willmessageMode2"]));
            }
            set {
                this["willmessageMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string willmessageMode3 {
            get {
                return ((string)(this["willmessageMode3"]));
            }
            set {
                this["willmessageMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string willmessageMode4 {
            get {
                return ((string)(this["willmessageMode4"]));
            }
            set {
                this["willmessageMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string willqos1_Save {
            get {
                return ((string)(this["willqos1_Save"]));
            }
            set {
                this["willqos1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string willqosMode1 {
            get {
                return ((string)(this["willqosMode1"]));
            }
            set {
                this["willqosMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string willqosMode2 {
            get {
                return ((string)(this["willqosMode2"]));
            }
            set {
                this["willqosMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string willqosMode3 {
            get {
                return ((string)(this["willqosMode3"]));
            }
            set {
                this["willqosMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string willqosMode4 {
            get {
                return ((string)(this["willqosMode4"]));
            }
            set {
                this["willqosMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string willtopic1_Save {
            get {
                return ((string)(this["willtopic1_Save"]));
            }
            set {
                this["willtopic1_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string willtopicMode1 {
            get {
                return ((string)(this["willtopicMode1"]));
            }
            set {
                this["willtopicMode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string willtopicMode2 {
            get {
                return ((string)(this["willtopicMode2"]));
            }
            set {
                this["willtopicMode2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string willtopicMode3 {
            get {
                return ((string)(this["willtopicMode3"]));
            }
            set {
                this["willtopicMode3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string willtopicMode4 {
            get {
                return ((string)(this["willtopicMode4"]));
            }
            set {
                this["willtopicMode4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string work_mode_443_Save {
            get {
                return ((string)(this["work_mode_443_Save"]));
            }
            set {
                this["work_mode_443_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int workmode1_Save {
            get {
                return ((int)(this["workmode1_Save"]));
            }
            set {
                this["workmode1_Save"] = value;
            }
        }
    }
}
