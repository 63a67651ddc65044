/*
 * Holds the data shapes a settings form uses: delegate types declared inside the form class, a
 * record of one Modbus entry, and a large record of device settings with starting values. Neither
 * record class has methods beyond its constructor, and nothing here checks ranges or parses text.
 * Many numeric-looking values are kept as strings, so whatever reads them must parse and bound
 * them. Fields a constructor does not assign keep the language defaults: false for bool, 0 for int
 * and null for string.
 */
using TALVEBEX;
using Microsoft.Win32;
using System;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TALVEBEX
{
    public partial class LTE892F : System.Windows.Forms.Form
    {
        /// <summary>
        /// A delegate of this shape, taking a control and returning its state, can be passed to
        /// Control.Invoke to read the control on the thread that owns it.
        /// </summary>
        private delegate bool DelegateReadCheckBoxChecked(System.Windows.Forms.CheckBox Name);

        private delegate string DelegateReadTextBoxText(System.Windows.Forms.TextBox Name);

        public delegate void SpecialDelegate();
    }

    /// <summary>
    /// Entry whose address, start and length are strings while the function number is an int, so a
    /// text value such as "10" must be parsed before use as a count.
    /// </summary>
    public class ModbusCacheClass_892F
    {
        public string sequence
        {
            get;
            set;
        }

        public bool enabled
        {
            get;
            set;
        }

        public string addr
        {
            get;
            set;
        }

        public int funNum
        {
            get;
            set;
        }

        public string start
        {
            get;
            set;
        }

        public string len
        {
            get;
            set;
        }

        /// <summary>
        /// New entries start disabled, with function number 1, address "1", start "0" and length
        /// "10"; sequence is also "1", so two fresh entries share the same sequence value until one
        /// is changed.
        /// </summary>
        public ModbusCacheClass_892F()
        {
            sequence = "1";
            enabled = false;
            addr = "1";
            funNum = 1;
            start = "0";
            len = "10";
        }
    }

    /// <summary>
    /// Public fields with no validation; the bool flags come in label and panel pairs, and the int
    /// fields whose names refer to combo boxes store numbers rather than the text shown.
    /// </summary>
    public class PublicFunctionClass_892F
    {
        public bool DeviceLable;
        public bool SerialportLable;
        public bool OtherInformationLabel;
        public bool APNLable;
        public bool MessageLabel;
        public bool OtherParmeterLable;
        public bool GPSParmeterLabel;
        public bool SerialPort2Label;
        public bool Certificatelabel;
        public bool DevicePatmeterPanle;
        public bool SerialportPannel;
        public bool OtherInformationPannel;
        public bool APNPannel;
        public bool MessagePannel;
        public bool OtherParmeterPanel;
        public bool GPSParmeterPanel;
        public bool SerialPort2Panel;
        public bool CertificatePanel;
        /// <summary>
        /// DeviceID through PhoneNumber mix text fields with int codes; Version, APNpoint,
        /// APNaccount and APNPassword get no value in the constructor and so stay null.
        /// </summary>
        public string DeviceID;
        public int comboBox_baud;
        public int comboBox_data_len;
        public int comboBox_stop_bit;
        public int comboBox_parity;
        public string Version;
        public string packetTime;
        public string packetLen;
        public string RelinkTime;
        public string textBox_Dsctime;
        public string PortTime;
        public string AckTime;
        public int APNEncryptionMode;
        public string APNpoint;
        public string APNaccount;
        public string APNPassword;
        public string PhoneNumber;

        public int MessageTransprant;
        public int CacheSaveMode;
        public int ChannelProcotol;
        public int ATReadyReport;
        public int ConnectReport;
        public string RestarTime;
        public int SerialPort2WorkMode;
        public int SerialPort2BaudRate;
        public int SerialProt2DataLen;
        public int SerialPort2Stopbit;
        public int SerialPort2Parity;
        public int CboRCmdCloudEn;
        public int AcrtCombox;
        public string CacrtTextbox;
        public string CertTextbox;
        public string KeyTextbox;
        public string PasswordTextbox;
        public string TxtIMEI;
        public string TxtICCID;
        public string TxtIMSI;
        public string TxtCSQ;
        public bool PollStrFormat;
        public bool Keepdialog1;
        public bool KeepwillEn1;
        public bool checkBox5;
        public bool RKWill1;
        public bool RKeepLog1;
        public bool registformat1;
        public bool heartformat1;
        public bool checkBox1;
        public bool checkBox3;
        public bool TCPHex1;
        public bool TCPModbus1;
        public bool GPS0;
        public bool GPS1;
        public bool GPS2;
        public bool GPS3;
        public bool GPS4;
        public bool GPS5;
        public string GPS6;
        public string GPS7;
        public int GPS8;
        /// <summary>
        /// All nine label flags start true, but only three of the nine panel flags do; the other
        /// six panel flags stay false by default.
        /// </summary>
        public PublicFunctionClass_892F()
        {
            DeviceLable = true;
            SerialportLable = true;
            OtherInformationLabel = true;
            APNLable = true;
            MessageLabel = true;
            OtherParmeterLable = true;
            GPSParmeterLabel = true;
            SerialPort2Label = true;
            Certificatelabel = true;
            DeviceID = "DEVICE-ID";
            // The first serial settings and the second serial port's settings start from the same
            // numbers (5, 1, 0, 0), so both begin alike.
            comboBox_baud = 5;
            comboBox_data_len = 1;
            comboBox_stop_bit = 0;
            comboBox_parity = 0;
            packetTime = "0";
            packetLen = "1024";
            RelinkTime = "30";
            textBox_Dsctime = "120";
            // PortTime and AckTime start at "65535", the largest value a 16-bit unsigned number
            // can hold; as strings, nothing stops a larger value being stored.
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
            CboRCmdCloudEn = 1;
            AcrtCombox = 0;
            // The certificate and key fields start as empty strings while the APN text fields stay
            // null, so code reading both groups has to handle either case.
            CacrtTextbox = "";
            CertTextbox = "";
            KeyTextbox = "";
            PasswordTextbox = "";
            // Only GPS0 is set explicitly; GPS1 to GPS5 stay false by default, and GPS6 and GPS7
            // both start as the text "600".
            GPS0 = false;
            GPS6 = "600";
            GPS7 = "600";
            GPS8 = 0;
            DevicePatmeterPanle = true;
            SerialportPannel = true;
            OtherInformationPannel = true;
            TxtIMEI = "";
            TxtICCID = "";
            TxtIMSI = "";
            TxtCSQ = "";
        }
    }
}
