/*
 * A plain holder for one device configuration, whose public fields mirror form controls: combo box
 * choices as ints, text box contents as strings and check box states as bools, plus two flags for
 * each configuration group. The constructor gives most fields a starting value. Fields it skips
 * keep the C# defaults of false, 0 or null. The class has no other methods, so other code reads
 * and writes the fields directly.
 */
using TALVEBEX;
namespace TALVEBEX
{
    public class PublicFunctionClass_83X
    {
        #region 配置抄读保存标志

        /// <summary>
        /// One flag per configuration group. The constructor leaves all nine false.
        /// </summary>
        public bool DeviceLable;
        public bool SerialportLable;
        public bool OtherInformationLabel;
        public bool APNLable;
        public bool MessageLabel;
        public bool OtherParmeterLable;
        public bool GPSParmeterLabel;
        public bool SerialPort2Label;
        public bool Certificatelabel;


        /// <summary>
        /// Group flags matching those above. The constructor sets only the first three to true, and
        /// the other six start false.
        /// </summary>
        public bool DevicePatmeterPanle;
        public bool SerialportPannel;
        public bool OtherInformationPannel;
        public bool APNPannel;
        public bool MessagePannel;
        public bool OtherParmeterPanel;
        public bool GPSParmeterPanel;
        public bool SerialPort2Panel;
        public bool CertificatePanel;
        #endregion

        #region 控件值
        //串口1、调试口参数
        public int comboBox_baud;
        public int comboBox_data_len;
        public int comboBox_stop_bit;
        public int comboBox_parity;

        //网络参数
        public int APNEncryptionMode;

        //信息队列                                
        public int MessageTransprant;

        //备用参数
        public int CacheSaveMode;
        public int ChannelProcotol;
        public int ATReadyReport;
        public int ConnectReport;
        public int GPS8;
        //串口2
        public int SerialPort2WorkMode;
        public int SerialPort2BaudRate;
        public int SerialProt2DataLen;
        public int SerialPort2Stopbit;
        public int SerialPort2Parity;
        /// <summary>
        /// 主服务器云控能力
        /// </summary>
        public int CboRCmdCloudEn;

        //证书              
        public int AcrtCombox;

        //TextBox

        public string DeviceID;
        /// <summary>
        /// The constructor does not set Version or the three APN strings, so they stay null until
        /// assigned. The certificate and module-info strings start as empty text instead.
        /// </summary>
        public string Version;
        public string packetTime;
        public string packetLen;
        public string RelinkTime;
        public string textBox_Dsctime;
        public string PortTime;
        public string AckTime;
        public string APNpoint;
        public string APNaccount;
        public string APNPassword;
        public string PhoneNumber;

        public string RestarTime;
        public string GPS6;
        public string GPS7;
        public string CacrtTextbox;
        public string CertTextbox;
        public string KeyTextbox;
        public string PasswordTextbox;


        public string TxtIMEI;
        public string TxtICCID;
        public string TxtIMSI;
        public string TxtCSQ;
        #endregion

        #region 复选框


        //轮询和回应格式
        public bool PollStrFormat;

        //keep 主服务器
        public bool Keepdialog1;
        public bool KeepwillEn1;
        public bool checkBox5;//REEN
        public bool RKWill1;
        public bool RKeepLog1;
        public bool registformat1;
        public bool heartformat1;

        //self
        public bool checkBox1;
        public bool checkBox3;


        //TCP
        public bool TCPHex1;
        public bool TCPModbus1;


        //GPS 按钮
        public bool GPS0;
        public bool GPS1;
        public bool GPS2;
        public bool GPS3;
        public bool GPS4;
        public bool GPS5;

        #endregion



        #region 构造函数
        /// <summary>
        /// Fills in starting values for a new configuration, with each field set independently of
        /// the others.
        /// </summary>
        public PublicFunctionClass_83X()
        {
            #region 初始化成员值
            DeviceID = "DEVICE-ID";

            comboBox_baud = 5;
            comboBox_data_len = 1;
            comboBox_stop_bit = 0;
            comboBox_parity = 0;
            packetTime = "0";
            packetLen = "1024";
            RelinkTime = "30";
            textBox_Dsctime = "120";
            PortTime = "65535";
            AckTime = "65535";
            APNEncryptionMode = 0;
            PhoneNumber = "10086";
            MessageTransprant = 0;
            CacheSaveMode = 0;
            ChannelProcotol = 0;
            ATReadyReport = 1;
            ConnectReport = 0;
            RestarTime = "0";
            SerialPort2WorkMode = 0;
            SerialPort2BaudRate = 5;
            SerialProt2DataLen = 1;
            SerialPort2Stopbit = 0;
            SerialPort2Parity = 0;

            // Starts at 1, as do ATReadyReport and the second data length. The other ints here
            // start at 0 apart from the two baud values of 5.
            CboRCmdCloudEn = 1;
            AcrtCombox = 0;//default
            CacrtTextbox = "";
            CertTextbox = "";
            KeyTextbox = "";
            PasswordTextbox = "";

            GPS0 = false;
            GPS6 = "600";
            GPS7 = "600";
            GPS8 = 0;

            // Only these three of the nine group flags begin true.
            DevicePatmeterPanle = true;
            SerialportPannel = true;
            OtherInformationPannel = true;


            // The module-info strings start empty rather than null, so they can be shown or
            // compared before any value is read in.
            TxtIMEI = "";
            TxtICCID = "";
            TxtIMSI = "";
            TxtCSQ = "";
            #endregion
        }
        #endregion


    }
}
