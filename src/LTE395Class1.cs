/*
 * A plain data holder with only public fields and no behaviour, carrying one device's full
 * parameter set: serial-port selections, device-wide options and four numbered copies of the
 * per-link settings. Every field keeps its C# default (0, false or null) until a caller assigns
 * it, so a partly filled instance leaves null strings behind. The suffix 1 to 4 ties a value to
 * one link set across the int, bool and string groups, so a new setting has to be added to all
 * four.
 */
using System;

namespace TALVEBEX
{
    public class LTE395Class1
    {
        /// <summary>
        /// Drop-down selections are stored as int indices rather than the values they show, so what
        /// each number means depends on the order of the list it came from.
        /// </summary>
        public int comboBox_baud;
        public int comboBox_data_len;
        public int comboBox_stop_bit;
        public int comboBox_parity;
        public int MessageEcodeFormat;
        public int GprDataFormat;
        /// <summary>
        /// Six int settings repeat for each link in the same order, for suffixes 1, 2, 3 and 4.
        /// </summary>
        public int workmode1;
        public int dtulinkmode1;
        public int registmode1;
        public int registcontent1;
        public int Dtucloud1;
        public int SSLMode1;
        public int workmode2;
        public int dtulinkmode2;
        public int registmode2;
        public int registcontent2;
        public int Dtucloud2;
        public int SSLMode2;
        public int workmode3;
        public int dtulinkmode3;
        public int registmode3;
        public int registcontent3;
        public int Dtucloud3;
        public int SSLMode3;
        public int workmode4;
        public int dtulinkmode4;
        public int registmode4;
        public int registcontent4;
        public int Dtucloud4;
        public int SSLMode4;


        public bool MessageTransprant;
        public bool MessageDataFormat;
        public bool GoBackDisplay;
        public bool RecvFrom;
        public bool ERRNO;
        public bool DataCacheEn;
        public bool EquipStatus;
        public bool NetStatus;
        public bool ModbusEnable_bit;
        public bool StrFormat;
        /// <summary>
        /// Ten numbered pairs of flags, CrcEn and crc, share their suffix with the strings str1 to
        /// str10 declared below.
        /// </summary>
        public bool CrcEn1, crc1, CrcEn2, crc2, CrcEn3, crc3, CrcEn4, crc4, CrcEn5, crc5, CrcEn6, crc6, CrcEn7, crc7, CrcEn8, crc8, CrcEn9, crc9, CrcEn10, crc10;

        public bool GPS1, GPS2, GPS3, GPS4, GpsAll, GPSPort;

        /// <summary>
        /// Ten bool settings per link, declared in the same order on each of these four lines.
        /// </summary>
        public bool registformat1, heartformat1, cleardialog1, SubEn1, PubEn1, Keepdialog1, KeepwillEn1, TCPModbus1, DataConvert1, AgreementHeart1;
        public bool registformat2, heartformat2, cleardialog2, SubEn2, PubEn2, Keepdialog2, KeepwillEn2, TCPModbus2, DataConvert2, AgreementHeart2;
        public bool registformat3, heartformat3, cleardialog3, SubEn3, PubEn3, Keepdialog3, KeepwillEn3, TCPModbus3, DataConvert3, AgreementHeart3;
        public bool registformat4, heartformat4, cleardialog4, SubEn4, PubEn4, Keepdialog4, KeepwillEn4, TCPModbus4, DataConvert4, AgreementHeart4;

        public string PhoneNumber;
        public string RelinkTime;
        public string textBox_Dsctime;
        public string Version;
        /// <summary>
        /// This first string line mixes device-wide entries such as DeviceID, the APN fields,
        /// PollingTime, str1 to str10 and the GPS times with the suffix-1 link set, while the next
        /// three lines hold only link sets 2 to 4. Ports, times, QoS values and lengths are all
        /// text and are not checked here.
        /// </summary>
        public string DeviceID, APNpoint, APNaccount, APNPassword, PollingTime, str1, str2, str3, str4, str5, str6, str7, str8, str9, str10, GpsInitTime, GpsReportTime, targetip1, targetport1, registdata1, heart1, hearttime1, DtuCloudaccount1, DtuCloudPassword1, MqttIP1, MqttPort1, mqttuserid1, mqttpassword1, Subtxt1, SubQos1, pubtxt1, PubQos1, ClientID1, Mqttheart1, willtopic1, willmessage1, willqos1, AgreementTime1, AgreementSpace1, AgreementFrequency1, DTUPackedLen1, DTUPackedTime1, RECVTIMEO1;
        public string targetip2, targetport2, registdata2, heart2, hearttime2, DtuCloudaccount2, DtuCloudPassword2, MqttIP2, MqttPort2, mqttuserid2, mqttpassword2, Subtxt2, SubQos2, pubtxt2, PubQos2, ClientID2, Mqttheart2, willtopic2, willmessage2, willqos2, AgreementTime2, AgreementSpace2, AgreementFrequency2, DTUPackedLen2, DTUPackedTime2, RECVTIMEO2;
        public string targetip3, targetport3, registdata3, heart3, hearttime3, DtuCloudaccount3, DtuCloudPassword3, MqttIP3, MqttPort3, mqttuserid3, mqttpassword3, Subtxt3, SubQos3, pubtxt3, PubQos3, ClientID3, Mqttheart3, willtopic3, willmessage3, willqos3, AgreementTime3, AgreementSpace3, AgreementFrequency3, DTUPackedLen3, DTUPackedTime3, RECVTIMEO3;
        public string targetip4, targetport4, registdata4, heart4, hearttime4, DtuCloudaccount4, DtuCloudPassword4, MqttIP4, MqttPort4, mqttuserid4, mqttpassword4, Subtxt4, SubQos4, pubtxt4, PubQos4, ClientID4, Mqttheart4, willtopic4, willmessage4, willqos4, AgreementTime4, AgreementSpace4, AgreementFrequency4, DTUPackedLen4, DTUPackedTime4, RECVTIMEO4;

    }
}
