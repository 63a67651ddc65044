/*
 * Loads saved configuration values into the form's controls and imports a parameter file that the
 * user picks. RefreshControlFunction copies values from a settings object into controls: integers
 * become combo box selected indexes, strings become text, and booleans become check states. The
 * import starts in button2_Click. That handler checks the shared isThreadAlive flag and otherwise
 * runs ImportParmeterHandle on a new thread. That thread queues the real work onto the UI thread,
 * where a file dialog picks a file, its bytes are read into a fixed buffer, and the decoded text
 * goes to ConvertStringToControl. The result is reported by a message box, or by printInfo when an
 * exception is caught.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.IO.Ports;
using System.Web.Script.Serialization;

namespace TALVEBEX
{
    public partial class LTE362 : NormalFromClass
    {
        /// <summary>
        /// Writes pfclass into the form in three passes: combo box indexes, then text fields, then
        /// check boxes. It reads nothing back and returns nothing. The controls come in four
        /// numbered sets, suffixes 1 to 4, with the same layout. The first set also has a few extra
        /// members such as ExternalSubMode and Subtxt1_1 to Subtxt1_4. Each assignment that changes
        /// a value raises that control's change event, so any attached handler runs before the
        /// remaining fields are copied. A later assignment here overwrites whatever such a handler
        /// set on that same control.
        /// </summary>
        private void RefreshControlFunction(TALVEBEX._364B._364BClass1 pfclass)
        {
            // A ComboBox accepts indexes from -1 up to its item count minus one: -1 clears the
            // selection, and any other value outside that range throws
            // ArgumentOutOfRangeException. Such an exception stops the copy partway, leaving
            // earlier controls updated and later ones untouched. For example, a stored
            // comboBox_baud of 3 selects the fourth entry in the baud list, and a stored 7 throws
            // if that list holds only five entries.
            this.comboBox_baud.SelectedIndex = pfclass.comboBox_baud;
            this.comboBox_data_len.SelectedIndex = pfclass.comboBox_data_len;
            this.comboBox_stop_bit.SelectedIndex = pfclass.comboBox_stop_bit;
            this.comboBox_parity.SelectedIndex = pfclass.comboBox_parity;
            // From here the indexes go straight into the general controls (polling, APN, caching,
            // reporting and the second serial port) with no translation. Each stored number must
            // therefore match the position of the wanted entry in that control's item list, not a
            // value the entry stands for.
            this.PollMode.SelectedIndex = pfclass.PollMode;
            this.APNEncryptionMode.SelectedIndex = pfclass.APNEncryptionMode;
            this.MessageTransprant.SelectedIndex = pfclass.MessageTransprant;
            this.CacheSaveMode.SelectedIndex = pfclass.CacheSaveMode;
            this.ChannelProcotol.SelectedIndex = pfclass.ChannelProcotol;
            this.ATReadyReport.SelectedIndex = pfclass.ATReadyReport;
            this.ConnectReport.SelectedIndex = pfclass.ConnectReport;
            this.GPS8.SelectedIndex = pfclass.GPS8;
            this.SerialPort2WorkMode.SelectedIndex = pfclass.SerialPort2WorkMode;
            this.SerialPort2BaudRate.SelectedIndex = pfclass.SerialPort2BaudRate;
            this.SerialProt2DataLen.SelectedIndex = pfclass.SerialProt2DataLen;
            this.SerialPort2Stopbit.SelectedIndex = pfclass.SerialPort2Stopbit;
            this.SerialPort2Parity.SelectedIndex = pfclass.SerialPort2Parity;
            // Start of the first numbered set. The same sequence of about twenty-six combo boxes
            // repeats for sets 2, 3 and 4, so adding a new per-set combo box means adding one line
            // in each of the four blocks.
            this.workmode1.SelectedIndex = pfclass.workmode1;
            this.ReserveMode1.SelectedIndex = pfclass.ReserveMode1;
            this.dtulinkmode1.SelectedIndex = pfclass.dtulinkmode1;
            this.ReserveLinkMode1.SelectedIndex = pfclass.ReserveLinkMode1;
            this.Dtucloud1.SelectedIndex = pfclass.Dtucloud1;
            this.SSLConnect1.SelectedIndex = pfclass.SSLConnect1;
            this.CloseSubtopic1.SelectedIndex = pfclass.CloseSubtopic1;
            this.subSwitch1.SelectedIndex = pfclass.subSwitch1;
            this.SubQos1.SelectedIndex = pfclass.SubQos1;
            // ExternalSubMode has no numbered twin in the other three sets, so it is copied only
            // once, inside set 1.
            this.ExternalSubMode.SelectedIndex = pfclass.ExternalSubMode;
            this.PubQos1.SelectedIndex = pfclass.PubQos1;
            this.pubSwitch1.SelectedIndex = pfclass.pubSwitch1;
            this.secondPubSwitch1.SelectedIndex = pfclass.secondPubSwitch1;
            this.sendTopicEn1.SelectedIndex = pfclass.sendTopicEn1;
            this.sendTopic2En1.SelectedIndex = pfclass.sendTopic2En1;
            this.willqos1.SelectedIndex = pfclass.willqos1;
            this.ReserveSSL1.SelectedIndex = pfclass.ReserveSSL1;
            this.RWillQos1.SelectedIndex = pfclass.RWillQos1;
            this.RMSubQos1.SelectedIndex = pfclass.RMSubQos1;
            this.RMPubQos1.SelectedIndex = pfclass.RMPubQos1;
            this.ALYStateModeSelected1.SelectedIndex = pfclass.ALYStateModeSelected1;
            this.ALYServerMode1.SelectedIndex = pfclass.ALYServerMode1;
            this.HTTPMode1.SelectedIndex = pfclass.HTTPMode1;
            this.HTTPHeadMode1.SelectedIndex = pfclass.HTTPHeadMode1;
            this.HTTPReconnectMode1.SelectedIndex = pfclass.HTTPReconnectMode1;
            this.registmode1.SelectedIndex = pfclass.registmode1;
            this.registcontent1.SelectedIndex = pfclass.registcontent1;
            this.workmode2.SelectedIndex = pfclass.workmode2;
            this.ReserveMode2.SelectedIndex = pfclass.ReserveMode2;
            this.dtulinkmode2.SelectedIndex = pfclass.dtulinkmode2;
            this.ReserveLinkMode2.SelectedIndex = pfclass.ReserveLinkMode2;
            this.Dtucloud2.SelectedIndex = pfclass.Dtucloud2;
            this.SSLConnect2.SelectedIndex = pfclass.SSLConnect2;
            this.CloseSubtopic2.SelectedIndex = pfclass.CloseSubtopic2;
            this.subSwitch2.SelectedIndex = pfclass.subSwitch2;
            this.SubQos2.SelectedIndex = pfclass.SubQos2;
            this.PubQos2.SelectedIndex = pfclass.PubQos2;
            this.pubSwitch2.SelectedIndex = pfclass.pubSwitch2;
            this.secondPubSwitch2.SelectedIndex = pfclass.secondPubSwitch2;
            this.sendTopicEn2.SelectedIndex = pfclass.sendTopicEn2;
            this.sendTopic2En2.SelectedIndex = pfclass.sendTopic2En2;
            this.willqos2.SelectedIndex = pfclass.willqos2;
            this.ReserveSSL2.SelectedIndex = pfclass.ReserveSSL2;
            this.RWillQos2.SelectedIndex = pfclass.RWillQos2;
            this.RMSubQos2.SelectedIndex = pfclass.RMSubQos2;
            this.RMPubQos2.SelectedIndex = pfclass.RMPubQos2;
            this.ALYStateModeSelected2.SelectedIndex = pfclass.ALYStateModeSelected2;
            this.ALYServerMode2.SelectedIndex = pfclass.ALYServerMode2;
            this.HTTPMode2.SelectedIndex = pfclass.HTTPMode2;
            this.HTTPHeadMode2.SelectedIndex = pfclass.HTTPHeadMode2;
            this.HTTPReconnectMode2.SelectedIndex = pfclass.HTTPReconnectMode2;
            this.registmode2.SelectedIndex = pfclass.registmode2;
            this.registcontent2.SelectedIndex = pfclass.registcontent2;
            this.workmode3.SelectedIndex = pfclass.workmode3;
            this.ReserveMode3.SelectedIndex = pfclass.ReserveMode3;
            this.dtulinkmode3.SelectedIndex = pfclass.dtulinkmode3;
            this.ReserveLinkMode3.SelectedIndex = pfclass.ReserveLinkMode3;
            this.Dtucloud3.SelectedIndex = pfclass.Dtucloud3;
            this.SSLConnect3.SelectedIndex = pfclass.SSLConnect3;
            this.CloseSubtopic3.SelectedIndex = pfclass.CloseSubtopic3;
            this.subSwitch3.SelectedIndex = pfclass.subSwitch3;
            this.SubQos3.SelectedIndex = pfclass.SubQos3;
            this.PubQos3.SelectedIndex = pfclass.PubQos3;
            this.pubSwitch3.SelectedIndex = pfclass.pubSwitch3;
            this.secondPubSwitch3.SelectedIndex = pfclass.secondPubSwitch3;
            this.sendTopicEn3.SelectedIndex = pfclass.sendTopicEn3;
            this.sendTopic2En3.SelectedIndex = pfclass.sendTopic2En3;
            this.willqos3.SelectedIndex = pfclass.willqos3;
            this.ReserveSSL3.SelectedIndex = pfclass.ReserveSSL3;
            this.RWillQos3.SelectedIndex = pfclass.RWillQos3;
            this.RMSubQos3.SelectedIndex = pfclass.RMSubQos3;
            this.RMPubQos3.SelectedIndex = pfclass.RMPubQos3;
            this.ALYStateModeSelected3.SelectedIndex = pfclass.ALYStateModeSelected3;
            this.ALYServerMode3.SelectedIndex = pfclass.ALYServerMode3;
            this.HTTPMode3.SelectedIndex = pfclass.HTTPMode3;
            this.HTTPHeadMode3.SelectedIndex = pfclass.HTTPHeadMode3;
            this.HTTPReconnectMode3.SelectedIndex = pfclass.HTTPReconnectMode3;
            this.registmode3.SelectedIndex = pfclass.registmode3;
            this.registcontent3.SelectedIndex = pfclass.registcontent3;
            this.workmode4.SelectedIndex = pfclass.workmode4;
            this.ReserveMode4.SelectedIndex = pfclass.ReserveMode4;
            this.dtulinkmode4.SelectedIndex = pfclass.dtulinkmode4;
            this.ReserveLinkMode4.SelectedIndex = pfclass.ReserveLinkMode4;
            this.Dtucloud4.SelectedIndex = pfclass.Dtucloud4;
            this.SSLConnect4.SelectedIndex = pfclass.SSLConnect4;
            this.CloseSubtopic4.SelectedIndex = pfclass.CloseSubtopic4;
            this.subSwitch4.SelectedIndex = pfclass.subSwitch4;
            this.SubQos4.SelectedIndex = pfclass.SubQos4;
            this.PubQos4.SelectedIndex = pfclass.PubQos4;
            this.pubSwitch4.SelectedIndex = pfclass.pubSwitch4;
            this.secondPubSwitch4.SelectedIndex = pfclass.secondPubSwitch4;
            this.sendTopicEn4.SelectedIndex = pfclass.sendTopicEn4;
            this.sendTopic2En4.SelectedIndex = pfclass.sendTopic2En4;
            this.willqos4.SelectedIndex = pfclass.willqos4;
            this.ReserveSSL4.SelectedIndex = pfclass.ReserveSSL4;
            this.RWillQos4.SelectedIndex = pfclass.RWillQos4;
            this.RMSubQos4.SelectedIndex = pfclass.RMSubQos4;
            this.RMPubQos4.SelectedIndex = pfclass.RMPubQos4;
            this.ALYStateModeSelected4.SelectedIndex = pfclass.ALYStateModeSelected4;
            this.ALYServerMode4.SelectedIndex = pfclass.ALYServerMode4;
            this.HTTPMode4.SelectedIndex = pfclass.HTTPMode4;
            this.HTTPHeadMode4.SelectedIndex = pfclass.HTTPHeadMode4;
            this.HTTPReconnectMode4.SelectedIndex = pfclass.HTTPReconnectMode4;
            this.registmode4.SelectedIndex = pfclass.registmode4;
            this.registcontent4.SelectedIndex = pfclass.registcontent4;

            // Text values are copied as stored, with no trimming, parsing or range checks. Numeric
            // settings such as times, lengths and ports therefore arrive as plain strings, and the
            // form can show text that is not a valid number.
            this.DeviceID.Text = pfclass.DeviceID;
            this.Version.Text = pfclass.Version;
            this.packetTime.Text = pfclass.packetTime;
            this.packetLen.Text = pfclass.packetLen;
            this.RelinkTime.Text = pfclass.RelinkTime;
            this.textBox_Dsctime.Text = pfclass.textBox_Dsctime;
            this.PortTime.Text = pfclass.PortTime;
            this.AckTime.Text = pfclass.AckTime;
            this.PollingTime.Text = pfclass.PollingTime;
            // The ten str fields form one numbered group. They sit next to the ten CrcEn and crc
            // check box pairs that are set in the check box pass below.
            this.str1.Text = pfclass.str1;
            this.str2.Text = pfclass.str2;
            this.str3.Text = pfclass.str3;
            this.str4.Text = pfclass.str4;
            this.str5.Text = pfclass.str5;
            this.str6.Text = pfclass.str6;
            this.str7.Text = pfclass.str7;
            this.str8.Text = pfclass.str8;
            this.str9.Text = pfclass.str9;
            this.str10.Text = pfclass.str10;
            this.APNpoint.Text = pfclass.APNpoint;
            this.APNaccount.Text = pfclass.APNaccount;
            this.APNPassword.Text = pfclass.APNPassword;
            this.PhoneNumber.Text = pfclass.PhoneNumber;
            this.RestarTime.Text = pfclass.RestarTime;
            this.GPS6.Text = pfclass.GPS6;
            this.GPS7.Text = pfclass.GPS7;
            // Start of the first set's text fields. Sets 2 to 4 repeat this block, except that
            // only set 1 also fills Subtxt1_1 to Subtxt1_4.
            this.targetport1.Text = pfclass.targetport1;
            this.targetip1.Text = pfclass.targetip1;
            this.ReservePort1.Text = pfclass.ReservePort1;
            this.ReserveIP1.Text = pfclass.ReserveIP1;
            this.DtuCloudaccount1.Text = pfclass.DtuCloudaccount1;
            this.DtuCloudPassword1.Text = pfclass.DtuCloudPassword1;
            this.MqttIP1.Text = pfclass.MqttIP1;
            this.MqttPort1.Text = pfclass.MqttPort1;
            this.mqttuserid1.Text = pfclass.mqttuserid1;
            this.mqttpassword1.Text = pfclass.mqttpassword1;
            this.ClientID1.Text = pfclass.ClientID1;
            this.Mqttheart1.Text = pfclass.Mqttheart1;
            this.Subtxt1.Text = pfclass.Subtxt1;
            // These four extra subscription text fields exist for set 1 only. Sets 2, 3 and 4 copy
            // a single Subtxt field each.
            this.Subtxt1_1.Text = pfclass.Subtxt1_1;
            this.Subtxt1_2.Text = pfclass.Subtxt1_2;
            this.Subtxt1_3.Text = pfclass.Subtxt1_3;
            this.Subtxt1_4.Text = pfclass.Subtxt1_4;
            this.pubtxt1.Text = pfclass.pubtxt1;
            this.secondePubTopic1.Text = pfclass.secondePubTopic1;
            this.sendTopic1Split1.Text = pfclass.sendTopic1Split1;
            this.sendTopic2Split1.Text = pfclass.sendTopic2Split1;
            this.willtopic1.Text = pfclass.willtopic1;
            this.willmessage1.Text = pfclass.willmessage1;
            this.RMqttip1.Text = pfclass.RMqttip1;
            this.RMqttPort1.Text = pfclass.RMqttPort1;
            this.RMqttAccount1.Text = pfclass.RMqttAccount1;
            this.RMqttPassword1.Text = pfclass.RMqttPassword1;
            this.RMqttClientId1.Text = pfclass.RMqttClientId1;
            this.RWillTopic1.Text = pfclass.RWillTopic1;
            this.RWillInformation1.Text = pfclass.RWillInformation1;
            this.RMqttHeart1.Text = pfclass.RMqttHeart1;
            this.RMqttSub1.Text = pfclass.RMqttSub1;
            this.RMqttPub1.Text = pfclass.RMqttPub1;
            this.ALYProductKey1.Text = pfclass.ALYProductKey1;
            this.ALYDeviceSecret1.Text = pfclass.ALYDeviceSecret1;
            this.ALYDeviceName1.Text = pfclass.ALYDeviceName1;
            this.RegionID1.Text = pfclass.RegionID1;
            this.MqttIP1_1.Text = pfclass.MqttIP1_1;
            this.MqttPort1_1.Text = pfclass.MqttPort1_1;
            this.HTTPURL1.Text = pfclass.HTTPURL1;
            this.HTTPHeadInformation1.Text = pfclass.HTTPHeadInformation1;
            this.registdata1.Text = pfclass.registdata1;
            this.heart1.Text = pfclass.heart1;
            this.hearttime1.Text =pfclass.hearttime1;
            // Set 2's text fields, in the same order as set 1 minus the four extra subscription
            // fields.
            this.targetport2.Text = pfclass.targetport2;
            this.targetip2.Text = pfclass.targetip2;
            this.ReservePort2.Text = pfclass.ReservePort2;
            this.ReserveIP2.Text = pfclass.ReserveIP2;
            this.DtuCloudaccount2.Text = pfclass.DtuCloudaccount2;
            this.DtuCloudPassword2.Text = pfclass.DtuCloudPassword2;
            this.MqttIP2.Text = pfclass.MqttIP2;
            this.MqttPort2.Text = pfclass.MqttPort2;
            this.mqttuserid2.Text = pfclass.mqttuserid2;
            this.mqttpassword2.Text = pfclass.mqttpassword2;
            this.ClientID2.Text = pfclass.ClientID2;
            this.Mqttheart2.Text = pfclass.Mqttheart2;
            this.Subtxt2.Text = pfclass.Subtxt2;
            this.pubtxt2.Text = pfclass.pubtxt2;
            this.secondePubTopic2.Text = pfclass.secondePubTopic2;
            this.sendTopic1Split2.Text = pfclass.sendTopic1Split2;
            this.sendTopic2Split2.Text = pfclass.sendTopic2Split2;
            this.willtopic2.Text = pfclass.willtopic2;
            this.willmessage2.Text = pfclass.willmessage2;
            this.RMqttip2.Text = pfclass.RMqttip2;
            this.RMqttPort2.Text = pfclass.RMqttPort2;
            this.RMqttAccount2.Text = pfclass.RMqttAccount2;
            this.RMqttPassword2.Text = pfclass.RMqttPassword2;
            this.RMqttClientId2.Text = pfclass.RMqttClientId2;
            this.RWillTopic2.Text = pfclass.RWillTopic2;
            this.RWillInformation2.Text = pfclass.RWillInformation2;
            this.RMqttHeart2.Text =pfclass.RMqttHeart2;
            this.RMqttSub2.Text = pfclass.RMqttSub2;
            this.RMqttPub2.Text = pfclass.RMqttPub2;
            this.ALYProductKey2.Text = pfclass.ALYProductKey2;
            this.ALYDeviceSecret2.Text = pfclass.ALYDeviceSecret2;
            this.ALYDeviceName2.Text = pfclass.ALYDeviceName2;
            this.RegionID2.Text = pfclass.RegionID2;
            this.MqttIP2_1.Text = pfclass.MqttIP2_1;
            this.MqttPort2_1.Text = pfclass.MqttPort2_1;
            this.HTTPURL2.Text = pfclass.HTTPURL2;
            this.HTTPHeadInformation2.Text = pfclass.HTTPHeadInformation2;
            this.registdata2.Text = pfclass.registdata2;
            this.heart2.Text = pfclass.heart2;
            this.hearttime2.Text = pfclass.hearttime2;
            // Set 3's text fields, laid out like set 2.
            this.targetport3.Text = pfclass.targetport3;
            this.targetip3.Text = pfclass.targetip3;
            this.ReservePort3.Text = pfclass.ReservePort3;
            this.ReserveIP3.Text = pfclass.ReserveIP3;
            this.DtuCloudaccount3.Text = pfclass.DtuCloudaccount3;
            this.DtuCloudPassword3.Text = pfclass.DtuCloudPassword3;
            this.MqttIP3.Text = pfclass.MqttIP3;
            this.MqttPort3.Text = pfclass.MqttPort3;
            this.mqttuserid3.Text = pfclass.mqttuserid3;
            this.mqttpassword3.Text = pfclass.mqttpassword3;
            this.ClientID3.Text = pfclass.ClientID3;
            this.Mqttheart3.Text = pfclass.Mqttheart3;
            this.Subtxt3.Text = pfclass.Subtxt3;
            this.pubtxt3.Text = pfclass.pubtxt3;
            this.secondePubTopic3.Text = pfclass.secondePubTopic3;
            this.sendTopic1Split3.Text = pfclass.sendTopic1Split3;
            this.sendTopic2Split3.Text = pfclass.sendTopic2Split3;
            this.willtopic3.Text = pfclass.willtopic3;
            this.willmessage3.Text = pfclass.willmessage3;
            this.RMqttip3.Text = pfclass.RMqttip3;
            this.RMqttPort3.Text = pfclass.RMqttPort3;
            this.RMqttAccount3.Text = pfclass.RMqttAccount3;
            this.RMqttPassword3.Text = pfclass.RMqttPassword3;
            this.RMqttClientId3.Text = pfclass.RMqttClientId3;
            this.RWillTopic3.Text = pfclass.RWillTopic3;
            this.RWillInformation3.Text = pfclass.RWillInformation3;
            this.RMqttHeart3.Text = pfclass.RMqttHeart3;
            this.RMqttSub3.Text = pfclass.RMqttSub3;
            this.RMqttPub3.Text = pfclass.RMqttPub3;
            this.ALYProductKey3.Text = pfclass.ALYProductKey3;
            this.ALYDeviceSecret3.Text = pfclass.ALYDeviceSecret3;
            this.ALYDeviceName3.Text = pfclass.ALYDeviceName3;
            this.RegionID3.Text = pfclass.RegionID3;
            this.MqttIP3_1.Text = pfclass.MqttIP3_1;
            this.MqttPort3_1.Text = pfclass.MqttPort3_1;
            this.HTTPURL3.Text = pfclass.HTTPURL3;
            this.HTTPHeadInformation3.Text = pfclass.HTTPHeadInformation3;
            this.registdata3.Text = pfclass.registdata3;
            this.heart3.Text = pfclass.heart3;
            this.hearttime3.Text = pfclass.hearttime3;
            // Set 4's text fields, laid out like set 2. This is the last text assignment before
            // the check box pass.
            this.targetport4.Text = pfclass.targetport4;
            this.targetip4.Text = pfclass.targetip4;
            this.ReservePort4.Text = pfclass.ReservePort4;
            this.ReserveIP4.Text = pfclass.ReserveIP4;
            this.DtuCloudaccount4.Text = pfclass.DtuCloudaccount4;
            this.DtuCloudPassword4.Text = pfclass.DtuCloudPassword4;
            this.MqttIP4.Text = pfclass.MqttIP4;
            this.MqttPort4.Text = pfclass.MqttPort4;
            this.mqttuserid4.Text = pfclass.mqttuserid4;
            this.mqttpassword4.Text = pfclass.mqttpassword4;
            this.ClientID4.Text = pfclass.ClientID4;
            this.Mqttheart4.Text = pfclass.Mqttheart4;
            this.Subtxt4.Text = pfclass.Subtxt4;
            this.pubtxt4.Text = pfclass.pubtxt4;
            this.secondePubTopic4.Text = pfclass.secondePubTopic4;
            this.sendTopic1Split4.Text = pfclass.sendTopic1Split4;
            this.sendTopic2Split4.Text = pfclass.sendTopic2Split4;
            this.willtopic4.Text = pfclass.willtopic4;
            this.willmessage4.Text = pfclass.willmessage4;
            this.RMqttip4.Text = pfclass.RMqttip4;
            this.RMqttPort4.Text = pfclass.RMqttPort4;
            this.RMqttAccount4.Text = pfclass.RMqttAccount4;
            this.RMqttPassword4.Text = pfclass.RMqttPassword4;
            this.RMqttClientId4.Text = pfclass.RMqttClientId4;
            this.RWillTopic4.Text = pfclass.RWillTopic4;
            this.RWillInformation4.Text = pfclass.RWillInformation4;
            this.RMqttHeart4.Text = pfclass.RMqttHeart4;
            this.RMqttSub4.Text = pfclass.RMqttSub4;
            this.RMqttPub4.Text = pfclass.RMqttPub4;
            this.ALYProductKey4.Text = pfclass.ALYProductKey4;
            this.ALYDeviceSecret4.Text = pfclass.ALYDeviceSecret4;
            this.ALYDeviceName4.Text = pfclass.ALYDeviceName4;
            this.RegionID4.Text = pfclass.RegionID4;
            this.MqttIP4_1.Text = pfclass.MqttIP4_1;
            this.MqttPort4_1.Text = pfclass.MqttPort4_1;
            this.HTTPURL4.Text = pfclass.HTTPURL4;
            this.HTTPHeadInformation4.Text = pfclass.HTTPHeadInformation4;
            this.registdata4.Text = pfclass.registdata4;
            this.heart4.Text = pfclass.heart4;
            this.hearttime4.Text = pfclass.hearttime4;



            // Boolean values go to Checked. A change raises CheckedChanged, and because this pass
            // runs last, those handlers already see the combo box and text values copied above.
            // The ten CrcEn and crc pairs are numbered 1 to 10, unlike the four-set suffixes used
            // elsewhere.
            this.CrcEn1.Checked = pfclass.CrcEn1;
            this.crc1.Checked = pfclass.crc1;
            this.CrcEn2.Checked = pfclass.CrcEn2;
            this.crc2.Checked = pfclass.crc2;
            this.CrcEn3.Checked = pfclass.CrcEn3;
            this.crc3.Checked = pfclass.crc3;
            this.CrcEn4.Checked = pfclass.CrcEn4;
            this.crc4.Checked = pfclass.crc4;
            this.CrcEn5.Checked = pfclass.CrcEn5;
            this.crc5.Checked = pfclass.crc5;
            this.CrcEn6.Checked = pfclass.CrcEn6;
            this.crc6.Checked = pfclass.crc6;
            this.CrcEn7.Checked = pfclass.CrcEn7;
            this.crc7.Checked = pfclass.crc7;
            this.CrcEn8.Checked = pfclass.CrcEn8;
            this.crc8.Checked = pfclass.crc8;
            this.CrcEn9.Checked = pfclass.CrcEn9;
            this.crc9.Checked = pfclass.crc9;
            this.CrcEn10.Checked = pfclass.CrcEn10;
            this.crc10.Checked = pfclass.crc10;
            // GPS0 to GPS5 are check boxes, while GPS6 and GPS7 above are text fields and GPS8 is
            // a combo box. All three kinds share the GPS name, so the control type decides which
            // pass each one belongs in.
            this.GPS0.Checked = pfclass.GPS0;
            this.GPS1.Checked = pfclass.GPS1;
            this.GPS2.Checked = pfclass.GPS2;
            this.GPS3.Checked = pfclass.GPS3;
            this.GPS4.Checked = pfclass.GPS4;
            this.GPS5.Checked = pfclass.GPS5;
            // Start of the first set's check boxes. Each of the four sets copies twelve of them in
            // the same order, and the plainly numbered checkBox fields are spread among the sets
            // in a fixed pattern. For example, checkBox5, checkBox1 and checkBox3 belong to set 1,
            // and checkBox2, checkBox4 and checkBox6 belong to set 2.
            this.cleardialog1.Checked = pfclass.cleardialog1;
            this.Keepdialog1.Checked = pfclass.Keepdialog1;
            this.KeepwillEn1.Checked = pfclass.KeepwillEn1;
            this.checkBox5.Checked = pfclass.checkBox5;
            this.RKWill1.Checked = pfclass.RKWill1;
            this.RKeepLog1.Checked = pfclass.RKeepLog1;
            this.checkBox1.Checked = pfclass.checkBox1;
            this.checkBox3.Checked = pfclass.checkBox3;
            this.registformat1.Checked = pfclass.registformat1;
            this.heartformat1.Checked = pfclass.heartformat1;
            this.TCPHex1.Checked = pfclass.TCPHex1;
            this.TCPModbus1.Checked = pfclass.TCPModbus1;
            this.cleardialog2.Checked = pfclass.cleardialog2;
            this.Keepdialog2.Checked = pfclass.Keepdialog2;
            this.KeepwillEn2.Checked = pfclass.KeepwillEn2;
            this.checkBox2.Checked = pfclass.checkBox2;
            this.RKWill2.Checked = pfclass.RKWill2;
            this.RKeepLog2.Checked = pfclass.RKeepLog2;
            this.checkBox4.Checked = pfclass.checkBox4;
            this.checkBox6.Checked = pfclass.checkBox6;
            this.registformat2.Checked = pfclass.registformat2;
            this.heartformat2.Checked = pfclass.heartformat2;
            this.TCPHex2.Checked = pfclass.TCPHex2;
            this.TCPModbus2.Checked = pfclass.TCPModbus2;
            this.cleardialog3.Checked = pfclass.cleardialog3;
            this.Keepdialog3.Checked = pfclass.Keepdialog3;
            this.KeepwillEn3.Checked = pfclass.KeepwillEn3;
            this.checkBox7.Checked = pfclass.checkBox7;
            this.RKWill3.Checked = pfclass.RKWill3;
            this.RKeepLog3.Checked = pfclass.RKeepLog3;
            this.checkBox8.Checked = pfclass.checkBox8;
            this.checkBox9.Checked = pfclass.checkBox9;
            this.registformat3.Checked = pfclass.registformat3;
            this.heartformat3.Checked = pfclass.heartformat3;
            this.TCPHex3.Checked = pfclass.TCPHex3;
            this.TCPModbus3.Checked = pfclass.TCPModbus3;
            this.cleardialog4.Checked = pfclass.cleardialog4;
            this.Keepdialog4.Checked = pfclass.Keepdialog4;
            this.KeepwillEn4.Checked = pfclass.KeepwillEn4;
            this.checkBox10.Checked = pfclass.checkBox10;
            this.RKWill4.Checked = pfclass.RKWill4;
            this.RKeepLog4.Checked = pfclass.RKeepLog4;
            this.checkBox11.Checked = pfclass.checkBox11;
            this.checkBox12.Checked = pfclass.checkBox12;
            this.registformat4.Checked = pfclass.registformat4;
            this.heartformat4.Checked = pfclass.heartformat4;
            this.TCPHex4.Checked = pfclass.TCPHex4;
            this.TCPModbus4.Checked = pfclass.TCPModbus4;


        }





 




        /// <summary>
        /// Starts an import unless the isThreadAlive flag shows one is already being started. A
        /// click while the flag is true returns without any message.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // isThreadAlive is a field shared with ImportParmeterHandle. That method clears it in
            // its finally block as soon as the work has been queued, not after the file has been
            // imported.
            if (isThreadAlive == true)
            {
                return;
            }
            else
            {
                // The flag is set on the UI thread before the new thread starts. A second click
                // handled before the worker clears it is therefore turned away by the check above.
                isThreadAlive = true;
                // The thread is stored in thdTrigger, replacing any earlier reference. It is
                // created with default settings, so it is a foreground thread.
                this.thdTrigger = new System.Threading.Thread(new System.Threading.ThreadStart(this.ImportParmeterHandle));
                this.thdTrigger.Start();
            }
        }
        /// <summary>
        /// Runs on the worker thread started by button2_Click. Its only job is to hand the import
        /// to the UI thread with BeginInvoke and then return, clearing isThreadAlive on the way
        /// out.
        /// </summary>
        private void ImportParmeterHandle()
        {
            try
            {
                // The worker thread only queues this block onto the UI thread and returns at once,
                // because the file dialog and every control must be touched from the thread that
                // owns the form. The try, catch and finally therefore wrap only the queuing: an
                // exception thrown while reading the file or filling controls is caught inside the
                // queued block on the UI thread and passed to printInfo there.
                this.BeginInvoke(new Action(() =>
                {
                    // This inner try runs later, on the UI thread. It covers the dialog, the file
                    // read and ConvertStringToControl, so none of their exceptions reach the outer
                    // catch.
                    try
                    {
                    // Fixed buffer of 50,000 bytes, so at most that many bytes of the file are
                    // read. Any bytes the read does not fill stay zero.
                    byte[] buff = new byte[50000];

                    #region 从指定目录加载要求的参数
                    string filePath = "";

                    // The dialog sets no filter or starting folder, so any file can be chosen.
                    OpenFileDialog ofd = new OpenFileDialog();

                    // ShowDialog blocks the UI thread until the user closes the dialog. Only OK
                    // continues the import; Cancel or closing the window goes to the else branch.
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        filePath = ofd.FileName;

                        // FileShare.ReadWrite allows the open to succeed even while another
                        // process has the file open for reading or writing. A missing or locked
                        // file throws here and is reported by the inner catch.
                        FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        fs.Seek(0, SeekOrigin.Begin);
                        // The count that Read returns is ignored, so the buffer's untouched tail
                        // stays zero. For example, a 1,200 byte file fills bytes 0 to 1,199 and
                        // leaves 48,800 zero bytes, which decode to 48,800 null characters after
                        // the text. Only the first 50,000 bytes of a larger file are used.
                        fs.Read(buff, 0, 50000);
                        // The file handle is released before the text is parsed, so parsing never
                        // holds the file open.
                        fs.Close();

                        // All 50,000 bytes are decoded with Encoding.Default, which on .NET
                        // Framework is the machine's ANSI code page. The same file can therefore
                        // decode differently on machines with different system locales. The
                        // trailing null characters from unread bytes stay in the string that
                        // ConvertStringToControl receives.
                        this.ConvertStringToControl(Encoding.Default.GetString(buff));
                        // The success message is shown only if ConvertStringToControl returns
                        // without throwing. If it throws, the catch below prints the exception
                        // instead, and some controls may already have been changed.
                        System.Windows.Forms.MessageBox.Show("导入成功！");
                    }
                    else
                    {
                        // The failure message appears when the dialog is dismissed without
                        // choosing a file. No file was read, and the controls are unchanged.
                        System.Windows.Forms.MessageBox.Show("导入失败！");
                    }
                    #endregion
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the dialog, the file read or the conversion are printed
                        // with CR-LF pairs before and after. No message box is shown in this case.
                        this.printInfo("\r\n" + ex.ToString() + "\r\n");
                    }
                }));

            }
            catch (Exception e)
            {
                // Reached only if queuing the work fails. For example, BeginInvoke throws
                // InvalidOperationException when the form's window handle has not been created. In
                // that case the import never runs, and the error is printed from the worker
                // thread.
                isThreadAlive = false;
                this.printInfo("\r\n" + e.ToString() + "\r\n");
                return;
            }
            finally
            {
                // Clears the flag on every path, whether queuing succeeded or not. Once this line
                // runs, the next button2_Click can start another import even if the queued dialog
                // has not yet appeared.
                isThreadAlive = false;
            }

            // The worker thread ends here, usually before the queued import block has run on the
            // UI thread.
            return;
        }








    }


}
