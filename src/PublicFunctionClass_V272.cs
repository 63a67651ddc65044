/*
 * Declares delegate types for the LTE272 form and a plain holder class whose public fields carry
 * one set of form values, from toggle flags to serial, APN, GPS and certificate settings. The
 * holder's constructor fills in starting values, and the class has no other methods, so the code
 * that reads or writes these fields decides what they mean.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LTE272 : Form
    {
        /// <summary>
        /// Each delegate's signature names one WinForms control, either with a value to apply (a
        /// Label with a bool, a Button with a Bitmap) or with a value to return (a CheckBox's bool,
        /// a TextBox's string).
        /// </summary>
        private delegate void DelegateChangeLabelEnabled(Label Name, bool Enabled);
        private delegate void DelegateChangePanelVisiable(Panel Name, bool State);
        private delegate void DelegateInt(int selected);
        private delegate void DelegateLoadButtonImage(Button name, System.Drawing.Bitmap imageName);
        private delegate void DelegateLoadLabelImage(Label name, Bitmap imageName);
        private delegate bool DelegateReadCheckBoxChecked(CheckBox Name);
        private delegate string DelegateReadTextBoxText(TextBox Name);
        public delegate void PrintInfodelegate(string str);
        public delegate void SpecialDelegate();


    }
    public class PublicFunctionClass1_272
    {
        /// <summary>
        /// The constructor gives none of these flags a value, so every one starts as false.
        /// </summary>
        public bool DeviceLable, SerialportLable, OtherInformationLabel, APNLable, MessageLabel, OtherParmeterLable, GPSParmeterLabel, SerialPort2Label, Certificatelabel;

        /// <summary>
        /// The constructor sets only the first three of these panel flags to true, so the other six
        /// start as false.
        /// </summary>
        public bool DevicePatmeterPanle, SerialportPannel, OtherInformationPannel, APNPannel, MessagePannel, OtherParmeterPanel, GPSParmeterPanel, SerialPort2Panel, CertificatePanel;


        public string DeviceID, Version;
        /// <summary>
        /// Serial settings are kept as integers, and the constructor gives both serial ports the
        /// same starting values: 5, 1, 0 and 0.
        /// </summary>
        public int comboBox_baud, comboBox_data_len, comboBox_stop_bit, comboBox_parity;
        /// <summary>
        /// Timing and length settings are kept as strings, so a default such as "65535" is text and
        /// has to be parsed before it is used as a number.
        /// </summary>
        public string packetTime, packetLen, RelinkTime, textBox_Dsctime, PortTime, AckTime, MLADDR;
        public int APNEncryptionMode;
        public string APNpoint, APNaccount, APNPassword, PhoneNumber;
        public int MessageTransprant;
        public int CacheSaveMode;
        public int ChannelProcotol;
        public bool PollStrFormat;
        public bool Keepdialog1, KeepwillEn1, checkBox5, RKWill1, RKeepLog1, registformat1, heartformat1, checkBox1, checkBox3, TCPHex1, TCPModbus1;
        public int ATReadyReport;
        public int ConnectReport;
        public string RestarTime, GPS6, GPS7;
        public int GPS8;
        public bool GPS0, GPS1, GPS2, GPS3, GPS4, GPS5;
        public int SerialPort2WorkMode;
        public int SerialPort2BaudRate, SerialProt2DataLen, SerialPort2Stopbit, SerialPort2Parity;
        public int CboRCmdCloudEn;
        public int AcrtCombox;
        public string CacrtTextbox, CertTextbox, KeyTextbox, PasswordTextbox;

        public string TxtIMEI;
        public string TxtICCID;
        public string TxtIMSI;
        public string TxtCSQ;
        public string MODCGMRText;
        public int MODWorkMode;


        public string RadiatePower;
        public string RadiateFrequency;
        public string ReceiveFrequency;
        public int ConveyingSpeed;


        /// <summary>
        /// Fields the constructor skips keep the C# defaults. Strings such as Version, MLADDR,
        /// APNpoint and RadiatePower start as null rather than empty, while unset ints and bools
        /// start at 0 and false.
        /// </summary>
        public PublicFunctionClass1_272()
        {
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
            CboRCmdCloudEn = 1;
            AcrtCombox = 0;
            CacrtTextbox = "";
            CertTextbox = "";
            KeyTextbox = "";
            PasswordTextbox = "";
            GPS0 = false;
            GPS6 = "600";
            GPS7 = "600";
            GPS8 = 0;

            DevicePatmeterPanle = true;
            SerialportPannel = true;
            OtherInformationPannel = true;

            // The constructor sets only these four module text fields to empty strings.
            // MODCGMRText is left out, so it starts as null.
            TxtIMEI = "";
            TxtICCID = "";
            TxtIMSI = "";
            TxtCSQ = "";
        }

    }


}
