/*
 * A plain public-field holder for one device's parameters, with a single numbered link set instead
 * of four; only the subscription topics, their QoS values and checkBox1 to checkBox4 come in
 * fours. Fields keep their C# defaults until assigned, and settings that look numeric, such as
 * ports and times, are stored as strings.
 */
using System;

namespace TALVEBEX
{
    public class NB161Class1
    {
        public int comboBox_baud;
        public int comboBox_data_len;
        public int comboBox_stop_bit;
        public int comboBox_parity;
        public int comboBox1;
        public int ATReadyReport;
        public int ConnectReport;

        public int workmode1, dtulinkmode1, Dtucloud1;
        public int BlockInfoChoose, HTTPMode1;
        public int registmode1, registcontent1;
        /// <summary>
        /// Ten CRC enable flags, numbered to match str1 to str10.
        /// </summary>
        public bool CrcEn1, CrcEn2, CrcEn3, CrcEn4, CrcEn5, CrcEn6, CrcEn7, CrcEn8, CrcEn9, CrcEn10;

        public bool cleardialog1, checkBox1, checkBox2, checkBox3, checkBox4, Keepdialog1, KeepwillEn1, registformat1, heartformat1, TCPModbus1;
        public string RelinkTime;
        public string textBox_Dsctime;
        public string PortTime;
        public string AckTime;
        public string AgreementHeart;
        public string PollingTime;
        public string str1, str2, str3, str4, str5, str6, str7, str8, str9, str10, RestarTime, AUTOATO, Version, targetport1, targetip1, DtuCloudaccount1, DtuCloudPassword1, MqttIP1, MqttPort1, mqttuserid1, mqttpassword1, ClientID1, Subtxt1, Subtxt2, Subtxt3, Subtxt4, SubQos1, SubQos2, SubQos3, SubQos4, pub1, pubqos1, Mqttheart1, willtopic1, willmessage1, willqos1, HTTPURL1, registdata1, heart1, hearttime1;

    }
}
