/*
 * Restores the LTE395 configuration form's controls from the stored user settings and then fills
 * the list of serial ports. parameterLoad copies each persisted value from
 * Properties.Settings.Default into its matching combo box, check box or text box. It also sets a
 * few controls to fixed starting values and writes usage instructions into the receive box before
 * enumerating the machine's serial ports. All of this runs inside one try block, so the first
 * failing assignment stops every later one, and the exception text is passed to Printf.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Color = System.Drawing.Color;

namespace TALVEBEX
{
    public partial class LTE395 : NormalFromClass
    {
        /// <summary>
        /// Parameter loading
        /// </summary>
        private void parameterLoad()
        {
            // A single try covers every assignment, so an exception partway through leaves each
            // later control at its designer value and also skips the port enumeration at the end.
            // One example is a stored index outside a combo box's item range, which
            // ComboBox.SelectedIndex rejects with ArgumentOutOfRangeException. A stored index of
            // -1 is accepted and simply clears the selection.
            try
            {
                // The serial baud box is set by position rather than read from settings, unlike
                // the parity, data bits and stop bits restored next. The baud chosen in a previous
                // session is therefore not brought back, and index 4 only means what the comment
                // says while the designer keeps the same item order.
                comboBox_combaud.SelectedIndex = 4; //默认波特率9600
                // Assigning SelectedIndex, Checked or Text raises that control's change event when
                // the value actually differs. Any handler wired to these controls therefore runs
                // during loading, in the order of these lines, and may see later controls still
                // holding designer values.
                comboBox_comparity.SelectedIndex = Properties.Settings.Default.ComParity;
                comboBox_comdata.SelectedIndex = Properties.Settings.Default.ComData;
                comboBox_comstop.SelectedIndex = Properties.Settings.Default.ComStop;
                // comboBox_baud is restored through Text rather than SelectedIndex. A stored value
                // that matches none of its items therefore does not throw the way an out-of-range
                // index would.
                comboBox_baud.Text = Properties.Settings.Default.comboBox_baudInformation;
                // These three boxes and comboBox_baud form a second set of serial parameters under
                // their own setting keys, separate from the com* keys above. Each set is restored
                // only from its own keys.
                comboBox_data_len.SelectedIndex = Properties.Settings.Default.comboBox_data_lenMode;
                comboBox_stop_bit.SelectedIndex = Properties.Settings.Default.comboBox_stop_bitMode;
                comboBox_parity.SelectedIndex = Properties.Settings.Default.comboBox_parityMode;
                // The numbered TCPModbus boxes follow the pattern used by most groups below: the
                // digit in the control name matches the digit in the setting key. Settings.Default
                // exposes each key as a compiled property, so adding a control to a group also
                // needs a matching key, or the build fails.
                TCPModbus1.Checked = Properties.Settings.Default.TCPModbusEn1Mode;
                TCPModbus2.Checked = Properties.Settings.Default.TCPModbusEn2Mode;
                TCPModbus3.Checked = Properties.Settings.Default.TCPModbusEn3Mode;
                TCPModbus4.Checked = Properties.Settings.Default.TCPModbusEn4Mode;
                ModbusEnable_bit.Checked = Properties.Settings.Default.ModbusEnable_bitMode;
                // Times, intervals and the phone number are stored as strings and copied into Text
                // unparsed. No range or format checking happens here, so a malformed stored value
                // only shows up where these fields are read back.
                PollingTime.Text = Properties.Settings.Default.PollingTimeMode;      
                textBox_Dsctime.Text = Properties.Settings.Default.textBox_DsctimeInformation;
                RelinkTime.Text = Properties.Settings.Default.RelinkTime;
                PhoneNumber.Text = Properties.Settings.Default.PhoneNumberMode;
                // The four work mode boxes have no stored setting and open on their first entry on
                // every load. Each must hold at least one item, otherwise index 0 throws and the
                // rest of loading is skipped.
                workmode1.SelectedIndex = 0;
                workmode2.SelectedIndex = 0;
                workmode3.SelectedIndex = 0;
                workmode4.SelectedIndex = 0;
                checkBox_newline.Checked = Properties.Settings.Default.ComEnter; //换行显示
                MessageTransprant.Checked = Properties.Settings.Default.MessageTransprant395;//消息透传
                DeviceID.Text = Properties.Settings.Default.DeviceIDMode;//设备制造ID
                dtufilter.Checked = Properties.Settings.Default.dtufilterMode;//解析过滤
                //CellularPara
                APNpoint.Text = Properties.Settings.Default.APNpointMode;
                // The APN account and password, like the DtuCloud, MQTT and will fields further
                // down, are copied into Text unchanged from whatever the settings store holds.
                APNaccount.Text = Properties.Settings.Default.APNaccountMode;
                APNPassword.Text = Properties.Settings.Default.APNPasswordMode;
                //NetModeSelect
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
                targetip1.Text = Properties.Settings.Default.targetipMode1;
                targetip2.Text = Properties.Settings.Default.targetipMode2;
                targetip3.Text = Properties.Settings.Default.targetipMode3;
                targetip4.Text = Properties.Settings.Default.targetipMode4;
                // Target ports use keys without the Mode suffix (targetport1 rather than
                // targetportMode1), unlike the addresses just above. dtulinkmodeN and
                // registcontentN are also irregular, so each key name has to be matched exactly
                // and cannot be derived from the control name.
                targetport1.Text = Properties.Settings.Default.targetport1;
                targetport2.Text = Properties.Settings.Default.targetport2;
                targetport3.Text = Properties.Settings.Default.targetport3;
                targetport4.Text = Properties.Settings.Default.targetport4;
                // Link mode, registration mode and content, DtuCloud, message encode format, GPS
                // data format and SSL boxes are all restored by index. Reordering their items in
                // the designer silently changes what a saved index selects. Removing items can
                // push a stored index out of range and abort the load.
                dtulinkmode1.SelectedIndex = Properties.Settings.Default.dtulinkmode1;
                dtulinkmode2.SelectedIndex = Properties.Settings.Default.dtulinkmode2;
                dtulinkmode3.SelectedIndex = Properties.Settings.Default.dtulinkmode3;
                dtulinkmode4.SelectedIndex = Properties.Settings.Default.dtulinkmode4;

                //registration comb
                registmode1.SelectedIndex = Properties.Settings.Default.registmodeMode1;
                registmode2.SelectedIndex = Properties.Settings.Default.registmodeMode2;
                registmode3.SelectedIndex = Properties.Settings.Default.registmodeMode3;
                registmode4.SelectedIndex = Properties.Settings.Default.registmodeMode4;
                registcontent1.SelectedIndex = Properties.Settings.Default.registcontent1;
                registcontent2.SelectedIndex = Properties.Settings.Default.registcontent2;
                registcontent3.SelectedIndex = Properties.Settings.Default.registcontent3;
                registcontent4.SelectedIndex = Properties.Settings.Default.registcontent4;
                //registration style &heart bag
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
                // Heartbeat intervals come back as strings, so an empty or non-numeric stored
                // value is shown as it is.
                hearttime1.Text = Properties.Settings.Default.hearttimeMode1;
                hearttime2.Text = Properties.Settings.Default.hearttimeMode2;
                hearttime3.Text = Properties.Settings.Default.hearttimeMode3;
                hearttime4.Text = Properties.Settings.Default.hearttimeMode4;

                // DTUCloud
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

                // Mqtt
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
                // Subscribe, publish and will QoS values are restored through Text rather than an
                // index. Whatever string was stored is shown without being mapped to a list
                // position, and an unexpected value cannot throw here.
                SubQos1.Text = Properties.Settings.Default.SubQosMode1;
                SubQos2.Text = Properties.Settings.Default.SubQosMode2;
                SubQos3.Text = Properties.Settings.Default.SubQosMode3;
                SubQos4.Text = Properties.Settings.Default.SubQosMode4;
                PubQos1.Text = Properties.Settings.Default.PubQosMode1;
                PubQos2.Text = Properties.Settings.Default.PubQosMode2;
                PubQos3.Text = Properties.Settings.Default.PubQosMode3;
                PubQos4.Text = Properties.Settings.Default.PubQosMode4;
                ClientID1.Text = Properties.Settings.Default.ClientIDMode1;
                ClientID2.Text = Properties.Settings.Default.ClientIDMode2;
                ClientID3.Text = Properties.Settings.Default.ClientIDMode3;
                ClientID4.Text = Properties.Settings.Default.ClientIDMode4;
                Mqttheart1.Text = Properties.Settings.Default.MqttheartMode1;
                Mqttheart2.Text = Properties.Settings.Default.MqttheartMode2;
                Mqttheart3.Text = Properties.Settings.Default.MqttheartMode3;
                Mqttheart4.Text = Properties.Settings.Default.MqttheartMode4;

                // Mqtt will message
                willtopic1.Text = Properties.Settings.Default.willtopicMode1;
                willtopic2.Text = Properties.Settings.Default.willtopicMode2;
                willtopic3.Text = Properties.Settings.Default.willtopicMode3;
                willtopic4.Text = Properties.Settings.Default.willtopicMode4;
                willmessage1.Text = Properties.Settings.Default.willmessageMode1;
                willmessage2.Text = Properties.Settings.Default.willmessageMode2;
                willmessage3.Text = Properties.Settings.Default.willmessageMode3;
                willmessage4.Text = Properties.Settings.Default.willmessageMode4;
                willqos1.Text = Properties.Settings.Default.willqosMode1;
                willqos2.Text = Properties.Settings.Default.willqosMode2;
                willqos3.Text = Properties.Settings.Default.willqosMode3;
                willqos4.Text = Properties.Settings.Default.willqosMode4;

                //Diagnosis
                MessageEcodeFormat.SelectedIndex = Properties.Settings.Default.MessageEcodeFormatMode;
                GoBackDisplay.Checked = Properties.Settings.Default.GoBackDisplayMode;
                RecvFrom.Checked = Properties.Settings.Default.RecvFromMode;
                ERRNO.Checked = Properties.Settings.Default.ERRNOMode;
                DataCacheEn.Checked = Properties.Settings.Default.DataCacheEnMode;
                EquipStatus.Checked = Properties.Settings.Default.EquipStatusMode;
                NetStatus.Checked = Properties.Settings.Default.NetStatusMode;
                StrFormat.Checked = Properties.Settings.Default.StrFormatMode;
                // GpsAll and GPS1 to GPS4 are restored as independent flags. This method does not
                // reconcile them, so any link between the "all" box and the individual boxes comes
                // only from change handlers wired to these controls.
                GPS1.Checked = Properties.Settings.Default.GPSMode1;
                GPS2.Checked = Properties.Settings.Default.GPSMode2;
                GPS3.Checked = Properties.Settings.Default.GPSMode3;
                GPS4.Checked = Properties.Settings.Default.GPSMode4;
                GpsAll.Checked = Properties.Settings.Default.GpsAllMode;
                GPSPort.Checked = Properties.Settings.Default.GPSPortMode;
                GpsInitTime.Text = Properties.Settings.Default.GpsInitTimeMode;
                GpsReportTime.Text = Properties.Settings.Default.GpsReportTimeMode;
                GprDataFormat.SelectedIndex = Properties.Settings.Default.GprDataFormatMode;
                SSLMode1.SelectedIndex = Properties.Settings.Default.SSLMode1;
                SSLMode2.SelectedIndex = Properties.Settings.Default.SSLMode2;
                SSLMode3.SelectedIndex = Properties.Settings.Default.SSLMode3;
                SSLMode4.SelectedIndex = Properties.Settings.Default.SSLMode4;
                DataConvert1.Checked = Properties.Settings.Default.DataConvertMode1;
                DataConvert2.Checked = Properties.Settings.Default.DataConvertMode2;
                DataConvert3.Checked = Properties.Settings.Default.DataConvertMode3;
                DataConvert4.Checked = Properties.Settings.Default.DataConvertMode4;
                AgreementTime1.Text = Properties.Settings.Default.AgreementTimeMode1;
                AgreementTime2.Text = Properties.Settings.Default.AgreementTimeMode2;
                AgreementTime3.Text = Properties.Settings.Default.AgreementTimeMode3;
                AgreementTime4.Text = Properties.Settings.Default.AgreementTimeMode4;
                AgreementSpace1.Text = Properties.Settings.Default.AgreementSpaceMode1;
                AgreementSpace2.Text = Properties.Settings.Default.AgreementSpaceMode2;
                AgreementSpace3.Text = Properties.Settings.Default.AgreementSpaceMode3;
                AgreementSpace4.Text = Properties.Settings.Default.AgreementSpaceMode4;
                AgreementFrequency1.Text = Properties.Settings.Default.AgreementFrequencyMode1;
                AgreementFrequency2.Text = Properties.Settings.Default.AgreementFrequencyMode2;
                AgreementFrequency3.Text = Properties.Settings.Default.AgreementFrequencyMode3;
                AgreementFrequency4.Text = Properties.Settings.Default.AgreementFrequencyMode4;
                // Packing length, packing time and receive timeout are strings per numbered group.
                // Like the other text fields, they are not converted to numbers at this point.
                DTUPackedLen1.Text = Properties.Settings.Default.DTUPackedLenMode1;
                DTUPackedLen2.Text = Properties.Settings.Default.DTUPackedLenMode2;
                DTUPackedLen3.Text = Properties.Settings.Default.DTUPackedLenMode3;
                DTUPackedLen4.Text = Properties.Settings.Default.DTUPackedLenMode4;
                DTUPackedTime1.Text = Properties.Settings.Default.DTUPackedTimeMode1;
                DTUPackedTime2.Text = Properties.Settings.Default.DTUPackedTimeMode2;
                DTUPackedTime3.Text = Properties.Settings.Default.DTUPackedTimeMode3;
                DTUPackedTime4.Text = Properties.Settings.Default.DTUPackedTimeMode4;
                RECVTIMEO1.Text = Properties.Settings.Default.RECVTIMEOMode1;
                RECVTIMEO2.Text = Properties.Settings.Default.RECVTIMEOMode2;
                RECVTIMEO3.Text = Properties.Settings.Default.RECVTIMEOMode3;
                RECVTIMEO4.Text = Properties.Settings.Default.RECVTIMEOMode4;
                // The AgreementHeart keys carry a _395_Save suffix instead of the Mode pattern, so
                // a rename of either the control or the key must keep this exact pairing.
                AgreementHeart1.Checked = Properties.Settings.Default.AgreementHeart1_395_Save;
                AgreementHeart2.Checked = Properties.Settings.Default.AgreementHeart2_395_Save;
                AgreementHeart3.Checked = Properties.Settings.Default.AgreementHeart3_395_Save;
                AgreementHeart4.Checked = Properties.Settings.Default.AgreementHeart4_395_Save;

                //textBoxes and RichTextBox
                textBox_comrev.Text = "1、请点击左上角\"▼\"图标，选择正确串口号和串口参数，设备默认串口参数为9600,8,N,1。\r\n\r\n2、打开串口后，设备上电后约25秒左右会在接收文本框中显示\"AT Ready\"，如果没有上报则返回第一步，并确认串口线是否正确连接。\r\n\r\n3、接收文本框显示\"AT Ready\"之后，先点击获取参数，读出模块默认参数后再进行配置。\r\n\r\n注意：\"一键配置参数\"仅配置选中页参数；所有参数配置完成后，请点击\"重启设备\"。";

                //Popup port      
                string[] port_names = SerialPort.GetPortNames();
                // With no ports present the loop body never runs, leaving the list empty and
                // nothing selected without raising an error. Port names are appended to whatever
                // the list already holds, so this method expects to run once per form instance,
                // and a second call would list each port twice.
                foreach (string port_name in port_names)
                {
                    comboBox_comport.Items.Add(port_name);
                    // Selection is reset to the first item on every pass, so after the loop the
                    // first name in the returned array stays selected. For example, if
                    // GetPortNames returns COM3 then COM1, COM3 is selected after both passes.
                    comboBox_comport.SelectedIndex = 0;

                }
            }
            catch (Exception ee)
            {
                // The exception is not rethrown, so the form stays open with partly loaded
                // controls. ToString includes the exception type, message and stack trace, and
                // that text is framed by line breaks before being passed to Printf.
                Printf("\r\n" + ee.ToString() + "\r\n");
            }
        }
    }
}
