namespace TALVEBEX.Properties {
    
    
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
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
    }
}
