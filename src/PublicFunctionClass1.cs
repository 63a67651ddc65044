/*
 * Holds a set of device settings as plain public fields: label and panel visibility flags, serial
 * and second-serial-port choices stored as ints, network, message, certificate and GPS values, and
 * status text fields. Only the constructor sets defaults. Nothing validates or links the fields,
 * so any code holding an instance can read and overwrite them in any order. Fields the constructor
 * skips keep the language defaults: false for bools, zero for ints and null for strings.
 */
using System;

namespace TALVEBEX
{
    public class PublicFunctionClass1
    {
        /// <summary>
        /// Nine label flags, all set true by the constructor.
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
        /// Nine panel flags. The constructor sets only the first three true, so APNPannel through
        /// CertificatePanel start false.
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

        public PublicFunctionClass1()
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
            // Serial choices are stored as ints with no range check. The second port starts with
            // the same values as the first: 5, 1, 0 and 0.
            comboBox_baud = 5;
            comboBox_data_len = 1;
            comboBox_stop_bit = 0;
            comboBox_parity = 0;
            // Numeric settings such as packet length and timeouts are kept as strings, for example
            // "1024" and "65535", so readers must parse them and handle text that is not a number.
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
            CboRCmdCloudEn = 1;
            AcrtCombox = 0;

            // Certificate and key texts start empty rather than null, unlike the APN strings,
            // which are never assigned here.
            CacrtTextbox = "";
            CertTextbox = "";
            KeyTextbox = "";
            PasswordTextbox = "";

            // Only GPS0, GPS6, GPS7 and GPS8 get explicit values, so GPS1 to GPS5 remain false.
            GPS0 = false;
            GPS6 = "600";
            GPS7 = "600";
            GPS8 = 0;

            DevicePatmeterPanle = true;
            SerialportPannel = true;
            OtherInformationPannel = true;


            // Status texts start as empty strings, so reading them before any assignment gives ""
            // rather than null.
            TxtIMEI = "";
            TxtICCID = "";
            TxtIMSI = "";
            TxtCSQ = "";
        }
        /// <summary>
        /// Version is not set by the constructor and stays null until assigned.
        /// </summary>
        public string DeviceID;
        public string Version;
        public int comboBox_baud;
        public int comboBox_data_len;
        public int comboBox_stop_bit;
        public int comboBox_parity;
        public string packetTime;
        public string packetLen;
        public string RelinkTime;
        public string textBox_Dsctime;
        public string PortTime;
        public string AckTime;
        public string APNpoint;
        public string APNaccount;
        public string APNPassword;
        public int APNEncryptionMode;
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
        /// <summary>
        /// The flags from PollStrFormat to TCPModbus1 are never set by the constructor and start
        /// false.
        /// </summary>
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
        public string TxtIMEI;
        public string TxtICCID;
        public string TxtIMSI;
        public string TxtCSQ;
    }
}
