/*
 * Restores the configuration form's controls from the application's saved user settings and
 * prepares the form's start-up state. One method copies each stored value into its control in a
 * fixed order: integer settings become combo-box selections, booleans become check-box states and
 * strings become control text. It then writes fixed defaults, not saved values, into the first ten
 * entries of the first JSON-structure slot. After that it puts an instruction text into the
 * receive box and appends the computer's current serial port names to the port list. The whole
 * sequence runs in one try block, so a failure at any step skips every later step and reports the
 * exception text in the receive box.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LTE362 : NormalFromClass
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its whole effect is on this form's controls and
        /// on myJsonStruct. Each assignment can raise the control's change event
        /// (SelectedIndexChanged, CheckedChanged or TextChanged). Any handlers attached to these
        /// controls therefore run during the load, in the order the assignments appear here, and
        /// may see some controls restored and others not yet restored.
        /// </summary>
        private void ParameterLoad()
        {
            // One handler covers every step. A SelectedIndex outside -1 to Items.Count-1 throws
            // ArgumentOutOfRangeException, so a saved index that no longer fits its combo box
            // stops the load at that control. The controls before it keep their restored values,
            // those after it keep whatever they held, and the help text and port list below are
            // never filled in. For example, a saved index of 5 for a box with three items ends the
            // load on that line.
            try
            {
                //初始化边界速率列表数据
                comboBox_combaud.SelectedIndex = Properties.Settings.Default.ComBaudRate_362_Save;
                // Parity, data bits and stop bits of this first serial set are restored by
                // position, so their meaning depends on the order of the items in each combo box.
                // Reordering or inserting items changes which option a saved number selects.
                comboBox_comparity.SelectedIndex = Properties.Settings.Default.ComParity;
                comboBox_comdata.SelectedIndex = Properties.Settings.Default.ComData;
                comboBox_comstop.SelectedIndex = Properties.Settings.Default.ComStop;

                // The baud rate of this second set is restored from a string rather than an index,
                // so it does not depend on item order; the saved text is put into the box as it
                // stands.
                comboBox_baud.Text = Properties.Settings.Default.comboBox_baudInformation;
                // Data length, stop bits and parity of the second set go back to being
                // index-based, so only the baud rate of this set survives a change in item order.
                comboBox_data_len.SelectedIndex = Properties.Settings.Default.comboBox_data_lenMode;
                comboBox_stop_bit.SelectedIndex = Properties.Settings.Default.comboBox_stop_bitMode;
                comboBox_parity.SelectedIndex = Properties.Settings.Default.comboBox_parityMode;
                // The four numbered channels follow one pattern from here on: control N is filled
                // from the setting whose name carries the same N, e.g. TCPModbus3 from
                // TCPModbusEn3Mode. Adding a fifth channel means adding both a control and a
                // setting with matching numbers.
                TCPModbus1.Checked = Properties.Settings.Default.TCPModbusEn1Mode;
                TCPModbus2.Checked = Properties.Settings.Default.TCPModbusEn2Mode;
                TCPModbus3.Checked = Properties.Settings.Default.TCPModbusEn3Mode;
                TCPModbus4.Checked = Properties.Settings.Default.TCPModbusEn4Mode;
                // PollMode is a selection, while the polling, disconnect and relink times are
                // restored as strings. No number check happens here, so whatever text was saved,
                // including an empty string, reappears unchanged.
                PollMode.SelectedIndex = Properties.Settings.Default.PollModeSave_362;
                PollingTime.Text = Properties.Settings.Default.PollingTimeMode;
                textBox_Dsctime.Text = Properties.Settings.Default.textBox_DsctimeInformation;
                RelinkTime.Text = Properties.Settings.Default.RelinkTimeMode;
                PhoneNumber.Text = Properties.Settings.Default.PhoneNumberMode;
                // checkBox_newline takes its state from the ComEnter setting; because the control
                // and setting names differ, a search by one name does not find the other.
                checkBox_newline.Checked = Properties.Settings.Default.ComEnter;
                MessageTransprant.SelectedIndex = Properties.Settings.Default.MessageTransprantMode;
                DeviceID.Text = Properties.Settings.Default.DeviceIDMode;
                dtufilter.Checked = Properties.Settings.Default.dtufilterMode;
                // APN point, account and password are copied as strings straight into their text
                // boxes, so an empty saved string leaves the box empty.
                APNpoint.Text = Properties.Settings.Default.APNpointMode;
                APNaccount.Text = Properties.Settings.Default.APNaccountMode;
                APNPassword.Text = Properties.Settings.Default.APNPasswordMode;
                // These three selections read keys spelled with "Fucntion"; any code that saves
                // them has to write to those exact names, or the values read here will not change.
                APNEncryptionMode.SelectedIndex = Properties.Settings.Default.APNEncryptionModeFucntion;
                CacheSaveMode.SelectedIndex = Properties.Settings.Default.CacheSaveModeFucntion;
                ChannelProcotol.SelectedIndex = Properties.Settings.Default.ChannelProcotolModeFucntion;
                // The AT-ready and connect report options are index-based, and the restart time is
                // a string, set in that order.
                ATReadyReport.SelectedIndex = Properties.Settings.Default.ATReadyReportSAVE;
                ConnectReport.SelectedIndex = Properties.Settings.Default.ConnectReportSave;
                RestarTime.Text = Properties.Settings.Default.RestarTimeSAVE;
                // Ten CrcEn boxes, ten crc boxes and ten str text boxes form ten numbered slots,
                // with slot N taking the settings ending in N. Unlike the channel groups, these
                // run from 1 to 10.
                CrcEn1.Checked = Properties.Settings.Default.CrcEnMode1;
                CrcEn2.Checked = Properties.Settings.Default.CrcEnMode2;
                CrcEn3.Checked = Properties.Settings.Default.CrcEnMode3;
                CrcEn4.Checked = Properties.Settings.Default.CrcEnMode4;
                CrcEn5.Checked = Properties.Settings.Default.CrcEnMode5;
                CrcEn6.Checked = Properties.Settings.Default.CrcEnMode6;
                CrcEn7.Checked = Properties.Settings.Default.CrcEnMode7;
                CrcEn8.Checked = Properties.Settings.Default.CrcEnMode8;
                CrcEn9.Checked = Properties.Settings.Default.CrcEnMode9;
                CrcEn10.Checked = Properties.Settings.Default.CrcEnMode10;
                // The crc check boxes load only after all ten CrcEn boxes, so a handler on a CrcEn
                // box that reads the matching crc box sees its earlier state, not the saved one.
                crc1.Checked = Properties.Settings.Default.crcMode1;
                crc2.Checked = Properties.Settings.Default.crcMode2;
                crc3.Checked = Properties.Settings.Default.crcMode3;
                crc4.Checked = Properties.Settings.Default.crcMode4;
                crc5.Checked = Properties.Settings.Default.crcMode5;
                crc6.Checked = Properties.Settings.Default.crcMode6;
                crc7.Checked = Properties.Settings.Default.crcMode7;
                crc8.Checked = Properties.Settings.Default.crcMode8;
                crc9.Checked = Properties.Settings.Default.crcMode9;
                crc10.Checked = Properties.Settings.Default.crcMode10;
                // Each str slot restores free text; nothing here ties its length or content to the
                // slot's check boxes.
                str1.Text = Properties.Settings.Default.strMode1;
                str2.Text = Properties.Settings.Default.strMode2;
                str3.Text = Properties.Settings.Default.strMode3;
                str4.Text = Properties.Settings.Default.strMode4;
                str5.Text = Properties.Settings.Default.strMode5;
                str6.Text = Properties.Settings.Default.strMode6;
                str7.Text = Properties.Settings.Default.strMode7;
                str8.Text = Properties.Settings.Default.strMode8;
                str9.Text = Properties.Settings.Default.strMode9;
                str10.Text = Properties.Settings.Default.strMode10;
                // Target addresses and ports are held as strings, so a saved port such as 502
                // comes back as the text "502" and is not range-checked at this point.
                targetip1.Text = Properties.Settings.Default.targetipMode1;
                targetip2.Text = Properties.Settings.Default.targetipMode2;
                targetip3.Text = Properties.Settings.Default.targetipMode3;
                targetip4.Text = Properties.Settings.Default.targetipMode4;
                targetport1.Text = Properties.Settings.Default.targetport1;
                targetport2.Text = Properties.Settings.Default.targetport2;
                targetport3.Text = Properties.Settings.Default.targetport3;
                targetport4.Text = Properties.Settings.Default.targetport4;
                // Link mode, registration mode and registration content are index-based for each
                // of the four channels. Each must stay within its combo box's item count, or the
                // load stops here as described at the try block.
                dtulinkmode1.SelectedIndex = Properties.Settings.Default.dtulinkmode1;
                dtulinkmode2.SelectedIndex = Properties.Settings.Default.dtulinkmode2;
                dtulinkmode3.SelectedIndex = Properties.Settings.Default.dtulinkmode3;
                dtulinkmode4.SelectedIndex = Properties.Settings.Default.dtulinkmode4;
                registmode1.SelectedIndex = Properties.Settings.Default.registmodeMode1;
                registmode2.SelectedIndex = Properties.Settings.Default.registmodeMode2;
                registmode3.SelectedIndex = Properties.Settings.Default.registmodeMode3;
                registmode4.SelectedIndex = Properties.Settings.Default.registmodeMode4;
                registcontent1.SelectedIndex = Properties.Settings.Default.registcontent1;
                registcontent2.SelectedIndex = Properties.Settings.Default.registcontent2;
                registcontent3.SelectedIndex = Properties.Settings.Default.registcontent3;
                registcontent4.SelectedIndex = Properties.Settings.Default.registcontent4;
                // Registration data and heartbeat text are strings. The matching registformat and
                // heartformat check boxes are booleans loaded beside them for the same channel
                // numbers.
                registdata1.Text = Properties.Settings.Default.registdataMode1;
                registdata2.Text = Properties.Settings.Default.registdataMode2;
                registdata3.Text = Properties.Settings.Default.registdataMode3;
                registdata4.Text = Properties.Settings.Default.registdataMode4;
                registformat1.Checked = Properties.Settings.Default.registformatMode1;
                registformat2.Checked = Properties.Settings.Default.registformatMode2;
                registformat3.Checked = Properties.Settings.Default.registformatMode3;
                registformat4.Checked = Properties.Settings.Default.registformatMode4;
                heartformat1.Checked = Properties.Settings.Default.heartformatMode1;
                heartformat2.Checked = Properties.Settings.Default.heartformatMode2;
                heartformat3.Checked = Properties.Settings.Default.heartformatMode3;
                heartformat4.Checked = Properties.Settings.Default.heartformatMode4;
                heart1.Text = Properties.Settings.Default.heartMode1;
                heart2.Text = Properties.Settings.Default.heartMode2;
                heart3.Text = Properties.Settings.Default.heartMode3;
                heart4.Text = Properties.Settings.Default.heartMode4;
                // Heartbeat times are restored as text, like the other time fields, so an interval
                // reaches its box as the saved characters and not as a parsed number.
                hearttime1.Text = Properties.Settings.Default.hearttimeMode1;
                hearttime2.Text = Properties.Settings.Default.hearttimeMode2;
                hearttime3.Text = Properties.Settings.Default.hearttimeMode3;
                hearttime4.Text = Properties.Settings.Default.hearttimeMode4;
                // The Dtucloud selections are set before their account and password text. If a
                // selection handler changes those text fields, the text lines that follow
                // overwrite the change with the saved values.
                Dtucloud1.SelectedIndex = Properties.Settings.Default.DtucloudMode1;
                Dtucloud2.SelectedIndex = Properties.Settings.Default.DtucloudMode2;
                Dtucloud3.SelectedIndex = Properties.Settings.Default.DtucloudMode3;
                Dtucloud4.SelectedIndex = Properties.Settings.Default.DtucloudMode4;
                DtuCloudaccount1.Text = Properties.Settings.Default.DtuCloudaccountmode1;
                DtuCloudaccount2.Text = Properties.Settings.Default.DtuCloudaccountmode2;
                DtuCloudaccount3.Text = Properties.Settings.Default.DtuCloudaccountmode3;
                DtuCloudaccount4.Text = Properties.Settings.Default.DtuCloudaccountmode4;
                DtuCloudPassword1.Text = Properties.Settings.Default.DtuCloudPasswordMode1;
                DtuCloudPassword2.Text = Properties.Settings.Default.DtuCloudPasswordMode2;
                DtuCloudPassword3.Text = Properties.Settings.Default.DtuCloudPasswordMode3;
                DtuCloudPassword4.Text = Properties.Settings.Default.DtuCloudPasswordMode4;
                // MQTT connection fields for each channel (address, port, user id, password,
                // subscribe and publish topics) are all restored as strings.
                MqttIP1.Text = Properties.Settings.Default.MqttIPMode1;
                MqttIP2.Text = Properties.Settings.Default.MqttIPMode2;
                MqttIP3.Text = Properties.Settings.Default.MqttIPMode3;
                MqttIP4.Text = Properties.Settings.Default.MqttIPMode4;
                MqttPort1.Text = Properties.Settings.Default.MqttPortMode1;
                MqttPort2.Text = Properties.Settings.Default.MqttPortMode2;
                MqttPort3.Text = Properties.Settings.Default.MqttPortMode3;
                MqttPort4.Text = Properties.Settings.Default.MqttPortMode4;
                mqttuserid1.Text = Properties.Settings.Default.mqttuseridMode1;
                mqttuserid2.Text = Properties.Settings.Default.mqttuseridMode2;
                mqttuserid3.Text = Properties.Settings.Default.mqttuseridMode3;
                mqttuserid4.Text = Properties.Settings.Default.mqttuseridMode4;
                mqttpassword1.Text = Properties.Settings.Default.mqttpasswordMode1;
                mqttpassword2.Text = Properties.Settings.Default.mqttpasswordMode2;
                mqttpassword3.Text = Properties.Settings.Default.mqttpasswordMode3;
                mqttpassword4.Text = Properties.Settings.Default.mqttpasswordMode4;
                Subtxt1.Text = Properties.Settings.Default.Subtxtmode1;
                Subtxt2.Text = Properties.Settings.Default.Subtxtmode2;
                Subtxt3.Text = Properties.Settings.Default.Subtxtmode3;
                Subtxt4.Text = Properties.Settings.Default.Subtxtmode4;
                pubtxt1.Text = Properties.Settings.Default.pubtxtMode1;
                pubtxt2.Text = Properties.Settings.Default.pubtxtMode2;
                pubtxt3.Text = Properties.Settings.Default.pubtxtMode3;
                pubtxt4.Text = Properties.Settings.Default.pubtxtMode4;
                // Subscribe and publish QoS are restored by position; a stored 0 selects each
                // box's first item, and a stored -1 leaves the box with no selection.
                SubQos1.SelectedIndex = Properties.Settings.Default.SubQosMode1_362Save;
                SubQos2.SelectedIndex = Properties.Settings.Default.SubQosMode2_362Save;
                SubQos3.SelectedIndex = Properties.Settings.Default.SubQosMode3_362Save;
                SubQos4.SelectedIndex = Properties.Settings.Default.SubQosMode4_362Save;
                PubQos1.SelectedIndex = Properties.Settings.Default.PubQosMode1_363Save;
                PubQos2.SelectedIndex = Properties.Settings.Default.PubQosMode2_363Save;
                PubQos3.SelectedIndex = Properties.Settings.Default.PubQosMode3_363Save;
                PubQos4.SelectedIndex = Properties.Settings.Default.PubQosMode4_363Save;
                // Client ID, MQTT heartbeat, will topic and will message are per-channel strings,
                // loaded before the will QoS selection for the same channel.
                ClientID1.Text = Properties.Settings.Default.ClientIDMode1;
                ClientID2.Text = Properties.Settings.Default.ClientIDMode2;
                ClientID3.Text = Properties.Settings.Default.ClientIDMode3;
                ClientID4.Text = Properties.Settings.Default.ClientIDMode4;
                Mqttheart1.Text = Properties.Settings.Default.MqttheartMode1;
                Mqttheart2.Text = Properties.Settings.Default.MqttheartMode2;
                Mqttheart3.Text = Properties.Settings.Default.MqttheartMode3;
                Mqttheart4.Text = Properties.Settings.Default.MqttheartMode4;
                willtopic1.Text = Properties.Settings.Default.willtopicMode1;
                willtopic2.Text = Properties.Settings.Default.willtopicMode2;
                willtopic3.Text = Properties.Settings.Default.willtopicMode3;
                willtopic4.Text = Properties.Settings.Default.willtopicMode4;
                willmessage1.Text = Properties.Settings.Default.willmessageMode1;
                willmessage2.Text = Properties.Settings.Default.willmessageMode2;
                willmessage3.Text = Properties.Settings.Default.willmessageMode3;
                willmessage4.Text = Properties.Settings.Default.willmessageMode4;
                willqos1.SelectedIndex = Properties.Settings.Default.willqosMode1_362Save;
                willqos2.SelectedIndex = Properties.Settings.Default.willqosMode2_362Save;
                willqos3.SelectedIndex = Properties.Settings.Default.willqosMode3_362Save;
                willqos4.SelectedIndex = Properties.Settings.Default.willqosMode4_362Save;
                // TCPHex is a per-channel boolean and is restored independently of that channel's
                // mode selections.
                TCPHex1.Checked = Properties.Settings.Default.TCPHexMode1;
                TCPHex2.Checked = Properties.Settings.Default.TCPHexMode2;
                TCPHex3.Checked = Properties.Settings.Default.TCPHexMode3;
                TCPHex4.Checked = Properties.Settings.Default.TCPHexMode4;
                // The ALY group restores, per channel, a state selection, then product key, device
                // secret and device name as strings, then a server selection and a region ID
                // string.
                ALYStateModeSelected1.SelectedIndex = Properties.Settings.Default.ALYStateModeSelectedMode1;
                ALYStateModeSelected2.SelectedIndex = Properties.Settings.Default.ALYStateModeSelectedMode2;
                ALYStateModeSelected3.SelectedIndex = Properties.Settings.Default.ALYStateModeSelectedMode3;
                ALYStateModeSelected4.SelectedIndex = Properties.Settings.Default.ALYStateModeSelectedMode4;
                ALYProductKey1.Text = Properties.Settings.Default.ALYProductKeyMode1;
                ALYProductKey2.Text = Properties.Settings.Default.ALYProductKeyMode2;
                ALYProductKey3.Text = Properties.Settings.Default.ALYProductKeyMode3;
                ALYProductKey4.Text = Properties.Settings.Default.ALYProductKeyMode4;
                ALYDeviceSecret1.Text = Properties.Settings.Default.ALYDeviceSecretMode1;
                ALYDeviceSecret2.Text = Properties.Settings.Default.ALYDeviceSecretMode2;
                ALYDeviceSecret3.Text = Properties.Settings.Default.ALYDeviceSecretMode3;
                ALYDeviceSecret4.Text = Properties.Settings.Default.ALYDeviceSecretMode4;
                ALYDeviceName1.Text = Properties.Settings.Default.ALYDeviceNameMode1;
                ALYDeviceName2.Text = Properties.Settings.Default.ALYDeviceNameMode2;
                ALYDeviceName3.Text = Properties.Settings.Default.ALYDeviceNameMode3;
                ALYDeviceName4.Text = Properties.Settings.Default.ALYDeviceNameMode4;
                ALYServerMode1.SelectedIndex = Properties.Settings.Default.ALYServerModeSave1;
                ALYServerMode2.SelectedIndex = Properties.Settings.Default.ALYServerModeSave2;
                ALYServerMode3.SelectedIndex = Properties.Settings.Default.ALYServerModeSave3;
                ALYServerMode4.SelectedIndex = Properties.Settings.Default.ALYServerModeSave4;
                RegionID1.Text = Properties.Settings.Default.RegionIDMode1;
                RegionID2.Text = Properties.Settings.Default.RegionIDMode2;
                RegionID3.Text = Properties.Settings.Default.RegionIDMode3;
                RegionID4.Text = Properties.Settings.Default.RegionIDMode4;

                // HTTP settings per channel: mode, header mode and reconnect mode are restored by
                // index, then URL and header text as strings.
                HTTPMode1.SelectedIndex = Properties.Settings.Default.HTTPModeMode1;
                HTTPMode2.SelectedIndex = Properties.Settings.Default.HTTPModeMode2;
                HTTPMode3.SelectedIndex = Properties.Settings.Default.HTTPModeMode3;
                HTTPMode4.SelectedIndex = Properties.Settings.Default.HTTPModeMode4;
                HTTPHeadMode1.SelectedIndex = Properties.Settings.Default.HTTPHeadSelectedMode1;
                HTTPHeadMode2.SelectedIndex = Properties.Settings.Default.HTTPHeadSelectedMode2;
                HTTPHeadMode3.SelectedIndex = Properties.Settings.Default.HTTPHeadSelectedMode3;
                HTTPHeadMode4.SelectedIndex = Properties.Settings.Default.HTTPHeadSelectedMode4;
                HTTPReconnectMode1.SelectedIndex = Properties.Settings.Default.HTTPReconnectMode1;
                HTTPReconnectMode2.SelectedIndex = Properties.Settings.Default.HTTPReconnectMode2;
                HTTPReconnectMode3.SelectedIndex = Properties.Settings.Default.HTTPReconnectMode3;
                HTTPReconnectMode4.SelectedIndex = Properties.Settings.Default.HTTPReconnectMode4;
                HTTPURL1.Text = Properties.Settings.Default.HTTPURLMode1;
                HTTPURL2.Text = Properties.Settings.Default.HTTPURLMode2;
                HTTPURL3.Text = Properties.Settings.Default.HTTPURLMode3;
                HTTPURL4.Text = Properties.Settings.Default.HTTPURLMode4;
                HTTPHeadInformation1.Text = Properties.Settings.Default.HTTPHeadInformationMode1;
                HTTPHeadInformation2.Text = Properties.Settings.Default.HTTPHeadInformationMode2;
                HTTPHeadInformation3.Text = Properties.Settings.Default.HTTPHeadInformationMode3;
                HTTPHeadInformation4.Text = Properties.Settings.Default.HTTPHeadInformationMode4;

                // SSL selection per channel is index-based and is set after the HTTP fields, so
                // any handler on it sees the HTTP text already restored.
                SSLConnect1.SelectedIndex = Properties.Settings.Default.SSLConnectMode1;
                SSLConnect2.SelectedIndex = Properties.Settings.Default.SSLConnectMode2;
                SSLConnect3.SelectedIndex = Properties.Settings.Default.SSLConnectMode3;
                SSLConnect4.SelectedIndex = Properties.Settings.Default.SSLConnectMode4;

                // AckTime and PortTime are single global strings, not per-channel values.
                AckTime.Text = Properties.Settings.Default.AckTimeMode;
                PortTime.Text = Properties.Settings.Default.PortTimeMode;

                HEXDisplay.Checked = Properties.Settings.Default.HEXDisplayMode;
                // workmode N reads the setting MQTTMODENInformation; the control and setting names
                // differ, so both names matter when adding save code.
                workmode1.SelectedIndex = Properties.Settings.Default.MQTTMODE1Information;
                workmode2.SelectedIndex = Properties.Settings.Default.MQTTMODE2Information;
                workmode3.SelectedIndex = Properties.Settings.Default.MQTTMODE3Information;
                workmode4.SelectedIndex = Properties.Settings.Default.MQTTMODE4Information;

                // GPS0 to GPS5 and checkBox1 to checkBox12 are booleans. The check boxes load in
                // the order 5, 1, 3, 2, 4, then 6 to 12, which matters only if their change
                // handlers read one another.
                GPS0.Checked = Properties.Settings.Default.GPS0_Slave;
                GPS1.Checked = Properties.Settings.Default.GPS1_Slave;
                GPS2.Checked = Properties.Settings.Default.GPS2_Slave;
                GPS3.Checked = Properties.Settings.Default.GPS3_Slave;
                GPS4.Checked = Properties.Settings.Default.GPS4_Slave;
                GPS5.Checked = Properties.Settings.Default.GPS5_Slave;
                checkBox5.Checked = Properties.Settings.Default.checkBox5_Slave;
                checkBox1.Checked = Properties.Settings.Default.checkBox1_Slave;
                checkBox3.Checked = Properties.Settings.Default.checkBox3_Slave;
                checkBox2.Checked = Properties.Settings.Default.checkBox2_Slave;
                checkBox4.Checked = Properties.Settings.Default.checkBox4_Slave;
                checkBox6.Checked = Properties.Settings.Default.checkBox6_Slave;
                checkBox7.Checked = Properties.Settings.Default.checkBox7_Slave;
                checkBox8.Checked = Properties.Settings.Default.checkBox8_Slave;
                checkBox9.Checked = Properties.Settings.Default.checkBox9_Slave;
                checkBox10.Checked = Properties.Settings.Default.checkBox10_Slave;
                checkBox11.Checked = Properties.Settings.Default.checkBox11_Slave;
                checkBox12.Checked = Properties.Settings.Default.checkBox12_Slave;

                // The Reserve groups repeat, per channel, the kinds of fields used by the target
                // groups above: mode and link mode by index, port and IP as strings, and SSL by
                // index.
                ReserveMode1.SelectedIndex = Properties.Settings.Default.ReserveMode1_Slave;
                ReserveMode2.SelectedIndex = Properties.Settings.Default.ReserveMode2_Slave;
                ReserveMode3.SelectedIndex = Properties.Settings.Default.ReserveMode3_Slave;
                ReserveMode4.SelectedIndex = Properties.Settings.Default.ReserveMode4_Slave;

                ReserveLinkMode1.SelectedIndex = Properties.Settings.Default.ReserveLinkMode1_Slave;
                ReserveLinkMode2.SelectedIndex = Properties.Settings.Default.ReserveLinkMode2_Slave;
                ReserveLinkMode3.SelectedIndex = Properties.Settings.Default.ReserveLinkMode3_Slave;
                ReserveLinkMode4.SelectedIndex = Properties.Settings.Default.ReserveLinkMode4_Slave;

                ReservePort1.Text = Properties.Settings.Default.ReservePort1_Save;
                ReservePort2.Text = Properties.Settings.Default.ReservePort2_Save;
                ReservePort3.Text = Properties.Settings.Default.ReservePort3_Save;
                ReservePort4.Text = Properties.Settings.Default.ReservePort4_Save;

                ReserveIP1.Text = Properties.Settings.Default.ReserveIP1_Save;
                ReserveIP2.Text = Properties.Settings.Default.ReserveIP2_Save;
                ReserveIP3.Text = Properties.Settings.Default.ReserveIP3_Save;
                ReserveIP4.Text = Properties.Settings.Default.ReserveIP4_Save;

                ReserveSSL1.SelectedIndex = Properties.Settings.Default.ReserveSSL1_Save;
                ReserveSSL2.SelectedIndex = Properties.Settings.Default.ReserveSSL2_Save;
                ReserveSSL3.SelectedIndex = Properties.Settings.Default.ReserveSSL3_Save;
                ReserveSSL4.SelectedIndex = Properties.Settings.Default.ReserveSSL4_Save;

                // The RMqtt groups repeat the MQTT field set per channel (address, port, account,
                // password, client id, subscribe and publish topics) as strings, each from its own
                // _Save key.
                RMqttip1.Text = Properties.Settings.Default.RMqttip1_Save;
                RMqttip2.Text = Properties.Settings.Default.RMqttip2_Save;
                RMqttip3.Text = Properties.Settings.Default.RMqttip3_Save;
                RMqttip4.Text = Properties.Settings.Default.RMqttip4_Save;

                RMqttPort1.Text = Properties.Settings.Default.RMqttPort1_Save;
                RMqttPort2.Text = Properties.Settings.Default.RMqttPort2_Save;
                RMqttPort3.Text = Properties.Settings.Default.RMqttPort3_Save;
                RMqttPort4.Text = Properties.Settings.Default.RMqttPort4_Save;

                RMqttAccount1.Text = Properties.Settings.Default.RMqttAccount1_Save;
                RMqttAccount2.Text = Properties.Settings.Default.RMqttAccount2_Save;
                RMqttAccount3.Text = Properties.Settings.Default.RMqttAccount3_Save;
                RMqttAccount4.Text = Properties.Settings.Default.RMqttAccount4_Save;

                RMqttPassword1.Text = Properties.Settings.Default.RMqttPassword1_Save;
                RMqttPassword2.Text = Properties.Settings.Default.RMqttPassword2_Save;
                RMqttPassword3.Text = Properties.Settings.Default.RMqttPassword3_Save;
                RMqttPassword4.Text = Properties.Settings.Default.RMqttPassword4_Save;


                RMqttClientId1.Text = Properties.Settings.Default.RMqttClientId1_Save;
                RMqttClientId2.Text = Properties.Settings.Default.RMqttClientId2_Save;
                RMqttClientId3.Text = Properties.Settings.Default.RMqttClientId3_Save;
                RMqttClientId4.Text = Properties.Settings.Default.RMqttClientId4_Save;

                RMqttSub1.Text = Properties.Settings.Default.RMqttSub1_Save;
                RMqttSub2.Text = Properties.Settings.Default.RMqttSub2_Save;
                RMqttSub3.Text = Properties.Settings.Default.RMqttSub3_Save;
                RMqttSub4.Text = Properties.Settings.Default.RMqttSub4_Save;

                RMqttPub1.Text = Properties.Settings.Default.RMqttPub1_Save;
                RMqttPub2.Text = Properties.Settings.Default.RMqttPub2_Save;
                RMqttPub3.Text = Properties.Settings.Default.RMqttPub3_Save;
                RMqttPub4.Text = Properties.Settings.Default.RMqttPub4_Save;

                // Subscribe, publish and will QoS for the RMqtt groups are index-based, with the
                // same range rule as every other SelectedIndex here.
                RMSubQos1.SelectedIndex = Properties.Settings.Default.RMSubQos1_Save;
                RMSubQos2.SelectedIndex = Properties.Settings.Default.RMSubQos2_Save;
                RMSubQos3.SelectedIndex = Properties.Settings.Default.RMSubQos3_Save;
                RMSubQos4.SelectedIndex = Properties.Settings.Default.RMSubQos4_Save;

                RMPubQos1.SelectedIndex = Properties.Settings.Default.RMPubQos1_Save;
                RMPubQos2.SelectedIndex = Properties.Settings.Default.RMPubQos2_Save;
                RMPubQos3.SelectedIndex = Properties.Settings.Default.RMPubQos3_Save;
                RMPubQos4.SelectedIndex = Properties.Settings.Default.RMPubQos4_Save;

                RWillTopic1.Text = Properties.Settings.Default.RWillTopic1_Save;
                RWillTopic2.Text = Properties.Settings.Default.RWillTopic2_Save;
                RWillTopic3.Text = Properties.Settings.Default.RWillTopic3_Save;
                RWillTopic4.Text = Properties.Settings.Default.RWillTopic4_Save;

                RWillInformation1.Text = Properties.Settings.Default.RWillInformation1_Save;
                RWillInformation2.Text = Properties.Settings.Default.RWillInformation2_Save;
                RWillInformation3.Text = Properties.Settings.Default.RWillInformation3_Save;
                RWillInformation4.Text = Properties.Settings.Default.RWillInformation4_Save;

                RWillQos1.SelectedIndex = Properties.Settings.Default.RWillQos1_Save;
                RWillQos2.SelectedIndex = Properties.Settings.Default.RWillQos2_Save;
                RWillQos3.SelectedIndex = Properties.Settings.Default.RWillQos3_Save;
                RWillQos4.SelectedIndex = Properties.Settings.Default.RWillQos4_Save;

                // The RMqtt heartbeat is text, like the primary MQTT heartbeat.
                RMqttHeart1.Text = Properties.Settings.Default.RMqttHeart1_Save;
                RMqttHeart2.Text = Properties.Settings.Default.RMqttHeart2_Save;
                RMqttHeart3.Text = Properties.Settings.Default.RMqttHeart3_Save;
                RMqttHeart4.Text = Properties.Settings.Default.RMqttHeart4_Save;

                // GPS6 and GPS7 take strings while GPS8 takes an index, so GPS8 is a selection box
                // even though it shares the prefix of the GPS0 to GPS5 check boxes.
                GPS6.Text = Properties.Settings.Default.GPS6_Save;
                GPS7.Text = Properties.Settings.Default.GPS7_Save;
                GPS8.SelectedIndex = Properties.Settings.Default.GPS8_Save;


                // Second serial port settings are all restored by index, including the baud rate,
                // so unlike comboBox_baud this baud rate depends on the item order of its box.
                SerialPort2WorkMode.SelectedIndex = Properties.Settings.Default.SerialPort2WorkMode_Save;
                SerialPort2BaudRate.SelectedIndex = Properties.Settings.Default.SerialPort2BaudRate_Save;
                SerialProt2DataLen.SelectedIndex = Properties.Settings.Default.SerialProt2DataLen_Save;
                SerialPort2Stopbit.SelectedIndex = Properties.Settings.Default.SerialPort2Stopbit_Save;
                SerialPort2Parity.SelectedIndex = Properties.Settings.Default.SerialPort2Parity_Save;

                // CloseSubtopic per channel and the single ExternalSubMode are index-based
                // selections.
                CloseSubtopic1.SelectedIndex = Properties.Settings.Default.CloseSubtopic1_Save;
                CloseSubtopic2.SelectedIndex = Properties.Settings.Default.CloseSubtopic2_Save;
                CloseSubtopic3.SelectedIndex = Properties.Settings.Default.CloseSubtopic3_Save;
                CloseSubtopic4.SelectedIndex = Properties.Settings.Default.CloseSubtopic4_Save;
                ExternalSubMode.SelectedIndex = Properties.Settings.Default.ExternalSubMode_Save;
                
                // Subtxt1_1 to Subtxt1_4 are separate text fields with their own keys; they are
                // not filled from the Subtxt1 to Subtxt4 values above.
                Subtxt1_1.Text = Properties.Settings.Default.Subtxt1_1_Save;
                Subtxt1_2.Text = Properties.Settings.Default.Subtxt1_2_Save;
                Subtxt1_3.Text = Properties.Settings.Default.Subtxt1_3_Save;
                Subtxt1_4.Text = Properties.Settings.Default.Subtxt1_4_Save;
                // The subscribe, publish and second-publish switches are index-based per channel,
                // set before the topic text they may relate to.
                subSwitch1.SelectedIndex = Properties.Settings.Default.subSwitch1_362_Save;
                subSwitch2.SelectedIndex = Properties.Settings.Default.subSwitch2_362_Save;
                subSwitch3.SelectedIndex = Properties.Settings.Default.subSwitch3_362_Save;
                subSwitch4.SelectedIndex = Properties.Settings.Default.subSwitch4_362_Save;

                pubSwitch1.SelectedIndex = Properties.Settings.Default.pubSwitch1_362_Save;
                pubSwitch2.SelectedIndex = Properties.Settings.Default.pubSwitch2_362_Save;
                pubSwitch3.SelectedIndex = Properties.Settings.Default.pubSwitch3_362_Save;
                pubSwitch4.SelectedIndex = Properties.Settings.Default.pubSwitch4_362_Save;

                secondPubSwitch1.SelectedIndex = Properties.Settings.Default.secondPubSwitch1_362_Save;
                secondPubSwitch2.SelectedIndex = Properties.Settings.Default.secondPubSwitch2_362_Save;
                secondPubSwitch3.SelectedIndex = Properties.Settings.Default.secondPubSwitch3_362_Save;
                secondPubSwitch4.SelectedIndex = Properties.Settings.Default.secondPubSwitch4_362_Save;

                // The two send-topic enable groups are index-based; their split strings and the
                // second publish topics load afterwards as text.
                sendTopicEn1.SelectedIndex = Properties.Settings.Default.sendTopicEn1_362_Save;
                sendTopicEn2.SelectedIndex = Properties.Settings.Default.sendTopicEn2_362_Save;
                sendTopicEn3.SelectedIndex = Properties.Settings.Default.sendTopicEn3_362_Save;
                sendTopicEn4.SelectedIndex = Properties.Settings.Default.sendTopicEn4_362_Save;

                sendTopic2En1.SelectedIndex = Properties.Settings.Default.sendTopic2En1_362_Save;
                sendTopic2En2.SelectedIndex = Properties.Settings.Default.sendTopic2En2_362_Save;
                sendTopic2En3.SelectedIndex = Properties.Settings.Default.sendTopic2En3_362_Save;
                sendTopic2En4.SelectedIndex = Properties.Settings.Default.sendTopic2En4_362_Save;

                secondePubTopic1.Text = Properties.Settings.Default.secondePubTopic1_362_Save;
                secondePubTopic2.Text = Properties.Settings.Default.secondePubTopic2_362_Save;
                secondePubTopic3.Text = Properties.Settings.Default.secondePubTopic3_362_Save;
                secondePubTopic4.Text = Properties.Settings.Default.secondePubTopic4_362_Save;

                // The split fields are restored as raw strings; no check on their content is made
                // here.
                sendTopic1Split1.Text = Properties.Settings.Default.sendTopic1Split1_362_Save;
                sendTopic1Split2.Text = Properties.Settings.Default.sendTopic1Split2_362_Save;
                sendTopic1Split3.Text = Properties.Settings.Default.sendTopic1Split3_362_Save;
                sendTopic1Split4.Text = Properties.Settings.Default.sendTopic1Split4_362_Save;

                sendTopic2Split1.Text = Properties.Settings.Default.sendTopic2Split1_362_Save;
                sendTopic2Split2.Text = Properties.Settings.Default.sendTopic2Split2_362_Save;
                sendTopic2Split3.Text = Properties.Settings.Default.sendTopic2Split3_362_Save;
                sendTopic2Split4.Text = Properties.Settings.Default.sendTopic2Split4_362_Save;

                //参数
                jsonPollEn.SelectedIndex = Properties.Settings.Default.jsonPollEn_Save;
                // Each json enable and json format selection is restored from its own key, so a
                // format index is loaded even when its enable selection is off.
                jsonPacketFormat.SelectedIndex = Properties.Settings.Default.jsonPacketFormat_Save;
                jsonLocationEn.SelectedIndex = Properties.Settings.Default.jsonLocationEn_Save;
                jsonLocationFormat.SelectedIndex = Properties.Settings.Default.jsonLocationFormat_Save;
                jsonTimeEn.SelectedIndex = Properties.Settings.Default.jsonTimeEn_Save;
                jsonTimeFormat.SelectedIndex = Properties.Settings.Default.jsonTimeFormat_Save;
                jsonSpeedEn.SelectedIndex = Properties.Settings.Default.jsonSpeedEn_Save;
                jsonSpeedFormat.SelectedIndex = Properties.Settings.Default.jsonSpeedFormat_Save;
                //可填入控件
                jsonInterval.Text  = Properties.Settings.Default.jsonInterval_Save;
                // The key names for location, time and speed are strings, loaded after their
                // enable and format selections.
                jsonLocationKey1.Text = Properties.Settings.Default.jsonLocationKey1_Save;
                jsonLocationKey2.Text = Properties.Settings.Default.jsonLocationKey2_Save;
                jsonTimeKey.Text = Properties.Settings.Default.jsonTimeKey_Save;
                jsonSpeedKey.Text = Properties.Settings.Default.jsonSpeedKey_Save;

                //packet pol
                packetTime.Text = Properties.Settings.Default.packetTime_362_Save;
                // Packet time and length are restored as text; they are not parsed or bounded
                // here.
                packetLen.Text = Properties.Settings.Default.packetLen_362_Save;

                //json区域数据格式化初始化
                for (int i = 0; i < 10; i++)
                {
                    // The loop writes fixed defaults, not saved settings, into entries 0 to 9 of
                    // UserControlData in the first jsonStruct slot, so any edits to those entries
                    // are lost each time this method runs. It needs jsonStruct to hold at least
                    // one element and UserControlData at least ten non-null entries. Otherwise the
                    // exception ends the load before the help text and port list.
                    myJsonStruct.jsonStruct[0].UserControlData[i].titleChecked = false;
                    // Keys and register strings follow the index: for i = 3 the entry gets keyStr
                    // "keyStr3" and regis "3", which gives each of the ten entries a distinct key.
                    myJsonStruct.jsonStruct[0].UserControlData[i].keyStr = "keyStr" + i.ToString();
                    myJsonStruct.jsonStruct[0].UserControlData[i].datafrom = 0;
                    // These values are the same for every entry: slaveAddr "1", functionNumber 2,
                    // dataMult 9 and delayTime "2000", with the numeric format fields set to 0 and
                    // the unit and custom value empty.
                    myJsonStruct.jsonStruct[0].UserControlData[i].slaveAddr = "1";
                    myJsonStruct.jsonStruct[0].UserControlData[i].functionNumber = 2;
                    myJsonStruct.jsonStruct[0].UserControlData[i].regis = i.ToString();
                    myJsonStruct.jsonStruct[0].UserControlData[i].dataLen = 0;
                    myJsonStruct.jsonStruct[0].UserControlData[i].dataFormat = 0;
                    myJsonStruct.jsonStruct[0].UserControlData[i].dataSequence = 0;
                    myJsonStruct.jsonStruct[0].UserControlData[i].dataType = 0;
                    myJsonStruct.jsonStruct[0].UserControlData[i].dataUnit = "";
                    myJsonStruct.jsonStruct[0].UserControlData[i].dataMult = 9;
                    myJsonStruct.jsonStruct[0].UserControlData[i].delayTime = "2000";
                    myJsonStruct.jsonStruct[0].UserControlData[i].customValue = "";
                }

                // Assigning Text replaces whatever the receive box held. The message gives the
                // user numbered steps for connecting, reading parameters and restarting, and
                // states the default serial parameters 9600,8,N,1. If an exception occurs earlier,
                // this text is never shown and the catch block's report appears instead.
                this.textBox_comrev.Text = "1、请点击左上角\"▼\"图标，选择正确串口号和串口参数，设备默认串口参数为9600,8,N,1。\r\n\r\n2、打开串口后，设备上电后约25秒左右会在接收文本框中显示\"AT Ready\"，如果没有上报则返回第一步，并确认串口线是否正确连接。\r\n\r\n3、接收文本框显示\"AT Ready\"之后，先点击获取参数，读出模块默认参数后再进行配置。\r\n\r\n注意：\"一键配置参数\"仅配置选中页参数；所有参数配置完成后，请点击\"重启设备\"。";

                
                // GetPortNames returns the port names currently present on this computer. With
                // none, the loop body never runs and no selection is made here. Items are appended
                // without clearing the list, so running this method again adds each name a second
                // time.
                foreach (string varPortName in SerialPort.GetPortNames())
                {
                    comboBox_comport.Items.Add(varPortName);
                    // Setting index 0 on every pass leaves the selection on the list's first item,
                    // which is an earlier item if the list already held entries. After the first
                    // pass the index is already 0, so the later assignments leave the selection
                    // unchanged.
                    comboBox_comport.SelectedIndex = 0;
                }
            }
            catch (Exception ex) { textBox_comrev.AppendText(ex.ToString()+"\r\n"); }
        }
    }
}
