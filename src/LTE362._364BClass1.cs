/*
 * Holds one full set of device settings as plain public fields with no logic, grouped by type into
 * integers, flags and strings. Most setting names repeat with the suffixes 1 to 4, one block per
 * channel. Being a class, an instance is shared by reference, and every field starts at its
 * default of 0, false or null until some code assigns it.
 */
using System;

namespace TALVEBEX._364B
{
    public class _364BClass1
    {
        /// <summary>
        /// The integers come first: the suffixless names here occur once, then the SerialPort2
        /// group, then from workmode1 on a block that repeats for suffixes 1 to 4.
        /// </summary>
        public int comboBox_baud, comboBox_data_len, comboBox_stop_bit, comboBox_parity, PollMode, APNEncryptionMode, MessageTransprant, CacheSaveMode, ChannelProcotol, ATReadyReport, ConnectReport, GPS8;
        /// <summary>
        /// Channel 1's integer block starts at workmode1 and ends at registcontent1, and the blocks
        /// for 2, 3 and 4 follow the same order. ExternalSubMode sits inside block 1 but has no
        /// numbered copies.
        /// </summary>
        public int SerialPort2WorkMode, SerialPort2BaudRate, SerialProt2DataLen, SerialPort2Stopbit, SerialPort2Parity, workmode1, ReserveMode1, dtulinkmode1, ReserveLinkMode1, Dtucloud1, SSLConnect1, CloseSubtopic1;
        public int subSwitch1, SubQos1, ExternalSubMode, PubQos1, pubSwitch1, secondPubSwitch1, sendTopicEn1, sendTopic2En1, willqos1, ReserveSSL1, RWillQos1, RMSubQos1;
        public int RMPubQos1, ALYStateModeSelected1, ALYServerMode1, HTTPMode1, HTTPHeadMode1, HTTPReconnectMode1, registmode1, registcontent1, workmode2, ReserveMode2, dtulinkmode2, ReserveLinkMode2;
        public int Dtucloud2, SSLConnect2, CloseSubtopic2, subSwitch2, SubQos2, PubQos2, pubSwitch2, secondPubSwitch2, sendTopicEn2, sendTopic2En2, willqos2, ReserveSSL2;
        public int RWillQos2, RMSubQos2, RMPubQos2, ALYStateModeSelected2, ALYServerMode2, HTTPMode2, HTTPHeadMode2, HTTPReconnectMode2, registmode2, registcontent2, workmode3, ReserveMode3;
        public int dtulinkmode3, ReserveLinkMode3, Dtucloud3, SSLConnect3, CloseSubtopic3, subSwitch3, SubQos3, PubQos3, pubSwitch3, secondPubSwitch3, sendTopicEn3, sendTopic2En3;
        public int willqos3, ReserveSSL3, RWillQos3, RMSubQos3, RMPubQos3, ALYStateModeSelected3, ALYServerMode3, HTTPMode3, HTTPHeadMode3, HTTPReconnectMode3, registmode3, registcontent3;
        public int workmode4, ReserveMode4, dtulinkmode4, ReserveLinkMode4, Dtucloud4, SSLConnect4, CloseSubtopic4, subSwitch4, SubQos4, PubQos4, pubSwitch4, secondPubSwitch4;
        public int sendTopicEn4, sendTopic2En4, willqos4, ReserveSSL4, RWillQos4, RMSubQos4, RMPubQos4, ALYStateModeSelected4, ALYServerMode4, HTTPMode4, HTTPHeadMode4, HTTPReconnectMode4;
        public int registmode4, registcontent4;

        /// <summary>
        /// Ten CrcEn and crc pairs are numbered 1 to 10 in step, which is a separate numbering from
        /// the four channel suffixes.
        /// </summary>
        public bool CrcEn1, crc1, CrcEn2, crc2, CrcEn3, crc3, CrcEn4, crc4, CrcEn5, crc5, CrcEn6, crc6;
        /// <summary>
        /// The GPS names form one numbered run split across types: GPS0 to GPS5 are flags, GPS6 and
        /// GPS7 are strings, and GPS8 is an integer.
        /// </summary>
        public bool CrcEn7, crc7, CrcEn8, crc8, CrcEn9, crc9, CrcEn10, crc10, GPS0, GPS1, GPS2, GPS3;
        /// <summary>
        /// From cleardialog1 on, the flags repeat per channel. The checkBox names are numbered
        /// across blocks (5, 1 and 3 in the first, 2, 4 and 6 in the second, then 7 to 9 and 10 to
        /// 12), so their number does not give the channel.
        /// </summary>
        public bool GPS4, GPS5, cleardialog1, Keepdialog1, KeepwillEn1, checkBox5, RKWill1, RKeepLog1, checkBox1, checkBox3, registformat1, heartformat1;
        public bool TCPHex1, TCPModbus1, cleardialog2, Keepdialog2, KeepwillEn2, checkBox2, RKWill2, RKeepLog2, checkBox4, checkBox6, registformat2, heartformat2;
        public bool TCPHex2, TCPModbus2, cleardialog3, Keepdialog3, KeepwillEn3, checkBox7, RKWill3, RKeepLog3, checkBox8, checkBox9, registformat3, heartformat3;
        public bool TCPHex3, TCPModbus3, cleardialog4, Keepdialog4, KeepwillEn4, checkBox10, RKWill4, RKeepLog4, checkBox11, checkBox12, registformat4, heartformat4;
        public bool TCPHex4, TCPModbus4;

        /// <summary>
        /// Strings come last. Ports, times and lengths are kept as text, so any numeric conversion
        /// and range check happens wherever they are used.
        /// </summary>
        public string DeviceID, Version, packetTime, packetLen, RelinkTime, textBox_Dsctime, PortTime, AckTime, PollingTime, str1, str2, str3;
        public string str4, str5, str6, str7, str8, str9, str10, APNpoint, APNaccount, APNPassword, PhoneNumber, RestarTime;
        public string GPS6, GPS7, targetport1, targetip1, ReservePort1, ReserveIP1, DtuCloudaccount1, DtuCloudPassword1, MqttIP1, MqttPort1, mqttuserid1, mqttpassword1;
        /// <summary>
        /// Only the first block has the extra Subtxt1_1 to Subtxt1_4. Blocks 2 to 4 each have a
        /// single Subtxt, while every block has its own MqttIP and MqttPort pair with the _1
        /// suffix.
        /// </summary>
        public string ClientID1, Mqttheart1, Subtxt1, Subtxt1_1, Subtxt1_2, Subtxt1_3, Subtxt1_4, pubtxt1, secondePubTopic1, sendTopic1Split1, sendTopic2Split1, willtopic1;
        public string willmessage1, RMqttip1, RMqttPort1, RMqttAccount1, RMqttPassword1, RMqttClientId1, RWillTopic1, RWillInformation1, RMqttHeart1, RMqttSub1, RMqttPub1, ALYProductKey1;
        public string ALYDeviceSecret1, ALYDeviceName1, RegionID1, MqttIP1_1, MqttPort1_1, HTTPURL1, HTTPHeadInformation1, registdata1, heart1, hearttime1, targetport2, targetip2;
        public string ReservePort2, ReserveIP2, DtuCloudaccount2, DtuCloudPassword2, MqttIP2, MqttPort2, mqttuserid2, mqttpassword2, ClientID2, Mqttheart2, Subtxt2, pubtxt2;
        public string secondePubTopic2, sendTopic1Split2, sendTopic2Split2, willtopic2, willmessage2, RMqttip2, RMqttPort2, RMqttAccount2, RMqttPassword2, RMqttClientId2, RWillTopic2, RWillInformation2;
        public string RMqttHeart2, RMqttSub2, RMqttPub2, ALYProductKey2, ALYDeviceSecret2, ALYDeviceName2, RegionID2, MqttIP2_1, MqttPort2_1, HTTPURL2, HTTPHeadInformation2, registdata2;
        public string heart2, hearttime2, targetport3, targetip3, ReservePort3, ReserveIP3, DtuCloudaccount3, DtuCloudPassword3, MqttIP3, MqttPort3, mqttuserid3, mqttpassword3;
        public string ClientID3, Mqttheart3, Subtxt3, pubtxt3, secondePubTopic3, sendTopic1Split3, sendTopic2Split3, willtopic3, willmessage3, RMqttip3, RMqttPort3, RMqttAccount3;
        public string RMqttPassword3, RMqttClientId3, RWillTopic3, RWillInformation3, RMqttHeart3, RMqttSub3, RMqttPub3, ALYProductKey3, ALYDeviceSecret3, ALYDeviceName3, RegionID3, MqttIP3_1;
        public string MqttPort3_1, HTTPURL3, HTTPHeadInformation3, registdata3, heart3, hearttime3, targetport4, targetip4, ReservePort4, ReserveIP4, DtuCloudaccount4, DtuCloudPassword4;
        public string MqttIP4, MqttPort4, mqttuserid4, mqttpassword4, ClientID4, Mqttheart4, Subtxt4, pubtxt4, secondePubTopic4, sendTopic1Split4, sendTopic2Split4, willtopic4;
        public string willmessage4, RMqttip4, RMqttPort4, RMqttAccount4, RMqttPassword4, RMqttClientId4, RWillTopic4, RWillInformation4, RMqttHeart4, RMqttSub4, RMqttPub4, ALYProductKey4;
        /// <summary>
        /// The fourth block ends with hearttime4, in the same order as hearttime1 to hearttime3 end
        /// the earlier string blocks.
        /// </summary>
        public string ALYDeviceSecret4, ALYDeviceName4, RegionID4, MqttIP4_1, MqttPort4_1, HTTPURL4, HTTPHeadInformation4, registdata4, heart4, hearttime4;
    }
}
