/*
 * Holds the sockets, threads, control arrays and register constants of the Frm428_UDP partial
 * class. The read and write methods pass these constants to SendTrainCyclostyle as start
 * addresses. DIGITAL_INPUT through CURRENT also serve as base codes that the rule readers subtract
 * from an input code to get a list index. The Local and Remote condition arrays hold one control
 * per rule and are indexed by rule number minus one. They must be filled before any rule is read,
 * or ThisConditionIsLocal throws.
 */
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace TALVEBEX
{
    /// <summary>The fields and register constants Frm428_UDP shares with Frm428 (src/Frm428.cs).</summary>
    public partial class Frm428_UDP : NormalFromClass
    {
        private Socket socket;
        private Thread thdUdpListen;
        private Thread thdTrigger;
        private Mutex mutex = new Mutex();
        private EquipList_428 equipList;
        private EquipClass_428 equipTemp;
        private const int REG_NUM3 = 3;
        private const int REG_NUM4 = 4;
        private const int REG_NUM5 = 5;
        private const int REG_NUM6 = 6;
        private const int REG_NUM7 = 7;
        private const int REG_NUM8 = 8;
        System.Windows.Forms.TextBox[] timestampStr;
        System.Windows.Forms.TextBox[] reasonStr;
        public Thread MainThread = null;
        Thread relayThread;
        Thread uarRecvThread;
        Thread printThread;

        /// <summary>
        /// Rows 0 to 4 of these arrays belong to rules 1 to 5. The remote set has six arrays and
        /// ThisConditionIsLocal clears all six, but it clears only the first five of the local set
        /// and leaves LocalConditionDeviceAddressArry as it is.
        /// </summary>
        System.Windows.Forms.ComboBox[] RemoteConditionArry;
        System.Windows.Forms.ComboBox[] RemoteConditionInputArry;
        System.Windows.Forms.ComboBox[] RemoteConditionOutputArry;
        System.Windows.Forms.ComboBox[] RemoteConditionOutputActionArry;
        System.Windows.Forms.TextBox[] RemoteConditionThresholdArry;
        System.Windows.Forms.TextBox[] RemoteConditionDeviceAddressArry;
        System.Windows.Forms.ComboBox[] LocalConditionArry;
        System.Windows.Forms.ComboBox[] LocalConditionInputArry;
        System.Windows.Forms.ComboBox[] LocalConditionOutputArry;
        System.Windows.Forms.ComboBox[] LocalConditionOutputActionArry;
        System.Windows.Forms.TextBox[] LocalConditionThresholdArry;
        System.Windows.Forms.TextBox[] LocalConditionDeviceAddressArry;

        /// <summary>
        /// These are the standard Modbus function codes. The register reads wait for function 3,
        /// MB_READ_HOLD_REG, and the second-server enable write waits for function 16,
        /// MB_WRITE_MULTIPLE_REGS, although both are passed as literals.
        /// </summary>
        public const byte MB_READ_COILS = 0x01;
        public const byte MB_READ_DISCRETE = 0x02;
        public const byte MB_READ_HOLD_REG = 0x03;
        public const byte MB_READ_INPUT_REG = 0x04;

        public const byte MB_WRITE_SINGLE_COIL = 0x05;
        public const byte MB_WRITE_SINGLE_REG = 0x06;
        public const byte MB_WRITE_MULTIPLE_COILS = 0x0F;
        public const byte MB_WRITE_MULTIPLE_REGS = 0x10;

        public ComboBox[] ReportTypeArry;
        public ComboBox[] ReportStartAddressArry;
        public ComboBox[] ReportAddressLenArry;

        private Frm_AO_UDP frm_AO_udp;
        private Frm_750_UDP frm_750_udp;

        private Frm_Timer_UDP frm_Timer_udp;

        private const int MB_MAX_LENGTH = 1200;
        private const int MB_SCI_MAX_COUNT = 15;
        private const int MB_MAX_REPEAT_COUNT = 3;

        //modbus address
        private const int GLOBAL_PARA = (0x0350);
        /// <summary>
        /// Addresses below are spelled in a mix of decimal and hex, so compare values when looking
        /// for overlaps: DEVICE_NAME and DEV_NAME are both 4608, and TCPMODBUS_ADDR and TCPMODBUSEn
        /// are both 8704.
        /// </summary>
        private const int TIME_NORMAL = (272);
        private const int SOFTW_VERSION = (4864);
        private const int HARDW_VERSION = (4928);

        private const int DEVICE_NAME = (4608);

        /// <summary>
        /// DIGITAL_OUTPUT through CURRENT are 0x20 apart. The rule readers subtract one of them
        /// from an input code: with a key rule, 0x42 minus KEY gives index 2, and with a
        /// main-current rule, 0xC3 minus CURRENT gives 3. VOLTAGE also sizes the 128-byte buffers
        /// that the read methods copy reply data into.
        /// </summary>
        private const int DIGITAL_OUTPUT = (0);
        private const int DIGITAL_INPUT = (0x20);
        private const int KEY = (0x40);
        private const int PULSECOUNTER = (0x60);
        private const int VOLTAGE = (0x80);
        private const int TEMPERATURE = (0xA0);
        private const int CURRENT = (0xC0);


        private const int UART_CFG = 0x0300;
        private const int MASTER_SLAVE = 0x0310;
        private const int MODBUS_ADDR = 0x0320;
        private const int TCPMODBUS_ADDR = 8704;
        private const int WORK_MODE = 0x0330;

        private const int REBOOT_SETTING = (896);

        private const int APN_ADDRESS = (0x1000);            // 4096
        private const int APN_ACCOUNT = (4160);
        private const int APN_PASSWORD = (4224);
        private const int TCP_ADDRESS = (4352);
        /// <summary>
        /// get_mcu_socket_work_mode reads this one register and accepts it only when the high byte
        /// is 0 and the low byte is 5 or less.
        /// </summary>
        private const int UDP_en = (4496);
        private const int DEV_NAME = (4608);
        private const int TCP_PORT = (4480);


        private const int LoRa_Power = (0x3000);
        private const int LoRa_TxFrequency = (0x3010);
        private const int LoRa_RxFrequency = (0x3020);
        private const int LoRa_EncryptEnable = (0x3030);
        private const int LoRa_EncryptKey = (0x3040);
        private const int LoRa_TransAddress = (0x3060);
        private const int LoRa_WorkMode = (0x3070);
        private const int LoRa_WeakUpSleep = (0x3080);
        private const int LoRa_AirSpeed = (0x3090);
        /// <summary>
        /// The two counterpart registers sit two and four above LoRa_TransAddress, since 0x3060 is
        /// 12384.
        /// </summary>
        private const int LoRa_CounterpartsAddress = (12386);
        private const int LoRa_CounterpartsRxFrequency = (12388);

        private const int WIFI_WORK_MODE = (0x3310);
        private const int Wifi_MacAddress = (13056);
        private const int Wifi_Ssid = (13088);
        private const int Wifi_Password = (13120);
        private const int SOKET_MODE = (13441);
        private const int SOKET_PORT1 = (13442);
        private const int SOKET_PORT2 = (13444);

        private const int DHCP_MODE = (0x3486);
        private const int SOKET_ADDRESS = (13456);
        private const int DHCP_IP = (13584);
        private const int DHCP_G = (13616);
        private const int DHCP_S = (13648);
        private const int DHCP_DNS = (13680);

        //DTU 模式
        private const int DTU_ID_MODE = (5120);
        //中心ID
        private const int DTU_ID_DATA = (5136);
        /// <summary>
        /// Each length register is one above its companion: DTU_ID_DATALENGTH is DTU_ID_MODE + 1,
        /// and DTU_HEARTDATALENGTH is DTU_HEARTTIME + 1.
        /// </summary>
        private const int DTU_ID_DATALENGTH = (5121);

        ////心跳指令
        private const int DTU_HEARTTIME = (5376);
        //心跳数据
        private const int DTU_HEARTDATA = (5392);
        private const int DTU_HEARTDATALENGTH = (5377);

        /// <summary>
        /// Rule blocks are 0x10 registers apart. get_mcu_conditional_1 to _5 each read four
        /// registers, which is eight bytes, starting at CONDITION_CTL1 to CTL5, so rule 3 covers
        /// 0x0220 to 0x0223.
        /// </summary>
        private const int CONDITION_CTL1 = (0x0200);
        private const int CONDITION_CTL2 = (0x0210);
        private const int CONDITION_CTL3 = (0x0220);
        private const int CONDITION_CTL4 = (0x0230);
        private const int CONDITION_CTL5 = (0x0240);
        private const int CONDITION_CTL6 = (0x0250);
        private const int CONDITION_CTL7 = (0x0260);
        private const int CONDITION_CTL8 = (0x0270);

        /// <summary>
        /// DTU_CLOUD_MODE is read as one register, and DTU_CLOUD_ID and DTU_CLOUD_PASSWORD as 30
        /// registers each. 5664 + 30 is 5694, which is below 5728, so the ID and password blocks
        /// don't overlap.
        /// </summary>
        private const int DTU_CLOUD_MODE = (5632);
        private const int DTU_CLOUD_ID = (5664);
        private const int DTU_CLOUD_PASSWORD = (5728);

        private const int MQTTADDRESS = (9216);
        private const int MQTTPORT = (9344);
        private const int MQTTADDRESSENABLE = (9360);
        private const int PUSHTOPIC =(9472);
        private const int SUBSCRIBETOPIC = (9600);
        private const int CLIENTID =(9728);
        private const int MQTTUSERID = (9984);
        private const int MQTTPASSWORD = (10112);

        private const int MQTTSSL = (9376);

        private const int REPORTTIME = (8960);
        private const int USERLABLE = (32768);
        private const int SWITCHOUTPUTENABLE = (1280);
        private const int SWITCHINPUTENABLE = (1536);
        private const int TEMPERATUREENABLE = (1792);
        private const int TEMPERATUREDATA = (1824);
        private const int VOLTAGEENABLE = (2048);
        private const int VOLTAGEDATA = (2080);
        private const int CURRENTENABLE = (2304);
        private const int CURRENTDATA = (2336);

        private const int MICOCOMPLATION = (4992);
        private const int TransModeVersion = (13312);
        private const int RELINKTIME = (5888);
        private const int RELINKOUTTIME = (5904);
        private const int RECEIVEOUTTIME = (5920);
        private const int IMEINUMBER = (8192);
        private const int ICCIDREGISTER = (8448);
        private const int CSQREGISTER = (8576);
        private const int BASESTATION = (8592);
        private const int GPSENABLE = (8608);
        private const int GPSInformation = (8624);
        private const int TCPMODBUSEn = (8704);

        private const int ReportInforamtion = (8976);
        private const int PollTimeNumber = (12544);
        /// <summary>
        /// PollString1 to PollString6 start 20 registers apart, running from 12560 to 12660.
        /// </summary>
        private const int PollString1 = (12560);
        private const int PollString2 = (12580);
        private const int PollString3 = (12600);
        private const int PollString4 = (12620);
        private const int PollString5 = (12640);
        private const int PollString6 = (12660);
        private const int reomteDoControlDelay = (38400);
        private const int TransMode = (13408);
    }
}
